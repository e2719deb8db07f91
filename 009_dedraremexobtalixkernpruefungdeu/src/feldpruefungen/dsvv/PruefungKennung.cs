namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using FehlerNummerDSVV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV;
	using FeldNameDSVV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV;
	using List = java.util.List;
	using Arrays = java.util.Arrays;

	/// <summary>
	/// Prueft die Kennung aus der BackBone-DTA, welche den Zustaendigkeitsfall abbildet
	/// </summary>
	public class PruefungKennung : AbstractFeldPruefung
	{
		static PruefungKennung()
		{
			// These are the only vfmm values allowed for this Kennung. Any other value, or a null,
			// is reported with error DSVV004.
			ERLAUBTE_VFMM = Arrays.asList(new string[] { "AGTRV", "RVTAG", "ZSTRV", "RVTZS" });
		}

		public PruefungKennung(Feld feld, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// The check is run against the vfmm passed in, not against the field itself. The field
			// only carries the Kennung this check belongs to.
			Feld feld = new Feld(vfmm);
			PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_VFMM, feld, true);
			addPruefung(pruefungInList, new Fehler(FehlerNummerDSVV.DSVV004));
		}

		private static List ERLAUBTE_VFMM;

		private string vfmm;
	}
}
