// Stand-in for java.io.ObjectInputStream (Java class library): Java's object serialization format cannot be read
// on .NET, so reading an object fails with InvalidClassException, which callers treat as an I/O error.
namespace java.io
{
	public class ObjectInputStream : InputStream
	{
		private readonly InputStream input;

		public ObjectInputStream(InputStream input) { this.input = input; }

		public override int read() => input.read();
		public override void close() => input.close();

		public virtual object readObject() => throw new InvalidClassException("Java object serialization is not available");
		public virtual void defaultReadObject() => throw new InvalidClassException("Java object serialization is not available");
	}
}
