/*
 * Handles the address element of the SSP namespace as one member of a chain of sub-parsers. It
 * claims an opening tag when both the namespace URI and the local name match case-insensitively,
 * and otherwise answers from the enabled state inherited from SubParser. Opening an address tag
 * calls enable() and closing one calls disableAndNotify(); while isEnabled() is true, every open
 * and close tag routed here is accepted. The element for an address is held in currentElement,
 * which starts null, is filled only through setCurrentElement and is returned by object().
 */
using System;
using de.melsavan.pleditor.generator.meta;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser
{
	[Modifiers(Modifiers.Super, true)]
	internal class AddressParser:SubParser
	{
		/// <summary>
		/// Passes both collaborators to SubParser and starts with no element, so object() returns
		/// null until setCurrentElement is called.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 179, 199, 106, 130, 166, 107, 101, 154, 152, 109, 
				12, 172 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AddressParser(SuperParser superparser, Resolver resolver)
			: base(superparser, resolver)
		{
			{
				
				currentElement = null;
			}
		}
		
		/// <summary>
		/// Claims a tag in two cases: an address tag in the SSP namespace, compared
		/// case-insensitively on both parts so that ADDRESS also matches, or any tag at all while
		/// isEnabled() is true, which lets the children of an address reach startElement through
		/// the chain.
		/// </summary>
		[LineNumberTable(new byte[] { 16, 162, 162, 107, 141 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(System.String uri, System.String localname)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.SSP_NAMESPACE, uri) && java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.ADDRESS, localname))
			{
				return true;
			}
			else
			{
				return isEnabled();
			}
		}
		
		/// <summary>
		/// Ignores the URI and the name and answers only from isEnabled(), unlike canHandleOpenTag,
		/// which also matches the address tag itself.
		/// </summary>
		[LineNumberTable(81)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(System.String uri, System.String localname)
		{
			return isEnabled();
		}
		
		/// <summary>
		/// Only the address tag, matched on its local name alone, calls enable(); nested tags that
		/// arrive here while enabled go straight on to handleAttributes.
		/// </summary>
		[LineNumberTable(new byte[] { 44, 107, 101, 166, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void  startElement(System.String uri, System.String localname, System.String qname, org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.ADDRESS, localname))
			{
				enable();
			}
			handleAttributes(uri, localname, qname, attributes);
		}
		
		/// <summary>
		/// Only the closing address tag calls disableAndNotify(); any other closing tag routed here
		/// is taken without effect.
		/// </summary>
		[LineNumberTable(new byte[] { 61, 139, 104, 101, 175 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void  endElement(System.String uri, System.String localname, System.String qname)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.ADDRESS, localname))
			{
				disableAndNotify();
			}
		}
		
		/// <summary>
		/// Returns the element last passed to setCurrentElement, or null if none has been set.
		/// </summary>
		public override MetaElement @object()
		{
			return currentElement;
		}
		
		[LineNumberTable(new byte[] { 159, 180, 70, 130, 173, 98, 110, 110, 110, 110, 110, 
				110, 158 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private bool handleTag(System.String uri, System.String localname, System.String qname)
		{
			bool result = false;
			if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.STREET, localname))
			{
				result = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.STREET_NUMBER, localname))
			{
				result = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.PO_BOX, localname))
			{
				result = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.POST_CODE, localname))
			{
				result = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.CITY, localname))
			{
				result = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.DISTRICT, localname))
			{
				result = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.REGION, localname))
			{
				result = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase(SSPTags.ANNOTATION, localname))
			{
				result = true;
			}
			return result;
		}
		
		private MetaElement currentElement;
		
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void  handleAttributes(System.String uri, System.String localname, System.String qname, org.xml.sax.Attributes attributes)
		{
		}
		
		/// <summary>
		/// Returns whatever buffer superParser().charData() gives; this parser keeps no character
		/// buffer of its own.
		/// </summary>
		[LineNumberTable(205)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}
		
		public virtual void  setCurrentElement(MetaElement obj)
		{
			currentElement = obj;
		}
	}
}
