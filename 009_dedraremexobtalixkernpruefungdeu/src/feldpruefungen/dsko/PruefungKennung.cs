namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
	using Arrays = global::java.util.Arrays;
	using List = global::java.util.List;

	/// <summary>
	/// Atomare Prüfung des Feldes <seealso cref="FeldNameDSKO"/>. Das enthaltene Feld muss diesem Feldnamen entsprechen.
	/// </summary>
	public class PruefungKennung : AbstractFeldPruefung
	{

		private static readonly List ZULAESSIGE_VFMM;

		private const int LAENGE_VFMM = 5;

		private readonly string vfmm;

		static PruefungKennung()
		{
			// Codes come in pairs read in both directions, for example "AGTRV" and "RVTAG", so
			// each procedure can appear in either direction.
			ZULAESSIGE_VFMM = Arrays.asList("AGDEU", "KVDEU",
				"AGTRV", "RVTAG",
				"WLTKV", "KVTWL",
				"KVTRV", "RVTKV",
				"BWTRV", "RVTBW",
				"ZSTRV", "RVTZS");

		}

		/// <summary>
		/// Erzeugt eine neue Prüfung für das Feld Kennung. </summary>
		/// <param name="feld"> das Feld, mit dem die Prüfung ausgeführt werden soll. </param>
		/// <param name="vfmm"> der aktuelle Inhalt des Feldes Verfahrenskennung des Feldes <seealso cref="FeldNameDSKO"/> </param>
		public PruefungKennung(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{

			// A procedure identifier not exactly five characters long is not checked here at all,
			// and vfmm must not be null or this throws.
			if (this.vfmm.Length == LAENGE_VFMM)
			{

				// Verfahrenskennung
				Feld feldVFMM = new Feld(vfmm);

				PruefungInList pruefungList = new PruefungInList(ZULAESSIGE_VFMM, feldVFMM, true);
				// The error is raised against the procedure identifier even though this check
				// belongs to the Kennung field.
				addPruefung(pruefungList, new Fehler(FehlerNummerDSKO.DSKO004));

			}
		}
	}

}
