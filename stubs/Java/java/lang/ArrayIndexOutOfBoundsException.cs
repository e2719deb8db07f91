// Stand-in for java.lang.ArrayIndexOutOfBoundsException (Java class library): an index outside an array.
namespace java.lang
{
	public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public ArrayIndexOutOfBoundsException()
		{
		}

		public ArrayIndexOutOfBoundsException(string message)
			: base(message)
		{
		}

		public ArrayIndexOutOfBoundsException(int index)
			: base("Array index out of range: " + index)
		{
		}
	}
}
