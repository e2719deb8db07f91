/*
 * Validates a 12-character insurance number in the trimmed field value by checking fixed slices in
 * order, returning false at the first one that fails. Characters 0 to 7 must be numeric, character
 * 8 must match [A-Z], and characters 9 to 11 must be numeric. Characters 0 and 1 must then appear
 * in the list of valid area numbers. Only after that does pruefungenVsnr check characters 2 to 7
 * as a birth date and the last character against the computed check digit. A missing field or
 * trimmed value throws UngueltigeDatenException.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungVersicherungsnummer : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        public PruefungVersicherungsnummer(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, java.util.List valideBereichsnummern) : base(feld)
        {
            this.valideBereichsnummern = valideBereichsnummern;
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            if (getFeld() != null && getFeld().getTrimmedValue() != null)
            {
                string wert = getFeld().getTrimmedValue();
                // Any length other than 12 after trimming fails at once, which also keeps every
                // substring taken below within range.
                if (java.lang.String.instancehelper_length(wert) != 12)
                {
                    return false;
                }
                de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld nummer1 = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(java.lang.String.instancehelper_substring(wert, 0, 8));
                de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungNummer1 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(nummer1);
                if (!pruefungNummer1.pruefe())
                {
                    return false;
                }
                de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld nummer2 = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(java.lang.String.instancehelper_substring(wert, 8, 9));
                de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPattern pruefungNummer2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPattern(nummer2, "[A-Z]");
                if (!pruefungNummer2.pruefe())
                {
                    return false;
                }
                de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld nummer3 = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(java.lang.String.instancehelper_substring(wert, 9, 12));
                de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungNummer3 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(nummer3);
                if (!pruefungNummer3.pruefe())
                {
                    return false;
                }
                // feldGeburtsdatum is instance state read by pruefungenVsnr, so it has to be set
                // here before that call. For 12345678A901, the area number is 12 and this field
                // holds 345678.
                feldGeburtsdatum = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(java.lang.String.instancehelper_substring(wert, 2, 8));
                // contains compares with equals, so the list must hold the two-character area
                // numbers as strings. An area number not in the list fails without the birth-date
                // and check-digit steps.
                if (valideBereichsnummern.contains(java.lang.String.instancehelper_substring(wert, 0, 2)))
                {
                    if (!pruefungenVsnr(wert))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                string fehlermeldung = "Fehler in der Pruefung >Versicherungsnummer< Wert des Feldes fehlt.";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(fehlermeldung);
            }
            return true;
        }

        /// <summary>
        /// Runs the two checks that need the whole number: first the birth-date slice already
        /// stored in feldGeburtsdatum, then the check digit.
        /// </summary>
        private bool pruefungenVsnr(string wert) /* throws UngueltigeDatenException */
        {
            de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungVersicherungsnummerGeburtsdatum pruefungGeburtsdatum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungVersicherungsnummerGeburtsdatum(feldGeburtsdatum);
            if (!pruefungGeburtsdatum.pruefe())
            {
                return false;
            }
            // The check digit is computed from the full 12-character value and turned into its
            // decimal string in a one-element list. The field holding the character at index 11
            // must then be found in that list.
            int pruefziffer = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Pruefziffer.berechnePruefzifferDerVersicherungsnummer(wert);
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld pruefzifferFeld = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(java.lang.String.instancehelper_substring(wert, 11, 12));
            java.util.List vergleichsliste = java.util.Arrays.asList(new string[]{new java.lang.StringBuilder().append(pruefziffer).toString()});
            de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungPruefziffer = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(vergleichsliste, pruefzifferFeld);
            if (!pruefungPruefziffer.pruefe())
            {
                return false;
            }
            return true;
        }

        private const int INDEX_NUMMER_START_A = 0;
        private const int INDEX_NUMMER_ENDE_A = 8;
        private const int INDEX_BUCHSTABE_START = 8;
        private const int INDEX_BUCHSTABE_ENDE = 9;
        private const int INDEX_NUMMER_START_B = 9;
        private const int INDEX_NUMMER_ENDE_B = 12;
        private const int INDEX_BEREICHSNUMMER_START = 0;
        private const int INDEX_BEREICHSNUMMER_ENDE = 2;
        private const int INDEX_GEBURTSDATUM_BEGINN = 2;
        private const int INDEX_GEBURTSDATUM_ENDE = 8;
        private const int INDEX_PRUEFZIFFER_START = 11;
        private const int INDEX_PRUEFZIFFER_ENDE = 12;
        private const int LAENGE_VSNR = 12;
        private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldGeburtsdatum;
        private java.util.List valideBereichsnummern;
    }
}
