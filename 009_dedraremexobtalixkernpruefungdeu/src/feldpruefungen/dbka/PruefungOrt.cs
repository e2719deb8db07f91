/*
 * Builds the place-name field's rule set. initialisierePruefungen creates eight check objects on
 * the same field and registers each with its own DBKA error, adding them in ascending order from
 * 1800 to 1807. Two shared static character lists configure the checks. The first goes to the 1805
 * check and the second to the 1807 check. Unlike the street and postcode rules, this file skips
 * nothing for a blank value.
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

	public class PruefungOrt : AbstractFeldPruefung
	{
		/// <summary>
		/// The same characters as the street set, space and all umlauts included; multiple spaces
		/// are reported by the 1801 check.
		/// </summary>
		private static List ERLAUBTE_ZEICHEN = Arrays.asList(new Character[] {Sonderzeichen.PUNKT, Sonderzeichen.DOPPELTE_ANFUEHRUNGSZEICHEN, Sonderzeichen.BINDESTRICH, Sonderzeichen.ESCAPE, Sonderzeichen.UMLAUT_AE, Sonderzeichen.UMLAUT_OE, Sonderzeichen.UMLAUT_UE, Sonderzeichen.UMLAUT_SZ, Sonderzeichen.LEERZEICHEN});

		/// <summary>
		/// Characters passed to the check paired with 1807. Compared with the street's end list, it
		/// lacks LEERZEICHEN.
		/// </summary>
		private static List ENDET_MIT = Arrays.asList(new Character[] {Sonderzeichen.PUNKT, Sonderzeichen.UMLAUT_SZ});

		public PruefungOrt(Feld feld) : base(feld)
		{
		}

		/// <summary>
		/// Every check is added regardless of the field's content, so an empty place name still
		/// gets the whole set of eight, not only the 1800 check.
		/// </summary>
		public override void initialisierePruefungen()
		{
			PruefungNichtLeer pruefungNotEmpty = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNotEmpty, new Fehler(FehlerNummerDBKA.FEHLER_NO_1800));
			PruefungMehrfachGleichesSonderOderLeerzeichen pruefungMehrfachGleichesSonderOderLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
			addPruefung(pruefungMehrfachGleichesSonderOderLeerzeichen, new Fehler(FehlerNummerDBKA.FEHLER_NO_1801));
			PruefungDreiGleicheAnfangsBuchstaben pruefungBuchstabeGleichZweimal = new PruefungDreiGleicheAnfangsBuchstaben(getFeld());
			addPruefung(pruefungBuchstabeGleichZweimal, new Fehler(FehlerNummerDBKA.FEHLER_NO_1802));
			PruefungBeginntMitBuchstabe pruefungErstesZeichenGrossbuchstabeOderUmlaut = new PruefungBeginntMitBuchstabe(getFeld());
			addPruefung(pruefungErstesZeichenGrossbuchstabeOderUmlaut, new Fehler(FehlerNummerDBKA.FEHLER_NO_1803));
			PruefungMindestensZweiBuchstaben pruefungAnzahlBuchstaben = new PruefungMindestensZweiBuchstaben(getFeld());
			addPruefung(pruefungAnzahlBuchstaben, new Fehler(FehlerNummerDBKA.FEHLER_NO_1804));
			// ERLAUBTE_ZEICHEN is a static field, so every PruefungOrt instance hands this same
			// list object to its 1805 check.
			PruefungBuchstabenZeichen pruefungIst42Buchstabe = new PruefungBuchstabenZeichen(ERLAUBTE_ZEICHEN, getFeld());
			addPruefung(pruefungIst42Buchstabe, new Fehler(FehlerNummerDBKA.FEHLER_NO_1805));
			PruefungVorPunktBuchstabeZiffer pruefungVorPunktBuchstabeZiffer = new PruefungVorPunktBuchstabeZiffer(getFeld());
			addPruefung(pruefungVorPunktBuchstabeZiffer, new Fehler(FehlerNummerDBKA.FEHLER_NO_1806));
			// Argument order differs from the 1805 check above: here the field comes first and the
			// list second.
			PruefungEndetMitBuchstabeZeichen pruefungEndetMitBuchstabe = new PruefungEndetMitBuchstabeZeichen(getFeld(), ENDET_MIT);
			addPruefung(pruefungEndetMitBuchstabe, new Fehler(FehlerNummerDBKA.FEHLER_NO_1807));
		}
	}

}
