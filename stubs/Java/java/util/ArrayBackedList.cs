// Shared body of java.util.ArrayList and java.util.Vector (stand-in, not a Java class): the list
// methods over a .NET List<object>.
namespace java.util
{
	/// <summary>
	/// Keeps no modification count, so its iterators never throw ConcurrentModificationException,
	/// unlike Java's.
	/// </summary>
	public abstract class ArrayBackedList : AbstractList
	{
		internal readonly global::System.Collections.Generic.List<object> items;

		protected ArrayBackedList(int initialCapacity)
		{
			if (initialCapacity < 0)
			{
				throw new java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
			}
			items = new global::System.Collections.Generic.List<object>(initialCapacity);
		}

		public override int size() => items.Count;

		public override object get(int index)
		{
			checkIndex(index, items.Count);
			return items[index];
		}

		public override object set(int index, object element)
		{
			checkIndex(index, items.Count);
			object old = items[index];
			items[index] = element;
			return old;
		}

		public override void add(int index, object element)
		{
			checkIndex(index, items.Count + 1);
			items.Insert(index, element);
		}

		public override bool add(object o)
		{
			items.Add(o);
			return true;
		}

		public override object remove(int index)
		{
			checkIndex(index, items.Count);
			object old = items[index];
			items.RemoveAt(index);
			return old;
		}

		public override void clear() => items.Clear();

		public override object[] toArray() => items.ToArray();
	}
}
