/*
 * Collects the text of one configured date/time element and its children into a single string
 * during SAX parsing. setTag must name the element first. When that element opens, startElement
 * enables this parser and starts a fresh buffer. The trimmed character data of each recognised
 * child is appended when that child closes. Elements the owned TimeParser accepts go to it first
 * through the parser chain, and when it reports completion its hours, minutes and seconds are
 * appended as one colon-joined piece. Closing the configured element disables the parser and
 * notifies its super parser, after which gibDateTimeValue returns the collected text.
 */
using System;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.parser
{
	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
	using AbstractMessage = de.melsavan.pleditor.generator.common.AbstractMessage;
	using IKVM.Attributes;
	using Modifiers = IKVM.Attributes.Modifiers;
	
	[ImplementsAttribute(new System.String[]{ "de.melsavan.pleditor.generator.parser.SuperParser" }), ModifiersAttribute(Modifiers.Super)]
	internal class DateTimeParser:SubParser, SuperParser
	{
		
		// Passed on to the time parser by setCurrentElement and returned by @object.
		private MetaElement currentElement;
		// Holds only the time parser, so child elements are offered to it before the date-part
		// names are checked.
		private ParserChain parserChain;
		private TimeParser timeParser;
		
		private System.String tag;
		// Null until the configured tag opens; each new opening replaces it, so text from an
		// earlier occurrence is dropped.
		internal java.lang.StringBuffer buf;
		
		[LineNumberTable(new byte[]{32, 234, 48, 135, 107, 103, 135, 231, 76, 141, 147}), MethodImpl(MethodImplOptions.NoInlining)]
		public DateTimeParser(SuperParser b, Resolver c):base(b, c)
		{
			{
				currentElement = null;
				parserChain = new ParserChain();
				timeParser = null;
				tag = null;
				buf = null;
			}
			// The time parser gets this object as its super parser, which is why
			// notifyObjectAvailable compares the reporting parser against this field.
			timeParser = new TimeParser(this, c);
			parserChain.addParser(timeParser);
		}
		
		public virtual void  setTag(System.String b)
		{
			tag = b;
		}
		
		[LineNumberTable(315), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual System.String gibDateTimeValue()
		{
			// Parts are appended with no separator, so a year of 2020 followed by a month of 5
			// yields "20205". buf exists only after the configured tag has opened.
			return buf.toString();
		}
		
		[LineNumberTable(new byte[]{160, 140, 103, 115}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  setCurrentElement(MetaElement b)
		{
			currentElement = b;
			// Kept in step so the time parser works on the same element as this parser.
			timeParser.setCurrentElement(currentElement);
		}
		
		[LineNumberTable(new byte[]{160, 115, 112, 112, 112, 112, 112, 109, 109, 109, 109, 109, 109, 109, 141, 162}), MethodImpl(MethodImplOptions.NoInlining)]
		private bool canHandleTag(System.String uri, System.String localName)
		{
			// Decides by local name alone, ignoring case and namespace; an opening date part needs
			// no action because its text is read when it closes.
			if (java.lang.String.instancehelper_equalsIgnoreCase("year", localName) || java.lang.String.instancehelper_equalsIgnoreCase("halfOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("quarterOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("month", localName) || java.lang.String.instancehelper_equalsIgnoreCase("day", localName) || java.lang.String.instancehelper_equalsIgnoreCase("UTCTime", localName) || java.lang.String.instancehelper_equalsIgnoreCase("dayOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("weekOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("dayOfWeek", localName) || java.lang.String.instancehelper_equalsIgnoreCase("hours", localName) || java.lang.String.instancehelper_equalsIgnoreCase("minutes", localName) || java.lang.String.instancehelper_equalsIgnoreCase("seconds", localName) || java.lang.String.instancehelper_equalsIgnoreCase("fractionSeconds", localName))
			{
				return true;
			}
			return false;
		}
		
		[LineNumberTable(new byte[]{160, 153, 150, 237, 70, 109, 130, 112, 112, 112, 112, 109, 109, 109, 109, 109, 109, 109, 141, 109, 130}), MethodImpl(MethodImplOptions.NoInlining)]
		private bool handleTag(System.String uri, System.String localName, System.String qName)
		{
			// The text comes from the enclosing parser's shared buffer and is trimmed at both
			// ends, so "  7 " is stored as "7".
			System.String b1 = java.lang.String.instancehelper_trim(superParser().charData().toString());
			if (java.lang.String.instancehelper_equalsIgnoreCase("year", localName))
			{
				buf.append(b1);
				return true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("halfOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("quarterOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("month", localName) || java.lang.String.instancehelper_equalsIgnoreCase("day", localName) || java.lang.String.instancehelper_equalsIgnoreCase("UTCTime", localName) || java.lang.String.instancehelper_equalsIgnoreCase("dayOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("weekOfYear", localName) || java.lang.String.instancehelper_equalsIgnoreCase("dayOfWeek", localName) || java.lang.String.instancehelper_equalsIgnoreCase("hours", localName) || java.lang.String.instancehelper_equalsIgnoreCase("minutes", localName) || java.lang.String.instancehelper_equalsIgnoreCase("seconds", localName) || java.lang.String.instancehelper_equalsIgnoreCase("fractionSeconds", localName))
			{
				buf.append(b1);
				return true;
			}
			
			return false;
		}
		
		[LineNumberTable(new byte[]{47, 117, 142, 162}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(System.String uri, System.String localName)
		{
			// While disabled, only the configured tag in the fixed schema namespace is claimed;
			// both the URI and the name are compared ignoring case.
			if (tag != null && java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase(localName, tag))
			{
				return true;
			}
			// Once enabled, every further opening element is accepted, so children of the
			// configured tag reach startElement here.
			return isEnabled();
		}
		
		[LineNumberTable(112), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(System.String uri, System.String localName)
		{
			// Closing tags are accepted only while enabled, which lasts until the configured tag
			// itself closes.
			return isEnabled();
		}
		
		[Throws(new System.String[]{ "org.xml.sax.SAXException" }), LineNumberTable(new byte[]{76, 136, 176, 142, 102, 107, 162, 146, 138, 236, 69}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void  startElement(System.String uri, System.String localName, System.String qName, org.xml.sax.Attributes attributes)
		{
			// Without a configured tag no element can be matched, so parsing stops with an
			// ILParseException.
			if (tag == null)
			{
				throw new ILParseException("Es ist nicht angegeben was fuer Tag geparst werden soll.");
			}
			if (java.lang.String.instancehelper_equalsIgnoreCase(tag, localName))
			{
				enable();
				// A new buffer for each occurrence keeps the values of separate elements apart.
				buf = new java.lang.StringBuffer();
			}
			else if (!parserChain.startElement(uri, localName, qName, attributes) && !canHandleTag(uri, localName))
			{
				// Reached only when the time parser declines the element and its name is not one
				// of the date parts.
				throw ILParseException.unknownTagException(localName);
			}
		}
		
		[Throws(new System.String[]{ "org.xml.sax.SAXException" }), LineNumberTable(new byte[]{108, 142, 102, 162, 144, 139, 204}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void  endElement(System.String uri, System.String localName, System.String qName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase(tag, localName))
			{
				// Ends collection for this occurrence; the super parser can then read the result
				// through gibDateTimeValue.
				disableAndNotify();
			}
			else if (!parserChain.endElement(uri, localName, qName) && !handleTag(uri, localName, qName))
			{
				// The time parser's endElement is tried before the date-part names, so elements it
				// accepts never reach handleTag.
				throw ILParseException.unkownClosingTagException(localName);
			}
		}
		
		[LineNumberTable(181), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.lang.StringBuffer charData()
		{
			// Delegates upward, so any request for character data made through this object reads
			// the enclosing parser's buffer.
			return superParser().charData();
		}
		
		public  override MetaElement  @object()
		{
			return currentElement;
		}
		
		[LineNumberTable(new byte[]{160, 87, 137, 127, 11, 122, 31, 0, 198}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  notifyObjectAvailable(SubParser b)
		{
			// Completion reports from any other sub-parser are ignored.
			if (timeParser == b)
			{
				// The fields are joined by colons; for 8, 5 and 30 this adds "8:5:30".
				buf.append("" + timeParser.getHours() + ":" + timeParser.getMinutes() + ":" + timeParser.getSeconds());
			}
		}
		
		[LineNumberTable(216), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual System.String parentElement()
		{
			return superParser().parentElement();
		}
		
		public virtual System.String getTag()
		{
			return tag;
		}
		
		[LineNumberTable(new byte[]{160, 209, 110}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  error(AbstractMessage b)
		{
			// Errors go straight to the enclosing parser; nothing is recorded here.
			superParser().error(b);
		}
}
}
