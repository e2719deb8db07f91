// Stand-in for org.xml.sax.InputSource (Java class library): a document given as characters, bytes or a system id.
namespace org.xml.sax
{
	public class InputSource : java.lang.Object
	{
		private java.io.Reader characterStream;
		private java.io.InputStream byteStream;
		private string systemId;
		private string encoding;

		public InputSource() { }
		public InputSource(java.io.Reader characterStream) { this.characterStream = characterStream; }
		public InputSource(java.io.InputStream byteStream) { this.byteStream = byteStream; }
		public InputSource(string systemId) { this.systemId = systemId; }

		public virtual java.io.Reader getCharacterStream() => characterStream;
		public virtual void setCharacterStream(java.io.Reader r) { characterStream = r; }
		public virtual java.io.InputStream getByteStream() => byteStream;
		public virtual void setByteStream(java.io.InputStream s) { byteStream = s; }
		public virtual string getSystemId() => systemId;
		public virtual void setSystemId(string id) { systemId = id; }
		public virtual string getEncoding() => encoding;
		public virtual void setEncoding(string e) { encoding = e; }
	}
}
