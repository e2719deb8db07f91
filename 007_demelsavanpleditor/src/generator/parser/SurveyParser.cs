/*
 * Parses a survey element and its children, arriving as SAX callbacks, into the current meta
 * element. It is a sub-parser of its owner and also the super-parser of three child parsers, for
 * reference period, periodicity and legal basis. The owner sets the target through
 * setCurrentElement, which passes it on to all three children. Tags other than survey go first to
 * the parser chain and then to this parser's own tag set, and text comes from the owner's shared
 * character buffer. Children report finished results through notifyObjectAvailable, which copies
 * them onto the target according to its concrete type.
 */
using System;
using org.xml.sax;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
namespace de.melsavan.pleditor.generator.parser
{
	internal class SurveyParser:SubParser, SuperParser
	{
		/// <summary>
		/// Target that survey data is written into; set through setCurrentElement and returned by
		/// object().
		/// </summary>
		private MetaElement currentElement;
		private ParserChain parserChain;
		private ReferencePeriodParser referencePeriodParser;
		private PeriodicityParser periodicityParser;
		private LegalBasisParser legalBasisParser;
		/// <summary>
		/// Cleared when survey closes so that a further survey opening tag is declined;
		/// setCurrentElement sets it again.
		/// </summary>
		private bool canEnabled;
		public SurveyParser(SuperParser b, Resolver c):base(b, c)
		{
			currentElement = null;
			parserChain = new ParserChain();
			referencePeriodParser = null;
			periodicityParser = null;
			legalBasisParser = null;
			canEnabled = true;
			// Each child gets this parser as its super-parser, so its notifications come back to
			// notifyObjectAvailable and its text is read through charData here.
			referencePeriodParser = new ReferencePeriodParser(this, c);
			parserChain.addParser(referencePeriodParser);
			periodicityParser = new PeriodicityParser(this, c);
			parserChain.addParser(periodicityParser);
			legalBasisParser = new LegalBasisParser(this, c);
			parserChain.addParser(legalBasisParser);
		}
		public virtual void  setCurrentElement(MetaElement b)
		{
			currentElement = b;
			// All three children receive the same target, so their results land on one element.
			legalBasisParser.setCurrentElement(currentElement);
			periodicityParser.setCurrentElement(currentElement);
			referencePeriodParser.setCurrentElement(currentElement);
			canEnabled = true;
		}
		
