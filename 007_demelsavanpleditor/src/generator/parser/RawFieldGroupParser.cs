/*
 * Builds a MetaCustomRawFieldGroup from a rawFieldGroup element in a SAX stream, taking name, id,
 * type, dimensions and source from its attributes. The super parser feeds SAX events to this
 * parser. Once the group's start tag is handled, nested elements go to a ParserChain that holds a
 * RawFieldParser and a nested RawFieldGroupParser, so groups can be read recursively. The two
 * child parsers take turns: while one builds an object the other is disallowed, and its finished
 * object is added to the group before the other is allowed again. Character data, the parent
 * element and errors are all passed up to the super parser.
 */
using System;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.parser
{
	class RawFieldGroupParser : SubParser, SuperParser
	{
		private MetaCustomRawFieldGroup fieldGroup;
		
		private ParserChain parserChain;
		
		private RawFieldParser feldParser;
		private RawFieldGroupParser groupParser;
		
		public RawFieldGroupParser(SuperParser bSuperParser, Resolver bResolver) : base(bSuperParser, bResolver)
		{
			fieldGroup = null;
			parserChain = new ParserChain();
			feldParser = null;
			groupParser = null;

			// The field parser starts disallowed so it cannot claim tags before this group's own
			// start tag; startElement allows it.
			feldParser = new RawFieldParser(this, bResolver);
			feldParser.disallow();
			parserChain.addParser(feldParser);
		}

		private void handleAttributes(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (string.Equals("rawFieldGroup", localName, StringComparison.OrdinalIgnoreCase))
			{
				string strName = attributes.getValue("name");
				if (strName != null)
				{
					fieldGroup.setName(strName.Trim());
				}
				else
				{
					throw new ILParseException("Fuer das RawField ist kein Name definiert!");
				}

				string strId = attributes.getValue("id");
				// An id attribute is used only when it is non-blank and the resolver uses IDs as
				// references; otherwise the untrimmed name is used, so name=" A " with no id gives
				// name "A" and id " A ".
				if (strId != null && strId.Trim().Length > 0 && resolver().isUseIDasRef())
				{
					fieldGroup.setId(strId.Trim());
				}
				else
				{
					fieldGroup.setId(strName);
				}

				string strTyp = attributes.getValue("type");
				if (strTyp != null)
				{
					fieldGroup.setTyp(strTyp.Trim());
				}
				else
				{
					throw new ILParseException("Fuer das RawFieldGroup ist kein Typ definiert!");
				}

				string strDimensions = attributes.getValue("dimensions");
				if (strDimensions != null && strDimensions.Length > 0)
				{
					// The untrimmed dimension string is kept as it is, and a parsed form of the
					// trimmed string is stored alongside it.
					fieldGroup.setDimension(strDimensions);
					fieldGroup.setDimensions(Helper.parseDimensionSpec(strDimensions.Trim()));
				}

				string strSource = attributes.getValue("source");
				if (strSource != null)
				{
					fieldGroup.setDSBName(strSource.Trim());
				}
			}

			// A raw parent is set only when the super parser is itself a SubParser with a current
			// object, as happens for a nested group.
			if (superParser() != null)
			{
				if (superParser() is SubParser)
				{
					if(((SubParser)superParser()).@object() != null)
					{
						fieldGroup.setRawParent(((SubParser)superParser()).@object());
					}
				}
			}
		}
		
		private bool handleTag(string uri, string localName, string qName)
		{

			int retVal = 0;
			var charData = superParser().charData().toString().Trim();

			return retVal == 1;
		}

		public override bool canHandleOpenTag(string uri, string localName)
		{
			// A rawFieldGroup tag in this namespace is claimed even while disabled, because it is
			// what opens the group; any other tag is claimed only while a group is open.
			if(string.Equals("http://www.almetix.de/pl-editor", uri, StringComparison.OrdinalIgnoreCase) && string.Equals("rawFieldGroup", localName, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			return isEnabled();
		}
		
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}

		public override void startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			// Only the first rawFieldGroup opens this group; one seen while enabled goes to the
			// chain, where the nested group parser takes it.
			if (string.Equals("rawFieldGroup", localName, StringComparison.OrdinalIgnoreCase) && !isEnabled())
			{
				enable();
				fieldGroup = new MetaCustomRawFieldGroup();

				handleAttributes(uri, localName, qName, attributes);

				notifyObjectStarted();

				// The nested group parser is created on the first open and reused for later
				// groups.
				if (groupParser == null)
				{
					groupParser = new RawFieldGroupParser(this, resolver());
					groupParser.allow();
					parserChain.addParser(groupParser);
				}

				feldParser.allow();
			}
			else
			{
				if (!parserChain.startElement(uri, localName, qName, attributes))
				{
					throw ILParseException.unknownTagException(localName);
				}
			}
		}

		public override void endElement(string uri, string localName, string qName)
		{
			if (string.Equals("rawFieldGroup", localName, StringComparison.OrdinalIgnoreCase))
			{
				// A closing rawFieldGroup ends this group only when no nested group is open;
				// otherwise the chain closes the nested one first.
				if (groupParser == null || !groupParser.isEnabled())
				{
					disableAndNotify();
					return;
				}
			}

			if (!parserChain.endElement(uri, localName, qName))
			{
				if(!handleTag(uri, localName, qName))
				{
					throw ILParseException.unkownClosingTagException(localName);
				}
			}
		}

		public override MetaElement @object()
		{
			return fieldGroup;
		}

		public override void notifyObjectStarted(SubParser subparser)
		{
			// While one child parser is building an object, the other is kept from claiming tags.
			if (subparser == feldParser)
			{
				groupParser.disallow();
			}
			else if (subparser == groupParser)
			{
				feldParser.disallow();
			}
		}

		public virtual void notifyObjectAvailable(SubParser subparser)
		{
			// The finished child object is cast to MetaRawField and added to the group, and the
			// other child parser is allowed again.
			if (subparser == feldParser)
			{
				fieldGroup.addToListOfRawField((MetaRawField) subparser.@object());
				groupParser.allow();
			}
			else if (subparser == groupParser)
			{
				fieldGroup.addToListOfRawField((MetaRawField) subparser.@object());
				feldParser.allow();
			}
		}

		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}

		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		private void setDsbOfSubParsers(MetaDsbObjekt dsbObject)
		{

		}

		private bool canHandleTag(string uri, string localName)
		{
			if (string.Equals("http://www.almetix.de/pl-editor", uri, StringComparison.OrdinalIgnoreCase) && string.Equals("rawFieldGroup", localName, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			return false;
		}

		public virtual void error(de.melsavan.pleditor.generator.common.AbstractMessage bSageMichWas)
		{
			superParser().error(bSageMichWas);
		}
	}
}
