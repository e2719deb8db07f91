/*
 * Passes a field whose value isNumeric accepts, testing either the trimmed or the raw value
 * depending on the numerisch flag set at construction. Both the raw and the trimmed value must be
 * non-null; otherwise UngueltigeDatenException is thrown.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungNumerisch : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        // Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
        public static void ClassInit() { }

        public PruefungNumerisch(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
        {
            // This one-argument constructor makes the check test the trimmed value. The
            // two-argument constructor lets callers choose.
            numerisch = false;
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            int gueltig = 0;
            if (getFeld() != null && getFeld().getTrimmedValue() != null && getFeld().getValue() != null)
            {
                string wert;
                // With numerisch true, the untrimmed value is handed to isNumeric, so whatever
                // trimming would have removed is judged as part of the value.
                if (numerisch)
                {
                    wert = getFeld().getValue();
                }
                else
                {
                    wert = getFeld().getTrimmedValue();
                }
                if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNumeric(wert))
                {
                    gueltig = 1;
                }
            }
            else
            {
                string fehlermeldung = "Fehler in der Pruefung >Wert besteht nur aus numerischen Zeichen< Wert des Feldes fehlt.";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(fehlermeldung);
            }
            return gueltig != 0;
        }

        public PruefungNumerisch(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, bool numerisch) : base(feld)
        {
            this.numerisch = numerisch;
        }

        private bool numerisch;
    }
}