		private bool canHandleTag(System.String uri, System.String localName)
		{
			// Names are compared in lower case, so SurveyId and surveyid both match; uri plays no
			// part.
			if (localName.ToLower().Equals("survey") || localName.ToLower().Equals("surveyid") || localName.ToLower().Equals("surveyname") || localName.ToLower().Equals("surveyversion") || localName.ToLower().Equals("surveydescription") || localName.ToLower().Equals("referencearea") || localName.ToLower().Equals("referencesubject"))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		private void  handleAttributes(System.String uri, System.String localName, System.String qName, Attributes atts)
		{
			if (localName.ToLower().Equals("survey"))
			{
				System.String id = atts.getValue("id");
				if (id != null)
				{
					// The id is stored only on the two custom types; any other target leaves it
					// unused.
					if (currentElement is MetaCustomPlausibilisierung)
					{
						((MetaCustomPlausibilisierung) currentElement).setIdentifikation(id);
					}
					else if (currentElement is MetaCustomPLMaterial)
					{
						((MetaCustomPLMaterial) currentElement).setIdentifikation(id);
					}
				}
			}
			else if (localName.ToLower().Equals("surveyid"))
			{
				atts.getValue("id");
			}
			else if (localName.ToLower().Equals("surveyname"))
			{
				atts.getValue("id");
			}
			else if (localName.ToLower().Equals("surveyversion"))
			{
				atts.getValue("id");
			}
			else if (localName.ToLower().Equals("surveydescription"))
			{
				atts.getValue("id");
			}
			else if (localName.ToLower().Equals("referencearea"))
			{
				atts.getValue("id");
			}
			else if (localName.ToLower().Equals("referencesubject"))
			{
				atts.getValue("id");
			}
		}
		
		private bool handleTag(System.String uri, System.String localName, System.String qName)
		{
			bool b = true;
			// Text collected by the owner for the element being closed, trimmed, so "  123 "
			// becomes "123".
			System.String tmp = superParser().charData().ToString().Trim();
			MetaPLMaterial currentPLMaterial = null;
			MetaCustomPlausibilisierung currentPlausibilisierung = null;
			if (currentElement != null && currentElement is MetaPLMaterial)
			{
				currentPLMaterial = (MetaPLMaterial) currentElement;
			}
			else if (currentElement != null && currentElement is MetaCustomPlausibilisierung)
			{
				currentPlausibilisierung = (MetaCustomPlausibilisierung) currentElement;
			}
			// surveyid sets EVASNr on either target type, while surveyname reaches only
			// MetaPLMaterial targets. The other known tags are accepted with no effect, and an
			// unknown tag returns false so that endElement throws.
			if (localName.ToLower().Equals("surveyid"))
			{
				if (currentPLMaterial != null)
				{
					currentPLMaterial.setEVASNr(tmp);
				}
				if (currentPlausibilisierung != null)
				{
					currentPlausibilisierung.setEVASNr(tmp);
				}
			}
			else if (localName.ToLower().Equals("surveyname"))
			{
				if (currentPLMaterial != null)
				{
					currentPLMaterial.setExternerName(tmp);
				}
			}
			else if (localName.ToLower().Equals("surveyversion"))
			{
			}
			else if (localName.ToLower().Equals("surveydescription"))
			{
			}
			else if (localName.ToLower().Equals("referencearea"))
			{
			}
			else if (localName.ToLower().Equals("referencesubject"))
			{
			}
			else
			{
				b = false;
			}
			
			return b;
		}
		
		public override bool canHandleOpenTag(System.String uri, System.String tag)
		{
			// An opening survey in the schema namespace is claimed only while canEnabled holds;
			// any other tag is claimed only while this parser is already enabled.
			if (uri.ToLower().Equals("http://www.destatis.de/schema/datml-ssp/1.0") && tag.ToLower().Equals("survey"))
			{
				return canEnabled;
			}
			
			return (isEnabled());
		}
		
		public override bool canHandleClosedTag(System.String uri, System.String tag)
		{
			return isEnabled();
		}
		
		public override void  startElement(System.String uri, System.String localName, System.String qName, Attributes atts)
		{
			// survey enables this parser. Any other tag must be claimed by a child or be one of
			// this parser's own tags, or parsing stops with an exception.
			if (localName.ToLower().Equals("survey"))
			{
				enable();
			}
			else if (!parserChain.startElement(uri, localName, qName, atts) && !canHandleTag(uri, localName))
			{
				throw ILParseException.unknownTagException(localName);
			}
			// This also runs for survey after enable, so its id attribute reaches the target.
			if (canHandleTag(uri, localName))
			{
				handleAttributes(uri, localName, qName, atts);
			}
		}
		
		public override void  endElement(System.String uri, System.String localName, System.String qName)
		{
			if (localName.ToLower().Equals("survey"))
			{
				// canEnabled is cleared before disabling, so the same survey tag cannot reopen
				// this parser until a new target is set.
				canEnabled = false;
				disableAndNotify();
			}
			else if (parserChain.endElement(uri, localName, qName))
			{
				// kümmert sich schon um das Ding
			}
			else if (!handleTag(uri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}
		
		/// <summary>
		/// Delegates to the owner, so children calling charData here read the owner's buffer.
		/// </summary>
		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}
		
		public override MetaElement @object()
		{
			return currentElement;
		}
		
		public virtual void  notifyObjectAvailable(SubParser b)
		{
			// The reporting child is identified by reference. Only the reference period and
			// periodicity results are copied onto the target.
			if (referencePeriodParser == b)
			{
				if (currentElement is MetaCustomPlausibilisierung)
				{
					((MetaCustomPlausibilisierung) currentElement).setBerichtszeitraum(referencePeriodParser.gibReferencePeriod());
				}
				else if (currentElement is MetaCustomPLMaterial)
				{
					((MetaCustomPLMaterial) currentElement).setBZR(referencePeriodParser.gibReferencePeriod());
				}
			}
			else if (periodicityParser == b)
			{
				if (currentElement is MetaCustomPlausibilisierung)
				{
					((MetaCustomPlausibilisierung) currentElement).setPeriodizitaet(periodicityParser.gibPeriodicity());
				}
				else if (currentElement is MetaCustomPLMaterial)
				{
					((MetaCustomPLMaterial) currentElement).setPeriodizitaet(periodicityParser.gibPeriodicity());
				}
			}
		}
		
		public virtual System.String parentElement()
		{
			return superParser().parentElement();
		}
		
		public virtual void  error(AbstractMessage b)
		{
			superParser().error(b);
		}
	}
}
