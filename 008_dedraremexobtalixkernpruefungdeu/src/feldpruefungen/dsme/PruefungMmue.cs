/*
 * Adds a single list check for a field whose trimmed content, when present, must be "J" or "N". An
 * empty trimmed value adds no check at all, so an empty field is accepted here.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
    using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
    using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
    using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
    using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;

    /// <summary>
    /// Prüfung Mmu-e
    /// 
    /// 	Prüfschlüssel MMY
    /// 
    /// 	Erlaubte Werte = J,N
    /// 						Darf leer sein
    /// 
    /// </summary>
    /// <seealso cref="AbstractFeldPruefung"/>
    public class PruefungMmue : AbstractFeldPruefung
    {
        private static java.util.List ERLAUBTE_WERTE;

        public PruefungMmue(Feld feld) : base(feld)
        {
        }

        public override void initialisierePruefungen()
        {
            // Only content left after trimming is checked; for such content, for example "X", the
            // list check against ERLAUBTE_WERTE is added with IFQ.
            if (getFeld().getTrimmedValue().Length > 0)
            {
                PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_WERTE, getFeld(), true);
                addPruefung(pruefungInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDSME.IFQ));
            }

        }
        static PruefungMmue()
        {
            {


                ERLAUBTE_WERTE = java.util.Arrays.asList(new[] { "J", "N" });
            }
        }
    }
}
