/*
 * Registers the checks for a DSAE record: the DSAE block becomes the control-record checker, and
 * the DBAZ and DBEZ blocks, when the record has them, are added as further checkers that receive
 * the DSAE block to compare against. The constructor only stores the processing date, the time
 * specifications and vfmm so that initialisierePruefungen can hand them on.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.datensatz
{
	using AbstractDatensatzPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractDatensatzPruefer;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein;
	using FeldNameDSAE = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE;

	/// <summary>
	/// Checks a notice of periods (DSAE): the control block and its DBAZ and DBEZ blocks.
	/// </summary>
	public class DatensatzPrueferDSAE : AbstractDatensatzPruefer
	{
		private readonly java.util.Date verarbeitungsDatum;

		private readonly string zeitangaben;

		private readonly string vfmm;

		public DatensatzPrueferDSAE(java.util.Date verarbeitungsDatum, string zeitangaben, string vfmm)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
			this.zeitangaben = zeitangaben;
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen(Datensatz datensatz)
		{
			Baustein bausteinDSAE = datensatz.getBaustein(BausteinName.DSAE);
			// Without the DSAE block no checker is registered, and the exception stops the check
			// of this record.
			if (bausteinDSAE == null)
			{
				string meldung = "Pruefung kann nicht durchgefuehrt werden , Baustein DSAE nicht vorhanden ";
				throw new UngueltigePrueferDatenException(meldung);
			}
			Baustein dbaz = datensatz.getBaustein(BausteinName.DBAZ);
			Baustein dbez = datensatz.getBaustein(BausteinName.DBEZ);
			setPrueferSteuersatz(new BausteinPrueferDSAE(bausteinDSAE, verarbeitungsDatum, zeitangaben, datensatz, vfmm));
			// DBAZ and DBEZ are optional: a null from getBaustein means the record lacks the
			// block, and that block is then not checked.
			if (dbaz != null)
			{
				addPruefungen(new BausteinPrueferDBAZ(dbaz, bausteinDSAE, verarbeitungsDatum, vfmm));
			}
			if (dbez != null)
			{
				// The DBEZ checker also gets the BBNR_VU field of the DSAE block, and the null
				// check above ensures that this block exists.
				addPruefungen(new BausteinPrueferDBEZ(dbez, bausteinDSAE.getFeld(FeldNameDSAE.BBNR_VU), bausteinDSAE, verarbeitungsDatum, vfmm));
			}
		}
	}
}
