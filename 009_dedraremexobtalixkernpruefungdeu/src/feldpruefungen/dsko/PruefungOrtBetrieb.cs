/*
 * Attaches a single PruefungNichtLeer check to the business location field, reported as
 * ORT_BETRIEB_LEER.
 */
#region Using Directives

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;

using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
#endregion

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
	/// <summary>
	/// Beschreibt eine Feldpruefung fuer den Ort des Betriebs.
	/// </summary>
	public class PruefungOrtBetrieb : AbstractFeldPruefung
	{
		public PruefungOrtBetrieb(Feld feld) : base(feld)
		{
        }

        public override void initialisierePruefungen()
        {
            // Only this one check is registered, so no numeric, pattern or list check applies to
            // the field. A new rule needs its own addPruefung call here.
            addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSKO.ORT_BETRIEB_LEER));
        }
    }
}
