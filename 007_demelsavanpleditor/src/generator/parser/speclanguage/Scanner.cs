/*
 * Turns the rule text into tokens one at a time. The constructor reads the whole reader into a
 * string. Each next_token call skips whitespace and double-quoted comments, then picks a branch by
 * the first character: string, number, name or keyword, a two-character operator, then a
 * one-character operator. The position state (pos, line, column) moves only through advance, so
 * every token carries its start and end line and column. Keyword ids come from a static table
 * filled once for the type. Errors are built by error, using the message context given through
 * setContext when there is one.
 */
using de.melsavan.pleditor.generator.common;

namespace de.melsavan.pleditor.generator.parser.speclanguage
{
	/// <summary>
	/// The lexer of the rule language: keywords (the upper-case names of Symbols, e.g. WENN, DANN,
	/// PRUEFE), names (letters, digits, _, $ and #), numbers ("12", "3.14", ".5"), strings in single
	/// quotes, comments in double quotes (skipped) and the operator signs. Lines and columns count
	/// from 1, as the messages show them.
	/// </summary>
	internal class Scanner : java.lang.Object
	{
		/// <summary>
		/// Maps the exact, case-sensitive spelling to its symbol id; a word not in it becomes a
		/// BEZEICHNER, so "wenn" is a name, not WENN.
		/// </summary>
		private static readonly java.util.HashMap keywords = new java.util.HashMap();

		private readonly string text;
		/// <summary>
		/// Index of the next unread character; line and column below always describe this same
		/// position.
		/// </summary>
		private int pos;
		private int line = 1;
		private int column = 1;
		/// <summary>
		/// Null until setContext is called; error then builds messages without a context.
		/// </summary>
		private MessageContextInterface context;

		static Scanner()
		{
			// Each of these ids is read by reflection from the Symbols constant with the same
			// name. The type words below map to other constants instead, with ZAHL and KOMMAZAHL
			// both mapping to REAL.
			string[] names = { "ABBRUCH", "ABLAUF", "ALLE", "AUS", "BIS", "DANN", "DATUM", "EIGENSCHAFT", "ENDE", "FALSCH",
				"FELD", "WERT", "FEHLER", "FUER", "FUNKTION", "GIB", "GILT", "HAT", "IST", "JEDES", "MATERIAL", "MIT",
				"PRUEFE", "REIHE", "RUECKGABE", "SCHRITTWEITE", "SOLANGE", "SONST", "THEMENBEREICH", "TYP", "VAR", "VON",
				"WAHR", "WENN", "WIEDERHOLE", "LEER", "ANZAHL", "INDEX", "MAPPEN", "NACH", "EXISTIERT", "MINDESTENS",
				"GENAU", "HOECHSTENS", "IDENTISCH", "MIN", "MAX", "SUMME", "MITTEL", "MEDIAN", "VARIANZ", "STABW",
				"GLOBAL", "ANLEGEN", "LOESCHEN", "SATZ", "IN", "NICHT", "ODER", "UND" };
			foreach (string name in names)
			{
				keywords.put(name, java.lang.Integer.valueOf((int)typeof(Symbols).GetField(name).GetValue(null)));
			}
			keywords.put("ZAHL", java.lang.Integer.valueOf(Symbols.REAL));
			keywords.put("KOMMAZAHL", java.lang.Integer.valueOf(Symbols.REAL));
			keywords.put("GANZZAHL", java.lang.Integer.valueOf(Symbols.INTEGER));
			keywords.put("ZEICHENKETTE", java.lang.Integer.valueOf(Symbols.STRING));
			keywords.put("DATUMSWERT", java.lang.Integer.valueOf(Symbols.DATE));
			keywords.put("ZEIT", java.lang.Integer.valueOf(Symbols.TIME));
			keywords.put("KATEGORIE", java.lang.Integer.valueOf(Symbols.CATEGORY));
			keywords.put("WAHRHEITSWERT", java.lang.Integer.valueOf(Symbols.BOOL));
		}

		public Scanner(java.io.Reader reader)
		{
			var buffer = new java.lang.StringBuffer();
			char[] chars = new char[4096];
			int n;
			// The reader yields -1 at its end, which ends the loop; the whole text is held in
			// memory before scanning starts.
			while ((n = reader.read(chars, 0, chars.Length)) > 0)
			{
				buffer.append(chars, 0, n);
			}
			text = buffer.toString();
		}

		public virtual void setContext(MessageContextInterface ctx)
		{
			context = ctx;
		}

		public virtual MessageContextInterface getContext()
		{
			return context;
		}

		private char peek(int ahead)
		{
			// Past the end it gives '\0', which is neither a digit nor a name character, so
			// look-ahead tests there are simply false.
			return pos + ahead < text.Length ? text[pos + ahead] : '\0';
		}

		private void advance()
		{
			// A newline moves to column 1 of the next line; every other character, tabs and '\r'
			// included, counts as one column.
			if (text[pos] == '\n')
			{
				line++;
				column = 1;
			}
			else
			{
				column++;
			}
			pos++;
		}

		private static bool isNameChar(char c)
		{
			// Digits count too, but a name cannot start with one because next_token tests for
			// numbers first; IsLetterOrDigit also accepts non-ASCII letters.
			return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
		}

		private SpecLangParseException error(string message, int l, int c)
		{
			// Returned, not thrown, so callers write throw error(...) and the message keeps the
			// start position they pass.
			var ex = new SpecLangParseException(message);
			ex.addMessage(context == null ? new ErrorMessage(message, l, c) : new ErrorMessage(context, message, l, c));
			return ex;
		}

