/*
 * Builds one MetaCustomMappingElement per "binding" element while a SAX parse runs. startElement
 * creates the element, enables this sub-parser and copies tag attributes through handleAttributes.
 * endElement passes each child's closing tag to handleTag, which reads the super parser's trimmed
 * character data. handleTag stores names, registers references with the resolver and parses rule
 * code into MetaProgram structures. State lives in two fields: the current element, and the
 * sourceRule flag that an earlier opening tag sets for a later closing "code" tag. Child tags rely
 * on "binding" having opened first, since the current element starts out null.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.parser
{
	[Modifiers(Modifiers.Super, true)]
	internal class MappingElementParser : SubParser
	{
		private MetaCustomMappingElement currentMapElelment;
		/// <summary>
		/// Set true by an opening sourceRule tag and false by targetRule; decides whether a closing
		/// "code" tag fills the source or the target rule. It is not reset between bindings.
		/// </summary>
		private bool sourceRule;
		/// <summary>
		/// Class handles are loaded on first use through classFor and then reused; handleTag passes
		/// them to the resolver as the expected type of the referenced element.
		/// </summary>
		internal static java.lang.Class classMetaCustomTBFeld;
		internal static java.lang.Class classMetaCustomRawField;
		internal static java.lang.Class classMetaCustomEinzelfeld;
		internal static java.lang.Class classMetaCustomRawSet;
		internal static java.lang.Class classMetaSatzart;
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerID;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			69, 234, 53, 231, 76
		})]
		public MappingElementParser(SuperParser sp, Resolver r)
			: 
			base(sp, r)
		{
			currentMapElelment = null;
		}

		/// <summary>
		/// Copies attributes of an opening tag into the current element, matching local names
		/// case-insensitively; tags not listed here are ignored.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		[LineNumberTable(new byte[] {
			161, 25, 176, 141, 145, 209, 141, 157, 108, 101, 
			141, 108, 101, 141, 108, 101, 141, 108, 101, 141, 
			108, 165, 112, 47, 235, 70, 173, 141, 108, 101, 
			173, 109, 172, 108, 140, 98, 173, 109, 142
		})]
		private void handleAttributes(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			string str;
			if (java.lang.String.instancehelper_equalsIgnoreCase("binding", localName))
			{
				str = attributes.getValue("id");
				// The id is set only when it is not blank, and it is stored trimmed, so " m1 "
				// becomes "m1".
				if (str != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(str)) > 0)
				{
					currentMapElelment.setId(java.lang.String.instancehelper_trim(str));
				}
				string text;
				// Missing, blank or "field" gives type 0; struct 1, main 2, statisticcontext-field
				// 3, statisticcontext-struct 4. The value is compared untrimmed, so " struct "
				// reaches the final branch and throws ILParseException.
				if ((text = attributes.getValue("type")) == null || java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text)) == 0 || java.lang.String.instancehelper_equalsIgnoreCase(text, "field"))
				{
					currentMapElelment.setMappingTyp(0);
				}
				else if (java.lang.String.instancehelper_equalsIgnoreCase(text, "struct"))
				{
					currentMapElelment.setMappingTyp(1);
				}
				else if (java.lang.String.instancehelper_equalsIgnoreCase(text, "main"))
				{
					currentMapElelment.setMappingTyp(2);
				}
				else if (java.lang.String.instancehelper_equalsIgnoreCase(text, "statisticcontext-field"))
				{
					currentMapElelment.setMappingTyp(3);
				}
				else
				{
					if (!java.lang.String.instancehelper_equalsIgnoreCase(text, "statisticcontext-struct"))
					{
						string msg = new java.lang.StringBuffer("Mappingtyp '").append(text).append("' ist unbekannt")
							.toString();
						throw new ILParseException(msg);
					}
					currentMapElelment.setMappingTyp(4);
				}
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("targetField", localName))
			{
				str = attributes.getValue("id");
				// The targetField id is stored as given, including null when the attribute is
				// absent.
				currentMapElelment.setTargetID(str);
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("sourceField", localName))
			{
				str = attributes.getValue("id");
				// A non-empty sourceField id goes to both setFieldIds and setSourceIDs; handleTag
				// later walks getTBFelderIds when the tag closes.
				if (str != null && java.lang.String.instancehelper_length(str) > 0)
				{
					currentMapElelment.setFieldIds(str);
					currentMapElelment.setSourceIDs(str);
				}
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("recordField", localName))
			{
				str = attributes.getValue("id");
				currentMapElelment.setSatzArtID(str);
			}
		}

		/// <summary>
		/// Handles the closing tag of a child element using the trimmed character data. It returns
		/// false only for an unrecognised tag, which endElement turns into an exception. Closing
		/// sourceRule and targetRule tags are accepted but do nothing here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			160, 115, 130, 150, 144, 108, 98, 140, 140, 108, 
			113, 145, 98, 130, 165, 109, 136, 116, 148, 100, 
			141, 132, 108, 98, 98, 255, 94, 61, 229, 50, 
			113, 241, 85, 101, 144, 140, 102, 113, 145, 107, 
			112, 117, 122, 191, 0, 108, 107, 97, 255, 94, 
			61, 229, 69, 197, 109, 141, 131, 108, 98, 97, 
			255, 94, 61, 229, 74, 101, 176, 176, 144, 112, 
			155, 107, 112, 117, 122, 191, 0, 108, 107, 97, 
			255, 94, 61, 229, 69, 197, 108, 107, 97, 255, 
			94, 61, 229, 70, 101, 208, 136, 108, 121, 109, 
			162, 108, 121, 159, 6, 98, 130, 104, 130, 109, 
			237, 61, 232, 70, 162, 162
		})]
		private bool handleTag(string uri, string localName, string qName)
		{
			int result = 1;
			string text = java.lang.String.instancehelper_trim(superParser().charData().toString());
			if (java.lang.String.instancehelper_equalsIgnoreCase("sourceField", localName))
			{
				currentMapElelment.setTBFeldListeAlsName(text);
				java.util.StringTokenizer stringTokenizer = null;
				if (text != null && java.lang.String.instancehelper_length(text) > 0)
				{
					// The text is a dotted name list; for example, "a.b" yields the tokens "a" and
					// "b".
					stringTokenizer = new java.util.StringTokenizer(text, ".");
				}
				java.util.Iterator iterator = currentMapElelment.getTBFelderIds();
				if (iterator != null && iterator.hasNext() && stringTokenizer != null && stringTokenizer.hasMoreTokens())
				{
					// Pairs the n-th id with the n-th name token and stops at the shorter side.
					// With ids [x, y, z] and text "a.b", only (x, a) and (y, b) are registered.
					// Pairs with an empty side are skipped.
					while (iterator != null && iterator.hasNext() && stringTokenizer != null && stringTokenizer.hasMoreTokens())
					{
						string text2 = (string)iterator.next();
						string text3 = stringTokenizer.nextToken();
						if (text2 != null && java.lang.String.instancehelper_length(text2) > 0 && text3 != null && java.lang.String.instancehelper_length(text3) > 0)
						{
							string id = text2;
							// The lookup key is the id when the resolver uses IDs as references,
							// otherwise the name token; the name token is passed as the text
							// either way.
							if (!resolver().isUseIDasRef())
							{
								id = text3;
							}
							if (classMetaCustomTBFeld == null)
							{
								classMetaCustomTBFeld = classFor("de.melsavan.pleditor.generator.meta.MetaCustomTBFeld");
							}
							resolver().registerForResolve(currentMapElelment, id, text3, classMetaCustomTBFeld);
						}
					}
				}
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("targetField", localName))
			{
				currentMapElelment.setDsbFeldAlsName(text);
				// Only types 0 and 1 (field, struct) register a target reference; the other types
				// just keep the name.
				if (text != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text)) > 0 && currentMapElelment.getMappingTyp() < 2)
				{
					// Under a virtual parent mapping, the target resolves as a raw field keyed by
					// target id. Otherwise it resolves as an Einzelfeld keyed by id or name,
					// following isUseIDasRef.
					if (superParser() != null && superParser() is SubParser && ((SubParser)superParser()).@object() != null && ((SubParser)superParser()).@object() is MetaCustomMapping && ((MetaCustomMapping)((SubParser)superParser()).@object()).isVirtual())
					{
						if (classMetaCustomRawField == null)
						{
							classMetaCustomRawField = classFor("de.melsavan.pleditor.generator.meta.MetaCustomRawField");
						}
						resolver().registerForResolve(currentMapElelment, currentMapElelment.getTargetID(), text, classMetaCustomRawField);
					}
					else
					{
						string id3 = currentMapElelment.getTargetID();
						if (!resolver().isUseIDasRef())
						{
							id3 = text;
						}
						if (classMetaCustomEinzelfeld == null)
						{
							classMetaCustomEinzelfeld = classFor("de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld");
						}
						resolver().registerForResolve(currentMapElelment, id3, text, classMetaCustomEinzelfeld);
					}
				}
			}
			else if (!java.lang.String.instancehelper_equalsIgnoreCase("targetRule", localName) && !java.lang.String.instancehelper_equalsIgnoreCase("sourceRule", localName))
			{
				if (java.lang.String.instancehelper_equalsIgnoreCase("recordField", localName))
				{
					// A recordField is registered only when its satzArtID is not blank. The key is
					// always that id; isUseIDasRef is not consulted. A virtual parent gives a raw
					// set, otherwise a MetaSatzart.
					if (currentMapElelment.getSatzArtID() != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(currentMapElelment.getSatzArtID())) > 0)
					{
						if (superParser() != null && superParser() is SubParser && ((SubParser)superParser()).@object() != null && ((SubParser)superParser()).@object() is MetaCustomMapping && ((MetaCustomMapping)((SubParser)superParser()).@object()).isVirtual())
						{
							if (classMetaCustomRawSet == null)
							{
								classMetaCustomRawSet = classFor("de.melsavan.pleditor.generator.meta.MetaCustomRawSet");
							}
							resolver().registerForResolve(currentMapElelment, currentMapElelment.getSatzArtID(), text, classMetaCustomRawSet);
						}
						else
						{
							if (classMetaSatzart == null)
							{
								classMetaSatzart = classFor("de.melsavan.pleditor.generator.meta.generated.MetaSatzart");
							}
							resolver().registerForResolve(currentMapElelment, currentMapElelment.getSatzArtID(), text, classMetaSatzart);
						}
					}
				}
				else if (java.lang.String.instancehelper_equalsIgnoreCase("code", localName))
				{
					try
					{
						// The flag comes from whichever of sourceRule or targetRule opened most
						// recently.
						if (sourceRule)
						{
							// The raw rule text is stored before parsing, so it stays set even
							// when parsing fails.
							currentMapElelment.setQuellRegel(text);
							MetaProgram metaProgram = Helper.metaStructureFor(getMessageContext(sourceRule, "Quellregel"), text);
							currentMapElelment.setQuellRegelSpezifikation(metaProgram);
						}
						else
						{
							currentMapElelment.setZielRegel(text);
							MetaProgram metaProgram2 = Helper.metaStructureFor(getMessageContext(sourceRule, "Zielregel"), text);
							currentMapElelment.setZielRegelSpezifikation(metaProgram2);
						}
					}
					catch (de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException ex)
					{
						// Parse errors are not rethrown; each message is reported to the super
						// parser and the specification setter is skipped.
						java.util.Iterator iterator2 = ex.messageIterator();
						while (iterator2.hasNext())
						{
							AbstractMessage abstractMessage = (AbstractMessage)iterator2.next();
							superParser().error(abstractMessage);
						}
					}
				}
				else
				{
					// Any other tag is unknown, and the false result makes endElement throw.
					result = 0;
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Loads a class by name with this class's caller id and turns the checked
		/// ClassNotFoundException into NoClassDefFoundError.
		/// </summary>
		private static java.lang.Class classFor(string className)
		{
			try
			{
				return java.lang.Class.forName(className, getCallerID());
			}
			catch (java.lang.ClassNotFoundException ex)
			{
				throw new java.lang.NoClassDefFoundError(ex.getMessage());
			}
		}

		/// <summary>
		/// Source and target rules get different name-prefix IDs. When the super parser's object is
		/// a MetaCustomMapping, the context carries that mapping's id and name; otherwise it
		/// carries only the hint.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 26, 98, 98, 103, 34, 129, 107, 109, 114, 
			151, 150, 97, 102, 102, 225, 60, 230, 69, 162, 
			135
		})]
		protected internal virtual MessageContextInterface getMessageContext(bool isSourceRule, string msgHint)
		{
			int num = (isSourceRule ? 1 : 0);
			int namePrefixID = ((num == 0) ? 12 : 11);
			if (superParser() != null && superParser() is SubParser && ((SubParser)superParser()).@object() != null && ((SubParser)superParser()).@object() is MetaCustomMapping)
			{
				MetaCustomMapping metaCustomMapping = (MetaCustomMapping)((SubParser)superParser()).@object();
				return new ElementMessageContext(namePrefixID, metaCustomMapping.getId(), metaCustomMapping.getName(), msgHint);
			}
			return new DefaultMessageContext(msgHint);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 78, 109, 141, 162 })]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// An opening "binding" in the editor namespace is claimed even while disabled; every
			// other opening tag is claimed only while enabled, between a binding's open and close.
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri) && java.lang.String.instancehelper_equalsIgnoreCase("binding", localName))
			{
				return true;
			}
			return isEnabled();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(143)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			// Closing tags are claimed only while enabled, which includes the closing "binding"
			// itself.
			return isEnabled();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		[LineNumberTable(new byte[]
		{
			106, 141, 102, 107, 98, 141, 103, 98, 141,
			199, 109
		})]
		public override void startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("binding", localName))
			{
				// Enabling and creating the element happen before handleAttributes, which writes
				// into this new element.
				enable();
				currentMapElelment = new MetaCustomMappingElement();
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("sourceRule", localName))
			{
				sourceRule = true;
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("targetRule", localName))
			{
				sourceRule = false;
			}
			// Attributes are processed for every tag, including sourceRule and targetRule, which
			// have no attribute branch and are ignored there.
			handleAttributes(uri, localName, qName, attributes);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 69, 141, 102, 162, 139, 172
		})]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void endElement(string uri, string localName, string qName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("binding", localName))
			{
				// The binding's own closing tag ends this element and never reaches handleTag.
				disableAndNotify();
				return;
			}
			if (!handleTag(uri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override MetaElement @object()
		{
			// After a binding closes, this still returns that element until the next binding
			// opens.
			return currentMapElelment;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(213)]
		public virtual java.lang.StringBuffer charData()
		{
			// Returns the same super-parser buffer that handleTag trims and reads.
			return superParser().charData();
		}

		internal static ikvm.@internal.CallerID getCallerID()
		{
			// Created on first use with no locking.
			if (callerID == null)
			{
				callerID = new MappingElementParser.CallerIdImpl();
			}
			return callerID;
		}

		/// <summary>
		/// Empty subclass; an instance is passed to Class.forName in classFor.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
