// Stand-in for java.io.UnsupportedEncodingException (Java class library): a charset name that is not known.
namespace java.io
{
	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException()
		{
		}

		public UnsupportedEncodingException(string message)
			: base(message)
		{
		}
	}
}
