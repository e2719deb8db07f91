// Stand-in for java.util.TreeMap (Java class library): a map whose views iterate in the keys'
// natural order (strings by UTF-16 code units, else Comparable.compareTo).
namespace java.util
{
	public class TreeMap : HashMap
	{
		public TreeMap()
		{
		}

		public TreeMap(Map m)
		{
			putAll(m);
		}

		public override Set entrySet() => new View(this, Part.Entry, iterate);

		public override Set keySet() => new View(this, Part.Key, iterate);

		public override Collection values() => new View(this, Part.Value, iterate);

		// Iterates a sorted snapshot of the keys.
		private Iterator iterate(Part part)
		{
			ArrayList keys = new ArrayList(base.keySet());
			Collections.sort(keys);
			ArrayList items = new ArrayList();
			for (int i = 0; i < keys.size(); i++)
			{
				object key = keys.get(i);
				items.add(part == Part.Key ? key : part == Part.Value ? get(key) : new Node(0, key, get(key), null));
			}
			return items.iterator();
		}
	}
}
