// Stand-in for org.xml.sax.Attributes (Java class library): the attributes of a start tag.
namespace org.xml.sax
{
	public interface Attributes
	{
		int getLength();
		string getURI(int index);
		string getLocalName(int index);
		string getQName(int index);
		string getType(int index);
		string getValue(int index);
		int getIndex(string qName);
		int getIndex(string uri, string localName);
		string getValue(string qName);
		string getValue(string uri, string localName);
		string getType(string qName);
	}
}
