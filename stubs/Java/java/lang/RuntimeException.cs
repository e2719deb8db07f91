// Stand-in for java.lang.RuntimeException (Java class library): unchecked exceptions derive from it.
namespace java.lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		public RuntimeException(string message)
			: base(message)
		{
		}

		public RuntimeException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public RuntimeException(global::System.Exception cause)
			: base(cause)
		{
		}

		// The .NET serialization constructor that IKVM-compiled [Serializable] exceptions chain to.
		protected RuntimeException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
