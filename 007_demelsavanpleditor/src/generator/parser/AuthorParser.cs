/*
 * Tracks an author element of a fixed schema namespace in a SAX stream and checks the closing tags
 * nested in it. canHandleOpenTag claims the author start tag at any time and other tags only while
 * isEnabled() is true. startElement enables the parser on the author start tag, and endElement
 * calls disableAndNotify() on the author end tag. Any other closing tag must be one of the six
 * names accepted by handleTag, or parsing stops with an exception. @object() returns the
 * MetaMelsavanObjekt given through setCurrentElement.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.parser
{
	internal class AuthorParser : SubParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AuthorParser(SuperParser b, Resolver c) : base(b, c)
		{
			// Stays null until setCurrentElement is called, so @object() returns null before that.
			currentElement = null;
		}

		public virtual void setCurrentElement(MetaMelsavanObjekt b)
		{
			currentElement = b;
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void handleAttributes(string uri, string localName, string qName, Attributes attributes)
		{
			if ("author".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				attributes.getValue("id");
			}
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool handleTag(string uri, string localName, string qName)
		{
			superParser().charData().ToString().Trim();
			// Compares ordinally ignoring case, so firstName and FIRSTNAME both pass; the result
			// depends only on localName.
			return "salutation".Equals(localName, StringComparison.OrdinalIgnoreCase)
				|| "personalTitle".Equals(localName, StringComparison.OrdinalIgnoreCase)
				|| "fullName".Equals(localName, StringComparison.OrdinalIgnoreCase)
				|| "firstName".Equals(localName, StringComparison.OrdinalIgnoreCase)
				|| "lastName".Equals(localName, StringComparison.OrdinalIgnoreCase)
				|| "organization".Equals(localName, StringComparison.OrdinalIgnoreCase);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// The author start tag in this namespace is claimed even while disabled, which is how
			// the parser first becomes enabled.
			if ("http://www.destatis.de/schema/datml-ssp/1.0".Equals(uri, StringComparison.OrdinalIgnoreCase)
				&& "author".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return isEnabled();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			// Closing tags are claimed only while enabled, so the author end tag must arrive after
			// the start tag.
			return isEnabled();
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			if ("author".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				enable();
			}
			handleAttributes(uri, localName, qName, attributes);
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void endElement(string uri, string localName, string qName)
		{
			// The author end tag is tested first, so it never reaches handleTag.
			if ("author".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				disableAndNotify();
			}
			else if (!handleTag(uri, localName, qName))
			{
				// A nested closing tag outside the six known names, e.g. email, aborts parsing
				// here.
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override MetaElement @object()
		{
			return currentElement;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			// Reads the character data buffer through the super parser.
			return superParser().charData();
		}

		private MetaMelsavanObjekt currentElement;
	}
}
