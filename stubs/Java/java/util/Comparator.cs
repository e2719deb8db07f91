// Stand-in for java.util.Comparator (Java class library), with Java's default methods as IKVM exposes them to
// implementing classes (__DefaultMethods): reversed and the thenComparing forms.
namespace java.util
{
	public interface Comparator
	{
		int compare(object o1, object o2);

		bool equals(object obj);

		public static class __DefaultMethods
		{
			public static Comparator reversed(Comparator self) => new Composed((a, b) => self.compare(b, a));

			/// <summary>
			/// Java rejects a null other comparator at once with NullPointerException; this stub
			/// accepts it and fails only when a tie first reaches it.
			/// </summary>
			public static Comparator thenComparing(Comparator self, Comparator other)
				=> new Composed((a, b) => { int r = self.compare(a, b); return r != 0 ? r : other.compare(a, b); });

			public static Comparator thenComparing(Comparator self, java.util.function.Function keyExtractor, Comparator keyComparator)
				=> thenComparing(self, new Composed((a, b) => keyComparator.compare(keyExtractor.apply(a), keyExtractor.apply(b))));

			public static Comparator thenComparing(Comparator self, java.util.function.Function keyExtractor)
				=> thenComparing(self, new Composed((a, b) => ((java.lang.Comparable)keyExtractor.apply(a)).compareTo(keyExtractor.apply(b))));

			public static Comparator thenComparingInt(Comparator self, java.util.function.ToIntFunction keyExtractor)
				=> thenComparing(self, new Composed((a, b) => keyExtractor.applyAsInt(a).CompareTo(keyExtractor.applyAsInt(b))));

			public static Comparator thenComparingLong(Comparator self, java.util.function.ToLongFunction keyExtractor)
				=> thenComparing(self, new Composed((a, b) => keyExtractor.applyAsLong(a).CompareTo(keyExtractor.applyAsLong(b))));

			public static Comparator thenComparingDouble(Comparator self, java.util.function.ToDoubleFunction keyExtractor)
				=> thenComparing(self, new Composed((a, b) => java.lang.Double.compare(keyExtractor.applyAsDouble(a), keyExtractor.applyAsDouble(b))));

			private sealed class Composed : java.lang.Object, Comparator
			{
				private readonly global::System.Func<object, object, int> order;

				internal Composed(global::System.Func<object, object, int> order) { this.order = order; }

				public int compare(object o1, object o2) => order(o1, o2);
			}
		}
	}
}
