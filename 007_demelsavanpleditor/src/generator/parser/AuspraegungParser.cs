using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using org.xml.sax;

namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// Parses one classification element with its code, value, short and long text; nested elements
	/// become its children. The outermost element is handed to the super parser when it ends.
	/// </summary>
	internal class AuspraegungParser : SubParser
	{
		private java.util.Stack open = new java.util.Stack();
		private MetaCustomAuspraegung finished;

		public AuspraegungParser(SuperParser superParser, Resolver resolver)
			: base(superParser, resolver)
		{
		}

		private static bool isTag(string expected, string localName)
		{
			return java.lang.String.instancehelper_equalsIgnoreCase(expected, localName);
		}

		public override bool canHandleOpenTag(string uri, string localName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase(Tags.EDT_NAMESPACE, uri) && isTag(Tags.ELEMENT, localName))
			{
				return true;
			}
			return isEnabled();
		}

		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}

		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			if (isTag(Tags.ELEMENT, localName))
			{
				MetaCustomAuspraegung auspraegung = new MetaCustomAuspraegung();
				if (open.empty())
				{
					enable();
				}
				else
				{
					MetaCustomAuspraegung parent = (MetaCustomAuspraegung)open.peek();
					parent.addToAuspraegungen(auspraegung);
					auspraegung.setParent(parent);
				}
				open.push(auspraegung);
			}
			else if (!isTag(Tags.KODE, localName) && !isTag(Tags.WERT, localName) && !isTag(Tags.CLASSIFICATION_TEXT_SHORT, localName) && !isTag(Tags.CLASSIFICATION_TEXT, localName))
			{
				throw ILParseException.unknownTagException(localName);
			}
		}

		public override void endElement(string uri, string localName, string qName)
		{
			string text = java.lang.String.instancehelper_trim(superParser().charData().toString());
			if (isTag(Tags.ELEMENT, localName))
			{
				MetaCustomAuspraegung auspraegung = (MetaCustomAuspraegung)open.pop();
				if (open.empty())
				{
					finished = auspraegung;
					disableAndNotify();
				}
				return;
			}
			MetaCustomAuspraegung current = (MetaCustomAuspraegung)open.peek();
			if (isTag(Tags.KODE, localName))
			{
				current.setKode(text);
				// The code is also the element's subject key, by which the compares, the code
				// hints and the plain classification code look it up.
				current.setFachschluessel(text);
				// The code as a program that assigns it to myVal, as the classification factories run it.
				string literal = java.lang.String.instancehelper_replace(java.lang.String.instancehelper_replace(text, "\\", "\\\\"), "'", "\\'");
				current.setKodeSpezifikation(Helper.metaStructureFor("myVal := '" + literal + "'"));
			}
			else if (isTag(Tags.WERT, localName))
			{
				current.setName(text);
			}
			else if (isTag(Tags.CLASSIFICATION_TEXT_SHORT, localName))
			{
				current.setKurztext(text);
			}
			else if (isTag(Tags.CLASSIFICATION_TEXT, localName))
			{
				current.setLangtext(text);
			}
			else
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override MetaElement @object()
		{
			return finished;
		}
	}
}
