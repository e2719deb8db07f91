/*
 * Registers the checks for a DSME record. The DSME block is mandatory and becomes the
 * control-record checker, and each of the thirteen optional data blocks gets its own checker when
 * it is present. Several checkers are given neighbouring blocks or the DSME block to compare
 * against, so all blocks are fetched first and then handed around. Neighbours passed this way may
 * be null when the record lacks them. The constructor's processing date, time specifications and
 * vfmm are only stored for this.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.datensatz
{
	using AbstractDatensatzPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractDatensatzPruefer;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Checks a report (DSME): the control block and each data block the record carries, each
	/// with the blocks its checks compare against.
	/// </summary>
	public class DatensatzPrueferDSME : AbstractDatensatzPruefer
	{
		private readonly java.util.Date verarbeitungsDatum;

		private readonly string zeitangaben;

		private readonly string vfmm;

		public DatensatzPrueferDSME(java.util.Date verarbeitungsDatum, string zeitangaben, string vfmm)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
			this.zeitangaben = zeitangaben;
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen(Datensatz datensatz)
		{
			Baustein bausteinDSME = datensatz.getBaustein(BausteinName.DSME);
			// This is checked before anything else because the DSME block is read again below (its
			// KENNUNG field for DBGB) and is handed to several checkers.
			if (bausteinDSME == null)
			{
				string meldung = "Pruefung kann nicht durchgefuehrt werden , Baustein DSME nicht vorhanden ";
				throw new UngueltigePrueferDatenException(meldung);
			}
			// Each lookup gives null for a block the record lacks, and the null checks below then
			// skip that block's checker.
			Baustein dbme = datensatz.getBaustein(BausteinName.DBME);
			Baustein dbna = datensatz.getBaustein(BausteinName.DBNA);
			Baustein dbgb = datensatz.getBaustein(BausteinName.DBGB);
			Baustein dban = datensatz.getBaustein(BausteinName.DBAN);
			Baustein dbeu = datensatz.getBaustein(BausteinName.DBEU);
			Baustein dbuv = datensatz.getBaustein(BausteinName.DBUV);
			Baustein dbks = datensatz.getBaustein(BausteinName.DBKS);
			Baustein dbsv = datensatz.getBaustein(BausteinName.DBSV);
			Baustein dbvr = datensatz.getBaustein(BausteinName.DBVR);
			Baustein dbrg = datensatz.getBaustein(BausteinName.DBRG);
			Baustein dbso = datensatz.getBaustein(BausteinName.DBSO);
			Baustein dbkv = datensatz.getBaustein(BausteinName.DBKV);
			Baustein dbbf = datensatz.getBaustein(BausteinName.DBBF);
			setPrueferSteuersatz(new BausteinPrueferDSME(bausteinDSME, verarbeitungsDatum, zeitangaben, datensatz, vfmm));
			if (dbme != null)
			{
				// dbgb may still be null here when the record has a DBME block but no DBGB block.
				addPruefungen(new BausteinPrueferDBME(dbme, bausteinDSME, dbgb, verarbeitungsDatum, datensatz, vfmm));
			}
			if (dbna != null)
			{
				addPruefungen(new BausteinPrueferDBNA(dbna, vfmm));
			}
			if (dbgb != null)
			{
				// DBGB gets the trimmed KENNUNG of the DSME block as a plain string, plus DBVR and
				// DBNA, and either of those blocks may be null.
				addPruefungen(new BausteinPrueferDBGB(dbgb, bausteinDSME, dbvr, dbna, bausteinDSME.getFeld(FeldNameDSME.KENNUNG).getTrimmedValue(), verarbeitungsDatum));
			}
			if (dban != null)
			{
				addPruefungen(new BausteinPrueferDBAN(dban, vfmm));
			}
			if (dbeu != null)
			{
				addPruefungen(new BausteinPrueferDBEU(dbeu));
			}
			if (dbuv != null)
			{
				// DBUV compares against DBME, which may be null, and against the DSME block.
				addPruefungen(new BausteinPrueferDBUV(dbuv, dbme, bausteinDSME));
			}
			if (dbks != null)
			{
				addPruefungen(new BausteinPrueferDBKS(dbks, bausteinDSME, dbme, vfmm));
			}
			if (dbsv != null)
			{
				addPruefungen(new BausteinPrueferDBSV(dbsv));
			}
			if (dbvr != null)
			{
				// DBVR and DBGB refer to each other: each checker receives the other block, and
				// that block may be null.
				addPruefungen(new BausteinPrueferDBVR(dbvr, bausteinDSME, dbgb, verarbeitungsDatum, vfmm));
			}
			if (dbrg != null)
			{
				addPruefungen(new BausteinPrueferDBRG(dbrg));
			}
			if (dbso != null)
			{
				addPruefungen(new BausteinPrueferDBSO(dbso));
			}
			if (dbkv != null)
			{
				addPruefungen(new BausteinPrueferDBKV(dbkv, bausteinDSME, dbme));
			}
			if (dbbf != null)
			{
				addPruefungen(new BausteinPrueferDBBF(dbbf));
			}
		}
	}
}
