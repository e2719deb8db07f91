// Stand-in for java.lang.StringIndexOutOfBoundsException (Java class library): an index outside a string.
namespace java.lang
{
	public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public StringIndexOutOfBoundsException()
		{
		}

		public StringIndexOutOfBoundsException(string message)
			: base(message)
		{
		}

		public StringIndexOutOfBoundsException(int index)
			: base("String index out of range: " + index)
		{
		}
	}
}
