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
	/// Becomes the handler for a status section: it claims the opening status tag in the schema
	/// namespace, then every tag until its own closing tag.
	/// </summary>
	internal class StatusParser : SubParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatusParser(SuperParser b, Resolver c) : base(b, c)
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
			if ("status".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				i.getValue("id");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string b, string c)
		{
			// Namespace and local name are compared ignoring case, so a differently cased status
			// tag in this namespace is still claimed.
			if ("http://www.destatis.de/schema/datml-ssp/1.0".Equals(b, StringComparison.OrdinalIgnoreCase)
				&& "status".Equals(c, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			// Once enabled, every nested tag is claimed whatever its namespace or name.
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
			// Only the status tag switches the reader on; nested tags reach here only while it is
			// already enabled.
			if ("status".Equals(c, StringComparison.OrdinalIgnoreCase))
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
			// Other closing tags inside the section are accepted without any check, unlike the
			// author reader.
			if ("status".Equals(c, StringComparison.OrdinalIgnoreCase))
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
			superParser().charData().ToString().Trim();
			// The spelling "stausagetus" must match the element name exactly, apart from case, to
			// be recognised.
			return "stausagetus".Equals(c, StringComparison.OrdinalIgnoreCase)
				|| "currentState".Equals(c, StringComparison.OrdinalIgnoreCase)
				|| "persistence".Equals(c, StringComparison.OrdinalIgnoreCase);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			return superParser().charData();
		}

		private MetaMelsavanObjekt currentElement;
	}
}
