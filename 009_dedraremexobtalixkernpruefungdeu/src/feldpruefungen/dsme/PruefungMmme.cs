using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	/// <summary>
	/// Optional switch field checked through addPruefungenOptional with the error codes atu and awf
	/// and the module name ap.
	/// </summary>
	public class PruefungMmme : AbstractPruefungSchalterleisteFeld
	{
		public override void initialisierePruefungen()
		{
			addPruefungenOptional(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.atu, de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.awf, BausteinName.ap);
		}
		
		public PruefungMmme(Feld feld, Datensatz datensatz)
			: base(feld, datensatz)
		{
		}
	}
}
