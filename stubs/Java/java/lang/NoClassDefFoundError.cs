// Stand-in for java.lang.NoClassDefFoundError (Java class library): a class missing at run time.
namespace java.lang
{
	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError()
		{
		}

		public NoClassDefFoundError(string message)
			: base(message)
		{
		}

		public NoClassDefFoundError(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public NoClassDefFoundError(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
