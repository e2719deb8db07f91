/*
 * Builds the rule set for the Abgabegrund field: it must be numeric and one of the listed codes,
 * and it is cross-checked against a second field, the Verfahren field. Which cross-checks get
 * registered depends on the trimmed values of both fields at the moment initialisierePruefungen
 * runs. If Verfahren is BTRKS, the value must be 01 or 02. If Verfahren is BTRAG, BTRKV or BTRRV,
 * the value must not be 01 or 02. A value of 03 additionally ties Verfahren to BTRKV.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	public class PruefungAbgabegrund : AbstractFeldPruefung
	{
		private static readonly java.util.List ZULAESSIGE_WERTE =
			java.util.Arrays.asList(new string[] { "01", "02", "03", "11", "12", "13", "14", "15", "16", "17", "18" });

		/// <summary>
		/// The same two codes are used both as the only ones allowed for BTRKS and as the ones
		/// forbidden for the three Verfahren in VF_0102_UNZULAESSIG.
		/// </summary>
		private static readonly java.util.List WERTE_01_02 =
			java.util.Arrays.asList(new string[] { "01", "02" });

		private static readonly java.util.List VF_0102_UNZULAESSIG =
			java.util.Arrays.asList(new string[] { "BTRAG", "BTRKV", "BTRRV" });

		/// <summary>
		/// The Verfahren field is held so its value can choose which cross-checks to register, and
		/// it is itself the checked field in the 03 rule.
		/// </summary>
		private readonly Feld feldVerfahren;

		public PruefungAbgabegrund(Feld feld, Feld feldVerfahren) : base(feld)
		{
			this.feldVerfahren = feldVerfahren;
		}

		public override void initialisierePruefungen()
		{
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSBD.ABGABEGRUND_NICHT_NUMERISCH));
			PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDSBD.ABGABEGRUND_UNZULAESSIG));
			PruefungInList pruefungVerfahren;
			// The comparison is exact and ordinal on the trimmed value, so a lowercase btrks
			// matches neither branch and only the general checks apply.
			if (string.CompareOrdinal(feldVerfahren.getTrimmedValue(), "BTRKS") == 0)
			{
				pruefungVerfahren = new PruefungInList(WERTE_01_02, getFeld());
				addPruefung(pruefungVerfahren, new Fehler(FehlerNummerDSBD.ABGABEGRUND_BTRKS_UNZULAESSIG));
			}
			else if (VF_0102_UNZULAESSIG.contains(feldVerfahren.getTrimmedValue()))
			{
				PruefungNotInList pruefungNotInList = new PruefungNotInList(WERTE_01_02, getFeld());
				addPruefung(pruefungNotInList, new Fehler(FehlerNummerDSBD.ABGABEGRUND_VERFAHREN_UNZULAESSIG));
			}
			// The 03 rule is independent of the branch above, so for Verfahren BTRKS and value 03
			// both the BTRKS rule and the 03 rule are registered.
			if (string.CompareOrdinal(getFeld().getTrimmedValue(), "03") == 0)
			{
				pruefungVerfahren = new PruefungInList(java.util.Arrays.asList(new string[] { "BTRKV" }), feldVerfahren, true);
				addPruefung(pruefungVerfahren, new Fehler(FehlerNummerDSBD.ABGABEGRUND_03_VERFAHREN_UNZULAESSIG));
			}
		}
	}
}
