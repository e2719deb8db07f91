/*
 * Registers three checks on the field passed to the constructor, in this order: PruefungNichtLeer,
 * then PruefungPatternZeichen, then PruefungEmail. Each check has its own FehlerNummerDSKO error.
 * The pattern check gets both a regex character class and the static ZULAESSIGE_ZEICHEN list.
 */
#region Using Directives

using System.Collections.Generic;
using java.util;

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;

using Character = java.lang.Character;

using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
#endregion

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
    public class PruefungEmailEmpfaengerProtokolle : AbstractFeldPruefung
    {
        /// <summary>
        /// A fixed-size list of 26 Sonderzeichen characters. Arrays.asList backs it with the array,
        /// so add or remove would throw. Because it is static, it is built once and shared by every
        /// instance.
        /// </summary>
        static List ZULAESSIGE_ZEICHEN = Arrays.asList(new Character[] {
			Sonderzeichen.ADDITION_SIGN, 
			Sonderzeichen.ASTERISK, 
			Sonderzeichen.CIRCUMFLEX_ACCENT, 
			Sonderzeichen.COMMERCIAL_AT, 
			Sonderzeichen.DASH, 
			Sonderzeichen.DEGREE_SIGN, 
			Sonderzeichen.DIVISION_SIGN, 
			Sonderzeichen.DOLLAR_SIGN, 
			Sonderzeichen.DOUBLE_QUOTE, 
			Sonderzeichen.EQUALS_SIGN, 
			Sonderzeichen.FULL_STOP, 
			Sonderzeichen.GREATER_THAN_SIGN, 
			Sonderzeichen.HYPHEN_MINUS, 
			Sonderzeichen.LOW_LINE, 
			Sonderzeichen.LEFT_PARENTHESIS, 
			Sonderzeichen.RIGHT_PARENTHESIS, 
			Sonderzeichen.LEFT_SQUARE_BRACKET, 
			Sonderzeichen.RIGHT_SQUARE_BRACKET, 
			Sonderzeichen.LEFT_CURLY_BRACKET, 
			Sonderzeichen.RIGHT_CURLY_BRACKET, 
			Sonderzeichen.TILDE, 
			Sonderzeichen.SOLIDUS, 
			Sonderzeichen.LESS_THAN_SIGN, 
			Sonderzeichen.NUMBER_SIGN, 
			Sonderzeichen.PERCENT_SIGN, 
			Sonderzeichen.AMPERSAND });
			
		public PruefungEmailEmpfaengerProtokolle(Feld feld) : base(feld)
		{
		}

        public override void initialisierePruefungen()
        {
            addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSKO.EMAIL_EMPFAENGER_PROTOKOLLE_LEER));
			// The pattern is one bracket expression that matches a single character: A-Z, the
			// three Zeichen upper-case umlauts, a-z, the three lower-case umlauts and 0-9. The
			// special characters are passed separately in ZULAESSIGE_ZEICHEN.
			addPruefung(new PruefungPatternZeichen(getFeld(), "[A-Z" + Zeichen.UMLAUT_AE
					+ Zeichen.UMLAUT_OE + Zeichen.UMLAUT_UE + "a-z"
					+ Zeichen.UMLAUT_AE_KLEIN + Zeichen.UMLAUT_OE_KLEIN
					+ Zeichen.UMLAUT_UE_KLEIN + "0-9]", ZULAESSIGE_ZEICHEN),
					new Fehler(FehlerNummerDSKO.EMAIL_EMPFAENGER_PROTOKOLLE_UNZULAESSIGE_ZEICHEN));
			addPruefung(new PruefungEmail(getFeld()), new Fehler(FehlerNummerDSKO.EMAIL_EMPFAENGER_PROTOKOLLE_UNGUELTIG));
        }
    }
}
