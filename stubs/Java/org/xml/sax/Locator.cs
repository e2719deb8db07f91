// Stand-in for org.xml.sax.Locator (Java class library): where in the document the parser is.
namespace org.xml.sax
{
	public interface Locator
	{
		string getPublicId();
		string getSystemId();
		int getLineNumber();
		int getColumnNumber();
	}
}
