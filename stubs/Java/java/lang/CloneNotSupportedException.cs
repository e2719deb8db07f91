// Stand-in for java.lang.CloneNotSupportedException (Java class library): clone of a class that is not Cloneable.
namespace java.lang
{
	public class CloneNotSupportedException : Exception
	{
		public CloneNotSupportedException()
		{
		}

		public CloneNotSupportedException(string message)
			: base(message)
		{
		}

		public CloneNotSupportedException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public CloneNotSupportedException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
