namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbvr
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBVR = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR;
	using FeldNameDBVR = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR;
	using Arrays = java.util.Arrays;
	using List = java.util.List;

	/// <summary>
	/// Checks the issuing area number: it must be numeric and in the allowed list. Area 40 is also
	/// accepted only with certain procedure identifiers.
	/// </summary>
	public class PruefungBereichsnummerVergabeanstalt : AbstractFeldPruefung
	{
		/// <summary>
		/// BEREICHSNUMMER_ZFA is a const, so it can be used in this static list even though it is
		/// declared further down.
		/// </summary>
		private static readonly List ZULAESSIGE_WERTE = Arrays.asList(new object[] { "00", "02", "03", "04", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "23", "24", "25", "26", "28", "29", "38", "39", BEREICHSNUMMER_ZFA, "42", "43", "44", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59", "60", "61", "63", "64", "65", "66", "68", "69", "78", "79", "80", "81", "82", "89" });

		/// <summary>
		/// Für diese Vergabeanstalt ist die ZFA-Sonderregelung anzuwenden (siehe {@link #VFMM_ZFA}).
		/// </summary>
		private const string BEREICHSNUMMER_ZFA = "40";

		/// <summary>
		/// Gültige Verfahrenserkennungen für ZFA (37-40)
		/// </summary>
		private static readonly List VFMM_ZFA = Arrays.asList(new object[] { "ZFTRV", "RVTZF" });


		private readonly string vfmm;

		public PruefungBereichsnummerVergabeanstalt(Feld feld, string vfmm) : base(feld)
		{
			// Procedure identifier of the record; it is used only when the area number is 40.
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// Numeric and list checks report separate errors, DBVR030 and DBVR032, so a non-numeric value
			// can be told apart from a numeric but unknown one.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(this.getFeld(), true);
			this.addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBVR.DBVR030));

			PruefungInList pruefungZulaessigeWerte = new PruefungInList(ZULAESSIGE_WERTE, this.getFeld());
			this.addPruefung(pruefungZulaessigeWerte, new Fehler(FehlerNummerDBVR.DBVR032));

			// --- Sonderregelung für ZFA (keinerlei Kommunikation mit anderen VKeDe-Anwendungen).  ---
			if (string.CompareOrdinal(this.getFeld().getTrimmedValue(), BEREICHSNUMMER_ZFA) == 0)
			{
				Feld feldVerfahrenserkennung = new Feld(vfmm);
				// For area 40 the procedure identifier must be ZFTRV or RVTZF, otherwise DBVR034 is
				// reported.
				PruefungInList pruefungVerfahrenserkennung = new PruefungInList(VFMM_ZFA, feldVerfahrenserkennung, true);
				addPruefung(pruefungVerfahrenserkennung, new Fehler(FehlerNummerDBVR.DBVR034));
			}
			// ------------------------------------------------------------------------------------
		}

	}

}
