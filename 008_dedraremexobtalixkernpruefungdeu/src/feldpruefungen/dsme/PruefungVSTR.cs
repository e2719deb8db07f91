/*
 * Builds the checks for a field from its trimmed content and the vfmm given at construction. Any
 * non-blank value is first checked against the general list with IED. Then at most one
 * vfmm-specific rule is added, since the three vfmm groups are disjoint and chained with else-if.
 * AGDEU and WLTKV narrow non-blank content to 0A, 0B, 0C or 0G with IEF; the seven codes of
 * VFMM_SONDERFALL2 require content and the same four values with IEC; DSTBF requires content from
 * BA, BB, BC or BG with IEH. Any other vfmm gets only the general check.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
    using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
    using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
    using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
    using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
    using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
    using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
    using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;

    /// <summary>
    /// Prüfung VorgangsstrukturTyp
    /// 
    /// 	Prüfschlüssel VST2-P/-G/-A/-B
    /// 
    /// 	List = 0A,0B,0C,0G,AB,AC,AG,BA,BB,BC,BG,IL,PA,PB,PC,PG,,
    /// 				                            BA,BB,BC,BG bei VFMM DSTBF
    /// 
    /// 
    /// 	Sonderfall	VFMM = AGDEU,WLTKV  	List = 0A,0B,0C,0G
    /// 	Sonderfall	VFMM = KVTWL,KVTRV,PVTRV,BATRV,KTTRV,BWTRV,BZTRV  	notblank   und 			List = 0A,0B,0C,0G
    /// 
    /// </summary>
    /// <seealso cref="AbstractFeldPruefung"/>
    public class PruefungVSTR : AbstractFeldPruefung
    {
        /// <summary>
        /// General list applied to non-blank content whatever the vfmm; the vfmm rules below can
        /// only narrow it.
        /// </summary>
        private static java.util.List ERLAUBTE_WERTE;

        private static java.util.List VFMM_SONDERFALL;

        private static java.util.List VFMM_SONDERFALL_WERTE;

        private static java.util.List VFMM_SONDERFALL2;

        private static java.util.List VFMM_SONDERFALL_WERTE2;

        /// <summary>
        /// Compared with the static string.Equals, which also accepts a null vfmm and then yields
        /// false.
        /// </summary>
        private const string DSTBF = "DSTBF";

        private static java.util.List VFMM_SONDERFALL_WERTE3;

        private readonly string vfmm;

        public PruefungVSTR(Feld feld, string vfmm) : base(feld)
        {
            this.vfmm = vfmm;
        }

        public override void initialisierePruefungen()
        {
            var feldInhalt = getFeld().getTrimmedValue();
            if (StringUtils.isNotBlank(java.lang.CharSequence.Cast(feldInhalt)))
            {
                PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_WERTE, getFeld(), true);
                addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.IED));
            }

            // A value can meet two checks: with vfmm "KVTRV" and content "AB", the general list
            // contains "AB" but VFMM_SONDERFALL_WERTE2 does not, so only the IEC check can flag
            // it.
            if (VFMM_SONDERFALL.contains(vfmm))
            {
                feldInhalt = getFeld().getTrimmedValue();
                if (StringUtils.isNotBlank(java.lang.CharSequence.Cast(feldInhalt)))
                {
                    PruefungInList pruefungInList = new PruefungInList(VFMM_SONDERFALL_WERTE, getFeld(), true);
                    addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.IEF));
                }
            }
            else if (VFMM_SONDERFALL2.contains(vfmm))
            {
                feldInhalt = getFeld().getTrimmedValue();
                // Blank content gets a PruefungNichtLeer with IEC instead of a list check, so a
                // missing value and a wrong value map to the same error number.
                if (StringUtils.isBlank(java.lang.CharSequence.Cast(feldInhalt)))
                {
                    PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
                    addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSME.IEC));
                }
                else
                {
                    PruefungInList pruefungInList = new PruefungInList(VFMM_SONDERFALL_WERTE2, getFeld(), true);
                    addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.IEC));
                }
            }
            else if (string.Equals(DSTBF, vfmm))
            {
                feldInhalt = getFeld().getTrimmedValue();
                // Same pattern for DSTBF with IEH: blank content gets the non-empty check, other
                // content is checked against BA, BB, BC and BG.
                if (StringUtils.isBlank(java.lang.CharSequence.Cast(feldInhalt)))
                {
                    PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
                    addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSME.IEH));
                }
                else
                {
                    PruefungInList pruefungInList = new PruefungInList(VFMM_SONDERFALL_WERTE3, getFeld(), true);
                    addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.IEH));
                }
            }

        }
        /// <summary>
        /// Fills all lists before first use; VFMM_SONDERFALL_WERTE and VFMM_SONDERFALL_WERTE2 hold
        /// the same four codes but are separate lists, so changing one leaves the other rule as it
        /// is.
        /// </summary>
        static PruefungVSTR()
        {
            {


                ERLAUBTE_WERTE = java.util.Arrays.asList(new[] { "0A", "0B", "0C", "0G", "AB", "AC", "AG", "BA", "BB", "BC", "BG", "IL", "PA", "PB", "PC", "PG", "" });
                VFMM_SONDERFALL = java.util.Arrays.asList(new[] { "AGDEU", "WLTKV" });
                VFMM_SONDERFALL_WERTE = java.util.Arrays.asList(new[] { "0A", "0B", "0C", "0G" });
                VFMM_SONDERFALL2 = java.util.Arrays.asList(new[] { "KVTWL", "KVTRV", "PVTRV", "BATRV", "KTTRV", "BWTRV", "BZTRV" });
                VFMM_SONDERFALL_WERTE2 = java.util.Arrays.asList(new[] { "0A", "0B", "0C", "0G" });
                VFMM_SONDERFALL_WERTE3 = java.util.Arrays.asList(new[] { "BA", "BB", "BC", "BG" });
            }
        }
    }
}
