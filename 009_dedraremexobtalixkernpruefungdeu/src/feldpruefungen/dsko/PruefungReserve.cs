namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
	/// <summary>
	/// The reserve field must have length 0 after the length check, so any content raises DSKO900.
	/// </summary>
	public class PruefungReserve : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(0, getFeld());
			addPruefung(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO900));
		}
		
		public PruefungReserve(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
		}
	}
}
