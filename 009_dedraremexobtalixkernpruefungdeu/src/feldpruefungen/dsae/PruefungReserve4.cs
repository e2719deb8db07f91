/*
 * Registers a single length-zero check on the fourth reserve field and reports its failure as
 * RESERVE4_NICHT_LEER.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    public class PruefungReserve4 : basis.feldpruefung.AbstractFeldPruefung
    {
        public PruefungReserve4(basis.model.Feld feld) : base(feld)
        {
        }
        
        public override void initialisierePruefungen()
        {
            basis.pruefungen.PruefungLaenge pruefungLaenge = new basis.pruefungen.PruefungLaenge(0, getFeld());
            addPruefung(pruefungLaenge, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.RESERVE4_NICHT_LEER));
        }
    }
}
