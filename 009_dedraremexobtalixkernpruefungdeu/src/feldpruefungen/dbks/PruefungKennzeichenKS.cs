/*
 * Checks the K/S flag of a DBKS block on its own and against the employer's company number from
 * the DSME block passed in at construction. The field phase requires a value and allows only K or
 * S. The cross-block phase takes the first three characters of BBNR-VU. When they mark the
 * Knappschaft range or a seamen's range, it adds a list check that allows only the matching
 * letter.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbks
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
	using FehlerNummerDBKS = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Flag of the miners' and seamen's insurance (KENNZ-KNV-SEE): K (Knappschaft) or S (seamen);
	/// an employer whose company number (BBNR-VU) begins with 980 reports K, one beginning with
	/// 990, 991 or 992 reports S.
	/// </summary>
	public class PruefungKennzeichenKS : AbstractFeldPruefung
	{
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "K", "S" });

		private static readonly java.util.List NUR_K = java.util.Arrays.asList(new string[] { "K" });

		private static readonly java.util.List NUR_S = java.util.Arrays.asList(new string[] { "S" });

		private const string BBNR_KNAPPSCHAFT = "980";

		private static readonly java.util.List BBNR_SEE = java.util.Arrays.asList(new string[] { "990", "991", "992" });

		/// <summary>
		/// DSME block that supplies BBNR-VU; it may be null, and then the cross-block phase adds
		/// nothing.
		/// </summary>
		private readonly Baustein bausteinDsme;

		public PruefungKennzeichenKS(Feld feld, Baustein bausteinDsme) : base(feld)
		{
			this.bausteinDsme = bausteinDsme;
		}

		public override void initialisierePruefungen()
		{
			// Both the non-empty check and the list check report DBKS010, so an empty flag and a
			// wrong letter give the same error number.
			addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDBKS.DBKS010));
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new Fehler(FehlerNummerDBKS.DBKS010));
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			Feld bbnrVu = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.BBNR_VU);
			// The minimum length of 3 guards Substring(0, 3). A shorter company number, or a
			// missing DSME block (bbnrVu null), adds no cross-block check.
			if (isPruefbar(FehlerNummerDBKS.DBKS012, bbnrVu) && bbnrVu.getTrimmedValue().Length >= 3)
			{
				string bereich = bbnrVu.getTrimmedValue().Substring(0, 3);
				// Example: BBNR-VU 98012345 gives the range "980", so only K is allowed and S
				// leads to DBKS012. 99112345 gives "991", which is in BBNR_SEE, so K leads to
				// DBKS014. Any other range, such as "123", adds nothing.
				if (BBNR_KNAPPSCHAFT.Equals(bereich))
				{
					addPruefungBausteinUebergreifend(new PruefungInList(NUR_K, getFeld(), true), new Fehler(FehlerNummerDBKS.DBKS012));
				}
				else if (BBNR_SEE.contains(bereich))
				{
					addPruefungBausteinUebergreifend(new PruefungInList(NUR_S, getFeld(), true), new Fehler(FehlerNummerDBKS.DBKS014));
				}
			}
		}
	}
}
