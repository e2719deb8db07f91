// Stand-in for org.xml.sax.SAXException (Java class library): a parse error, possibly wrapping another exception
// whose message it then shows.
namespace org.xml.sax
{
	public class SAXException : java.lang.Exception
	{
		private readonly global::System.Exception exception;

		public SAXException() { }
		public SAXException(string message) : base(message) { }
		public SAXException(global::System.Exception e) : base(e) { exception = e; }
		public SAXException(string message, global::System.Exception e) : base(message, e) { exception = e; }
#pragma warning disable SYSLIB0051
		protected SAXException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
#pragma warning restore SYSLIB0051

		public override string getMessage()
		{
			string m = base.getMessage();
			return m == null && exception != null ? java.lang.Throwable.instancehelper_getMessage(exception) : m;
		}

		public virtual global::System.Exception getException() => exception;

		public override string toString() => exception != null ? base.toString() + "\n" + java.lang.Throwable.instancehelper_toString(exception) : base.toString();
	}
}
