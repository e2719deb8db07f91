/*
 * Registers the single checker of a DSKO record. The DSKO block becomes the control-record
 * checker, with the processing date and vfmm stored by the constructor, and no further block
 * checks are added.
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
	/// Checks a company master record (DSKO): its single block.
	/// </summary>
	public class DatensatzPrueferDSKO : AbstractDatensatzPruefer
	{
		/// <summary>
		/// The processing date and vfmm are kept only to be handed to BausteinPrueferDSKO.
		/// </summary>
		private readonly java.util.Date verarbeitungsDatum;

		private readonly string vfmm;

		public DatensatzPrueferDSKO(java.util.Date verarbeitungsDatum, string vfmm)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen(Datensatz datensatz)
		{
			Baustein bausteinDSKO = datensatz.getBaustein(BausteinName.DSKO);
			// A record without its DSKO block cannot be checked at all, so the exception is raised
			// before any checker is set.
			if (bausteinDSKO == null)
			{
				string meldung = "Pruefung kann nicht durchgefuehrt werden , Baustein DSKO nicht vorhanden ";
				throw new UngueltigePrueferDatenException(meldung);
			}
			setPrueferSteuersatz(new BausteinPrueferDSKO(bausteinDSKO, verarbeitungsDatum, vfmm));
		}
	}
}
