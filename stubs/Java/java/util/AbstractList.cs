// Stand-in for java.util.AbstractList (Java class library): a list over get/set/add/remove by index,
// with its iterator, index search, equals/hashCode as Java defines them for lists.
namespace java.util
{
	public abstract class AbstractList : AbstractCollection, List
	{
		public abstract object get(int index);

		public virtual object set(int index, object element)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual void add(int index, object element)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual object remove(int index)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public override bool add(object o)
		{
			add(size(), o);
			return true;
		}

		public virtual bool addAll(int index, Collection c)
		{
			// An empty collection with a bad index returns false here; Java checks the index first
			// and throws.
			object[] items = c.toArray();
			foreach (object o in items)
			{
				add(index++, o);
			}
			return items.Length > 0;
		}

		public virtual int indexOf(object o)
		{
			for (int i = 0; i < size(); i++)
			{
				if (same(o, get(i)))
				{
					return i;
				}
			}
			return -1;
		}

		public virtual int lastIndexOf(object o)
		{
			for (int i = size() - 1; i >= 0; i--)
			{
				if (same(o, get(i)))
				{
					return i;
				}
			}
			return -1;
		}

		public override bool contains(object o)
		{
			return indexOf(o) >= 0;
		}

		public override void clear()
		{
			for (int i = size() - 1; i >= 0; i--)
			{
				remove(i);
			}
		}

		public override Iterator iterator()
		{
			return new Itr(this);
		}

		public virtual List subList(int fromIndex, int toIndex)
		{
			if (fromIndex < 0 || toIndex > size() || fromIndex > toIndex)
			{
				throw new java.lang.IndexOutOfBoundsException("fromIndex: " + fromIndex + ", toIndex: " + toIndex);
			}
			// Returns a copy here; Java's subList is a view, so writes to it reach the backing
			// list.
			ArrayList copy = new ArrayList();
			for (int i = fromIndex; i < toIndex; i++)
			{
				copy.add(get(i));
			}
			return copy;
		}

		internal void checkIndex(int index, int limit)
		{
			if (index < 0 || index >= limit)
			{
				throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + size());
			}
		}

		public override bool equals(object obj)
		{
			if (!(obj is List other) || other.size() != size())
			{
				return false;
			}
			for (int i = 0; i < size(); i++)
			{
				if (!same(get(i), other.get(i)))
				{
					return false;
				}
			}
			return true;
		}

		public override int hashCode()
		{
			int h = 1;
			for (int i = 0; i < size(); i++)
			{
				object o = get(i);
				h = unchecked(31 * h + (o == null ? 0 : java.lang.Object.instancehelper_hashCode(o)));
			}
			return h;
		}

		/// <summary>
		/// No modification count here, so a list changed outside this iterator gives no
		/// ConcurrentModificationException, as Java's would.
		/// </summary>
		private sealed class Itr : Iterator
		{
			private readonly AbstractList list;

			private int cursor;

			private int last = -1;

			internal Itr(AbstractList list)
			{
				this.list = list;
			}

			public bool hasNext()
			{
				return cursor < list.size();
			}

			public object next()
			{
				if (cursor >= list.size())
				{
					throw new NoSuchElementException();
				}
				last = cursor;
				return list.get(cursor++);
			}

			public void remove()
			{
				if (last < 0)
				{
					throw new java.lang.IllegalStateException();
				}
				list.remove(last);
				cursor = last;
				last = -1;
			}
		}
	}
}
