// Stand-in for java.util.AbstractCollection (Java class library): the collection methods built on
// iterator() and size(), Java's equals-based lookups and "[a, b]" text. Also enumerable from C#.
namespace java.util
{
	public abstract class AbstractCollection : java.lang.Object, Collection, global::System.Collections.IEnumerable
	{
		public abstract Iterator iterator();

		public abstract int size();

		public virtual bool isEmpty()
		{
			return size() == 0;
		}

		public virtual bool contains(object o)
		{
			for (Iterator it = iterator(); it.hasNext();)
			{
				if (same(o, it.next()))
				{
					return true;
				}
			}
			return false;
		}

		internal static bool same(object a, object b)
		{
			return a == null ? b == null : a.Equals(b);
		}

		public virtual object[] toArray()
		{
			object[] result = new object[size()];
			int i = 0;
			for (Iterator it = iterator(); it.hasNext();)
			{
				result[i++] = it.next();
			}
			return result;
		}

		// Java returns an array of the given array's element type, reusing it when it is big enough.
		public virtual object[] toArray(object[] a)
		{
			object[] items = toArray();
			object[] result = a.Length >= items.Length ? a : (object[])global::System.Array.CreateInstance(a.GetType().GetElementType(), items.Length);
			global::System.Array.Copy(items, result, items.Length);
			if (result.Length > items.Length)
			{
				result[items.Length] = null;
			}
			return result;
		}

		public virtual bool add(object o)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual bool remove(object o)
		{
			for (Iterator it = iterator(); it.hasNext();)
			{
				if (same(o, it.next()))
				{
					it.remove();
					return true;
				}
			}
			return false;
		}

		public virtual bool containsAll(Collection c)
		{
			for (Iterator it = c.iterator(); it.hasNext();)
			{
				if (!contains(it.next()))
				{
					return false;
				}
			}
			return true;
		}

		public virtual bool addAll(Collection c)
		{
			bool changed = false;
			foreach (object o in c.toArray())
			{
				changed |= add(o);
			}
			return changed;
		}

		public virtual bool removeAll(Collection c)
		{
			// A null collection throws only once an element is tested, so on an empty collection
			// this and retainAll return false, unlike Java, which throws NullPointerException at
			// once.
			return removeWhere(o => c.contains(o));
		}

		public virtual bool retainAll(Collection c)
		{
			return removeWhere(o => !c.contains(o));
		}

		private bool removeWhere(global::System.Predicate<object> match)
		{
			bool changed = false;
			for (Iterator it = iterator(); it.hasNext();)
			{
				if (match(it.next()))
				{
					it.remove();
					changed = true;
				}
			}
			return changed;
		}

		public virtual void clear()
		{
			for (Iterator it = iterator(); it.hasNext();)
			{
				it.next();
				it.remove();
			}
		}

		public override string toString()
		{
			var sb = new global::System.Text.StringBuilder("[");
			for (Iterator it = iterator(); it.hasNext();)
			{
				object o = it.next();
				sb.Append(o == this ? "(this Collection)" : java.lang.String.valueOf(o));
				if (it.hasNext())
				{
					sb.Append(", ");
				}
			}
			return sb.Append(']').ToString();
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			for (Iterator it = iterator(); it.hasNext();)
			{
				yield return it.next();
			}
		}
	}
}
