// Stand-in for javax.xml.parsers.SAXParserFactory (Java class library): makes SAXParsers; like JAXP's default it
// is not namespace-aware unless asked.
namespace javax.xml.parsers
{
	public class SAXParserFactory : java.lang.Object
	{
		private bool namespaceAware;
		private bool validating;

		protected SAXParserFactory() { }

		public static SAXParserFactory newInstance() => new SAXParserFactory();

		public virtual void setNamespaceAware(bool aware) { namespaceAware = aware; }
		public virtual bool isNamespaceAware() => namespaceAware;
		public virtual void setValidating(bool v) { validating = v; }
		public virtual bool isValidating() => validating;

		public virtual void setFeature(string name, bool value)
		{
			if (name == "http://xml.org/sax/features/namespaces") namespaceAware = value;
		}

		public virtual SAXParser newSAXParser() => new SAXParser(namespaceAware);
	}
}
