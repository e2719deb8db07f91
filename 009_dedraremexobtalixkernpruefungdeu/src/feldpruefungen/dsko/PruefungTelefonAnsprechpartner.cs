/*
 * Registers one PruefungNichtLeer check on the contact phone field, with error
 * TELEFON_ANSPRECHPARTNER_LEER.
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
	/// Beschreibt eine Feldpruefung fuer die Telefonnummer der Kontaktperson.
	/// </summary>
	public class PruefungTelefonAnsprechpartner : AbstractFeldPruefung
	{
		public PruefungTelefonAnsprechpartner(Feld feld) : base(feld)
		{
		}
      
        public override void initialisierePruefungen()
        {
            // This is the only check added, so no digit or pattern rule applies to the phone
            // number. Further checks must be added here with their own FehlerNummerDSKO error.
            addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSKO.TELEFON_ANSPRECHPARTNER_LEER));
        }
    }
}
