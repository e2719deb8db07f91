using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbf
{
	public class PruefungReserve : AbstractFeldPruefung
	{
		public PruefungReserve(Feld feld)
			: base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// A required length of 0 means the reserve field must stay empty. Any character in it
			// records DBBF020.
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDBBF.DBBF020));
		}
	}
}
