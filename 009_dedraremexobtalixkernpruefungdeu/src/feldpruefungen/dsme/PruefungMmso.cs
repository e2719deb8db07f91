/*
 * Checks the MMSO switch. A blank value is first turned into N, then the base class J/N and DBSO
 * block rules apply, and a J also requires the vfmm passed in to be AGTRV.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using List = java.util.List;
	using Arrays = java.util.Arrays;

	/// <summary>
	/// Pruefung MMSO auf Mitteilungsart Online
	/// </summary>
	public class PruefungMmso : AbstractPruefungSchalterleisteFeld
	{
		static PruefungMmso()
		{
			VFMM_J = Arrays.asList(new string[] { "AGTRV" });
		}

		public PruefungMmso(Feld feld, Datensatz datensatz, string vfmm)
			: base(feld, datensatz)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// The default must be written before addPruefungenOptional, which branches on the
			// current value. A blank field therefore passes as N, and DBSO must then be absent.
			if (getFeld().getTrimmedValue().Length == 0)
			{
				getFeld().setValue("N");
			}
			addPruefungenOptional(FehlerNummerDSME.DSME387, FehlerNummerDSME.DSME940, de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBSO);
			if (string.CompareOrdinal(getFeld().getTrimmedValue(), "J") == 0)
			{
				// vfmm is wrapped in a fresh Feld so that PruefungInList can check it. For
				// example, with MMSO J and vfmm AGDEU, this check fails with DSME388.
				Feld feld = new Feld(vfmm);
				PruefungInList pruefungInList = new PruefungInList(VFMM_J, feld, true);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.DSME388));
			}
		}

		private static List VFMM_J;

		private string vfmm;
	}
}
