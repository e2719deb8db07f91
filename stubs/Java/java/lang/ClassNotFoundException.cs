// Stand-in for java.lang.ClassNotFoundException (Java class library): Class.forName found no class.
namespace java.lang
{
	public class ClassNotFoundException : Exception
	{
		public ClassNotFoundException()
		{
		}

		public ClassNotFoundException(string message)
			: base(message)
		{
		}

		public ClassNotFoundException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public ClassNotFoundException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
