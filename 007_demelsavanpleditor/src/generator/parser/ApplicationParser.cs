using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// Reads an application section, switching on at its opening tag and handing control back at
	/// its closing tag.
	/// </summary>
	internal class ApplicationParser : SubParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApplicationParser(SuperParser b, Resolver c) : base(b, c)
		{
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
		private void handleAttributes(string b, string c, string d, Attributes i)
		{
			if ("application".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				i.getValue("id");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string b, string c)
		{
			// Claims the application tag only in the schema namespace; other tags are claimed only
			// while enabled.
			if ("http://www.destatis.de/schema/datml-ssp/1.0".Equals(b, StringComparison.OrdinalIgnoreCase)
				&& "application".Equals(c, StringComparison.OrdinalIgnoreCase))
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
			// Only the application tag enables the reader; attributes are passed on for every tag
			// it receives.
			if ("application".Equals(c, StringComparison.OrdinalIgnoreCase))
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
			// Nested closing tags are neither checked nor rejected here.
			if ("application".Equals(c, StringComparison.OrdinalIgnoreCase))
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
		private bool handleTag(string b, string c, string d)
		{
			// Stays 0 unless the tag is name, version or environment, so any other name returns
			// false.
			int result = 0;
			superParser().charData().ToString().Trim();
			if ("name".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				result = 1;
			}
			else if ("version".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				result = 1;
			}
			else if ("environment".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				result = 1;
			}
			return result != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			return superParser().charData();
		}

		private MetaElement currentElement;
	}
}
