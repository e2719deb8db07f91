// Stand-in for java.lang.UnsupportedOperationException (Java class library): an operation an object does not offer.
namespace java.lang
{
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException()
		{
		}

		public UnsupportedOperationException(string message)
			: base(message)
		{
		}

		public UnsupportedOperationException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public UnsupportedOperationException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
