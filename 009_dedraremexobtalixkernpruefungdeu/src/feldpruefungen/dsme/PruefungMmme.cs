using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	/// <summary>
	/// Optional switch field checked through addPruefungenOptional with the error codes DSME260 and DSME930
	/// and the module name DBME.
	/// </summary>
	public class PruefungMmme : AbstractPruefungSchalterleisteFeld
	{
		public override void initialisierePruefungen()
		{
			addPruefungenOptional(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME260, de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME930, BausteinName.DBME);
		}
		
		public PruefungMmme(Feld feld, Datensatz datensatz)
			: base(feld, datensatz)
		{
		}
	}
}
