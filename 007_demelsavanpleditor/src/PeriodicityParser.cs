/*
 * Joins the text of the time-unit children of a periodicity element into one string. The opening
 * periodicity tag enables the parser and starts a fresh buffer. Each closing years, months, days,
 * hours, minutes or seconds tag appends its trimmed character data, in document order and with no
 * separator. The closing periodicity tag disables the parser and notifies the parent. For example,
 * years 1 followed by months 2 gives "12" from gibPeriodicity. object() returns only what
 * setCurrentElement stored.
 */
namespace de.melsavan.pleditor
{
namespace generator
{
namespace parser
{
	/*
	 * Die Klasse PeriodicityParser ist fuer die Verwaltung der Elemente:
	 * <periodicity>
	 * 		<months>
	 * 
	 * 		<years>
	 * 
	 * 		<days>
	 * 
	 * 		<hours>
	 * 
	 * 		<minutes>
	 * 
	 * 		<seconds>
	 * </periodicity>
	 * 	    	    	
	 * zustaendig.
	 */ 
	internal class PeriodicityParser : de.melsavan.pleditor.generator.parser.SubParser
	{
		private de.melsavan.pleditor.generator.meta.MetaElement currentElement;
		/// <summary>
		/// Created at each opening periodicity tag, so gibPeriodicity needs such a tag to have been
		/// seen first.
		/// </summary>
		private java.lang.StringBuffer buf;

		private bool handleTag(string namespaceUri, string localName, string qName)
		{
			bool ht = true;
			// Trimmed text from the parent's buffer at closing time. An empty element appends
			// nothing.
			string cData = superParser().charData().toString().Trim();
			if (string.Equals("years", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				buf.append(cData);
			}
			else if (string.Equals("months", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				buf.append(cData);
			}
			else if (string.Equals("days", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				buf.append(cData);
			}
			else if (string.Equals("hours", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				buf.append(cData);
			}
			else if (string.Equals("minutes", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				buf.append(cData);
			}
			else if (string.Equals("seconds", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				buf.append(cData);
			}
			else
				ht = false;
			return ht;
		}

		public PeriodicityParser(de.melsavan.pleditor.generator.parser.SuperParser sPars, de.melsavan.pleditor.generator.parser.Resolver res) : base(sPars, res)
		{
			currentElement = null;
		}

		public override bool canHandleOpenTag(string namespaceUri, string localName)
		{
			if (string.Equals("http://www.destatis.de/schema/datml-ssp/1.0", namespaceUri, System.StringComparison.OrdinalIgnoreCase) && string.Equals("periodicity", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			// Apart from the opening tag, tags are claimed only while enabled.
			return isEnabled();
		}

		public override bool canHandleClosedTag(string namespaceUri, string localName)
		{
			return isEnabled();
		}
		
		public override void  startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes atts)
		{
			// Opening tags of the unit children need no action, because only their closing tags
			// carry the text.
			if (string.Equals("periodicity", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				enable();
				buf = new java.lang.StringBuffer();
			}
		}
		
		public override void  endElement(string namespaceUri, string localName, string qName)
		{
			if (string.Equals("periodicity", localName, System.StringComparison.OrdinalIgnoreCase))
			{
				disableAndNotify();
			}
			else if (!handleTag(namespaceUri, localName, qName))
			{
				throw de.melsavan.pleditor.generator.parser.ILParseException.unkownClosingTagException(localName);
			}
		}
		
		public override de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return currentElement;
		}

		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}
		
		public virtual void  setCurrentElement(de.melsavan.pleditor.generator.meta.MetaElement meta)
		{
			currentElement = meta;
		}

		public virtual string gibPeriodicity()
		{
			// Returns the plain concatenation, so values from different units cannot be told apart
			// in the result.
			return buf.toString();
		}
	}
}
}
}
