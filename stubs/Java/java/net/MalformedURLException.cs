// Stand-in for java.net.MalformedURLException (Java class library): text that is no URL.
namespace java.net
{
	public class MalformedURLException : java.io.IOException
	{
		public MalformedURLException(string message)
			: base(message)
		{
		}
	}
}
