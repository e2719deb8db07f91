// Stand-in for java.util.Stack (Java class library): a last-in-first-out Vector.
namespace java.util
{
	public class Stack : Vector
	{
		public virtual object push(object item)
		{
			add(item);
			return item;
		}

		/// <summary>
		/// Java synchronizes pop, peek and search; nothing here locks.
		/// </summary>
		public virtual object pop()
		{
			object top = peek();
			remove(size() - 1);
			return top;
		}

		public virtual object peek()
		{
			if (size() == 0)
			{
				throw new EmptyStackException();
			}
			return get(size() - 1);
		}

		public virtual bool empty()
		{
			return size() == 0;
		}

		public virtual int search(object o)
		{
			int i = lastIndexOf(o);
			return i >= 0 ? size() - i : -1;
		}
	}
}
