// Stand-in for java.util.zip.InflaterInputStream (Java class library): reads zlib-compressed bytes.
namespace java.util.zip
{
	public class InflaterInputStream : java.io.InputStream
	{
		private readonly global::System.IO.Stream zlib;

		public InflaterInputStream(java.io.InputStream input)
		{
			zlib = new global::System.IO.Compression.ZLibStream(java.io.StreamAdapter.of(input), global::System.IO.Compression.CompressionMode.Decompress);
		}

		/// <summary>
		/// Corrupt data makes both read methods throw .NET's InvalidDataException, where Java
		/// throws ZipException.
		/// </summary>
		public override int read() => zlib.ReadByte();

		public override int read(byte[] b, int off, int len)
		{
			if (len == 0) return 0;
			int n = zlib.Read(b, off, len);
			return n <= 0 ? -1 : n;
		}

		public override void close() => zlib.Dispose();
	}
}
