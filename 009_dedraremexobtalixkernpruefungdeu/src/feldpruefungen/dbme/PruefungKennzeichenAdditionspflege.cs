/*
 * Registers the checks for one field, in two groups. Locally, the field must be non-empty, numeric
 * and one of ZULAESSIGE_WERTE. Across blocks, it looks at feldDSMEPersgr from the DSME block. If
 * that field is usable for DBME177 and its trimmed value is not in MELD_177, an empty-or-numeric
 * check is added that reports DBME177. The constructor captures feldDSMEPersgr for the cross-block
 * step, and a null bausteinDSME leaves it null.
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
    public class PruefungKennzeichenAdditionspflege : AbstractFeldPruefung
    {
        /// <summary>
        /// Trimmed PERSONENGRUPPE values that suppress the DBME177 check.
        /// </summary>
        private static java.util.List MELD_177 = java.util.Arrays.asList(new string[] { "207", "208" });
        /// <summary>
        /// "1" is deliberately missing, so a value of 1 fails with DBME175 even though it is numeric.
        /// </summary>
        private static java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "0", "2", "3", "4", "5", "6", "7", "8", "9" });

        /// <summary>
        /// Excluded from runtime serialization, so a deserialized instance holds null here.
        /// </summary>
        [NonSerialized]
        private Feld feldDSMEPersgr;

        public PruefungKennzeichenAdditionspflege(Feld feld, Baustein bausteinDSME) : base(feld)
        {
            if (bausteinDSME != null)
            {
                feldDSMEPersgr = bausteinDSME.getFeld(FeldNameDSME.PERSONENGRUPPE);
            }
        }

        public override void initialisiereBausteinUebergreifendePruefungen()
        {
            // The && order means contains is reached only after isPruefbar succeeds. A value of
            // "207" skips the check, while "100" adds it.
            if (isPruefbar(java.util.Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME177 }), feldDSMEPersgr) && !MELD_177.contains(feldDSMEPersgr.getTrimmedValue()))
            {
                PruefungLeerNumerisch leerNumerisch = new PruefungLeerNumerisch(getFeld());
                addPruefungBausteinUebergreifend(leerNumerisch, new Fehler(FehlerNummerDBME.DBME177));
            }
        }

        /// <summary>
        /// The local checks are registered in this order: non-empty, then numeric, then list
        /// membership.
        /// </summary>
        public override void initialisierePruefungen()
        {
            PruefungNichtLeer nichtLeer = new PruefungNichtLeer(getFeld());
            // All three checks report DBME175, so the error alone does not show which rule failed.
            addPruefung(nichtLeer, new Fehler(FehlerNummerDBME.DBME175));

            PruefungNumerisch numerisch = new PruefungNumerisch(getFeld(), true);
            addPruefung(numerisch, new Fehler(FehlerNummerDBME.DBME175));

            PruefungInList inList = new PruefungInList(ZULAESSIGE_WERTE, getFeld());
            addPruefung(inList, new Fehler(FehlerNummerDBME.DBME175));
        }
    }
}
