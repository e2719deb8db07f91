// Stand-in for java.util.LinkedList (Java class library): a list in insertion order.
namespace java.util
{
	public class LinkedList : ArrayBackedList, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		public LinkedList() : base(10)
		{
		}

		public LinkedList(Collection c) : base(10)
		{
			addAll(c);
		}
	}
}
