// Stand-in for java.util.LinkedHashMap (Java class library): a HashMap that iterates in insertion order.
namespace java.util
{
	public class LinkedHashMap : HashMap
	{
		private readonly global::System.Collections.Generic.List<object> order = new global::System.Collections.Generic.List<object>();

		public LinkedHashMap()
		{
		}

		public LinkedHashMap(int initialCapacity)
			: base(initialCapacity)
		{
		}

		public LinkedHashMap(int initialCapacity, float loadFactor)
			: base(initialCapacity)
		{
		}

		// IKVM's deserialization constructor, which serializable subclasses chain to.
		protected LinkedHashMap(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		public LinkedHashMap(Map m)
		{
			putAll(m);
		}

		public override object put(object key, object value)
		{
			bool had = containsKey(key);
			object old = base.put(key, value);
			if (!had)
			{
				order.Add(key);
				if (removeEldestEntry(new Node(0, order[0], get(order[0]), null)))
				{
					remove(order[0]);
				}
			}
			return old;
		}

		public override object remove(object key)
		{
			if (containsKey(key))
			{
				order.RemoveAt(order.FindIndex(k => AbstractCollection.same(k, key)));
			}
			return base.remove(key);
		}

		// Asked after each new key; when true, the eldest entry is removed (a size-bounded cache).
		protected virtual bool removeEldestEntry(Map.Entry eldest)
		{
			return false;
		}

		public override void clear()
		{
			order.Clear();
			base.clear();
		}

		public override Set entrySet() => new View(this, Part.Entry, iterate);

		public override Set keySet() => new View(this, Part.Key, iterate);

		public override Collection values() => new View(this, Part.Value, iterate);

		private Iterator iterate(Part part) => new Ordered(this, part);

		// Walks a snapshot of the keys in insertion order; remove() takes the last key out of the map.
		private sealed class Ordered : Iterator
		{
			private readonly LinkedHashMap map;
			private readonly Part part;
			private readonly object[] keys;
			private int pos;

			internal Ordered(LinkedHashMap map, Part part)
			{
				this.map = map;
				this.part = part;
				keys = map.order.ToArray();
			}

			public bool hasNext() => pos < keys.Length;

			public object next()
			{
				if (pos >= keys.Length)
				{
					throw new NoSuchElementException();
				}
				object key = keys[pos++];
				if (part == Part.Key)
				{
					return key;
				}
				if (part == Part.Value)
				{
					return map.get(key);
				}
				return new Node(0, key, map.get(key), null);
			}

			public void remove()
			{
				if (pos == 0)
				{
					throw new java.lang.IllegalStateException();
				}
				map.remove(keys[pos - 1]);
			}
		}
	}
}
