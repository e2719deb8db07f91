/*
 * Sets up the street field's rules. If the trimmed value is not blank, initialisierePruefungen
 * registers nine check objects on the field, each with its own DBKA error between 1497 and 1509. A
 * blank street gets no checks at all. Six static lists configure these checks, and
 * ERLAUBTE_ZEICHEN is used by two of them. Registration order does not follow the numeric order of
 * the errors: 1500 is added first and 1497 fifth.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbka
{

	public class PruefungStrasse : AbstractFeldPruefung
	{
		/// <summary>
		/// Strings passed to the check paired with 1504, which builds on the
		/// three-same-initial-letters rule.
		/// </summary>
		private static List ZULAESSIGER_ANFANG = Arrays.asList(new string[] {"III.", "MMM-Str"});

		/// <summary>
		/// Same characters as the place-name list, in a different order. Both the 1501 and the 1502
		/// check receive this list, so editing it changes both rules.
		/// </summary>
		private static List ERLAUBTE_ZEICHEN = Arrays.asList(new Character[] {Sonderzeichen.BINDESTRICH, Sonderzeichen.PUNKT, Sonderzeichen.DOPPELTE_ANFUEHRUNGSZEICHEN, Sonderzeichen.ESCAPE, Sonderzeichen.UMLAUT_AE, Sonderzeichen.UMLAUT_OE, Sonderzeichen.UMLAUT_UE, Sonderzeichen.UMLAUT_SZ, Sonderzeichen.LEERZEICHEN});

		/// <summary>
		/// Character set handed to the 1497 check, the one that tests the beginning of the value.
		/// </summary>
		private static List BEGINNT_MIT = Arrays.asList(new Character[] {Sonderzeichen.UMLAUT_OE, Sonderzeichen.LEERZEICHEN});

		/// <summary>
		/// Given to the 1505 check. Unlike the list below, it also contains ESCAPE.
		/// </summary>
		private static List ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_BEGINN = Arrays.asList(new Character[] {Sonderzeichen.PUNKT, Sonderzeichen.BINDESTRICH, Sonderzeichen.ESCAPE});

		/// <summary>
		/// Given to the 1506 check. It holds only BINDESTRICH and PUNKT, both of which also appear
		/// in the list above.
		/// </summary>
		private static List ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_MITTE = Arrays.asList(new Character[] {Sonderzeichen.BINDESTRICH, Sonderzeichen.PUNKT});

		/// <summary>
		/// Passed to the 1509 check. Unlike the place-name end list, it also contains LEERZEICHEN.
		/// </summary>
		private static List ENDET_MIT = Arrays.asList(new Character[] {Sonderzeichen.PUNKT, Sonderzeichen.UMLAUT_SZ, Sonderzeichen.LEERZEICHEN});

		public PruefungStrasse(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// Read once at setup. An empty or whitespace-only street registers none of the checks
			// below, so this class yields no error for it.
			object feldinhalt = getFeld().getTrimmedValue();
			if (StringUtils.isNotBlank(CharSequence.Cast(feldinhalt)))
			{
				PruefungMehrfachGleichesSonderOderLeerzeichen pruefungMehrfachGleichesSonderOderLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
				addPruefung(pruefungMehrfachGleichesSonderOderLeerzeichen, new Fehler(FehlerNummerDBKA.FEHLER_NO_1500));
				PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge pruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge = new PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge(ZULAESSIGER_ANFANG, getFeld());
				addPruefung(pruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge, new Fehler(FehlerNummerDBKA.FEHLER_NO_1504));
				PruefungBuchstabenZiffernZeichen pruefungBuchstabenZiffernZeichen = new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, getFeld());
				addPruefung(pruefungBuchstabenZiffernZeichen, new Fehler(FehlerNummerDBKA.FEHLER_NO_1501));
				// Besides ERLAUBTE_ZEICHEN, this check receives the number 2, the only numeric
				// parameter in the street rules.
				PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen pruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen = new PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, 2, getFeld());
				addPruefung(pruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen, new Fehler(FehlerNummerDBKA.FEHLER_NO_1502));
				PruefungBeginntMitBuchstabeZifferZeichen pruefungBeginntMitBuchstabeZifferZeichen = new PruefungBeginntMitBuchstabeZifferZeichen(BEGINNT_MIT, getFeld());
				addPruefung(pruefungBeginntMitBuchstabeZifferZeichen, new Fehler(FehlerNummerDBKA.FEHLER_NO_1497));
				PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen pruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen = new PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen(ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_BEGINN, getFeld());
				addPruefung(pruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen, new Fehler(FehlerNummerDBKA.FEHLER_NO_1505));
				PruefungBuchstabeZeichenVorErsterZiffer pruefungBuchstabeZeichenVorErsterZiffer = new PruefungBuchstabeZeichenVorErsterZiffer(ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_MITTE, getFeld());
				addPruefung(pruefungBuchstabeZeichenVorErsterZiffer, new Fehler(FehlerNummerDBKA.FEHLER_NO_1506));
				// The same check type that the place-name rules pair with 1806 is used here,
				// paired with 1508.
				PruefungVorPunktBuchstabeZiffer pruefungVorPunktBuchstabe = new PruefungVorPunktBuchstabeZiffer(getFeld());
				addPruefung(pruefungVorPunktBuchstabe, new Fehler(FehlerNummerDBKA.FEHLER_NO_1508));
				// As in the place-name rules, the field comes before the list for the end check.
				PruefungEndetMitBuchstabeZifferZeichen pruefungEndetMitBuchstabeZifferZeichen = new PruefungEndetMitBuchstabeZifferZeichen(getFeld(), ENDET_MIT);
				addPruefung(pruefungEndetMitBuchstabeZifferZeichen, new Fehler(FehlerNummerDBKA.FEHLER_NO_1509));
			}
		}
	}

}
