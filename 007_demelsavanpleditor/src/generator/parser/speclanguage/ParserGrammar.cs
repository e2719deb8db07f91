/*
 * Turns the rule language's token stream into a tree of Meta* elements by recursive descent, with
 * one token of lookahead. parse builds a Parser, which reads the first token, parses statements up
 * to a block end, then requires EOF and wraps the result in a MetaProgram that carries whether any
 * hierarchical construct was seen. Each parsing method inspects the current token, consumes tokens
 * through next or expect, and gives its element a source span through located, running from its
 * first token to the end of the last consumed one. Expressions descend by precedence: ODER, UND,
 * NICHT, one comparison, sum, product, sign, primary. Any unexpected token goes to report_error,
 * which throws, so parsing stops at the first error.
 */
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.parser.speclanguage
{
	/// <summary>
	/// The parser of the rule language, by recursive descent over the Scanner's tokens, building the
	/// Meta* tree with source locations. Statements: VAR, assignment (:=), WENN .. DANN .. [SONST ..]
	/// ENDE, WIEDERHOLE SOLANGE .. ENDE, WIEDERHOLE FUER i := a BIS b [SCHRITTWEITE s] .. ENDE,
	/// FUER JEDES x IN .. [restrictions] ENDE, RUECKGABE, FEHLER [n], ABBRUCH, PRUEFE name,
	/// ABLAUF name[(..)], THEMENBEREICH t MIT ABLAUF name, MAPPEN, SATZ ANLEGEN|LOESCHEN x,
	/// FUER s .. ENDE (hierarchical), FELD x, a, b := x, GIB .. AUS [NACH x] and calls;
	/// expressions with ODER, UND, NICHT, comparisons
	/// (= /= &lt; &lt;= &gt; &gt;=, IN range series, HAT TYP), + - * /, signs, numbers, strings,
	/// WAHR/FALSCH, LEER, DATUMSWERT(..), ANZAHL VON, INDEX VON, GLOBAL, MIT, EXISTIERT
	/// [MINDESTENS|GENAU|HOECHSTENS n], the hierarchical operators (IDENTISCH, MIN, MAX, SUMME, MITTEL,
	/// MEDIAN, VARIANZ, STABW), classification references #k.c, names (a.b.c), array elements a[i]
	/// and their record fields a[i].b, a[ALLE], range series with sequences {a, b..c}, WERT,
	/// MATERIAL m([conditions;] fields), FUER JEDES x IN s GILT (..),
	/// calls (FUNKTION f(..), &amp;f(..)), properties (IST p, EIGENSCHAFT p) and parentheses. Other constructs of the language are reported
	/// as a parse error at their token.
	/// </summary>
	internal partial class Parser
	{
		/// <summary>
		/// Source of tokens; next_token is called exactly once per consumed token, starting with
		/// the lookahead read in the constructor.
		/// </summary>
		private Scanner scanner;
		/// <summary>
		/// The lookahead: the current token, not yet consumed. at() and the switches in statement
		/// and primary decide on it alone.
		/// </summary>
		private PLSymbol token;
		/// <summary>
		/// The last consumed token; located takes the end line and column of every element from it,
		/// so it must be set before any element is located.
		/// </summary>
		private PLSymbol previous;
		private MessageContextInterface context;
		/// <summary>
		/// The most recent single value of the range series being parsed, kept so that a following
		/// "..c" can turn it into a sequence; it is reset after every other range and at the end of
		/// each series.
		/// </summary>
		internal MetaSingleValueRange lastSeriesSingleValue;
		/// <summary>
		/// Set by FUER s .. ENDE and by the hierarchical operators; parse passes it into the
		/// MetaProgram.
		/// </summary>
		internal bool hierarchicalFunctionRecognized;

		private Parser(MessageContextInterface context, Scanner scanner)
		{
			this.context = context;
			this.scanner = scanner;
			// Reads the first token so that at() has a lookahead before any parsing method runs.
			token = scanner.next_token();
		}

		public static MetaElement parse(Scanner scanner)
		{
			return parse(scanner.getContext(), scanner);
		}

		public static MetaElement parse(MessageContextInterface ctx, Scanner scanner)
		{
			Parser parser = new Parser(ctx, scanner);
			// statements stops at EOF, ENDE or SONST; the following expect rejects a stray ENDE or
			// SONST at top level, e.g. in "WENN a DANN b ENDE ENDE" the second ENDE reports "EOF
			// erwartet".
			MetaStatementSequence statements = parser.statements();
			parser.expect(Symbols.EOF);
			parser.done_parsing();
			// The flag is read only after the whole program is parsed, so a hierarchical construct
			// anywhere marks the program.
			return new MetaProgram(statements, parser.hierarchicalFunctionRecognized);
		}

		public static void setLocation(MetaElement element, int left, int right)
		{
			element.setSourceLocation(left, right);
		}

		public static void setLocation(MetaElement element, int left, int right, int endLeft, int endRight)
		{
			element.setSourceLocation(left, right, endLeft, endRight);
		}

		public virtual void done_parsing()
		{
		}

		/// <summary>Raises the parse error, with the token's line and column in its message.</summary>
		public virtual void report_error(string message, object info)
		{
			// Without a token in info, the error is placed at the current lookahead.
			PLSymbol at = info as PLSymbol ?? token;
			string text = message + " (Zeile " + at.left + ", Spalte " + at.right + ")";
			var ex = new SpecLangParseException(text);
			// The message attached to the exception carries only the bare text and position; the
			// context is added when one was given.
			ex.addMessage(context == null ? new ErrorMessage(message, at.left, at.right) : new ErrorMessage(context, message, at.left, at.right));
			throw ex;
		}

		private bool at(int id)
		{
			return token.sym == id;
		}

		private PLSymbol next()
		{
			// Records the consumed token before advancing, so that located can use its end
			// position and callers get it back.
			previous = token;
			token = scanner.next_token();
			return previous;
		}

		private PLSymbol expect(int id)
		{
			// On a mismatch the message names both the expected and the found symbol; on a match
			// the token is consumed and returned so callers can read its value and position.
			if (!at(id))
			{
				report_error("Syntaxfehler: " + SymbolHelper.getInstance().getSymbolDescriptor(id) + " erwartet, "
					+ SymbolHelper.getInstance().getSymbolDescriptor(token.sym) + " gefunden", token);
			}
			return next();
		}

		private T located<T>(T element, PLSymbol first) where T : MetaElement
		{
			// The span runs from the start of first to the end of previous, i.e. the last token
			// consumed for this element, so it must be called after the element's tokens are read.
			element.setSourceLocation(first.left, first.right, previous.endleft, previous.endright);
			return element;
		}

		private bool atBlockEnd()
		{
			// SONST counts as a block end so that the then-branch of WENN stops before it.
			return at(Symbols.EOF) || at(Symbols.ENDE) || at(Symbols.SONST);
		}

		private MetaStatementSequence statements()
		{
			MetaStatementSequence sequence = new MetaStatementSequence();
			PLSymbol first = token;
			while (!atBlockEnd())
			{
				sequence.add(statement());
				// Semicolons are optional separators; any number of them may follow a statement.
				while (at(Symbols.SEMICOLON))
				{
					next();
				}
			}
			// An empty sequence stays without location, e.g. the then-branch of "WENN a DANN SONST
			// b ENDE"; previous is null only if nothing was consumed yet.
			if (previous != null && sequence.numberOfStatements() > 0)
			{
				located(sequence, first);
			}
			return sequence;
		}

		private MetaStatement statement()
		{
			PLSymbol first = token;
			switch (token.sym)
			{
				case Symbols.VAR:
				{
					next();
					java.util.Vector names = new java.util.Vector();
					do
					{
						PLSymbol name = expect(Symbols.BEZEICHNER);
						names.add(located(new MetaIdentifier((string)name.value), name));
					} while (at(Symbols.COMMA) && next() != null);
					return located(new MetaVarDeclaration(names), first);
				}
				case Symbols.WENN:
				{
					next();
					MetaFactor condition = expression();
					// The DANN token is kept for its location only.
					PLSymbol then = expect(Symbols.DANN);
					MetaStatementSequence ifTrue = statements();
					// Without SONST the else-branch is an empty sequence, never null.
					MetaStatementSequence ifFalse = new MetaStatementSequence();
					if (at(Symbols.SONST))
					{
						next();
						ifFalse = statements();
					}
					expect(Symbols.ENDE);
					MetaConditionalStatement conditional = located(new MetaConditionalStatement(condition, ifTrue, ifFalse), first);
					// The DANN keyword's place: the documentation splits a check's text there.
					conditional.setThenLocation(new MetaKeywordLocation(then.left, then.right, then.endleft, then.endright, false));
					return conditional;
				}
				case Symbols.WIEDERHOLE:
				{
					next();
					if (at(Symbols.FUER))
					{
						next();
						PLSymbol startToken = token;
						// The counter is parsed by fieldAccess, so it may be a dotted name or an
						// array element.
						MetaValueAccess counter = fieldAccess();
						expect(Symbols.ASSIGN);
						// The start value is an assignment "counter := a", located from the
						// counter's first token rather than from WIEDERHOLE.
						MetaSingleAssignment start = located(new MetaSingleAssignment(counter, new MetaRightValue(expression())), startToken);
						expect(Symbols.BIS);
						MetaFactor end = expression();
						MetaFactor step;
						if (at(Symbols.SCHRITTWEITE))
						{
							next();
							step = expression();
						}
						else
						{
							// Without SCHRITTWEITE the step is the literal 1, located at the
							// WIEDERHOLE token because it has no token of its own.
							step = factorOf(new MetaLiteralAccess(new MetaNumber("1")), first);
						}
						MetaStatementSequence loopBody = statements();
						expect(Symbols.ENDE);
						return located(new MetaForNextLoop(start, end, step, loopBody), first);
					}
					// WIEDERHOLE without FUER must be followed by SOLANGE.
					expect(Symbols.SOLANGE);
					MetaFactor condition = expression();
					MetaStatementSequence body = statements();
					expect(Symbols.ENDE);
					return located(new MetaWhileLoop(condition, body), first);
				}
				case Symbols.FUER:
				{
					next();
					if (!at(Symbols.JEDES))
					{
						// FUER s .. ENDE: the statements for each element of the structure s.
						hierarchicalFunctionRecognized = true;
						// The structure is a field access wrapped in a factor, located at its own
						// first token.
						MetaFactor structure = factorOf(fieldAccess(), token);
						MetaStatementSequence body = statements();
						expect(Symbols.ENDE);
						return located(new MetaHierarchicalForEachLoop(structure, body), first);
					}
					java.util.Vector names = new java.util.Vector();
					// forEachHead consumes JEDES through the restrictions and returns the location
					// of JEDES.
					MetaKeywordLocation every = forEachHead(names, out MetaFactor values, out java.util.Vector restrictions);
					MetaStatementSequence loopBody = statements();
					expect(Symbols.ENDE);
					MetaForEachLoop loop = located(new MetaForEachLoop(names, values, loopBody), first);
					loop.setRestrictions(restrictions);
					loop.setLocationKeywordEvery(every);
					return loop;
				}
				case Symbols.FELD:
				{
					next();
					MetaCheckFeldStatement check = located(new MetaCheckFeldStatement(fieldAccess()), first);
					// Marks the check as a statement of its own rather than part of an expression.
					check.setIsStandalone(true);
					return check;
				}
				case Symbols.ABLAUF:
				{
					next();
					PLSymbol name = expect(Symbols.BEZEICHNER);
					MetaIdentifier id = located(new MetaIdentifier((string)name.value), name);
					// The flow name with its optional parameter list; the identifier and function
					// identifier are both located at the name.
					return located(new MetaAblaufStatement(located(new MetaFunctionIdentifier(id), name), parameters()), first);
				}
				case Symbols.THEMENBEREICH:
				{
					// THEMENBEREICH t MIT ABLAUF a: the flow a of the topic t, a structure access.
					next();
					MetaValueAccess topic = fieldAccess();
					PLSymbol with = expect(Symbols.MIT);
					expect(Symbols.ABLAUF);
					PLSymbol name = expect(Symbols.BEZEICHNER);
					// The flow name is turned into a field so that "t MIT ABLAUF a" becomes the
					// structure access t.a, located from THEMENBEREICH.
					MetaFieldAccess flow = located(new MetaFieldAccess(located(new MetaIdentifier((string)name.value), name)), name);
					MetaStructureAccess access = located(new MetaStructureAccess(topic, flow), first);
					MetaAblaufStatement statement = located(new MetaAblaufStatement(located(new MetaFunctionIdentifier(access), first), parameters()), first);
					// The MIT keyword's location is kept separately from the statement's span.
					statement.setLocationForKeywordWith(new MetaKeywordLocation(with.left, with.right, with.endleft, with.endright, false));
					return statement;
				}
				case Symbols.MAPPEN:
					next();
					return located(new MetaMapStatement(), first);
				case Symbols.SATZ:
				{
					next();
					// The kind is decided before consuming; any token other than ANLEGEN counts as
					// LOESCHEN and, if it is not LOESCHEN either, the expect below reports
					// "LOESCHEN erwartet".
					int type = at(Symbols.ANLEGEN) ? MetaSetStatement.APPEND : MetaSetStatement.DELETE;
					expect(at(Symbols.ANLEGEN) ? Symbols.ANLEGEN : Symbols.LOESCHEN);
					PLSymbol start = token;
					// The record to create or delete is a field access wrapped in a factor,
					// located at its first token.
					return located(new MetaSetStatement(factorOf(fieldAccess(), start), type), first);
				}
				case Symbols.GIB:
				{
					next();
					java.util.Vector values = new java.util.Vector();
					// One or more comma-separated values, then AUS; the target stays null when
					// NACH is absent.
					values.add(expression());
					while (at(Symbols.COMMA))
					{
						next();
						values.add(expression());
					}
					expect(Symbols.AUS);
					MetaValueAccess target = null;
					if (at(Symbols.NACH))
					{
						next();
						target = fieldAccess();
					}
					return located(new MetaPrintStatement(values, target), first);
				}
				case Symbols.RUECKGABE:
					next();
					// RUECKGABE always takes an expression; a bare RUECKGABE fails in primary.
					return located(new MetaReturnStatement(expression()), first);
				case Symbols.FEHLER:
					next();
					// The error number is optional and must be a plain number token; anything else
					// leaves the statement without a number.
					if (at(Symbols.ZAHL))
					{
						PLSymbol number = next();
						return located(new MetaErrorStatement(located(new MetaNumber((string)number.value), number)), first);
					}
					return located(new MetaErrorStatement(), first);
				case Symbols.ABBRUCH:
					next();
					return located(new MetaBreakStatement(), first);
				case Symbols.PRUEFE:
				{
					next();
					PLSymbol name = expect(Symbols.BEZEICHNER);
					MetaIdentifier id = located(new MetaIdentifier((string)name.value), name);
					MetaPruefeStatement check = located(new MetaPruefeStatement(located(new MetaFunctionIdentifier(id), name)), first);
					check.setIsStandalone(true);
					return check;
				}
				case Symbols.FUNKTION:
				case Symbols.AMPERSAND:
				{
					// A call used as a statement is marked standalone so it is distinguished from
					// a call inside an expression.
					MetaFunctionCall call = functionCall();
					call.setIsStandalone(true);
					return call;
				}
				case Symbols.BEZEICHNER:
				{
					// A statement starting with a name is always an assignment; the first target
					// is parsed before it is known whether more follow.
					MetaValueAccess target = fieldAccess();
					if (at(Symbols.COMMA))
					{
						// a, b := x
						java.util.Vector targets = new java.util.Vector();
						targets.add(target);
						// Collects further targets after each comma, e.g. "a, b[1], c := x" gives
						// three targets sharing one right value.
						while (at(Symbols.COMMA) && next() != null)
						{
							targets.add(fieldAccess());
						}
						expect(Symbols.ASSIGN);
						return located(new MetaMultiAssignment(targets, new MetaRightValue(expression())), first);
					}
					expect(Symbols.ASSIGN);
					MetaFactor value = expression();
					return located(new MetaSingleAssignment(target, new MetaRightValue(value)), first);
				}
				default:
					// report_error throws, so the return is never reached.
					report_error("Syntaxfehler: Anweisung erwartet, " + SymbolHelper.getInstance().getSymbolDescriptor(token.sym) + " gefunden", token);
					return null;
			}
		}

		private MetaFactor factorOf(MetaCanBeFactor element, PLSymbol first)
		{
			// Wraps an element into a MetaFactor with the same span rule as located, from first to
			// the last consumed token.
			return located(new MetaFactor(element), first);
		}

		private MetaFactor expression()
		{
			PLSymbol first = token;
			MetaFactor left = conjunction();
			while (at(Symbols.ODER))
			{
				next();
				// Left-associative: "a ODER b ODER c" gives OR(OR(a, b), c), and every node is
				// located from a's first token.
				left = factorOf(located(new MetaBooleanOperator(MetaBooleanOperator.OPERATOR_OR, left, conjunction()), first), first);
			}
			return left;
		}

		private MetaFactor conjunction()
		{
			PLSymbol first = token;
			MetaFactor left = negation();
			while (at(Symbols.UND))
			{
				next();
				// Same shape as ODER; because UND sits one level lower, "a ODER b UND c" gives
				// OR(a, AND(b, c)).
				left = factorOf(located(new MetaBooleanOperator(MetaBooleanOperator.OPERATOR_AND, left, negation()), first), first);
			}
			return left;
		}

		private MetaFactor negation()
		{
			PLSymbol first = token;
			if (at(Symbols.NICHT))
			{
				next();
				// NICHT may repeat ("NICHT NICHT a") and binds looser than comparisons, so "NICHT
				// a = b" negates the whole comparison.
				return factorOf(located(new MetaUnaryBoolOperator(1, negation()), first), first);
			}
			return comparison();
		}

		private MetaFactor comparison()
		{
			PLSymbol first = token;
			// A comparison takes at most one operator: in "a < b < c" the second < is left
			// unconsumed and fails in the caller.
			MetaFactor left = sum();
			if (at(Symbols.HAT))
			{
				next();
				expect(Symbols.TYP);
				// The type token is checked before it is consumed; typeCodeOf reports anything
				// that is not a type name.
				int typeCode = typeCodeOf(token);
				next();
				MetaString mask = null;
				// An optional string in parentheses after the type gives the mask; otherwise the
				// mask is null.
				if (at(Symbols.LPAREN))
				{
					next();
					PLSymbol text = expect(Symbols.ZEICHENKETTE);
					mask = located(new MetaString((string)text.value), text);
					expect(Symbols.RPAREN);
				}
				return factorOf(located(new MetaTypeCheck(left, typeCode, mask), first), first);
			}
			if (at(Symbols.IN))
			{
				next();
				// The right side of IN is a sum, so a range series such as "x IN {1, 2}" reaches
				// it through primary.
				return factorOf(located(new MetaTestingOperator(MetaTestingOperator.OPERATOR_IN, left, sum()), first), first);
			}
			int type;
			switch (token.sym)
			{
				case Symbols.EQUAL: type = MetaTestingOperator.OPERATOR_EQUAL; break;
				case Symbols.NOT_EQUAL: type = MetaTestingOperator.OPERATOR_NOT_EQUAL; break;
				case Symbols.LT: type = MetaTestingOperator.OPERATOR_LT; break;
				case Symbols.LE: type = MetaTestingOperator.OPERATOR_LE; break;
				case Symbols.GT: type = MetaTestingOperator.OPERATOR_GT; break;
				case Symbols.GE: type = MetaTestingOperator.OPERATOR_GE; break;
				// Without a comparison operator the sum is returned unchanged, without an extra
				// factor.
				default: return left;
			}
			next();
			return factorOf(located(new MetaTestingOperator(type, left, sum()), first), first);
		}

		private MetaFactor sum()
		{
			PLSymbol first = token;
			MetaFactor left = product();
			while (at(Symbols.PLUS) || at(Symbols.MINUS))
			{
				// next() consumes the operator and its symbol picks plus or minus; e.g. "a - b +
				// c" gives PLUS(MINUS(a, b), c).
				int type = next().sym == Symbols.PLUS ? MetaMathOperator.OPERATOR_PLUS : MetaMathOperator.OPERATOR_MINUS;
				left = factorOf(located(new MetaMathOperator(type, left, product()), first), first);
			}
			return left;
		}

		private MetaFactor product()
		{
			PLSymbol first = token;
			MetaFactor left = signed();
			while (at(Symbols.MULT) || at(Symbols.DIV))
			{
				// Same pattern as sum one level down, so "a + b * c" gives PLUS(a, MULT(b, c)).
				int type = next().sym == Symbols.MULT ? MetaMathOperator.OPERATOR_MULT : MetaMathOperator.OPERATOR_DIV;
				left = factorOf(located(new MetaMathOperator(type, left, signed()), first), first);
			}
			return left;
		}

		private MetaFactor signed()
		{
			PLSymbol first = token;
			if (at(Symbols.MINUS) || at(Symbols.PLUS))
			{
				int type = next().sym == Symbols.PLUS ? MetaSignOperator.OPERATOR_PLUS : MetaSignOperator.OPERATOR_MINUS;
				// Signs nest recursively ("- - a") and bind tighter than * and /.
				return factorOf(located(new MetaSignOperator(type, signed()), first), first);
			}
			return primary();
		}

		private MetaFactor primary()
		{
			PLSymbol first = token;
			switch (token.sym)
			{
				case Symbols.ZAHL:
					next();
					// The number keeps its text as the scanner delivered it; conversion happens
					// elsewhere.
					return factorOf(located(new MetaLiteralAccess(located(new MetaNumber((string)first.value), first)), first), first);
				case Symbols.ZEICHENKETTE:
					next();
					return factorOf(located(new MetaLiteralAccess(located(new MetaString((string)first.value), first)), first), first);
				case Symbols.WAHR:
				case Symbols.FALSCH:
					next();
					// WAHR gives true, FALSCH false, decided from the consumed token's symbol.
					return factorOf(located(new MetaLiteralAccess(located(new MetaBoolean(java.lang.Boolean.valueOf(first.sym == Symbols.WAHR)), first)), first), first);
				case Symbols.LEER:
					next();
					return factorOf(located(new MetaLiteralAccess(located(new MetaNoValue(), first)), first), first);
				case Symbols.LBRACE:
				case Symbols.REIHE:
					// rangeSeries consumes the opening brace or REIHE itself, so the token is not
					// consumed here.
					return rangeSeries();
				case Symbols.GLOBAL:
					next();
					// The operand of GLOBAL, MIT and INDEX VON is parsed by signed, so "GLOBAL a +
					// b" applies GLOBAL to a alone and then adds b.
					return factorOf(located(new MetaContextOperator(MetaContextOperator.OPERATOR_GLOBAL, signed()), first), first);
				case Symbols.MIT:
					next();
					return factorOf(located(new MetaWithOperator(signed()), first), first);
				case Symbols.INDEX:
					next();
					expect(Symbols.VON);
					return factorOf(located(new MetaIndexOfOperator(signed()), first), first);
				case Symbols.IDENTISCH:
				case Symbols.MIN:
				case Symbols.MAX:
				case Symbols.SUMME:
				case Symbols.MITTEL:
				case Symbols.MEDIAN:
				case Symbols.VARIANZ:
				case Symbols.STABW:
				{
					int[] kinds = { Symbols.IDENTISCH, Symbols.MIN, Symbols.MAX, Symbols.SUMME, Symbols.MITTEL, Symbols.MEDIAN, Symbols.VARIANZ, Symbols.STABW };
					// The operator kind is the keyword's position in this array added to
					// OPERATOR_IDENTICAL, e.g. MAX at position 2 gives OPERATOR_IDENTICAL + 2; the
					// array order must match the operator numbering.
					int kind = global::System.Array.IndexOf(kinds, next().sym) + MetaHierarchicalOperator.OPERATOR_IDENTICAL;
					hierarchicalFunctionRecognized = true;
					return factorOf(located(new MetaHierarchicalOperator(kind, signed()), first), first);
				}
				case Symbols.EXISTIERT:
				{
					next();
					// MINDESTENS gives 1, GENAU 2, HOECHSTENS 3, none 0; with 0 the plain form
					// "EXISTIERT x" is built.
					int sizeType = at(Symbols.MINDESTENS) ? 1 : at(Symbols.GENAU) ? 2 : at(Symbols.HOECHSTENS) ? 3 : 0;
					if (sizeType == 0)
					{
						return factorOf(located(new MetaSizeTestingOperator(signed()), first), first);
					}
					next();
					MetaFactor count = signed();
					// Two operands follow the quantifier: first the count, then the tested value,
					// e.g. "EXISTIERT MINDESTENS 3 x".
					return factorOf(located(new MetaSizeTestingOperator(sizeType, count, signed()), first), first);
				}
				case Symbols.IST:
				case Symbols.EIGENSCHAFT:
				{
					// Records which keyword was written: true for EIGENSCHAFT, false for IST; both
					// build the same property call without parameters.
					bool keyword = next().sym == Symbols.EIGENSCHAFT;
					PLSymbol name = expect(Symbols.BEZEICHNER);
					MetaFunctionCall property = located(new MetaFunctionCall(located(new MetaFunctionIdentifier(located(new MetaIdentifier((string)name.value), name)), name)), first);
					property.setIsProperty(true);
					property.setUsingPropertyKeyword(keyword);
					return factorOf(property, first);
				}
				case Symbols.ANZAHL:
					next();
					expect(Symbols.VON);
					// The operand of ANZAHL VON is a signed factor, like the other prefix
					// operators.
					return factorOf(located(new MetaSizeOfOperator(signed()), first), first);
				case Symbols.DATE:
				{
					next();
					expect(Symbols.LPAREN);
					MetaFactor spec = expression();
					string format = null;
					if (at(Symbols.COMMA))
					{
						next();
						// The format must be a string literal; without a comma it stays null.
						format = (string)expect(Symbols.ZEICHENKETTE).value;
					}
					expect(Symbols.RPAREN);
					return factorOf(located(new MetaDate(spec, format), first), first);
				}
				case Symbols.WERT:
					next();
					// WERT takes no operand; it refers to the current value.
					return factorOf(located(new MetaSelfAccess(), first), first);
				case Symbols.MATERIAL:
					return factorOf(materialAccess(), first);
				case Symbols.FUER:
				{
					// FUER JEDES x IN s [restrictions] GILT (condition)
					next();
					java.util.Vector names = new java.util.Vector();
					MetaKeywordLocation every = forEachHead(names, out MetaFactor values, out java.util.Vector restrictions);
					// After the head, GILT and a parenthesised condition are required.
					PLSymbol gilt = expect(Symbols.GILT);
					expect(Symbols.LPAREN);
					MetaForEachCheck check = new MetaForEachCheck(names, values, expression());
					expect(Symbols.RPAREN);
					check.setRestrictions(restrictions);
					check.setLocationKeywordEvery(every);
					check.setLocationKeywordGilt(new MetaKeywordLocation(gilt.left, gilt.right, gilt.endleft, gilt.endright, false));
					return factorOf(located(check, first), first);
				}
				case Symbols.LPAREN:
				{
					next();
					MetaFactor inner = expression();
					expect(Symbols.RPAREN);
					// Parentheses add no node: the inner expression is returned with its own span,
					// which excludes the parentheses.
					return inner;
				}
				case Symbols.FUNKTION:
				case Symbols.AMPERSAND:
					return factorOf(functionCall(), first);
				case Symbols.BEZEICHNER:
					// A name starting with "#" is a classification reference; every other name is
					// a field access.
					if (((string)token.value).StartsWith("#", global::System.StringComparison.Ordinal))
					{
						return factorOf(classificationReference(), first);
					}
					return factorOf(fieldAccess(), first);
				default:
					// report_error throws, so the return is never reached.
					report_error("Syntaxfehler: Ausdruck erwartet, " + SymbolHelper.getInstance().getSymbolDescriptor(token.sym) + " gefunden", token);
					return null;
			}
		}

		// The type names of HAT TYP, as ILTypes numbers them.
		private int typeCodeOf(PLSymbol type)
		{
			// Reads only the symbol of the given token and never consumes it.
			switch (type.sym)
			{
				case Symbols.REAL: return ILTypes.REAL;
				case Symbols.STRING: return ILTypes.STRING;
				case Symbols.DATUM: return ILTypes.DATE;
				case Symbols.TIME: return ILTypes.TIME;
				case Symbols.INTEGER: return ILTypes.INTEGER;
				case Symbols.CATEGORY: return ILTypes.CATEGORY;
				case Symbols.BOOL: return ILTypes.BOOL;
				default:
					report_error("Syntaxfehler: Typ erwartet, " + SymbolHelper.getInstance().getSymbolDescriptor(type.sym) + " gefunden", type);
					return 0;
			}
		}

		// A range series: { r, r, ... } or REIHE(r, r, ...), each r a value or an interval a++b, a+-b, a-+b, a--b.
		private MetaFactor rangeSeries()
		{
			PLSymbol first = token;
			// Remembers whether REIHE was written, to demand the matching closing token and to
			// record it on the series.
			bool keyword = at(Symbols.REIHE);
			if (keyword)
			{
				next();
				expect(Symbols.LPAREN);
			}
			else
			{
				expect(Symbols.LBRACE);
			}
			java.util.Vector ranges = new java.util.Vector();
			do
			{
				PLSymbol start = token;
				MetaFactor value = sum();
				// Each interval token maps to its MetaInterval type; 0 means the value is not
				// followed by an interval operator.
				int intervalType = at(Symbols.INTERVAL_PLUS_PLUS) ? MetaInterval.INTERVAL_TYPE_PLUS_PLUS : at(Symbols.INTERVAL_PLUS_MINUS) ? MetaInterval.INTERVAL_TYPE_PLUS_MINUS
					: at(Symbols.INTERVAL_MINUS_PLUS) ? MetaInterval.INTERVAL_TYPE_MINUS_PLUS : at(Symbols.INTERVAL_MINUS_MINUS) ? MetaInterval.INTERVAL_TYPE_MINUS_MINUS : 0;
				if (intervalType != 0)
				{
					next();
					// An interval a op b is located from a's first token.
					ranges.add(factorOf(located(new MetaInterval(value, sum(), intervalType), start), start));
				}
				else if (at(Symbols.SEQUENCE))
				{
					// a, b..c: the value before b starts the sequence, b gives its step.
					if (lastSeriesSingleValue == null)
					{
						// A sequence needs a preceding single value; "{3..9}" and a second
						// sequence right after a first one both fail here.
						report_error("Syntaxfehler: Sequenz ohne ersten Wert", token);
					}
					next();
					// Drops the single value added in the previous round, since it becomes the
					// sequence's first value; e.g. "{1, 3..9}" ends with one range, the sequence
					// of 1, 3 and 9.
					ranges.remove(ranges.size() - 1);
					MetaFactor firstValue = lastSeriesSingleValue.value();
					// A token built only to carry the first value's start position into located
					// and factorOf; the end comes from previous as usual.
					PLSymbol firstStart = new PLSymbol(0, firstValue.startLine(), firstValue.startColumn(), null);
					ranges.add(factorOf(located(new MetaSequence(firstValue, value, sum()), firstStart), firstStart));
					lastSeriesSingleValue = null;
					// In a do-while, continue jumps to the comma test, so the reset below runs
					// only after an interval.
					continue;
				}
				else
				{
					// Remembers this single value in case a sequence follows after the next comma.
					lastSeriesSingleValue = located(new MetaSingleValueRange(value), start);
					ranges.add(factorOf(lastSeriesSingleValue, start));
					continue;
				}
				lastSeriesSingleValue = null;
			} while (at(Symbols.COMMA) && next() != null);
			// Cleared so that a later series never starts a sequence from a value of this one.
			lastSeriesSingleValue = null;
			expect(keyword ? Symbols.RPAREN : Symbols.RBRACE);
			MetaRangeSeries series = located(new MetaRangeSeries(ranges), first);
			series.setKeywordPresent(keyword);
			// The series becomes a factor located from the opening brace or REIHE.
			return factorOf(series, first);
		}

		// #group[.code...]: a classification or one of its elements, by code (names, numbers) or by
		// value (a string level).
		private MetaClassificationReference classificationReference()
		{
			// Consumes the "#group" token; its text without the leading "#" is the first level.
			PLSymbol first = next();
			java.util.Vector levels = new java.util.Vector();
			levels.add(located(new MetaIdentifier(((string)first.value).Substring(1)), first));
			bool byCode = true;
			// A numeric level comes as a number ".1" from the scanner.
			while (at(Symbols.PUNKT) || (at(Symbols.ZAHL) && ((string)token.value).StartsWith(".", global::System.StringComparison.Ordinal)))
			{
				if (at(Symbols.PUNKT))
				{
					next();
				}
				PLSymbol level = next();
				if (level.sym == Symbols.ZAHL && ((string)level.value).StartsWith(".", global::System.StringComparison.Ordinal))
				{
					// Drops the dot from a ".1" number and moves the column one right, so the
					// level is located at its digits.
					level = new PLSymbol(Symbols.ZAHL, level.left, level.right + 1, level.endleft, level.endright, ((string)level.value).Substring(1));
				}
				switch (level.sym)
				{
					case Symbols.ZAHL:
						levels.add(located(new MetaNumber((string)level.value), level));
						break;
					case Symbols.ZEICHENKETTE:
						levels.add(located(new MetaString((string)level.value), level));
						// A single string level switches the whole reference to lookup by value;
						// names and numbers keep lookup by code.
						byCode = false;
						break;
					case Symbols.BEZEICHNER:
						levels.add(located(new MetaIdentifier((string)level.value), level));
						break;
					default:
						// next() already consumed the token, so the error is reported at it.
						report_error("Syntaxfehler: Auspraegung erwartet, " + SymbolHelper.getInstance().getSymbolDescriptor(level.sym) + " gefunden", level);
						break;
				}
			}
			MetaClassificationReference reference = located(new MetaClassificationReference(byCode), first);
			for (java.util.Iterator it = levels.iterator(); it.hasNext();)
			{
				// The levels are added in source order, the group first.
				reference.addLevel((MetaElement)it.next());
			}
			return reference;
		}

		// A name, or a path of names joined by dots (a field of a structure).
		private MetaValueAccess fieldAccess()
		{
			PLSymbol first = expect(Symbols.BEZEICHNER);
			string name = (string)first.value;
			while (at(Symbols.PUNKT))
			{
				next();
				// A dotted path is joined into one identifier text, e.g. "a.b.c", located at its
				// first name.
				name = name + "." + (string)expect(Symbols.BEZEICHNER).value;
			}
			MetaIdentifier id = located(new MetaIdentifier(name), first);
			if (at(Symbols.LBRACK))
			{
				next();
				java.util.Vector indices = new java.util.Vector();
				do
				{
					// ALLE: every element in this dimension
					PLSymbol index = token;
					// ALLE becomes a for-each index placeholder; any other index is a full
					// expression, and several indices are comma-separated.
					indices.add(at(Symbols.ALLE) && next() != null ? factorOf(located(new MetaForEachIndexOperator(), index), index) : expression());
				} while (at(Symbols.COMMA) && next() != null);
				expect(Symbols.RBRACK);
				MetaValueAccess array = located(new MetaArrayAccess(id, indices), first);
				// An element of a record in an array: a[i].b, a[i].b[j].c
				while (at(Symbols.PUNKT))
				{
					next();
					// Each ".x" after the brackets is parsed recursively and may carry its own
					// brackets, so "a[i].b[j].c" nests the accesses to the right.
					array = located(new MetaStructureAccess(array, fieldAccess()), first);
				}
				return array;
			}
			// Without brackets the result is a plain field access, even for a dotted path.
			return located(new MetaFieldAccess(id), first);
		}

		// JEDES x, y IN s [restrictions] of a loop or check over the elements of s; the restrictions
		// of its indices are range series or ALLE, one per index.
		private MetaKeywordLocation forEachHead(java.util.Vector names, out MetaFactor values, out java.util.Vector restrictions)
		{
			PLSymbol every = expect(Symbols.JEDES);
			do
			{
				PLSymbol name = expect(Symbols.BEZEICHNER);
				names.add(located(new MetaIdentifier((string)name.value), name));
			} while (at(Symbols.COMMA) && next() != null);
			expect(Symbols.IN);
			values = expression();
			restrictions = new java.util.Vector();
			while (at(Symbols.LBRACE) || at(Symbols.REIHE) || at(Symbols.ALLE))
			{
				// ALLE is stored as null; a range series is stored by its adaptedObject. The
				// restrictions end at the first one not followed by a comma.
				restrictions.add(at(Symbols.ALLE) && next() != null ? null : rangeSeries().adaptedObject());
				if (!at(Symbols.COMMA))
				{
					break;
				}
				next();
			}
			return new MetaKeywordLocation(every.left, every.right, every.endleft, every.endright, false);
		}

		// MATERIAL m([conditions;] fields): the conditions are comparisons a = x, the fields names
		// of the material.
		private MetaMaterialAccess materialAccess()
		{
			// first is the MATERIAL token; errors about the items are reported there.
			PLSymbol first = next();
			PLSymbol name = expect(Symbols.BEZEICHNER);
			MetaMaterialAccess access = new MetaMaterialAccess(located(new MetaIdentifier((string)name.value), name));
			expect(Symbols.LPAREN);
			java.util.Vector items = new java.util.Vector();
			while (!at(Symbols.RPAREN) && !at(Symbols.SEMICOLON))
			{
				// The items are parsed as comparisons, since it is not yet known whether they are
				// conditions or fields.
				items.add(comparison().adaptedObject());
				if (!at(Symbols.COMMA))
				{
					break;
				}
				next();
			}
			java.util.Vector fields = items;
			// A semicolon makes the items so far the selection conditions and starts the field
			// list, e.g. "MATERIAL m(a = 1; b, c)"; without it, as in "MATERIAL m(b, c)", the
			// items are the fields.
			if (at(Symbols.SEMICOLON))
			{
				next();
				access.setSelectionConditions(items);
				fields = new java.util.Vector();
				while (at(Symbols.BEZEICHNER))
				{
					fields.add(fieldAccess());
					if (!at(Symbols.COMMA))
					{
						break;
					}
					next();
				}
			}
			for (java.util.Iterator it = items.iterator(); it.hasNext();)
			{
				object item = it.next();
				// Without conditions every item must be a field access; with conditions every
				// condition must be a comparison.
				if (fields == items ? !(item is MetaValueAccess) : !(item is MetaTestingOperator))
				{
					report_error("Syntaxfehler: " + (fields == items ? "Feld" : "Vergleich") + " erwartet", first);
				}
			}
			access.setSelectedFields(fields);
			expect(Symbols.RPAREN);
			return located(access, first);
		}

		// The parameters of a flow: none, or (a, b, ...).
		private java.util.Vector parameters()
		{
			java.util.Vector parameters = new java.util.Vector();
			if (at(Symbols.LPAREN))
			{
				next();
				do
				{
					// Unlike functionCall, empty parentheses "()" fail here, because an expression
					// is required right after the opening parenthesis.
					parameters.add(expression());
				} while (at(Symbols.COMMA) && next() != null);
				expect(Symbols.RPAREN);
			}
			return parameters;
		}

		private MetaFunctionCall functionCall()
		{
			PLSymbol first = next();
			// Names of the built-in functions may be keywords too (e.g. &SUMME).
			PLSymbol name = token.value is string word && word.Length > 0 && char.IsLetter(word[0]) ? next() : expect(Symbols.BEZEICHNER);
			MetaFunctionIdentifier function = located(new MetaFunctionIdentifier(located(new MetaIdentifier((string)name.value), name)), name);
			java.util.Vector parameters = new java.util.Vector();
			expect(Symbols.LPAREN);
			// Empty parentheses give an empty parameter list.
			if (!at(Symbols.RPAREN))
			{
				parameters.add(expression());
				while (at(Symbols.COMMA))
				{
					next();
					parameters.add(expression());
				}
			}
			expect(Symbols.RPAREN);
			MetaFunctionCall call = located(new MetaFunctionCall(function, parameters), first);
			// Records whether the call was written with & or with FUNKTION.
			call.setUsingAmpersand(first.sym == Symbols.AMPERSAND);
			return call;
		}
	}
}
