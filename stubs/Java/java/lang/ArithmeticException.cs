// Stand-in for java.lang.ArithmeticException (Java class library): e.g. an integer division by zero.
namespace java.lang
{
	public class ArithmeticException : RuntimeException
	{
		public ArithmeticException()
		{
		}

		public ArithmeticException(string message)
			: base(message)
		{
		}
	}
}
