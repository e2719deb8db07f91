/*
 * Checks the DSVV MMAN switch through the one-argument base helper: only N is allowed and any
 * other value is reported as DSVV220. No block check is made, so the record passed in goes unused.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using FehlerNummerDSVV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV;
	using FeldNameDSVV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV;

	/// <summary>
	/// Prueft den Schalter MMAN auf zulaessige Werte
	/// </summary>
	public class PruefungMman : AbstractPruefungSchalterleisteFeld
	{
		public PruefungMman(Feld feld, Datensatz datensatz)
			: base(feld, datensatz)
		{
		}

		public override void initialisierePruefungen()
		{
			addPruefungenOptional(FehlerNummerDSVV.DSVV220);
		}
	}
}
