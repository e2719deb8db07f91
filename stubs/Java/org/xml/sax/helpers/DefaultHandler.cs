// Stand-in for org.xml.sax.helpers.DefaultHandler (Java class library): handler methods that do nothing, except
// fatalError, which throws.
namespace org.xml.sax.helpers
{
	/// <summary>
	/// Unlike Java's, this implements neither EntityResolver nor DTDHandler.
	/// </summary>
	public class DefaultHandler : java.lang.Object, ContentHandler, ErrorHandler
	{
		public virtual void setDocumentLocator(Locator locator) { }
		public virtual void startDocument() { }
		public virtual void endDocument() { }
		public virtual void startPrefixMapping(string prefix, string uri) { }
		public virtual void endPrefixMapping(string prefix) { }
		public virtual void startElement(string uri, string localName, string qName, Attributes attributes) { }
		public virtual void endElement(string uri, string localName, string qName) { }
		public virtual void characters(char[] ch, int start, int length) { }
		public virtual void ignorableWhitespace(char[] ch, int start, int length) { }
		public virtual void processingInstruction(string target, string data) { }
		public virtual void skippedEntity(string name) { }
		public virtual void warning(SAXParseException e) { }
		public virtual void error(SAXParseException e) { }
		public virtual void fatalError(SAXParseException e) { throw e; }
	}
}
