/*
 * Registers one check, PruefungNichtLeer, on the contact name field, with error
 * NAME_ANSPRECHPARTNER_LEER.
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
	/// Beschreibt eine Feldpruefung fuer Pruefung den Namen des Ansprechpartners.
	/// </summary>
	public class PruefungNameAnsprechpartner : AbstractFeldPruefung
	{
		public PruefungNameAnsprechpartner(Feld feld) : base(feld)
		{
		}

        public override void initialisierePruefungen()
        {
            // This is the only rule for the field. Any extra validation must be added here as
            // another addPruefung call with a matching Fehler.
            addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSKO.NAME_ANSPRECHPARTNER_LEER));
        }
    }
}
