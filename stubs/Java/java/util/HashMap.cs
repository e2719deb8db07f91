// Stand-in for java.util.HashMap (Java class library): Java's bucket table (power-of-two size, spread
// hash, order-keeping resize), so iteration order is Java's for the same keys; null key and values allowed.
namespace java.util
{
	public class HashMap : AbstractMap, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		private Node[] table;

		private int count;

		private int threshold;

		public HashMap()
			: this(16)
		{
		}

		public HashMap(int initialCapacity)
		{
			if (initialCapacity < 0)
			{
				throw new java.lang.IllegalArgumentException("Illegal initial capacity: " + initialCapacity);
			}
			int capacity = 1;
			while (capacity < initialCapacity)
			{
				capacity <<= 1;
			}
			threshold = capacity;
		}

		/// <summary>
		/// Java sizes a copy from the count alone, with no floor of 16 (2 entries give 4 buckets,
		/// here 16), so copies can iterate in another order than in Java.
		/// </summary>
		public HashMap(Map m)
			: this(global::System.Math.Max((int)(m.size() / 0.75f) + 1, 16))
		{
			putAll(m);
		}

		private static int spread(object key)
		{
			int h = hashOf(key);
			return h ^ (int)((uint)h >> 16);
		}

		private Node node(object key)
		{
			if (table == null)
			{
				return null;
			}
			int hash = spread(key);
			for (Node e = table[hash & (table.Length - 1)]; e != null; e = e.next)
			{
				if (e.hash == hash && AbstractCollection.same(key, e.key))
				{
					return e;
				}
			}
			return null;
		}

		public override int size() => count;

		public override object get(object key) => node(key)?.value;

		public override bool containsKey(object key) => node(key) != null;

		public override object put(object key, object value)
		{
			Node found = node(key);
			if (found != null)
			{
				return found.setValue(value);
			}
			if (table == null)
			{
				resize();
			}
			int hash = spread(key);
			int i = hash & (table.Length - 1);
			Node added = new Node(hash, key, value, null);
			if (table[i] == null)
			{
				table[i] = added;
			}
			else
			{
				Node last = table[i];
				while (last.next != null)
				{
					last = last.next;
				}
				last.next = added;
			}
			if (++count > threshold)
			{
				resize();
			}
			return null;
		}

		// Doubles the table; each chain splits into a low and a high chain, keeping its order.
		private void resize()
		{
			int oldCapacity = table?.Length ?? 0;
			int capacity = oldCapacity > 0 ? oldCapacity * 2 : global::System.Math.Max(threshold, 1);
			Node[] fresh = new Node[capacity];
			for (int j = 0; j < oldCapacity; j++)
			{
				Node loHead = null, loTail = null, hiHead = null, hiTail = null;
				for (Node e = table[j], next; e != null; e = next)
				{
					next = e.next;
					e.next = null;
					if ((e.hash & oldCapacity) == 0)
					{
						if (loTail == null) loHead = e; else loTail.next = e;
						loTail = e;
					}
					else
					{
						if (hiTail == null) hiHead = e; else hiTail.next = e;
						hiTail = e;
					}
				}
				fresh[j] = loHead;
				fresh[j + oldCapacity] = hiHead;
			}
			table = fresh;
			threshold = (int)(capacity * 0.75f);
		}

		public override object remove(object key)
		{
			Node e = node(key);
			if (e == null)
			{
				return null;
			}
			removeNode(e);
			return e.value;
		}

		private void removeNode(Node target)
		{
			unlink(table, target.hash & (table.Length - 1), target);
			count--;
		}

		public override void clear()
		{
			if (table != null)
			{
				global::System.Array.Clear(table, 0, table.Length);
			}
			count = 0;
		}

		public override Set entrySet() => new View(this, Part.Entry, iterate);

		public override Set keySet() => new View(this, Part.Key, iterate);

		public override Collection values() => new View(this, Part.Value, iterate);

		private Iterator iterate(Part part) => new BucketIterator(table, false, part, removeNode);

		/// <summary>
		/// Java's clone keeps the runtime class, so a LinkedHashMap clones as one; this always
		/// gives a plain HashMap.
		/// </summary>
		public new virtual object clone()
		{
			return new HashMap(this);
		}
	}
}
