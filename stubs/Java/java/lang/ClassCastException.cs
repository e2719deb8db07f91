// Stand-in for java.lang.ClassCastException (Java class library): a failed cast.
namespace java.lang
{
	public class ClassCastException : RuntimeException
	{
		public ClassCastException()
		{
		}

		public ClassCastException(string message)
			: base(message)
		{
		}
	}
}