		/// <summary>The next token; the EOF symbol at the end of the text.</summary>
		public virtual PLSymbol next_token()
		{
			while (pos < text.Length)
			{
				char c = text[pos];
				// Every control character counts as whitespace, not only the space.
				if (c <= ' ')
				{
					advance();
				}
				else if (c == '"')
				{
					// The comment's start is kept for the error message; a comment may span lines.
					int l = line, col = column;
					advance();
					while (pos < text.Length && text[pos] != '"')
					{
						advance();
					}
					if (pos >= text.Length)
					{
						throw error("Kommentar ist nicht abgeschlossen", l, col);
					}
					advance();
				}
				else
				{
					break;
				}
			}
			// Taken after the skipping, so the positions point at the token's first character.
			int startLine = line, startColumn = column;
			if (pos >= text.Length)
			{
				return new PLSymbol(Symbols.EOF, startLine, startColumn, null);
			}
			char ch = text[pos];
			if (ch == '\'')
			{
				advance();
				var value = new global::System.Text.StringBuilder();
				// A plain newline ends the scan, so a string cannot span lines. The value holds
				// the characters without the quotes and without the escaping backslashes.
				while (pos < text.Length && text[pos] != '\'' && text[pos] != '\n')
				{
					// A backslash takes the next character as it is, e.g. \' for a quote.
					if (text[pos] == '\\' && pos + 1 < text.Length)
					{
						advance();
					}
					value.Append(text[pos]);
					advance();
				}
				// The text ended, or a newline came, before the closing quote.
				if (pos >= text.Length || text[pos] != '\'')
				{
					throw error("Zeichenkette ist nicht abgeschlossen", startLine, startColumn);
				}
				advance();
				// The end column is the closing quote's, since column already stands after it.
				return new PLSymbol(Symbols.ZEICHENKETTE, startLine, startColumn, line, column - 1, value.ToString());
			}
			// A leading dot counts only when a digit follows, so ".5" is a number while a lone "."
			// goes on to the operators below.
			if (char.IsDigit(ch) || (ch == '.' && char.IsDigit(peek(1))))
			{
				int begin = pos;
				while (pos < text.Length && char.IsDigit(text[pos]))
				{
					advance();
				}
				// The dot joins the number only with a digit after it. For example, "1..5" gives
				// ZAHL "1" and leaves ".." for SEQUENCE, and "3." gives ZAHL "3" and then PUNKT.
				if (pos < text.Length && text[pos] == '.' && char.IsDigit(peek(1)))
				{
					advance();
					while (pos < text.Length && char.IsDigit(text[pos]))
					{
						advance();
					}
				}
				// The number keeps its source text; no numeric value is computed here.
				return new PLSymbol(Symbols.ZAHL, startLine, startColumn, line, column - 1, text.Substring(begin, pos - begin));
			}
			if (isNameChar(ch))
			{
				int begin = pos;
				while (pos < text.Length && isNameChar(text[pos]))
				{
					advance();
				}
				string word = text.Substring(begin, pos - begin);
				object keyword = keywords.get(word);
				int id = keyword == null ? Symbols.BEZEICHNER : ((java.lang.Integer)keyword).intValue();
				return new PLSymbol(id, startLine, startColumn, line, column - 1, word);
			}
			// The guard keeps Substring from reading past the end; the empty string matches no
			// case.
			string two = pos + 1 < text.Length ? text.Substring(pos, 2) : "";
			int twoId;
			switch (two)
			{
				case ":=": twoId = Symbols.ASSIGN; break;
				case "..": twoId = Symbols.SEQUENCE; break;
				case "/=": twoId = Symbols.NOT_EQUAL; break;
				case "<=": twoId = Symbols.LE; break;
				case ">=": twoId = Symbols.GE; break;
				case "++": twoId = Symbols.INTERVAL_PLUS_PLUS; break;
				case "+-": twoId = Symbols.INTERVAL_PLUS_MINUS; break;
				case "-+": twoId = Symbols.INTERVAL_MINUS_PLUS; break;
				case "--": twoId = Symbols.INTERVAL_MINUS_MINUS; break;
				default: twoId = -1; break;
			}
			// Two-character signs win over their first character, so "<=" is LE and not LT then
			// EQUAL, and "--" is always INTERVAL_MINUS_MINUS.
			if (twoId >= 0)
			{
				advance();
				advance();
				return new PLSymbol(twoId, startLine, startColumn, line, column - 1, two);
			}
			int oneId;
			switch (ch)
			{
				case '(': oneId = Symbols.LPAREN; break;
				case ')': oneId = Symbols.RPAREN; break;
				case '[': oneId = Symbols.LBRACK; break;
				case ']': oneId = Symbols.RBRACK; break;
				case '{': oneId = Symbols.LBRACE; break;
				case '}': oneId = Symbols.RBRACE; break;
				case ',': oneId = Symbols.COMMA; break;
				case ';': oneId = Symbols.SEMICOLON; break;
				case '.': oneId = Symbols.PUNKT; break;
				case '=': oneId = Symbols.EQUAL; break;
				case '<': oneId = Symbols.LT; break;
				case '>': oneId = Symbols.GT; break;
				case '+': oneId = Symbols.PLUS; break;
				case '-': oneId = Symbols.MINUS; break;
				case '*': oneId = Symbols.MULT; break;
				case '/': oneId = Symbols.DIV; break;
				case '&': oneId = Symbols.AMPERSAND; break;
				default:
					// The message shows the character and the position where it stands.
					throw error("Unbekanntes Zeichen '" + ch + "'", startLine, startColumn);
			}
			advance();
			return new PLSymbol(oneId, startLine, startColumn, line, column - 1, ch.ToString());
		}
	}
}
