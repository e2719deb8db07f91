// Stand-in for java.io.ByteArrayInputStream (Java class library): reads the bytes of an array.
namespace java.io
{
	public class ByteArrayInputStream : InputStream
	{
		private readonly byte[] buf;

		private int pos;

		public ByteArrayInputStream(byte[] buf)
		{
			this.buf = buf;
		}

		public override int read()
		{
			return pos < buf.Length ? buf[pos++] : -1;
		}
	}
}
