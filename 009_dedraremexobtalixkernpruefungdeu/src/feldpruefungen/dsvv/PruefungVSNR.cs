/*
 * Registers a required-length check on an insurance-number field, and only when the procedure code
 * passed to the constructor is one of the two codes listed. The code is stored at construction and
 * read later by initialisierePruefungen, so the same code decides the outcome on every call.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using PruefungBetriebsnummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer;
	using FehlerNummerDSVV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV;

	/// <summary>
	/// Insurance number (VSNR): must be blank in the procedures AGTRV and ZSTRV.
	/// </summary>
	public class PruefungVSNR : AbstractFeldPruefung
	{
		/// <summary>
		/// The contains lookup compares whole strings with equals, so case matters and a null code
		/// matches neither entry.
		/// </summary>
		private static readonly java.util.List VFMM_GRUNDSTELLUNG = java.util.Arrays.asList(new string[] { "AGTRV", "ZSTRV" });

		private readonly string vfmm;

		public PruefungVSNR(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			if (VFMM_GRUNDSTELLUNG.contains(vfmm))
			{
				// A required length of 0 is what forces the field to be blank, and a failure
				// reports DSVV080.
				addPruefung(new PruefungLaenge(0, getFeld()), new Fehler(FehlerNummerDSVV.DSVV080));
			}
		}
	}
}
