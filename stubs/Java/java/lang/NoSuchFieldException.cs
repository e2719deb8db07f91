// Stand-in for java.lang.NoSuchFieldException (Java class library): reflection found no field.
namespace java.lang
{
	public class NoSuchFieldException : Exception
	{
		public NoSuchFieldException()
		{
		}

		public NoSuchFieldException(string message)
			: base(message)
		{
		}
	}
}
