// Stand-in for java.util.ArrayList (Java class library): a growable array list.
namespace java.util
{
	public class ArrayList : ArrayBackedList, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		public ArrayList()
			: base(10)
		{
		}

		public ArrayList(int initialCapacity)
			: base(initialCapacity)
		{
		}

		public ArrayList(Collection c)
			: base(c.size())
		{
			items.AddRange(c.toArray());
		}
	}
}
