// Stand-in for java.lang.Exception (Java class library): checked exceptions derive from it.
namespace java.lang
{
	public class Exception : Throwable
	{
		public Exception()
		{
		}

		public Exception(string message)
			: base(message)
		{
		}

		public Exception(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public Exception(global::System.Exception cause)
			: base(cause)
		{
		}

		protected Exception(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
