/*
 * Builds a record header object from a recordHeaderType element in the way of a SAX handler. It
 * copies the name-prefix and length attributes onto the header and collects recordSelector names.
 * It stores the annotation text as the header's comment. Other child elements go to a chain of
 * field, group and comment parsers, and their results are appended to the header's component list
 * when they report back. setCurrentDsb must be called before parsing starts, because attribute
 * handling and child notifications write into that object.
 */
namespace de.melsavan.pleditor
{
namespace generator
{
namespace parser
{
	/*
	 * Die Klasse Dsb_RecordHeaderTypeParser ist fuer die Verwaltung der Element:
	 * 
	 * 	Attribute:
	 * 		name
	 * 		name-prefix
	 * 		class
	 * 		length
	 * 	
	 * 	Element:
	 * 		recordSelectors
	 * 		annotation
	 * 		groupType (Dsb_GroupTypeParser)
	 * 		fieldType (Dsb_FieldTypeParser)
	 * 		Dsb_Comment_Parser
	 * zustaendig
	 */ 
	internal class Dsb_RecordHeaderTypeParser : de.melsavan.pleditor.generator.parser.SubParser, de.melsavan.pleditor.generator.parser.SuperParser
	{
		/// <summary>
		/// Target of all parsing results; it stays null until setCurrentDsb is called.
		/// </summary>
		private de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt currentDsb;
		/// <summary>
		/// Created anew at each recordSelectors start tag, so recordSelector elements must sit
		/// inside recordSelectors for the add below to have a list.
		/// </summary>
		private java.util.Vector selectors;
		private de.melsavan.pleditor.generator.parser.ParserChain parserChain;
		private de.melsavan.pleditor.generator.parser.Dsb_FieldTypeParser feldParser;
		private de.melsavan.pleditor.generator.parser.Dsb_GroupTypeParser groupParser;
		private de.melsavan.pleditor.generator.parser.Dsb_Comment_Parser comParser;

