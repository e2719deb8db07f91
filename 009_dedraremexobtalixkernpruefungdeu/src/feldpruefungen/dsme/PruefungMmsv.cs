/*
 * Registers the checks for one field of a record: one set added for every record, plus a list
 * check against the single value "N" that is added only when the vfmm given to the constructor is
 * one of nine listed codes.
 */
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	public class PruefungMmsv : de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme.AbstractPruefungSchalterleisteFeld
	{
		static PruefungMmsv()
		{
			// Nine codes. Whether vfmm is among them decides, in initialisierePruefungen, if the
			// "N" list check is added.
			PruefungMmsv.VFMM_N = global::java.util.Arrays.asList(new string[]
			{
				"AGDEU",
				"WLTKV",
				"BATRV",
				"KTTRV",
				"BWTRV",
				"BZTRV",
				"PVTRV",
				"KSTRV",
				"KSTKV"
			});
			PruefungMmsv.MUSS_N = global::java.util.Arrays.asList(new string[]
			{
				"N"
			});
		}

		public PruefungMmsv(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz, string vfmm) : base(feld, datensatz)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// Added unconditionally, whatever vfmm holds.
			addPruefungenOptional(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.MmsvUngueltig, de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.MmsvBausteinFehlt, de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.MmsvBaustein);
			// List.contains compares with equals, so the match is exact and case-sensitive:
			// "AGDEU" adds the check, "agdeu" does not, and a null vfmm adds nothing.
			if (PruefungMmsv.VFMM_N.contains(this.vfmm))
			{
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungInList = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PruefungMmsv.MUSS_N, this.getFeld(), true);
				this.addPruefung(pruefungInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.MmsvNichtN));
			}
		}

		private static readonly List VFMM_N;

		private static readonly List MUSS_N;

		/// <summary>
		/// Set once by the constructor and read only in initialisierePruefungen.
		/// </summary>
		private readonly string vfmm;
	}
}
