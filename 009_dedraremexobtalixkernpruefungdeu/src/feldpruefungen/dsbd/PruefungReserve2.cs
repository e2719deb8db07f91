/*
 * Requires the second reserve field to be empty and reports RESERVE2_NICHT_LEER otherwise.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	public class PruefungReserve2 : AbstractFeldPruefung
	{
		public PruefungReserve2(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// A required length of 0 means any content in the field, of whatever length, causes
			// the error.
			PruefungLaenge pruefung = new PruefungLaenge(0, getFeld());
			addPruefung(pruefung, new Fehler(FehlerNummerDSBD.RESERVE2_NICHT_LEER));
		}
	}
}
