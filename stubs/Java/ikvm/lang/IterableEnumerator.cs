// Stand-in for ikvm.lang.IterableEnumerator (IKVM runtime, not served): a Java Iterable seen as a
// .NET enumerator.
namespace ikvm.lang
{
	public sealed class IterableEnumerator : global::System.Collections.IEnumerator
	{
		private readonly java.lang.Iterable iterable;

		private java.util.Iterator iterator;

		private object current;

		public IterableEnumerator(java.lang.Iterable iterable)
		{
			this.iterable = iterable;
			iterator = iterable.iterator();
		}

		public object Current => current;

		public bool MoveNext()
		{
			if (!iterator.hasNext())
			{
				return false;
			}
			current = iterator.next();
			return true;
		}

		public void Reset()
		{
			iterator = iterable.iterator();
			current = null;
		}
	}
}
