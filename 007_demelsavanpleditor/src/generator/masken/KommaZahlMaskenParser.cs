/*
 * Turns a decimal-number mask string into a KommaZahlMaske that holds digit limits, lengths, a
 * fill character and a compiled regex. parse checks that the mask is non-empty, valid and
 * complete, then strips the sign and alignment parts with inherited methods. erzeugePatternString
 * then walks the remaining characters with a ParserZustand, which counts integer and fraction
 * digits and collects expressions in a KommazahlAusdruckList. The grammar is: '#' is an optional
 * digit, other digits are literals, '.' is the single decimal point, '0' marks the boundary of the
 * required digits, and a backslash turns a following '0' into a literal.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using java.lang;
using java.util.regex;

namespace de.melsavan.pleditor.generator.masken
{
	[Modifiers(Modifiers.Super, true)]
	internal class KommaZahlMaskenParser : GanzZahlMaskenParser
	{
		/// <summary>
		/// Mutable state for one pass of erzeugePatternString; a new instance is created on each
		/// call.
		/// </summary>
		internal class ParserZustand : java.lang.Object
		{
			internal KommazahlAusdruckList list;
			internal bool negation;
			/// <summary>
			/// Set once '0' is seen in the integer part; from then on, every integer digit also
			/// raises vor_min.
			/// </summary>
			internal bool vorkommaMinAn;
			/// <summary>
			/// Stays true until '.' is read, and decides which list and which counters the next
			/// item goes to.
			/// </summary>
			internal bool vorkommaBereich;
			/// <summary>
			/// Cleared after the first fraction item, so only that item carries the decimal point.
			/// </summary>
			internal bool kommaAnhaengen;
			internal int vor_min;
			internal int vor_max;
			internal int nach_min;
			internal int nach_max;
			internal readonly KommaZahlMaskenParser parser;

			[LineNumberTable(new byte[]
			{
				161, 83, 39, 232, 54, 103, 103, 103, 231, 73,
				145, 103, 103, 103, 135, 103, 135, 103, 103
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ParserZustand(KommaZahlMaskenParser parser) : base()
			{
				this.parser = parser;
				negation = false;
				vorkommaMinAn = false;
				vorkommaBereich = true;
				kommaAnhaengen = true;
				// The list gets the parser's sign expression so that its integer chain can put the
				// sign in front.
				list = new KommazahlAusdruckList(parser.erzeugeVorzeichenRegularExpression());
				negation = false;
				vorkommaMinAn = false;
				vorkommaBereich = true;
				kommaAnhaengen = true;
				vor_min = 0;
				vor_max = 0;
				nach_min = 0;
				nach_max = 0;
			}

			[LineNumberTable(new byte[]
			{
				161, 100, 136, 167, 144, 110, 127, 8, 167, 146,
				136, 142, 136, 142, 162, 142
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void addZeichen(string text)
			{
				if (negation)
				{
					negation = false;
				}
				// The first fraction item is wrapped in a group that starts with the escaped
				// point, so the point belongs to that element. For example, text X becomes "(" +
				// escaped point + "X" + ")".
				if (!vorkommaBereich && kommaAnhaengen)
				{
					string punktSymbol = this.parser.maskierePatternSymbol('.');
					text = new StringBuffer().append("(").append(punktSymbol).append(text).append(")")
						.toString();
					kommaAnhaengen = false;
				}
				list.fuegeAusdruckHinzu(text, vorkommaBereich);
				// Each item raises the maximum of its own part; integer items raise the minimum
				// only after a '0' has been seen.
				if (vorkommaBereich)
				{
					vor_max++;
					if (vorkommaMinAn)
					{
						vor_min++;
					}
				}
				else
				{
					nach_max++;
				}
			}

			/// <summary>
			/// In the integer part, '0' makes all later integer digits required. In the fraction
			/// part, it makes all fraction digits read so far required, so "#.##0" sets nach_min to
			/// 2.
			/// </summary>
			internal void schalter0()
			{
				if (vorkommaBereich)
				{
					vorkommaMinAn = true;
				}
				else
				{
					nach_min = nach_max;
				}
			}

			internal void punkt()
			{
				// Once a point is present, at least one integer digit is required even without a
				// '0'.
				vorkommaBereich = false;
				if (vor_min == 0)
				{
					vor_min = 1;
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			161, 32, 130, 242, 69, 143, 133, 98, 98, 136,
			157, 136, 115, 162, 130, 162, 194
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override bool maskeVollstaendig(string maske)
		{
			// A mask counts as complete when it ends in '#' or a digit. The exception is a
			// trailing '0' in a mask without a point, which counts only when escaped: "##0" is
			// false, "##" plus an escaped 0 is true, and "#.#0" is true. Empty or null input is
			// false.
			bool vollstaendig = false;
			if (maske != null && maske.Length > 0)
			{
				char c = maske[maske.Length - 1];
				if (c == '#')
				{
					vollstaendig = true;
				}
				else if (Character.isDigit(c))
				{
					bool flag = maske.IndexOf('.') != -1;
					if (c == '0' && !flag)
					{
						vollstaendig = maske.Length > 1 && maske[maske.Length - 2] == '\\';
					}
					else
					{
						vollstaendig = true;
					}
				}
				else
				{
					vollstaendig = false;
				}
			}
			return vollstaendig;
		}

		[LineNumberTable(new byte[]
		{
			160, 175, 102, 232, 71, 135, 136, 136, 133, 117,
			103, 165, 255, 11, 69, 133, 102, 101, 133, 102,
			101, 133, 136, 223, 11, 135, 101, 141, 127, 0,
			104, 194, 255, 11, 19, 240, 113, 108, 108, 172,
			110, 168, 132, 169, 132, 167, 99, 105, 105, 137,
			166, 139, 137, 166, 171, 136, 136, 200, 148, 127,
			11
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual string erzeugePatternString(KommaZahlMaske ziel, string maske)
		{
			StringBuffer stringBuffer = new StringBuffer();
			ParserZustand parserZustand = new ParserZustand(this);
			for (int i = 0; i < maske.Length; i++)
			{
				char c = maske[i];
				// After a backslash, only '0' is accepted; it is added as a literal digit instead
				// of acting as the switch.
				if (parserZustand.negation)
				{
					if (c != '0')
					{
						string message = new StringBuffer().append("Ungültiges Zeichen '\\").append(c)
							.append("'.")
							.toString();
						throw new MaskeException(message);
					}
					parserZustand.addZeichen(new string(new char[]
					{
						c
					}));
					parserZustand.negation = false;
					continue;
				}
				if ('0' == c)
				{
					parserZustand.schalter0();
					continue;
				}
				if ('.' == c)
				{
					parserZustand.punkt();
					continue;
				}
				if ('\\' == c)
				{
					parserZustand.negation = true;
					continue;
				}
				if ('#' == c || Character.isDigit(c))
				{
					// '#' is mapped through the inherited gibAusdruckFuerSymbol, while a plain
					// digit is added as itself.
					string str = '#' == c ? gibAusdruckFuerSymbol(c) : new string(new char[]
					{
						c
					});
					parserZustand.addZeichen(str);
					continue;
				}
				string message2 = new StringBuffer().append("Ungültiges Zeichen '").append(c).append("'.")
					.toString();
				throw new MaskeException(message2);
			}
			// Example: "0##.#0" ends with vor_min 2, vor_max 2, nach_min 1 and nach_max 1. Without
			// a sign, that gives maxLaenge 4 and minLaenge 4, the fill character '0' and a fixed
			// fraction.
			ziel.setVorkommastellenMax(parserZustand.vor_max);
			ziel.setVorkommastellenMin(parserZustand.vor_min);
			ziel.setNachkommastellen(parserZustand.nach_max);
			// The maximum length is all digits, plus one when hatVorzeichen() is true, plus one
			// for the separator when there is a fraction.
			int maxLaenge = parserZustand.vor_max + parserZustand.nach_max;
			if (ziel.hatVorzeichen())
			{
				maxLaenge++;
			}
			if (parserZustand.nach_max > 0)
			{
				maxLaenge++;
			}
			ziel.setzeMaxLaenge(maxLaenge);
			int minLaenge = 0;
			// The minimum length counts a sign character for vorzeichenTyp 1, 3 or 4, then the
			// required integer digits, then the separator and the required fraction digits when
			// nach_min is above zero.
			if (vorzeichenTyp == 1 || vorzeichenTyp == 3 || vorzeichenTyp == 4)
			{
				minLaenge++;
			}
			minLaenge += parserZustand.vor_min;
			if (parserZustand.nach_min > 0)
			{
				minLaenge++;
			}
			minLaenge += parserZustand.nach_min;
			ziel.setzeMinLaenge(minLaenge);
			if (parserZustand.vorkommaMinAn)
			{
				// A '0' in the integer part makes '0' the fill character used for padding.
				ziel.setzeFuellzeichen('0');
			}
			// The fraction is fixed only when all of its digits are required; this also holds when
			// there is no fraction, since 0 equals 0.
			ziel.setNachkommaFest(parserZustand.nach_min == parserZustand.nach_max);
			stringBuffer.append(parserZustand.list.gibPattern(parserZustand.vor_min, parserZustand.vor_max, parserZustand.nach_min, parserZustand.nach_max));
			return stringBuffer.toString();
		}

		[LineNumberTable(65)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KommaZahlMaskenParser() : base()
		{
		}

		[LineNumberTable(new byte[]
		{
			22, 102, 103, 139, 176, 134, 179, 170, 138, 137,
			103, 103, 162, 106, 48, 203
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override AbstractMaske parse(string maske)
		{
			KommaZahlMaske kommaZahlMaske = new KommaZahlMaske();
			// The raw mask is stored before the emptiness check.
			kommaZahlMaske.setzeMaskeAlsString(maske);
			if (maske == null || maske.Length == 0)
			{
				throw new MaskeException("Maske soll angegeben werden");
			}
			StringBuffer stringBuffer = new StringBuffer();
			// The buffer is passed to isSegmentGueltig, and whatever text it holds afterwards is
			// appended to the exception message on failure.
			if (isSegmentGueltig(maske, stringBuffer) && maskeVollstaendig(maske))
			{
				// Sign and alignment parts are removed first, so erzeugePatternString sees only
				// digit symbols; any other leftover character makes it throw.
				maske = parseVorzeichen(kommaZahlMaske, maske);
				maske = parseAusrichtung(kommaZahlMaske, maske);
				string patternString = erzeugePatternString(kommaZahlMaske, maske);
				Pattern pattern = Pattern.compile(patternString);
				kommaZahlMaske.setzePattern(pattern);
			}
			else
			{
				string message = new StringBuffer().append("Maske fuer Kommazahl ist falsch beschrieben. ").append(stringBuffer.toString())
					.toString();
				throw new MaskeException(message);
			}
			return kommaZahlMaske;
		}

		[LineNumberTable(new byte[]
		{
			58, 111, 101, 101, 101, 101, 101, 101, 101, 227,
			56, 229, 74
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void initSymbole()
		{
			// The nine characters this mask type accepts as symbols.
			symbole = new char[]
			{
				'L',
				'M',
				'R',
				'-',
				'+',
				'0',
				'\\',
				'#',
				'.'
			};
		}

		[LineNumberTable(new byte[]
		{
			75, 98, 98, 98, 98, 195, 163, 136, 134, 131,
			134, 172, 165, 138, 255, 18, 69, 131, 163, 131,
			131, 134, 140, 165, 162, 131, 197, 100, 135, 135,
			140, 165, 162, 165, 98, 131, 197, 163, 99, 165,
			130, 165, 131, 99, 134, 159, 8, 165, 163, 133,
			131, 99, 134, 140, 165, 130, 164, 99, 131, 140,
			194, 163, 226, 69, 105, 135, 127, 8, 162, 227,
			159, 121, 247, 160, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override bool pruefeZahlDefinition(string maske, StringBuffer error)
		{
			// Validates the mask in a single pass and stops at the first failure; messages are
			// appended only when error is not null.
			bool nullImVorkomma = false;
			bool maskiert = false;
			bool punktGesehen = false;
			bool nullImNachkomma = false;
			bool zifferDavor = false;
			bool result = true;
			for (int i = 0; result && i < maske.Length; i++)
			{
				// This check runs at the top of the next iteration, so a fraction '0' passes only
				// as the last character: "#.#0" passes and "#.#0#" fails.
				if (punktGesehen && nullImNachkomma)
				{
					result = false;
					if (error != null)
					{
						error.append("Das 0-Symbol darf nur am Ende der Definition des Nachkommabereichs vorkommen.");
					}
					break;
				}
				char c = maske[i];
				switch (c)
				{
				case '#':
					if (maskiert)
					{
						result = false;
						if (error != null)
						{
							error.append("Ungültiges Zeichen'\\").append(c).append("'.");
						}
					}
					else
					{
						zifferDavor = true;
					}
					break;
				case '.':
					if (punktGesehen)
					{
						result = false;
						if (error != null)
						{
							error.append("Maskendefinition darf nur einen Dezimalpunkt enthalten.");
						}
					}
					else
					{
						punktGesehen = true;
						if (!zifferDavor)
						{
							result = false;
							if (error != null)
							{
								error.append("Vor und nach dem Dezimalpunkt muss eine Ziffer definiert werden.");
							}
						}
						else
						{
							zifferDavor = false;
						}
					}
					break;
				case '0':
					// An escaped '0' is a literal digit and counts as a digit before a point.
					if (maskiert)
					{
						maskiert = false;
						zifferDavor = true;
					}
					else if (!punktGesehen)
					{
						// Only one '0' is allowed in the integer part. It clears zifferDavor, so a
						// digit must follow it before a point, as in "0#.#".
						if (nullImVorkomma)
						{
							result = false;
							if (error != null)
							{
								error.append("Zweites 0-Symbol im Vorkommabereich.");
							}
						}
						else
						{
							nullImVorkomma = true;
							zifferDavor = false;
						}
					}
					else
					{
						// A fraction '0' must follow a fraction digit, so "#.0" fails.
						result = zifferDavor;
						if (!result && error != null)
						{
							error.append("Nach dem Dezimalpunkt kann nur eine Ziffer definiert werden.");
						}
						else
						{
							nullImNachkomma = true;
						}
					}
					break;
				case '\\':
					// Two backslashes in a row fail without a message.
					if (maskiert)
					{
						result = false;
					}
					else
					{
						maskiert = true;
					}
					break;
				default:
					// Any other character must be a digit.
					result = Character.isDigit(c);
					if (!result && error != null)
					{
						error.append("Ungültiges Zeichen '").append(c).append("'.");
					}
					else
					{
						zifferDavor = true;
					}
					break;
				}
			}
			return result;
		}
	}
}
