// Stand-in for java.net.URISyntaxException (Java class library): text that is no URI.
namespace java.net
{
	public class URISyntaxException : java.lang.Exception
	{
		public URISyntaxException(string input, string reason)
			: base(reason + ": " + input)
		{
		}
	}
}
