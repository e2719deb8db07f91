// Stand-in for java.util.Arrays (Java class library): asList gives a fixed-size list backed by the array.
namespace java.util
{
	public static class Arrays
	{
		public static void sort(object[] a)
		{
			sort(a, null);
		}

		public static void sort(object[] a, Comparator c)
		{
			// A null array gives ArgumentNullException from Enumerable.OrderBy here, where Java
			// throws NullPointerException.
			object[] sorted = global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.OrderBy(a, x => x, Collections.order(c)));
			global::System.Array.Copy(sorted, a, a.Length);
		}

		public static bool equals(int[] a, int[] a2)
		{
			if (a == a2)
			{
				return true;
			}
			if (a == null || a2 == null || a.Length != a2.Length)
			{
				return false;
			}
			for (int i = 0; i < a.Length; i++)
			{
				if (a[i] != a2[i])
				{
					return false;
				}
			}
			return true;
		}

		public static List asList(params object[] a)
		{
			return new ArrayView(a);
		}

		private sealed class ArrayView : AbstractList, java.io.Serializable.__Interface
		{
			private readonly object[] a;

			internal ArrayView(object[] a)
			{
				this.a = a ?? throw new java.lang.NullPointerException();
			}

			public override int size() => a.Length;

			public override object get(int index)
			{
				if (index < 0 || index >= a.Length)
				{
					throw new java.lang.ArrayIndexOutOfBoundsException(index.ToString());
				}
				return a[index];
			}

			public override object set(int index, object element)
			{
				object old = get(index);
				a[index] = element;
				return old;
			}

			public override object[] toArray() => (object[])a.Clone();
		}
	}
}
