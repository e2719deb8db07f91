// Stand-in for java.io.FileOutputStream (Java class library): bytes written to a file, created or appended.
namespace java.io
{
	public class FileOutputStream : OutputStream
	{
		internal readonly global::System.IO.Stream stream;

		public FileOutputStream(string name) : this(name, false) { }
		public FileOutputStream(string name, bool append)
		{
			try { stream = new global::System.IO.FileStream(name, append ? global::System.IO.FileMode.Append : global::System.IO.FileMode.Create, global::System.IO.FileAccess.Write); }
			catch (global::System.Exception e) when (e is global::System.IO.IOException || e is global::System.UnauthorizedAccessException || e is global::System.ArgumentException)
			{ throw new FileNotFoundException(name + " (" + e.Message + ")"); }
		}
		public FileOutputStream(File file) : this(file.getPath(), false) { }
		public FileOutputStream(File file, bool append) : this(file.getPath(), append) { }

		public override void write(int b) => stream.WriteByte((byte)b);
		/// <summary>
		/// Bad off or len throw .NET ArgumentException here, where Java throws
		/// IndexOutOfBoundsException.
		/// </summary>
		public override void write(byte[] b, int off, int len) => stream.Write(b, off, len);
		public override void flush() => stream.Flush();
		public override void close() => stream.Dispose();
	}
}
