/*
 * Validates the four-character Beitragsgruppe field of a DBME block, both on its own and against
 * fields of the DSME and DBGB blocks, the processing date and the vfmm string. The constructor
 * stores the related Feld objects and looks up further ones in the two Baustein objects when they
 * are given. It also splits the trimmed field value into the one-character keys bygrKv, bygrRv,
 * bygrAlv and bygrPv. The three initialise methods then build check objects from this state and
 * pass each one, paired with a Fehler carrying a DBME error number, to the base class's add
 * methods. Which checks get added depends on isPruefbar, the cancellation flag, the person group,
 * the period dates and those keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using java.text;
using java.util;
using java.util.logging;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	public class PruefungBeitragsgruppe : AbstractFeldPruefung
	{
		/// <summary>
		/// Length the trimmed value must have before getBygrSchluessel splits it; with any other
		/// length all four keys stay null.
		/// </summary>
		private const int BYGR_LENGTH = 4;
		/// <summary>
		/// Character positions of the keys: KV at 0, RV at 1, ALV at 2 and PV at 3, with INDEX_4 as
		/// the exclusive end of the last one.
		/// </summary>
		private const int INDEX_1 = 1;
		private const int INDEX_2 = 2;
		private const int INDEX_3 = 3;
		private const int INDEX_4 = 4;
		private const int INDEX_0 = 0;

		/// <summary>
		/// Length a trimmed person group must have before isHunderter looks at its first character.
		/// </summary>
		private static int PERSGR_LGTH = 3;

		/// <summary>
		/// Cancellation flag values; most cross-block rules require the trimmed flag to equal
		/// KEINESTORNIERUNG.
		/// </summary>
		private const string STORNIERUNG = "J";
		private const string KEINESTORNIERUNG = "N";

		/// <summary>
		/// vfmm values for which DBME126 can apply. MELD_137_VFMM is a const, so it is already
		/// available here although it is declared further down.
		/// </summary>
		private static List VFMM = Arrays.asList(new string[] { "AGDEU", "AGTRV", "KVDEU", "WLTKV", MELD_137_VFMM, "ABGVD", "BVAGD" });

		/// <summary>
		/// First character that makes a three-character person group count for isHunderter.
		/// </summary>
		private static char HUNDERT = '1';

		/// <summary>
		/// Value the whole field must equal under DBME112 and DBME114; MELD_131_B also holds it.
		/// </summary>
		private const string BYGR_LEER = "0000";
		private const string SC_DEU = "000";
		private const string SEELEUTE = "140";
		private const string UNST_BESCH = "205";

		/// <summary>
		/// RV keys for which DBME106 compares the period start against DAT_106.
		/// </summary>
		private static List MELD_106_RV = Arrays.asList(new string[] { "2", "4", "6" });

		/// <summary>
		/// Person groups that exempt a record from DBME107 through isAusnahmeME107.
		/// </summary>
		private static List MELD_107 = Arrays.asList(new string[] { "106", "110", "190", "202", "210", "304", "306" });

		/// <summary>
		/// Values of feldDBMEKennzGl that switch DBME109 on; that rule then rejects the RV keys in
		/// MELD_109_RV.
		/// </summary>
		private static List MELD_109_GL = Arrays.asList(new string[] { "1", "2" });

		private static List MELD_109_RV = Arrays.asList(new string[] { "5", "6" });

		/// <summary>
		/// Abgabegrund value that triggers DBME112 and also exempts from DBME107.
		/// </summary>
		private static List MELD_112_GD = Arrays.asList(new string[] { "92" });

		private const string MELD_113_KV = "6";
		private const string MELD_113_RV = "1";

		/// <summary>
		/// Person groups DBME113 accepts when the KV key is "6" and the RV key is "1".
		/// </summary>
		private static List ERLAUBTE_WERTE_PERSGR_DBME113 = Arrays.asList(new string[] { "109", "209" });

		/// <summary>
		/// Person groups for which DBME114 requires the field to equal BYGR_LEER.
		/// </summary>
		private static List MELD_114 = Arrays.asList(new string[] { "110", "202", "210", "304", "306" });

		/// <summary>
		/// RV keys that make DBME115 require a person group from MELD_115_PERSGR.
		/// </summary>
		private static List MELD_115_RV = Arrays.asList(new string[] { "5", "6" });

		private static List MELD_115_PERSGR = Arrays.asList(new string[] { "109", "209" });

		/// <summary>
		/// Person group and per-key allowed values that PruefungBeitragsgruppeZulaessig receives
		/// for DBME116; the MELD_118 block below plays the same role for DBME118.
		/// </summary>
		private const string MELD_116_PERSGR = "108";

		private static List MELD_116_KV = Arrays.asList(new string[] { "0", "3", "4", "9" });

		private static List MELD_116_RV = Arrays.asList(new string[] { "0", "1", "2", "9" });

		private static List MELD_116_ALV = Arrays.asList(new string[] { "0", "9" });

		private static List MELD_116_PV = Arrays.asList(new string[] { "0", "1", "2", "9" });

		/// <summary>
		/// Person groups for which DBME117 chooses an allowed list by period. The date constants
		/// below and the lists between them are paired in the if/else-if chain further down.
		/// </summary>
		private static List MELD_117_P = Arrays.asList(new string[] { "301", "302", "303", "305" });

		/// <summary>
		/// GregorianCalendar months are zero-based, hence the "- 1" in this and every other date
		/// constant; getTime() fixes each date at midnight in the default time zone.
		/// </summary>
		private static Date DAT_117_BIS_2005 = new GregorianCalendar(2005, 1 - 1, 1).getTime();

		private static List BYGR_117_BIS_2005 = Arrays.asList(new string[] { BYGR_139, BYGR_136 });

		private static Date DAT_117_ENDE_2004 = new GregorianCalendar(2004, 12 - 1, 31).getTime();

		private static Date DAT_117_FEB_2006 = new GregorianCalendar(2006, 2 - 1, 1).getTime();

		private static List BYGR_117_ENDE_2004_BIS_FEB_2006 = Arrays.asList(new string[] { BYGR_139 });

		private static Date DAT_117_ENDE_JAN_2006 = new GregorianCalendar(2006, 1 - 1, 31).getTime();

		private static Date DAT_117_2007 = new GregorianCalendar(2007, 1 - 1, 1).getTime();

		private static List BYGR_117_ENDE_JAN_2006_BIS_2007 = Arrays.asList(new string[] { BYGR_121, BYGR_139, "0110" });

		private static Date DAT_117_ENDE_2006 = new GregorianCalendar(2006, 12 - 1, 31).getTime();

		private static List BYGR_117_AB_2007 = Arrays.asList(new string[] { BYGR_121, "0110" });

		private const string MELD_118_PERSGR = "116";

		private static List MELD_118_KV = Arrays.asList(new string[] { "0", "3" });

		private static List MELD_118_RV = Arrays.asList(new string[] { "0", "1", "2", "9" });

		private static List MELD_118_ALV = Arrays.asList(new string[] { "0", "9" });

		private static List MELD_118_PV = Arrays.asList(new string[] { "0", "1", "2", "9" });

		/// <summary>
		/// Person groups whose ALV key DBME119 limits to MELD_119_ALV.
		/// </summary>
		private static List MELD_119_PERSGR = Arrays.asList(new string[] { "109", "209" });

		private static List MELD_119_ALV = Arrays.asList(new string[] { "0", "1", "2" });

		/// <summary>
		/// Person group whose RV key DBME120 limits to MELD_120_RV.
		/// </summary>
		private const string MELD_120_PERSGR = "119";

		private static List MELD_120_RV = Arrays.asList(new string[] { "3", "4", "9" });

		/// <summary>
		/// Person groups for which DBME121 checks the period start when the field value occurs in
		/// BYGR_121.
		/// </summary>
		private static List MELD_121_P = Arrays.asList(new string[] { "301", "302", "305" });

		private const string BYGR_121 = "0010";

		private const string MELD_122_KV = "5";

		/// <summary>
		/// ALV key that DBME123 rejects for periods lying strictly inside DAT_123_BEGINN and
		/// DAT_123_ENDE.
		/// </summary>
		private static List MELD_123_ALV = Arrays.asList(new string[] { "2" });

		/// <summary>
		/// PV keys for which DBME124 checks the period start against DAT_122_124.
		/// </summary>
		private static List MELD_124_PV = Arrays.asList(new string[] { "1", "2" });

		private const string MELD_125_KV = "2";

		/// <summary>
		/// Abgabegrund values for which getBezugsdatum returns the first date field it is given
		/// instead of the second.
		/// </summary>
		private static List GD_GEB_DAT = Arrays.asList(new string[] { "10", "11", "12", "13", "40" });

		private const string MELD_126_ALV = "1";
		private const string MELD_128_ALV = "2";

		/// <summary>
		/// Three-character prefixes of the untrimmed BBNR_VU value that, together with the other
		/// DBME129 conditions, require a BBNR_KK from MELD_129_BBNRKK.
		/// </summary>
		private static List MELD_129_BBNRVU = Arrays.asList(new string[] { "980", "098" });

		private static List MELD_129_BBNRKK = Arrays.asList(new string[] { "98094032", "98094037" });

		private const string MELD_129_RV = "0";

		/// <summary>
		/// Vstr values for DBME130; when one of them is present, the RV key must be in MELD_130_RV.
		/// </summary>
		private static List MELD_130 = Arrays.asList(new string[] { "0A", "0C", "AC", "BA", "BC" });

		private static List MELD_130_RV = Arrays.asList(new string[] { "0", "1", "3", "5", "9" });

		private const string MELD_131_P = "140";
		private const string MELD_131_S = "000";

		/// <summary>
		/// Typed as object, but Equals still dispatches to string equality, so DBME131 compares by
		/// content against the trimmed field.
		/// </summary>
		private static object MELD_131_B = BYGR_LEER;

		private static List MELD_131_BBNRKK = Arrays.asList(new string[] { "99086875", "98000006" });

		/// <summary>
		/// Vstr values for DBME132; when one of them is present, the RV key must be in MELD_132_RV.
		/// </summary>
		private static List MELD_132 = Arrays.asList(new string[] { "0B", "0G", "AB", "AG", "BB", "BG" });

		private static List MELD_132_RV = Arrays.asList(new string[] { "0", "2", "4", "6", "9" });

		/// <summary>
		/// Inputs to the isKurzBesch, isGerBesch... helpers that decide whether DBME133 restricts
		/// BBNR_KK to MELD_133_BBNRKK.
		/// </summary>
		private static List MELD_133_KB = Arrays.asList(new string[] { "110", "202", "210" });

		private static List MELD_133_GB = Arrays.asList(new string[] { "109", "209" });

		private static List MELD_133_GB_RV = Arrays.asList(new string[] { "1", "2" });

		private const string MELD_133_P_KV = "6";

		private static List MELD_133_P_RV = Arrays.asList(new string[] { "5", "6" });

		private static List MELD_133_BBNRKK = Arrays.asList(new string[] { "98000006", "98094032" });

		private const string MELD_134_P = "205";

		private static List MELD_134_RV = Arrays.asList(new string[] { "0", "1", "2", "3", "4", "9" });

		private const string MELD_136_P = "203";
		private const string MELD_136_VFMM = "KSTRV";
		private const string BYGR_136 = "0200";

		private const string MELD_137_P = "203";
		private const string MELD_137_VFMM = "KSTKV";

		/// <summary>
		/// DBME137 compares these against the first three characters of the untrimmed field value.
		/// </summary>
		private static List BYGR_137 = Arrays.asList(new string[] { "100", "200", "300" });

		private static List MELD_138_P = Arrays.asList(new string[] { "207", "208" });

		/// <summary>
		/// DBME138 requires the whole field to equal one of these two values.
		/// </summary>
		private static List BYGR_138 = Arrays.asList(new string[] { BYGR_139, BYGR_136 });

		private const string MELD_139_P = "203";
		private const string MELD_139_VFMM = "KSTRV";
		private const string BYGR_139 = "0100";

		/// <summary>
		/// Cutoff dates used with Date.before and Date.after, which are both strict, so a date
		/// equal to a cutoff fails either test.
		/// </summary>
		private static Date DAT_106 = new GregorianCalendar(2004, 12 - 1, 31).getTime();

		private static Date DAT_121 = new GregorianCalendar(2006, 2 - 1, 1).getTime();

		private static Date DAT_123_BEGINN = new GregorianCalendar(2016, 12 - 1, 31).getTime();

		private static Date DAT_123_ENDE = new GregorianCalendar(2022, 1 - 1, 1).getTime();

		private static Date DAT_122_124 = new GregorianCalendar(1995, 1 - 1, 1).getTime();

		private static Date DAT_125 = new GregorianCalendar(2008, 12 - 1, 31).getTime();

		private static Date DAT_129 = new GregorianCalendar(2007, 4 - 1, 1).getTime();

		private static Date DAT_133 = new GregorianCalendar(2003, 3 - 1, 31).getTime();

		private static Date DAT_136 = new GregorianCalendar(2005, 1 - 1, 1).getTime();

		private static Date DAT_139 = new GregorianCalendar(2004, 12 - 1, 31).getTime();

		/// <summary>
		/// Related fields and inputs for the rules. They are excluded from serialisation, and those
		/// looked up from a block stay null when that block is absent.
		/// </summary>
		[NonSerialized]
		private Feld feldDBMEKennzGl;

		[NonSerialized]
		private Feld feldDBMEZrbg;

		[NonSerialized]
		private Feld feldDBMEZren;

		[NonSerialized]
		private Feld feldDBMEKennzSto;

		[NonSerialized]
		private Feld feldDSMEKe;

		[NonSerialized]
		private Feld feldDSMEBbnrvu;

		[NonSerialized]
		private Feld feldDSMEBbnrkk;

		[NonSerialized]
		private Feld feldDSMEGd;

		[NonSerialized]
		private Feld feldDSMEPersgr;

		[NonSerialized]
		private Feld feldDSMEStaatsAng;

		[NonSerialized]
		private Feld feldDSMEVsnr;

		[NonSerialized]
		private Feld feldDSMEVstr;

		[NonSerialized]
		private Feld feldDBGBGeburtsdatum;

		[NonSerialized]
		private Date verarbDatum;

		[NonSerialized]
		private string vfmm;

		/// <summary>
		/// One-character keys split out in the constructor. They are null when the trimmed field is
		/// not exactly BYGR_LENGTH long, which makes every literal Equals test on them false.
		/// </summary>
		[NonSerialized]
		private string bygrAlv;

		[NonSerialized]
		private string bygrRv;

		[NonSerialized]
		private string bygrKv;

		[NonSerialized]
		private string bygrPv;

		/// <summary>
		/// The fields are read once here. initialisiereBausteinUebergreifendePruefungen reads
		/// feldDSMEPersgr, feldDSMEGd and feldDBMEKennzSto without null tests, so it relies on
		/// bausteinDSME and feldDBMEKennzSto being given.
		/// </summary>
		public PruefungBeitragsgruppe(Feld feld, Feld feldDBMEKennzSto, Feld feldDBMEKennzGl, Feld feldDBMEZrbg, Feld feldDBMEZren, Baustein bausteinDSME, Baustein bausteinDBGB, Date verarbDatum, string vfmm) : base(feld)
		{
			this.feldDBMEKennzSto = feldDBMEKennzSto;
			this.feldDBMEKennzGl = feldDBMEKennzGl;
			this.feldDBMEZrbg = feldDBMEZrbg;
			this.feldDBMEZren = feldDBMEZren;
			this.verarbDatum = verarbDatum;
			this.vfmm = vfmm;

			if (bausteinDSME != null)
			{
				feldDSMEKe = bausteinDSME.getFeld(FeldNameDSME.KENNUNG);
				feldDSMEBbnrkk = bausteinDSME.getFeld(FeldNameDSME.BBNR_KK);
				feldDSMEBbnrvu = bausteinDSME.getFeld(FeldNameDSME.BBNR_VU);
				feldDSMEGd = bausteinDSME.getFeld(FeldNameDSME.ABGABEGRUND);
				feldDSMEPersgr = bausteinDSME.getFeld(FeldNameDSME.PERSONENGRUPPE);
				feldDSMEStaatsAng = bausteinDSME.getFeld(FeldNameDSME.STAATSANGEHOERIGKEITS_SC);
				feldDSMEVsnr = bausteinDSME.getFeld(FeldNameDSME.VSNR);
				feldDSMEVstr = bausteinDSME.getFeld(FeldNameDSME.VSTR);
			}

			if (bausteinDBGB != null)
			{
				feldDBGBGeburtsdatum = bausteinDBGB.getFeld(FeldNameDBGB.GEBURTSDATUM);
			}

			// Each key is computed from the field's value at construction time; a later change to
			// the field does not update them.
			bygrKv = getBygrSchluessel(BYGR.KV);
			bygrRv = getBygrSchluessel(BYGR.RV);
			bygrAlv = getBygrSchluessel(BYGR.ALV);
			bygrPv = getBygrSchluessel(BYGR.PV);

			// The guard skips building the log string unless FINE logging is enabled.
			if (LOG.isLoggable(Level.FINE))
			{
				LOG.log(Level.FINE, "[DBME Beitragsgruppe] \"" + feld.getValue() + "\"");
			}

		}

		/// <summary>
		/// Example: a trimmed value of "6500" gives KV "6", RV "5", ALV "0" and PV "0". Each
		/// Substring call takes a length of one, computed as the next index minus the current one.
		/// </summary>
		private string getBygrSchluessel(BYGR d)
		{
			string result = null;
			if (getFeld() != null && getFeld().getTrimmedValue().Length == BYGR_LENGTH)
			{

				string bygr = getFeld().getTrimmedValue();
				switch (d)
				{
					case PruefungBeitragsgruppe.BYGR.KV:
						result = bygr.Substring(INDEX_0, INDEX_1 - INDEX_0);
						break;
					case PruefungBeitragsgruppe.BYGR.RV:
						result = bygr.Substring(INDEX_1, INDEX_2 - INDEX_1);
						break;
					case PruefungBeitragsgruppe.BYGR.ALV:
						result = bygr.Substring(INDEX_2, INDEX_3 - INDEX_2);
						break;
					case PruefungBeitragsgruppe.BYGR.PV:
						result = bygr.Substring(INDEX_3, INDEX_4 - INDEX_3);
						break;
				}

			}
			return result;
		}

		/// <summary>
		/// Field-only checks: empty and non-numeric values both report DBME110, then
		/// PruefungIstBeitragsgruppe reports DBME111.
		/// </summary>
		public override void initialisierePruefungen()
		{
			PruefungNichtLeer nichtleer = new PruefungNichtLeer(getFeld());
			addPruefung(nichtleer, new Fehler(FehlerNummerDBME.DBME110));
			PruefungNumerisch natural = new PruefungNumerisch(getFeld(), true);
			addPruefung(natural, new Fehler(FehlerNummerDBME.DBME110));
			PruefungIstBeitragsgruppe istBeitragsgruppe = new PruefungIstBeitragsgruppe(getFeld());
			addPruefung(istBeitragsgruppe, new Fehler(FehlerNummerDBME.DBME111));
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{

			string kennzSto = feldDBMEKennzSto.getTrimmedValue();

			// isHunderter only runs after the null test on feldDSMEPersgr, because the && chain
			// stops at the first false operand.
			if (isPruefbar(FehlerNummerDBME.DBME108, feldDBMEKennzSto, feldDSMEPersgr) && KEINESTORNIERUNG.Equals(kennzSto) && feldDSMEPersgr != null && isHunderter(feldDSMEPersgr))
			{
				PruefungBeitragsgruppeKombination pruefungForbiddenCombination = new PruefungBeitragsgruppeKombination(getFeld(), feldDSMEPersgr);
				addPruefungBausteinUebergreifend(pruefungForbiddenCombination, new Fehler(FehlerNummerDBME.DBME108));
			}

			if (isPruefbar(FehlerNummerDBME.DBME112, feldDSMEGd) && MELD_112_GD.contains(feldDSMEGd.getTrimmedValue()))
			{
				PruefungGleicherString pruefungBYGR = new PruefungGleicherString(getFeld(), BYGR_LEER);
				addPruefungBausteinUebergreifend(pruefungBYGR, new Fehler(FehlerNummerDBME.DBME112));
			}

			// Both dates must be logically valid in yyyyMMdd format. ezrbg and ezren stay null
			// unless their flag is true, and every later use of them sits behind that flag in an
			// && chain.
			SimpleDateFormat sdf = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);

			Date ezrbg = null;
			bool dezrbg = DateUtils.isLogischKorrektesDatum(feldDBMEZrbg, sdf);
			if (dezrbg)
			{
				ezrbg = DateUtils.parseDate(feldDBMEZrbg);
			}

			Date ezren = null;
			bool dezren = DateUtils.isLogischKorrektesDatum(feldDBMEZren, sdf);
			if (dezren)
			{
				ezren = DateUtils.parseDate(feldDBMEZren);
			}

			// DBME123 needs no cancellation and a valid period whose start is after DAT_123_BEGINN
			// and whose end is before DAT_123_ENDE.
			bool pruefe123 = isPruefbar(FehlerNummerDBME.DBME123, feldDBMEKennzSto, feldDBMEZrbg, feldDBMEZren) && KEINESTORNIERUNG.Equals(kennzSto) && dezrbg && ezrbg.after(DAT_123_BEGINN) && dezren && ezren.before(DAT_123_ENDE);
			if (pruefe123)
			{
				PruefungNotInList pruefungALV = new PruefungNotInList(MELD_123_ALV, new Feld(bygrAlv));
				addPruefungBausteinUebergreifend(pruefungALV, new Fehler(FehlerNummerDBME.DBME123));
			}

			// persgr is reused by most of the person-group rules below.
			string persgr = feldDSMEPersgr.getTrimmedValue();
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME114 }), feldDSMEPersgr) && MELD_114.contains(persgr))
			{
				PruefungGleicherString pruefungBYGR = new PruefungGleicherString(getFeld(), BYGR_LEER);
				addPruefungBausteinUebergreifend(pruefungBYGR, new Fehler(FehlerNummerDBME.DBME114));
			}

			// gebDat comes from the VSNR when that has text, otherwise from the DBGB birth date.
			// bezugsdatum is the period start or end, depending on the Abgabegrund.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME126, FehlerNummerDBME.DBME128 }), feldDSMEVsnr, feldDSMEGd, feldDBMEZrbg, feldDBMEZren))
			{
				if (feldDBGBGeburtsdatum == null || isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME126, FehlerNummerDBME.DBME128 }), feldDBGBGeburtsdatum))
				{
					Date gebDat = getGebDat();
					Feld bezugsdatum = getBezugsdatum(feldDBMEZrbg, feldDBMEZren);
					bool korrekt = DateUtils.isLogischKorrektesDatum(bezugsdatum, sdf);

					// DBME126 needs a non-empty VSNR, a KENNUNG other than "DSAE", a vfmm in VFMM,
					// a valid reference date and ALV key "1"; it does not look at the cancellation
					// flag.
					if (feldDSMEVsnr.getTrimmedValue().Length > 0 && !"DSAE".Equals(feldDSMEKe.getTrimmedValue()) && VFMM.contains(vfmm) && korrekt && "1".Equals(bygrAlv))
					{
						// datumBis is derived from gebDat by berechneDatumGeburtstag with 67 and
						// then berechneNeuesDatumMonat with 0 and true. The reference date must
						// lie before it.
						Date datum67minus1M = DateUtils.berechneDatumGeburtstag(gebDat, 67);
						Date datumBis = DateUtils.berechneNeuesDatumMonat(datum67minus1M, 0, true);

						PruefungDatumVorDatum pruefungDatumVorDatum = new PruefungDatumVorDatum(bezugsdatum, datumBis);
						addPruefungBausteinUebergreifend(pruefungDatumVorDatum, new Fehler(FehlerNummerDBME.DBME126));
					}

					// DBME128 needs ALV key "2" and no cancellation; the reference date is then
					// compared with the date berechneDatumGeburtstag returns for 55.
					if (korrekt && KEINESTORNIERUNG.Equals(kennzSto) && "2".Equals(bygrAlv))
					{
						Date datum55 = DateUtils.berechneDatumGeburtstag(gebDat, 55);

						PruefungDatumNachDatum pruefungDatumNachDatum = new PruefungDatumNachDatum(bezugsdatum, datum55);
						addPruefungBausteinUebergreifend(pruefungDatumNachDatum, new Fehler(FehlerNummerDBME.DBME128));
					}
				}
			}

			// DBME109 is registered with PruefungNotInList, so the error applies when the RV key
			// is one of MELD_109_RV.
			if (isPruefbar(FehlerNummerDBME.DBME109, feldDBMEKennzGl) && MELD_109_GL.contains(feldDBMEKennzGl.getTrimmedValue()))
			{
				PruefungNotInList pruefungBYGR = new PruefungNotInList(MELD_109_RV, new Feld(bygrRv));
				addPruefungBausteinUebergreifend(pruefungBYGR, new Fehler(FehlerNummerDBME.DBME109));
			}
			// Same person group and vfmm as DBME136 further down: a start after DAT_139 requires
			// BYGR_139, while DBME136 requires BYGR_136 for a start before DAT_136.
			if (isPruefbar(FehlerNummerDBME.DBME139, feldDBMEZrbg) && "203".Equals(persgr) && "KSTRV".Equals(vfmm) && dezrbg && ezrbg.after(DAT_139))
			{
				PruefungGleicherString pruefungBYGR = new PruefungGleicherString(getFeld(), BYGR_139);
				addPruefungBausteinUebergreifend(pruefungBYGR, new Fehler(FehlerNummerDBME.DBME139));
			}
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME106, FehlerNummerDBME.DBME125 }), feldDBMEZrbg))
			{
				// DBME106 needs no cancellation, a valid start and an RV key in MELD_106_RV.
				// DBME125 below needs only a valid start and KV key "2".
				if (KEINESTORNIERUNG.Equals(feldDBMEKennzSto.getTrimmedValue()) && dezrbg && MELD_106_RV.contains(bygrRv))
				{
					PruefungDatumVorDatum pruefungDatum = new PruefungDatumVorDatum(feldDBMEZrbg, DAT_106);
					addPruefungBausteinUebergreifend(pruefungDatum, new Fehler(FehlerNummerDBME.DBME106));
				}
				if (dezrbg && "2".Equals(bygrKv))
				{
					PruefungDatumVorDatum pruefungDatum = new PruefungDatumVorDatum(feldDBMEZrbg, DAT_125);
					addPruefungBausteinUebergreifend(pruefungDatum, new Fehler(FehlerNummerDBME.DBME125));
				}
			}

			// DBME107 requires a non-empty numeric field unless one of the exceptions in
			// isAusnahmeME107 applies.
			if (isPruefbar(FehlerNummerDBME.DBME107, feldDSMEPersgr, feldDSMEStaatsAng, feldDBMEKennzSto) && !isAusnahmeME107())
			{
				PruefungNichtLeerNumerisch pruefungNichtLeerOderNumerisch = new PruefungNichtLeerNumerisch(getFeld());
				addPruefungBausteinUebergreifend(pruefungNichtLeerOderNumerisch, new Fehler(FehlerNummerDBME.DBME107));
			}

			// At most one of the person-group constants matches a given persgr, so for DBME116,
			// 118, 119 and 120 at most one check is added per record.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME116, FehlerNummerDBME.DBME119, FehlerNummerDBME.DBME118, FehlerNummerDBME.DBME120 }), feldDSMEPersgr))
			{
				if (MELD_116_PERSGR.Equals(persgr))
				{
					PruefungBeitragsgruppeZulaessig pruefungKV = new PruefungBeitragsgruppeZulaessig(getFeld(), MELD_116_KV, MELD_116_RV, MELD_116_ALV, MELD_116_PV);
					addPruefungBausteinUebergreifend(pruefungKV, new Fehler(FehlerNummerDBME.DBME116));
				}
				if (MELD_119_PERSGR.contains(persgr))
				{
					PruefungInList pruefungALV = new PruefungInList(MELD_119_ALV, new Feld(bygrAlv));
					addPruefungBausteinUebergreifend(pruefungALV, new Fehler(FehlerNummerDBME.DBME119));
				}

				if (MELD_118_PERSGR.Equals(persgr))
				{
					PruefungBeitragsgruppeZulaessig pruefungKV = new PruefungBeitragsgruppeZulaessig(getFeld(), MELD_118_KV, MELD_118_RV, MELD_118_ALV, MELD_118_PV);
					addPruefungBausteinUebergreifend(pruefungKV, new Fehler(FehlerNummerDBME.DBME118));
				}
				if (MELD_120_PERSGR.Equals(persgr))
				{
					PruefungInList pruefung = new PruefungInList(MELD_120_RV, new Feld(bygrRv));
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME120));
				}
			}

			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME130, FehlerNummerDBME.DBME132 }), feldDSMEVstr))
			{
				string vstr = feldDSMEVstr.getTrimmedValue();
				if (MELD_130.contains(vstr))
				{
					PruefungInList pruefung = new PruefungInList(MELD_130_RV, new Feld(bygrRv));
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME130));
				}

				if (MELD_132.contains(vstr))
				{
					PruefungInList pruefung = new PruefungInList(MELD_132_RV, new Feld(bygrRv));
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME132));
				}
			}

			// DBME133 applies only without cancellation. It also needs one of the four group or
			// key conditions and a valid start or end after DAT_133.
			if (isPruefbar(FehlerNummerDBME.DBME133, feldDBMEKennzSto, feldDSMEPersgr, feldDBMEZrbg, feldDBMEZren, feldDSMEBbnrkk) && KEINESTORNIERUNG.Equals(kennzSto))
			{
				if (isKurzBesch() || isGerBeschVollRV() || isGerBeschPauschalKV() || isGerBeschPauschalRV())
				{
					if (dezrbg && ezrbg.after(DAT_133) || dezren && ezren.after(DAT_133))
					{
						PruefungInList pruefung = new PruefungInList(MELD_133_BBNRKK, feldDSMEBbnrkk);
						addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME133));
					}
				}
			}

			// One isPruefbar call over the whole list guards these rules; DBME136, DBME117 and
			// DBME121 each add their own isPruefbar test on the date fields.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME134, FehlerNummerDBME.DBME136, FehlerNummerDBME.DBME139, FehlerNummerDBME.DBME137, FehlerNummerDBME.DBME138, FehlerNummerDBME.DBME117, FehlerNummerDBME.DBME121, FehlerNummerDBME.DBME115 }), feldDSMEPersgr))
			{
				if ("205".Equals(persgr))
				{
					PruefungInList pruefung = new PruefungInList(MELD_134_RV, new Feld(bygrRv));
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME134));
				}

				if (isPruefbar(FehlerNummerDBME.DBME136, feldDBMEZrbg) && "203".Equals(persgr) && "KSTRV".Equals(vfmm) && dezrbg && ezrbg.before(DAT_136))
				{
					PruefungGleicherString pruefungBYGR = new PruefungGleicherString(getFeld(), BYGR_136);
					addPruefungBausteinUebergreifend(pruefungBYGR, new Fehler(FehlerNummerDBME.DBME136));
				}

				if ("203".Equals(persgr) && MELD_137_VFMM.Equals(vfmm))
				{
					// Takes the first three characters of the untrimmed value: "1000" gives "100",
					// which BYGR_137 accepts.
					string bygrKV = getFeld().getValue().Substring(0, 3);
					PruefungInList pruefung = new PruefungInList(BYGR_137, new Feld(bygrKV));
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME137));
				}

				if (MELD_138_P.contains(persgr))
				{
					PruefungInList pruefung = new PruefungInList(BYGR_138, getFeld());
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME138));
				}

				// Only the first matching branch adds a check. Example: an end before
				// DAT_117_BIS_2005 requires "0100" or "0200", and a period that fits no branch
				// adds nothing.
				if (isPruefbar(FehlerNummerDBME.DBME117, feldDBMEZrbg, feldDBMEZren) && MELD_117_P.contains(persgr) && dezrbg && dezren)
				{
					if (ezren.before(DAT_117_BIS_2005))
					{
						PruefungInList pruefung = new PruefungInList(BYGR_117_BIS_2005, getFeld());
						addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME117));
					}
					else if (ezrbg.after(DAT_117_ENDE_2004) && ezren.before(DAT_117_FEB_2006))
					{
						PruefungInList pruefung = new PruefungInList(BYGR_117_ENDE_2004_BIS_FEB_2006, getFeld());
						addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME117));
					}
					else if (ezrbg.after(DAT_117_ENDE_JAN_2006) && ezren.before(DAT_117_2007))
					{
						PruefungInList pruefung = new PruefungInList(BYGR_117_ENDE_JAN_2006_BIS_2007, getFeld());
						addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME117));
					}
					else if (ezrbg.after(DAT_117_ENDE_2006))
					{
						PruefungInList pruefung = new PruefungInList(BYGR_117_AB_2007, getFeld());
						addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME117));
					}
				}

				if (isPruefbar(FehlerNummerDBME.DBME121, feldDBMEZrbg) && MELD_121_P.contains(persgr) && dezrbg)
				{
					// string.Contains tests whether the trimmed value occurs inside BYGR_121;
					// "0010" passes.
					if (BYGR_121.Contains(this.getFeld().getTrimmedValue()))
					{
						PruefungDatumNachDatum pruefungDatum = new PruefungDatumNachDatum(feldDBMEZrbg, DAT_121);
						addPruefungBausteinUebergreifend(pruefungDatum, new Fehler(FehlerNummerDBME.DBME121));
					}
				}

				// DBME115 depends only on the RV key, so it is added for any person group that
				// passes the outer isPruefbar.
				if (MELD_115_RV.contains(bygrRv))
				{
					PruefungInList pruefung = new PruefungInList(MELD_115_PERSGR, feldDSMEPersgr);
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME115));
				}
			}

			// DBME131 needs no cancellation, person group "140", a Staatsangehoerigkeit other than
			// "000" and a field equal to BYGR_LEER; BBNR_KK must then be in MELD_131_BBNRKK.
			if (isPruefbar(FehlerNummerDBME.DBME131, feldDBMEKennzSto, feldDSMEBbnrkk, feldDSMEPersgr, feldDSMEStaatsAng) && KEINESTORNIERUNG.Equals(kennzSto) && "140".Equals(persgr) && !"000".Equals(feldDSMEStaatsAng.getTrimmedValue()) && MELD_131_B.Equals(getFeld().getTrimmedValue()))
			{
				PruefungInList pruefung = new PruefungInList(MELD_131_BBNRKK, feldDSMEBbnrkk);
				addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME131));
			}

			// DBME129 needs no cancellation, a valid start before DAT_129 and an RV key other than
			// "0". Only after that does it read the first three characters of the untrimmed
			// BBNR_VU.
			if (isPruefbar(FehlerNummerDBME.DBME129, feldDBMEKennzSto, feldDBMEZrbg, feldDSMEBbnrvu, feldDSMEBbnrkk) && KEINESTORNIERUNG.Equals(kennzSto) && dezrbg && ezrbg.before(DAT_129) && !MELD_129_RV.Equals(bygrRv))
			{
				string bbnr = feldDSMEBbnrvu.getValue().Substring(0, 3);
				if (MELD_129_BBNRVU.contains(bbnr))
				{
					PruefungInList pruefung = new PruefungInList(MELD_129_BBNRKK, feldDSMEBbnrkk);
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME129));
				}
			}

			// DBME113 needs no cancellation, KV key "6" and RV key "1"; the person group must then
			// be in ERLAUBTE_WERTE_PERSGR_DBME113.
			if (isPruefbar(FehlerNummerDBME.DBME113, feldDBMEKennzSto, feldDSMEPersgr) && KEINESTORNIERUNG.Equals(kennzSto) && "6".Equals(bygrKv) && "1".Equals(bygrRv))
			{
				PruefungInList pruefung = new PruefungInList(ERLAUBTE_WERTE_PERSGR_DBME113, feldDSMEPersgr);
				addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME113));
			}


		}

		/// <summary>
		/// Cross-field date rules. DBME122 (KV key "5") and DBME124 (PV key in MELD_124_PV) each
		/// compare a valid period start with DAT_122_124.
		/// </summary>
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME122, FehlerNummerDBME.DBME124 }), feldDBMEZrbg))
			{
				SimpleDateFormat sdf = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);
				bool dezrbg = DateUtils.isLogischKorrektesDatum(feldDBMEZrbg, sdf);

				if (dezrbg)
				{
					if ("5".Equals(bygrKv))
					{
						PruefungDatumNachDatum pruefungKV = new PruefungDatumNachDatum(feldDBMEZrbg, DAT_122_124);
						addPruefungFeldUebergreifend(pruefungKV, new Fehler(FehlerNummerDBME.DBME122));
					}
					if (MELD_124_PV.contains(bygrPv))
					{
						PruefungDatumNachDatum pruefungPV = new PruefungDatumNachDatum(feldDBMEZrbg, DAT_122_124);
						addPruefungFeldUebergreifend(pruefungPV, new Fehler(FehlerNummerDBME.DBME124));
					}
				}
			}
		}

		/// <summary>
		/// Example: "123" gives true, while "223", "12" and "1234" give false.
		/// </summary>
		private bool isHunderter(Feld d)
		{
			string persgr = d.getTrimmedValue();
			if (persgr != null && persgr.Length == PERSGR_LGTH && HUNDERT == persgr[0])
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A VSNR holding only whitespace counts as empty. A ParseException on the DBGB birth date
		/// leaves the result null.
		/// </summary>
		private Date getGebDat()
		{
			Date result = null;
			if (!string.IsNullOrWhiteSpace(feldDSMEVsnr.getValue()))
			{
				result = DateUtils.getDatVsnr(feldDSMEVsnr, verarbDatum);
			}
			else
			{
				try
				{
					string birthday = DateUtils.korrigiereLeerDatum(feldDBGBGeburtsdatum.getTrimmedValue());
					SimpleDateFormat format = new SimpleDateFormat("yyyyMMdd");
					result = format.parse(birthday);
				}
				catch (ParseException)
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Callers pass the period start first and the end second, so GD_GEB_DAT values select the
		/// start.
		/// </summary>
		private Feld getBezugsdatum(Feld d, Feld i)
		{
			Feld result;
			if (GD_GEB_DAT.contains(feldDSMEGd.getTrimmedValue()))
			{
				result = d;
			}
			else
			{
				result = i;
			}
			return result;
		}

		/// <summary>
		/// True when any of the four exceptions holds: person group 140 with a non-"000"
		/// Staatsangehoerigkeit, a person group in MELD_107, a cancelled record of person group
		/// 205, or Abgabegrund 92.
		/// </summary>
		private bool isAusnahmeME107()
		{
			if (isNichtDeuSeeleute() || MELD_107.contains(feldDSMEPersgr.getTrimmedValue()) || isStorUnstBesch() || MELD_112_GD.contains(feldDSMEGd.getTrimmedValue()))
			{
				return true;
			}
			return false;
		}

		private bool isKurzBesch()
		{
			return MELD_133_KB.contains(feldDSMEPersgr.getTrimmedValue());
		}

		/// <summary>
		/// Person group in MELD_133_GB combined with an RV key in MELD_133_GB_RV.
		/// </summary>
		private bool isGerBeschVollRV()
		{
			if (MELD_133_GB.contains(feldDSMEPersgr.getTrimmedValue()) && MELD_133_GB_RV.contains(bygrRv))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Looks only at the KV key, not at the person group.
		/// </summary>
		private bool isGerBeschPauschalKV()
		{
			return "6".Equals(bygrKv);
		}

		private bool isGerBeschPauschalRV()
		{
			return MELD_133_P_RV.contains(bygrRv);
		}

		private bool isNichtDeuSeeleute()
		{
			if ("140".Equals(feldDSMEPersgr.getTrimmedValue()) && !"000".Equals(feldDSMEStaatsAng.getTrimmedValue()))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Cancellation flag "J" combined with person group "205".
		/// </summary>
		private bool isStorUnstBesch()
		{
			if ("J".Equals(feldDBMEKennzSto.getTrimmedValue()) && "205".Equals(feldDSMEPersgr.getTrimmedValue()))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Chooses which character of the field getBygrSchluessel returns.
		/// </summary>
		internal enum BYGR
		{
			KV,
			RV,
			ALV,
			PV
		}

	}

}
