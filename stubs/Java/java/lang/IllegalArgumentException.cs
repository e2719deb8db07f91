// Stand-in for java.lang.IllegalArgumentException (Java class library): a bad argument.
namespace java.lang
{
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException()
		{
		}

		public IllegalArgumentException(string message)
			: base(message)
		{
		}

		public IllegalArgumentException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public IllegalArgumentException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
