/*
 * Follows a status element of a fixed schema namespace through a SAX stream. startElement enables
 * the parser on the status start tag. After that, canHandleOpenTag and canHandleClosedTag answer
 * with isEnabled(). endElement calls disableAndNotify() on the status end tag and passes over
 * every other closing tag. @object() returns the MetaMelsavanObjekt set through setCurrentElement,
 * or null before that.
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
	internal class StatusParser : SubParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatusParser(SuperParser b, Resolver c) : base(b, c)
		{
			// Stays null until setCurrentElement is called.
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
			if ("status".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				attributes.getValue("id");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// Namespace and local name are compared ordinally ignoring case, so a Status start tag
			// is claimed even while disabled.
			if ("http://www.destatis.de/schema/datml-ssp/1.0".Equals(uri, StringComparison.OrdinalIgnoreCase)
				&& "status".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return isEnabled();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			// Closing tags, status included, are claimed only while enabled.
			return isEnabled();
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			if ("status".Equals(localName, StringComparison.OrdinalIgnoreCase))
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
			// Unlike a strict closing-tag check, nested end tags with any name fall through
			// silently.
			if ("status".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				disableAndNotify();
			}
		}

		public override MetaElement @object()
		{
			return currentElement;
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool handleTag(string uri, string localName, string qName)
		{
			superParser().charData().ToString().Trim();
			// Returns true for usage, currentState or persistence in any case, e.g. CURRENTSTATE
			// gives true and foo gives false.
			return "usage".Equals(localName, StringComparison.OrdinalIgnoreCase)
				|| "currentState".Equals(localName, StringComparison.OrdinalIgnoreCase)
				|| "persistence".Equals(localName, StringComparison.OrdinalIgnoreCase);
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
