/*
 * Registers checks for the legal-area flag of a DBME block. There is one list check on the field
 * itself and several cross-block rules that read person group, reason and company number from a
 * DSME block and the period dates from the fields passed in. Some rules add list or date checks.
 * Others decide in code on the flag's trimmed value at that moment and then register
 * PruefungFuegeFehlerHinzu. isVor1999 turns the two period dates into the single date test that
 * the company-number rule uses.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungBeginntEndetBuchstabeZiffer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntEndetBuchstabeZiffer;
	using PruefungBuchstabenZiffernZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZiffernZeichen;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungMehrfachGleichesSonderOderLeerzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen;
	using PruefungDatumNachDatum = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum;
	using Sonderzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen;
	using DateUtils = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils;
	using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Legal-area flag (KENNZ-RECHTSKREIS): blank, W (west) or O (east); blank only for person
	/// group 304 and there only blank; W for person group 306; blank in the yearly accident
	/// insurance report (reason 92). For periods before 1999 the flag follows the employer's
	/// company number (BBNR-VU starting 001-099 or 987: O, otherwise W), except for the person
	/// groups 205, 207, 208, 301-303 and 305; O for military or civilian service (301-303) only
	/// from 03.10.1990.
	/// </summary>
	public class PruefungKennzeichenRechtskreis : AbstractFeldPruefung
	{
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "", "W", "O" });

		private static readonly java.util.List NUR_W = java.util.Arrays.asList(new string[] { "W" });

		/// <summary>
		/// Its only entry is the empty string, used where the flag must stay blank (person group
		/// 304 and reason 92).
		/// </summary>
		private static readonly java.util.List NUR_GRUNDSTELLUNG = java.util.Arrays.asList(new string[] { "" });

		private const string PERSGR_OHNE_RECHTSKREIS = "304";

		private const string PERSGR_WEST = "306";

		private const string GD_UV_JAHRESMELDUNG = "92";

		private const string WEST = "W";

		private const string OST = "O";

		private const string BBNR_OST_987 = "987";

		private const string DAT_1999 = "19990101";

		/// <summary>
		/// An end date of eight zeros marks an open period; isVor1999 then uses the begin date
		/// instead.
		/// </summary>
		private const string OHNE_DATUM = "00000000";

		/// <summary>
		/// Groups exempt from the company-number rule DBME162/DBME164.
		/// </summary>
		private static readonly java.util.List PERSGR_OHNE_BBNR_REGEL = java.util.Arrays.asList(new string[] { "205", "207", "208", "301", "302", "303", "305" });

		private static readonly java.util.List PERSGR_WEHR_ZIVILDIENST = java.util.Arrays.asList(new string[] { "301", "302", "303" });

		private static readonly java.util.Date DAT_167 = new java.util.GregorianCalendar(1990, java.util.Calendar.OCTOBER, 3).getTime();

		private readonly Feld feldZeitraumVon;

		private readonly Feld feldZeitraumBis;

		private readonly Baustein bausteinDsme;

		public PruefungKennzeichenRechtskreis(Feld feld, Feld feldZeitraumVon, Feld feldZeitraumBis, Baustein bausteinDsme) : base(feld)
		{
			this.feldZeitraumVon = feldZeitraumVon;
			this.feldZeitraumBis = feldZeitraumBis;
			this.bausteinDsme = bausteinDsme;
		}

		public override void initialisierePruefungen()
		{
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new Fehler(FehlerNummerDBME.DBME160));
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			Feld persgr = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.PERSONENGRUPPE);
			Feld gd = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.ABGABEGRUND);
			// Group 304 allows only a blank flag (DBME165), and any other group with a blank flag
			// gets DBME163. The 306 test sits outside that if/else, so group 306 with a blank flag
			// gets DBME163 and also the W-only check DBME168.
			if (isPruefbar(FehlerNummerDBME.DBME163, persgr))
			{
				bool ohneRechtskreis = PERSGR_OHNE_RECHTSKREIS.Equals(persgr.getTrimmedValue());
				if (ohneRechtskreis)
				{
					addPruefungBausteinUebergreifend(new PruefungInList(NUR_GRUNDSTELLUNG, getFeld(), true), new Fehler(FehlerNummerDBME.DBME165));
				}
				else if (getFeld().getTrimmedValue().Length == 0)
				{
					addPruefungBausteinUebergreifend(new PruefungFuegeFehlerHinzu(getFeld()), new Fehler(FehlerNummerDBME.DBME163));
				}
				if (PERSGR_WEST.Equals(persgr.getTrimmedValue()))
				{
					addPruefungBausteinUebergreifend(new PruefungInList(NUR_W, getFeld(), true), new Fehler(FehlerNummerDBME.DBME168));
				}
			}
			// Independent of the person-group rules, so reason 92 requires a blank flag even for a
			// group that the rules above require to be filled.
			if (isPruefbar(FehlerNummerDBME.DBME169, gd) && GD_UV_JAHRESMELDUNG.Equals(gd.getTrimmedValue()))
			{
				addPruefungBausteinUebergreifend(new PruefungInList(NUR_GRUNDSTELLUNG, getFeld(), true), new Fehler(FehlerNummerDBME.DBME169));
			}
			Feld bbnrVu = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.BBNR_VU);
			// The flag is read once here and then shared by both later rules.
			string wert = getFeld().getTrimmedValue();
			// Needs the person group, BBNR-VU and both period dates. The rule skips the exempt
			// groups and periods not before 1999. The length of at least 3 guards Substring(0, 3).
			if (isPruefbar(FehlerNummerDBME.DBME162, persgr, bbnrVu, feldZeitraumVon, feldZeitraumBis)
				&& !PERSGR_OHNE_BBNR_REGEL.contains(persgr.getTrimmedValue()) && isVor1999() && bbnrVu.getTrimmedValue().Length >= 3)
			{
				string bereich = bbnrVu.getTrimmedValue().Substring(0, 3);
				// East means the ranges "001" to "099" by ordinal order, or "987". Example:
				// BBNR-VU 05012345 gives "050", which is east, so W leads to DBME162. 12312345
				// gives "123", which is west, so O leads to DBME164. A blank flag matches neither
				// branch.
				bool bbnrOst = BBNR_OST_987.Equals(bereich) || (string.CompareOrdinal(bereich, "001") >= 0 && string.CompareOrdinal(bereich, "099") <= 0);
				if (WEST.Equals(wert) && bbnrOst)
				{
					addPruefungBausteinUebergreifend(new PruefungFuegeFehlerHinzu(getFeld()), new Fehler(FehlerNummerDBME.DBME162));
				}
				else if (OST.Equals(wert) && !bbnrOst)
				{
					addPruefungBausteinUebergreifend(new PruefungFuegeFehlerHinzu(getFeld()), new Fehler(FehlerNummerDBME.DBME164));
				}
			}
			// Only for flag O in groups 301 to 303 with a real begin date. It then adds
			// PruefungDatumNachDatum on ZEITRAUM-VON against DAT_167, reported as DBME167.
			if (isPruefbar(FehlerNummerDBME.DBME167, persgr, feldZeitraumVon) && OST.Equals(wert)
				&& PERSGR_WEHR_ZIVILDIENST.contains(persgr.getTrimmedValue()) && DateUtils.isLogischKorrektesDatum(feldZeitraumVon.getTrimmedValue()))
			{
				addPruefungBausteinUebergreifend(new PruefungDatumNachDatum(feldZeitraumVon, DAT_167), new Fehler(FehlerNummerDBME.DBME167));
			}
		}

		// The period lies before 1999 when it ends before 1999, or has no end and begins before 1999.
		private bool isVor1999()
		{
			string beginn = feldZeitraumVon.getTrimmedValue();
			string ende = feldZeitraumBis.getTrimmedValue();
			// Example: begin 19980501 with end 00000000 counts as before 1999. Begin 19980501 with
			// end 19990131 does not, because a given end date decides. An end that is neither
			// zeros nor a real date gives false, so the rule is skipped.
			if (OHNE_DATUM.Equals(ende))
			{
				return DateUtils.isLogischKorrektesDatum(beginn) && string.CompareOrdinal(beginn, DAT_1999) < 0;
			}
			return DateUtils.isLogischKorrektesDatum(ende) && string.CompareOrdinal(ende, DAT_1999) < 0;
		}
	}
}
