/*
 * Gives the first sender-name field a single check, PruefungNichtLeer, which reports
 * NAME_ABSENDER1_LEER.
 */
#region Using Directives

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;

using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
#endregion

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
	/// <summary>
	/// Beschreibt eine Feldpruefung fuer den Namen 1 des Absenders.
	/// </summary>
	public class PruefungNameAbsender1 : AbstractFeldPruefung
	{
		public PruefungNameAbsender1(Feld feld) : base(feld)
		{
        }

        public override void initialisierePruefungen()
        {
            // No format, length or character check is added for this field. A further rule would
            // need its own addPruefung call paired with its own Fehler.
            addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSKO.NAME_ABSENDER1_LEER));

        }
    }
}
