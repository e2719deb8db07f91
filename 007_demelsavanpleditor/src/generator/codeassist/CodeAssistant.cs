/*
 * Computes code completion proposals for the text before the caret. It finds where the word being
 * typed starts, reads any keyword just before it, and works out the dotted path typed so far and
 * the names of enclosing with-blocks. It then gathers matching entries from VAR declarations, the
 * symbol scope, templates, keywords and caller-supplied elements into per-category lists. Each
 * step reads fields written by the step before it, so computeChoices calls them in a fixed order:
 * whitespace position, identifier info, local variables, then symbols. The lists are sorted,
 * joined in a fixed category order and returned with the start index of the word.
 */
using System;

using SymbolDescriptor = de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor;
using ScopeImpl = de.melsavan.pleditor.generator.codegen.support.ScopeImpl;
using InternalFunctions = de.melsavan.pleditor.generator.meta.InternalFunctions;

using java.util;
using de.melsavan.pleditor.generator.codegen.support;

namespace de.melsavan.pleditor.generator.codeassist
{
/// <summary>
/// Every value for a computeChoices call lives in instance fields that each call overwrites, so two
/// calls running at once on one instance would mix their lists and filters.
/// </summary>
class CodeAssistant
	: System.Object
{
	
	public const int SCOPE_TYPE_FUNKTION = 1;
	public const int SCOPE_TYPE_EIGENSCHAFT = 2;
	public const int SCOPE_TYPE_PRUEFUNG = 3;
	public const int SCOPE_TYPE_ABLAUF = 4;
	public const int SCOPE_TYPE_WERTEBEREICH = 5;
	public const int SCOPE_TYPE_MAPPING_BEDINGUNG = 6;
	public const int SCOPE_TYPE_MAPPING_ANWEISUNG = 7;
	public const int SCOPE_TYPE_MASCH_KORREKTUR = 8;
	public const int SCOPE_TYPE_STRUKTURMODELL_BEDINGUNG = 9;
	public const int SCOPE_TYPE_STRUKTURMODELL_FUNKTION = 10;

	/// <summary>
	/// updateLastWhiteSpacePos returns this when a keyword before the current word narrows the
	/// related types. computeChoices collects templates and keywords only for a nonzero type, so
	/// they are left out in that case.
	/// </summary>
	private const int SCOPE_TYPE_LIMITED = 0;

	/// <summary>
	/// Replaces the whitelist that isTypeRelated checks; passing null makes every type unrelated.
	/// </summary>
	private void  setReleatedTypes(int[] b)
	{
		relatedTypes = b;
	}
	
	/// <summary>
	/// Finds where the current word starts, keeps the trimmed text before it, and narrows
	/// relatedTypes when that text ends with a known keyword. For example, text ending in the
	/// PRUEFE keyword leaves only TYPE_PRUEFUNG and TYPE_TB related. Returns oldPosition unchanged
	/// when no keyword matches.
	/// </summary>
	private int updateLastWhiteSpacePos(char[] buffer, int oldPosition)
	{
		int result = oldPosition;
		// Reset on each call so text from an earlier request never reaches the context checks.
		codeBeforeWhiteSpace = "";
		lastWhiteSpacePos = getLastWhiteSpacePos(buffer);
		
		// A word that starts at index 0 has nothing before it, so the related types taken from the
		// editor type stay in force.
		if (lastWhiteSpacePos > 0)
		{
			// Trimmed so that spaces between a keyword and the current word do not stop the
			// EndsWith checks from matching.
			codeBeforeWhiteSpace = new System.String(buffer, 0, lastWhiteSpacePos).Trim();
			// The checks run in this order and the first match wins, so the order matters when one
			// keyword text ends with another.
			if (isFieldCheckContext())
			{
				setReleatedTypes(new int[]{SyntaxElement.TYPE_FELD, SyntaxElement.TYPE_TB});
				result = SCOPE_TYPE_LIMITED;
			}
			else if (isFlowContext())
			{
				setReleatedTypes(new int[]{SyntaxElement.TYPE_ABLAUF});
				result = SCOPE_TYPE_LIMITED;
			}
			else if (isTopicContext())
			{
				setReleatedTypes(new int[]{SyntaxElement.TYPE_TB, SyntaxElement.TYPE_ABLAUF});
				result = SCOPE_TYPE_LIMITED;
			}
			else if (isFunctionContext())
			{
				setReleatedTypes(new int[]{SyntaxElement.TYPE_FUNKTION, SyntaxElement.TYPE_FUNKTION_INTERN, SyntaxElement.TYPE_TB});
				result = SCOPE_TYPE_LIMITED;
			}
			else if (isPropertyContext())
			{
				setReleatedTypes(new int[]{SyntaxElement.TYPE_EIGENSCHAFT, SyntaxElement.TYPE_TB});
				result = SCOPE_TYPE_LIMITED;
			}
			else if (isCheckContext())
			{
				setReleatedTypes(new int[]{SyntaxElement.TYPE_PRUEFUNG, SyntaxElement.TYPE_TB});
				result = SCOPE_TYPE_LIMITED;
			}
			else if (isVarContext())
			{
				// After VAR a new name is being declared. With relatedTypes null, isTypeRelated is
				// false for every type, so no symbol, local variable or custom element is offered,
				// and the limited type also drops templates and keywords.
				setReleatedTypes(null);
				result = SCOPE_TYPE_LIMITED;
			}
			else if (isMaterialContext())
			{
				setReleatedTypes(new int[]{SyntaxElement.TYPE_MATERIALREFERENZ});
				result = SCOPE_TYPE_LIMITED;
			}
		}
		return result;
	}
	
	/// <summary>
	/// Builds the filter from the characters between lastWhiteSpacePos and the end of the buffer,
	/// leaving out [...] blocks and keeping dots. For example, a typed "feld[i].na" gives the
	/// filter "feld.na" and the prefix "feld[i].".
	/// </summary>
	private void  updateIdentifierInfo(char[] buffer)
	{
		System.Text.StringBuilder currentIdentifier = new System.Text.StringBuilder();
		for (int i = lastWhiteSpacePos; i < buffer.Length; i++)
		{
			switch (buffer[i])
			{
				
				// A closed index block is skipped together with its brackets. An unclosed one
				// skips everything after it, so the index text being typed never enters the
				// filter.
				case '[':  {
						int index = goToEndOfBlock(']', buffer, i);
						if (index > - 1)
						{
							i = index;
						}
						else
						{
							i = buffer.Length - 1;
						}
						break;
					}
				
				default:  {
						currentIdentifier.Append(buffer[i]);
						break;
					}
				
			}
		}
		// update globale Werte
		prefix = new System.String(buffer, lastWhiteSpacePos, (buffer.Length - lastWhiteSpacePos));
		// The prefix runs up to and including the last '.', but only when a '.' appears after the
		// first character. It keeps the original case and any index text, and addSyntaxElement
		// puts it in front of every replacement.
		if (prefix.IndexOf('.') > 0)
		{
			prefix = prefix.Substring(0, (prefix.LastIndexOf('.') + 1) - (0));
		}
		else
		{
			prefix = "";
		}
		// Lowercased because every match compares a lowercased name against it with StartsWith,
		// which makes matching case-insensitive.
		filter = currentIdentifier.ToString().ToLower();
		checkForWithOperator(buffer);
	}
	
	/// <summary>
	/// Runs only when TYPE_LOCAL_VAR is related. Reads the text before the current word with
	/// double-quoted parts removed, splits it at whitespace using StringTokenizer's default
	/// delimiters, and takes the comma-separated names after each VAR token as local variables.
	/// Only names that start with the filter are kept.
	/// </summary>
	private void  updateLocalVarInfo(char[] buffer)
	{
		if (isTypeRelated(SyntaxElement.TYPE_LOCAL_VAR))
		{
			localVars = new ArrayList();
			System.Text.StringBuilder tempIdentifier = new System.Text.StringBuilder(buffer.Length);
			bool openPruefung = true;
			int tempIdx;
			for (tempIdx = 0; tempIdx < lastWhiteSpacePos; tempIdx++)
			{
				// Each '"' flips the flag, so the quotes and the text between them are dropped and
				// a VAR inside a string literal is ignored. Escaped quotes are not handled.
				if (buffer[tempIdx] == '\"')
				{
					openPruefung = !openPruefung;
				}
				else if (openPruefung)
				{
					tempIdentifier.Append(buffer[tempIdx]);
				}
			}
			System.String tempString = tempIdentifier.ToString();
			if (tempString.Length > 0)
			{
				// einfache Variablendefinitionen verarbeiten
				StringTokenizer defSt = new StringTokenizer(tempString);
				if (!defSt.hasMoreTokens())
				{
					return ;
				}
				
				System.String token = defSt.nextToken();
				// token holds the next token to examine. When a declaration list ends on a token
				// that is not part of it, that token is kept instead of being consumed, so a VAR
				// that follows is still recognised.
				do 
				{
					// For example, "VAR a, b VAR c" splits into VAR, "a,", "b", VAR, "c". Names a
					// and b are recorded. The second VAR arrives while a name is already pending,
					// which ends the first list; it is kept as the token, so c is recorded too.
					if (token.Equals("VAR"))
					{
						int isVariable = 1;
						
						int nameRead = 0;
						while (isVariable != 0 && defSt.hasMoreTokens())
						{
							token = defSt.nextToken();
							
							StringTokenizer st = new StringTokenizer(token, ",", true);
							while (st.hasMoreTokens())
							{
								System.String varname = st.nextToken();
								// A comma must follow a name. A leading comma or two commas in a
								// row end the declaration list.
								if (varname.Equals(","))
								{
									if (nameRead == 0)
									{
										isVariable = 0;
										break;
									}
									else
									{
										nameRead = 0;
									}
								}
								else if (nameRead != 0)
								{
									isVariable = 0;
									break;
								}
								else
								{
									nameRead = 1;
									if (varname.ToLower().StartsWith(filter))
									{
										SyntaxElement entry = new SyntaxElement(SyntaxElement.TYPE_LOCAL_VAR, varname, varname);
										localVars.add(entry);
									}
								}
							}
						}
						// The tokens ran out while the list was still open, so there is nothing
						// left to scan.
						if (isVariable != 0)
						{
							token = null;
						}
					}
					else
					{
						if (defSt.hasMoreTokens())
						{
							token = defSt.nextToken();
						}
						else
						{
							token = null;
						}
					}
				}
				while (token != null);
			}
		}
	}
	
	/// <summary>
	/// Turns one scope entry into a proposal when it lies exactly one level below the typed path.
	/// The part of symbolName up to its first '.' is dropped before matching. For example, key
	/// "k.TB.Feld1" with filter "tb.fe" gives "TB.Feld1", which matches; cutting after "tb." leaves
	/// "Feld1", and the replacement becomes prefix plus "Feld1". The proposal goes into the list
	/// for its descriptor kind, but only if that element type is related.
	/// </summary>
	private void  addSyntaxElement(System.String symbolName, SymbolDescriptor currentDescriptor)
	{
		System.String tempString = symbolName.Substring(symbolName.IndexOf('.') + 1);
		System.String tempFilter;
		// The with-block context applies only to fields, pruefungen, eigenschaften and
		// non-internal functions. Every other kind is matched against the typed filter alone.
		if (context.Length > 0 && (currentDescriptor.isTbField() || currentDescriptor.isPruefung() || currentDescriptor.isEigenschaft() || (currentDescriptor.isFunction() && !InternalFunctions.instance().isInternalFunction(tempString))))
		{
			tempFilter = new System.Text.StringBuilder(context).Append(".").Append(filter).ToString();
		}
		else
		{
			tempFilter = filter;
		}
		if (tempString.ToLower().StartsWith(tempFilter))
		{
			// Since tempString starts with tempFilter, ignoring case, cutting after tempFilter's
			// last '.' removes the typed path. With no '.' in tempFilter the index is -1 + 1 = 0,
			// so the whole name is kept.
			tempString = tempString.Substring(tempFilter.LastIndexOf('.') + 1);
			
			// A remaining '.' marks a deeper member, so only the next level below the typed path
			// is proposed.
			if (tempString.IndexOf('.') < 0)
			{
				if (currentDescriptor.isTbField())
				{
					int type;
					List targetList;
					
					SyntaxElement element;
					// A field that references a TB is a structure. It goes to the DSB, SDF
					// context, SDF or TB list depending on its descriptor flags.
					if (currentDescriptor.fieldReferencesTb())
					{
						if (currentDescriptor.isDsbKontext())
						{
							if (currentDescriptor.isDsbSatzart())
							{
								type = SyntaxElement.TYPE_DSB_SATZART;
							}
							else
							{
								type = SyntaxElement.TYPE_DSB_STRUKTUR;
							}
							targetList = dsbStrukturen;
						}
						// SDF-Kontext
						else if (currentDescriptor.isSdfKontext())
						{
							if (currentDescriptor.isSdfKontextdaten())
							{
								type = SyntaxElement.TYPE_SDF_KONTEXTDATEN_STRUKTUR;
								targetList = sdfKontextstrukturen;
							}
							else
							{
								type = SyntaxElement.TYPE_SDF_STRUKTUR;
								targetList = sdfStrukturen;
							}
						}
						else
						{
							type = SyntaxElement.TYPE_TB;
							targetList = themenbereiche;
						}
						if (isTypeRelated(type))
						{
							element = new SyntaxElement(type, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							// Array fields get "[]" appended to both the display and replacement
							// text, and the caret position is moved back by one.
							if (currentDescriptor.isArray())
							{
								element.setDisplayText(new System.Text.StringBuilder(element.getDisplayText()).Append("[]").ToString());
								element.setReplaceText(new System.Text.StringBuilder(element.getReplaceText()).Append("[]").ToString());
								element.setCaretPosition(element.getCaretPosition() - 1);
							}
							element.setSymbolDescriptor(currentDescriptor);
							targetList.add(element);
						}
					}
					// Felddefinitionen
					else
					{
						// A plain field is sorted into the DSB, SDF context, SDF or TB field list
						// in the same way.
						if (currentDescriptor.isDsbKontext())
						{
							type = SyntaxElement.TYPE_DSB_FELD;
							targetList = dsbFelder;
						}
						else if (currentDescriptor.isSdfKontext())
						{
							if (currentDescriptor.isSdfKontextdaten())
							{
								type = SyntaxElement.TYPE_SDF_KONTEXTDATEN_FELD;
								targetList = sdfKontextfelder;
							}
							else
							{
								type = SyntaxElement.TYPE_SDF_FELD;
								targetList = sdfFelder;
							}
						}
						else
						{
							type = SyntaxElement.TYPE_FELD;
							targetList = tbFelder;
						}
						if (isTypeRelated(type))
						{
							element = new SyntaxElement(type, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							if (currentDescriptor.isArray())
							{
								element.setDisplayText(new System.Text.StringBuilder(element.getDisplayText()).Append("[]").ToString());
								element.setReplaceText(new System.Text.StringBuilder(element.getReplaceText()).Append("[]").ToString());
								element.setCaretPosition(element.getCaretPosition() - 1);
							}
							element.setSymbolDescriptor(currentDescriptor);
							targetList.add(element);
						}
					}
				}
				else
				{
					
					SyntaxElement element;
					if (currentDescriptor.isEigenschaft())
					{
						if (isTypeRelated(SyntaxElement.TYPE_EIGENSCHAFT))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_EIGENSCHAFT, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							// Outside a property context the IST keyword and a space are put in
							// front of the replacement, so that accepting it writes the keyword as
							// well.
							if (!isPropertyContext())
							{
								element.setReplaceText(new System.Text.StringBuilder(SyntaxKeyword.IST.getReplaceText()).Append(" ").Append(element.getReplaceText()).ToString());
							}
							element.setSymbolDescriptor(currentDescriptor);
							eigenschaften.add(element);
						}
					}
					else if (currentDescriptor.isPruefung())
					{
						if (isTypeRelated(SyntaxElement.TYPE_PRUEFUNG))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_PRUEFUNG, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							// Outside a check context the PRUEFE keyword and a space are put in
							// front of the replacement, in the same way.
							if (!isCheckContext())
							{
								element.setReplaceText(new System.Text.StringBuilder(SyntaxKeyword.PRUEFE.getReplaceText()).Append(" ").Append(element.getReplaceText()).ToString());
							}
							element.setSymbolDescriptor(currentDescriptor);
							pruefungen.add(element);
						}
					}
					// Ablaeufe
					else if (currentDescriptor.isAblauf())
					{
						if (isTypeRelated(SyntaxElement.TYPE_ABLAUF))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_ABLAUF, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							System.String replaceText;
							// Outside both topic and flow contexts, a name without a dot gets the
							// ABLAUF keyword in front of it. A dotted "tb.ab" is split at its last
							// '.' and rebuilt as THEMENBEREICH tb MIT ABLAUF ab. In a flow context
							// the name is added unchanged.
							if (!isTopicContext())
							{
								if (!isFlowContext())
								{
									if (element.getReplaceText().IndexOf('.') < 0)
									{
										element.setReplaceText(new System.Text.StringBuilder(SyntaxKeyword.ABLAUF.getReplaceText()).Append(" ").Append(element.getReplaceText()).ToString());
									}
									else
									{
										replaceText = element.getReplaceText();
										System.String themenbereich = replaceText.Substring(0, (replaceText.LastIndexOf('.')) - (0));
										System.String flow = replaceText.Substring(replaceText.LastIndexOf('.') + 1);
										element.setReplaceText(new System.Text.StringBuilder(SyntaxKeyword.THEMENBEREICH.getReplaceText()).Append(" ").Append(themenbereich).Append(" ").Append(SyntaxKeyword.MIT.getReplaceText()).Append(" ").Append(SyntaxKeyword.ABLAUF.getReplaceText()).Append(" ").Append(flow).ToString());
									}
								}
								element.setSymbolDescriptor(currentDescriptor);
								ablaeufe.add(element);
							}
							else if (element.getReplaceText().IndexOf('.') > 0)
							{
								replaceText = element.getReplaceText();
								System.String themenbereich = replaceText.Substring(0, (replaceText.LastIndexOf('.')) - (0));
								System.String flow = replaceText.Substring(replaceText.LastIndexOf('.') + 1);
								element.setReplaceText(new System.Text.StringBuilder(themenbereich).Append(" ").Append(SyntaxKeyword.MIT.getReplaceText()).Append(" ").Append(SyntaxKeyword.ABLAUF.getReplaceText()).Append(" ").Append(flow).ToString());
								element.setSymbolDescriptor(currentDescriptor);
								ablaeufe.add(element);
							}
						}
					}
					// Funktionen
					else if (currentDescriptor.isFunction())
					{
						
						// Internal functions get TYPE_FUNKTION_INTERN. Both kinds show the name
						// followed by "()".
						if (InternalFunctions.instance().isInternalFunction(tempString))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_FUNKTION_INTERN, tempString + "()", new System.Text.StringBuilder(prefix).Append(tempString).ToString());
						}
						else
						{
							element = new SyntaxElement(SyntaxElement.TYPE_FUNKTION, tempString + "()", new System.Text.StringBuilder(prefix).Append(tempString).ToString());
						}
						// Outside a function context the FUNKTION keyword and a space are put in
						// front of the replacement.
						if (!isFunctionContext())
						{
							element.setReplaceText(new System.Text.StringBuilder(SyntaxKeyword.FUNKTION.getReplaceText()).Append(" ").Append(element.getReplaceText()).ToString());
						}
						
						// Funktionsaufruf mit Parametern
						if (currentDescriptor.numberOfFunctionParameters() > 0)
						{
							// Fills the parentheses with one <...> placeholder per parameter. With
							// two unnamed parameters the text becomes "(<Parameter1>,
							// <Parameter2>)", and a single unnamed parameter gets "<Parameter>"
							// with no number. The selection length is the length of the first
							// placeholder: "(<Parameter1>" is 13 characters minus 1, giving 12.
							// The caret moves one position further.
							int cPos = element.getCaretPosition();
							int sLength = element.getSelectionLength();
							System.Text.StringBuilder tempParamBuf = new System.Text.StringBuilder("(");
							for (int i = 0; i < currentDescriptor.numberOfFunctionParameters(); i++)
							{
								SymbolDescriptor paramDescr = currentDescriptor.functionParameterAt(i);
								
								tempParamBuf.Append("<");
								if (paramDescr.getDisplayName() != null && paramDescr.getDisplayName().Length > 0)
								{
									tempParamBuf.Append(paramDescr.getDisplayName());
								}
								else
								{
									tempParamBuf.Append("Parameter");
									if (currentDescriptor.numberOfFunctionParameters() > 1)
									{
										tempParamBuf.Append(i + 1);
									}
								}
								tempParamBuf.Append(">");
								if (i == 0)
								{
									sLength = tempParamBuf.Length - 1;
								}
								if (i < currentDescriptor.numberOfFunctionParameters() - 1)
								{
									tempParamBuf.Append(", ");
								}
							}
							tempParamBuf.Append(")");
							
							element.setReplaceText(element.getReplaceText() + tempParamBuf.ToString());
							element.setCaretPosition(cPos + 1);
							element.setSelectionLength(sLength);
						}
						else
						{
							element.setReplaceText(element.getReplaceText() + "()");
						}
						// Relatedness is checked only after the element is built, because its type
						// depends on whether the function is internal.
						if (isTypeRelated(element.getType()))
						{
							element.setSymbolDescriptor(currentDescriptor);
							funktionen.add(element);
						}
					}
					// Hilfsvariablen
					else if (currentDescriptor.isHilfsvariable())
					{
						if (isTypeRelated(SyntaxElement.TYPE_PL_VARIABLE))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_PL_VARIABLE, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							element.setSymbolDescriptor(currentDescriptor);
							plVariablen.add(element);
						}
					}
					// Initwerte
					else if (currentDescriptor.isInitwert())
					{
						if (isTypeRelated(SyntaxElement.TYPE_PL_INITWERT))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_PL_INITWERT, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							element.setSymbolDescriptor(currentDescriptor);
							initwerte.add(element);
						}
					}
					// Funktionsparameter
					else if (currentDescriptor.isParameter())
					{
						if (isTypeRelated(SyntaxElement.TYPE_PL_PARAMETER))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_PL_PARAMETER, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							element.setSymbolDescriptor(currentDescriptor);
							plParameter.add(element);
						}
					}
					// Klassifikationsgruppen
					else if (currentDescriptor.isClassificationGroup())
					{
						if (isTypeRelated(SyntaxElement.TYPE_AUSPRAEGUNG))
						{
							// The display text drops the name's first character, while the
							// replacement keeps the whole name.
							element = new SyntaxElement(SyntaxElement.TYPE_AUSPRAEGUNG, tempString.Substring(1), new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							element.setSymbolDescriptor(currentDescriptor);
							auspraegungen.add(element);
						}
					}
					// Klassifikationen
					else if (currentDescriptor.isClassification())
					{
						// Classification descriptors become TYPE_AUSPR_GRUPPE elements and go into
						// the same auspraegungen list as the groups.
						if (isTypeRelated(SyntaxElement.TYPE_AUSPR_GRUPPE))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_AUSPR_GRUPPE, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							element.setSymbolDescriptor(currentDescriptor);
							auspraegungen.add(element);
						}
					}
					// Materialien
					else if (currentDescriptor.isMaterial() && currentDescriptor.isReference())
					{
						if (isTypeRelated(SyntaxElement.TYPE_MATERIALREFERENZ))
						{
							element = new SyntaxElement(SyntaxElement.TYPE_MATERIALREFERENZ, tempString, new System.Text.StringBuilder(prefix).Append(tempString).ToString());
							if (!isMaterialContext())
							{
								element.setReplaceText(new System.Text.StringBuilder(SyntaxKeyword.MATERIAL.getReplaceText()).Append(" ").Append(element.getReplaceText()).ToString());
							}
							element.setSymbolDescriptor(currentDescriptor);
							materialreferenzen.add(element);
						}
					}
					else
					{
						// Any other descriptor kind is written to standard error with its class
						// and type mask and is not offered.
						System.Console.Error.WriteLine("Unbekannter Typ in " + (ikvm.runtime.Util.getClassFromObject(currentDescriptor).ToString() + "(Typmaske: " + ((GenericSymbolDescriptor) currentDescriptor).type()) + ")");
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Linear search of the whitelist. A null whitelist makes every type unrelated.
	/// </summary>
	private bool isTypeRelated(int elementType)
	{
		if (relatedTypes != null)
		{
			for (int i = 0; i < relatedTypes.Length; i++)
			{
				if (relatedTypes[i] == elementType)
				{
					return true;
				}
			}
		}
		return false;
	}
	
	/// <summary>
	/// Scans forward and returns the index just after the last separator, or 0 if there is none, so
	/// the result is never -1. The character '.' is not a separator, which keeps a dotted path such
	/// as "tb.feld" in one word.
	/// </summary>
	private int getLastWhiteSpacePos(char[] buffer)
	{
		int result = 0;
		for (int i = 0; i < buffer.Length; i++)
		{
			switch (buffer[i])
			{
				
				case '\"':
				{
					// After a closed quote the word restarts just past the closing quote. An
					// unclosed quote ends the scan, so the result stays at the last separator
					// before that quote.
					int index = goToEndOfBlock('\"', buffer, i);
					if (index > - 1)
					{
						i = index;
						result = i + 1;
					}
					else
					{
						i = buffer.Length - 1;
					}
					break;
				}
				
				case '\'':
				{
					int index = goToEndOfBlock('\'', buffer, i);
					if (index > - 1)
					{
						i = index;
						result = i + 1;
					}
					else
					{
						i = buffer.Length - 1;
					}
					break;
				}
				
				case ' ':
				case '\t':
				case '\r':
				case '\n':
				case '\f':
				case '(':
				case '&':
				case ',':
				case '*':
				case '/':
				case '+':
				case '-':
				case ';':
				case '=':
				case '<':
				case '>':
				{
					result = i + 1;
					break;
				}
				
				// A closed [...] block stays part of the word. For an unclosed block the text
				// after '[' is scanned recursively. For example, in "x = feld[ab" the '[' is at 8,
				// the rest "ab" gives 0, and the result is 8 + 0 + 1 = 9.
				case '[':
				{
					int index = goToEndOfBlock(']', buffer, i);
					if (index > - 1)
					{
						i = index;
						break;
					}
					else
					{
						System.String tempString = new System.String(buffer, i + 1, buffer.Length - (i + 1));
						index = getLastWhiteSpacePos(tempString.ToCharArray());
						if (index > - 1)
						{
							result = i + index + 1;
						}
						i = buffer.Length - 1;
					}
					break;
				}
				}
		}
		return result;
	}
	
	/// <summary>
	/// Each context check compares the end of codeBeforeWhiteSpace with the keyword's replace text,
	/// with case counting.
	/// </summary>
	private bool isFieldCheckContext()
	{
		return codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.FELD.getReplaceText());
	}
	
	private bool isFlowContext()
	{
		return codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.ABLAUF.getReplaceText());
	}
	
	private bool isTopicContext()
	{
		return codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.THEMENBEREICH.getReplaceText());
	}
	
	/// <summary>
	/// Text ending in either the FUNKTION or the AMP keyword counts as a function context.
	/// </summary>
	private bool isFunctionContext()
	{
		if (!codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.FUNKTION.getReplaceText()) && !codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.AMP.getReplaceText()))
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Text ending in either the EIGENSCHAFT or the IST keyword counts as a property context.
	/// </summary>
	private bool isPropertyContext()
	{
		if (!codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.EIGENSCHAFT.getReplaceText()) && !codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.IST.getReplaceText()))
		{
			return false;
		}
		return true;
	}
	
	private bool isCheckContext()
	{
		return codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.PRUEFE.getReplaceText());
	}
	
	private bool isVarContext()
	{
		return codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.VAR.getReplaceText());
	}
	
	private bool isMaterialContext()
	{
		return codeBeforeWhiteSpace.EndsWith(SyntaxKeyword.MATERIAL.getReplaceText());
	}
	
	/// <summary> Goes to the End of the block, starting at start. There
	/// are certain start and end tokens like '{' and '}', but it could also be a
	/// single token, in case the first and the last symbol are identical, e.g. '"'
	/// and '"'.
	/// 
	/// </summary>
	/// <returns> the index of the ending token of the block.
	/// </returns>
	private int goToEndOfBlock(char blockCharacter, char[] buffer, int start)
	{
		// The scan starts at start + 1 and returns -1 if the closing character is not found by the
		// last index.
		char START_SYMBOL = blockCharacter;
		int result = - 1;
		while (start < (buffer.Length - 1) && result == - 1)
		{
			start++;
			switch (START_SYMBOL)
			{
				
				// in this case the first and last symbol are identical, e.g.: '"'
				case '\'':
				{
					// A single quote preceded by a backslash does not close the block. A double
					// quote always closes it.
					if (buffer[start] == '\'' && buffer[(start) - 1] != '\\')
					{
						result = start;
					}
					break;
				}
				
				case '\"':
				{
					if (buffer[start] == '\"')
					{
						result = start;
					}
					break;
				}
				
				default:  {
						if (buffer[start] == START_SYMBOL)
						{
							result = start;
						}
						else
						{
							// Inside bracket blocks, nested strings and brackets are skipped by
							// recursion, so a closing character inside them does not end the outer
							// block.
							switch (buffer[start])
							{
								
								// recursiv call
								case '\"':
								{
									start = goToEndOfBlock('\"', buffer, start);
									break;
								}
								
								case '\'':
								{
									start = goToEndOfBlock('\'', buffer, start);
									break;
								}
								
								case '(':
								{
									start = goToEndOfBlock(')', buffer, start);
									break;
								}
								
								case '[':
								{
									start = goToEndOfBlock(']', buffer, start);
									break;
								}
								
								case '{':
								{
									start = goToEndOfBlock('}', buffer, start);
									break;
								}
								}
							// An unclosed nested block makes the whole search return -1.
							if (start == - 1)
							{
								return result;
							}
						}
						break;
					}
				
			}
		}
		return result;
	}
	
	/// <summary> Sets the current context.</summary>
	private void  checkForWithOperator(char[] buffer)
	{
		// The backward search starts from the end of the buffer. Each with-block found further
		// left is an outer one, and its name is put in front of the context. For example, "tb[M
		// feld[M na", where M stands for the MIT keyword's text, gives the context "tb.feld".
		context = "";
		
		int bufferPosition = buffer.Length;
		System.Text.StringBuilder contextStringBuffer = new System.Text.StringBuilder();
		while ((bufferPosition = getIndexOfWithBlock(buffer, bufferPosition)) > - 1)
		{
			// Reads the name to the left of the '[' and moves the search position to where that
			// name starts, so the next search looks only at the text before it.
			bufferPosition = readStructureNameOfWithBlock(buffer, bufferPosition, contextStringBuffer);
			
			if (context.Length > 0)
			{
				contextStringBuffer.Append('.');
			}
			contextStringBuffer.Append(context);
			
			context = contextStringBuffer.ToString().ToLower();
			contextStringBuffer.Length = 0;
		}
	}
	
	/// <summary> Liest den Namen einer Klammer auf dem buffer beginnend mit dem Index ein bis entweder eine Whitespaceklammer oder der
	/// Anfang des buffer erreicht wird und schreibt ihn in struct um. Die PositionsVariable wird immer auf den Anfang des gerade
	/// gelesenen Strings gesetzt.
	/// 
	/// </summary>
	private int readStructureNameOfWithBlock(char[] buffer, int index, System.Text.StringBuilder structureName)
	{
		// Separators right before the '[' are skipped until the first name character is read.
		// Closed [...] blocks and quoted strings are passed over, so "a[1][" yields the name "a".
		// The method stops at the next separator or at index 0.
		int exitCondition = 0;
		while (index > 0)
		{
			index--;
			switch (buffer[index])
			{
				
				case '\"':  {
						index = goToStartOfBlock('\"', buffer, index);
						break;
					}
				
				case ']':  {
						index = goToStartOfBlock('[', buffer, index);
						break;
					}
				
				default:  {
						if (isWhiteSpaceChar(buffer[index]))
						{
							exitCondition = structureName.Length > 0?1:0;
						}
						else
						{
							structureName.Insert(0, buffer[index]);
							exitCondition = index != 0?0:1;
						}
						break;
					}
				
			}
			if (exitCondition != 0)
			{
				break;
			}
		}
		return index;
	}
	
	/// <summary> Gibt den Index zurück an dem beim buffer beginnend mit index von rechs nach links, das next Wort in den Whitespaces oder 0
	/// erreicht ist. Alle strings in buffer and allen Klammertypen werden beim Durchsuchen mit Hilfe der methode
	/// goToStartOfBlock() übersprungen.
	/// 
	/// </summary>
	private int getIndexOfWithBlock(char[] buffer, int index)
	{
		// Returns the index of the nearest open '[' whose first word is the MIT keyword, or -1. It
		// gives up at the first open '[' that is not followed by MIT. v collects the words read so
		// far, and v[0] is the one nearest to the left.
		Vector v = new Vector();
		System.Text.StringBuilder next = new System.Text.StringBuilder();
		int lastWordIsFirstOfQuery = 0;

		while (index > 0)
		{
			index--;
			// True only on the first step of a call that starts at buffer.Length. It records
			// whether the query ends in a separator, which means no word is currently being typed.
			if (index == (buffer.Length - 1))
			{
				lastWordIsFirstOfQuery = isWhiteSpaceChar(buffer[index])?1:0;
			}
			switch (buffer[index])
			{
				
				case '\"':  {
						index = goToStartOfBlock('\"', buffer, index);
						break;
					}
				
				case ')':  {
						index = goToStartOfBlock('(', buffer, index);
						break;
					}
				
				case ']':  {
						index = goToStartOfBlock('[', buffer, index);
						break;
					}
				
				case '}':  {
						index = goToStartOfBlock('{', buffer, index);
						break;
					}
				
				default:  {
						if (isWhiteSpaceChar(buffer[index]))
						{
							System.String tempString = next.ToString();
							// For GLOBAL or MATERIAL the name word that follows is removed from v.
							// If the only word after the keyword is the one still being typed,
							// there is no with-block and the method returns -1.
							if (tempString.Equals(SyntaxKeyword.GLOBAL.getReplaceText()) || tempString.Equals(SyntaxKeyword.MATERIAL.getReplaceText()))
							{
								if (v.size() > 1 || (v.size() == 1 && lastWordIsFirstOfQuery != 0))
								{
									v.remove(0);
								}
								else
								{
									return - 1;
								}
							}
							else if (tempString.Equals(SyntaxKeyword.MIT.getReplaceText()))
							{
								// index is the separator before the word, so index + length + 1 is
								// the character after MIT. MIT counts only when that character is
								// plain whitespace.
								int position = index + SyntaxKeyword.MIT.getReplaceText().Length + 1;
								if (position < buffer.Length && isStringSeparatorChar(buffer[position]))
								{
									v.insertElementAt(tempString, 0);
								}
							}
							else if (tempString.Length > 0)
							{
								v.insertElementAt(tempString, 0);
							}
							next.Length = 0;
							// Closed [...] pairs are skipped through their ']', so a '[' reached
							// here is an open bracket that encloses the caret.
							if (buffer[index] == '[')
							{
								if (v.size() > 0 && ((System.String) v.get(0)).Equals(SyntaxKeyword.MIT.getReplaceText()))
								{
									return index;
								}
								return - 1;
							}
						}
						else
						{
							next.Insert(0, buffer[index]);
						}
						break;
					}
				
			}
		}
		return - 1;
	}
	
	/// <summary>
	/// The separators used by the backward scans. Unlike getLastWhiteSpacePos, this set also
	/// contains '\'', '[' and ']'.
	/// </summary>
	private bool isWhiteSpaceChar(char ch)
	{
		switch (ch)
		{
			
			case ' ':
			case '\t':
			case '\r':
			case '\n':
			case '\f':
			case '(':
			case '&':
			case '\'':
			case ',':
			case '*':
			case '/':
			case '+':
			case '-':
			case ';':
			case '=':
			case '<':
			case '>':
			case '[':
			case ']':
			{
				return true;
			}
			
			default:  {
					return false;
				}
			
		}
	}
	
	/// <summary> Goes to the Start of the block, starting at currentPos. There
	/// are certain end and start tokens like '}' and '{', but it could also be a
	/// single token, in case the first and the last symbol are identical, e.g. '"'
	/// and '"'.
	/// 
	/// </summary>
	/// <returns> the index of the starting token of the block.
	/// </returns>
	private int goToStartOfBlock(char blockCharacter, char[] buffer, int index)
	{
		// The mirror of goToEndOfBlock. It scans down to index 0 and returns -1 if the opening
		// character is not found. A single quote at index 0 is accepted because nothing can escape
		// it.
		char END_SYMBOL = blockCharacter;
		int result = - 1;
		while (index > 0 && result == - 1)
		{
			index--;
			switch (END_SYMBOL)
			{
				
					// in this case the first and last symbol are identical, e.g.: '"'
				
				case '\'':  {
						if (buffer[index] == '\'' && (index == 0 || buffer[index - 1] != '\\'))
						{
							result = index;
						}
						break;
					}
				
				case '\"':  {
						if (buffer[index] == '\"')
						{
							result = index;
						}
						break;
					}
				
				default:  {
						if (buffer[index] == END_SYMBOL)
						{
							result = index;
						}
						else
						{
							switch (buffer[index])
							{
								
								// recursiv call
								case '\"':  {
										index = goToStartOfBlock('\"', buffer, index);
										break;
									}
								
								case '\'':  {
										index = goToStartOfBlock('\'', buffer, index);
										break;
									}
								
								case ')':  {
										index = goToStartOfBlock('(', buffer, index);
										break;
									}
								
								case ']':  {
										index = goToStartOfBlock('[', buffer, index);
										break;
									}
								
								case '}':  {
										index = goToStartOfBlock('{', buffer, index);
										break;
									}
								}
						}
						break;
					}
				
			}
		}
		return result;
	}
	
	/// <summary>
	/// Only true whitespace counts here, unlike isWhiteSpaceChar.
	/// </summary>
	private bool isStringSeparatorChar(char ch)
	{
		switch (ch)
		{
			
			case ' ':
			case '\t':
			case '\r':
			case '\n':
			case '\f':  {
					return true;
				}
			
			default:  {
					return false;
				}
			
		}
	}

	/// <summary>
	/// Proposal lists, one per category. computeChoices recreates them on each call,
	/// addSyntaxElement and the custom-element loop fill them, and computeChoices joins them into
	/// the result.
	/// </summary>
	private List localVars;
	
	private List plParameter;
	
	private List ablaeufe;
	
	private List auspraegungen;
	
	private List eigenschaften;
	
	private List funktionen;
	
	private List pruefungen;
	
	private List tbFelder;
	
	private List themenbereiche;
	
	private List plVariablen;
	
	private List initwerte;
	
	private List materialreferenzen;
	
	private List dsbFelder;
	
	private List dsbStrukturen;
	
	//  SDF-spezifische Listen:
	private List sdfFelder;
	
	private List sdfStrukturen;
	
	private List sdfKontextfelder;
	
	private List sdfKontextstrukturen;

	/// <summary>
	/// Whitelist of SyntaxElement types allowed in the result. It starts from the editor type and
	/// may be narrowed or set to null by a keyword before the word.
	/// </summary>
	private int[] relatedTypes = null;

	/// <summary>
	/// Start index of the current word in the buffer. It is returned so the caller knows which text
	/// a chosen proposal replaces.
	/// </summary>
	private int lastWhiteSpacePos;

	/// <summary>
	/// The text before the current word, trimmed. The context checks test its end for keywords.
	/// </summary>
	private System.String codeBeforeWhiteSpace;

	/// <summary>
	/// The typed text up to and including its last '.', in its original case, put in front of each
	/// replacement.
	/// </summary>
	private System.String prefix;

	/// <summary>
	/// The typed word in lowercase, with [...] blocks removed.
	/// </summary>
	private System.String filter;

	/// <summary>
	/// Lowercased dotted names of the enclosing with-blocks, outermost first. It is empty when
	/// there are none.
	/// </summary>
	private System.String context;

	/// <summary> Berechnet eine Liste von SyntaxElement-Auswahlmöglichkeiten, die in einem Editor genutzt werden können. Als Grundlage wird
	/// der jeweilige Kontext, in dem die Anfrage erfolgt (path) und der Typ des Editors (editorType) verwendet.
	/// 
	///  strings die zueinander passen könnten
	/// </summary>
	/// <param name="currentType">      typ des editors, bzw der stelle wo anfrage erfolgt.
	/// </param>
	/// <param name="globalValues">     beinhaltet alle eigenschaften, funktionen und abläufe/themenbereiche die global sind.
	/// </param>
	/// <param name="customSyntaxElements">   Liste mit automatisch zu ergänzenden Strings, wie Skripteinheitennamen oder funktionsnamen.
	/// </param>
	/// <param name="completeSource">stellt den Startpunkt für die IDE dar, von dem aus vors-/rückwärts geparsed werden kann.
	/// </param>
	/// <param name="positionInSource">entspricht der Position im Code, für welche die Vorschläge beschafft weden sollen. Wird dem geparseten
	/// Code auf der Zeile* von vorn bis hierhin übergeben.
	/// </param>
	/// <returns> Liste von SyntaxElemten, die den kontext beschreiben. ist das Element ein AuspraegungElement wird der index des
	/// textanfangs übernommen.
	/// 
	/// </returns>
	public virtual CodeAssistantResult computeChoices(ScopeImpl globalValues, int currentType, CustomSyntaxElement[] customSyntaxElements, System.String completeSource, int positionInSource)
	{
		// temporäre Listen
		localVars = new ArrayList();
		// Each list is recreated on every call so that proposals from an earlier request do not
		// carry over.
		ablaeufe = new ArrayList();
		auspraegungen = new ArrayList();
		eigenschaften = new ArrayList();
		funktionen = new ArrayList();
		initwerte = new ArrayList();
		materialreferenzen = new ArrayList();
		plParameter = new ArrayList();
		plVariablen = new ArrayList();
		pruefungen = new ArrayList();
		tbFelder = new ArrayList();
		themenbereiche = new ArrayList();
		dsbFelder = new ArrayList();
		dsbStrukturen = new ArrayList();
		sdfFelder = new ArrayList();
		sdfStrukturen = new ArrayList();
		sdfKontextfelder = new ArrayList();
		sdfKontextstrukturen = new ArrayList();
		ArrayList templates = new ArrayList();
		ArrayList keywords = new ArrayList();
		// Starts from the types related to the editor type. updateLastWhiteSpacePos may replace
		// them next.
		setReleatedTypes(SyntaxElement.getRelatedTypes(currentType));
		// Only the text before the caret is examined. positionInSource must lie between 0 and the
		// length of completeSource, or Substring throws.
		char[] buffer = completeSource.Substring(0, (positionInSource) - (0)).ToCharArray();
		
		// These steps must run in this order: the identifier step reads lastWhiteSpacePos, and the
		// local-variable step reads the filter and relatedTypes. The symbol loop then relies on
		// prefix, filter and context.
		currentType = updateLastWhiteSpacePos(buffer, currentType);
		updateIdentifierInfo(buffer);
		updateLocalVarInfo(buffer);
		
		if (globalValues != null)
		{
			Hashtable symbolTable = globalValues.dumpToHashtable();
			Enumeration symbolKeys = symbolTable.keys();
			while (symbolKeys.hasMoreElements())
			{
				System.String currentKey = (System.String) symbolKeys.nextElement();
				Map currentHash = (Map) symbolTable.get(currentKey);
				SymbolDescriptor currentSymbolDescriptor = (SymbolDescriptor) currentHash.get("SymbolDescriptor");
				
				// Stringkonstanten liegen im darunterliegenden scope!
				SymbolDescriptor parentSymbolDescriptor = null;
				// The parent key runs up to the second '.', so both "a.b.c" and "a.b.c.d" look at
				// "a.b". Entries below a material parent are not offered.
				int parentKeyIndex = currentKey.IndexOf('.', currentKey.IndexOf('.') + 1);
				if (parentKeyIndex > 0)
				{
					Map parentMap = (Map) symbolTable.get(currentKey.Substring(0, parentKeyIndex - 0));
					parentSymbolDescriptor = (SymbolDescriptor) parentMap.get("SymbolDescriptor");
				}
				if (parentSymbolDescriptor == null || !parentSymbolDescriptor.isMaterial())
				{
					addSyntaxElement(currentKey, currentSymbolDescriptor);
				}
			}
			// Templates and keywords are collected only for a nonzero type, which rules them out
			// after a narrowing keyword. They are also collected only when a scope is given.
			if (currentType != 0)
			{
				SyntaxElement[] relatedTemplates = SyntaxTemplate.getRelatedTemplates(currentType);
				if (relatedTemplates != null)
				{
					for (int i = 0; i < relatedTemplates.Length; i++)
					{
						// Matched against the whole filter, including any dotted path, and without
						// the with-block context.
						if (relatedTemplates[i].getReplaceText().ToLower().StartsWith(filter))
						{
							templates.add(relatedTemplates[i]);
						}
					}
				}
				
				SyntaxElement[] relatedKeywords;
				relatedKeywords = SyntaxKeyword.getRelatedKeywords(currentType);
				if (relatedKeywords != null)
				{
					for (int i = 0; i < relatedKeywords.Length; i++)
					{
						if (relatedKeywords[i].getReplaceText().ToLower().StartsWith(filter))
						{
							keywords.add(relatedKeywords[i]);
						}
					}
				}
			}
		}
		
		// temporäre Listen sortieren
		Collections.sort(localVars);
		Collections.sort(ablaeufe);
		Collections.sort(auspraegungen);
		Collections.sort(eigenschaften);
		Collections.sort(funktionen);
		Collections.sort(initwerte);
		Collections.sort(materialreferenzen);
		Collections.sort(plParameter);
		Collections.sort(plVariablen);
		Collections.sort(pruefungen);
		Collections.sort(tbFelder);
		Collections.sort(themenbereiche);
		Collections.sort(templates);
		Collections.sort(keywords);
		Collections.sort(dsbFelder);
		Collections.sort(dsbStrukturen);
		Collections.sort(sdfFelder);
		Collections.sort(sdfStrukturen);
		Collections.sort(sdfKontextfelder);
		Collections.sort(sdfKontextstrukturen);
		
		// customKeywords gesondert behandeln
		if (customSyntaxElements != null && customSyntaxElements.Length > 0)
		{
			// Custom elements are added after sorting, so they keep their given order at the end
			// of their group. They are matched against the filter alone, ignoring prefix and
			// with-block context. A related type that has no case below, such as
			// TYPE_FUNKTION_INTERN, is dropped.
			for (int i = 0; i < customSyntaxElements.Length; i++)
			{
				if (isTypeRelated(customSyntaxElements[i].getType()))
				{
					if (((filter.Length == 0) || customSyntaxElements[i].getReplaceText().ToLower().StartsWith(filter)))
					{
						switch (customSyntaxElements[i].getType())
						{
							
							case SyntaxElement.TYPE_LOCAL_VAR:  {
									localVars.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_ABLAUF:  {
									ablaeufe.add(customSyntaxElements[i]);
									break;
								}
							
							// Both kinds share the auspraegungen list, as they do in
							// addSyntaxElement.
							case SyntaxElement.TYPE_AUSPR_GRUPPE:
							case SyntaxElement.TYPE_AUSPRAEGUNG:  {
									auspraegungen.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_EIGENSCHAFT:  {
									eigenschaften.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_FUNKTION:  {
									funktionen.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_PL_INITWERT:  {
									initwerte.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_MATERIALREFERENZ:  {
									materialreferenzen.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_PL_PARAMETER:  {
									plParameter.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_PL_VARIABLE:  {
									plVariablen.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_PRUEFUNG:  {
									pruefungen.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_FELD:  {
									tbFelder.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_TB:  {
									themenbereiche.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_TEMPLATE:  {
									templates.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_KEYWORD:  {
									keywords.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_DSB_FELD:  {
									dsbFelder.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_DSB_SATZART:
							case SyntaxElement.TYPE_DSB_STRUKTUR:  {
									dsbStrukturen.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_SDF_FELD:  {
									sdfFelder.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_SDF_STRUKTUR:  {
									sdfStrukturen.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_SDF_KONTEXTDATEN_FELD:  {
									sdfKontextfelder.add(customSyntaxElements[i]);
									break;
								}
							
							case SyntaxElement.TYPE_SDF_KONTEXTDATEN_STRUKTUR:  {
									sdfKontextstrukturen.add(customSyntaxElements[i]);
									break;
								}
							}
					}
				}
			}
		}
		// The order of these addAll calls sets the category order of the returned proposals, from
		// DSB entries first to auspraegungen last. Within each category the sorted entries come
		// before the custom ones.
		ArrayList strukturen = new ArrayList();
		strukturen.addAll(dsbFelder);
		strukturen.addAll(dsbStrukturen);
		strukturen.addAll(sdfKontextfelder);
		strukturen.addAll(sdfKontextstrukturen);
		strukturen.addAll(sdfFelder);
		strukturen.addAll(sdfStrukturen);
		strukturen.addAll(localVars);
		strukturen.addAll(plParameter);
		strukturen.addAll(plVariablen);
		strukturen.addAll(initwerte);
		strukturen.addAll(tbFelder);
		strukturen.addAll(themenbereiche);
		strukturen.addAll(materialreferenzen);
		strukturen.addAll(eigenschaften);
		strukturen.addAll(funktionen);
		strukturen.addAll(pruefungen);
		strukturen.addAll(ablaeufe);
		strukturen.addAll(templates);
		strukturen.addAll(keywords);
		strukturen.addAll(auspraegungen);
		
		// alle zusammen fügen
		return new CodeAssistantResult(strukturen, lastWhiteSpacePos);
	}
}
}
