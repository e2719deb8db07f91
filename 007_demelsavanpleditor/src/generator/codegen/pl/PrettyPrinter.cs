/*
 * Formats a parsed program tree back into source text with regular indentation and puts the
 * comments from the original source back in. generate resets all state, wraps a StringWriter as
 * the output and lets the tree call back into the visit methods, which print keywords and recurse
 * into child elements. To find comments, an element's line and column are turned into an offset
 * into the stored source and compared with visitedCodePosition, a cursor marking how far comments
 * have already been printed. The before and after helpers print comment text around each token and
 * move that cursor forward, so the visits must run in source order. actualCharPos tracks the
 * output column and characterPosition holds a stack of widths; together they line up the
 * continuation lines of boolean operator chains.
 */
#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.codegen.pl
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class PrettyPrinter : global::de.melsavan.pleditor.generator.codegen.support.AbstractCodeGenerator
	{
		/// <summary>
		/// The source text the tree was parsed from. When it is null, no comments are put back in,
		/// because every comment helper checks it before doing anything.
		/// </summary>
		private string code;
		/// <summary>
		/// Built fresh in generate over the same source text. All lookups of comment text and token
		/// boundaries go through it.
		/// </summary>
		private global::de.melsavan.pleditor.generator.codegen.pl.PrettyPrinterUtil prettyPrinterUtil;
		/// <summary>
		/// Written once per indent level by indent(). It is three spaces by default and can be
		/// replaced through setIndentSpace.
		/// </summary>
		private string indentSpace;
		/// <summary>
		/// A stack of Integer widths; charIndent prints as many spaces as their sum.
		/// visitBooleanOperator pushes the starting column of an operator chain once, then pushes 5
		/// for each UND or ODER whose second operand is being printed.
		/// </summary>
		private global::java.util.Stack characterPosition;
		/// <summary>
		/// Offset into code up to which comments count as already printed. The before helpers only
		/// act on offsets past it and the after helpers move it past the next token, so each
		/// comment is printed once.
		/// </summary>
		private int visitedCodePosition;
		/// <summary>
		/// When true, a return statement's value follows a newLine call instead of a single space.
		/// </summary>
		private bool lineAfterReturnToken;
		/// <summary>
		/// Number of characters printed on the current output line through print; newLine resets it
		/// to 0. Indentation from indent() is written straight to the output and is not counted.
		/// </summary>
		private int actualCharPos;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string generate(global::de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			// Formats without source text, so code stays null and the output contains no comments.
			return generate(element, null);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string generate(global::de.melsavan.pleditor.generator.meta.MetaElement element, string code)
		{
			// State is reset on each call, so one instance can format several programs one after
			// another. visitedCodePosition and actualCharPos are reset here as well.
			this.code = code;
			visitedCodePosition = 0;
			actualCharPos = 0;
			// A new stack on each call, so alignment widths left from an earlier run cannot shift
			// this one.
			characterPosition = new global::java.util.Stack();
			prettyPrinterUtil = new global::de.melsavan.pleditor.generator.codegen.pl.PrettyPrinterUtil(code);
			global::java.io.StringWriter output = new global::java.io.StringWriter();
			setOutput(output);
			// accept dispatches back into the visit methods below, which write into output; the
			// text is read only after flush() has run.
			element.accept(this);
			flush();
			return output.ToString();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void print(string message)
		{
			base.print(message);
			// Keeps the output column in step with what was written. For example, printing "WENN "
			// at column 0 leaves actualCharPos at 5, which is the value visitBooleanOperator
			// records as the start of a condition.
			actualCharPos += global::java.lang.String.instancehelper_length(message);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual int printCommentsBeforeElement(global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation element)
		{
			// Stays -1 when nothing is printed; otherwise it becomes the number of comment lines
			// printed.
			int returnValue = -1;
			// for prettyprinting functions AbstractCodeGenerator
			if (code != null)
			{
				int lineNumber = element.getStartLine();
				int charNumber = element.getStartColumn();
				// Turns the 1-based start line and column into a 0-based offset into code.
				int charPos = getCharetPosition(lineNumber, charNumber);
				// Only text past the cursor can hold comments that have not been printed yet. An
				// element at or before the cursor is skipped, so the same comment is never printed
				// twice.
				if (charPos > visitedCodePosition)
				{
					// get all tokens before
					string token = prettyPrinterUtil.getAllCommentsPreviousToken(charPos, true);
					if (global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(token)) > 0)
					{
						// Java split drops trailing empty strings, so "X\nY\n" gives two parts and
						// the method returns 2.
						string[] splitted = global::java.lang.String.instancehelper_split(token, "\n");
						returnValue = splitted.Length;
						for (int i = 0; i < splitted.Length; i++)
						{
							string printToken = global::java.lang.String.instancehelper_trim(splitted[i]);
							print(printToken);
							// A line break follows every part except the last, and follows the
							// last one too when the comment text ends in a newline. "X\nY\n" gives
							// two breaks and "X\nY" gives one, so code after a line-ending comment
							// starts on a fresh indented line.
							if (i + 1 < splitted.Length || i + 1 == splitted.Length && global::java.lang.String.instancehelper_charAt(token, global::java.lang.String.instancehelper_length(token) - 1) == '\n')
							{
								indentNewLine();
							}
						}
					}
				}
				// Declaration is the Token before the Keyword, findTokenEnd finds the next token. Therefore, in netx getAllCommentsAfterToken the right declaration will be found.
				int tokenEnd = prettyPrinterUtil.findTokenEnd(charPos);
				// The cursor only moves forward. This step runs even when nothing was printed, so
				// the after helper that follows compares its end offset with this token end.
				if (tokenEnd >= visitedCodePosition)
				{
					visitedCodePosition = tokenEnd;
				}
			}
			return returnValue;
		}
		private int getCharetPosition(int lineNumber, int charNumber)
		{
			int actualLineNumber = 1;
			if (actualLineNumber == lineNumber)
			{
				if (charNumber == 0)
				{
					return 0;
				}
				return charNumber - 1;
			}
			for (int i = 0; i < global::java.lang.String.instancehelper_length(code); i++)
			{
				if (actualLineNumber == lineNumber)
				{
					return i + charNumber - 1;
				}
				else
				{
					char c = global::java.lang.String.instancehelper_charAt(code, i);
					if (c == '\n')
					{
						// line break
						actualLineNumber++;
					}
				}
			}
			return 0;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual int printCommentsAfterElement(global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation element)
		{
			// Uses the same return convention as printCommentsBeforeElement: -1, or the number of
			// comment lines printed.
			int returnValue = -1;
			// for prettyprinting functions
			if (code != null)
			{
				int lineNumber = element.getEndLine();
				int charNumber = element.getEndColumn();
				// getCharetPosition hat einen Fehler, da charNumber einen Zeilenumbruch bekommt, ist das Komma ebenfalls in einer neuen Zeile.
				int charPos = getCharetPosition(lineNumber, charNumber);
				// Wenn das Wert nicht schon drinnen ist
				if (charPos == visitedCodePosition)
				{
					// This branch runs only when the cursor equals the element's end offset
					// exactly, that is, when the previous step stopped right at this token.
					// Otherwise nothing is printed and the cursor stays where it is. Comments are
					// looked up starting at the character after the token.
					string token = prettyPrinterUtil.getAllCommentsAfterToken(charPos + 1, true);
					if (global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(token)) > 0)
					{
						string[] splitted = global::java.lang.String.instancehelper_split(token, "\n");
						// Trailing empty parts are already dropped by split, so this count covers
						// only the lines that carry text.
						returnValue = splitted.Length;
						for (int i = 0; i < splitted.Length; i++)
						{
							string printToken = global::java.lang.String.instancehelper_trim(splitted[i]);
							print(printToken);
							// braucht man nur bei mehreren Zeilenkommentaren
							// wenn es ein Kommentar auf mehreren Zeilen gibt
							if (i + 1 < splitted.Length && (i != splitted.Length - 1 && printToken != (object)""))
							{
								// Line breaks go only between parts, never after the last, so the
								// code that follows continues on the same line as the final
								// comment.
								indentNewLine();
							}
						}
					}
					// Set in every case inside this branch, even when no comment was found. This
					// moves the cursor past the token and any comments after it, so the next
					// element's before helper looks beyond them.
					visitedCodePosition = prettyPrinterUtil.findNextTokenPosition(charPos + 1);
				}
			}
			return returnValue;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual int printCommentsAfterElement(global::de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			// Wraps the element's start and end into a keyword location, so the offset logic above
			// also serves whole elements.
			return printCommentsAfterElement(new global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation(element.startLine(), element.startColumn(), element.endLine(), element.endColumn(), false));
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void indent()
		{
			// Writes straight to @out rather than through print, so indentation does not add to
			// actualCharPos. charIndent goes through print, so its spaces are counted.
			for (int i = 0; i < indentLevel(); i++)
			{
				@out.print(indentSpace);
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual int printCommentsBeforeStatements(global::de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			// Stays -1 when no comment is printed; otherwise it is 1, however many lines the
			// comment spans.
			int returnValue = -1;
			if (code != null)
			{
				int lineNumber = element.startLine();
				int charNumber = element.startColumn();
				int charPos = getCharetPosition(lineNumber, charNumber);
				if (charPos > visitedCodePosition)
				{
					// get all tokens before
					string token = prettyPrinterUtil.getAllCommentsPreviousToken(charPos, false);
					// Unlike printCommentsBeforeElement, the text fetched with flag false is
					// printed as it is, untrimmed and unsplit, and it is printed even when blank.
					print(token);
					if (global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(token)) > 0)
					{
						// A non-blank comment ends with a line break, so the statement starts on
						// its own indented line below it.
						indentNewLine();
						returnValue = 1;
					}
					// Declaration is the Token before the Keyword, findTokenEnd finds the next token. Therefore in netx getAllCommentsAfterToken the right declaration will found.
					visitedCodePosition = prettyPrinterUtil.findTokenEnd(charPos);
				}
			}
			return returnValue;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual int printCommentsAfterStatements(global::de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			int returnValue = -1;
			// for prettyprinting functions AbstractCodeGenerator
			if (code != null)
			{
				int charNumber = element.endColumn();
				int lineNumber = element.endLine();
				int charPos = getCharetPosition(lineNumber, charNumber);
				// Wenn das Wert nicht schon drinnen ist
				if (charPos > visitedCodePosition)
				{
					// Uses a strict greater-than instead of the exact match in
					// printCommentsAfterElement, so it runs whenever the statement's end offset
					// lies past the cursor left by the statement's own elements.
					string token = prettyPrinterUtil.getAllCommentsAfterToken(charPos + 1, false);
					if (global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(token)) > 0)
					{
						// Here the break comes before the comment, so a trailing comment goes on
						// the line after the statement. Blank text is still printed but adds no
						// break.
						indentNewLine();
						returnValue = 1;
					}
					print(token);
					// Moves the cursor past the statement's end and its trailing comments, ready
					// for the next statement in the sequence.
					visitedCodePosition = prettyPrinterUtil.findNextTokenPosition(charPos + 1);
				}
			}
			return returnValue;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void newLine()
		{
			base.newLine();
			// Starting a new output line resets the column counter that visitBooleanOperator
			// reads.
			actualCharPos = 0;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual int printCommentsBeforeElement(global::de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			// Uses the element's own start, built the same way as the after overload, so elements
			// and keyword locations share one code path.
			return printCommentsBeforeElement(new global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation(element.startLine(), element.startColumn(), element.endLine(), element.endColumn(), false));
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void print(int message)
		{
			base.print(message);
			// Counts the characters of the decimal form, including a minus sign; printing -12 adds
			// 3.
			actualCharPos += global::java.lang.String.instancehelper_length(new global::java.lang.StringBuffer().append(message).toString());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual void printCommentsInEmptyBraces()
		{
			// Rebuilds a 1-based row and column for the cursor offset and sends a zero-width
			// statement sequence placed there through printCommentsAfterElement. getCharetPosition
			// turns that row and column back into the same offset, so the exact-match check passes
			// and comments sitting between empty parentheses are printed.
			if (code != null)
			{
				global::de.melsavan.pleditor.generator.meta.MetaStatementSequence statementsInBraces = new global::de.melsavan.pleditor.generator.meta.MetaStatementSequence();
				int rows = 1;
				int columns = 1;
				// Columns start at 1 and grow by one for each character, so an offset on a line
				// maps to its distance from the line start plus 1. In "ab\ncd" with the cursor at
				// 4 this gives row 2, column 2, and getCharetPosition(2, 2) returns 4 again.
				for (int i = 0; i < visitedCodePosition; i++)
				{
					char actualCode = global::java.lang.String.instancehelper_charAt(code, i);
					if (actualCode == '\n')
					{
						rows++;
						columns = 1;
					}
					else
					{
						columns++;
					}
				}
				statementsInBraces.setSourceLocation(rows, columns, rows, columns);
				printCommentsAfterElement(statementsInBraces);
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual void printParameter(global::java.util.Iterator parameters)
		{
			// Prints nothing at all, not even "()", when the iterator is null or empty; otherwise
			// the parameters are joined by ", ".
			if (parameters != null && parameters.hasNext())
			{
				print("(");
				while (parameters.hasNext())
				{
					((global::de.melsavan.pleditor.generator.meta.MetaElement)parameters.next()).accept(this);
					if (parameters.hasNext())
					{
						print(", ");
					}
				}
				print(")");
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual void printAssignmentLeftValue(global::de.melsavan.pleditor.generator.meta.MetaValueAccess assignment)
		{
			// Single point through which every left value of := is printed; here it just visits
			// the access.
			assignment.accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual void printFactor(global::de.melsavan.pleditor.generator.meta.MetaFactor element)
		{
			// The braces stack holds one location for each pair of parentheses that surrounded the
			// factor in the source. The factor's own visit does not print them, so they are added
			// here.
			global::java.util.Stack bracesStack = null;
			if (element.hasBraces())
			{
				bracesStack = element.getBracesStack();
			}
			if (bracesStack != null)
			{
				// insert all for the factor missing braces
				for (int i = bracesStack.size() - 1; i >= 0; i += -1)
				{
					// Opening parentheses go from the top index down and closing ones from index 0
					// up, so the entry at index 0 is the innermost pair. With two entries the
					// output is "(" for 1, "(" for 0, the factor, ")" for 0, then ")" for 1, each
					// "(" preceded by its comments.
					global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation keywordLocation = (global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation)bracesStack.@get(i);
					printCommentsBeforeElement(keywordLocation);
					print("(");
				}
			}
			element.accept(this);
			if (bracesStack != null)
			{
				for (int i = 0; i < bracesStack.size(); i++)
				{
					global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation keywordLocation = (global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation)bracesStack.@get(i);
					// Each closing parenthesis is followed by the comments after its location,
					// before the next, outer one is closed.
					print(")");
					printCommentsAfterElement(keywordLocation);
				}
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void charIndent()
		{
			// Sums every width on the stack and prints that many spaces. A chain that started at
			// column 5 with one open UND level gives 5 + 5 = 10 spaces. The spaces go through
			// print, so actualCharPos grows with them.
			global::java.util.Iterator iter = characterPosition.iterator();
			int indent = 0;
			while (iter.hasNext())
			{
				global::java.lang.Integer elem = (global::java.lang.Integer)iter.next();
				indent += elem.intValue();
			}
			for (int i = 0; i < indent; i++)
			{
				print(" ");
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual void printTestingOperator(int type)
		{
			// Maps the operator type code to its symbol with a space on each side; for example,
			// code 4 prints " /= ". A code not listed prints only the two spaces.
			print(" ");
			switch (type)
			{
				case 1:
				{
					print("=");
					break;
				}

				case 4:
				{
					print("/=");
					break;
				}

				case 3:
				{
					print(">");
					break;
				}

				case 6:
				{
					print(">=");
					break;
				}

				case 2:
				{
					print("<");
					break;
				}

				case 5:
				{
					print("<=");
					break;
				}

				case 7:
				{
					print("IN");
					break;
				}
			}
			print(" ");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual void printStructureSelectedElement(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess element)
		{
			// Single point through which the part after the dot of a structure access is printed;
			// here it just visits that element.
			element.selectedElement().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual void printIndex(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			// The top entry of the factor's braces stack supplies the location for comments
			// printed after "[" and after "]". pop removes that entry from the factor itself, so
			// printFactor no longer wraps the factor in a round pair for it.
			print("[");
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation element = null;
			if (factor.getBracesStack().size() > 0)
			{
				element = (global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation)factor.getBracesStack().pop();
			}
			if (element != null)
			{
				printCommentsBeforeElement(element);
			}
			if (factor != null)
			{
				printFactor(factor);
			}
			print("]");
			if (element != null)
			{
				printCommentsAfterElement(element);
			}
		}
		public static void ensureInitialized() { }
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PrettyPrinter() : base()
		{
			// Three-space indentation by default. characterPosition stays null until generate
			// creates it, so boolean operators must be visited through generate.
			indentSpace = "   ";
			characterPosition = null;
			visitedCodePosition = 0;
			lineAfterReturnToken = false;
		}
		public virtual void setLineAfterReturnToken(bool lineAfterReturnToken)
		{
			// Read by visitReturnStatement for every return statement; set it before calling
			// generate.
			this.lineAfterReturnToken = lineAfterReturnToken;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitProgram(global::de.melsavan.pleditor.generator.meta.MetaProgram program)
		{
			// Only the statement sequence is printed; the program node adds no text of its own.
			program.statements().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitStatementSequence(global::de.melsavan.pleditor.generator.meta.MetaStatementSequence element)
		{
			// insert existing line break
			global::java.util.Iterator it = element.statements();
			// Each statement gets indentation, the comments before it, its own text and its
			// trailing comments. A newLine separates statements, but none follows the last, so the
			// enclosing construct decides how the block ends; loops use indentNewLine before ENDE.
			while (it != null && it.hasNext())
			{
				indent();
				global::de.melsavan.pleditor.generator.meta.MetaElement subelement = (global::de.melsavan.pleditor.generator.meta.MetaElement)it.next();
				// get the comments before the statement
				printCommentsBeforeStatements(subelement);
				subelement.accept(this);
				printCommentsAfterStatements(subelement);
				if (it.hasNext())
				{
					newLine();
				}
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitVarDeclaration(global::de.melsavan.pleditor.generator.meta.MetaVarDeclaration element)
		{
			// Identifiers are joined with ", " after the keyword; their comments come from each
			// identifier's own visit.
			print("VAR ");
			global::java.util.Iterator it = element.identifiers();
			while (it != null && it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					print(", ");
				}
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitErrorStatement(global::de.melsavan.pleditor.generator.meta.MetaErrorStatement element)
		{
			// Comments before and after use the whole statement's location. Because
			// printCommentsAfterElement needs the cursor exactly at the element's end, trailing
			// comments appear here only when the cursor was left there.
			printCommentsBeforeElement(element);
			print("FEHLER");
			printCommentsAfterElement(element);
			// An error number of 0 prints nothing after the keyword. A nonzero number is printed
			// through print(int), wrapped in its literal's comments when the tree keeps the number
			// node.
			if (element.errorNumber() != 0)
			{
				print(" ");
				global::de.melsavan.pleditor.generator.meta.MetaNumber metaNumber = element.getMetaNumber();
				if (metaNumber != null)
				{
					printCommentsBeforeElement(metaNumber);
				}
				print(element.errorNumber());
				if (metaNumber != null)
				{
					printCommentsAfterElement(metaNumber);
				}
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMapStatement(global::de.melsavan.pleditor.generator.meta.MetaMapStatement element)
		{
			print("MAPPEN");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitReturnStatement(global::de.melsavan.pleditor.generator.meta.MetaReturnStatement element)
		{
			print("RUECKGABE");
			// With lineAfterReturnToken set, the value follows a newLine call; otherwise it
			// follows one space on the same line.
			if (lineAfterReturnToken)
			{
				newLine();
			}
			else
			{
				print(" ");
			}
			element.returnValue().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitPrintStatement(global::de.melsavan.pleditor.generator.meta.MetaPrintStatement element)
		{
			// Prints "GIB ", then the items joined by ", ", then " AUS". The " NACH " target part
			// is added only when leftValue is non-null.
			print("GIB ");
			global::java.util.Iterator it = element.toPrint();
			while (it != null && it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					print(", ");
				}
			}
			print(" AUS");
			if (element.leftValue() != null)
			{
				print(" NACH ");
				element.leftValue().accept(this);
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitFunctionCall(global::de.melsavan.pleditor.generator.meta.MetaFunctionCall element)
		{
			// Comments before the call are printed for both forms, but only the function form
			// prints the comments after the element.
			printCommentsBeforeElement(element);
			// Property call
			if (element.isProperty())
			{
				// A property call prints either "EIGENSCHAFT " or "IST ", depending on which form
				// the source used, and has no parameter list.
				if (element.isUsingPropertyKeyword())
				{
					print("EIGENSCHAFT ");
				}
				else
				{
					print("IST ");
				}
				element.function().accept(this);
			}
			else
			{
				// Function call
				if (element.isUsingAmpersand())
				{
					// The function form is written either with "&" or with "FUNKTION ", matching
					// the source.
					print("&");
				}
				else
				{
					print("FUNKTION ");
				}
				element.function().accept(this);
				print("(");
				global::java.util.Iterator it = element.parameters();
				// wenn keine Parameter vorhanden sind
				if (!it.hasNext())
				{
					// With no parameters, no parameter visit would pick up comments placed inside
					// the empty parentheses, so they are fetched from the cursor position here.
					printCommentsInEmptyBraces();
				}
				while (it != null && it.hasNext())
				{
					((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
					if (it.hasNext())
					{
						print(", ");
					}
				}
				print(")");
				printCommentsAfterElement(element);
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitAblaufStatement(global::de.melsavan.pleditor.generator.meta.MetaAblaufStatement element)
		{
			// A structure-access target is split into three parts: THEMENBEREICH with the
			// structure part, MIT with its own comments, and ABLAUF with the selected element. Any
			// other target is printed after "ABLAUF ". Parameters follow in both cases, and
			// printParameter omits the parentheses when there are none.
			if (element.function().adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)
			{
				global::de.melsavan.pleditor.generator.meta.MetaStructureAccess access = (global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)element.function().adaptedObject();
				print("THEMENBEREICH ");
				access.structureAccess().accept(this);
				global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation keywordLocation = element.getLocationForKeywordWidth();
				printCommentsBeforeElement(keywordLocation);
				print(" MIT");
				printCommentsAfterElement(keywordLocation);
				print(" ABLAUF ");
				access.selectedElement().accept(this);
			}
			else
			{
				print("ABLAUF ");
				element.function().accept(this);
			}
			printParameter(element.parameters());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitPruefeStatement(global::de.melsavan.pleditor.generator.meta.MetaPruefeStatement element)
		{
			print("PRUEFE ");
			element.function().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitCheckFeldStatement(global::de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement element)
		{
			print("FELD ");
			element.field().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitWhileLoop(global::de.melsavan.pleditor.generator.meta.MetaWhileLoop element)
		{
			// Comments around WIEDERHOLE use the whole loop's location. The body is printed one
			// level deeper after a newLine, and ENDE returns to the outer level on its own line.
			printCommentsBeforeElement(element);
			print("WIEDERHOLE");
			printCommentsAfterElement(element);
			print(" SOLANGE ");
			element.condition().accept(this);
			increaseIndentLevel();
			newLine();
			element.loopBody().accept(this);
			decreaseIndentLevel();
			indentNewLine();
			print("ENDE");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitForNextLoop(global::de.melsavan.pleditor.generator.meta.MetaForNextLoop element)
		{
			// Only trailing comments of the whole loop are printed, right after WIEDERHOLE; there
			// is no before call for this loop.
			print("WIEDERHOLE");
			// Kommentare der Wiederholenzeile nach dem schliesenden ')'
			printCommentsAfterElement(element);
			print(" ");
			print("FUER ");
			// assignment des Initialwertes
			element.startAssignment().accept(this);
			print(" BIS ");
			element.endCondition().accept(this);
			// Schrittweite nur ausgeben wenn nicht 1
			int stepExpressionEqual1 = 0;
			// The step clause is left out only when the step is a literal number equal to 1. A
			// step of 1 prints nothing, while a step of 2 or any non-literal prints " SCHRITTWEITE
			// " followed by the expression.
			if (element.stepExpression().adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess)
			{
				global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess access = (global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess)element.stepExpression().adaptedObject();
				if (access.accessedLiteral() is global::de.melsavan.pleditor.generator.meta.MetaNumber)
				{
					global::de.melsavan.pleditor.generator.meta.MetaNumber number = (global::de.melsavan.pleditor.generator.meta.MetaNumber)access.accessedLiteral();
					if (number.value().doubleValue() == 1)
					{
						stepExpressionEqual1 = 1;
					}
				}
			}
			if (stepExpressionEqual1 == 0)
			{
				print(" SCHRITTWEITE ");
				element.stepExpression().accept(this);
			}
			increaseIndentLevel();
			newLine();
			element.loopBody().accept(this);
			decreaseIndentLevel();
			indentNewLine();
			print("ENDE");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaForEachLoop element)
		{
			print("FUER ");
			// The JEDES keyword has a location of its own, so comments written just before or
			// after it stay next to it.
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation everyToken = element.getLocationKeywordEvery();
			// Kommentare vor dem Keyword JEDES bzw zweimal scannen falls jedesee
			printCommentsBeforeElement(everyToken);
			print("JEDES ");
			printCommentsAfterElement(everyToken);
			global::java.util.Iterator it = element.variables();
			while (it != null && it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					print(", ");
				}
			}
			print(" IN ");
			element.value().accept(this);
			// NUR wenn condition existiert und condition nicht NULL zurückgibt
			// Wenn false, dann wird in einem anderen Test die restrictions als ALLE Element ausgegeben, dv == null
			if (element.restrictions() != null && !element.restrictions().isEmpty())
			{
				// Restrictions are printed after one space and joined by ", ". A null entry prints
				// "ALLE" instead of being visited.
				print(" ");
				it = element.restrictions().iterator();
				while (it != null && it.hasNext())
				{
					global::de.melsavan.pleditor.generator.meta.MetaElement dc = (global::de.melsavan.pleditor.generator.meta.MetaElement)it.next();
					if (dc != null)
					{
						dc.accept(this);
					}
					else
					{
						print("ALLE");
					}
					if (it.hasNext())
					{
						print(", ");
					}
				}
			}
			increaseIndentLevel();
			newLine();
			element.loopBody().accept(this);
			decreaseIndentLevel();
			indentNewLine();
			print("ENDE");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitForEachCheck(global::de.melsavan.pleditor.generator.meta.MetaForEachCheck element)
		{
			// Same layout as visitForEachLoop up to the restrictions. It then prints GILT with its
			// own comments and the condition in parentheses instead of a loop body, so there is no
			// ENDE.
			printCommentsBeforeElement(element);
			print("FUER ");
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation everyToken = element.getLocationKeywordEvery();
			// Kommentare vor dem Keyword JEDES bzw zweimal scannen falls jedesee
			printCommentsBeforeElement(everyToken);
			print("JEDES ");
			printCommentsAfterElement(everyToken);
			global::java.util.Iterator it = element.variables();
			while (it != null && it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					print(", ");
				}
			}
			print(" IN ");
			element.value().accept(this);
			// NUR wenn condition existiert und condition nicht NULL zurückgibt
			// Wenn false, dann wird in einem anderen Test die restrictions als ALLE Element ausgegeben, dv == null
			if (element.restrictions() != null && !element.restrictions().isEmpty())
			{
				print(" ");
				it = element.restrictions().iterator();
				while (it != null && it.hasNext())
				{
					global::de.melsavan.pleditor.generator.meta.MetaElement dc = (global::de.melsavan.pleditor.generator.meta.MetaElement)it.next();
					if (dc != null)
					{
						dc.accept(this);
					}
					else
					{
						print("ALLE");
					}
					if (it.hasNext())
					{
						print(", ");
					}
				}
			}
			// GILT has its own location; its comments are printed on both sides of the keyword
			// before the parenthesised condition.
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation gilt = element.getLocationKeywordGilt();
			printCommentsBeforeElement(gilt);
			print(" GILT");
			printCommentsAfterElement(gilt);
			print(" (");
			element.condition().accept(this);
			print(")");
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitHierarchicalForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop element)
		{
			// Prints only the value after "FUER ", with no variable list or restrictions, then the
			// body and ENDE like the other loops.
			print("FUER ");
			element.value().accept(this);
			increaseIndentLevel();
			newLine();
			element.loopBody().accept(this);
			decreaseIndentLevel();
			indentNewLine();
			print("ENDE");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitBreakStatement(global::de.melsavan.pleditor.generator.meta.MetaBreakStatement element)
		{
			print("ABBRUCH");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitConditionalStatement(global::de.melsavan.pleditor.generator.meta.MetaConditionalStatement element)
		{
			// The condition is printed straight after "WENN "; comments inside it come from its
			// own elements.
			print("WENN ");
			element.condition().accept(this);
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation then = element.getThenLocation();
			// Only comments before DANN are printed; the then-location gets no after call.
			if (then != null)
			{
				printCommentsBeforeElement(then);
			}
			print(" DANN");
			increaseIndentLevel();
			newLine();
			element.ifTrue().accept(this);
			decreaseIndentLevel();
			// The SONST block appears only when the else branch holds at least one statement; an
			// empty else prints nothing, and ENDE follows the then branch directly.
			if (element.ifFalse().numberOfStatements() > 0)
			{
				indentNewLine();
				print("SONST");
				increaseIndentLevel();
				newLine();
				element.ifFalse().accept(this);
				decreaseIndentLevel();
			}
			indentNewLine();
			print("ENDE");
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSingleAssignment(global::de.melsavan.pleditor.generator.meta.MetaSingleAssignment element)
		{
			// A right value that is a MetaFactor goes through printFactor, so its source
			// parentheses are restored. Any other right value is visited directly.
			printAssignmentLeftValue(element.leftValue());
			print(" := ");
			if (element.rightValue().value() is global::de.melsavan.pleditor.generator.meta.MetaFactor)
			{
				printFactor((global::de.melsavan.pleditor.generator.meta.MetaFactor)element.rightValue().value());
			}
			else
			{
				element.rightValue().accept(this);
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMultiAssignment(global::de.melsavan.pleditor.generator.meta.MetaMultiAssignment element)
		{
			// All left values are joined with ", " before a single ":=" and one right value.
			global::java.util.Iterator assignments = element.leftValues();
			while (assignments != null && assignments.hasNext())
			{
				printAssignmentLeftValue((global::de.melsavan.pleditor.generator.meta.MetaValueAccess)assignments.next());
				if (assignments.hasNext())
				{
					print(", ");
				}
			}
			print(" := ");
			if (element.rightValue().value() is global::de.melsavan.pleditor.generator.meta.MetaFactor)
			{
				printFactor((global::de.melsavan.pleditor.generator.meta.MetaFactor)element.rightValue().value());
			}
			else
			{
				element.rightValue().accept(this);
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitBooleanOperator(global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator element)
		{
			// Decides whether this operator starts a new line. It is set to 1 when the first
			// operand is a boolean operator of the same type, or one whose first operand is a
			// boolean operator of nonzero type, or one whose second operand is a boolean operator
			// that is not a MetaTestingOperator. Otherwise the keyword follows the first operand
			// after one space.
			int containsBooleanOperators = 0;
			if (element.firstOperand().adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator)
			{
				global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator firstSubElement = (global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator)element.firstOperand().adaptedObject();
				if (firstSubElement.type() == element.type() || firstSubElement.firstOperand().adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator && ((global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator)firstSubElement.firstOperand().adaptedObject()).type() != 0)
				{
					containsBooleanOperators = 1;
				}
				if (firstSubElement.secondOperand() != null && firstSubElement.secondOperand().adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator)
				{
					global::de.melsavan.pleditor.generator.meta.MetaCanBeFactor secondSubElement = firstSubElement.secondOperand().adaptedObject();
					if (!(secondSubElement is global::de.melsavan.pleditor.generator.meta.MetaTestingOperator))
					{
						containsBooleanOperators = 1;
					}
				}
			}
			else
			{
				// the character position of the first element is needed to align the second element
				if (characterPosition.empty())
				{
					// Only an operator whose first operand is not itself a boolean operator gets
					// here, and only while the stack is empty. So the bottom of the stack holds
					// the column where the outermost condition started; after "WENN " that is 5.
					characterPosition.push(new global::java.lang.Integer(actualCharPos));
				}
			}
			printFactor(element.firstOperand());
			if (containsBooleanOperators != 0)
			{
				// A continued line starts with indentNewLine, then charIndent pads it by the
				// stack's sum. This operator's own 5 is not pushed yet, so its keyword lines up
				// under the enclosing levels.
				indentNewLine();
				charIndent();
			}
			else
			{
				print(" ");
			}
			// While the second operand prints, 5 is pushed, so chains nested inside it indent 5
			// further. The pushed flag makes the pop match the push; an unknown type pushes
			// nothing and prints no keyword.
			int pushed = 0;
			switch (element.type())
			{
				case 1:
				{
					characterPosition.push(new global::java.lang.Integer(5));
					print("UND");
					pushed = 1;
					break;
				}

				case 2:
				{
					characterPosition.push(new global::java.lang.Integer(5));
					print("ODER");
					pushed = 1;
					break;
				}
			}
			print(" ");
			printFactor(element.secondOperand());
			if (pushed != 0)
			{
				characterPosition.pop();
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitUnaryBoolOperator(global::de.melsavan.pleditor.generator.meta.MetaUnaryBoolOperator element)
		{
			// The variable names are swapped relative to what they hold: lineNumber holds the
			// start column and charNumber the start line. So the location below gets (startLine,
			// startColumn, startLine, startColumn + 4), which spans the five letters of NICHT; a
			// start column of 10 ends at 14.
			int lineNumber = element.startColumn();
			int charNumber = element.startLine();
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation boolToken = new global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation(charNumber, lineNumber, charNumber, lineNumber + global::java.lang.String.instancehelper_length("NICHT") - 1, false);
			// Comments before use the whole element's location, while comments after use the
			// keyword span, so a comment between NICHT and its operand stays between them.
			printCommentsBeforeElement(element);
			print("NICHT ");
			printCommentsAfterElement(boolToken);
			printFactor(element.operand());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaTestingOperator element)
		{
			// Both operands go through printFactor so their parentheses come back; the operator
			// symbol in between comes from printTestingOperator.
			printFactor(element.firstOperand());
			printTestingOperator(element.type());
			printFactor(element.secondOperand());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMathOperator(global::de.melsavan.pleditor.generator.meta.MetaMathOperator element)
		{
			// The operator type code is printed as its symbol with a space on each side; an
			// unknown code leaves only the two spaces between the operands.
			printFactor(element.firstOperand());
			print(" ");
			switch (element.type())
			{
				case 1:
				{
					print("+");
					break;
				}

				case 2:
				{
					print("-");
					break;
				}

				case 4:
				{
					print("*");
					break;
				}

				case 3:
				{
					print("/");
					break;
				}
			}
			print(" ");
			printFactor(element.secondOperand());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSignOperator(global::de.melsavan.pleditor.generator.meta.MetaSignOperator element)
		{
			printCommentsBeforeElement(element);
			// Only type 2 prints "-"; any other type prints the operand alone, with no "+" sign.
			if (element.type() == 2)
			{
				print("-");
			}
			printFactor(element.operand());
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitTypeCheck(global::de.melsavan.pleditor.generator.meta.MetaTypeCheck element)
		{
			// The tested value is printed first; the comments around HAT use the whole element's
			// location, and the type constant has a location of its own.
			element.value().accept(this);
			printCommentsBeforeElement(element);
			print(" HAT");
			printCommentsAfterElement(element);
			print(" TYP ");
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation metaType = element.getConstantLocation();
			if (metaType != null)
			{
				printCommentsBeforeElement(metaType);
			}
			// Type codes 3 and 4 both print DATUM; an unknown code prints no type name after "TYP
			// ".
			switch (element.type())
			{
				case 1:
				{
					print("KOMMAZAHL");
					break;
				}

				case 5:
				{
					print("GANZZAHL");
					break;
				}

				case 2:
				{
					print("ZEICHENKETTE");
					break;
				}

				case 3:
				case 4:
				{
					print("DATUM");
					break;
				}

				case 6:
				{
					print("KATEGORIE");
					break;
				}

				case 7:
				{
					print("WAHRHEITSWERT");
					break;
				}
			}
			if (metaType != null)
			{
				printCommentsAfterElement(metaType);
			}
			// The mask is printed in parentheses right after the type name, only when one exists,
			// with comments around its own location.
			if (element.maske() != null)
			{
				print("(");
				global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation metaMask = element.getMaskLocation();
				if (metaMask != null)
				{
					printCommentsBeforeElement(metaMask);
				}
				element.maske().accept(this);
				if (metaMask != null)
				{
					printCommentsAfterElement(metaMask);
				}
				print(")");
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSizeOfOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeOfOperator element)
		{
			// Builds a span over the keyword ANZAHL, whose six letters end at startColumn + 5; a
			// start column of 7 ends at 12. The span lets comments attached to the keyword be
			// printed around it.
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation keywordLocation = new global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation(element.startLine(), element.startColumn(), element.startLine(), element.startColumn() + global::java.lang.String.instancehelper_length("ANZAHL") - 1, false);
			printCommentsBeforeElement(keywordLocation);
			print("ANZAHL");
			printCommentsAfterElement(keywordLocation);
			print(" VON ");
			element.operand().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSetStatement(global::de.melsavan.pleditor.generator.meta.MetaSetStatement element)
		{
			// The keyword stays empty for types other than APPEND and DELETE, so SATZ is then
			// followed directly by the factor with no space.
			string keyword = "";
			if (element.getType() == global::de.melsavan.pleditor.generator.meta.MetaSetStatement.APPEND)
			{
				keyword = " ANLEGEN ";
			}
			else
			{
				if (element.getType() == global::de.melsavan.pleditor.generator.meta.MetaSetStatement.DELETE)
				{
					keyword = " LOESCHEN ";
				}
			}
			// Same keyword-span technique as the size operator: a start column of 3 gives a span
			// ending at 6 for the four letters of SATZ.
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation keywordLocation = new global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation(element.startLine(), element.startColumn(), element.startLine(), element.startColumn() + global::java.lang.String.instancehelper_length("SATZ") - 1, false);
			printCommentsBeforeElement(keywordLocation);
			print("SATZ");
			printCommentsAfterElement(keywordLocation);
			print(keyword);
			element.getFactor().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSizeTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeTestingOperator element)
		{
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation exists = element.getExistenceLocation();
			if (exists != null)
			{
				// The existence keyword's location is optional; without it, no comments are
				// printed around EXISTIERT.
				printCommentsBeforeElement(exists);
			}
			print("EXISTIERT ");
			if (exists != null)
			{
				printCommentsAfterElement(exists);
			}
			int firstIs1 = 0;
			// For type 1 with a literal first operand equal to 1, the quantifier and count are
			// left out, giving "EXISTIERT" followed by the second operand. A first operand of 2
			// prints "MINDESTENS 2 " before it.
			if (element.type() == 1 && element.firstOperand().adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess)
			{
				global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess access = (global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess)element.firstOperand().adaptedObject();
				if (access.accessedLiteral() is global::de.melsavan.pleditor.generator.meta.MetaNumber)
				{
					global::de.melsavan.pleditor.generator.meta.MetaNumber firstNumber = (global::de.melsavan.pleditor.generator.meta.MetaNumber)access.accessedLiteral();
					if (firstNumber.value().doubleValue() == 1)
					{
						firstIs1 = 1;
					}
				}
			}
			if (firstIs1 == 0)
			{
				switch (element.type())
				{
					case 1:
					{
						print("MINDESTENS");
						break;
					}

					case 2:
					{
						print("GENAU");
						break;
					}

					case 3:
					{
						print("HOECHSTENS");
						break;
					}
				}
				print(" ");
				element.firstOperand().accept(this);
				print(" ");
			}
			element.secondOperand().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitHierarchicalOperator(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalOperator element)
		{
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation operatorLocation = element.getOperatorLocation();
			if (operatorLocation != null)
			{
				// Comments around the operator name are printed only when its location was kept.
				// An unknown type prints no name, only the following space and the operand.
				printCommentsBeforeElement(operatorLocation);
			}
			switch (element.type())
			{
				case 1:
				{
					print("IDENTISCH");
					break;
				}

				case 2:
				{
					print("MIN");
					break;
				}

				case 3:
				{
					print("MAX");
					break;
				}

				case 4:
				{
					print("SUMME");
					break;
				}

				case 5:
				{
					print("MITTEL");
					break;
				}

				case 6:
				{
					print("MEDIAN");
					break;
				}

				case 7:
				{
					print("VARIANZ");
					break;
				}

				case 8:
				{
					print("STABW");
					break;
				}
			}
			if (operatorLocation != null)
			{
				printCommentsAfterElement(operatorLocation);
			}
			print(" ");
			element.operand().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitIndexOfOperator(global::de.melsavan.pleditor.generator.meta.MetaIndexOfOperator element)
		{
			// Kommentare vor dem Keyword INDEX
			printCommentsBeforeElement(element);
			print("INDEX ");
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation keywordVonLocation = element.getLocationKeywordVon();
			// Kommentare vor dem Keyword VON
			printCommentsBeforeElement(keywordVonLocation);
			print("VON");
			// Kommentare nach dem Keyword VON
			printCommentsAfterElement(keywordVonLocation);
			print(" ");
			element.operand().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitContextOperator(global::de.melsavan.pleditor.generator.meta.MetaContextOperator element)
		{
			// Only type 1 prints GLOBAL together with its comments; any other type prints just the
			// operand.
			if (element.type() == 1)
			{
				global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation operatorLocation = element.getOperatorLocation();
				printCommentsBeforeElement(operatorLocation);
				print("GLOBAL ");
				printCommentsAfterElement(operatorLocation);
			}
			element.operand().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitStructureAccess(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess element)
		{
			// The structure part, a dot and the selected element are printed with no spaces
			// between them.
			element.structureAccess().accept(this);
			print(".");
			printStructureSelectedElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitArrayAccess(global::de.melsavan.pleditor.generator.meta.MetaArrayAccess element)
		{
			// Each index gets its own pair of square brackets through printIndex, in the order the
			// iterator returns them.
			element.accessedArray().accept(this);
			global::java.util.Iterator it = element.indices();
			while (it != null && it.hasNext())
			{
				printIndex((global::de.melsavan.pleditor.generator.meta.MetaFactor)it.next());
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitForEachIndexOperand(global::de.melsavan.pleditor.generator.meta.MetaForEachIndexOperator element)
		{
			// Prints the keyword ALLE wrapped in the comments placed around it.
			printCommentsBeforeElement(element);
			print("ALLE");
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitWithOperator(global::de.melsavan.pleditor.generator.meta.MetaWithOperator element)
		{
			printCommentsBeforeElement(element);
			// The comments after are tied to the whole element, so they follow the operand rather
			// than the keyword.
			print("MIT ");
			element.operand().accept(this);
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitFieldAccess(global::de.melsavan.pleditor.generator.meta.MetaFieldAccess element)
		{
			// The field's own visit prints its name; this wrapper adds the comments around the
			// access as a whole.
			printCommentsBeforeElement(element);
			element.accessedField().accept(this);
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSelfAccess(global::de.melsavan.pleditor.generator.meta.MetaSelfAccess element)
		{
			printCommentsBeforeElement(element);
			// Prints the keyword WERT with the comments placed around it.
			print("WERT");
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitClassificationReference(global::de.melsavan.pleditor.generator.meta.MetaClassificationReference element)
		{
			// Prints "#" followed by the levels joined by "."; unlike the other loops here, the
			// iterator is used without a null check.
			printCommentsBeforeElement(element);
			print("#");
			global::java.util.Iterator it = element.levels();
			while (it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					print(".");
				}
			}
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMaterialAccess(global::de.melsavan.pleditor.generator.meta.MetaMaterialAccess element)
		{
			printCommentsBeforeElement(element);
			print("MATERIAL ");
			element.material().accept(this);
			print("(");
			global::java.util.Iterator it = element.selectionConditions();
			// The empty-parentheses comment lookup runs only when there are neither selection
			// conditions nor selected fields.
			if (!it.hasNext() && !element.selectedFields().hasNext())
			{
				printCommentsInEmptyBraces();
			}
			while (it != null && it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				// Conditions are joined by ", ", and the last one is followed by "; ". That
				// separator divides them from the selected fields and is printed even when no
				// field follows.
				if (it.hasNext())
				{
					print(", ");
				}
				else
				{
					print("; ");
				}
			}
			it = element.selectedFields();
			while (it != null && it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					print(", ");
				}
			}
			print(")");
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitIdentifier(global::de.melsavan.pleditor.generator.meta.MetaIdentifier element)
		{
			printCommentsBeforeElement(element);
			// Prints the identifier's text unchanged, wrapped in the comments around it.
			print(element.value());
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitLiteralAccess(global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess element)
		{
			// The literal's own visit also asks for comments; the cursor checks ensure that
			// whichever call reaches a comment first prints it, and the other skips it.
			printCommentsBeforeElement(element);
			element.accessedLiteral().accept(this);
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitRangeSeries(global::de.melsavan.pleditor.generator.meta.MetaRangeSeries element)
		{
			printCommentsBeforeElement(element);
			// With the keyword, the output is "REIHE(" and ")", and the opening parenthesis has a
			// location of its own for comments. Without it, the ranges are enclosed in "{" and
			// "}".
			if (element.isKeywordPresent())
			{
				print("REIHE");
				global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation bracePosition = element.getBracePosition();
				printCommentsBeforeElement(bracePosition);
				print("(");
				printCommentsAfterElement(bracePosition);
			}
			else
			{
				print("{");
			}
			global::java.util.Iterator it = element.ranges();
			while (it != null && it.hasNext())
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					print(", ");
				}
			}
			if (element.isKeywordPresent())
			{
				print(")");
			}
			else
			{
				print("}");
			}
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitInterval(global::de.melsavan.pleditor.generator.meta.MetaInterval element)
		{
			// The interval symbol goes between the two bounds with no spaces; for example, type 4
			// prints first++last.
			element.first().accept(this);
			switch (element.type())
			{
				case 4:
				{
					print("++");
					break;
				}

				case 3:
				{
					print("+-");
					break;
				}

				case 2:
				{
					print("-+");
					break;
				}

				case 1:
				{
					print("--");
					break;
				}
			}
			element.last().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSequence(global::de.melsavan.pleditor.generator.meta.MetaSequence element)
		{
			// Printed as "first, second..last", with no spaces around "..".
			element.first().accept(this);
			print(", ");
			element.second().accept(this);
			print("..");
			element.last().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSingleValueRange(global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange element)
		{
			element.value().accept(this);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitNumber(global::de.melsavan.pleditor.generator.meta.MetaNumber element)
		{
			printCommentsBeforeElement(element);
			// The number is printed from getMyStringValue and wrapped in the comments around its
			// location.
			print(element.getMyStringValue());
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitString(global::de.melsavan.pleditor.generator.meta.MetaString element)
		{
			printCommentsBeforeElement(element);
			print("'");
			// The value is enclosed in single quotes, with CodegenUtil.getEscapedStringLiteral
			// supplying the escaped content between them.
			print(global::de.melsavan.pleditor.generator.codegen.support.CodegenUtil.getEscapedStringLiteral(element.value()));
			print("'");
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitBoolean(global::de.melsavan.pleditor.generator.meta.MetaBoolean element)
		{
			printCommentsBeforeElement(element);
			// Prints WAHR for true and FALSCH for false, wrapped in the element's comments.
			if (element.value().booleanValue())
			{
				print("WAHR");
			}
			else
			{
				print("FALSCH");
			}
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitDate(global::de.melsavan.pleditor.generator.meta.MetaDate element)
		{
			printCommentsBeforeElement(element);
			print("DATUMSWERT");
			// The opening parenthesis has its own location, so comments written right after
			// DATUMSWERT stay in place.
			global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation leftParen = element.getLeftParenLocation();
			printCommentsBeforeElement(leftParen);
			print("(");
			printCommentsAfterElement(leftParen);
			element.specification().accept(this);
			// The format string is printed, quoted and escaped, only when it is non-null and
			// non-empty; otherwise the parentheses hold the specification alone.
			if (element.format() != null && global::java.lang.String.instancehelper_length(element.format()) > 0)
			{
				print(", ");
				global::de.melsavan.pleditor.generator.meta.MetaKeywordLocation formatString = element.getFormatLocation();
				printCommentsBeforeElement(formatString);
				print("'");
				print(global::de.melsavan.pleditor.generator.codegen.support.CodegenUtil.getEscapedStringLiteral(element.format()));
				print("'");
				printCommentsAfterElement(formatString);
			}
			print(")");
			printCommentsAfterElement(element);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitNoValue(global::de.melsavan.pleditor.generator.meta.MetaNoValue element)
		{
			printCommentsBeforeElement(element);
			// Prints the keyword LEER wrapped in the element's comments.
			print("LEER");
			printCommentsAfterElement(element);
		}
		public virtual void setIndentSpace(string indentSpace)
		{
			// Takes effect on the next indent() call. An empty string removes indentation
			// completely, because indent prints this text once per level.
			this.indentSpace = indentSpace;
		}
		public virtual string getIndentSpace()
		{
			return indentSpace;
		}
	}
}
#pragma warning restore 1591
