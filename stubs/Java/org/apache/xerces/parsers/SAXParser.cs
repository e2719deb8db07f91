// Stand-in for org.apache.xerces.parsers.SAXParser (the Xerces XML parser, not served): a SAX XMLReader, parsed
// by System.Xml (see org.xml.sax.helpers.SaxDriver); namespace-aware by default as Xerces is.
namespace org.apache.xerces.parsers
{
	public class SAXParser : org.xml.sax.helpers.SaxDriver
	{
		public SAXParser() { }
	}
}
