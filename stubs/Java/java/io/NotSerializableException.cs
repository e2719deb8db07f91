// Stand-in for java.io.NotSerializableException (Java class library).
namespace java.io
{
	public class NotSerializableException : IOException
	{
		public NotSerializableException() { }
		public NotSerializableException(string message) : base(message) { }
	}
}
