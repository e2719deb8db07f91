// Stand-in for java.util.Hashtable (Java class library): Java's table (size 11, modulo index, new
// entries first in their chain, 2n+1 rehash, walked from the last bucket), so keys() and elements()
// come in Java's order; null keys and values throw NullPointerException.
namespace java.util
{
	/// <summary>
	/// Unlike Java's Hashtable, whose public methods are synchronized, nothing here takes a lock.
	/// </summary>
	public class Hashtable : AbstractMap, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		private Node[] table;

		private int count;

		private int threshold;

		public Hashtable()
			: this(11)
		{
		}

		public Hashtable(int initialCapacity)
		{
			if (initialCapacity < 0)
			{
				throw new java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
			}
			table = new Node[global::System.Math.Max(initialCapacity, 1)];
			threshold = (int)(table.Length * 0.75f);
		}

		public Hashtable(Map m)
			: this(global::System.Math.Max(2 * m.size(), 11))
		{
			putAll(m);
		}

		private Node node(object key)
		{
			int hash = hashOf(key ?? throw new java.lang.NullPointerException());
			for (Node e = table[(hash & 0x7FFFFFFF) % table.Length]; e != null; e = e.next)
			{
				if (e.hash == hash && e.key.Equals(key))
				{
					return e;
				}
			}
			return null;
		}

		public override int size() => count;

		public override object get(object key) => node(key)?.value;

		public override bool containsKey(object key) => node(key) != null;

		public override bool containsValue(object value) => base.containsValue(value ?? throw new java.lang.NullPointerException());

		public virtual bool contains(object value) => containsValue(value);

		public override object put(object key, object value)
		{
			if (value == null)
			{
				throw new java.lang.NullPointerException();
			}
			Node found = node(key);
			if (found != null)
			{
				return found.setValue(value);
			}
			if (count >= threshold)
			{
				rehash();
			}
			int hash = hashOf(key);
			int i = (hash & 0x7FFFFFFF) % table.Length;
			table[i] = new Node(hash, key, value, table[i]);
			count++;
			return null;
		}

		private void rehash()
		{
			Node[] old = table;
			table = new Node[old.Length * 2 + 1];
			threshold = (int)(table.Length * 0.75f);
			for (int i = old.Length; i-- > 0;)
			{
				for (Node e = old[i], next; e != null; e = next)
				{
					next = e.next;
					int index = (e.hash & 0x7FFFFFFF) % table.Length;
					e.next = table[index];
					table[index] = e;
				}
			}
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
			unlink(table, (target.hash & 0x7FFFFFFF) % table.Length, target);
			count--;
		}

		public override void clear()
		{
			global::System.Array.Clear(table, 0, table.Length);
			count = 0;
		}

		public virtual Enumeration keys() => new BucketIterator(table, true, Part.Key, removeNode);

		public virtual Enumeration elements() => new BucketIterator(table, true, Part.Value, removeNode);

		public override Set entrySet() => new View(this, Part.Entry, iterate);

		public override Set keySet() => new View(this, Part.Key, iterate);

		public override Collection values() => new View(this, Part.Value, iterate);

		private Iterator iterate(Part part) => new BucketIterator(table, true, part, removeNode);

		/// <summary>
		/// Java's clone keeps the class and the bucket array's length, so order holds; this
		/// rebuilds a plain Hashtable of max(2n, 11) buckets, so order can change and a Properties
		/// clones as a Hashtable.
		/// </summary>
		public new virtual object clone()
		{
			return new Hashtable(this);
		}
	}
}
