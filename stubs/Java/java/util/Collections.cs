// Stand-in for java.util.Collections (Java class library): read-only views that refuse changes.
namespace java.util
{
	public static class Collections
	{
		public static List unmodifiableList(List list)
		{
			return new ReadOnlyList(list);
		}

		public static Map unmodifiableMap(Map map)
		{
			return new ReadOnlyMap(map);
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

			public override Set entrySet() => map.entrySet();

			public override object put(object key, object value) => throw new java.lang.UnsupportedOperationException();

			public override object remove(object key) => throw new java.lang.UnsupportedOperationException();

			public override void clear() => throw new java.lang.UnsupportedOperationException();
		}
	}
}
