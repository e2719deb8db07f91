// Stand-in for java.io.Reader (Java class library): a character source; read() gives a char or -1.
namespace java.io
{
	public abstract class Reader : java.lang.Object
	{
		public abstract int read();

		public abstract void close();
	}
}
