/*
 * Builds one MetaCustomThemenbereich (topic) from a SAX "topic" element. The opening topic tag
 * enables the parser, creates the topic and points the properties and object-context subparsers at
 * it. Every nested tag must be taken by parserChain, whose subparsers are built once in the
 * constructor and reused for every topic. When a subparser finishes an element,
 * notifyObjectAvailable adds it to the topic, links it back and attaches message context to its
 * program. Closing the topic disables the parser and notifies the enclosing parser; character
 * data, parent element and errors are delegated upward.
 */
using System;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.common;

namespace de.melsavan.pleditor.generator.parser
{
	internal class ThemenbereichParser : SubParser, SuperParser
	{
		/// <summary>
		/// Topic being built; null before the first topic tag and replaced at each new one.
		/// </summary>
		private MetaCustomThemenbereich currentTb;
		private ParserChain parserChain;
		private FeldParser feldParser;
		private PruefungParser pruefungParser;
		private VariablenParser variablenParser;
		private InitwerteParser initwerteParser;
		private AblaufParser ablaufParser;
		private FunctionParser functionParser;
		private PropertiesParser propertiesParser;
		private ObjectContextParser objectContextParser;
		private MaterialLinkParser materialLinkParser;

		public ThemenbereichParser(SuperParser b, Resolver c) : 
			base(b, c)
		{
			currentTb = null;
			parserChain = new ParserChain();
			// Every subparser receives this parser as its super parser, so its finished objects
			// come back through notifyObjectAvailable.
			propertiesParser = new PropertiesParser(this, c);
			parserChain.addParser(propertiesParser);
			objectContextParser = new ObjectContextParser(this, c);
			parserChain.addParser(objectContextParser);
			feldParser = new FeldParser(this, c);
			parserChain.addParser(feldParser);
			pruefungParser = new PruefungParser(this, c);
			parserChain.addParser(pruefungParser);
			variablenParser = new VariablenParser(this, c);
			parserChain.addParser(variablenParser);
			initwerteParser = new InitwerteParser(this, c);
			parserChain.addParser(initwerteParser);
			ablaufParser = new AblaufParser(this, c);
			parserChain.addParser(ablaufParser);
			functionParser = new FunctionParser(this, c);
			parserChain.addParser(functionParser);
			materialLinkParser = new MaterialLinkParser(this, c);
			parserChain.addParser(materialLinkParser);
		}

		private void  setContextInfos(MetaProgram b, MessageContextInterface c)
		{
			// Elements without a program are skipped.
			if (b != null)
			{
				b.setContextInfos(c);
			}
		}

		private void  handleAttributes(string uri, string localName, string qName, Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("topic", localName))
			{
				// A missing name aborts with ILParseException; the name is stored trimmed.
				System.String l = attributes.getValue("name");
				if (l == null)
				{
					throw new ILParseException("Fuer den Themenbereich ist kein Name definiert!");
				}
				currentTb.setName(l.Trim());
				System.String m = attributes.getValue("id");
				// Same id rule as for functions, except that the fallback id is the name as given,
				// without trimming.
				if (m != null && java.lang.String.instancehelper_length(m.Trim()) > 0 && resolver().isUseIDasRef())
				{
					currentTb.setId(m.Trim());
				}
				else
				{
					currentTb.setId(l);
				}
				//set freigabe - status to 1 if freigegeben
				System.String t = attributes.getValue("state");
				// Only the exact trimmed value "approved" sets status 1.
				if (t != null && java.lang.String.instancehelper_equals(t.Trim(), "approved"))
				{
					currentTb.setFreigabeStatus(1);
				}
			}
		}
		
