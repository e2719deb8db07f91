// Stand-in for java.lang.Error (Java class library): serious failures.
namespace java.lang
{
	public class Error : Throwable
	{
		public Error()
		{
		}

		public Error(string message)
			: base(message)
		{
		}

		public Error(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public Error(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
