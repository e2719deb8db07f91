/*
 * Turns one statisticVariable element of a SAX-parsed XML document into a MetaCustomMerkmal. On
 * that start tag the parser enables itself and creates a fresh object, shares it with its
 * properties and object-context sub-parsers, and fills it from the tag's attributes. Nested child
 * tags go first to the sub-parser chain and then to this class's own tag list. On close, the
 * character data collected by the parent parser is stored as texts, a value range or error-text
 * programs. A check program in the editor's spec language is built from the empty, length, type,
 * mask and value-range settings. Every handler reads the shared currentMerkmal field, so a
 * statisticVariable start tag must come before any child tag.
 */
#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// Works both as a sub-parser of its parent and as the parent of its own two sub-parsers, which
	/// call back into error, charData, parentElement and notifyObjectAvailable.
	/// </summary>
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		"de.melsavan.pleditor.generator.parser.SuperParser"})]
	internal class MerkmalParser : global::de.melsavan.pleditor.generator.parser.SubParser, global::de.melsavan.pleditor.generator.parser.SuperParser
	{
		// The variable being built. It is null until the first statisticVariable start tag and is
		// replaced by a new object on each such tag.
		private global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal currentMerkmal;
		// Asked first for every child start and end tag other than statisticVariable. This class's
		// own tag handling runs only when the chain declines the tag.
		private global::de.melsavan.pleditor.generator.parser.ParserChain parserChain;
		private global::de.melsavan.pleditor.generator.parser.PropertiesParser propertiesParser;
		private global::de.melsavan.pleditor.generator.parser.ObjectContextParser objectContextParser;
		// Loaded by name the first time a classification reference is registered, then reused. It
		// is static, so all instances share it.
		internal static global::java.lang.Class metaAuspraegungsgruppeClass;
		// Created on first use by getCallerId and passed to Class.forName.
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		
		// Both sub-parsers get this instance as their parent and the same resolver. They are added
		// to the chain properties parser first, then object-context parser.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 118, 234, 48, 135, 107, 103, 231, 78, 109, 
			145, 109, 147 })]
		public  MerkmalParser(global::de.melsavan.pleditor.generator.parser.SuperParser parent, global::de.melsavan.pleditor.generator.parser.Resolver nameResolver) : base(parent, nameResolver)
		{
			this.currentMerkmal = null;
			this.parserChain = new global::de.melsavan.pleditor.generator.parser.ParserChain();
			this.propertiesParser = null;
			this.objectContextParser = null;
			this.propertiesParser = new global::de.melsavan.pleditor.generator.parser.PropertiesParser(this, nameResolver);
			this.parserChain.addParser(this.propertiesParser);
			this.objectContextParser = new global::de.melsavan.pleditor.generator.parser.ObjectContextParser(this, nameResolver);
			this.parserChain.addParser(this.objectContextParser);
		}

		// Lists the child tags whose content handleTag stores on close. Namespace and local name
		// are compared ignoring case, and a tag from any other namespace is rejected. startElement
		// uses this only after the chain has declined the tag.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 194, 109, 109, 109, 109, 109, 109, 109, 
			141, 130 })]
		private  bool canHandleTag(string namespaceUri, string localName)
		{
			if (global::java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceUri))
			{
				if (global::java.lang.String.instancehelper_equalsIgnoreCase("values", localName) || global::java.lang.String.instancehelper_equalsIgnoreCase("question", localName) || global::java.lang.String.instancehelper_equalsIgnoreCase("displayName", localName) || global::java.lang.String.instancehelper_equalsIgnoreCase("explanation", localName) || global::java.lang.String.instancehelper_equalsIgnoreCase("errorShort", localName) || global::java.lang.String.instancehelper_equalsIgnoreCase("errorLong", localName) || global::java.lang.String.instancehelper_equalsIgnoreCase("correctionDescription", localName))
				{
					return true;
				}
			}
			return false;
		}

		// Acts only on the statisticVariable tag and ignores the attributes of every other tag. It
		// runs right after startElement has created the new currentMerkmal.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"org.xml.sax.SAXException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 6, 176, 109, 163, 37, 171, 145, 109, 222, 
			113, 162, 236, 69, 109, 131, 112, 47, 171, 182, 
			109, 131, 112, 47, 171, 177, 110, 173, 110, 132, 
			119, 162, 204, 110, 132, 119, 162, 204, 110, 132, 
			119, 162, 204, 110, 243, 71, 106, 39, 37, 226, 
			69, 46, 162, 237, 69, 110, 159, 10, 108, 98, 
			98, 255, 94, 61, 197, 101, 153, 108, 98, 98, 
			255, 94, 61, 229, 71, 110, 255, 0, 76, 110, 
			151, 204 })]
		private  void handleAttributes(string namespaceUri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			if (global::java.lang.String.instancehelper_equalsIgnoreCase("statisticVariable", localName))
			{
				// The name is required and stored trimmed. A missing name throws ILParseException.
				string name = attributes.getValue("name");
				if (name == null)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException("Fuer das Merkmal ist kein Name definiert!");
				}
				this.currentMerkmal.setName(global::java.lang.String.instancehelper_trim(name));
				// A non-blank id is used, trimmed, only when the resolver uses IDs as references.
				// Otherwise the raw name attribute becomes the id: name " Alter " without an id
				// gives name "Alter" and id " Alter ".
				string id = attributes.getValue("id");
				if (id != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(id)) > 0 && this.resolver().isUseIDasRef())
				{
					this.currentMerkmal.setId(global::java.lang.String.instancehelper_trim(id));
				}
				else
				{
					this.currentMerkmal.setId(name);
				}
				// The type is required. Helper.typeByName turns it into the numeric code that
				// setValuesFromMaske and getConstantForType switch on, so it must be set before
				// the mask is read.
				string type = attributes.getValue("type");
				if (type == null)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException((new global::java.lang.StringBuffer()).append("Fuer das Merkmal ").append(name).append(" ist kein Typ definiert").toString());
				}
				this.currentMerkmal.setTyp(global::de.melsavan.pleditor.generator.parser.Helper.typeByName(global::java.lang.String.instancehelper_trim(type)));
				// The length is required. Long.parseLong gets the untrimmed text, so "12" works
				// but " 12" or "abc" throws NumberFormatException.
				string length = attributes.getValue("length");
				if (length == null)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException((new global::java.lang.StringBuffer()).append("Fuer das Merkmal ").append(name).append(" ist keine Laenge angegeben!").toString());
				}
				this.currentMerkmal.setLaenge(global::java.lang.Long.parseLong(length));
				string mask = attributes.getValue("mask");
				global::de.melsavan.pleditor.generator.parser.MerkmalParser.setValuesFromMaske(this.currentMerkmal, mask);
				// The three flags have defaults: empty allowed is true, refusal and not-knowing
				// are false. They must be set before the check program below is built, because
				// that program reads the empty flag.
				string emptyAllowed = attributes.getValue("empty_allowed");
				if (emptyAllowed != null)
				{
					this.currentMerkmal.setLeer(global::de.melsavan.pleditor.generator.parser.Helper.toBoolean(global::java.lang.String.instancehelper_trim(emptyAllowed)));
				}
				else
				{
					this.currentMerkmal.setLeer(true);
				}
				string resistAllowed = attributes.getValue("resist_allowed");
				if (resistAllowed != null)
				{
					this.currentMerkmal.setVerweigerung(global::de.melsavan.pleditor.generator.parser.Helper.toBoolean(global::java.lang.String.instancehelper_trim(resistAllowed)));
				}
				else
				{
					this.currentMerkmal.setVerweigerung(false);
				}
				string unknownAllowed = attributes.getValue("uncnown_allowed");
				if (unknownAllowed != null)
				{
					this.currentMerkmal.setNichtWissen(global::de.melsavan.pleditor.generator.parser.Helper.toBoolean(global::java.lang.String.instancehelper_trim(unknownAllowed)));
				}
				else
				{
					this.currentMerkmal.setNichtWissen(false);
				}
				// The classification name becomes a value range such as "#Geschlecht" for the
				// program's IN test. Because the meta specification is then set, a later values
				// tag is ignored by handleTag.
				string classificationClass = attributes.getValue("classifikation-class");
				if (classificationClass != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(classificationClass)) > 0)
				{
					string wertebereich = (new global::java.lang.StringBuffer()).append("#").append(classificationClass).toString();
					global::de.melsavan.pleditor.generator.meta.MetaProgram program = this.createMerkmalCheckProgram(this.currentMerkmal, wertebereich);
					this.currentMerkmal.setMetaSpezifikation(program);
				}
				// With IDs as references and a non-blank class id, the variable is registered
				// under that id. Otherwise it is registered under the class name. Either way the
				// class name and the MetaAuspraegungsgruppe class are passed along.
				string classificationClassId = attributes.getValue("classifikation-class-id");
				if (classificationClassId != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(classificationClassId)) > 0 && this.resolver().isUseIDasRef())
				{
					global::de.melsavan.pleditor.generator.parser.Resolver currentResolver = this.resolver();
					// A missing class turns the checked ClassNotFoundException into
					// NoClassDefFoundError.
					if (global::de.melsavan.pleditor.generator.parser.MerkmalParser.metaAuspraegungsgruppeClass == null)
					{
						try
						{
							global::de.melsavan.pleditor.generator.parser.MerkmalParser.metaAuspraegungsgruppeClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe", global::de.melsavan.pleditor.generator.parser.MerkmalParser.getCallerId());
						}
						catch (global::java.lang.ClassNotFoundException e)
						{
							throw new global::java.lang.NoClassDefFoundError(global::java.lang.Throwable.instancehelper_getMessage(e));
						}
					}
					currentResolver.registerForResolve(this.currentMerkmal, classificationClassId, classificationClass, global::de.melsavan.pleditor.generator.parser.MerkmalParser.metaAuspraegungsgruppeClass);
				}
				else if (classificationClass != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(classificationClass)) > 0)
				{
					global::de.melsavan.pleditor.generator.parser.Resolver currentResolver = this.resolver();
					if (global::de.melsavan.pleditor.generator.parser.MerkmalParser.metaAuspraegungsgruppeClass == null)
					{
						try
						{
							global::de.melsavan.pleditor.generator.parser.MerkmalParser.metaAuspraegungsgruppeClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe", global::de.melsavan.pleditor.generator.parser.MerkmalParser.getCallerId());
						}
						catch (global::java.lang.ClassNotFoundException e)
						{
							throw new global::java.lang.NoClassDefFoundError(global::java.lang.Throwable.instancehelper_getMessage(e));
						}
					}
					currentResolver.registerForResolve(this.currentMerkmal, classificationClass, classificationClass, global::de.melsavan.pleditor.generator.parser.MerkmalParser.metaAuspraegungsgruppeClass);
				}
				string missingValuesClassId = attributes.getValue("missing-values-class-id");
				if (missingValuesClassId != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(missingValuesClassId)) > 0)
				{
					this.resolver().isUseIDasRef();
				}
				// Only the exact trimmed text "approved" sets release status 1. Any other value,
				// including "Approved", leaves the status the new object already had.
				string state = attributes.getValue("state");
				if (state != null && global::java.lang.String.instancehelper_equals(global::java.lang.String.instancehelper_trim(state), "approved"))
				{
					this.currentMerkmal.setFreigabeStatus(1);
				}
			}
		}

		// Runs when a child tag closes and stores the text collected by the parent parser. It
		// returns false for a tag it does not know, which endElement turns into an exception.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"de.melsavan.pleditor.generator.parser.ILParseException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 220, 98, 150, 141, 108, 101, 240, 71, 144, 
			134, 152, 168, 172, 103, 63, 0, 37, 193, 140, 
			101, 141, 108, 101, 141, 172, 97, 11, 199, 135, 
			104, 141, 101, 141, 172, 97, 11, 199, 135, 104, 
			141, 101, 141, 172, 97, 11, 199, 132, 104, 141, 
			98, 141, 113, 108, 162, 162 })]
		private  bool handleTag(string namespaceUri, string localName, string qName)
		{
			bool handled = true;
			// Trimmed once for all tags except explanation, which reads the buffer again further
			// down.
			string text = global::java.lang.String.instancehelper_trim(this.superParser().charData().toString());
			if (global::java.lang.String.instancehelper_equalsIgnoreCase("displayName", localName))
			{
				this.currentMerkmal.setBezeichnung(text);
			}
			else if (global::java.lang.String.instancehelper_equalsIgnoreCase("values", localName))
			{
				// A range from a classification attribute takes precedence, and the values text is
				// then dropped entirely. Otherwise "1,2,3" is stored as it is and checked as
				// "{1,2,3}".
				if (this.currentMerkmal.getMetaSpezifikation() == null)
				{
					global::de.melsavan.pleditor.generator.parser.ReplacementUtil replacementUtil = global::de.melsavan.pleditor.generator.parser.ReplacementUtil.getInstance();
					// The replacement depends on the document version in the parser context. It
					// runs before the range is stored, so the stored range and the program use the
					// same text.
					if (replacementUtil.sollErsetztWerden(this.superParser().getParserKontext().getVersion()))
					{
						text = replacementUtil.replace(text);
					}
					this.currentMerkmal.setWertebereich(text);
					global::de.melsavan.pleditor.generator.meta.MetaProgram program = this.createMerkmalCheckProgram(this.currentMerkmal, (new global::java.lang.StringBuffer()).append("{").append(text).append("}").toString());
					this.currentMerkmal.setMetaSpezifikation(program);
				}
			}
			else if (global::java.lang.String.instancehelper_equalsIgnoreCase("question", localName))
			{
				this.currentMerkmal.setFrage(text);
			}
			else
			{
				// Each error text is stored as plain text. A program is also attached when Helper
				// returns one, and that program may refer to the variable itself. The context
				// label tells messages which text failed.
				global::de.melsavan.pleditor.generator.meta.MetaProgram textProgram;
				if (global::java.lang.String.instancehelper_equalsIgnoreCase("errorShort", localName))
				{
					this.currentMerkmal.setFehlertextKurz(text);
					textProgram = global::de.melsavan.pleditor.generator.parser.Helper.getFehlerTextAlsMetaProgram(text, this.getMessageContext("(Fehlertext kurz)"));
					if (textProgram != null)
					{
						textProgram.setCanHaveSelfAccess(true);
						this.currentMerkmal.setFehlerTextKurzProgram(textProgram);
					}
				}
				else if (global::java.lang.String.instancehelper_equalsIgnoreCase("errorLong", localName))
				{
					this.currentMerkmal.setFehlertextLang(text);
					textProgram = global::de.melsavan.pleditor.generator.parser.Helper.getFehlerTextAlsMetaProgram(text, this.getMessageContext("(Fehlertext lang)"));
					if (textProgram != null)
					{
						textProgram.setCanHaveSelfAccess(true);
						this.currentMerkmal.setFehlerTextLangProgram(textProgram);
					}
				}
				else if (global::java.lang.String.instancehelper_equalsIgnoreCase("correctionDescription", localName))
				{
					this.currentMerkmal.setKorrekturhinweis(text);
					textProgram = global::de.melsavan.pleditor.generator.parser.Helper.getFehlerTextAlsMetaProgram(text, this.getMessageContext("(Korrekturhinweis)"));
					if (textProgram != null)
					{
						textProgram.setCanHaveSelfAccess(true);
						this.currentMerkmal.setKorrekturhinweisProgram(textProgram);
					}
				}
				else if (global::java.lang.String.instancehelper_equalsIgnoreCase("explanation", localName))
				{
					// Reads the buffer without trimming, so leading and trailing whitespace and
					// line breaks of the description are kept.
					text = this.superParser().charData().toString();
					this.currentMerkmal.setBeschreibung(text);
				}
				else
				{
					// No branch matched, so the tag counts as unhandled.
					handled = false;
				}
			}
			return handled;
		}

		// Maps the variable's type code to a mask parser type: 1 to 4, 5 to 1, 3 to 2, 4 to 3, 2
		// to 6. Any other code ignores the mask, which is then not even stored. A number mask adds
		// leading-zero and sign flags. A decimal mask also adds the digit counts before and after
		// the point.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 146, 178, 130, 191, 4, 98, 130, 98, 130, 
			98, 130, 98, 130, 98, 98, 162, 199, 102, 168, 
			104, 135, 136, 113, 145, 136, 103, 38, 133, 103, 
			38, 215, 127, 7, 130, 112, 59, 222, 130, 199 })]
		public static  void setValuesFromMaske(global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal, string maske)
		{
			// A null or zero-length mask changes nothing. A mask of only spaces still gets parsed.
			if (maske != null && global::java.lang.String.instancehelper_length(maske) > 0)
			{
				int maskenTyp;
				switch (merkmal.getTyp())
				{
				case 1: 
					
					maskenTyp = 4;
					break;
				
				case 5: 
					
					maskenTyp = 1;
					break;
				
				case 3: 
					
					maskenTyp = 2;
					break;
				
				case 4: 
					
					maskenTyp = 3;
					break;
				
				case 2: 
					
					maskenTyp = 6;
					break;
				
				default: 
					
					maskenTyp = -1;
					break;
				
				}
				if (maskenTyp != -1)
				{
					try
					{
						global::de.melsavan.pleditor.generator.masken.MaskenParserFaktory faktory = global::de.melsavan.pleditor.generator.masken.MaskenParserFaktory.getInstance();
						global::de.melsavan.pleditor.generator.masken.MaskenParserInterface maskenParser = faktory.getMaskenParserFuerTyp(maskenTyp);
						try
						{
							// The mask is stored only after it parses, so a rejected mask never
							// reaches the variable.
							global::de.melsavan.pleditor.generator.masken.AbstractMaske parsedMaske = maskenParser.parse(maske);
							merkmal.setMaske(maske);
							global::de.melsavan.pleditor.generator.masken.ZahlMaske zahlMaske = parsedMaske as global::de.melsavan.pleditor.generator.masken.ZahlMaske;
							if (zahlMaske != null)
							{
								merkmal.setFuehrendeNullen(zahlMaske.hatFuehrendeNullen());
								merkmal.setVorzeichen(zahlMaske.hatVorzeichen());
								global::de.melsavan.pleditor.generator.masken.KommaZahlMaske kommaZahlMaske = parsedMaske as global::de.melsavan.pleditor.generator.masken.KommaZahlMaske;
								if (kommaZahlMaske != null)
								{
									merkmal.setVorkommastellen((short)kommaZahlMaske.getVorkommastellen());
									merkmal.setNachkommastellen((short)kommaZahlMaske.getNachkommastellen());
								}
							}
						}
						catch (global::de.melsavan.pleditor.generator.masken.MaskeException maskeException)
						{
							// The parse failure is wrapped together with the mask text and the
							// parser's message.
							throw new global::de.melsavan.pleditor.generator.parser.ILParseException((new global::java.lang.StringBuffer()).append("Maske '").append(maske).append("' konnte nicht interpretiert werden! ").append(global::java.lang.Throwable.instancehelper_getMessage(maskeException)).toString());
						}
					}
					catch (global::System.Exception e)
					{
						// Other exceptions that map to java.lang.Exception end here with a printed stack
						// trace. The variable then keeps no mask values. The parse error for a
						// rejected mask, and anything else, is rethrown unchanged.
						global::java.lang.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						if (exception == null || exception is global::de.melsavan.pleditor.generator.parser.ILParseException)
						{
							throw;
						}
						global::java.lang.Throwable.instancehelper_printStackTrace(exception);
					}
				}
			}
		}

		// Builds a spec-language program with error number 1 for empty, 3 for too long, 2 for
		// wrong type or mask and 4 for out of range. With empty not allowed, length 3, type 5, no
		// mask and range "{1,2}", the text reads "\nWENN feld = LEER DANN FEHLER 1 ENDE\nWENN
		// &WERTLAENGE(feld) > 3 DANN FEHLER 3 ENDE\nWENN NICHT feld HAT TYP GANZZAHL DANN FEHLER 2
		// ENDE\nWENN NICHT feld IN {1,2} DANN FEHLER 4 ENDE".
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"de.melsavan.pleditor.generator.parser.ILParseException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 64, 134, 136, 108, 104, 236, 69, 138, 136, 
			140, 108, 109, 108, 104, 108, 136, 236, 69, 108, 
			211, 104, 147, 108, 127, 12, 172, 108, 104, 140, 
			135, 102, 113, 141, 136, 140, 108, 104, 108, 104, 
			108, 136, 204, 194, 127, 6, 98, 130, 105, 130, 
			110, 232, 61, 233, 70, 174, 127, 1, 173, 43, 
			135, 168, 140 })]
		private  global::de.melsavan.pleditor.generator.meta.MetaProgram createMerkmalCheckProgram(global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal, string wertebereich)
		{
			global::java.lang.StringBuffer spec = new global::java.lang.StringBuffer();
			if (!merkmal.getLeer())
			{
				spec.append("\nWENN feld = LEER DANN FEHLER ");
				spec.append(1);
				spec.append(" ENDE");
			}
			// A length of zero or less adds no length rule. When empty values are allowed, the
			// rule is wrapped in "WENN feld /= LEER DANN … ENDE" so that an empty value skips it.
			if (merkmal.getLaenge() > 0L)
			{
				if (merkmal.getLeer())
				{
					spec.append("\nWENN feld /= LEER DANN");
				}
				spec.append("\nWENN &WERTLAENGE(feld) > ");
				spec.append(merkmal.getLaenge());
				spec.append(" DANN FEHLER ");
				spec.append(3);
				spec.append(" ENDE");
				if (merkmal.getLeer())
				{
					spec.append("\nENDE");
				}
			}
			spec.append("\nWENN NICHT feld HAT TYP ");
			spec.append(this.getConstantForType(merkmal.getTyp()));
			// Backslashes are doubled before quotes are escaped. The reverse order would double
			// the backslashes just added for the quotes. The mask a'b\c becomes ('a\'b\\c').
			if (merkmal.getMaske() != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(merkmal.getMaske())) > 0)
			{
				spec.append(" (\'");
				spec.append(global::java.lang.String.instancehelper_replaceAll(global::java.lang.String.instancehelper_replaceAll(merkmal.getMaske(), "\\\\", "\\\\\\\\"), "\'", "\\\\\'"));
				spec.append("\')");
			}
			spec.append(" DANN FEHLER ");
			spec.append(2);
			spec.append(" ENDE");
			// Copied before the value-range rule is added, to serve as the fallback if the full
			// text fails to parse.
			string specWithoutValues = spec.toString();
			// A null, blank or exactly "{}" range adds no rule. When empty is allowed, the range
			// test is guarded the same way as the length test.
			if (wertebereich != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(wertebereich)) > 0 && !global::java.lang.String.instancehelper_equals("{}", wertebereich))
			{
				if (merkmal.getLeer())
				{
					spec.append("\nWENN feld /= LEER DANN");
				}
				spec.append("\nWENN NICHT feld IN ");
				spec.append(wertebereich);
				spec.append(" DANN FEHLER ");
				spec.append(4);
				spec.append(" ENDE");
				if (merkmal.getLeer())
				{
					spec.append("\nENDE");
				}
			}
			global::de.melsavan.pleditor.generator.meta.MetaProgram program;
			try
			{
				// On a parse error each message is reported to the parent, and the program is
				// rebuilt without the range rule. An error in that second parse propagates to the
				// caller.
				program = global::de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(this.getMessageContext(null), spec.toString());
			}
			catch (global::de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException parseException)
			{
				global::java.util.Iterator messages = parseException.messageIterator();
				while (messages.hasNext())
				{
					global::de.melsavan.pleditor.generator.common.AbstractMessage message = (global::de.melsavan.pleditor.generator.common.AbstractMessage)messages.next();
					this.error(message);
				}
				program = global::de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(this.getMessageContext(null), specWithoutValues);
			}
			// The parameter name "feld" matches the identifier used throughout the generated text.
			// The stored PL specification is the full text, including the range rule, even when
			// the fallback program was used.
			program.setName((new global::java.lang.StringBuffer()).append("Merkmal_").append(merkmal.getName()).toString());
			program.setContextInfos(this.getMessageContext(null));
			global::de.melsavan.pleditor.generator.meta.MetaProgramParameter parameter = new global::de.melsavan.pleditor.generator.meta.MetaProgramParameter(new global::de.melsavan.pleditor.generator.meta.MetaIdentifier("feld"), true);
			program.addParameter(parameter);
			merkmal.setPLSpezifikation(spec.toString());
			return program;
		}

		// Requires a current variable. Passing null as detail gives a context for the variable as
		// a whole.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 219, 97, 107, 107, 225, 60 })]
		protected internal virtual  global::de.melsavan.pleditor.generator.common.MessageContextInterface getMessageContext(string detail)
		{
			return new global::de.melsavan.pleditor.generator.common.ElementMessageContext(global::de.melsavan.pleditor.generator.common.ElementMessageContext.TYPE_MERKMAL, this.currentMerkmal.getId(), this.currentMerkmal.getName(), detail);
		}

		// Both 3 and 4 map to DATUM. A code outside 1 to 7 throws ILParseException, which surfaces
		// while the check program is being built.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"de.melsavan.pleditor.generator.parser.ILParseException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 171, 130, 159, 7, 107, 104, 104, 104, 104, 
			104, 136, 112, 106, 15, 235, 69 })]
		private  string getConstantForType(int typ)
		{
			string constant;
			switch (typ)
			{
			case 1: 
				constant = "KOMMAZAHL";
				break;
			
			case 2: 
				constant = "ZEICHENKETTE";
				break;
			
			case 3: 
				constant = "DATUM";
				break;
			
			case 4: 
				constant = "DATUM";
				break;
			
			case 5: 
				constant = "GANZZAHL";
				break;
			
			case 6: 
				constant = "KATEGORIE";
				break;
			
			case 7: 
				constant = "WAHRHEITSWERT";
				break;
			
			default: 
				throw new global::de.melsavan.pleditor.generator.parser.ILParseException((new global::java.lang.StringBuffer()).append("Der Typ ").append(typ).append(" hat keine Entsprechung in ").append("der Zwischensprache").toString());
			
			}
			return constant;
		}

		// Forwards to the parent, so messages from this parser and its sub-parsers end up in one
		// place.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 213, 110 })]
		public virtual void error(global::de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			this.superParser().error(message);
		}

		// Claims the statisticVariable tag in the editor namespace. Any other tag is claimed only
		// while this parser is enabled, which covers all child tags of an open variable.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 134, 109, 141, 162 })]
		public override bool canHandleOpenTag(string namespaceUri, string localName)
		{
			if (global::java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceUri) && global::java.lang.String.instancehelper_equalsIgnoreCase("statisticVariable", localName))
			{
				return true;
			}
			return this.isEnabled();
		}

		// Claims closing tags only while enabled. That includes the closing statisticVariable,
		// which disables it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(263)]
		public override bool canHandleClosedTag(string namespaceUri, string localName)
		{
			return this.isEnabled();
		}

		// The local name alone selects statisticVariable here, without checking the namespace. Any
		// later statisticVariable start tag replaces the current object.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"org.xml.sax.SAXException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 162, 141, 102, 107, 113, 113, 162, 146, 
			138, 236, 69, 109 })]
		public override void startElement(string namespaceUri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			if (global::java.lang.String.instancehelper_equalsIgnoreCase("statisticVariable", localName))
			{
				this.enable();
				this.currentMerkmal = new global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal();
				// A text whose tag is missing counts as empty, as for a check (PruefungParser).
				this.currentMerkmal.setFehlertextKurz(""); this.currentMerkmal.setFehlertextLang(""); this.currentMerkmal.setKorrekturhinweis("");
				// The sub-parsers must get the new object before its child tags arrive, because
				// they work on whatever they were last given.
				this.propertiesParser.setCurrentElement(this.currentMerkmal);
				this.objectContextParser.setCurrentElement(this.currentMerkmal);
			}
			else if (!this.parserChain.startElement(namespaceUri, localName, qName, attributes) && !this.canHandleTag(namespaceUri, localName))
			{
				throw global::de.melsavan.pleditor.generator.parser.ILParseException.unknownTagException(localName);
			}
			this.handleAttributes(namespaceUri, localName, qName, attributes);
		}

		// The closing statisticVariable calls disableAndNotify. Any other tag goes to the chain
		// and then to handleTag, and a tag neither handles throws.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"org.xml.sax.SAXException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 192, 141, 102, 162, 144, 139, 204 })]
		public override void endElement(string namespaceUri, string localName, string qName)
		{
			if (global::java.lang.String.instancehelper_equalsIgnoreCase("statisticVariable", localName))
			{
				this.disableAndNotify();
			}
			else if (!this.parserChain.endElement(namespaceUri, localName, qName) && !this.handleTag(namespaceUri, localName, qName))
			{
				throw global::de.melsavan.pleditor.generator.parser.ILParseException.unkownClosingTagException(localName);
			}
		}

		// Returns null before the first statisticVariable start tag.
		public override global::de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return this.currentMerkmal;
		}

		// Does nothing when a sub-parser reports its object.
		public virtual  void notifyObjectAvailable(global::de.melsavan.pleditor.generator.parser.SubParser subParser)
		{
		}

		// Sub-parsers read the parent parser's buffer through this call, so all levels see the
		// same character data.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(349)]
		public virtual  global::java.lang.StringBuffer charData()
		{
			return this.superParser().charData();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(358)]
		public virtual  string parentElement()
		{
			return this.superParser().parentElement();
		}
		
		// Created on the first call and reused afterwards.
		internal static global::ikvm.@internal.CallerID getCallerId()
		{
			if (global::de.melsavan.pleditor.generator.parser.MerkmalParser.callerId == null)
			{
				global::de.melsavan.pleditor.generator.parser.MerkmalParser.callerId = new global::de.melsavan.pleditor.generator.parser.MerkmalParser.CallerIdImpl();
			}
			return global::de.melsavan.pleditor.generator.parser.MerkmalParser.callerId;
		}

		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
