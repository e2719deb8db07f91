/*
 * Parses an objectContext element by passing its child tags to a chain of two sub-parsers, a
 * ThisParser and an ObjectReferenceParser, which both receive the element given to
 * setCurrentElement. The caller sets that element before parsing, so both sub-parsers work against
 * the same MetaMelsavanObjekt. startElement enables this parser on the objectContext tag and hands
 * any other tag to the chain, throwing if the chain rejects it. The closing objectContext tag
 * disables the parser, notifies the parent and blocks a further block until setCurrentElement is
 * called again. Character data, parent-element lookups and errors are passed up to the enclosing
 * parser.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser
{
	[Implements(new string[] { "de.melsavan.pleditor.generator.parser.SuperParser" })]
	[Modifiers(Modifiers.Super, true)]
	internal class ObjectContextParser : SubParser, SuperParser
	{
		// Element supplied by the caller, returned by @object and shared with both sub-parsers; it
		// stays null until setCurrentElement is called.
		private de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt currentElement;

		private ParserChain parserChain;

		private ThisParser thisParser;

		private ObjectReferenceParser objectReferenceParser;

		// Whether another objectContext open tag may be claimed. It is cleared when a block closes
		// and reset by setCurrentElement, so each element set admits one objectContext block at a
		// time.
		private bool canEnabled;

		[LineNumberTable(new byte[] { 25, 234, 47, 103, 139, 103, 135, 231, 77, 109, 145, 109, 147 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectContextParser(SuperParser parent, Resolver resolver)
			: base(parent, resolver)
		{
			currentElement = null;
			parserChain = new ParserChain();
			thisParser = null;
			objectReferenceParser = null;
			canEnabled = true;
			// Both sub-parsers take this object as their parent parser, and each is registered in
			// parserChain right after it is built.
			thisParser = new ThisParser(this, resolver);
			parserChain.addParser(thisParser);
			objectReferenceParser = new ObjectReferenceParser(this, resolver);
			parserChain.addParser(objectReferenceParser);
		}

		[LineNumberTable(new byte[] { 160, 136, 103, 113, 145, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCurrentElement(de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt element)
		{
			// The same element goes into both sub-parsers, and canEnabled is reset so a new
			// objectContext block can be accepted for it.
			currentElement = element;
			objectReferenceParser.setCurrentElement(currentElement);
			thisParser.setCurrentElement(currentElement);
			canEnabled = true;
		}

		[LineNumberTable(new byte[] { 160, 71, 173, 237, 70, 237, 70 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void handleAttributes(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("objectContext", localName))
			{
				attributes.getValue("class");
				attributes.getValue("name");
			}
		}

		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private bool handleTag(string namespaceUri, string localName, string qName)
		{
			int handled = 0;
			return handled != 0;
		}

		[LineNumberTable(new byte[] { 41, 109, 141, 167 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string namespaceUri, string localName)
		{
			// For the objectContext tag in the expected namespace the answer is canEnabled rather
			// than isEnabled, so a second block after the first has closed is refused until
			// setCurrentElement runs. Any other tag is claimed only while a block is open.
			if (String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", namespaceUri) && String.instancehelper_equalsIgnoreCase("objectContext", localName))
			{
				return canEnabled;
			}
			return isEnabled();
		}

		[LineNumberTable(106)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string namespaceUri, string localName)
		{
			return isEnabled();
		}

		[LineNumberTable(new byte[] { 69, 141, 102, 162, 146, 204, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			// Tag names are compared ignoring case and without the namespace, unlike in
			// canHandleOpenTag.
			if (String.instancehelper_equalsIgnoreCase("objectContext", localName))
			{
				enable();
			}
			else if (!parserChain.startElement(namespaceUri, localName, qName, attributes))
			{
				// A child tag that no parser in the chain accepts stops parsing with an
				// unknown-tag exception.
				throw ILParseException.unknownTagException(localName);
			}
			handleAttributes(namespaceUri, localName, qName, attributes);
		}

		[LineNumberTable(new byte[] { 93, 141, 103, 102, 162, 144, 139, 204 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void endElement(string namespaceUri, string localName, string qName)
		{
			if (String.instancehelper_equalsIgnoreCase("objectContext", localName))
			{
				// Clearing canEnabled keeps a later objectContext tag from being claimed until
				// setCurrentElement is called again.
				canEnabled = false;
				disableAndNotify();
			}
			else if (!parserChain.endElement(namespaceUri, localName, qName) && !handleTag(namespaceUri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return currentElement;
		}

		// Does nothing, so reports from the sub-parsers cause no action at this level.
		public virtual void notifyObjectAvailable(SubParser subParser)
		{
		}

		[LineNumberTable(233)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			// The character buffer belongs to the enclosing parser; this method and the two below
			// only forward to superParser.
			return superParser().charData();
		}

		[LineNumberTable(242)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		[LineNumberTable(new byte[] { 160, 148, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void error(de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			superParser().error(message);
		}
	}
}
