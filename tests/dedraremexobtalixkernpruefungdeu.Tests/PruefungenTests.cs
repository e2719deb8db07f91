/*
 * Runs single DEUEV field rules on literal fields and compares pruefe() with the expected outcome
 * for each named row. The rules take Java collection types, so character and string lists are
 * built with java.util.Arrays.asList, and characters are boxed as java.lang.Character.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using Xunit;

namespace dedraremexobtalixkernpruefungdeu.Tests
{
	public class PruefungenTests
	{
		/// <summary>
		/// The characters allowed besides letters and digits: hyphen and dot.
		/// </summary>
		private static readonly java.util.List ZEICHEN = java.util.Arrays.asList(new java.lang.Character[] { java.lang.Character.valueOf('-'), java.lang.Character.valueOf('.') });

		/// <summary>
		/// The character that marks a pattern position to skip when comparing switch strings.
		/// </summary>
		private static readonly java.util.List SCHALTER_UEBERSPRINGEN = java.util.Arrays.asList(new java.lang.Character[] { java.lang.Character.valueOf('k') });

		/// <summary>
		/// In the switch rows, the field passes at the position k skips and fails where it holds J
		/// against the pattern's N, but passes with N against J. For the amounts, "0012345" with
		/// two decimals reads as 123.45, equal to the limit and allowed, while "0012346" is 123.46
		/// and fails.
		/// </summary>
		public static TheoryData<string, AbstractPruefung, bool> Regeln => new TheoryData<string, AbstractPruefung, bool>
		{
			{ "Email", new PruefungEmail(new Feld("lohn@muster.de")), true },
			{ "Email ohne Domain", new PruefungEmail(new Feld("lohn@muster")), false },
			{ "Sonderzeichen doppelt", new PruefungMehrfachGleichesSonderOderLeerzeichen(new Feld("Am  Markt")), false },
			{ "Buchstaben doppelt", new PruefungMehrfachGleichesSonderOderLeerzeichen(new Feld("Allee")), true },
			{ "Punkt nach Buchstabe", new PruefungPunktOhneBuchstaben(new Feld("St. Ingbert")), true },
			{ "Punkt nach Ziffer", new PruefungPunktOhneBuchstaben(new Feld("1. Weg")), false },
			{ "erlaubte Zeichen", new PruefungBuchstabenZiffernZeichen(ZEICHEN, new Feld("Haus-Nr.12")), true },
			{ "fremdes Zeichen", new PruefungBuchstabenZiffernZeichen(ZEICHEN, new Feld("Haus#12")), false },
			{ "endet mit Zeichen", new PruefungEndetMitBuchstabeZifferZeichen(new Feld("12-"), ZEICHEN), true },
			{ "endet mit fremdem Zeichen", new PruefungEndetMitBuchstabeZifferZeichen(new Feld("12/"), ZEICHEN), false },
			{ "Schalter passen", new PruefungAehnlicherString(new Feld("JNJN"), "JNkN", SCHALTER_UEBERSPRINGEN), true },
			{ "Baustein nicht erlaubt", new PruefungAehnlicherString(new Feld("JJJN"), "JNkN", SCHALTER_UEBERSPRINGEN), false },
			{ "erlaubter Baustein fehlt", new PruefungAehnlicherString(new Feld("NNJN"), "JNkN", SCHALTER_UEBERSPRINGEN), true },
			{ "Betrag mit zwei Nachkommastellen", new PruefungKleinerGleich(new Feld("0012345"), 123.45, 2), true },
			{ "Betrag ueber Grenze", new PruefungKleinerGleich(new Feld("0012346"), 123.45, 2), false },
			{ "Datum am Stichtag", new PruefungDatumVorDatum(new Feld("20240131"), new Feld("20240131")), true },
			{ "Datum nach Stichtag", new PruefungDatumVorDatum(new Feld("20240201"), new Feld("20240131")), false },
			{ "gleiches Jahr", new PruefungDatumGleichesJahr(new Feld("20240131"), new Feld("20241231")), true },
			{ "Jahresende", new PruefungDatumEndeDesJahres(new Feld("20241230")), false },
			{ "Vorsatzworte", new PruefungInListVosa(java.util.Arrays.asList(new string[] { "von", "der" }), new Feld("von der")), true },
			{ "unbekanntes Vorsatzwort", new PruefungInListVosa(java.util.Arrays.asList(new string[] { "von", "der" }), new Feld("vom")), false },
			{ "drei gleiche erlaubt", new PruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge("III", new Feld("III. Hagen")), true },
			{ "drei gleiche", new PruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge("III", new Feld("Aaachen")), false },
		};

		[Theory]
		[MemberData(nameof(Regeln))]
		public void Regel(string fall, AbstractPruefung pruefung, bool erfuellt)
		{
			// The case name is the assertion message, so a failing row shows which case broke.
			Assert.True(erfuellt == pruefung.pruefe(), fall);
		}
	}
}
