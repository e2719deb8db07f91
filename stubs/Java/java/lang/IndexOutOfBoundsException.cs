// Stand-in for java.lang.IndexOutOfBoundsException (Java class library): an index outside a list or string.
namespace java.lang
{
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException()
		{
		}

		public IndexOutOfBoundsException(string message)
			: base(message)
		{
		}
	}
}
