// Stand-in for org.xml.sax.XMLReader (Java class library): a SAX parser with features and handlers.
namespace org.xml.sax
{
	public interface XMLReader
	{
		bool getFeature(string name);
		void setFeature(string name, bool value);
		void setContentHandler(ContentHandler handler);
		ContentHandler getContentHandler();
		void setErrorHandler(ErrorHandler handler);
		ErrorHandler getErrorHandler();
		void parse(InputSource input);
		void parse(string systemId);
	}
}