		public override bool  canHandleOpenTag(System.String uri, System.String localName)
		{
			// A first-namespace topic tag is always claimed; everything else is claimed only while
			// enabled.
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri))
			{
				if (java.lang.String.instancehelper_equalsIgnoreCase("topic", localName))
				{
					return true;
				}
			}
			return isEnabled();
		}
		
		public override bool  canHandleClosedTag(System.String uri, System.String localName)
		{
			return isEnabled();
		}
		
		public override void  startElement(System.String uri, System.String localName, System.String qName, Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("topic", localName))
			{
				enable();
				currentTb = new MetaCustomThemenbereich();
				propertiesParser.setCurrentElement(currentTb);
				objectContextParser.setCurrentElement(currentTb);
			}
			else if (!parserChain.startElement(uri, localName, qName, attributes))
			{
				throw ILParseException.unknownTagException(localName);
			}
			// Runs for every opening tag but acts only on topic.
			handleAttributes(uri, localName, qName, attributes);
		}
		
		private bool  handleTag(System.String uri, System.String localName, System.String qName)
		{
			// Always false, so a closing tag the chain does not take raises an unknown-tag
			// exception.
			return false;
		}
		
		public override void  endElement(System.String uri, System.String localName, System.String qName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("topic", localName))
			{
				disableAndNotify();
			}
			else if (!parserChain.endElement(uri, localName, qName) && !handleTag(uri, localName, qName))
			{
				throw ILParseException.unknownTagException(localName);
			}
		}
		
		public override MetaElement @object()
		{
			return currentTb;
		}
		
		public virtual void  notifyObjectAvailable(SubParser b)
		{
			// The branch is chosen by which subparser instance finished; each branch casts its
			// object, adds it to the topic and, except for material links, sets the back
			// reference.
			if (b == feldParser)
			{
				MetaTBFeld c = (MetaTBFeld) feldParser.@object();
				currentTb.addToFelder(c);
				((MetaCustomTBFeld) c).setThemenbereich(currentTb);
			}
			else
			{
				
				if (b == pruefungParser)
				{
					MetaCustomPruefung d = (MetaCustomPruefung) pruefungParser.@object();
					currentTb.addToPruefungen(d);
					d.setThemenbereich(currentTb);
					// Check programs are tagged with the check id and key plus the topic id and
					// name.
					setContextInfos(d.getMetaSpezifikation(), new ElementMessageContext(MessageContexts.__Fields.Pruefung, d.getId(), d.getPruefschluessel(), MessageContexts.__Fields.Themenbereich, currentTb.getId(), currentTb.getName()));
				}
				else
				{
					if (b == variablenParser)
					{
						MetaCustomVariable i = (MetaCustomVariable) variablenParser.@object();
						currentTb.addToVariablen(i);
						i.setThemenbereich(currentTb);
						// Variable assignments get the topic context plus a label, so variable x
						// gives "(Variable x)".
						setContextInfos(i.getMetaBelegung(), new ElementMessageContext(MessageContexts.__Fields.Themenbereich, currentTb.getId(), currentTb.getName(), new System.Text.StringBuilder().Append("(Variable ").Append(i.getName()).Append(")").ToString()));
					}
					else
					{
						if (b == initwerteParser)
						{
							MetaPLInitwert l = (MetaPLInitwert) initwerteParser.@object();
							currentTb.addToInitialisierungswerte(l);
							((MetaCustomInitwert) l).setThemenbereich(currentTb);
						}
						else
						{
							if (b == ablaufParser)
							{
								MetaCustomAblauf m = (MetaCustomAblauf) ablaufParser.@object();
								currentTb.addToAblaeufe(m);
								m.setThemenbereich(currentTb);
								setContextInfos(m.getMetaSpezifikation(), new ElementMessageContext(MessageContexts.__Fields.Ablauf, m.getId(), m.getName(), MessageContexts.__Fields.Themenbereich, currentTb.getId(), currentTb.getName()));
							}
							else
							{
								if (b == functionParser)
								{
									MetaCustomFunktion t = (MetaCustomFunktion) functionParser.@object();
									currentTb.addToFunktionen(t);
									t.setThemenbereich(currentTb);
									// As in FunctionParser, function type 1 selects
									// MetaProgramUv_GE and every other type selects MetaProgramUv.
									int x = MessageContexts.__Fields.MetaProgramUv;
									if (t.getFunctionType() == 1)
									{
										x = MessageContexts.__Fields.MetaProgramUv_GE;
									}
									setContextInfos(t.getMetaSpezifikation(), new ElementMessageContext(x, t.getId(), t.getName(), MessageContexts.__Fields.Themenbereich, currentTb.getId(), currentTb.getName()));
								}
								else
								{
									if (b == materialLinkParser)
									{
										// Material references get no back reference; objects from
										// the properties and object-context parsers match no
										// branch and are ignored.
										MetaTBMaterialReferenz y = (MetaTBMaterialReferenz) materialLinkParser.@object();
										currentTb.addToMaterialreferenzen(y);
									}
								}
							}
						}
					}
				}
			}
		}
		
		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}
		
		public virtual System.String parentElement()
		{
			return superParser().parentElement();
		}
		
		public virtual void  error(de.melsavan.pleditor.generator.common.AbstractMessage b)
		{
			superParser().error(b);
		}
		
		public override System.String getKontextPath()
		{
			// Appends "Themenbereich <name>" to the inherited path, comma-separated when that path
			// is non-blank, so "Modul A" and topic "T1" give "Modul A,Themenbereich T1".
			System.String b = base.getKontextPath();
			if (currentTb != null && currentTb.getName() != null)
			{
				b = new System.Text.StringBuilder().Append(java.lang.String.valueOf(b)).Append((b == null || java.lang.String.instancehelper_length(b.Trim()) <= 0)?"":",").Append("Themenbereich ").Append(currentTb.getName()).ToString();
			}
			return b;
		}
	}
}
