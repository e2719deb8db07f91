// Stand-in for java.lang.ArrayStoreException (Java class library): a value of the wrong type for an array.
namespace java.lang
{
	public class ArrayStoreException : RuntimeException
	{
		public ArrayStoreException()
		{
		}

		public ArrayStoreException(string message)
			: base(message)
		{
		}
	}
}
