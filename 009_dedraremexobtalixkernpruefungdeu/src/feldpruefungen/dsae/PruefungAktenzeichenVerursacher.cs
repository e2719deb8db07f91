/*
 * Validates the case reference field only when the procedure code passed in equals "BATRV"; for
 * any other code no checks are registered. A trimmed value shorter than 15 characters gets a
 * non-empty check and a length-15 check. A longer value is split into three sub-fields (eight
 * digits, one letter, six digits), and each is checked separately. Every registered check reports
 * AKTENZEICHEN_VERURSACHER_UNGUELTIG, so the error alone does not tell which part failed.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    public class PruefungAktenzeichenVerursacher : basis.feldpruefung.AbstractFeldPruefung
    {
        private const string BATRV = "BATRV";
        private const int LAENGE_BATRV = 15;
        private readonly string vfmm;
        
        public PruefungAktenzeichenVerursacher(basis.model.Feld feld, string vfmm) : base(feld)
        {
            this.vfmm = vfmm;
        }
        
        public override void initialisierePruefungen()
        {
            // Ordinal comparison is case-sensitive, so "batrv" does not activate these checks.
            if (String.CompareOrdinal(PruefungAktenzeichenVerursacher.BATRV, vfmm) == 0)
            {
                // Short values would make the Substring calls below throw, so they take this
                // branch and are only checked for presence and length.
                if (getFeld().getTrimmedValue().Length < LAENGE_BATRV)
                {
                    basis.pruefungen.PruefungNichtLeer pruefungNichtLeer = new basis.pruefungen.PruefungNichtLeer(getFeld());
                    addPruefung(pruefungNichtLeer, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.AKTENZEICHEN_VERURSACHER_UNGUELTIG));
                    basis.pruefungen.PruefungLaenge pruefungLaenge = new basis.pruefungen.PruefungLaenge(LAENGE_BATRV, getFeld());
                    addPruefung(pruefungLaenge, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.AKTENZEICHEN_VERURSACHER_UNGUELTIG));
                }
                else
                {
                    // Positions 0 to 7: for "12345678A123456" this sub-field is "12345678", which
                    // must be numeric and must not be "00000000".
                    basis.model.Feld feld1 = new basis.model.Feld(getFeld().getTrimmedValue().Substring(0, 8));
                    basis.pruefungen.PruefungNumerisch pruefungNumerisch1 = new basis.pruefungen.PruefungNumerisch(feld1);
                    addPruefung(pruefungNumerisch1, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.AKTENZEICHEN_VERURSACHER_UNGUELTIG));
                    basis.pruefungen.PruefungNotInList pruefungNotInList1 = new basis.pruefungen.PruefungNotInList(java.util.Arrays.asList(new string[1]
                    {
                        "00000000"
                    }), feld1);
                    addPruefung(pruefungNotInList1, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.AKTENZEICHEN_VERURSACHER_UNGUELTIG));
                    // Positions 9 to 14, length 15 - 9 = 6: in the example this is "123456".
                    // Characters after index 14 of a longer value are not passed to any check
                    // here.
                    basis.model.Feld feld2 = new basis.model.Feld(getFeld().getTrimmedValue().Substring(9, LAENGE_BATRV - 9));
                    basis.pruefungen.PruefungNumerisch pruefungNumerisch2 = new basis.pruefungen.PruefungNumerisch(feld2);
                    addPruefung(pruefungNumerisch2, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.AKTENZEICHEN_VERURSACHER_UNGUELTIG));
                    basis.pruefungen.PruefungNotInList pruefungNotInList2 = new basis.pruefungen.PruefungNotInList(java.util.Arrays.asList(new string[1]
                    {
                        "000000"
                    }), feld2);
                    addPruefung(pruefungNotInList2, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.AKTENZEICHEN_VERURSACHER_UNGUELTIG));
                    // Position 8, between the two numeric blocks: in the example this is "A",
                    // checked as a single German uppercase letter.
                    basis.model.Feld feld3 = new basis.model.Feld(getFeld().getTrimmedValue().Substring(8, 1));
                    basis.pruefungen.PruefungGrossbuchstabeDeutsch pruefungGrossbuchstabe = new basis.pruefungen.PruefungGrossbuchstabeDeutsch(feld3);
                    addPruefung(pruefungGrossbuchstabe, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.AKTENZEICHEN_VERURSACHER_UNGUELTIG));
                }
            }
        }
    }
}