		private void  handleAttributes(string namespaceUri, string localName, string qName, org.xml.sax.Attributes atts)
		{
			if (string.Equals("recordHeaderType", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				string nameValue = atts.getValue("name");
				string praefix_str = atts.getValue("name-prefix");
				// A missing or whitespace-only prefix leaves the header's prefix untouched.
				if (praefix_str != null && praefix_str.Trim().Length > 0)
				{
					currentDsb.setPraefix(praefix_str.Trim());
				}
				string classStr = atts.getValue("class");
				string length_str = atts.getValue("length");
				if (length_str != null)
				{
					int intval;
					try
					{
						// The value is trimmed first, so " 80 " yields 80, while "8x" raises an
						// ILParseException instead of the Java exception.
						intval = java.lang.Integer.parseInt(length_str.Trim());
					}
					catch (java.lang.NumberFormatException)
					{
						throw new de.melsavan.pleditor.generator.parser.ILParseException("Wert des Attributes length ist keine Zahl!");
					}
					currentDsb.setSatzlaenge(intval);
				}
			}
			else if (string.Equals("recordSelector", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				string sel_name = atts.getValue("name");
				// A selector without a name attribute aborts parsing; a present name is stored
				// trimmed.
				if (sel_name == null)
				{
					throw new de.melsavan.pleditor.generator.parser.ILParseException("Fuer das Satzartauswahlfeld ist kein Name definiert!");
				}
				selectors.add(sel_name.Trim());
			}
		}

		private bool handleTag(string namespaceUri, string localName, string qName)
		{
			bool ht = true;
			// Reads the parent's character buffer at closing time, so the text is whatever the
			// parent collected for this element.
			string cData = superParser().charData().toString().Trim();
			if (string.Equals("annotation", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				// An empty annotation keeps any earlier comment.
				if (cData != null && cData.Length > 0)
				{
					currentDsb.setKommentar(cData);
				}
			}
			else if (!string.Equals("recordSelectors", localName, System.StringComparison.OrdinalIgnoreCase) && !string.Equals("recordSelector", localName, System.StringComparison.OrdinalIgnoreCase))
				ht = false;
			return ht;
		}

		public Dsb_RecordHeaderTypeParser(de.melsavan.pleditor.generator.parser.SuperParser sPars, de.melsavan.pleditor.generator.parser.Resolver res) : base(sPars, res)
		{
			currentDsb = null;
			selectors = null;
			// The field, group and comment parsers are added to the chain in that order, and each
			// gets this object as its super parser.
			parserChain = new ParserChain();
			comParser = null;
			feldParser = new Dsb_FieldTypeParser(this, res);
			parserChain.addParser(feldParser);
			groupParser = new Dsb_GroupTypeParser(this, res);
			parserChain.addParser(groupParser);
			comParser = new Dsb_Comment_Parser(this, res);
			parserChain.addParser(comParser);
		}

		public override bool canHandleOpenTag(string namespaceUri, string localName)
		{
			// Within the namespace, the opening recordHeaderType is accepted even while disabled.
			// Every other tag is accepted only between enable() and disableAndNotify().
			if (string.Equals("http://www.destatis.de/schema/datml-ssp/1.0", namespaceUri, System.StringComparison.OrdinalIgnoreCase) && string.Equals("recordHeaderType", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return isEnabled();
		}

		public override bool canHandleClosedTag(string namespaceUri, string localName)
		{
			return isEnabled();
		}

		public override void  startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes atts)
		{
			if (string.Equals("recordHeaderType", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				enable();
			}
			else if (string.Equals("recordSelectors", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				selectors = new java.util.Vector();
			}
			else if (!string.Equals("recordSelector", localName, System.StringComparison.OrdinalIgnoreCase) && !string.Equals("annotation", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				// For a group, the field and comment parsers are barred from enabling.
				// notifyObjectAvailable lifts this once the group parser reports.
				if (string.Equals("groupType", localName, System.StringComparison.OrdinalIgnoreCase))
				{
					feldParser.setCanEnabled(false);
					comParser.setCanEnabled(false);
				}
				// If no chained parser takes the start tag, the tag is unknown here and parsing
				// stops.
				if (!parserChain.startElement(namespaceUri, localName, qName, atts))
				{
					throw de.melsavan.pleditor.generator.parser.ILParseException.unknownTagException(localName);
				}
			}
			// Runs for every start tag, but it only acts on recordHeaderType and recordSelector.
			handleAttributes(namespaceUri, localName, qName, atts);
		}

		public override void  endElement(string namespaceUri, string localName, string qName)
		{
			if (string.Equals("recordHeaderType", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				disableAndNotify();
			}
			else if (!parserChain.endElement(namespaceUri, localName, qName) && !handleTag(namespaceUri, localName, qName))
			{
				throw de.melsavan.pleditor.generator.parser.ILParseException.unkownClosingTagException(localName);
			}
		}
		
		public override de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return currentDsb;
		}

		public virtual void  notifyObjectAvailable(de.melsavan.pleditor.generator.parser.SubParser subP)
		{
			// Identifies the reporting child by reference, because each child instance is held in
			// its own field.
			if (subP == feldParser)
			{
				de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld mef = (de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld) feldParser.@object();
				currentDsb.getComps().addToCompList(mef);
			}
			else if (subP == groupParser)
			{
				de.melsavan.pleditor.generator.meta.generated.MetaDsbComps mdc_list = (de.melsavan.pleditor.generator.meta.generated.MetaDsbComps) groupParser.@object();
				java.util.Iterator it = mdc_list.getCompList();
				// Copies the group's components one by one into the header's own list, so the
				// group is flattened. A null iterator adds nothing.
				while (it != null && it.hasNext())
				{
					currentDsb.getComps().addToCompList((de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld) it.next());
				}
				feldParser.setCanEnabled(true);
				comParser.setCanEnabled(true);
			}
			else if (subP == comParser)
			{
				currentDsb.getComps().addToCompList((de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld) comParser.@object());
			}
		}

		/// <summary>
		/// Passes the buffer through from the parent, so chained parsers read the same character
		/// data this class reads.
		/// </summary>
		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}

		public virtual string parentElement()
		{
			return superParser().parentElement();
		}
		
		public virtual void  setCurrentDsb(de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsb)
		{
			currentDsb = dsb;
		}

		public virtual void  error(de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			superParser().error(message);
		}
	}
}
}
}
