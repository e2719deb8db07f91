// Part of the java.util stand-in: List.listIterator() over any List by index, as Java's AbstractList does.
namespace java.util
{
	/// <summary>
	/// No modification count is checked, so list changes made outside this iterator raise no
	/// ConcurrentModificationException as in Java's AbstractList.
	/// </summary>
	internal sealed class IndexListIterator : java.lang.Object, ListIterator
	{
		private readonly List list;

		private int cursor;

		private int lastRet = -1;

		internal IndexListIterator(List list)
		{
			this.list = list;
		}

		public bool hasNext() => cursor < list.size();

		public object next()
		{
			if (cursor >= list.size())
			{
				throw new NoSuchElementException();
			}
			lastRet = cursor;
			return list.get(cursor++);
		}

		public bool hasPrevious() => cursor > 0;

		public object previous()
		{
			if (cursor <= 0)
			{
				throw new NoSuchElementException();
			}
			lastRet = --cursor;
			return list.get(cursor);
		}

		public int nextIndex() => cursor;

		public int previousIndex() => cursor - 1;

		public void remove()
		{
			if (lastRet < 0)
			{
				throw new java.lang.IllegalStateException();
			}
			list.remove(lastRet);
			cursor = lastRet;
			lastRet = -1;
		}

		public void set(object o)
		{
			if (lastRet < 0)
			{
				throw new java.lang.IllegalStateException();
			}
			list.set(lastRet, o);
		}

		public void add(object o)
		{
			list.add(cursor++, o);
			lastRet = -1;
		}
	}
}
