// Stand-in for java.util.Collections (Java class library): read-only views that refuse changes and a
// synchronized map view.
namespace java.util
{
	public static class Collections
	{
		// Java's natural order: strings by UTF-16 code units, otherwise Comparable.compareTo.
		private sealed class Order : global::System.Collections.Generic.IComparer<object>
		{
			private readonly Comparator comparator;

			internal Order(Comparator comparator)
			{
				this.comparator = comparator;
			}

			public int Compare(object a, object b)
			{
				if (comparator != null)
				{
					return comparator.compare(a, b);
				}
				if (a is string s)
				{
					return string.CompareOrdinal(s, (string)b);
				}
				// A null element gives NullReferenceException here, where Java's natural order
				// throws NullPointerException.
				return ((java.lang.Comparable)a).compareTo(b);
			}
		}

		internal static global::System.Collections.Generic.IComparer<object> order(Comparator c) => new Order(c);

		public static void sort(List list)
		{
			sort(list, null);
		}

		// A stable sort, as Java's merge sort.
		public static void sort(List list, Comparator c)
		{
			object[] sorted = global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.OrderBy(list.toArray(), x => x, new Order(c)));
			for (int i = 0; i < sorted.Length; i++)
			{
				list.set(i, sorted[i]);
			}
		}

		// Every call runs under the view's own lock, so a caller's lock on the view guards it too; as in
		// Java, iterating its views needs that lock.
		public static Map synchronizedMap(Map m)
		{
			return new SynchronizedMap(m);
		}

		public static List unmodifiableList(List list)
		{
			return new ReadOnlyList(list);
		}

		public static Map unmodifiableMap(Map map)
		{
			return new ReadOnlyMap(map);
		}

		public static Collection unmodifiableCollection(Collection c)
		{
			return new ReadOnlyCollection(c);
		}

		private sealed class ReadOnlyCollection : AbstractCollection
		{
			private readonly Collection collection;

			internal ReadOnlyCollection(Collection collection)
			{
				this.collection = collection ?? throw new java.lang.NullPointerException();
			}

			public override int size() => collection.size();

			public override Iterator iterator() => new ReadOnlyIterator(collection.iterator());
		}

		private sealed class ReadOnlyIterator : java.lang.Object, Iterator
		{
			private readonly Iterator iterator;

			internal ReadOnlyIterator(Iterator iterator)
			{
				this.iterator = iterator;
			}

			public bool hasNext() => iterator.hasNext();

			public object next() => iterator.next();

			public void remove() => throw new java.lang.UnsupportedOperationException();
		}

		private sealed class ReadOnlyList : AbstractList
		{
			private readonly List list;

			internal ReadOnlyList(List list)
			{
				this.list = list ?? throw new java.lang.NullPointerException();
			}

			public override int size() => list.size();

			public override object get(int index) => list.get(index);
		}

		private sealed class SynchronizedMap : AbstractMap
		{
			private readonly Map map;

			internal SynchronizedMap(Map map)
			{
				this.map = map ?? throw new java.lang.NullPointerException();
			}

			public override int size() { lock (this) return map.size(); }

			public override bool isEmpty() { lock (this) return map.isEmpty(); }

			public override object get(object key) { lock (this) return map.get(key); }

			public override bool containsKey(object key) { lock (this) return map.containsKey(key); }

			public override bool containsValue(object value) { lock (this) return map.containsValue(value); }

			public override object put(object key, object value) { lock (this) return map.put(key, value); }

			public override object remove(object key) { lock (this) return map.remove(key); }

			public override void putAll(Map m) { lock (this) map.putAll(m); }

			public override void clear() { lock (this) map.clear(); }

			/// <summary>
			/// Java wraps keySet, values and entrySet in views locked on this same map; here the
			/// backing map's own views come back with no lock.
			/// </summary>
			public override Set keySet() { lock (this) return map.keySet(); }

			public override Collection values() { lock (this) return map.values(); }

			public override Set entrySet() { lock (this) return map.entrySet(); }
		}

		private sealed class ReadOnlyMap : AbstractMap
		{
			private readonly Map map;

			internal ReadOnlyMap(Map map)
			{
				this.map = map ?? throw new java.lang.NullPointerException();
			}

			public override int size() => map.size();

			public override object get(object key) => map.get(key);

			public override bool containsKey(object key) => map.containsKey(key);

			/// <summary>
			/// The backing entry set comes back as it is, so removing through it changes the
			/// backing map, which Java's read-only entry set refuses.
			/// </summary>
			public override Set entrySet() => map.entrySet();

			public override object put(object key, object value) => throw new java.lang.UnsupportedOperationException();

			public override object remove(object key) => throw new java.lang.UnsupportedOperationException();

			public override void clear() => throw new java.lang.UnsupportedOperationException();
		}
	}
}
