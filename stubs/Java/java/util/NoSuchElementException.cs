// Stand-in for java.util.NoSuchElementException (Java class library): an iterator or scanner has nothing more.
namespace java.util
{
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException()
		{
		}

		public NoSuchElementException(string message)
			: base(message)
		{
		}

		public NoSuchElementException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public NoSuchElementException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
