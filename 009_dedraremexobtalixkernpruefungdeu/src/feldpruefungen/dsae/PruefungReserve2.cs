/*
 * Checks the reserve field in one of two ways, chosen by its trimmed length: a one-character value
 * goes to a list check against "W", and any other value goes to a length-zero check.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    public class PruefungReserve2 : basis.feldpruefung.AbstractFeldPruefung
    {
        private static readonly java.util.List ERLAUBTE_ZEICHEN;
        
        static PruefungReserve2()
        {
            PruefungReserve2.ERLAUBTE_ZEICHEN = java.util.Arrays.asList(new string[1]
            {
                "W"
            });
        }
        
        public PruefungReserve2(basis.model.Feld feld) : base(feld)
        {
        }
        
        public override void initialisierePruefungen()
        {
            // For example, "W" passes the list check and "X" fails it, while "WW" or an empty
            // value is checked against length zero instead.
            if (getFeld().getTrimmedValue().Length == 1)
            {
                basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(PruefungReserve2.ERLAUBTE_ZEICHEN, getFeld(), true);
                addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.RESERVE2_UNGUELTIG));
            }
            else
            {
                basis.pruefungen.PruefungLaenge pruefungLaenge = new basis.pruefungen.PruefungLaenge(0, getFeld());
                addPruefung(pruefungLaenge, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.RESERVE2_UNGUELTIG));
            }
        }
    }
}
