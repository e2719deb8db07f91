/*
 * Registers the only checker of a VNIF record. The VNIF block becomes the control-record checker,
 * with no further block checks and no settings from the caller.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.datensatz
{
	using AbstractDatensatzPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractDatensatzPruefer;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein;

	/// <summary>
	/// Checks a version query (VNIF): its single block.
	/// </summary>
	public class DatensatzPrueferVNIF : AbstractDatensatzPruefer
	{
		/// <summary>
		/// No processing date or vfmm is needed, so nothing is stored.
		/// </summary>
		public DatensatzPrueferVNIF()
		{
		}

		public override void initialisierePruefungen(Datensatz datensatz)
		{
			Baustein bausteinVNIF = datensatz.getBaustein(BausteinName.VNIF);
			// A record without its VNIF block raises the exception and gets no checker.
			if (bausteinVNIF == null)
			{
				string meldung = "Pruefung kann nicht durchgefuehrt werden , Baustein VNIF nicht vorhanden ";
				throw new UngueltigePrueferDatenException(meldung);
			}
			setPrueferSteuersatz(new BausteinPrueferVNIF(bausteinVNIF));
		}
	}
}
