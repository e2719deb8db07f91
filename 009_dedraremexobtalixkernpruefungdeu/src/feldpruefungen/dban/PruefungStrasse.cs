using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dban
{
    /**
     * Prüfung des Felds Strasse der DBAN Sektion.
     */
    public class PruefungStrasse : AbstractFeldPruefung
    {
        /// <summary>
        /// Character runs listed here are exempt from the rule against three equal leading letters
        /// or blocked character runs.
        /// </summary>
        private static readonly java.util.List ZULAESSIGE_ZEICHENFOLGE_AN151 = java.util.Arrays.asList(new string[] { "III.", "MMM-Str" });
        private static readonly java.util.List ERLAUBTE_ZEICHEN = java.util.Arrays.asList(new java.lang.Character[] {Sonderzeichen.KOMMA, Sonderzeichen.PUNKT,
			Sonderzeichen.SCHRAEGSTRICH, Sonderzeichen.BINDESTRICH, Sonderzeichen.UNTERSTRICH,
			Sonderzeichen.APOSTROPH, Sonderzeichen.KLAMMER_AUF, Sonderzeichen.KLAMMER_ZU,
			Sonderzeichen.LEERZEICHEN });
        /// <summary>
        /// Besides letters and digits, only comma, slash and space are accepted as the first
        /// character.
        /// </summary>
        private static readonly java.util.List ERLAUBTE_ZEICHEN_START = java.util.Arrays.asList(new java.lang.Character[] {Sonderzeichen.KOMMA, Sonderzeichen.SCHRAEGSTRICH, Sonderzeichen.LEERZEICHEN});
        /// <summary>
        /// Used for domestic streets after a leading digit run; the domestic set differs from the foreign set by
        /// lacking apostrophe and underscore.
        /// </summary>
        private static readonly java.util.List ERLAUBTE_ZEICHEN_ZIFFERNFOLGE = java.util.Arrays.asList(new java.lang.Character[] {Sonderzeichen.KOMMA, Sonderzeichen.PUNKT,
			Sonderzeichen.BINDESTRICH});
        private static readonly java.util.List ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_AUSLAND = java.util.Arrays.asList(new java.lang.Character[] {Sonderzeichen.KOMMA, Sonderzeichen.PUNKT,
			Sonderzeichen.BINDESTRICH, Sonderzeichen.APOSTROPH,
			Sonderzeichen.UNTERSTRICH });
        private static readonly java.util.List ERLAUBTE_ZEICHEN_VOR_ZIFFERNFOLGE = java.util.Arrays.asList(new java.lang.Character[] {Sonderzeichen.KOMMA,
			Sonderzeichen.BINDESTRICH});
        /// <summary>
        /// Besides letters and digits, only comma, closing bracket, space, slash and full stop are
        /// accepted as the last character.
        /// </summary>
        private static readonly java.util.List ERLAUBTE_ZEICHEN_ENDE = java.util.Arrays.asList(new java.lang.Character[] {Sonderzeichen.KOMMA, Sonderzeichen.KLAMMER_ZU,
			Sonderzeichen.LEERZEICHEN, Sonderzeichen.SCHRAEGSTRICH,
			Sonderzeichen.PUNKT});

        /// <summary>
        /// Passed to the error DBAN158 check together with the allowed characters as the minimum count
        /// of letters, digits and characters.
        /// </summary>
        private const int MIN_LAENGE = 2;

        private const string LDKZ_D = "D";
        private const string LDKZ_OFW = "OFW";

        private readonly Feld feldLdkz;

        /// <summary>
        /// feldLdkz is the country code field; it is read only by the cross-field checks.
        /// </summary>
        public PruefungStrasse(Feld feld, Feld feldLdkz) : base(feld) {
            this.feldLdkz = feldLdkz;
        }

        public override void initialisierePruefungen() {
            // All single-field checks are skipped for a blank street, so an empty value produces
            // none of the errors DBAN150 to DBAN168; whether it may be empty is decided in the cross-field
            // checks alone.
            if(StringUtils.isNotBlank(getFeld().getTrimmedValue())) {
                //Mehr als ein aufeinanderfolgendes Sonder- oder Leerzeichen ist unzulässig(DB-AN-64)
                PruefungMehrfachGleichesSonderOderLeerzeichen pruefungMehrfachGleichesSonderUndLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
                addPruefung(pruefungMehrfachGleichesSonderUndLeerzeichen, new Fehler(FehlerNummerDBAN.DBAN150));

                //Drei aufeinanderfolgende gleiche Anfangsbuchstaben oder bestimmte Zeichenfolgen sind unzulässig(DB-AN-65)
                PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge pruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge = new PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge(ZULAESSIGE_ZEICHENFOLGE_AN151, getFeld());
                addPruefung(pruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge, new Fehler(FehlerNummerDBAN.DBAN151));

                //Der Wert darf nur Buchstaben, Ziffern und folgende Sonderzeichen enthalten(DB-AN-66):
                PruefungBuchstabenZiffernZeichen pruefungBuchstabenZiffernZeichen = new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, getFeld());
                addPruefung(pruefungBuchstabenZiffernZeichen, new Fehler(FehlerNummerDBAN.DBAN156));

                //Es wird mindestens ein Grossbuchstabe bzw. mindestens zwei Buchstaben, Ziffern, Zeichen erwartet(DB-AN-67)
                PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen pruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen = new PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, MIN_LAENGE, getFeld());
                // Uses the same allowed characters as the error DBAN156 check, so a change to that
                // list affects both errors.
                addPruefung(pruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen, new Fehler(FehlerNummerDBAN.DBAN158));
                //Der Wert muss mit einem Grossbuchstaben, einer Ziffer oder einer zugelassenen Zeichenfolge beginnen(DB-AN-68)
                PruefungBeginntMitBuchstabeZifferZeichen pruefungBeginntMitBuchstabeZifferZeichen = new PruefungBeginntMitBuchstabeZifferZeichen(ERLAUBTE_ZEICHEN_START, getFeld());
                addPruefung(pruefungBeginntMitBuchstabeZifferZeichen, new Fehler(FehlerNummerDBAN.DBAN160));

                //			 * Vor der ersten Ziffernfolge muss ein Grossbuchstabe,
                //			 * Leerzeichen, oder Zeichen oder ein '-' oder ',' stehen
                //			 * 
                PruefungBuchstabeZeichenVorErsterZiffer pruefungBuchstabeZeichenVorErsterZiffer = new PruefungBuchstabeZeichenVorErsterZiffer(ERLAUBTE_ZEICHEN_VOR_ZIFFERNFOLGE, getFeld());
                // Only comma and hyphen are passed as the special characters allowed directly
                // before the first digit run.
                addPruefung(pruefungBuchstabeZeichenVorErsterZiffer, new Fehler(FehlerNummerDBAN.DBAN164));

                // Reports error DBAN166 for the character in front of a full stop.
                PruefungVorPunktBuchstabeZiffer pruefungVorPunktBuchstabeZiffer = new PruefungVorPunktBuchstabeZiffer(getFeld());
                addPruefung(pruefungVorPunktBuchstabeZiffer, new Fehler(FehlerNummerDBAN.DBAN166));

                //Der Wert muss mit einem Buchstaben, einer Ziffer oder einem zugelassenen Zeichen enden
                PruefungEndetMitBuchstabeZifferZeichen pruefungEndeMitBuchstabeZifferZeichen = new PruefungEndetMitBuchstabeZifferZeichen(getFeld(), ERLAUBTE_ZEICHEN_ENDE);
                addPruefung(pruefungEndeMitBuchstabeZifferZeichen, new Fehler(FehlerNummerDBAN.DBAN168));
            }
        }

        /**
		 *  * Auszuführende Prüfungen anhand der DBAN 
		 * Dokumentation: 
		 * 
		 * DB-AN-71, 
		 */
        public override void initialisiereFeldUebergreifendePruefungen() {
            // The street is only required when it is blank and the country code is present and is
            // neither "D" nor "OFW"; a blank country code never triggers the check, so an unknown
            // country leaves the street optional.
            if (this.getFeld().getTrimmedValue() == null || StringUtils.isBlank(this.getFeld().getTrimmedValue())) {
                // The non-empty rule is registered only if error DBAN154 may be checked against the
                // country field at all; otherwise a blank street passes.
                if (this.isPruefbar(FehlerNummerDBAN.DBAN154, feldLdkz)) {
                    if (this.feldLdkz.getTrimmedValue() != null && !StringUtils.isBlank(this.feldLdkz.getTrimmedValue())
                        && !this.feldLdkz.getTrimmedValue().Equals(LDKZ_D) && !this.feldLdkz.getTrimmedValue().Equals(LDKZ_OFW) )
                    {
                        PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(this.getFeld());
                        this.addPruefungFeldUebergreifend(pruefungNichtLeer, new Fehler(FehlerNummerDBAN.DBAN154));
                    }
                }
            } else {
                //Der Wert darf nicht mit einer Ziffernfolge mit darauffolgender
			    //(illegaler) Zeichenfolge beginnen (wenn DB-AN-67): DBAN73
                string ldkz = this.feldLdkz.getTrimmedValue();
                java.util.List erlaubteZeichenZiffernfolge = (ldkz == null || StringUtils.isBlank(ldkz) || ldkz.Equals(LDKZ_D))
                    ? ERLAUBTE_ZEICHEN_ZIFFERNFOLGE : ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_AUSLAND;
                PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen pruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen = new PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen(erlaubteZeichenZiffernfolge, this.getFeld());
                // This check runs only for a non-blank street; a foreign country code uses the
                // wider foreign set of characters after a leading digit run, which also allows
                // apostrophe and underscore.
                this.addPruefungFeldUebergreifend(pruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen, new Fehler(FehlerNummerDBAN.DBAN162));
            }
        }

    }
}
