/*
 * Builds one MetaCustomFunktion from a SAX "function" element and its nested tags. The opening
 * function tag enables the parser and creates the function along with its own properties and
 * object-context subparsers. Between the opening and closing function tags, each nested tag is
 * first offered to parserChain, then handled locally, and any other tag raises ILParseException.
 * Parameters are collected between their start and end tags through currentParameter. The end of
 * the code tag compiles the text into a MetaProgram and copies the parameters into it. Closing the
 * function disables the parser and calls notifyObjectAvailable.
 */
using System;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser.speclanguage;
using de.melsavan.pleditor.generator.common;

namespace de.melsavan.pleditor.generator.parser
{
	internal class FunctionParser : SubParser, SuperParser
	{
		/// <summary>
		/// Function being built; null until the first function tag, and replaced by a new instance
		/// on each later one.
		/// </summary>
		private MetaCustomFunktion currentFunction;
		/// <summary>
		/// Parameter between its start and end tags; reset to null once it is added to the
		/// function.
		/// </summary>
		private MetaCustomParameter currentParameter;
		private ParserChain parserChain;
		private PropertiesParser propertiesParser;
		private ObjectContextParser objectContextParser;
		
		public FunctionParser(SuperParser b, Resolver c) : 
			base(b, c)
		{
			currentFunction = null;
			currentParameter = null;
			// The chain is created once, and each opening function tag adds a fresh properties
			// parser and object-context parser to it.
			parserChain = new ParserChain();
		}
		
		public override MetaElement @object()
		{
			return currentFunction;
		}
		
