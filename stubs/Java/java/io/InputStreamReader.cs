// Stand-in for java.io.InputStreamReader (Java class library): decodes an InputStream with a named charset.
namespace java.io
{
	/// <summary>
	/// ready() is not overridden, so it always gives false here, while Java's InputStreamReader
	/// gives true when decoded or undecoded input is waiting.
	/// </summary>
	public class InputStreamReader : Reader
	{
		private readonly InputStream input;

		private readonly global::System.IO.StreamReader reader;

		public InputStreamReader(InputStream input)
			: this(input, "UTF-8")
		{
		}

		public InputStreamReader(InputStream input, string charsetName)
		{
			this.input = input;
			global::System.Text.Encoding encoding;
			try
			{
				encoding = global::System.Text.Encoding.GetEncoding(charsetName);
			}
			catch (global::System.ArgumentException)
			{
				throw new UnsupportedEncodingException(charsetName);
			}
			reader = new global::System.IO.StreamReader(new Adapter(input), encoding, false);
		}

		public override int read()
		{
			return reader.Read();
		}

		public override void close()
		{
			input.close();
		}

		// The InputStream read through .NET's decoders.
		private sealed class Adapter : global::System.IO.Stream
		{
			private readonly InputStream input;

			internal Adapter(InputStream input)
			{
				this.input = input;
			}

			public override int Read(byte[] buffer, int offset, int count)
			{
				int n = input.read(buffer, offset, count);
				return n < 0 ? 0 : n;
			}

			public override bool CanRead => true;
			public override bool CanSeek => false;
			public override bool CanWrite => false;
			public override long Length => throw new global::System.NotSupportedException();
			public override long Position { get => throw new global::System.NotSupportedException(); set => throw new global::System.NotSupportedException(); }
			public override void Flush() { }
			public override long Seek(long offset, global::System.IO.SeekOrigin origin) => throw new global::System.NotSupportedException();
			public override void SetLength(long value) => throw new global::System.NotSupportedException();
			public override void Write(byte[] buffer, int offset, int count) => throw new global::System.NotSupportedException();
		}
	}
}
