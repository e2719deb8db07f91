// Stand-in for java.util.AbstractMap (Java class library): map methods built on entrySet(), the
// keySet/values views, Java's "{k=v}" text and equals/hashCode. Node and the bucket iterator are the
// shared body of the hashed maps (HashMap, Hashtable).
namespace java.util
{
	public abstract class AbstractMap : java.lang.Object, Map
	{
		// A key/value pair of its own (java.util.AbstractMap.SimpleEntry), printed as "key=value".
		public class SimpleEntry : java.lang.Object, Map.Entry, java.io.Serializable.__Interface
		{
			private readonly object key;

			private object value;

			public SimpleEntry(object key, object value)
			{
				this.key = key;
				this.value = value;
			}

			public virtual object getKey() => key;

			public virtual object getValue() => value;

			public virtual object setValue(object value)
			{
				object old = this.value;
				this.value = value;
				return old;
			}

			public override bool equals(object obj) => obj is Map.Entry e && (key == null ? e.getKey() == null : key.Equals(e.getKey())) && (value == null ? e.getValue() == null : value.Equals(e.getValue()));

			public override int hashCode() => (key == null ? 0 : key.GetHashCode()) ^ (value == null ? 0 : value.GetHashCode());

			/// <summary>
			/// A null key or value prints as empty text here; Java prints null.
			/// </summary>
			public override string toString() => key + "=" + value;
		}

		public abstract Set entrySet();

		public virtual int size()
		{
			return entrySet().size();
		}

		public virtual bool isEmpty()
		{
			return size() == 0;
		}

		/// <summary>
		/// Here get, containsKey, remove, equals and toString require entrySet() to hold Node
		/// entries; Java's AbstractMap works with any Map.Entry.
		/// </summary>
		internal Node find(object key)
		{
			for (Iterator it = entrySet().iterator(); it.hasNext();)
			{
				Node e = (Node)it.next();
				if (AbstractCollection.same(key, e.key))
				{
					return e;
				}
			}
			return null;
		}

		public virtual object get(object key)
		{
			return find(key)?.value;
		}

		public virtual bool containsKey(object key)
		{
			return find(key) != null;
		}

		public virtual bool containsValue(object value)
		{
			return values().contains(value);
		}

		public virtual object put(object key, object value)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual object remove(object key)
		{
			Node e = find(key);
			if (e == null)
			{
				return null;
			}
			entrySet().remove(e);
			return e.value;
		}

		public virtual void putAll(Map m)
		{
			for (Iterator it = m.entrySet().iterator(); it.hasNext();)
			{
				Map.Entry e = (Map.Entry)it.next();
				put(e.getKey(), e.getValue());
			}
		}

		public virtual void clear()
		{
			entrySet().clear();
		}

		public virtual Set keySet()
		{
			// Here every call gives a new view; Java creates it once and returns the same object
			// later.
			return new View(this, Part.Key);
		}

		public virtual Collection values()
		{
			return new View(this, Part.Value);
		}

		public override bool equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (!(obj is Map m) || m.size() != size())
			{
				return false;
			}
			for (Iterator it = entrySet().iterator(); it.hasNext();)
			{
				Node e = (Node)it.next();
				if (!AbstractCollection.same(e.value, m.get(e.key)) || e.value == null && !m.containsKey(e.key))
				{
					return false;
				}
			}
			return true;
		}

		public override int hashCode()
		{
			int h = 0;
			for (Iterator it = entrySet().iterator(); it.hasNext();)
			{
				h = unchecked(h + it.next().GetHashCode());
			}
			return h;
		}

		public override string toString()
		{
			var sb = new global::System.Text.StringBuilder("{");
			for (Iterator it = entrySet().iterator(); it.hasNext();)
			{
				Node e = (Node)it.next();
				sb.Append(e.key == this ? "(this Map)" : java.lang.String.valueOf(e.key)).Append('=').Append(e.value == this ? "(this Map)" : java.lang.String.valueOf(e.value));
				if (it.hasNext())
				{
					sb.Append(", ");
				}
			}
			return sb.Append('}').ToString();
		}

		internal static int hashOf(object key)
		{
			return key == null ? 0 : java.lang.Object.instancehelper_hashCode(key);
		}

