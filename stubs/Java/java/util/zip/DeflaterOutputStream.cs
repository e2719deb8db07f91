// Stand-in for java.util.zip.DeflaterOutputStream (Java class library): bytes compressed in the zlib format, as
// Java's default Deflater writes them.
namespace java.util.zip
{
	public class DeflaterOutputStream : java.io.OutputStream
	{
		private readonly java.io.OutputStream output;
		private readonly global::System.IO.Compression.ZLibStream zlib;
		private bool finished;

		public DeflaterOutputStream(java.io.OutputStream output)
		{
			this.output = output;
			zlib = new global::System.IO.Compression.ZLibStream(java.io.StreamAdapter.of(output), global::System.IO.Compression.CompressionMode.Compress, true);
		}

		/// <summary>
		/// After finish(), a write throws ObjectDisposedException in this stub, where Java throws
		/// IOException.
		/// </summary>
		public override void write(int b) => zlib.WriteByte((byte)b);
		public override void write(byte[] b, int off, int len) => zlib.Write(b, off, len);
		public override void flush() => zlib.Flush();

		public virtual void finish()
		{
			if (finished) return;
			finished = true;
			zlib.Dispose();
			output.flush();
		}

		public override void close()
		{
			finish();
			output.close();
		}
	}
}
