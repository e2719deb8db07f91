// Stand-in for org.xml.sax.ErrorHandler (Java class library).
namespace org.xml.sax
{
	public interface ErrorHandler
	{
		void warning(SAXParseException exception);
		void error(SAXParseException exception);
		void fatalError(SAXParseException exception);
	}
}
