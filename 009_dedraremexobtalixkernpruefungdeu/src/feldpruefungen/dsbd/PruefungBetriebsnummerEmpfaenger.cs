/*
 * Registers a single Betriebsnummer check on the receiving-side field and reports
 * BETRIEBSNUMMER_EMPFAENGER_UNGUELTIG for it.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	public class PruefungBetriebsnummerEmpfaenger : AbstractFeldPruefung
	{
		public PruefungBetriebsnummerEmpfaenger(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// There is no blank guard here, so an empty field is still handed to
			// PruefungBetriebsnummer.
			PruefungBetriebsnummer pruefung = new PruefungBetriebsnummer(getFeld());
			addPruefung(pruefung, new Fehler(FehlerNummerDSBD.BETRIEBSNUMMER_EMPFAENGER_UNGUELTIG));
		}
	}
}
