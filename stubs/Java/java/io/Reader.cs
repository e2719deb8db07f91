// Stand-in for java.io.Reader (Java class library): a character source; read() gives a char or -1.
namespace java.io
{
	public abstract class Reader : java.lang.Object
	{
		public abstract int read();

		public abstract void close();

		// Reads up to len characters into cbuf; -1 at the end.
		public virtual int read(char[] cbuf, int off, int len)
		{
			int n = 0;
			while (n < len)
			{
				int c = read();
				if (c == -1)
				{
					break;
				}
				cbuf[off + n++] = (char)c;
			}
			return n == 0 && len > 0 ? -1 : n;
		}

		public virtual int read(char[] cbuf)
		{
			return read(cbuf, 0, cbuf.Length);
		}

		public virtual bool ready()
		{
			return false;
		}
	}
}
