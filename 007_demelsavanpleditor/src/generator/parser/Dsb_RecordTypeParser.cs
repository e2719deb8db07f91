/*
 * Parses a "recordType" element in one of two modes, chosen by satzartFlag before the tag starts.
 * With the flag set, each recordType builds a new MetaSatzart; without it, the parser fills the
 * MetaDsbObjekt supplied through setCurrentDsb. The recordType attributes go to whichever target
 * is active. Other tags are offered to a chain of comment, field, group and record-identifier
 * sub-parsers, and annotation and encoding tags are handled locally. Fields, comments and group
 * contents reported through notifyObjectAvailable are appended either to the record type's field
 * list or to the Dsb component list, and object() returns the target of the current mode.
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
	internal class Dsb_RecordTypeParser : SubParser, SuperParser
	{
		private MetaSatzart currentSatzart;
		private MetaDsbObjekt currentDsb;
		private ParserChain parserChain;
		private Dsb_FieldTypeParser feldParser;
		private Dsb_Comment_Parser commentParser;
		private Dsb_GroupTypeParser groupParser;
		private Dsb_RecordIdentifiersParser identifiersParser;
		// Must be set before the recordType start tag, because startElement decides there whether
		// currentSatzart exists; notifyObjectAvailable and object() read the flag again later.
		private bool satzartFlag;
		[LineNumberTable(new byte[]
		{
			160, 216, 176, 141, 136, 176, 37, 203,
			209, 141, 136, 145, 241, 70, 237, 71,
			109, 227, 69, 119, 98, 161, 37, 235,
			69, 136, 109, 162, 237, 70, 109, 145,
			136, 113, 162, 241, 71, 109, 145, 145,
			194, 173, 109, 163, 37, 235, 73, 237,
			70
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		private void handleAttributes(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("recordType", localName))
			{
				string text = attributes.getValue("name");
				// In Dsb mode currentSatzart is null, so the name is neither required nor stored.
				if (currentSatzart != null)
				{
					if (text == null || java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text)) == 0)
					{
						throw new ILParseException("Fuer die Satzart ist kein Name definiert!");
					}
					currentSatzart.setName(java.lang.String.instancehelper_trim(text));
				}
				string text3 = attributes.getValue("id");
				// Unlike the group parser, there is no fallback to the name here: a missing or
				// blank id leaves the record type's id unset.
				if (currentSatzart != null && text3 != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text3)) > 0)
				{
					currentSatzart.setId(java.lang.String.instancehelper_trim(text3));
				}
				attributes.getValue("class");
				text = attributes.getValue("length");
				if (text != null)
				{
					int satzlaenge;
					try
					{
						// The value is trimmed before parsing, so " 80 " gives 80, while "12a"
						// throws an ILParseException.
						satzlaenge = Integer.parseInt(java.lang.String.instancehelper_trim(text));
					}
					catch (NumberFormatException)
					{
						throw new ILParseException("Wert des Attributes length ist keine Zahl!");
					}
					// In Dsb mode the length and prefix go to currentDsb, which must already have
					// been supplied through setCurrentDsb.
					if (currentSatzart != null)
					{
						currentSatzart.setSatzlaenge(satzlaenge);
					}
					else
					{
						currentDsb.setSatzlaenge(satzlaenge);
					}
				}
				text = attributes.getValue("name-prefix");
				// A blank prefix is ignored, so the target keeps its earlier prefix.
				if (text != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text)) > 0)
				{
					if (currentSatzart != null)
					{
						currentSatzart.setPraefix(java.lang.String.instancehelper_trim(text));
					}
					else
					{
						currentDsb.setPraefix(java.lang.String.instancehelper_trim(text));
					}
				}
				// This is set on currentSatzart only, so a non-blank name-headprefix in Dsb mode
				// is ignored.
				text = attributes.getValue("name-headprefix");
				if (currentSatzart != null && text != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text)) > 0)
				{
					currentSatzart.setKopfPraefix(java.lang.String.instancehelper_trim(text));
				}
			}
			else
			{
				// For encoding, a name attribute is required, but nothing from this tag is stored.
				if (java.lang.String.instancehelper_equalsIgnoreCase("encoding", localName))
				{
					string text5 = attributes.getValue("name");
					if (text5 == null)
					{
						throw new ILParseException("Fuer den Zeichensatz ist kein Name definiert!");
					}
					attributes.getValue("class");
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			161, 102, 109, 141, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool canHandleTag(string uri, string localName)
		{
			// Consulted only after the sub-parser chain has declined the tag.
			return java.lang.String.instancehelper_equalsIgnoreCase("annotation", localName) || java.lang.String.instancehelper_equalsIgnoreCase("encoding", localName);
		}

		[LineNumberTable(new byte[]
		{
			161, 81, 130, 150, 205, 237, 70, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool handleTag(string uri, string localName, string qName)
		{
			bool result = true;
			// Trims the shared character data but discards the result. The return value only tells
			// endElement that annotation and encoding closing tags are recognised.
			java.lang.String.instancehelper_trim(superParser().charData().toString());
			if (!java.lang.String.instancehelper_equalsIgnoreCase("annotation", localName) && !java.lang.String.instancehelper_equalsIgnoreCase("encoding", localName))
			{
				result = false;
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			51, 234, 45, 103, 103, 139, 103, 103,
			103, 103, 231, 77, 109, 145, 109, 145,
			109, 145, 109, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dsb_RecordTypeParser(SuperParser parent, Resolver nameResolver) : base(parent, nameResolver)
		{
			currentSatzart = null;
			currentDsb = null;
			parserChain = new ParserChain();
			feldParser = null;
			commentParser = null;
			groupParser = null;
			identifiersParser = null;
			satzartFlag = false;
			commentParser = new Dsb_Comment_Parser(this, nameResolver);
			parserChain.addParser(commentParser);
			feldParser = new Dsb_FieldTypeParser(this, nameResolver);
			parserChain.addParser(feldParser);
			groupParser = new Dsb_GroupTypeParser(this, nameResolver);
			parserChain.addParser(groupParser);
			identifiersParser = new Dsb_RecordIdentifiersParser(this, nameResolver);
			parserChain.addParser(identifiersParser);
		}

		[LineNumberTable(new byte[]
		{
			74, 109, 141, 162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// As in the group parser, an enabled instance accepts any opening tag, and a disabled
			// one accepts only recordType in the expected namespace.
			return java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase("recordType", localName) || isEnabled();
		}

		[LineNumberTable(139)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}

		[LineNumberTable(new byte[]
		{
			102, 141, 134, 136, 107, 113, 162, 167,
			107, 162, 141, 108, 172, 146, 138, 107,
			162, 236, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void startElement(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("recordType", localName))
			{
				enable();
				if (satzartFlag)
				{
					currentSatzart = new MetaSatzart();
					// The identifiers parser receives the new record type before any of its child
					// tags are parsed.
					identifiersParser.setCurrentSA(currentSatzart);
				}
				else
				{
					currentSatzart = null;
				}
				handleAttributes(uri, localName, qName, attributes);
			}
			else
			{
				if (java.lang.String.instancehelper_equalsIgnoreCase("groupType", localName))
				{
					// Field and comment parsers stay switched off while a groupType is open. Only
					// the group parser's notification switches them back on, so a group that never
					// reports leaves them off.
					feldParser.setCanEnabled(false);
					commentParser.setCanEnabled(false);
				}
				// Order of attempts: the chain first, then the locally handled annotation and
				// encoding tags, and only then an unknown-tag error.
				if (!parserChain.startElement(uri, localName, qName, attributes))
				{
					if (canHandleTag(uri, localName))
					{
						handleAttributes(uri, localName, qName, attributes);
					}
					else
					{
						Throwable ex = ILParseException.unknownTagException(localName);
						throw ex;
					}
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 86, 141, 102, 162, 144, 139, 204
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.xml.sax.SAXException"
		})]
		public override void endElement(string uri, string localName, string qName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("recordType", localName))
			{
				// The recordType end tag needs no post-processing; all content has already been
				// attached through notifications.
				disableAndNotify();
			}
			else if (!parserChain.endElement(uri, localName, qName) && !handleTag(uri, localName, qName))
			{
				// Closing tags use a separate exception factory from the one used for opening
				// tags.
				Throwable ex = ILParseException.unkownClosingTagException(localName);
				throw ex;
			}
		}

		public override MetaElement @object()
		{
			// Returns currentDsb in Dsb mode and currentSatzart otherwise, so the caller must read
			// it under the same flag value used during parsing.
			return (!satzartFlag) ? currentDsb : currentSatzart;
		}

		[LineNumberTable(new byte[]
		{
			160, 128, 137, 145, 136, 108, 165, 145,
			133, 140, 113, 135, 136, 130, 22, 235,
			69, 226, 69, 27, 235, 70, 108, 108,
			130, 137, 136, 123, 162, 191, 3
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void notifyObjectAvailable(SubParser sP)
		{
			if (sP == feldParser)
			{
				MetaDsbFeld metaDsbFeld = (MetaDsbFeld)feldParser.@object();
				if (satzartFlag)
				{
					currentSatzart.addToFelder(metaDsbFeld);
				}
				else
				{
					currentDsb.getComps().addToCompList(metaDsbFeld);
				}
			}
			else if (sP == groupParser)
			{
				MetaDsbComps metaDsbComps = (MetaDsbComps)groupParser.@object();
				// A null iterator is tolerated. A group's fields are flattened into the same list
				// as standalone fields, so the grouping itself is not kept.
				java.util.Iterator iterator = metaDsbComps.getCompList();
				if (satzartFlag)
				{
					while (iterator != null && iterator.hasNext())
					{
						currentSatzart.addToFelder((MetaDsbFeld)iterator.next());
					}
				}
				else
				{
					while (iterator != null && iterator.hasNext())
					{
						currentDsb.getComps().addToCompList((MetaDsbFeld)iterator.next());
					}
				}
				feldParser.setCanEnabled(true);
				commentParser.setCanEnabled(true);
			}
			else if (sP == commentParser)
			{
				// Comments are cast to MetaDsbFeld and stored in the same list as fields, so their
				// order relative to fields follows the order of the notifications.
				if (satzartFlag)
				{
					currentSatzart.addToFelder((MetaDsbFeld)commentParser.@object());
				}
				else
				{
					currentDsb.getComps().addToCompList((MetaDsbFeld)commentParser.@object());
				}
			}
		}

		[LineNumberTable(301)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			return superParser().charData();
		}

		[LineNumberTable(311)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		public virtual bool isSatzartFlag()
		{
			return satzartFlag;
		}

		public virtual void setSatzartFlag(bool flag)
		{
			satzartFlag = flag;
		}

		// Required before parsing in Dsb mode, since that mode writes length, prefix and
		// components into this object.
		public virtual void setCurrentDsb(MetaDsbObjekt dsb)
		{
			currentDsb = dsb;
		}

		[LineNumberTable(new byte[]
		{
			161, 139, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void error(AbstractMessage message)
		{
			superParser().error(message);
		}
	}
}
