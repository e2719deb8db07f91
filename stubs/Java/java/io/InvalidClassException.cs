// Stand-in for java.io.InvalidClassException (Java class library).
namespace java.io
{
	public class InvalidClassException : IOException
	{
		public InvalidClassException() { }
		public InvalidClassException(string message) : base(message) { }
	}
}
