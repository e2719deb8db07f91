using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// Reads an author section; unlike the status and application readers, it rejects closing tags
	/// it does not know.
	/// </summary>
	internal class AuthorParser : SubParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AuthorParser(SuperParser b, Resolver c) : base(b, c)
		{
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
		private void handleAttributes(string b, string c, string d, Attributes i)
		{
			if ("author".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				i.getValue("id");
			}
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool handleTag(string b, string c, string d)
		{
			superParser().charData().ToString().Trim();
			// These six names are the only nested closing tags accepted; the text read and trimmed
			// above is not kept.
			return "salutation".Equals(c, StringComparison.OrdinalIgnoreCase)
				|| "personalTitle".Equals(c, StringComparison.OrdinalIgnoreCase)
				|| "fullName".Equals(c, StringComparison.OrdinalIgnoreCase)
				|| "firstName".Equals(c, StringComparison.OrdinalIgnoreCase)
				|| "lastName".Equals(c, StringComparison.OrdinalIgnoreCase)
				|| "organization".Equals(c, StringComparison.OrdinalIgnoreCase);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string b, string c)
		{
			// Claims the author tag only in the schema namespace; any other tag is claimed only
			// while the reader is enabled.
			if ("http://www.destatis.de/schema/datml-ssp/1.0".Equals(b, StringComparison.OrdinalIgnoreCase)
				&& "author".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return isEnabled();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string b, string c)
		{
			return isEnabled();
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void startElement(string b, string c, string d, Attributes i)
		{
			// Only the author tag enables the reader, so nested tags are handled just while the
			// section is open.
			if ("author".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				enable();
			}
			handleAttributes(b, c, d, i);
		}

		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void endElement(string b, string c, string d)
		{
			// The section's own closing tag hands control back before any name check, so it never
			// counts as unknown.
			if ("author".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				disableAndNotify();
			}
			else if (!handleTag(b, c, d))
			{
				throw ILParseException.unkownClosingTagException(c);
			}
		}

		public override MetaElement @object()
		{
			return currentElement;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			return superParser().charData();
		}

		private MetaMelsavanObjekt currentElement;
	}
}
