// Stand-in helper for the java.io readers (not a Java class): a Reader over a .NET TextReader.
namespace java.io
{
	public class TextReaderReader : Reader
	{
		internal global::System.IO.TextReader text;

		internal TextReaderReader(global::System.IO.TextReader text) { this.text = text; }

		private global::System.IO.TextReader open => text ?? throw new IOException("Stream closed");

		public override int read() => open.Read();

		public override int read(char[] cbuf, int off, int len)
		{
			if (len == 0) return 0;
			int n = open.Read(cbuf, off, len);
			return n <= 0 ? -1 : n;
		}

		public override bool ready() => text != null && text.Peek() >= 0;
		public override void close() { text?.Dispose(); text = null; }
	}
}
