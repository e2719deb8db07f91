/*
 * Checks that the identifier field is filled and that the procedure code supplied by the caller is
 * one of fourteen listed codes; both checks report KENNUNG_UNGUELTIG.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    public class PruefungKennung : basis.feldpruefung.AbstractFeldPruefung
    {
        private static readonly java.util.List ERLAUBTE_VFMM;
        private readonly string vfmm;
        
        public PruefungKennung(basis.model.Feld feld, string vfmm) : base(feld)
        {
            this.vfmm = vfmm;
        }
        
        public override void initialisierePruefungen()
        {
            basis.pruefungen.PruefungNichtLeer pruefungNichtLeer = new basis.pruefungen.PruefungNichtLeer(getFeld());
            addPruefung(pruefungNichtLeer, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.KENNUNG_UNGUELTIG));
            // The list check runs against the procedure code wrapped in a new Feld, not against
            // the identifier field, so an unlisted code is reported as an invalid identifier.
            basis.model.Feld vfmmFeld = new basis.model.Feld(this.vfmm);
            basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(PruefungKennung.ERLAUBTE_VFMM, vfmmFeld);
            addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.KENNUNG_UNGUELTIG));
        }
        
        /// <summary>
        /// This constructor is declared after the instance members, but C# runs the static
        /// constructor before the first instance is created, so ERLAUBTE_VFMM is filled when
        /// initialisierePruefungen reads it.
        /// </summary>
        static PruefungKennung()
        {
            PruefungKennung.ERLAUBTE_VFMM = java.util.Arrays.asList(new string[14]
            {
                "KVTWL",
                "KVTRV",
                "BATRV",
                "RVTBA",
                "KTTRV",
                "RVTKT",
                "BFTDS",
                "DSTBF",
                "SOTBF",
                "UETBF",
                "PVTRV",
                "RVTPV",
                "BWTRV",
                "RVTBW"
            });
        }
    }
}
