/*
 * Routes SAX start and end events to an ordered list of sub-parsers. Parsers are kept in a Vector
 * in the order that addParser was called. Each event visits every parser in that order and does
 * not stop at the first match, so two parsers can both act on one tag.
 */
using System;
using Debug = System.Diagnostics.Debug;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser
{
	[Modifiers(Modifiers.Super, true)]
	internal class ParserChain:java.lang.Object
	{
		/// <summary>
		/// Appends to the end of the list. The same parser can be added twice, and it then receives
		/// each matching event twice.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 186, 103, 103, 130, 109, 148 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  addParser(SubParser p_sub)
		{
			subParser.add(p_sub);
		}
		
		/// <summary>
		/// A parser gets the event only when isAllowed() and canHandleOpenTag both hold, checked in
		/// that order. The result is true when at least one parser took the tag, and false for an
		/// empty chain or when no parser matches.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 183, 161, 103, 130, 168, 103, 146, 162, 226, 58, 
				232, 82 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public virtual bool startElement(System.String uri, System.String localname, System.String qname, org.xml.sax.Attributes attributes)
		{
			bool result = false;
			
			for (java.util.Iterator i = parsers(); i.hasNext(); )
			{
				SubParser subparser = (SubParser)i.next();
				if (subparser.isAllowed() && subparser.canHandleOpenTag(uri, localname))
				{
					subparser.startElement(uri, localname, qname, attributes);
					result = true;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Works like startElement, but uses canHandleClosedTag to pick the parsers.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 184, 24, 103, 130, 168, 103, 146, 170, 226, 58, 
				232, 82 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public virtual bool endElement(System.String uri, System.String localname, System.String qname)
		{
			bool result = false;
			
			for (java.util.Iterator i = parsers(); i.hasNext(); )
			{
				SubParser subparser = (SubParser)i.next();
				if (subparser.isAllowed() && subparser.canHandleClosedTag(uri, localname))
				{
					subparser.endElement(uri, localname, qname);
					result = true;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns an iterator over the live list, not a copy, so adding a parser during an event
		/// loop breaks that loop's iterator.
		/// </summary>
		[LineNumberTable(105)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator parsers()
		{
			return this.subParser.iterator();
		}
		
		private java.util.Vector subParser;
		
		[LineNumberTable(new byte[] { 159, 181, 232, 54, 235, 76 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParserChain()
		{
			{
				this.subParser = new java.util.Vector();
			}
		}
	}
}