		private bool  canHandleTag(System.String uri, System.String localName)
		{
			// d is 1 for code or parameter in the first namespace and i is 1 for properties, about
			// or description in the second; all comparisons ignore case, so a second-namespace
			// "About" yields i = 1 and true.
			int d = ! java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri) || ! java.lang.String.instancehelper_equalsIgnoreCase(localName, "code") && ! java.lang.String.instancehelper_equalsIgnoreCase(localName, "parameter")?0:1;
			int i = ! java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) || ! java.lang.String.instancehelper_equalsIgnoreCase("properties", localName) && ! java.lang.String.instancehelper_equalsIgnoreCase("about", localName) && ! java.lang.String.instancehelper_equalsIgnoreCase("description", localName)?0:1;
			if (d == 0 && i == 0)
			{
				return false;
			}
			return true;
		}
		
		private void  handleAttributes(System.String uri, System.String localName, System.String qName, Attributes attributes)
		{
			System.String q;
			System.String o;
			System.String n;
			if (java.lang.String.instancehelper_equalsIgnoreCase("function", localName))
			{
				// These four attributes must be present: a missing one gives null from getValue,
				// and Trim then throws.
				System.String l = attributes.getValue("name").Trim();
				System.String m = attributes.getValue("returntype").Trim();
				System.String t = attributes.getValue("type").Trim();
				System.String x = attributes.getValue("definition").Trim();
				System.String y = attributes.getValue("id");
				// The id attribute is used only when it is non-blank and the resolver asks for ids
				// as references; otherwise the name serves as id, so id " f1 " becomes "f1" only
				// with that flag set.
				if (y != null && java.lang.String.instancehelper_length(y.Trim()) > 0 && resolver().isUseIDasRef())
				{
					currentFunction.setId(y.Trim());
				}
				else
				{
					currentFunction.setId(l);
				}
				currentFunction.setName(l);
				currentFunction.setRueckgabeTyp(Helper.typeByName(m));
				currentFunction.setArt(x);
				//set freigabe - status to 1 if freigegeben
				System.String @as = attributes.getValue("state");
				// Only the exact trimmed value "approved" sets status 1; any other value leaves
				// the status as it was.
				if (@as != null && java.lang.String.instancehelper_equals(@as.Trim(), "approved"))
				{
					currentFunction.setFreigabeStatus(1);
				}
				// Type 1 marks a "test" function (case-sensitive); the code tag uses it to pick
				// the other message context.
				if (java.lang.String.instancehelper_equals(t, "test"))
				{
					currentFunction.setFunctionType(1);
				}
				else
				{
					currentFunction.setFunctionType(0);
				}
			}
			else
			{
				if (java.lang.String.instancehelper_equalsIgnoreCase("parameter", localName))
				{
					// Name and type are required in the same way; Liste starts false and becomes
					// true only when dimensions are given.
					q = attributes.getValue("name").Trim();
					o = attributes.getValue("type").Trim();
					currentParameter.setName(q);
					currentParameter.setTyp(Helper.typeByName(o));
					currentParameter.setListe(false);
					// A missing length is stored as 0; a present one must parse as a long.
					n = attributes.getValue("length");
					if (n == null)
					{
						currentParameter.setLaenge(0);
					}
					else
					{
						currentParameter.setLaenge(java.lang.Long.parseLong(n.Trim()));
					}
					System.String ad = attributes.getValue("dimensions");
					if (ad != null && java.lang.String.instancehelper_length(ad.Trim()) > 0)
					{
						// The dimension spec is kept both parsed into an int array and as the raw
						// string.
						int[] by = Helper.parseDimensionSpec(ad.Trim());
						currentParameter.setListe(true);
						currentParameter.setDimensions(by);
						currentParameter.setDimension(ad);
					}
				}
			}
		}
		
		private bool  handleTag(System.String uri, System.String localName, System.String qName)
		{
			int i = 1;
			System.String l;
			// Character data of the closing tag is trimmed here; the description branch rereads it
			// untrimmed.
			l = superParser().charData().ToString().Trim();
			if (java.lang.String.instancehelper_equalsIgnoreCase("parameter", localName))
			{
				// The parameter joins the function only at its end tag, which makes its order in
				// the list the document order.
				currentFunction.addToParameter(currentParameter);
				currentParameter = null;
			}
			else
			{
				if (java.lang.String.instancehelper_equalsIgnoreCase("code", localName))
				{
					ReplacementUtil m = ReplacementUtil.getInstance();
					// Text replacement runs only when ReplacementUtil decides that the version in
					// the parser context needs it.
					if (m.sollErsetztWerden(superParser().getParserKontext().getVersion()))
					{
						l = m.replace(l);
					}
					currentFunction.setAnweisungen(l);
					int t;
					MetaProgram x;
					// Non-extern functions are compiled from the code text; extern ones get an
					// empty program pointing at the function, with no return-value requirement
					// set.
					if (!java.lang.String.instancehelper_equals("extern", currentFunction.getArt()))
					{
						try
						{
							// Function type 1 selects MetaProgramUv_GE as the message context and
							// every other type selects MetaProgramUv.
							t = MessageContexts.__Fields.MetaProgramUv;
							if (currentFunction != null && currentFunction.getFunctionType() == 1)
							{
								t = MessageContexts.__Fields.MetaProgramUv_GE;
							}
							x = Helper.metaStructureFor(new ElementMessageContext(t, currentFunction.getId(), currentFunction.getName()), l);
							
						}
						catch (SpecLangParseException z)
						{
							//append all messages
							java.util.Iterator iterator = z.messageIterator();
							// Each parse message is forwarded separately, and an empty program
							// named "Funktion <name>" stands in so the later steps still have a
							// program.
							while (iterator.hasNext())
							{
								AbstractMessage aa = (AbstractMessage) iterator.next();
								error(aa);
							}
							x = new MetaProgram(new System.Text.StringBuilder().Append("Funktion ").Append(currentFunction.getName()).ToString(), new MetaStatementSequence());
						}
						x.setHasToReturnValue(true);
					}
					else
					{
						x = new MetaProgram(new System.Text.StringBuilder().Append("Externe Funktion ").Append(currentFunction.getName()).ToString(), new MetaStatementSequence());
						x.setExternalElement(currentFunction);
					}
					// Both kinds of program then get the plain function name, replacing the label
					// passed to the constructor.
					x.setName(currentFunction.getName());
					currentFunction.setMetaSpezifikation(x);
					
					// Only parameters whose end tags came before the end of the code tag are
					// copied into the program's parameter list.
					t = 0;
					for (; t < currentFunction.sizeOfParameter(); t++)
					{
						MetaCustomParameter ab = (MetaCustomParameter) currentFunction.getFromParameter(t);
						MetaIdentifier y = new MetaIdentifier(ab.getName());
						MetaProgramParameter ac;
						// List parameters carry their parsed dimensions into the program
						// parameter.
						if (!ab.getListe())
						{
							ac = new MetaProgramParameter(y);
						}
						else
						{
							ac = new MetaProgramParameter(y, ab.dimensions());
						}
						currentFunction.getMetaSpezifikation().addParameter(ac);
					}
				}
				else
				{
					// Closing properties and about tags are accepted without any action.
					if (java.lang.String.instancehelper_equalsIgnoreCase("properties", localName) || java.lang.String.instancehelper_equalsIgnoreCase("about", localName))
					{
					}
					else
					{
						if (java.lang.String.instancehelper_equalsIgnoreCase("description", localName))
						{
							// Description text goes to the current parameter, so a description
							// outside a parameter finds currentParameter null.
							l = superParser().charData().ToString();
							currentParameter.setBeschreibung(l);
						}
						else
						{
							// Any other tag returns false, and endElement then raises an
							// unknown-tag exception.
							i = 0;
						}
					}
				}
			}
			return (i != 0);
		}
		
		public virtual void  error(de.melsavan.pleditor.generator.common.AbstractMessage b)
		{
			superParser().error(b);
		}
		
		public override bool  canHandleOpenTag(System.String uri, System.String localName)
		{
			// A first-namespace function tag is always claimed; other tags are claimed only while
			// enabled, that is, inside a function.
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri))
			{
				if (java.lang.String.instancehelper_equalsIgnoreCase("function", localName))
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
			if (java.lang.String.instancehelper_equalsIgnoreCase("function", localName))
			{
				enable();
				currentFunction = new MetaCustomFunktion();
				propertiesParser = new PropertiesParser(this, resolver());
				parserChain.addParser(propertiesParser);
				objectContextParser = new ObjectContextParser(this, resolver());
				parserChain.addParser(objectContextParser);
				propertiesParser.setCurrentElement(currentFunction);
				objectContextParser.setCurrentElement(currentFunction);
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("parameter", localName))
			{
				currentParameter = new MetaCustomParameter();
			}
			//try to parse the open tag with a subparser
			else if (!parserChain.startElement(uri, localName, qName, attributes))
			{
				if (!canHandleTag(uri, localName))
				{
					throw ILParseException.unknownTagException(localName);
				}
			}
			// Runs for every accepted opening tag, including those a subparser took, but acts only
			// on function and parameter.
			handleAttributes(uri, localName, qName, attributes);
		}
		
		public override void  endElement(System.String uri, System.String localName, System.String qName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("function", localName))
			{
				// Disabling first stops this parser from claiming tags after its function ends.
				disable();
				notifyObjectAvailable();
			}
			else if (!parserChain.endElement(uri, localName, qName) && !handleTag(uri, localName, qName))
			{
				throw ILParseException.unknownTagException(localName);
			}
		}
		
		/// <summary>
		/// Does nothing, so results from the properties and object-context subparsers are not
		/// collected here.
		/// </summary>
		public virtual void  notifyObjectAvailable(SubParser b)
		{
		}
		
		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}
		
		public virtual System.String parentElement()
		{
			return superParser().parentElement();
		}
	}
}
