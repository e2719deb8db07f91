/*
 * Checks a country-code field against DEUEV code lists. A non-blank value must be in the loaded
 * country-code list extended by "OFW" (DBAN012) and must not be one of three barred codes
 * (DBAN013). When the value is exactly "OFW", the separately supplied vfmm string must appear in a
 * fixed list instead (DBAN014). The constructor loads the country list from the shared list
 * manager, and initialisierePruefungen chooses its checks from the field's trimmed value at the
 * moment it is called.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dban
{
    public class PruefungLaenderkennzeichen : AbstractFeldPruefung
    {
        /// <summary>
        /// Codes rejected even if the loaded country list contains them.
        /// </summary>
        private static readonly List VERBOTENE_LDKZ;

        /// <summary>
        /// Only these vfmm values may go with the country code "OFW".
        /// </summary>
        private static readonly List ERLAUBTE_VFMM_OFW;

        private readonly List laenderkennzeichen;

        private readonly string vfmm;

        const string OFW = "OFW";

        static PruefungLaenderkennzeichen()
        {
            VERBOTENE_LDKZ = Arrays.asList(new string[] { "YU", "SCG", "SUD" });
            ERLAUBTE_VFMM_OFW = Arrays.asList(new string[] { "KVTWL", "WLTKV", "KVTRV", "RVTKV", "BATRV", "KTTRV", "RVTBA", "RVTKT", "DSTBF", "BFTDS" });
        }

        public PruefungLaenderkennzeichen(Feld feld, string vfmm) : base(feld)
        {
            this.laenderkennzeichen = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.LAENDERKENNZEICHEN);
            this.vfmm = vfmm;
        }

        public override void initialisierePruefungen()
        {
            // Copies the loaded list so that adding "OFW" leaves the shared list from
            // WertelistenVerwaltungDeuev unchanged.
            var arrayList = new ArrayList(this.laenderkennzeichen);
            arrayList.add(OFW);
            java.lang.CharSequence trimmedValue = java.lang.CharSequence.Cast(getFeld().getTrimmedValue());
            if (StringUtils.isNotBlank(trimmedValue))
            {
                var pruefung = new PruefungInList(arrayList, getFeld(), true);
                addPruefung(pruefung, new Fehler(FehlerNummerDBAN.DBAN012));
            }
            if (getFeld().getTrimmedValue().Length > 0)
            {
                var pruefung = new PruefungNotInList(VERBOTENE_LDKZ, getFeld());
                addPruefung(pruefung, new Fehler(FehlerNummerDBAN.DBAN013));
            }
            // An ordinal, case-sensitive comparison, so "ofw" skips the vfmm check and meets only
            // the list checks above.
            if (string.CompareOrdinal(getFeld().getTrimmedValue(), OFW) == 0)
            {
                // Wraps the raw vfmm string in a Feld so that the field-based list check can be
                // reused for a value that is not this field.
                var vfmmFeld = new Feld(this.vfmm);
                var pruefung = new PruefungInList(ERLAUBTE_VFMM_OFW, vfmmFeld, true);
                addPruefung(pruefung, new Fehler(FehlerNummerDBAN.DBAN014));
            }
        }
    }
}
