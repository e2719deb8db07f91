namespace de.melsavan.pleditor.generator.masken
{
	
	abstract internal class AbstractMaskenParser : java.lang.Object, MaskenParserInterface
	{
		abstract protected internal void  initSymbole();
		
		abstract public AbstractMaske parse(System.String maske);
		
		abstract public bool isSegmentGueltig(System.String segment);
		
		/// <summary> Überprüft ob ein Zeichen für Syntaxzwecke benutzt ist </summary>
		/// <param name="zeichen">das auszuwertende Zeichen
		/// </param>
		/// <returns> ja / nein
		/// </returns>
		virtual protected internal bool istSymbol(char zeichen)
		{
			int code = zeichen;
			int flag = 0;
			// A null symbole list counts as empty, so every character is then treated as
			// non-syntax.
			for (int i = 0; symbole != null && i < symbole.Length; i++)
			{
				if (symbole[i] == code)
				{
					flag = 1;
					break;
				}
			}
			
			return flag != 0;
		}
		
		/// <summary> wird für Symbole genutzt, denen kein regulärer Ausdruck entspricht</summary>
		/// <param name="symbol">das Symbol
		/// </param>
		/// <returns> Regulärer Ausdruck, Literal
		/// </returns>
		virtual protected internal System.String gibAusdruckFuerSymbol(char symbol)
		{
			int code = symbol;
			System.String result;
			switch (code)
			{
				// '#' becomes a single digit, '@' a literal space, 'Z' any char except a lowercase
				// ASCII letter, 'z' any char except an uppercase ASCII letter, and 'c' any char.
				case '#':
					result = "[0-9]";
					break;
				
				case '@':
					result = " ";
					break;
				
				case 'Z':
					result = "[^a-z]";
					break;
				
				case 'z':
					result = "[^A-Z]";
					break;
				
				case 'c':
					result = ".";
					break;
				
				// Only the five symbols above have an expression here; any other character throws
				// MaskeException.
				default:
					throw new MaskeException(new System.Text.StringBuilder().Append("Zeichen ").Append((System.Char) code).Append(" unerwartet").ToString());
			}

			return result;
		}
		
		/// <summary> Verarbeitet die Ausrichtung (L/M/R) bei Zeichenketten</summary>
		/// <param name="maske">die Maske
		/// </param>
		/// <param name="eingabe">Eingabezeichenkette
		/// </param>
		protected internal virtual System.String parseAusrichtung(AbstractMaske maske, System.String eingabe)
		{
			// Only a leading L, M or R is taken as alignment and stripped; null, empty or other
			// input comes back unchanged.
			if (eingabe != null && eingabe.Length > 0)
			{
				int res = eingabe[0];
				switch (res)
				{
					case 'L':
					case 'M':
					case 'R':  
						maske.setzeAusrichtung((char) res);
						eingabe = eingabe.Substring(1);
						break;
					
					default: 
						break;
					
				}
			}
			
			return eingabe;
		}
		
		/// <summary> Sorgt dafür, daß nun sichergestellt ist, daß bei einer Pattern-Angabe mit
		/// \ angegeben werden muß, wenn ein Zeichen benutzt werden soll, das in diesem
		/// als Bestandteil der Auszeichnung interpretiert wird</summary>
		/// <param name="zeichen">
		/// </param>
		/// <returns>
		/// </returns>
		virtual protected internal System.String maskierePatternSymbol(char zeichen)
		{
			int code = zeichen;
			System.String binaryFlags = null;
			// The loop stops at the first match, so at most one backslash is prepended.
			for (int i = 0; this.patternSymbols != null && (i < this.patternSymbols.Length && binaryFlags == null); i++)
			{
				if (code == this.patternSymbols[i])
				{
					binaryFlags = new System.Text.StringBuilder().Append('\\').Append((System.Char) code).ToString();
				}
			}
			// Letters, digits and other non-punctuation characters are returned as a one-character
			// string, unescaped.
			if (binaryFlags == null)
			{
				binaryFlags = new System.Text.StringBuilder().Append((System.Char) code).ToString();
			}
			return binaryFlags;
		}
		private char[] patternSymbols;
		
		/// <summary> Liste der Zeichen, die im Parseprozess Sonderfunktion haben</summary>
		protected internal char[] symbole;
		public AbstractMaskenParser()
		{
			// Every ASCII punctuation character is escaped by maskierePatternSymbol, so a literal
			// mask character never acts as a regex metacharacter.
			this.patternSymbols = new char[]{'!', '"', '#', '$', '%', '&', '\'', '(', ')', '*', '+', ',', '-', '.', '/', ':', ';', '<', '=', '>', '?', '@', '[', '\\', ']', '^', '_', '`', '{', '|', '}', '~'};
			// initSymbole is a virtual call made from the base constructor, so the subclass runs
			// it before its own field initialisers and constructor body.
			initSymbole();
		}
	}
}
