// Stand-in for java.util.HashSet (Java class library): the key set of a HashMap, in its order.
namespace java.util
{
	public class HashSet : AbstractCollection, Set, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		private readonly HashMap map;

		public HashSet()
		{
			map = new HashMap();
		}

		public HashSet(int initialCapacity)
		{
			map = new HashMap(initialCapacity);
		}

		public HashSet(Collection c)
		{
			map = new HashMap(global::System.Math.Max((int)(c.size() / 0.75f) + 1, 16));
			addAll(c);
		}

		public override Iterator iterator() => map.keySet().iterator();

		public override int size() => map.size();

		public override bool contains(object o) => map.containsKey(o);

		public override bool add(object o) => map.put(o, java.lang.Boolean.TRUE) == null;

		public override bool remove(object o)
		{
			bool had = map.containsKey(o);
			map.remove(o);
			return had;
		}

		public override void clear() => map.clear();

		public override bool equals(object obj)
		{
			return obj is Set s && s.size() == size() && containsAll(s);
		}

		public override int hashCode()
		{
			int h = 0;
			for (Iterator it = iterator(); it.hasNext();)
			{
				h = unchecked(h + AbstractMap.hashOf(it.next()));
			}
			return h;
		}
	}
}
