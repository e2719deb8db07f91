/*
 * Registers a single check on the DBME reserve field: a PruefungLaenge with length 0 against the
 * field, reported as DBME180. There are no cross-field checks and no further state.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
    public class PruefungReserve : AbstractFeldPruefung
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> the feld </param>
        public PruefungReserve(Feld feld) : base(feld)
        {
        }

        public override void initialisierePruefungen()
        {
            PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
            addPruefung(pruefungLaenge, new Fehler(FehlerNummerDBME.DBME180));
        }
    }
}
