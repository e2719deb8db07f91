/*
 * Parses the field's trimmed value as an int and passes when it lies in the inclusive range from
 * von to bis. A missing field or trimmed value throws UngueltigeDatenException.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungInterval : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        // Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
        public static void ClassInit() { }

        public PruefungInterval(int von, int bis, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
        {
            this.von = von;
            this.bis = bis;
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            int gueltig = 0;
            if (getFeld() != null && getFeld().getTrimmedValue() != null)
            {
                string wert = getFeld().getTrimmedValue();
                try
                {
                    // Integer.parseInt accepts an optional leading sign. Empty, non-numeric or
                    // out-of-int-range text raises NumberFormatException, which is swallowed so
                    // the check simply fails. With von 1 and bis 12, 12 passes while 13 and x
                    // fail. If von exceeds bis, nothing passes.
                    int zahl = java.lang.Integer.parseInt(wert);
                    if (zahl >= von && zahl <= bis)
                    {
                        gueltig = 1;
                    }
                }
                catch (java.lang.NumberFormatException)
                {
                }
            }
            else
            {
                string fehlermeldung = "Fehler in der Pruefung >Wert ist in dem Interval [von, bis]< Wert des Feldes fehlt.";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(fehlermeldung);
            }
            return gueltig != 0;
        }

        private int von;
        private int bis;
    }
}
