// Stand-in for java.util.Iterator (Java class library), with its default method as IKVM exposes it
// to implementing classes (__DefaultMethods).
namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();

		void remove();

		public static class __DefaultMethods
		{
			public static void forEachRemaining(Iterator self, java.util.function.Consumer action)
			{
				while (self.hasNext())
				{
					action.accept(self.next());
				}
			}
		}
	}
}
