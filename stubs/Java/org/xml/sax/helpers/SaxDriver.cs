// Stand-in helper (not a Java class): the SAX parse itself, done by System.Xml's XmlReader. Reports the events of
// org.xml.sax.ContentHandler, namespace-aware or not; well-formedness errors go to the ErrorHandler's fatalError as
// a SAXParseException with line and column, and stop the parse. External DTDs and entities are not loaded.
using System.Xml;

namespace org.xml.sax.helpers
{
	public class SaxDriver : java.lang.Object, XMLReader
	{
		private ContentHandler contentHandler;
		private ErrorHandler errorHandler;
		private bool namespaces = true;

		public SaxDriver() { }
		internal SaxDriver(bool namespaceAware) { namespaces = namespaceAware; }

		/// <summary>
		/// Only the namespaces feature is kept: other names read as false and setting them has no
		/// effect. A Java XMLReader acts on features it knows and throws SAXNotRecognizedException
		/// for unknown names.
		/// </summary>
		public virtual bool getFeature(string name) => name == "http://xml.org/sax/features/namespaces" ? namespaces : false;

		public virtual void setFeature(string name, bool value)
		{
			if (name == "http://xml.org/sax/features/namespaces") namespaces = value;
		}

		public virtual void setContentHandler(ContentHandler handler) { contentHandler = handler; }
		public virtual ContentHandler getContentHandler() => contentHandler;
		public virtual void setErrorHandler(ErrorHandler handler) { errorHandler = handler; }
		public virtual ErrorHandler getErrorHandler() => errorHandler;

		public virtual void parse(string systemId) => parse(new InputSource(systemId));

		public virtual void parse(InputSource input)
		{
			// The InputSource's encoding is never consulted; the XmlReader detects the byte
			// encoding itself, where Java uses the encoding that was set.
			var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null, IgnoreComments = true, CloseInput = false };
			XmlReader reader;
			string systemId = input.getSystemId();
			if (input.getCharacterStream() != null)
				reader = XmlReader.Create(new global::System.IO.StringReader(readAll(input.getCharacterStream())), settings);
			else if (input.getByteStream() != null)
				reader = XmlReader.Create(java.io.StreamAdapter.of(input.getByteStream()), settings);
			else if (systemId != null)
			{
				string path = systemId.StartsWith("file:") ? new global::System.Uri(systemId).LocalPath : systemId;
				try { reader = XmlReader.Create(new global::System.IO.FileStream(path, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read), new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null, IgnoreComments = true, CloseInput = true }); }
				catch (global::System.IO.IOException e) { throw new java.io.FileNotFoundException(path + " (" + e.Message + ")"); }
			}
			else throw new java.lang.IllegalArgumentException("InputSource has no input");
			using (reader)
				run(reader, systemId);
		}

		private static string readAll(java.io.Reader r)
		{
			var text = new global::System.Text.StringBuilder();
			char[] buffer = new char[4096];
			int n;
			while ((n = r.read(buffer, 0, buffer.Length)) > 0)
			{
				text.Append(buffer, 0, n);
			}
			return text.ToString();
		}

		private void run(XmlReader reader, string systemId)
		{
			var locator = new LineLocator(reader as IXmlLineInfo, systemId);
			ContentHandler h = contentHandler ?? new DefaultHandler();
			h.setDocumentLocator(locator);
			try
			{
				h.startDocument();
				// startPrefixMapping, endPrefixMapping, ignorableWhitespace and skippedEntity are
				// never called, so all whitespace goes through characters. A Java parser reports
				// xmlns declarations and, with a DTD, element-only whitespace through those
				// methods.
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							string uri = namespaces ? reader.NamespaceURI : "";
							string local = namespaces ? reader.LocalName : "";
							string qName = reader.Name;
							bool empty = reader.IsEmptyElement;
							var atts = new AttributeList();
							if (reader.MoveToFirstAttribute())
							{
								do
								{
									bool decl = reader.Name == "xmlns" || reader.Prefix == "xmlns";
									if (decl && namespaces) continue;
									atts.add(namespaces ? reader.NamespaceURI : "", namespaces ? reader.LocalName : "", reader.Name, reader.Value);
								} while (reader.MoveToNextAttribute());
								reader.MoveToElement();
							}
							h.startElement(uri, local, qName, atts);
							if (empty) h.endElement(uri, local, qName);
							break;
						case XmlNodeType.EndElement:
							h.endElement(namespaces ? reader.NamespaceURI : "", namespaces ? reader.LocalName : "", reader.Name);
							break;
						case XmlNodeType.Text:
						case XmlNodeType.CDATA:
						case XmlNodeType.Whitespace:
						case XmlNodeType.SignificantWhitespace:
							char[] text = reader.Value.ToCharArray();
							h.characters(text, 0, text.Length);
							break;
						case XmlNodeType.ProcessingInstruction:
							h.processingInstruction(reader.Name, reader.Value);
							break;
					}
				}
				h.endDocument();
			}
			catch (XmlException e)
			{
				var spe = new SAXParseException(e.Message, null, systemId, e.LineNumber, e.LinePosition);
				errorHandler?.fatalError(spe);
				throw spe;
			}
		}

		private sealed class LineLocator : java.lang.Object, Locator
		{
			private readonly IXmlLineInfo info;
			private readonly string systemId;
			internal LineLocator(IXmlLineInfo info, string systemId) { this.info = info; this.systemId = systemId; }
			public string getPublicId() => null;
			public string getSystemId() => systemId;
			public int getLineNumber() => info?.LineNumber ?? -1;
			public int getColumnNumber() => info?.LinePosition ?? -1;
		}

		private sealed class AttributeList : java.lang.Object, Attributes
		{
			private readonly global::System.Collections.Generic.List<string[]> items = new global::System.Collections.Generic.List<string[]>();

			internal void add(string uri, string local, string qName, string value) => items.Add(new[] { uri, local, qName, value });

			private string at(int i, int part) => i >= 0 && i < items.Count ? items[i][part] : null;
			public int getLength() => items.Count;
			public string getURI(int index) => at(index, 0);
			public string getLocalName(int index) => at(index, 1);
			public string getQName(int index) => at(index, 2);
			/// <summary>
			/// Every attribute is typed CDATA, even where the DTD declares ID or another type that
			/// a Java parser would report.
			/// </summary>
			public string getType(int index) => index >= 0 && index < items.Count ? "CDATA" : null;
			public string getValue(int index) => at(index, 3);
			public int getIndex(string qName) => items.FindIndex(a => a[2] == qName);
			public int getIndex(string uri, string localName) => items.FindIndex(a => a[0] == uri && a[1] == localName);
			public string getValue(string qName) => getValue(getIndex(qName));
			public string getValue(string uri, string localName) => getValue(getIndex(uri, localName));
			public string getType(string qName) => getType(getIndex(qName));
		}
	}
}
