// Stand-in for javax.xml.parsers.SAXParser (Java class library): parses a file, stream or InputSource into a
// DefaultHandler's events.
namespace javax.xml.parsers
{
	public class SAXParser : java.lang.Object
	{
		private readonly org.xml.sax.helpers.SaxDriver reader;

		internal SAXParser(bool namespaceAware) { reader = new org.xml.sax.helpers.SaxDriver(namespaceAware); }

		public virtual org.xml.sax.XMLReader getXMLReader() => reader;

		/// <summary>
		/// A null InputSource is not checked here and fails later with a NullReferenceException,
		/// while Java's SAXParser throws IllegalArgumentException for it.
		/// </summary>
		public virtual void parse(org.xml.sax.InputSource input, org.xml.sax.helpers.DefaultHandler handler)
		{
			reader.setContentHandler(handler);
			reader.setErrorHandler(handler);
			reader.parse(input);
		}

		public virtual void parse(java.io.InputStream input, org.xml.sax.helpers.DefaultHandler handler)
		{
			if (input == null) throw new java.lang.IllegalArgumentException("InputStream cannot be null");
			parse(new org.xml.sax.InputSource(input), handler);
		}

		public virtual void parse(java.io.File file, org.xml.sax.helpers.DefaultHandler handler)
		{
			if (file == null) throw new java.lang.IllegalArgumentException("File cannot be null");
			parse(new org.xml.sax.InputSource(file.getPath()), handler);
		}

		public virtual void parse(string uri, org.xml.sax.helpers.DefaultHandler handler) => parse(new org.xml.sax.InputSource(uri), handler);
	}
}
