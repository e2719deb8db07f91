/*
 * Parses the contact section of an XML document as a SAX sub-parser, and also serves as the parent
 * for two helper parsers (person and address). An opening "contact" tag enables it, and from then
 * on it claims every opening and closing tag until "contact" closes. Nested tags go first to the
 * helper chain and then to a fixed list of accepted leaf names, and anything else throws. The
 * caller must use setCurrentElement to pass in the target element, which is then shared with both
 * helpers.
 */
using java.lang;
using java.util;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.common;
namespace de.melsavan.pleditor.generator.parser
{
	internal class ContactParser
	: SubParser, SuperParser
	{
		private MetaMelsavanObjekt currentElement;
		private ParserChain parserChain;
		private PersonParser personParser;
		private AddressParser adressParser;
		/// <summary>
		/// Each helper gets this instance as its parent, so their charData, parentElement and error
		/// calls come back here and are forwarded to this parser's own parent.
		/// </summary>
		public ContactParser(SuperParser parent, Resolver resolver)
		: base(parent, resolver)
		{
			this.currentElement = null;
			this.parserChain = new ParserChain();
			this.personParser = null;
			this.adressParser = null;
			this.personParser = new PersonParser(this, resolver);
			this.parserChain.addParser(this.personParser);
			this.adressParser = new AddressParser(this, resolver);
			this.parserChain.addParser(this.adressParser);
		}
		/// <summary>
		/// Call this before the contact section is parsed, so that both helpers work on the same
		/// element as this parser.
		/// </summary>
		public virtual void setCurrentElement(MetaMelsavanObjekt element)
		{
			this.currentElement = element;
			this.personParser.setCurrentElement(this.currentElement);
			this.adressParser.setCurrentElement(this.currentElement);
		}
		/// <summary>
		/// Needs the schema namespace and one of six leaf names, matched case-insensitively;
		/// "EMAIL" in that namespace passes, while "eMail" in any other namespace fails.
		/// </summary>
		private bool canHandleTag(string uri, string localName)
		{
			return String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && (String.instancehelper_equalsIgnoreCase("contactPerson", localName) || String.instancehelper_equalsIgnoreCase("organization", localName) || String.instancehelper_equalsIgnoreCase("eMail", localName) || String.instancehelper_equalsIgnoreCase("phone", localName) || String.instancehelper_equalsIgnoreCase("url", localName) || String.instancehelper_equalsIgnoreCase("fax", localName));
		}
		private void handleAttributes(string uri, string localName, string qName, Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("contact", localName))
			{
				attributes.getValue("id");
			}
		}
		/// <summary>
		/// Accepts the same six names as canHandleTag but does not check the namespace; their text
		/// content is not stored.
		/// </summary>
		private bool handleTag(string uri, string localName, string qName)
		{
			int handled = 1;
			String.instancehelper_trim(this.superParser().charData().toString());
			if (!String.instancehelper_equalsIgnoreCase("contactPerson", localName) && !String.instancehelper_equalsIgnoreCase("organization", localName) && !String.instancehelper_equalsIgnoreCase("eMail", localName) && !String.instancehelper_equalsIgnoreCase("phone", localName) && !String.instancehelper_equalsIgnoreCase("url", localName) && !String.instancehelper_equalsIgnoreCase("fax", localName))
			{
				handled = 0;
			}
			return handled != 0;
		}
		/// <summary>
		/// Only an opening "contact" tag in the schema namespace starts the section; once enabled,
		/// every other opening tag is routed here.
		/// </summary>
		public override bool canHandleOpenTag(string uri, string localName)
		{
			return (String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && String.instancehelper_equalsIgnoreCase("contact", localName)) || this.isEnabled();
		}
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return this.isEnabled();
		}
		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			// Matches on the local name alone, so the namespace check happens only in
			// canHandleOpenTag.
			if (String.instancehelper_equalsIgnoreCase("contact", localName))
			{
				this.enable();
			}
			else
			{
				if (!this.parserChain.startElement(uri, localName, qName, attributes) && !this.canHandleTag(uri, localName))
				{
					// Thrown before handleAttributes, so no attributes of an unknown tag are read.
					throw ILParseException.unknownTagException(localName);
				}
			}
			this.handleAttributes(uri, localName, qName, attributes);
		}
		public override void endElement(string uri, string localName, string qName)
		{
			if (String.instancehelper_equalsIgnoreCase("contact", localName))
			{
				// Returns straight away, so the closing "contact" tag is never offered to the
				// helper chain.
				this.disableAndNotify();
				return;
			}
			// Closing tags go to the helper chain first; any other closing tag that neither it nor
			// the fixed list accepts is an error.
			if (this.parserChain.endElement(uri, localName, qName) || this.handleTag(uri, localName, qName))
			{
				return;
			}
			throw ILParseException.unkownClosingTagException(localName);
		}
		public override MetaElement @object()
		{
			return this.currentElement;
		}
		/// <summary>
		/// These methods make up the SuperParser side used by the helpers, and each passes straight
		/// through to the parent.
		/// </summary>
		public virtual StringBuffer charData()
		{
			return this.superParser().charData();
		}
		/// <summary>
		/// Notifications from the helper parsers are accepted and ignored, and nothing is collected
		/// here.
		/// </summary>
		public virtual void notifyObjectAvailable(SubParser parser)
		{
		}
		public virtual string parentElement()
		{
			return this.superParser().parentElement();
		}
		public virtual void error(AbstractMessage message)
		{
			this.superParser().error(message);
		}
	}
}
