/*
 * Checks a recordSelectors element of the datml-ssp schema without building anything from it. Its
 * start tag enables the parser, and every recordSelector must carry a name attribute. Its closing
 * tag disables the parser and notifies the parent. object() returns only the MetaDsbObjekt handed
 * in through setCurrentDsb, and it is null if none was set.
 */
using System;

namespace de.melsavan.pleditor.generator.parser
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class Dsb_RecordSelectorsParser : global::de.melsavan.pleditor.generator.parser.SubParser
	{
		// Anfang Attribute
		private global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt currentDsb = null;
		// Ende Attribute

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 96, 173, 109, 163, 37, 203 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void handleAttributes(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			// Only the name attribute's presence is checked, so an empty name passes; a missing
			// one raises ILParseException.
			if (java.lang.String.instancehelper_equalsIgnoreCase("recordSelector", localName))
			{
				string value = attributes.getValue("name");
				if (value == null)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException("Fuer das Satzartauswahlfeld ist kein Name definiert!");
				}
			}
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 119, 130, 141, 162 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool handleTag(string uri, string localName, string qName)
		{
			// recordSelector is the only closing tag accepted here, apart from recordSelectors
			// itself; anything else makes endElement throw.
			int num = 0;
			if (java.lang.String.instancehelper_equalsIgnoreCase("recordSelector", localName))
			{
				num = 1;
			}
			return num != 0;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 9, 234, 53, 231, 76 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Dsb_RecordSelectorsParser(global::de.melsavan.pleditor.generator.parser.SuperParser _super, global::de.melsavan.pleditor.generator.parser.Resolver resolver)
			: base(_super, resolver)
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 18, 109, 141, 162 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// recordSelectors in the schema namespace (compared case-insensitively) starts this
			// parser, and other tags are accepted only while it is enabled.
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase("recordSelectors", localName))
			{
				return true;
			}
			return this.isEnabled();
		}

		[global::IKVM.Attributes.LineNumberTable(83)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return this.isEnabled();
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 46, 141, 166, 109 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void startElement(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("recordSelectors", localName))
			{
				this.enable();
			}
			// Runs for every start tag, the recordSelectors tag included. Only recordSelector
			// attributes are checked, so an unexpected child is not rejected until its closing
			// tag.
			this.handleAttributes(uri, localName, qName, attributes);
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 63, 141, 102, 98, 139, 140 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void endElement(string uri, string localName, string qName)
		{
			// The closing recordSelectors tag ends this parser's work and tells the parent it has
			// finished.
			if (java.lang.String.instancehelper_equalsIgnoreCase("recordSelectors", localName))
			{
				this.disableAndNotify();
			}
			else if (!this.handleTag(uri, localName, qName))
			{
				throw global::de.melsavan.pleditor.generator.parser.ILParseException.unkownClosingTagException(localName);
			}
		}

		public override global::de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return this.currentDsb;
		}

		[global::IKVM.Attributes.LineNumberTable(186)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.lang.StringBuffer charData()
		{
			// Delegates to the parent so the shared character buffer is used.
			return this.superParser().charData();
		}

		public virtual void setCurrentDsb(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt currentDsb)
		{
			this.currentDsb = currentDsb;
		}
	}
}
