// Stand-in for java.io.ObjectOutputStream (Java class library): Java's object serialization format cannot be
// written on .NET, so writing objects fails with NotSerializableException, which callers treat as an I/O error.
namespace java.io
{
	public class ObjectOutputStream : OutputStream
	{
		private readonly OutputStream output;

		public ObjectOutputStream(OutputStream output) { this.output = output; }

		public override void write(int b) => output.write(b);
		public override void flush() => output.flush();
		public override void close() => output.close();

		public virtual void writeObject(object obj) => throw new NotSerializableException(obj == null ? "null" : java.lang.Object.instancehelper_getClass(obj).getName());
		public virtual void defaultWriteObject() => throw new NotSerializableException("Java object serialization is not available");
	}
}
