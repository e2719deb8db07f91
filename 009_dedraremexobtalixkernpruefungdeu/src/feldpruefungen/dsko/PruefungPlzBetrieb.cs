/*
 * Attaches a single PruefungNichtLeer check to the postcode field, reported as PLZ_BETRIEB_LEER.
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
	/// Beschreibt eine Feldpruefung fuer die Postleitzahl des Betriebs.
	/// </summary>
	public class PruefungPlzBetrieb : AbstractFeldPruefung
	{
		public PruefungPlzBetrieb(Feld feld) : base(feld)
		{
        }
        
        public override void initialisierePruefungen()
        {
            // No numeric or length check is registered for the postcode here; this one check is
            // the only rule. A new rule needs another addPruefung call with its own Fehler.
            addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSKO.PLZ_BETRIEB_LEER));
        }
    }
}
