using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
    /// <summary>
    /// Validates the reintegration flag, which is mandatory and limited to "N" or "J".
    /// </summary>
    public class PruefungKennzeichenWiedereingliederung : AbstractFeldPruefung
    {

        private static java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList("N", "J");

        public PruefungKennzeichenWiedereingliederung(Feld feld) : base(feld)
        {
        }

        /// <summary>
        /// Init Pruefungen
        /// </summary>
        /// <exception cref="UngueltigeDatenException"> </exception>
        public override void initialisierePruefungen()
        {
            // Both checks report DBEZ180, so an empty field and a wrong value yield the same error
            // number.
            PruefungNichtLeer pNichtLeer = new PruefungNichtLeer(getFeld());
            addPruefung(pNichtLeer, new Fehler(FehlerNummerDBEZ.DBEZ180));

            // Runs even when the field is empty; an empty value then fails both checks.
            PruefungInList pInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true);
            addPruefung(pInList, new Fehler(FehlerNummerDBEZ.DBEZ180));
        }

    }

} //end namespace
