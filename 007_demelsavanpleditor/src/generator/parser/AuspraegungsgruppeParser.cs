/*
 * Builds one MetaAuspraegungsgruppe from a SAX "classification" element. The opening tag enables
 * the parser, creates a fresh group with an empty component container, and hands it to the
 * properties and object-context sub-parsers. Every other tag inside is delegated to the sub-parser
 * chain, and a tag nobody claims raises an unknown-tag error. Each Auspraegung finished by the
 * child parser comes back through notifyObjectAvailable and is appended to the group. On the
 * closing tag the group is pushed into all collected children, and then the parser disables itself
 * and notifies its parent, which reads the result through object().
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using org.xml.sax;
namespace de.melsavan.pleditor.generator.parser
{
	[Implements(new string[]
	{
		"de.melsavan.pleditor.generator.parser.SuperParser"
	})]
	internal class AuspraegungsgruppeParser : SubParser, SuperParser
	{
		// Replaced at every classification start tag and returned by object(), so it stays
		// readable after the end tag until the next group begins; it is null before the first
		// group.
		private MetaAuspraegungsgruppe currentAg;
		private ParserChain parserChain;
		private PropertiesParser propertiesParser;
		private ObjectContextParser objectContextParser;
		private AuspraegungParser auspraegungParser;
		[LineNumberTable(new byte[]
		{
			48, 234, 46, 135, 139, 103, 231, 79,
			109, 145, 109, 145, 109, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AuspraegungsgruppeParser(SuperParser parent, Resolver nameResolver) : base(parent, nameResolver)
		{
			currentAg = null;
			parserChain = new ParserChain();
			propertiesParser = null;
			objectContextParser = null;
			// The properties and object-context parsers later receive currentAg directly in
			// startElement, while the Auspraegung parser delivers its results through
			// notifyObjectAvailable.
			propertiesParser = new PropertiesParser(this, nameResolver);
			parserChain.addParser(propertiesParser);
			objectContextParser = new ObjectContextParser(this, nameResolver);
			parserChain.addParser(objectContextParser);
			auspraegungParser = new AuspraegungParser(this, nameResolver);
			parserChain.addParser(auspraegungParser);
		}

		[LineNumberTable(new byte[]
		{
			160, 138, 176, 109, 163, 37, 171, 177,
			109, 158, 113, 162, 204, 109, 149, 206
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		private void handleAttributes(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("classification", localName))
			{
				// The name is mandatory: a missing attribute throws, but an empty or blank value
				// is accepted.
				string text = attributes.getValue("name");
				if (text == null)
				{
					throw new ILParseException("Fuer die Auspraegungsgruppe ist kein Name definiert!");
				}
				currentAg.setName(java.lang.String.instancehelper_trim(text));
				string text3 = attributes.getValue("id");
				// The id attribute is used only when it is non-blank and the resolver has
				// isUseIDasRef switched on. Otherwise the untrimmed name becomes the id, so name="
				// Farbe " gives the name "Farbe" but the id " Farbe ".
				if (text3 != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text3)) > 0 && resolver().isUseIDasRef())
				{
					currentAg.setId(java.lang.String.instancehelper_trim(text3));
				}
				else
				{
					currentAg.setId(text);
				}
				string text4 = attributes.getValue("state");
				// Only the exact trimmed value "approved" sets status 1, and the comparison is
				// case-sensitive, unlike the tag-name checks. Any other value leaves the status
				// untouched.
				if (text4 != null && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_trim(text4), "approved"))
				{
					currentAg.setFreigabeStatus(1);
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 194, 130, 108, 108, 147, 236, 58,
			232, 73
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setGroupInChildren(java.util.Iterator children)
		{
			// Sets currentAg as the group of every element, then recurses into that element's own
			// Auspraegungen whenever the group's component list is non-empty.
			while (children.hasNext())
			{
				MetaCustomAuspraegung metaCustomAuspraegung = (MetaCustomAuspraegung)children.next();
				metaCustomAuspraegung.setGroup(currentAg);
				if (metaCustomAuspraegung.getGroup().getAuspraegungsComps().sizeOfAuspraegungen() > 0)
				{
					setGroupInChildren(metaCustomAuspraegung.getAuspraegungen());
				}
			}
		}

		private bool handleTag(string uri, string localName, string qName)
		{
			return false;
		}

		[LineNumberTable(new byte[]
		{
			68, 109, 141, 162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// Because && binds before ||, an enabled parser accepts any opening tag, while a
			// disabled one accepts only a classification tag in the expected namespace.
			return java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri) && java.lang.String.instancehelper_equalsIgnoreCase("classification", localName) || isEnabled();
		}

		[LineNumberTable(133)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			// Closing tags are accepted only between the classification start and end tags.
			return isEnabled();
		}

		[LineNumberTable(new byte[]
		{
			96, 141, 102, 107, 112, 113, 113, 162,
			146, 204, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void startElement(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("classification", localName))
			{
				enable();
				currentAg = new MetaAuspraegungsgruppe();
				currentAg.setAuspraegungsComps(new MetaAuspraegungsgruppeComps());
				propertiesParser.setCurrentElement(currentAg);
				objectContextParser.setCurrentElement(currentAg);
			}
			else if (!parserChain.startElement(uri, localName, qName, attributes))
			{
				Throwable ex = ILParseException.unknownTagException(localName);
				throw ex;
			}
			// Runs for every start tag but acts only on classification, after currentAg has been
			// created, so it never sees a null group.
			handleAttributes(uri, localName, qName, attributes);
		}

		[LineNumberTable(new byte[]
		{
			124, 141, 118, 102, 162, 144, 139, 204
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void endElement(string uri, string localName, string qName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("classification", localName))
			{
				// Linking the children happens before disableAndNotify, so the parent already
				// receives a fully connected group.
				setGroupInChildren(currentAg.getAuspraegungsComps().getAuspraegungen());
				disableAndNotify();
			}
			else if (!parserChain.endElement(uri, localName, qName) && !handleTag(uri, localName, qName))
			{
				// handleTag always answers false, so any closing tag the chain does not claim ends
				// the parse with an exception.
				Throwable ex = ILParseException.unknownTagException(localName);
				throw ex;
			}
		}

		public override MetaElement @object()
		{
			return currentAg;
		}

		[LineNumberTable(new byte[]
		{
			160, 95, 137, 113, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void notifyObjectAvailable(SubParser sP)
		{
			// Notifications from the properties and object-context parsers are ignored here.
			if (sP == auspraegungParser)
			{
				MetaAuspraegung metaAuspraegung = (MetaAuspraegung)auspraegungParser.@object();
				currentAg.getAuspraegungsComps().addToAuspraegungen(metaAuspraegung);
			}
		}

		[LineNumberTable(223)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			// Character data, parent-element lookup and error reporting are all forwarded upward,
			// so the sub-parsers share the parent's buffer and error channel.
			return superParser().charData();
		}

		[LineNumberTable(233)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		[LineNumberTable(new byte[]
		{
			160, 210, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void error(AbstractMessage message)
		{
			superParser().error(message);
		}
	}
}
