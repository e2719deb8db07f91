/*
 * Claims the application element of a fixed schema namespace in a SAX stream, along with the tags
 * nested in it while the parser is enabled. startElement calls enable() when an application start
 * tag arrives. From then on canHandleOpenTag and canHandleClosedTag answer with isEnabled().
 * endElement calls disableAndNotify() on the application end tag. @object() hands back whatever
 * element was given through setCurrentElement.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.parser
{
	internal class ApplicationParser : SubParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApplicationParser(SuperParser b, Resolver c) : base(b, c)
		{
			// Stays null until setCurrentElement is called, so @object() returns null before that.
			currentElement = null;
		}

		public virtual void setCurrentElement(MetaElement b)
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
			if ("application".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				attributes.getValue("id");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// Both namespace and local name are compared ordinally ignoring case, so an
			// Application start tag in that namespace is claimed even while disabled; any other
			// tag depends on isEnabled().
			if ("http://www.destatis.de/schema/datml-ssp/1.0".Equals(uri, StringComparison.OrdinalIgnoreCase)
				&& "application".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return isEnabled();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			// Every closing tag, the application end tag included, is claimed only while enabled.
			return isEnabled();
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			// Only the application start tag enables the parser; nested start tags go straight on
			// to handleAttributes.
			if ("application".Equals(localName, StringComparison.OrdinalIgnoreCase))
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
			// Closing tags other than application are passed over without any check.
			if ("application".Equals(localName, StringComparison.OrdinalIgnoreCase))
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
			int result = 0;
			superParser().charData().ToString().Trim();
			// Matches ignoring case, e.g. Version gives true and foo gives false; the result
			// depends only on localName.
			if ("name".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				result = 1;
			}
			else if ("version".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				result = 1;
			}
			else if ("environment".Equals(localName, StringComparison.OrdinalIgnoreCase))
			{
				result = 1;
			}
			return result != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			// Reads the character data buffer through the super parser.
			return superParser().charData();
		}

		private MetaElement currentElement;
	}
}
