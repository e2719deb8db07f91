/*
 * Finds, by name alone, a public method of the concrete factory's runtime class, inherited ones
 * included, and returns it as a reflection Method. A shared, lazily created caller ID goes with
 * the reflective lookup.
 */
namespace de.melsavan.pleditor.generator.runtime.plausi
{
	public abstract class AbstractExterneFunktionenFactory : java.lang.Object
	{
		private static ikvm.@internal.CallerID callerId;
		
		public virtual java.lang.reflect.Method getExterneFunktion(string name)
		{
			java.lang.reflect.Method method = null;
			java.lang.reflect.Method[] methodArr = java.lang.Object.instancehelper_getClass(this).getMethods(GetCallerId());
			// Stops at the first name match, so for overloaded names the order from getMethods
			// decides; no match returns null.
			for (int found = 0, i = 0; found == 0 && methodArr != null && methodArr.Length > i; ++i)
			{
				if (java.lang.String.instancehelper_equals(methodArr[i].getName(), name))
				{
					method = methodArr[i];
					found = 1;
				}
			}
			return method;
		}
		
		public AbstractExterneFunktionenFactory()
		{
		}
		
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}
		
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
