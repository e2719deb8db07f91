/*
 * Builds the checks for the Mmu-v field of a record. It first adds the base class's optional
 * checks for IEE, IEK and BausteinName.WX. Then, only when the vfmm passed to the constructor is
 * one of the eight VFMM_N codes, it adds a list check requiring the field to be "N". For any other
 * vfmm the IFU check is not added.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
    using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
    using DatensatzDsme = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
    using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
    using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
    using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;

    /// <summary>
    /// Prüfung Mmu-v
    /// 
    /// 	Prüfschlüssel MMV
    /// 
    /// 	Personengruppe     = 108,111,143,203,204,205,207,208,209,210,301,302,303,304,305,306	   Muss-Feld
    /// 	Mmu-v              = N
    /// 	einmalig am Anfang = PVTRV,BWTRV,BZTRV,KSTRV,SOTBF,UETBF,DSTBF,ZFTRV
    /// 
    /// </summary>
    /// <seealso cref="AbstractPruefungSchalterleisteFeld"/>
    public class PruefungMmuv : AbstractPruefungSchalterleisteFeld
    {
        internal static java.util.List PERS_GR_N;

        /// <summary>
        /// The single allowed value while one of the VFMM_N codes is in use.
        /// </summary>
        internal static java.util.List MUSS_N;

        /// <summary>
        /// Codes compared with the constructor's vfmm; membership decides whether the IFU check is
        /// added.
        /// </summary>
        internal static java.util.List VFMM_N;

        /// <summary>
        /// das verwendete VFMM </summary> 
        private readonly string vfmm;

        public PruefungMmuv(Feld feld, DatensatzDsme datensatz, string vfmm) : base(feld, datensatz)
        {
            this.vfmm = vfmm;
        }

        public override void initialisierePruefungen()
        {
            // Runs before the vfmm branch, so these optional checks are added for every vfmm.
            addPruefungenOptional(FehlerNummerDSME.IEE, FehlerNummerDSME.IEK, BausteinName.WX);
            if (VFMM_N.contains(vfmm))
            {
                // Example: with vfmm "PVTRV", content "J" lies outside MUSS_N, the case this check
                // is paired with IFU for.
                PruefungInList pruefungMuss1 = new PruefungInList(MUSS_N, getFeld(), true);
                addPruefung(pruefungMuss1, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDSME.IFU));
            }
        }
        static PruefungMmuv()
        {
            {


                PERS_GR_N = java.util.Arrays.asList(new[] { "108", "111", "143", "203", "204", "205", "207", "208", "209", "210", "301", "302", "303", "304", "305", "306" });
                MUSS_N = java.util.Arrays.asList(new[] { "N" });
                VFMM_N = java.util.Arrays.asList(new[] { "PVTRV", "BWTRV", "BZTRV", "KSTRV", "SOTBF", "UETBF", "DSTBF", "ZFTRV" });
            }
        }
    }
}
