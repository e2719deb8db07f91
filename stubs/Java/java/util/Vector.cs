// Stand-in for java.util.Vector (Java class library): the synchronized-era growable list with its legacy element methods.
namespace java.util
{
	public class Vector : ArrayBackedList, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		public Vector()
			: base(10)
		{
		}

		public Vector(int initialCapacity)
			: base(initialCapacity)
		{
		}

		public Vector(Collection c)
			: base(c.size())
		{
			items.AddRange(c.toArray());
		}

		public virtual void addElement(object obj) => items.Add(obj);

		public virtual object elementAt(int index) => get(index);

		public virtual void setElementAt(object obj, int index) => set(index, obj);

		public virtual void insertElementAt(object obj, int index) => add(index, obj);

		public virtual void removeElementAt(int index) => remove(index);

		public virtual bool removeElement(object obj) => remove(obj);

		public virtual void removeAllElements() => items.Clear();

		public virtual object firstElement() => items.Count == 0 ? throw new NoSuchElementException() : items[0];

		public virtual object lastElement() => items.Count == 0 ? throw new NoSuchElementException() : items[items.Count - 1];

		public virtual void copyInto(object[] anArray) => items.CopyTo(anArray);

		public virtual Enumeration elements() => new Elements(iterator());

		private sealed class Elements : Enumeration
		{
			private readonly Iterator it;

			internal Elements(Iterator it) => this.it = it;

			public bool hasMoreElements() => it.hasNext();

			public object nextElement() => it.next();
		}
	}
}
