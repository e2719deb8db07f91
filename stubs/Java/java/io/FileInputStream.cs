// Stand-in for java.io.FileInputStream (Java class library): a file's bytes.
namespace java.io
{
	public class FileInputStream : InputStream
	{
		private readonly global::System.IO.Stream stream;

		public FileInputStream(string name)
		{
			try { stream = new global::System.IO.FileStream(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read, global::System.IO.FileShare.ReadWrite); }
			catch (global::System.Exception e) when (e is global::System.IO.IOException || e is global::System.UnauthorizedAccessException || e is global::System.ArgumentException)
			{ throw new FileNotFoundException(name + " (" + e.Message + ")"); }
		}

		public FileInputStream(File file) : this(file.getPath()) { }

		public override int read() => stream.ReadByte();

		public override int read(byte[] b, int off, int len)
		{
			if (len == 0) return 0;
			// Bad off or len throw .NET ArgumentException, not Java's IndexOutOfBoundsException.
			int n = stream.Read(b, off, len);
			return n <= 0 ? -1 : n;
		}

		public override void close() => stream.Dispose();
	}
}
