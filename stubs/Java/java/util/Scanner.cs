// Stand-in for java.util.Scanner (Java class library): reads a file line by line in the default
// charset (UTF-8); line terminators \n, \r\n and \r are stripped.
namespace java.util
{
	public sealed class Scanner : java.lang.Object
	{
		private readonly global::System.IO.TextReader reader;

		public Scanner(java.io.File source)
		{
			try
			{
				reader = new global::System.IO.StreamReader(source.getPath(), java.lang.Charsets.defaultCharset());
			}
			catch (global::System.Exception e) when (e is global::System.IO.IOException || e is global::System.UnauthorizedAccessException)
			{
				throw new java.io.FileNotFoundException(source.getPath() + " (" + e.Message + ")");
			}
		}

		public Scanner(string source)
		{
			reader = new global::System.IO.StringReader(source);
		}

		public bool hasNextLine()
		{
			return reader.Peek() >= 0;
		}

		public string nextLine()
		{
			return reader.ReadLine() ?? throw new NoSuchElementException("No line found");
		}

		public void close()
		{
			reader.Dispose();
		}
	}
}
