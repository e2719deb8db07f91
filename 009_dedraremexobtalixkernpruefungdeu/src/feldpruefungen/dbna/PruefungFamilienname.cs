using System;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbna
{
	using ArraysAsList = java.util.Arrays;
	using List = java.util.List;
	using Character = java.lang.Character;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungBeginntMitBuchstabeZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitBuchstabeZeichen;
	using PruefungBeginntMitZeichenUndEndetMitLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitZeichenUndEndetMitLeer;
	using PruefungBeginntNichtMitZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntNichtMitZeichen;
	using PruefungBuchstabenZiffernZeichenPunkt = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZiffernZeichenPunkt;
	using PruefungDreiGleicheAnfangsBuchstaben = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDreiGleicheAnfangsBuchstaben;
	using PruefungEndetMitBuchstabeZifferZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungEndetMitBuchstabeZifferZeichen;
	using PruefungLeerzeichenVorZiffer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLeerzeichenVorZiffer;
	using PruefungMehrfachGleichesSonderOderLeerzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen;
	using PruefungMehrfachZiffern = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachZiffern;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using PruefungVorNachBindestrichenKeineLeerzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungVorNachBindestrichenKeineLeerzeichen;
	using Sonderzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;
	using FehlerNummerDBNA = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA;

	/// <summary>
	/// Die Klasse implementiert die Pruefung fuer das Datenelement Familienname
	/// </summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	/// 
	/// </seealso>
	public class PruefungFamilienname : AbstractFeldPruefung
	{
		private static List ERLAUBTE_ZEICHEN_NA014;
		private static List ERLAUBTE_ZEICHEN_NA020;
		private static List ERLAUBTE_ZEICHEN_NA022;

		private static List VERBOTENE_ZEICHEN;
		private static List ZURECHT_NICHT_VORHANDENER_NAME;

		static PruefungFamilienname()
		{
			// Characters allowed besides letters and digits in the character-set check (DBNA014).
			ERLAUBTE_ZEICHEN_NA014 = ArraysAsList.asList(new Character[] { Character.valueOf(' '), Character.valueOf('-'), Character.valueOf('\''), Character.valueOf('('), Character.valueOf(')'), Character.valueOf('.') });
			// The only extra character, besides a letter, that a name may start with.
			ERLAUBTE_ZEICHEN_NA020 = ArraysAsList.asList(new Character[] { Sonderzeichen.YPSILON });
			// Besides letters and digits, a name may end only with one of these.
			ERLAUBTE_ZEICHEN_NA022 = ArraysAsList.asList(new Character[] { Character.valueOf(')'), Character.valueOf('.'), Sonderzeichen.YPSILON });
			// A name must not start with this character; in the full branch the value never
			// contains '+', so this check can only fail if Zeichen.PLUS is another character.
			VERBOTENE_ZEICHEN = ArraysAsList.asList(new Character[] { Zeichen.PLUS });
			// Marks a name as deliberately absent; only element 0 is read, so any further entry
			// would be ignored.
			ZURECHT_NICHT_VORHANDENER_NAME = ArraysAsList.asList(new Character[] { Character.valueOf('+') });
		}

		/// <summary>
		/// Standard Konstruktor.
		/// </summary>
		public PruefungFamilienname(Feld feld) : base(feld)
		{
		}

		/* (non-Javadoc).

		 * @see de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung#initialisierePruefungen() */

		/// <summary>
		/// Die Methode initialisiert alle Pruefungen fuer das Datenelement Familienname
		/// </summary>
		/// <exception cref="UngueltigeDatenException"> the ungueltige daten exception </exception>
		public override void initialisierePruefungen()
		{
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			// Registered before the branch, so every value, including one that is empty or a lone
			// '+', is checked for emptiness.
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBNA.DBNA005));
			// A trimmed value longer than one character that contains '+' is checked only against
			// the plus-then-blank pattern (DBNA021); none of the character, start or end rules apply
			// to it.
			if (getFeld().getValue().IndexOf(((Character) ZURECHT_NICHT_VORHANDENER_NAME.get(0)).charValue()) >= 0 &&
				getFeld().getTrimmedValue().Length > 1)
			{
				//Unzulässiger Name
				PruefungBeginntMitZeichenUndEndetMitLeer pruefungBeginntMitZeichenUndEndetMitLeer = new PruefungBeginntMitZeichenUndEndetMitLeer(ZURECHT_NICHT_VORHANDENER_NAME, getFeld());
				addPruefung(pruefungBeginntMitZeichenUndEndetMitLeer, new Fehler(FehlerNummerDBNA.DBNA021));
			}
			// Falls der Pflichtname NICHT zurechtgelegt ist: 
			else if (getFeld().getValue().IndexOf(((Character) ZURECHT_NICHT_VORHANDENER_NAME.get(0)).charValue()) == -1)
			{
				//Mehrfache Sonder- oder Leerzeichen
				PruefungMehrfachGleichesSonderOderLeerzeichen pruefungMehrfachGleichesSonderOderLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
				addPruefung(pruefungMehrfachGleichesSonderOderLeerzeichen, new Fehler(FehlerNummerDBNA.DBNA010));
				//Mehr als 3 gleiche Anfangsbuchstaben
				PruefungDreiGleicheAnfangsBuchstaben pruefungDreiGleicheAnfangsBuchstaben = new PruefungDreiGleicheAnfangsBuchstaben(getFeld());
				addPruefung(pruefungDreiGleicheAnfangsBuchstaben, new Fehler(FehlerNummerDBNA.DBNA011));
				//Leerzeichen vor bzw. nach Bindestrichen
				PruefungVorNachBindestrichenKeineLeerzeichen pruefungVorNachBindestrichenKeineLeerzeichen = new PruefungVorNachBindestrichenKeineLeerzeichen(getFeld());
				addPruefung(pruefungVorNachBindestrichenKeineLeerzeichen, new Fehler(FehlerNummerDBNA.DBNA012));
				//Zeichen nicht im eingestellten Zeichensatz
				PruefungBuchstabenZiffernZeichenPunkt pruefungBuchstabenZiffernZeichenPunkt = new PruefungBuchstabenZiffernZeichenPunkt(ERLAUBTE_ZEICHEN_NA014, getFeld());
				addPruefung(pruefungBuchstabenZiffernZeichenPunkt, new Fehler(FehlerNummerDBNA.DBNA014));
				//Mehrfache Ziffernfolgen
				PruefungMehrfachZiffern pruefungMehrfachZiffern = new PruefungMehrfachZiffern(getFeld());
				addPruefung(pruefungMehrfachZiffern, new Fehler(FehlerNummerDBNA.DBNA015));
				//Leerzeichen vor Ziffernfolgen
				PruefungLeerzeichenVorZiffer pruefungLeerzeichenVorZiffer = new PruefungLeerzeichenVorZiffer(getFeld());
				addPruefung(pruefungLeerzeichenVorZiffer, new Fehler(FehlerNummerDBNA.DBNA018));
				//Name beginnt nicht mit Buchstabe oder §
				PruefungBeginntMitBuchstabeZeichen pruefungBeginntMitBuchstabeZeichen = new PruefungBeginntMitBuchstabeZeichen(ERLAUBTE_ZEICHEN_NA020, getFeld());
				// Shares error code DBNA020 with the next check, so a wrong first character is
				// reported under one code whichever rule fails.
				addPruefung(pruefungBeginntMitBuchstabeZeichen, new Fehler(FehlerNummerDBNA.DBNA020));
				//Name beginnt mit verbotenem Zeichen
				PruefungBeginntNichtMitZeichen pruefungBeginntNichtMitZeichen = new PruefungBeginntNichtMitZeichen(VERBOTENE_ZEICHEN, getFeld());
				addPruefung(pruefungBeginntNichtMitZeichen, new Fehler(FehlerNummerDBNA.DBNA020));
				//Name endet nicht mit Buchstabe, Ziffer, ) oder .
				PruefungEndetMitBuchstabeZifferZeichen pruefungEndetMitBuchstabeZifferZeichen = new PruefungEndetMitBuchstabeZifferZeichen(getFeld(), ERLAUBTE_ZEICHEN_NA022);
				// The allowed end characters come second here, unlike the other checks, where the
				// list comes first.
				addPruefung(pruefungEndetMitBuchstabeZifferZeichen, new Fehler(FehlerNummerDBNA.DBNA022));
			}
		}
	}

}
