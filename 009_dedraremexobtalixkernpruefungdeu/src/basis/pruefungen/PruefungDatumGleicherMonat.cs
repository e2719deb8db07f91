/*
 * Compares two fields by the two characters at indices 4 and 5 of their trimmed values, which this
 * check treats as the month, and passes when they are equal. Both fields and both trimmed values
 * must be present; otherwise UngueltigeDatenException is thrown.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungDatumGleicherMonat : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        // Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
        public static void ClassInit() { }

        public PruefungDatumGleicherMonat(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2) : base(feld)
        {
            this.feld2 = feld2;
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            int ergebnis = 0;
            if (getFeld() != null && getFeld().getTrimmedValue() != null && feld2 != null && feld2.getTrimmedValue() != null)
            {
                // Each value needs at least 8 characters, and a shorter one fails rather than
                // throwing. For 12340567 and 98760543, both slices are 05, so the check passes.
                // Only these two characters are compared, and nothing verifies that they are
                // digits.
                if (java.lang.String.instancehelper_length(getFeld().getTrimmedValue()) >= 8 && java.lang.String.instancehelper_length(feld2.getTrimmedValue()) >= 8 && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), 4, 6), java.lang.String.instancehelper_substring(feld2.getTrimmedValue(), 4, 6)))
                {
                    ergebnis = 1;
                }
            }
            else
            {
                string fehlermeldung = "Fehler in der Pruefung >Uebergebenes Datum liegt im gleichen Monat< Wert des Feldes fehlt oder nicht initialisierter Wert Verarbeitungsdatum.";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(fehlermeldung);
            }
            return ergebnis != 0;
        }

        private const int MONTHSTART = 4;
        private const int MONTHEND = 6;
        private const int LAENGE = 8;
        private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2;
    }
}
