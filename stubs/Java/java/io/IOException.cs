// Stand-in for java.io.IOException (Java class library): input/output failures.
namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException()
		{
		}

		public IOException(string message)
			: base(message)
		{
		}

		public IOException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public IOException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
