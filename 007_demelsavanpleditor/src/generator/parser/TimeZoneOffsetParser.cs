/*
 * SAX sub-parser for a timeZoneOffset element in the datml-ssp namespace. Opening the element
 * enables the parser and starts a new buffer. The trimmed text of each hours and minutes child is
 * appended to it, and closing the element disables the parser and notifies. getTimeZoneOffset
 * returns the collected text.
 */
using System;
using System.Runtime.CompilerServices;
using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
using de.melsavan.pleditor.generator.meta.generated;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.parser
{
    [ModifiersAttribute(Modifiers.Super, true)]
    internal class TimeZoneOffsetParser : SubParser
    {
        private MetaElement currentElement;
        /// <summary>
        /// Null until a timeZoneOffset element opens, so getTimeZoneOffset called before that
        /// fails; a new buffer on each opening keeps offsets from piling up.
        /// </summary>
        private java.lang.StringBuffer buf;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[LineNumberTable(new byte[] { 102, 237, 69 })]
		private void handleAttributes(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			attributes.getValue("record-selector");
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]{"org.xml.sax.SAXException"})]
		[LineNumberTable(new byte[]{120, 130, 150, 141, 109, 98, 141, 109, 162, 162})]
		private bool handleTag(string uri, string localName, string qName)
		{
			// Text is appended in document order with no separator: hours "01" then minutes "30"
			// gives "0130", and if minutes comes first the parts are swapped.
			string text = java.lang.String.instancehelper_trim(superParser().charData().toString());
			if (java.lang.String.instancehelper_equalsIgnoreCase("hours", localName))
			{
				buf.append(text);
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("minutes", localName))
			{
				buf.append(text);
			}
			else
			{
				return false;
			}

			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{14, 234, 53, 103, 231, 75})]
		public TimeZoneOffsetParser(SuperParser b, Resolver c)
			: base(b, c)
		{
			currentElement = null;
			buf = null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{23, 109, 141, 162})]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// Apart from the timeZoneOffset element itself, open tags are accepted only while
			// already enabled.
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase("timeZoneOffset", localName))
			{
				return true;
			}
			return isEnabled();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(88)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]{"org.xml.sax.SAXException"})]
		[LineNumberTable(new byte[]{51, 141, 102, 171, 109})]
		public override void startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("timeZoneOffset", localName))
			{
				enable();
				buf = new java.lang.StringBuffer();
			}
			handleAttributes(uri, localName, qName, attributes);
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
        [LineNumberTable(new byte[] { 69, 141, 102, 98, 139, 140 })]
        public override void endElement(string uri, string localName, string qName)
		{
			// Closing timeZoneOffset finishes the element; only hours and minutes may close inside
			// it, and any other tag raises the unknown-closing-tag exception.
			if (java.lang.String.instancehelper_equalsIgnoreCase("timeZoneOffset", localName))
			{
				disableAndNotify();
			}
			else if (!handleTag(uri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}
		
		public override MetaElement @object()
		{
			// Stays null unless setCurrentElement was called, because this parser never sets it
			// itself.
			return currentElement;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(196)]
		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}
		
		public virtual void  setCurrentElement(MetaElement b)
		{
			currentElement = b;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(209)]
		public virtual string getTimeZoneOffset()
		{
			return buf.toString();
		}
	}
}
