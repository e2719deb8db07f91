// Stand-in for java.util.MissingResourceException (Java class library): a resource bundle or key is missing.
namespace java.util
{
	public class MissingResourceException : java.lang.RuntimeException
	{
		public MissingResourceException(string message, string className, string key)
			: base(message)
		{
		}
	}
}
