// Stand-in for java.io.FileNotFoundException (Java class library): a file that cannot be opened.
namespace java.io
{
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException()
		{
		}

		public FileNotFoundException(string message)
			: base(message)
		{
		}
	}
}
