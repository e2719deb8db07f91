// Stand-in for java.lang.NullPointerException (Java class library): use of a null reference.
namespace java.lang
{
	public class NullPointerException : RuntimeException
	{
		public NullPointerException()
		{
		}

		public NullPointerException(string message)
			: base(message)
		{
		}
	}
}
