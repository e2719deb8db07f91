// Stand-in for java.util.Scanner (Java class library): reads a file (in the default charset, UTF-8)
// or a Reader line by line; line terminators \n, \r\n and \r are stripped.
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

		public Scanner(java.io.Reader source)
		{
			reader = new ReaderTextReader(source);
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

		// The Reader read through .NET's line splitting; closing the Scanner closes the Reader.
		private sealed class ReaderTextReader : global::System.IO.TextReader
		{
			private readonly java.io.Reader source;

			private int next = -2;

			internal ReaderTextReader(java.io.Reader source)
			{
				this.source = source;
			}

			public override int Peek()
			{
				if (next == -2)
				{
					next = source.read();
				}
				return next;
			}

			public override int Read()
			{
				int c = Peek();
				next = -2;
				return c;
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					source.close();
				}
				base.Dispose(disposing);
			}
		}
	}
}
