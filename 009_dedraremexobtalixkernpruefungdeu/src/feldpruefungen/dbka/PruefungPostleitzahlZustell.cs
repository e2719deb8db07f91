/*
 * Registers two checks on a postal-code field: a length check against LAENGE_PLZ and a numeric
 * range check from PLZ_MIN to PLZ_MAX.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbka
{
	public class PruefungPostleitzahlZustell : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		private const int PLZ_MIN = 1000;
		private const int PLZ_MAX = 99999;
		private const int LAENGE_PLZ = 5;
		
		public PruefungPostleitzahlZustell(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
		{
		}
		
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge pruefungLaenge = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(LAENGE_PLZ, getFeld());
			addPruefung(pruefungLaenge, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKA.DBKA100));
			// The range check reports the same DBKA100 as the length check, so the error number
			// alone does not show which of the two failed.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval pruefungIntervall = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval(PLZ_MIN, PLZ_MAX, getFeld());
			addPruefung(pruefungIntervall, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKA.DBKA100));
		}
	}
}
