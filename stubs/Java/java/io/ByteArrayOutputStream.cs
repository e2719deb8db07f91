// Stand-in for java.io.ByteArrayOutputStream (Java class library): bytes collected in memory.
namespace java.io
{
	public class ByteArrayOutputStream : OutputStream
	{
		private readonly global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();

		public ByteArrayOutputStream() { }
		/// <summary>
		/// Size is ignored; Java throws IllegalArgumentException when it is negative.
		/// </summary>
		public ByteArrayOutputStream(int size) { }

		public override void write(int b) => bytes.WriteByte((byte)b);
		public override void write(byte[] b, int off, int len) => bytes.Write(b, off, len);
		public virtual byte[] toByteArray() => bytes.ToArray();
		public virtual int size() => (int)bytes.Length;
		public virtual void reset() => bytes.SetLength(0);
		public override string toString() => java.nio.charset.Charsets.Default.GetString(bytes.ToArray());
		public virtual string toString(string charsetName) => java.nio.charset.Charsets.forName(charsetName).GetString(bytes.ToArray());
	}
}
