/*
 * Validates the sender's establishment number with a general establishment-number check that is
 * registered for every procedure code. For four codes an extra check restricts the value to a
 * fixed list, reported as BETRIEBSNUMMER_ABSENDER_NICHT_ZULAESSIG. The static constructor builds
 * the lists once, and all instances share them. Any other code adds no list check.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    public class PruefungBetriebsnummerAbsender : basis.feldpruefung.AbstractFeldPruefung
    {
        /// <summary>
        /// One list per procedure code. The PVTRV list holds a three-character entry that is
        /// compared with the value's first three characters, while the other lists hold
        /// eight-character values.
        /// </summary>
        private static readonly java.util.List VFMM_BATRV;
        private static readonly java.util.List VFMM_UETBF;
        private static readonly java.util.List VFMM_PVTRV;
        private static readonly java.util.List VFMM_BWTRV;
        /// <summary>
        /// Bounds for the prefix cut in the PVTRV branch: Substring(0, 3 - 0) takes the first three
        /// characters.
        /// </summary>
        private const int INDEX_START = 0;
        private const int INDEX_ENDE = 3;
        private readonly string vfmm;
        
        static PruefungBetriebsnummerAbsender()
        {
            PruefungBetriebsnummerAbsender.VFMM_BATRV = java.util.Arrays.asList(new string[2]
            {
                "76641777",
                "12621621"
            });
            PruefungBetriebsnummerAbsender.VFMM_UETBF = java.util.Arrays.asList(new string[2]
            {
                "98503184",
                "98702232"
            });
            PruefungBetriebsnummerAbsender.VFMM_PVTRV = java.util.Arrays.asList(new string[1]
            {
                "996"
            });
            PruefungBetriebsnummerAbsender.VFMM_BWTRV = java.util.Arrays.asList(new string[1]
            {
                "32349289"
            });
        }
        
        public PruefungBetriebsnummerAbsender(basis.model.Feld feld, string vfmm) : base(feld)
        {
            this.vfmm = vfmm;
        }
        
        public override void initialisierePruefungen()
        {
            pruefungen.PruefungBetriebsnummer pruefungBetriebsnummer = new pruefungen.PruefungBetriebsnummer(getFeld());
            // This check is registered for every procedure code and has its own error number,
            // distinct from that of the list checks below.
            addPruefung(pruefungBetriebsnummer, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.BETRIEBSNUMMER_ABSENDER_UNGUELTIG));
            if (String.CompareOrdinal(vfmm, "BATRV") == 0)
            {
                basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(PruefungBetriebsnummerAbsender.VFMM_BATRV, getFeld(), true);
                addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.BETRIEBSNUMMER_ABSENDER_NICHT_ZULAESSIG));
            }
            else if (String.CompareOrdinal(vfmm, "UETBF") == 0)
            {
                basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(PruefungBetriebsnummerAbsender.VFMM_UETBF, getFeld(), true);
                addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.BETRIEBSNUMMER_ABSENDER_NICHT_ZULAESSIG));
            }
            else if (String.CompareOrdinal(vfmm, "PVTRV") == 0)
            {
                basis.model.Feld feld;
                // Only the first three characters count, so "99612345" yields "996" and matches. A
                // value of three characters or fewer is not cut, so even "996" alone takes the
                // else path.
                if (getFeld().getTrimmedValue().Length > INDEX_ENDE)
                    feld = new basis.model.Feld(getFeld().getTrimmedValue().Substring(INDEX_START, INDEX_ENDE - INDEX_START));
                else
                    feld = new basis.model.Feld("invalid");
                basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(PruefungBetriebsnummerAbsender.VFMM_PVTRV, feld, true);
                addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.BETRIEBSNUMMER_ABSENDER_NICHT_ZULAESSIG));
            }
            else if (String.CompareOrdinal(vfmm, "BWTRV") == 0)
            {
                basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(PruefungBetriebsnummerAbsender.VFMM_BWTRV, getFeld(), true);
                addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.BETRIEBSNUMMER_ABSENDER_NICHT_ZULAESSIG));
            }
        }
    }
}