		// Takes a node out of its bucket chain.
		internal static void unlink(Node[] table, int i, Node target)
		{
			if (table[i] == target)
			{
				table[i] = target.next;
				return;
			}
			Node p = table[i];
			while (p.next != target)
			{
				p = p.next;
			}
			p.next = target.next;
		}

		internal enum Part
		{
			Entry,
			Key,
			Value
		}

		internal sealed class Node : java.lang.Object, Map.Entry
		{
			internal readonly int hash;

			internal readonly object key;

			internal object value;

			internal Node next;

			internal Node(int hash, object key, object value, Node next)
			{
				this.hash = hash;
				this.key = key;
				this.value = value;
				this.next = next;
			}

			public object getKey() => key;

			public object getValue() => value;

			public object setValue(object newValue)
			{
				object old = value;
				value = newValue;
				return old;
			}

			public override bool equals(object obj)
			{
				return obj is Map.Entry e && AbstractCollection.same(key, e.getKey()) && AbstractCollection.same(value, e.getValue());
			}

			public override int hashCode()
			{
				return hashOf(key) ^ hashOf(value);
			}

			public override string toString()
			{
				return java.lang.String.valueOf(key) + "=" + java.lang.String.valueOf(value);
			}
		}

		// Walks a bucket table in Java's order (HashMap: low to high, Hashtable: high to low).
		internal sealed class BucketIterator : Iterator, Enumeration
		{
			/// <summary>
			/// No modification count here, so a map changed outside remove() gives no
			/// ConcurrentModificationException, unlike Java's HashMap iterators.
			/// </summary>
			private readonly Node[] table;

			private readonly bool descending;

			private readonly Part part;

			private readonly global::System.Action<Node> removeNode;

			private int index;

			private Node nextNode;

			private Node current;

			internal BucketIterator(Node[] table, bool descending, Part part, global::System.Action<Node> removeNode)
			{
				this.table = table ?? new Node[0];
				this.descending = descending;
				this.part = part;
				this.removeNode = removeNode;
				index = descending ? this.table.Length : -1;
				advance();
			}

			private void advance()
			{
				nextNode = nextNode?.next;
				while (nextNode == null && (descending ? index > 0 : index < table.Length - 1))
				{
					nextNode = table[descending ? --index : ++index];
				}
			}

			public bool hasNext() => nextNode != null;

			public object next()
			{
				if (nextNode == null)
				{
					throw new NoSuchElementException();
				}
				current = nextNode;
				advance();
				return part == Part.Entry ? current : (part == Part.Key ? current.key : current.value);
			}

			public void remove()
			{
				if (current == null)
				{
					throw new java.lang.IllegalStateException();
				}
				removeNode(current);
				current = null;
			}

			public bool hasMoreElements() => hasNext();

			public object nextElement() => next();
		}

		// keySet(), values() and entrySet() of a map: live views that iterate and remove through it.
		internal sealed class View : AbstractCollection, Set
		{
			private readonly AbstractMap map;

			private readonly Part part;

			private readonly global::System.Func<Part, Iterator> iterate;

			internal View(AbstractMap map, Part part, global::System.Func<Part, Iterator> iterate = null)
			{
				this.map = map;
				this.part = part;
				this.iterate = iterate;
			}

			public override int size() => map.size();

			public override void clear() => map.clear();

			public override Iterator iterator()
			{
				if (iterate != null)
				{
					return iterate(part);
				}
				Iterator entries = map.entrySet().iterator();
				return part == Part.Entry ? entries : new Projection(entries, part);
			}

			public override bool contains(object o)
			{
				if (part == Part.Key)
				{
					return map.containsKey(o);
				}
				return base.contains(o);
			}

			public override bool remove(object o)
			{
				if (part == Part.Key && map.containsKey(o))
				{
					map.remove(o);
					return true;
				}
				return base.remove(o);
			}

			private sealed class Projection : Iterator
			{
				private readonly Iterator entries;

				private readonly Part part;

				internal Projection(Iterator entries, Part part)
				{
					this.entries = entries;
					this.part = part;
				}

				public bool hasNext() => entries.hasNext();

				public object next()
				{
					Map.Entry e = (Map.Entry)entries.next();
					return part == Part.Key ? e.getKey() : e.getValue();
				}

				public void remove() => entries.remove();
			}
		}
	}
}
