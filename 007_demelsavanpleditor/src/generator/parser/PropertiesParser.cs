/*
 * Parses a properties element from the SSP namespace into the current object. The opening
 * properties tag enables the parser, and the closing one disables it and notifies the super
 * parser. setCurrentElement must be called first, so that this parser and its author, date and
 * time parsers all write into the same object. Text-bearing tags clear the shared character buffer
 * when they open; description and annotation store its trimmed content when they close.
 */
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using org.xml.sax;

namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// Parses the DatML-SSP properties of an object: the description (about), the annotation, and the
	/// author, date and time, which its own sub-parsers take. The texts go into the current object.
	/// </summary>
	internal class PropertiesParser : SubParser, SuperParser
	{
		private MetaMelsavanObjekt currentElement;
		private ParserChain parserChain = new ParserChain();
		private AuthorParser authorParser;
		private DateTimeParser dateParser;
		private TimeParser timeParser;

		public PropertiesParser(SuperParser superParser, Resolver resolver)
			: base(superParser, resolver)
		{
			authorParser = new AuthorParser(this, resolver);
			parserChain.addParser(authorParser);
			dateParser = new DateTimeParser(this, resolver);
			// Tells the date parser that the tag it handles here is named date.
			dateParser.setTag("date");
			parserChain.addParser(dateParser);
			timeParser = new TimeParser(this, resolver);
			parserChain.addParser(timeParser);
		}

		public virtual void setCurrentElement(MetaMelsavanObjekt element)
		{
			currentElement = element;
			authorParser.setCurrentElement(element);
			dateParser.setCurrentElement(element);
			timeParser.setCurrentElement(element);
		}

		private static bool isTag(string expected, string localName)
		{
			return java.lang.String.instancehelper_equalsIgnoreCase(expected, localName);
		}

		public override bool canHandleOpenTag(string uri, string localName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.SSP_NAMESPACE, uri) && isTag("properties", localName))
			{
				return true;
			}
			return isEnabled();
		}

		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}

		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			if (isTag("properties", localName))
			{
				enable();
			}
			else if (isTag("about", localName) || isTag("description", localName) || isTag("annotation", localName))
			{
				// The buffer belongs to the super parser; clearing it makes the text read at the
				// closing tag cover only this element's content.
				superParser().charData().setLength(0);
			}
			else if (!parserChain.startElement(uri, localName, qName, attributes))
			{
				throw ILParseException.unknownTagException(localName);
			}
		}

		public override void endElement(string uri, string localName, string qName)
		{
			if (isTag("properties", localName))
			{
				disableAndNotify();
			}
			else if (isTag("description", localName))
			{
				currentElement.setBeschreibung(java.lang.String.instancehelper_trim(superParser().charData().toString()));
			}
			else if (isTag("annotation", localName))
			{
				currentElement.setKommentar(java.lang.String.instancehelper_trim(superParser().charData().toString()));
			}
			else if (!isTag("about", localName) && !parserChain.endElement(uri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override MetaElement @object()
		{
			return currentElement;
		}

		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}

		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		public virtual void error(AbstractMessage message)
		{
			superParser().error(message);
		}

		public virtual void notifyObjectAvailable(SubParser subParser)
		{
		}
	}
}
