/*
 * Parses the definition of a string mask into a ZeichenketteMaske with a compiled regex. parse
 * first validates the whole definition with isSegmentGueltig, collecting error texts. It then
 * strips the alignment with parseAusrichtung, takes a leading non-symbol as the fill character,
 * and builds the regex in erzeugePatternString. That step also stores the minimum and maximum
 * lengths on the mask. Any failure is raised as a MaskeException. Backslash escapes the following
 * symbol, and '.' marks how many positions are required.
 */
#pragma warning disable 1591

using IKVM.Attributes;
using java.lang;
using java.util.regex;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.masken
{
	
	[Modifiers(IKVM.Attributes.Modifiers.Super)]
	[ImplementsAttribute(new string[] { "de.melsavan.pleditor.generator.masken.MaskenParserInterface" })]
	internal class ZeichenketteMaskenParser : AbstractMaskenParser, MaskenParserInterface
	{
		[LineNumberTable(41)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZeichenketteMaskenParser()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			43, 98, 98, 98, 98, 105, 107, 11, 230,
			71, 163, 136, 170, 167, 136, 135, 172, 98, 163,
			152, 135, 236, 69, 141, byte.MaxValue, 23, 69,
			132, 98, 165, 99, 135, 140, 130, 197, 131, 131,
			131, 134, 140, 165, 130, 165, 136, 197, 172, 98,
			191, 5, 136, 165, 168, 165, 134, 168, 197, 172,
			98, 162, 131, 134, 98, 162, 99, 131, byte.MaxValue, 8,
			69, 134, 99, 131, 236, 159, 125, 247, 160, 137
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isSegmentGueltig(string maske, StringBuffer meldung)
		{
			bool ausrichtungAmAnfang = false;
			bool fuellzeichenGefunden = false;
			bool trennzeichenGefunden = false;
			bool maskiert = false;
			// True when the mask does not start with 'R' or 'M'. An 'L' at the start also counts
			// as true, and so does an empty mask.
			bool ohneRechtsOderMittigeAusrichtung = !(maske.Length <= 0 || maske[0] == 'R' || maske[0] == 'M');
			bool gueltig = true;
			for (int pos = 0; gueltig && pos < maske.Length; pos++)
			{
				char zeichen = maske[pos];
				// Once a fill character has been seen, a mask with 'R' or 'M' alignment may use
				// only 'c' after it, and any other mask may use only 'Z', 'z' and 'c'. The fill
				// character itself is not checked, because the flag is set later in the same
				// iteration.
				if (!ohneRechtsOderMittigeAusrichtung && fuellzeichenGefunden)
				{
					gueltig = zeichen == 'c';
					if (!gueltig && meldung != null)
					{
						meldung.append("Ein Füllzeichen mit 'R'-oder 'M'-Ausrichtungsangabe wurde gefunden. Dann dürfen nur 99-Symbole verwendet werden.");
					}
				}
				else if (fuellzeichenGefunden)
				{
					gueltig = zeichen == 'Z' || zeichen == 'z' || zeichen == 'c';
					if (!gueltig && meldung != null)
					{
						meldung.append("Ein Füllzeichen wurde gefunden. Dann dürfen nur Z-, z- und c-Symbole verwendet werden.");
					}
				}
				if (istSymbol(zeichen))
				{
					if (zeichen == '.')
					{
						// An unescaped '.' may appear only once. An escaped '.' just ends the
						// escape.
						if (!maskiert)
						{
							if (trennzeichenGefunden)
							{
								gueltig = false;
								if (meldung != null)
								{
									meldung.append("Maskendefinition kann nur ein Trennzeichen enthalten.");
								}
							}
							else
							{
								trennzeichenGefunden = true;
							}
						}
						else
						{
							maskiert = !maskiert;
						}
					}
					else if (zeichen == 'L' || zeichen == 'M' || zeichen == 'R')
					{
						// An alignment letter is valid unescaped only at position 0. Anywhere else
						// it must be escaped, which turns it into a literal.
						if (pos == 0)
						{
							ausrichtungAmAnfang = true;
						}
						else
						{
							gueltig = maskiert;
							if (!gueltig && meldung != null)
							{
								meldung.append("Angabe der Ausrichtung ist falsch.");
							}
							maskiert = false;
						}
					}
					else if (zeichen == '\\')
					{
						// At the leading position, a backslash escapes the next character only if
						// that character is a symbol. Before a non-symbol it makes no escape, and
						// since that character's position is no longer the leading one, it is not
						// taken as a fill character.
						if (pos == 0 || (pos == 1 && ausrichtungAmAnfang))
						{
							fuellzeichenGefunden = false;
							if (pos + 1 < maske.Length && istSymbol(maske[pos + 1]))
							{
								maskiert = !maskiert;
							}
						}
						else
						{
							maskiert = !maskiert;
						}
					}
					else if (maskiert)
					{
						maskiert = false;
					}
				}
				else
				{
					// A non-symbol at position 0, or at position 1 after a leading alignment
					// letter, is the fill character.
					if (pos == 0 || (pos == 1 && ausrichtungAmAnfang))
					{
						fuellzeichenGefunden = true;
					}
					else if (maskiert)
					{
						// Only '@' may be escaped among the non-symbols, and any other escaped
						// non-symbol is an error.
						if (zeichen == '@')
						{
							maskiert = false;
						}
						else
						{
							gueltig = false;
							if (meldung != null)
							{
								meldung.append("Ungültiges Zeichen '\\" + zeichen + "'.");
							}
						}
					}
					// Spaces are rejected anywhere, even as the fill character.
					if (zeichen == ' ')
					{
						gueltig = false;
						if (meldung != null)
						{
							meldung.append("Es darf kein Leerzeichen in der Maskendefinition verwendet werden.");
						}
					}
				}
			}
			return gueltig;
		}
		
		[LineNumberTable(new byte[]
		{
			160, 141, 172, 136, 137, 197, 136, 169, 233, 77,
			194, 103, 201
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string leseFuellzeichenAus(ZeichenketteMaske maske, string maskenString)
		{
			if (maskenString != null && maskenString.Length > 0)
			{
				// The alignment has already been removed, so the first character is the position
				// where a fill character can appear.
				char erstesZeichen = maskenString[0];
				if (istSymbol(erstesZeichen))
				{
					if (erstesZeichen == '\\')
					{
						// A mask that is just "\\" after the alignment escapes nothing and leaves
						// no body.
						if (maskenString.Length < 2)
						{
							return maskenString.Substring(1);
						}
						char zweitesZeichen = maskenString[1];
						// A backslash before a non-symbol is dropped, so that character becomes
						// the first literal of the body. A backslash before a symbol is kept, and
						// erzeugePatternString reads it as an escape.
						if (!istSymbol(zweitesZeichen))
						{
							maskenString = maskenString.Substring(1);
						}
					}
				}
				else
				{
					// Example: "*ZZZ" sets the fill character to '*' and leaves the body "ZZZ".
					maske.setzeFuellzeichen(erstesZeichen);
					maskenString = maskenString.Substring(1);
				}
			}
			return maskenString;
		}
		
		[LineNumberTable(new byte[]
		{
			160, 207, 98, 162, 98, 134, 168, 138, 147, 131,
			110, 104, 100, 162, 134, 98, 98, 134, 104, 162,
			110, 164, 194, 110, 228, 30, 243, 102, 136, 162,
			103, 167
		})]
		[Throws(new string[] { "de.melsavan.pleditor.generator.masken.MaskeException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string erzeugePatternString(ZeichenketteMaske maske, string maskenString)
		{
			int minLaenge = 0;
			int maxLaenge = 0;
			bool maskiert = false;
			ZeichenketteAusdruckList zeichenketteAusdruckList = new ZeichenketteAusdruckList();
			for (int i = 0; i < maskenString.Length; i++)
			{
				char zeichen = maskenString[i];
				// '@' is handled together with the symbols here. Every other character is added as
				// an escaped literal that takes one position.
				if (istSymbol(zeichen) || zeichen == '@')
				{
					if (maskiert)
					{
						// An escaped symbol is added as a literal and takes one position.
						zeichenketteAusdruckList.fuegeAusdruckHinzu(maskierePatternSymbol(zeichen));
						maskiert = !maskiert;
						maxLaenge++;
					}
					else if (zeichen == '.')
					{
						// '.' takes no position itself. It records how many positions precede it
						// as the minimum length, so "ZZ.zz" gives minimum 2 and maximum 4.
						minLaenge = maxLaenge;
					}
					else if (zeichen == '\\')
					{
						maskiert = !maskiert;
					}
					else
					{
						zeichenketteAusdruckList.fuegeAusdruckHinzu(gibAusdruckFuerSymbol(zeichen));
						maxLaenge++;
					}
				}
				else
				{
					zeichenketteAusdruckList.fuegeAusdruckHinzu(maskierePatternSymbol(zeichen));
					maxLaenge++;
				}
			}
			if (maske.istFuellZeichenGesetzt())
			{
				// With a fill character, every position is required. For example, body "ZZZ" with
				// fill '*' gives a minimum and maximum of 3.
				minLaenge = maxLaenge;
			}
			maske.setzeMaxLaenge(maxLaenge);
			maske.setzeMinLaenge(minLaenge);
			// The pattern text is built by ZeichenketteAusdruckList from the collected expressions
			// and both lengths.
			return zeichenketteAusdruckList.gibPattern(minLaenge, maxLaenge);
		}
		
		[LineNumberTable(new byte[]
		{
			159, 190, 134, 103, 139, 176, 134, 138, 138, 138,
			136, 144, 137, 135, 103, 162, 106, 48, 203
		})]
		[Throws(new string[] { "de.melsavan.pleditor.generator.masken.MaskeException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override AbstractMaske parse(string maske)
		{
			ZeichenketteMaske zeichenketteMaske = new ZeichenketteMaske();
			zeichenketteMaske.setzeMaskeAlsString(maske);
			if (maske == null || maske.Length == 0)
			{
				throw new MaskeException("Maske soll angegeben werden");
			}
			// Collects the messages appended by isSegmentGueltig so they can be included in the
			// exception text.
			StringBuffer meldung = new StringBuffer();
			if (isSegmentGueltig(maske, meldung))
			{
				maske = parseAusrichtung(zeichenketteMaske, maske);
				maske = leseFuellzeichenAus(zeichenketteMaske, maske);
				// Reached when nothing remains after the alignment and fill character have been
				// removed.
				if (maske.Length == 0)
				{
					throw new MaskeException("Maske fuer Zeichenkette ist unvollständig.");
				}
				string newRegexMaske = erzeugePatternString(zeichenketteMaske, maske);
				Pattern pattern = Pattern.compile(newRegexMaske);
				zeichenketteMaske.setzePattern(pattern);
			}
			else
			{
				throw new MaskeException("Maske fuer Zeichenkette ist falsch beschrieben. " + meldung.toString());
			}
			return zeichenketteMaske;
		}
		
		[LineNumberTable(88)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isSegmentGueltig(string maske)
		{
			// Overload without a message buffer, for callers that only need the boolean result.
			return isSegmentGueltig(maske, null);
		}
		
		[LineNumberTable(new byte[]
		{
			161, 14, 110, 101, 101, 101, 101, 101, 101, 227,
			57, 229, 72
		})]
		protected internal override void initSymbole()
		{
			// The symbol set for string masks: the alignment letters L, M and R, the position
			// symbols z, Z and c, the backslash escape, and the '.' separator.
			symbole = new char[]
			{
				'L',
				'M',
				'R',
				'z',
				'Z',
				'c',
				'\\',
				'.'
			};
		}
	}
}
