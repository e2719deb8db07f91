/*
 * Registers checks for the period-kind field of a DBAZ block in two phases.
 * initialisierePruefungen adds the field's own checks, and
 * initialisiereBausteinUebergreifendePruefungen adds a rule that needs the insurance number from
 * the DSAE block handed in at construction. The field checks go from general to specific: numeric,
 * then the full list of kinds, then at most one list narrowed by the sender code vfmm. The
 * cross-block step decides in code whether the women-only rule is broken, and only then registers
 * PruefungFuegeFehlerHinzu with DBAZ024.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBAZ = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ;
	using FeldNameDSAE = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE;

	/// <summary>
	/// Kind of the period (LEAT) of the DBAZ block: numeric and one of the kinds 40 to 46, 51, 52
	/// and 54; kind 52 only for women (serial number 50 to 99 in the insurance number). The sender
	/// (vfmm) narrows the kinds: the employment agency (BATRV) 40 to 46, the municipalities
	/// (KTTRV) 41 and 46, the health insurers (KVTWL, KVTRV) 51, 52 and 54.
	/// </summary>
	public class PruefungArtDerZeit : AbstractFeldPruefung
	{
		/// <summary>
		/// Union of every kind that any sender may report; each sender list below is a subset of
		/// it.
		/// </summary>
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "40", "41", "42", "43", "44", "45", "46", "51", "52", "54" });

		private const string LEAT_WEIBLICH = "52";

		private static readonly java.util.List LEAT_BA = java.util.Arrays.asList(new string[] { "40", "41", "42", "43", "44", "45", "46" });

		private static readonly java.util.List LEAT_KOMMUNE = java.util.Arrays.asList(new string[] { "41", "46" });

		private static readonly java.util.List LEAT_KRANKENKASSE = java.util.Arrays.asList(new string[] { "51", "52", "54" });

		private static readonly java.util.List VFMM_KRANKENKASSE = java.util.Arrays.asList(new string[] { "KVTWL", "KVTRV" });

		private readonly Baustein bausteinDsae;

		/// <summary>
		/// Sender code; it only selects which narrowing list initialisierePruefungen adds.
		/// </summary>
		private readonly string vfmm;

		public PruefungArtDerZeit(Feld feld, Baustein bausteinDsae, string vfmm) : base(feld)
		{
			this.bausteinDsae = bausteinDsae;
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDBAZ.DBAZ020));
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new Fehler(FehlerNummerDBAZ.DBAZ022));
			// The sender branches exclude each other, so at most one narrowing list is added. A
			// sender other than BATRV, KTTRV, KVTWL or KVTRV gets no narrowing check.
			if ("BATRV".Equals(vfmm))
			{
				addPruefung(new PruefungInList(LEAT_BA, getFeld(), true), new Fehler(FehlerNummerDBAZ.DBAZ026));
			}
			else if ("KTTRV".Equals(vfmm))
			{
				addPruefung(new PruefungInList(LEAT_KOMMUNE, getFeld(), true), new Fehler(FehlerNummerDBAZ.DBAZ027));
			}
			else if (VFMM_KRANKENKASSE.contains(vfmm))
			{
				addPruefung(new PruefungInList(LEAT_KRANKENKASSE, getFeld(), true), new Fehler(FehlerNummerDBAZ.DBAZ028));
			}
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// vsnr stays null when no DSAE block was passed, and it is handed to isPruefbar in
			// that state.
			Feld vsnr = bausteinDsae == null ? null : bausteinDsae.getFeld(FeldNameDSAE.VSNR);
			// The && order keeps every use of vsnr behind isPruefbar. Example: field value 52 and
			// the 12-character number 12345678A123 give Substring(9, 2) = "12", which sorts before
			// "50" ordinally, so DBAZ024 is added; "65" in that place would not add it. An
			// insurance number of any other length skips the rule.
			if (isPruefbar(FehlerNummerDBAZ.DBAZ024, vsnr) && LEAT_WEIBLICH.Equals(getFeld().getTrimmedValue())
				&& vsnr.getTrimmedValue().Length == 12 && string.CompareOrdinal(vsnr.getTrimmedValue().Substring(9, 2), "50") < 0)
			{
				addPruefungBausteinUebergreifend(new PruefungFuegeFehlerHinzu(getFeld()), new Fehler(FehlerNummerDBAZ.DBAZ024));
			}
		}
	}
}
