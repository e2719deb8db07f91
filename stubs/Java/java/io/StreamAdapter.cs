// Stand-in helper for the java.io streams (not a Java class): a .NET Stream over a Java InputStream or
// OutputStream, for the .NET readers and writers underneath (StreamReader/StreamWriter, XmlReader).
namespace java.io
{
	internal sealed class StreamAdapter : global::System.IO.Stream
	{
		private readonly InputStream input;
		private readonly OutputStream output;

		internal StreamAdapter(InputStream input) { this.input = input; }
		internal StreamAdapter(OutputStream output) { this.output = output; }

		internal static global::System.IO.Stream of(InputStream s) => new StreamAdapter(s);
		internal static global::System.IO.Stream of(OutputStream s) => s is FileOutputStream f ? f.stream : new StreamAdapter(s);

		public override bool CanRead => input != null;
		public override bool CanSeek => false;
		public override bool CanWrite => output != null;
		public override long Length => throw new global::System.NotSupportedException();
		public override long Position { get => throw new global::System.NotSupportedException(); set => throw new global::System.NotSupportedException(); }
		public override void Flush() => output?.flush();
		public override int Read(byte[] buffer, int offset, int count)
		{
			int n = input.read(buffer, offset, count);
			return n < 0 ? 0 : n;
		}
		public override long Seek(long offset, global::System.IO.SeekOrigin origin) => throw new global::System.NotSupportedException();
		public override void SetLength(long value) => throw new global::System.NotSupportedException();
		public override void Write(byte[] buffer, int offset, int count) => output.write(buffer, offset, count);
	}
}
