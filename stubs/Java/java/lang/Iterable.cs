// Stand-in for java.lang.Iterable (Java class library), with the default methods as IKVM exposes
// them to implementing classes (__DefaultMethods).
namespace java.lang
{
	public interface Iterable
	{
		java.util.Iterator iterator();

		public static class __DefaultMethods
		{
			public static void forEach(Iterable self, java.util.function.Consumer action)
			{
				// A null action fails here only when the first element is reached, whereas Java
				// rejects it before iterating.
				java.util.Iterator it = self.iterator();
				while (it.hasNext())
				{
					action.accept(it.next());
				}
			}

			public static java.util.Spliterator spliterator(Iterable self)
			{
				return new IteratorSpliterator(self.iterator());
			}

			private sealed class IteratorSpliterator : java.util.Spliterator
			{
				private readonly java.util.Iterator iterator;

				internal IteratorSpliterator(java.util.Iterator iterator)
				{
					this.iterator = iterator;
				}

				public bool tryAdvance(java.util.function.Consumer action)
				{
					if (!iterator.hasNext())
					{
						return false;
					}
					action.accept(iterator.next());
					return true;
				}
			}
		}
	}
}
