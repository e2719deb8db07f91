namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	/// <summary>
	/// The reserve field must have length 0 after the length check, so any content raises DSME670.
	/// </summary>
	public class PruefungReserve4 : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(0, getFeld());
			addPruefung(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME670));
		}
		
		public PruefungReserve4(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
		}
	}
}
