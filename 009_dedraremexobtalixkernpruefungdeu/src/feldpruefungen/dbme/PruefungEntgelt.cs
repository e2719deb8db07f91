/*
 * Registers the validation rules for a pay amount that sits in one field of a DBME block, under
 * error numbers DBME090 to DBME103. The constructor stores references to the related DBME fields.
 * When a DSME block is passed, it also stores that block's person group, reason, nationality key,
 * BBNR_VU and VSTR fields, and the later checks read all of these. initialisierePruefungen adds
 * checks on the field alone, initialisiereFeldUebergreifendePruefungen adds checks against other
 * DBME fields, and initialisiereBausteinUebergreifendePruefungen combines DBME and DSME values and
 * compares the amount with limits obtained through the EntgeltUtil singleton. None of these
 * methods evaluates the amount: each builds a check object paired with an error number, and only
 * when isPruefbar accepts that error number for the fields involved.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	/// <summary>
	/// The pay field itself goes to the base constructor and is read back through getFeld(). All
	/// instance state is set in the constructor, and the static lists and dates are fixed once the
	/// static constructor has run.
	/// </summary>
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBME;>;")]
	public class PruefungEntgelt : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		
		/// <summary>
		/// With a 360-day year, TAGE_ZWEI_MONATE / TAGE_JAHR is exactly one sixth of an annual
		/// value and TAGE_DREI_MONATE / TAGE_JAHR exactly one quarter. For example, an annual value
		/// of 36000 gives 6000 under the two-month rule and 9000 under the three-month rule.
		/// </summary>
		private const int TAGE_JAHR = 360;
		
		/// <summary>
		/// Number of days covered by the fixed share in getBezugsgrGeringBeschaeftigteBis2015. Each
		/// day beyond it adds one per-day amount.
		/// </summary>
		private const int TAGE_ZWEI_MONATE = 60;
		
		/// <summary>
		/// Number of days covered by the fixed share in getBezugsgrGeringBeschaeftigteAb2015. Each
		/// day beyond it adds one per-day amount.
		/// </summary>
		private const int TAGE_DREI_MONATE = 90;
		
		/// <summary>
		/// Per-day amounts added for each day beyond the fixed share. D-Mark reports use 21. Euro
		/// reports under the two-month rule use 11 for beginnings before 1 January 2003, 14 up to
		/// the end of 2012 and 15 from 1 January 2013. The three-month rule always uses 15 for
		/// euro.
		/// </summary>
		private const int TSATZ_DM = 21;
		
		private const int TSATZ_E_2003 = 14;
		
		/// <summary>
		/// Besides being a per-day amount, this constant is the month argument of DAT_105_E_2018.
		/// Its value 11 selects December there, so changing it also moves that date.
		/// </summary>
		private const int TSATZ_E_VOR_2003 = 11;
		
		private const int TSATZ_E_AB_2013 = 15;
		
		/// <summary>
		/// Currency code compared with the trimmed value of feldDBMEWg. A value other than "D" or
		/// "E" matches neither isMeldungInDM nor isMeldungInEuro, and the limit methods then add no
		/// check or return null.
		/// </summary>
		private const string DMARK = "D";
		
		private const string EURO = "E";
		
		/// <summary>
		/// Compared as a string in isBBGPruefbar, so only the single character "0" matches it, not
		/// a zero-padded amount.
		/// </summary>
		private const string ZERO = "0";
		
		/// <summary>
		/// Value that DBME097 rejects. PruefungNichtGleicherString compares the pay field with
		/// exactly this six-character string.
		/// </summary>
		private const string EINS = "000001";
		
		/// <summary>
		/// Cancellation flag value. When feldDBMEKennzSto holds it, isAusnahme097 lets the record
		/// skip DBME097. The limit checks and DBME100 instead require the flag to equal "N".
		/// </summary>
		private const string STORNIERUNG = "J";
		
		/// <summary>
		/// Person group whose amount must be empty-numeric when the period ends before DAT_091
		/// (DBME091). The static constructor also places this value in MELD_094_P_AUSNAHME_BW.
		/// </summary>
		private const string MELD_091 = "302";
		
		/// <summary>
		/// Reasons for which DBME092 requires an empty-numeric amount, provided isPruefbar accepts
		/// DBME092. The first entry is taken from MELD_102_G, so it is "10".
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_092_GD;
		
		/// <summary>
		/// Person groups that add the DBME092 empty check on their own, regardless of the reason
		/// and of isPruefbar.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_092_PERSGR;
		
		/// <summary>
		/// isNichtdeutscheSeeleute matches only when the person group equals MELD_093_P_SEE, the
		/// nationality key differs from MELD_093_S_SEE, and feldDBMEBygr equals MELD_093_BYGR_SEE.
		/// </summary>
		private const string MELD_093_P_SEE = "140";
		
		private const string MELD_093_S_SEE = "000";
		
		private const string MELD_093_BYGR_SEE = "0000";
		
		/// <summary>
		/// Reasons for which an empty amount passes only when the period begins and ends in the
		/// same month (DBME093).
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_093_GD;
		
		/// <summary>
		/// Person groups that isPruefBedingungMe093u094 excludes, so DBME093 and DBME094 are never
		/// added for them.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_093_094_P;
		
		/// <summary>
		/// Person groups allowed to leave the amount empty under DBME094, but only when the reason
		/// is "50".
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_094_P_AUSNAHME_BW;
		
		/// <summary>
		/// Reasons for which DBME094 demands a non-empty numeric amount. Reasons 51 to 53 also
		/// appear in MELD_093_GD, which is tested first, so in practice they never reach the
		/// DBME094 branch.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_094_GD;
		
		/// <summary>
		/// Reason that makes isBBGPruefbar return false, which skips every limit check (DBME096,
		/// DBME098, DBME099, DBME102, DBME103).
		/// </summary>
		private const string MELD_96_GD = "55";
		
		/// <summary>
		/// Person groups whose amount is limited to 80 percent of the proportional reference value
		/// (DBME098). This branch is tested before all other limit branches.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_98_P;
		
		/// <summary>
		/// Person groups that receive the per-month fixed limits of addPruefungenMELD100P
		/// (DBME099), but only for beginnings before DAT_100 with flag "N".
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_100_P;
		
		/// <summary>
		/// DBME101 requires a non-empty numeric amount for this person group unless the DSME reason
		/// equals MELD_102_G.
		/// </summary>
		private const string MELD_102_P = "305";
		
		private const string MELD_102_G = "10";
		
		/// <summary>
		/// Person groups that, with flag "N", are limited by getBezugsgrGeringBeschaeftigteBis2015
		/// or getBezugsgrGeringBeschaeftigteAb2015, depending on the beginning date.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @MELD_105_P;
		
		/// <summary>
		/// Values of vfmm that exempt the record from DBME097, just as the cancellation flag does.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @VFMM_097;
		
		/// <summary>
		/// Person groups for which the DBME100 period check is never added.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List @NICHT_ERLAUBTE_WERTE_PERSGR_DBME101;
		
		/// <summary>
		/// 1 January 1990 at midnight, local time. DBME091 applies only to end dates strictly
		/// before it.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::java.util.Date @DAT_091;
		
		/// <summary>
		/// 1 April 2003, because GregorianCalendar months start at 0. Only beginnings strictly
		/// before it take the DBME099 branch.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::java.util.Date @DAT_100;
		
		/// <summary>
		/// 1 January 2003. Euro beginnings before it use the per-day amount 11 under the two-month
		/// rule.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::java.util.Date @DAT_105;
		
		/// <summary>
		/// 1 January 2013. Euro beginnings from DAT_105 up to the day before this date use the
		/// per-day amount 14; later beginnings use 15.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::java.util.Date @DAT_105_B;
		
		/// <summary>
		/// First beginning date of the three-month rule used for MELD_105_P person groups.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::java.util.Date @DAT_105_B_2015;
		
		/// <summary>
		/// 31 December 2018 at midnight, the last beginning date of the three-month rule. after()
		/// is strict, so this date itself still falls inside the rule.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::java.util.Date @DAT_105_E_2018;
		
		/// <summary>
		/// Field compared with MELD_093_BYGR_SEE to detect the seafarer combination.
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEBygr;
		
		/// <summary>
		/// Field passed to EntgeltUtil for the annual and proportional limits. It also takes part
		/// in the isPruefbar gate of the limit block.
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEKennzrk;
		
		/// <summary>
		/// Beginning date of the period. It must pass DateUtils.isLogischKorrektesDatum before any
		/// date-dependent rule is added, and it is parsed with DateUtils.parseDate.
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEZrbg;
		
		/// <summary>
		/// End date of the period. For DBME100 its trimmed value is cut into a four-character year
		/// (positions 0 to 3) and a two-character month (positions 4 and 5).
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEZren;
		
		/// <summary>
		/// Cancellation flag. "J" exempts the record from DBME097, and "N" enables the limit checks
		/// and DBME100.
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEKennzSto;
		
		/// <summary>
		/// Currency field. Its trimmed value selects euro or D-Mark limits, and DBME095 requires it
		/// to be filled when an amount is present.
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEWg;
		
		/// <summary>
		/// Compared with VFMM_097 in isAusnahme097. Arrays.asList contains() uses equals, so a null
		/// value matches nothing.
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
		private string vfmm;
		
		/// <summary>
		/// The DSME fields stay null when no DSME block is given.
		/// initialisiereBausteinUebergreifendePruefungen reads feldDSMEPersgr before anything else,
		/// so that method relies on a DSME block having been passed.
		/// </summary>
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDSMEbbnrvu;
		
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDSMEPersgr;
		
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDSMEGd;
		
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDSMESasc;
		
		[global::System.NonSerialized()]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDSMEVstr;
		
		/// <summary>
		/// Rounds up to the next whole number and converts it with Java's double-to-int rules. For
		/// example, 6209.2 becomes 6210 while 800.0 stays 800. Values beyond the int range saturate
		/// at its bounds, and NaN becomes 0.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(219)]
		private int getAufgerundet(global::java.lang.Double wert)
		{
			return global::IKVM.Runtime.ByteCodeHelper.d2i(global::java.lang.Math.ceil(wert.doubleValue()));
		}
		
		/// <summary>
		/// True only when the trimmed currency value is exactly "E". Case and surrounding spaces
		/// matter only in the sense that trimming removes the spaces.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(524)]
		private bool isMeldungInEuro()
		{
			return global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@EURO, this.@feldDBMEWg.getTrimmedValue());
		}
		
		/// <summary>
		/// True only when the trimmed currency value is exactly "D". At most one of isMeldungInEuro
		/// and isMeldungInDM can be true.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(515)]
		private bool isMeldungInDM()
		{
			return global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@DMARK, this.@feldDBMEWg.getTrimmedValue());
		}
		
		/// <summary>
		/// Annual limit as computed by EntgeltUtil from the beginning date, currency, Kennzrk,
		/// BBNR_VU and VSTR. A WertelistenException from the lookup reaches the callers, which turn
		/// it into an unconditional error.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException",
        "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(298)]
		private global::java.lang.Double getJahresBbg()
		{
			return de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil.getInstance().getJahresBeitrBemGr(this.@feldDBMEZrbg, this.@feldDBMEWg, this.@feldDBMEKennzrk, this.@feldDSMEbbnrvu, this.@feldDSMEVstr);
		}
		
		/// <summary>
		/// True only when the record is not the seafarer combination and the person group is not in
		/// MELD_093_094_P. For example, group "120" gives false, while group "140" with nationality
		/// key "000" is not the seafarer case and, not being listed, gives true.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(549)]
		private bool isPruefBedingungMe093u094(string persgr, string sasc, string bygr)
		{
			int ergebnis;
			if (this.isNichtdeutscheSeeleute(persgr, sasc, bygr) || global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_093_094_P.contains(persgr))
			{
				ergebnis = 0;
			}
			else
			{
				ergebnis = 1;
			}
			return ergebnis != 0;
		}
		
		/// <summary>
		/// Tests the trimmed DSME reason against the given list by exact string equality.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Ljava/lang/String;>;)Z")]
		[global::IKVM.Attributes.LineNumberTableAttribute(486)]
		private bool isAbgabeGruende(global::java.util.List abgabeGruende)
		{
			return abgabeGruende.contains(this.@feldDSMEGd.getTrimmedValue());
		}
		
		/// <summary>
		/// Gate for the whole limit block. It is true only for an amount that is numeric and
		/// non-empty numeric, not the single string "0", and whose DSME reason is not "55". A
		/// padded "000000" is not excluded by the "0" comparison itself.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(506)]
		private bool isBBGPruefbar(string entgelt)
		{
			if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNumeric(global::java.lang.CharSequence.Cast(entgelt)))
			{
				if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmptyNumeric(global::java.lang.CharSequence.Cast(entgelt)) && !global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@ZERO, entgelt) && !global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_96_GD, this.@feldDSMEGd.getTrimmedValue()))
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Proportional reference value from EntgeltUtil, based on person group, both dates,
		/// currency, Kennzrk and VSTR. The DBME098 branch multiplies it by 0.8.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException",
        "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(208)]
		private global::java.lang.Double getAnteiligeBezugsgroesse()
		{
			return de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil.getInstance().getAnteiligeBezGr(this.@feldDSMEPersgr, this.@feldDBMEZrbg, this.@feldDBMEZren, this.@feldDBMEWg, this.@feldDBMEKennzrk, this.@feldDSMEVstr);
		}
		
		/// <summary>
		/// Limit under the two-month rule. The first 60 days are covered by one sixth of the annual
		/// limit, and each further day adds a per-day amount chosen by currency and, for euro, by
		/// the beginning date.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException",
        "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        160, 119, 130, 103, 125, 159, 1, 104, 102, 107, 
        109, 127, 4, 109, 159, 1, 159, 1, 104, 191, 
        1, 173})]
		private global::java.lang.Integer @getBezugsgrGeringBeschaeftigteBis2015(global::java.util.Date beginn)
		{
			// Stays null when the period exceeds 60 days and the currency is neither "E" nor "D".
			global::java.lang.Integer ergebnis = null;
			global::java.lang.Double jahresBbg = this.getJahresBbg();
			// Day count of the period as EntgeltUtil computes it from person group and the two
			// dates.
			int anzahlTage = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil.getInstance().getAnzahlTage(this.@feldDSMEPersgr, this.@feldDBMEZrbg, this.@feldDBMEZren);
			// Example: an annual limit of 36000 gives 36000 * 60 / 360 = 6000.
			global::java.lang.Double anteil = global::java.lang.Double.valueOf(jahresBbg.doubleValue() * @TAGE_ZWEI_MONATE / @TAGE_JAHR);
			// Strictly more than 60 days is needed for the extra amount. With exactly 60 days the
			// result is the rounded share alone.
			if (anzahlTage > de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TAGE_ZWEI_MONATE)
			{
				// Example: 75 days with a euro beginning in 2010 gives 15 rest days, and the limit
				// is 6000 + 15 * 14 = 6210.
				int restTage = anzahlTage - de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TAGE_ZWEI_MONATE;
				if (this.isMeldungInEuro())
				{
					// Rate selection relies on before(), which is strict, so a beginning on 1
					// January 2003 already uses 14 and one on 1 January 2013 already uses 15.
					if (beginn.before(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@DAT_105))
					{
						ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteil.doubleValue() + restTage * (double) de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TSATZ_E_VOR_2003)));
					}
					else if (beginn.before(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@DAT_105_B))
					{
						ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteil.doubleValue() + restTage * (double) de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TSATZ_E_2003)));
					}
					else
					{
						ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteil.doubleValue() + restTage * (double) de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TSATZ_E_AB_2013)));
					}
				}
				else if (this.isMeldungInDM())
				{
					ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteil.doubleValue() + restTage * (double) de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TSATZ_DM)));
				}
			}
			else
			{
				ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(anteil));
			}
			return ergebnis;
		}
		
		/// <summary>
		/// Limit under the three-month rule. The first 90 days are covered by a quarter of the
		/// annual limit, and each further day adds 15 for euro or 21 for D-Mark, whatever the
		/// beginning date.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException",
        "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        160, 156, 130, 103, 125, 159, 1, 101, 102, 104, 
        127, 1, 104, 191, 1, 173})]
		private global::java.lang.Integer @getBezugsgrGeringBeschaeftigteAb2015(global::java.util.Date beginn)
		{
			// Stays null when the period exceeds 90 days and the currency is neither "E" nor "D".
			global::java.lang.Integer ergebnis = null;
			global::java.lang.Double jahresBbg = this.getJahresBbg();
			int anzahlTage = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil.getInstance().getAnzahlTage(this.@feldDSMEPersgr, this.@feldDBMEZrbg, this.@feldDBMEZren);
			// Example: an annual limit of 36000 gives 36000 * 90 / 360 = 9000.
			global::java.lang.Double anteil = global::java.lang.Double.valueOf(jahresBbg.doubleValue() * @TAGE_DREI_MONATE / @TAGE_JAHR);
			if (anzahlTage > de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TAGE_DREI_MONATE)
			{
				// Example: 100 days in euro gives 10 rest days, so the limit is 9000 + 10 * 15 =
				// 9150.
				int restTage = anzahlTage - de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TAGE_DREI_MONATE;
				if (this.isMeldungInEuro())
				{
					ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteil.doubleValue() + restTage * (double) de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TSATZ_E_AB_2013)));
				}
				else if (this.isMeldungInDM())
				{
					ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteil.doubleValue() + restTage * (double) de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TSATZ_DM)));
				}
			}
			else
			{
				ergebnis = global::java.lang.Integer.valueOf(this.getAufgerundet(anteil));
			}
			return ergebnis;
		}
		
		/// <summary>
		/// Proportional contribution ceiling from EntgeltUtil. It is used by the DBME099 branch and
		/// by the general DBME096 check.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException",
        "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(197)]
		private global::java.lang.Double getAnteiligeBeitragsbemessungsgrenze()
		{
			return de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil.getInstance().getAnteiligeBeitrBemGr(this.@feldDSMEPersgr, this.@feldDBMEZrbg, this.@feldDBMEZren, this.@feldDBMEWg, this.@feldDBMEKennzrk, this.@feldDSMEbbnrvu, this.@feldDSMEVstr);
		}
		
		/// <summary>
		/// Counts months inclusively from the 0-based MONTH field (index 2) of both dates. Example:
		/// 15 March to 10 May gives 4 - 2 + 1 = 3. The year fields are not read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        160, 67, 112, 103, 112, 135})]
		private int @berechneMonate(global::java.util.Date beginn, global::java.util.Date ende)
		{
			global::java.util.GregorianCalendar kalenderBeginn = new global::java.util.GregorianCalendar(global::java.util.Locale.@GERMANY);
            kalenderBeginn.setTime(beginn);
			global::java.util.GregorianCalendar kalenderEnde = new global::java.util.GregorianCalendar(global::java.util.Locale.@GERMANY);
            kalenderEnde.setTime(ende);
			return kalenderEnde.get(2) - kalenderBeginn.get(2) + 1;
		}
		
		/// <summary>
		/// Adds a fixed monthly limit times the month count, 767 per month for euro and 1500 for
		/// D-Mark, both under DBME099. Example: three months in euro allow at most 2301. When the
		/// currency is neither, no check is added.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        110, 104, 109, 125, 115, 104, 109, 125, 147})]
		private void @addPruefungenMELD100P(string persgr, global::java.lang.Double anteiligeGrenze, int monate)
		{
			global::java.lang.Integer grenze;
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich pruefung;
			if (this.isMeldungInEuro())
			{
				grenze = global::java.lang.Integer.valueOf(767 * monate);
				pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich(this.getFeld(), global::java.lang.Double.valueOf(grenze.intValue()));
				this.addPruefungBausteinUebergreifend(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME099));
			}
			else if (this.isMeldungInDM())
			{
				grenze = global::java.lang.Integer.valueOf(1500 * monate);
				pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich(this.getFeld(), global::java.lang.Double.valueOf(grenze.intValue()));
				this.addPruefungBausteinUebergreifend(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME099));
			}
		}
		
		/// <summary>
		/// Raises the proportional ceiling by the factor 1.033333 and rounds up. Example: 3000 *
		/// 1.033333 = 3099.999, which becomes a limit of 3100 under DBME096.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        94, 111, 158, 124, 115})]
		private void @addAllgemeineEntgeltPruefung(global::java.lang.Double anteiligeGrenze)
		{
			global::java.lang.Double faktor = global::java.lang.Double.valueOf(1.033333);
			global::java.lang.Integer grenze = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteiligeGrenze.doubleValue() * faktor.doubleValue())));
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich(this.getFeld(), global::java.lang.Double.valueOf(grenze.doubleValue()));
			this.addPruefungBausteinUebergreifend(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME096));
		}
		
		/// <summary>
		/// True when vfmm is one of VFMM_097 or the cancellation flag is "J". Either one alone
		/// exempts the record from DBME097.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(495)]
		private bool isAusnahme097()
		{
			if (!de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@VFMM_097.contains(@vfmm) && !global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@STORNIERUNG, this.@feldDBMEKennzSto.getTrimmedValue()))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// All three comparisons must hold. A null person group or BBYGR value makes its equals
		/// call false, so the method then returns false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(539)]
		private bool isNichtdeutscheSeeleute(string persgr, string sasc, string bygr)
		{
			if (global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_093_P_SEE, persgr) && !global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_093_S_SEE, sasc) && global::java.lang.String.instancehelper_equals(global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_093_BYGR_SEE, bygr))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Fills the lookup lists and boundary dates once per type. Arrays.asList gives fixed-size
		/// lists whose contains() uses exact string equality, so the values compared against them
		/// must already be trimmed. The dates are built at midnight in the default time zone.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 130, 133, 127, 41, 223, 49, 127, 9, 127, 
        33, 127, 25, 191, 33, 127, 1, 191, 1, 159, 
        1, 159, 9, 191, 1, 118, 118, 118, 118, 118, 
        248, 21})]
		static PruefungEntgelt()
		{
			@MELD_092_GD = global::java.util.Arrays.asList(new string[] { de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_102_G, "11", "12", "13", "92", "94", "95" });
			@MELD_092_PERSGR = global::java.util.Arrays.asList(new string[] { "110", "190", "202", "210", "301", "303", "304", "306" });
			@MELD_093_GD = global::java.util.Arrays.asList(new string[] { "51", "52", "53" });
			@MELD_093_094_P = global::java.util.Arrays.asList(new string[] { "110", "120", "190", "203", "202", "210" });
			@MELD_094_P_AUSNAHME_BW = global::java.util.Arrays.asList(new string[] { "301", de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_091, "303", "304", "306" });
			@MELD_094_GD = global::java.util.Arrays.asList(new string[] { "50", "51", "52", "53", "59", "70" });
			@MELD_98_P = global::java.util.Arrays.asList(new string[] { "207", "208" });
			@MELD_100_P = global::java.util.Arrays.asList(new string[] { "201", "209" });
			@MELD_105_P = global::java.util.Arrays.asList(new string[] { "109", "209" });
			@VFMM_097 = global::java.util.Arrays.asList(new string[] { "AGDEU", "WLTKV", "KVTWL" });
			@NICHT_ERLAUBTE_WERTE_PERSGR_DBME101 = global::java.util.Arrays.asList(new string[] { "110", "190" });
			@DAT_091 = new global::java.util.GregorianCalendar(1990, 0, 1, 0, 0).getTime();
			@DAT_100 = new global::java.util.GregorianCalendar(2003, 3, 1, 0, 0).getTime();
			@DAT_105 = new global::java.util.GregorianCalendar(2003, 0, 1, 0, 0).getTime();
			@DAT_105_B = new global::java.util.GregorianCalendar(2013, 0, 1, 0, 0).getTime();
			@DAT_105_B_2015 = new global::java.util.GregorianCalendar(2015, 0, 1, 0, 0).getTime();
			// The month argument is TSATZ_E_VOR_2003, whose value 11 selects December in the
			// 0-based calendar.
			@DAT_105_E_2018 = new global::java.util.GregorianCalendar(2018, global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@TSATZ_E_VOR_2003, 31, 0, 0).getTime();
		}
		
		/// <summary>
		/// Stores all field references without reading any values. Values are read only when the
		/// initialise methods run, so later changes to the fields' contents are seen by them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        70, 105, 103, 103, 104, 104, 104, 104, 100, 114, 
        114, 114, 114, 146, 104})]
		public PruefungEntgelt(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEBygr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEKennzrk, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEZren, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEKennzSto, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDBMEWg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDSME, string vfmm) : base(feld)
		{
			this.@feldDBMEBygr = feldDBMEBygr;
			this.@feldDBMEKennzrk = feldDBMEKennzrk;
			this.@feldDBMEZrbg = feldDBMEZrbg;
			this.@feldDBMEZren = feldDBMEZren;
			this.@feldDBMEKennzSto = feldDBMEKennzSto;
			this.@feldDBMEWg = feldDBMEWg;
			// Without a DSME block, the five DSME fields keep their default null.
			if (bausteinDSME != null)
			{
				this.@feldDSMEbbnrvu = bausteinDSME.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.BBNR_VU);
				this.@feldDSMEPersgr = bausteinDSME.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.PERSONENGRUPPE);
				this.@feldDSMEGd = bausteinDSME.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.ABGABEGRUND);
				this.@feldDSMESasc = bausteinDSME.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.STAATSANGEHOERIGKEITS_SC);
				this.@feldDSMEVstr = bausteinDSME.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.VSTR);
			}
			this.@vfmm = vfmm;
		}
		
		/// <summary>
		/// Builds the block-crossing checks in a fixed order: the DBME092 and DBME101 presence
		/// rules first, then, only when both dates are logically correct, DBME091, DBME093 or
		/// DBME094, one of the limit checks, and finally the DBME100 period rule. Each rule is
		/// added only if isPruefbar accepts its error number for the fields it reads.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        160, 195, 140, 127, 42, 113, 177, 127, 33, 113, 
        177, 113, 178, 105, 127, 44, 16, 170, 109, 141, 
        127, 24, 114, 178, 109, 109, 141, 127, 65, 109, 
        126, 120, 151, 159, 28, 127, 5, 114, 242, 69, 
        127, 66, 39, 106, 141, 173, 208, 200, 159, 4, 
        126, 127, 3, 97, 114, 215, 191, 11, 124, 106, 
        126, 148, 106, 126, 191, 10, 97, 114, 215, 159, 
        25, 104, 108, 123, 97, 114, 244, 69, 151, 104, 
        117, 97, 114, 242, 70, 127, 18, 159, 73, 109, 
        139, 103, 137, 121, 121, 156, 102, 114, 242, 69})]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// Read once and reused by most rules below. It requires feldDSMEPersgr to be set.
			string persgr = this.@feldDSMEPersgr.getTrimmedValue();
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLeerNumerisch pruefungLeer;
			// && binds tighter than ||. A person group in MELD_092_PERSGR therefore adds the empty
			// check on its own, even when isPruefbar for DBME092 is false or the reason is not in
			// MELD_092_GD.
			if (this.isPruefbar(model.fehler.FehlerNummerDBME.DBME092, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDSMEPersgr, this.@feldDSMEGd}) && de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_092_GD.contains(this.@feldDSMEGd.getTrimmedValue()) || de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_092_PERSGR.contains(persgr))
			{
				pruefungLeer = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLeerNumerisch(this.getFeld());
				this.addPruefungBausteinUebergreifend(pruefungLeer, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME092));
			}
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeerNumerisch pruefungNichtLeer;
			// For person group "305" with any reason other than "10", the amount must be non-empty
			// numeric (DBME101).
			if (this.isPruefbar(model.fehler.FehlerNummerDBME.DBME101, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDSMEPersgr}) && global::java.lang.String.instancehelper_equals(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_102_P, persgr) && !global::java.lang.String.instancehelper_equals(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_102_G, this.@feldDSMEGd.getTrimmedValue()))
			{
				pruefungNichtLeer = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeerNumerisch(this.getFeld());
				this.addPruefungBausteinUebergreifend(pruefungNichtLeer, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME101));
			}
			// Both dates must be logically correct before they are parsed below. Otherwise every
			// rule that depends on a date is skipped.
			int beginnKorrekt = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.isLogischKorrektesDatum(this.@feldDBMEZrbg.getTrimmedValue()) ? 1 : 0;
			int endeKorrekt = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.isLogischKorrektesDatum(this.@feldDBMEZren.getTrimmedValue()) ? 1 : 0;
			// One isPruefbar call covers all date-dependent error numbers. Each inner rule still
			// checks its own number and fields again.
			if (this.isPruefbar(global::java.util.Arrays.asList(new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME[] { global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME091, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME093, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME094, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME096, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME098, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME099, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME103, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME100 }), new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDBMEZrbg, this.@feldDBMEZren}) && beginnKorrekt != 0 && endeKorrekt != 0)
			{
				// Parsed once here and reused by DBME091 and berechneMonate.
				global::java.util.Date ende = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.parseDate(this.@feldDBMEZren);
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLeerNumerisch pruefungLeer091;
				// Strictly before 1 January 1990, so an end date on that day adds no DBME091
				// check.
				if (this.isPruefbar(model.fehler.FehlerNummerDBME.DBME091, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDSMEPersgr}) && global::java.lang.String.instancehelper_equals(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_091, persgr) && ende.before(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@DAT_091))
				{
					pruefungLeer091 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLeerNumerisch(this.getFeld());
					this.addPruefungBausteinUebergreifend(pruefungLeer091, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME091));
				}
				string sasc = this.@feldDSMESasc.getTrimmedValue();
				string bygr = this.@feldDBMEBygr.getTrimmedValue();
				// Trimmed amount shared by the DBME093 test and isBBGPruefbar.
				string entgelt = this.getFeld().getTrimmedValue();
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumGleicherMonat pruefungGleicherMonat;
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeerNumerisch pruefungNichtLeer094;
				// Both DBME093 and DBME094 are gated together, and then the reason decides which
				// of the two rules is added.
				if (this.isPruefbar(global::java.util.Arrays.asList(new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME[] { global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME093, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME094 }), new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDSMEPersgr, this.@feldDSMESasc, this.@feldDBMEBygr, this.@feldDSMEGd}) && this.isPruefBedingungMe093u094(persgr, sasc, bygr))
				{
					// Reasons 51 to 53 are tested first, so they never reach the DBME094 branch
					// even though MELD_094_GD also lists them.
					if (this.isAbgabeGruende(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_093_GD))
					{
						// An empty pay value for reasons 51 to 53 is accepted only when the period
						// begins and ends in the same month. Otherwise error DBME093 is raised.
						if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isEmptyNumeric(global::java.lang.CharSequence.Cast(entgelt)))
						{
							pruefungGleicherMonat = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumGleicherMonat(this.@feldDBMEZrbg, this.@feldDBMEZren);
							this.addPruefungBausteinUebergreifend(pruefungGleicherMonat, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME093));
						}
					}
					else if (this.isAbgabeGruende(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_094_GD) || global::java.lang.String.instancehelper_equals("54", this.@feldDSMEGd.getTrimmedValue()) && global::java.lang.String.instancehelper_equals("N", this.@feldDBMEKennzSto.getTrimmedValue()))
					{
						// Reached for reasons 50, 59 and 70, or for reason "54" with flag "N" (&&
						// binds tighter than ||). The amount must be non-empty numeric, except
						// when the reason is "50" and the person group is in
						// MELD_094_P_AUSNAHME_BW. Example: reason 50 with group 301 adds nothing,
						// while reason 59 with group 301 adds the check.
						if (!global::java.lang.String.instancehelper_equals("50", this.@feldDSMEGd.getTrimmedValue()) || !de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_094_P_AUSNAHME_BW.contains(persgr))
						{
							pruefungNichtLeer094 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeerNumerisch(this.getFeld());
							this.addPruefungBausteinUebergreifend(pruefungNichtLeer094, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME094));
						}
					}
				}
				global::java.util.Date beginn;
				// All limit checks share this gate, which requires their DSME and DBME input
				// fields to pass isPruefbar and requires isBBGPruefbar to accept the amount.
				if (this.isPruefbar(global::java.util.Arrays.asList(new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME[] { global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME096, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME098, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME099, global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME103 }), new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDSMEGd, this.@feldDSMEPersgr, this.@feldDBMEWg, this.@feldDBMEKennzrk, this.@feldDSMEbbnrvu, this.@feldDSMEVstr}) && this.isBBGPruefbar(entgelt))
				{
					// Assigned only in this branch. The DBME100 rule below therefore parses the
					// beginning date again.
					beginn = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.parseDate(this.@feldDBMEZrbg);
					global::java.lang.Double anteiligeGrenze;
					global::java.lang.Integer grenze;
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich pruefungKleinerGleich;
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu pruefungFehler;
					// The branches are exclusive and are tested in this order, so a person group
					// matching an earlier list never reaches a later one. Apart from the MELD_98_P
					// branch, every branch requires the cancellation flag "N".
					if (de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_98_P.contains(persgr))
					{
						try
						{
							anteiligeGrenze = this.getAnteiligeBezugsgroesse();
							// Example: a proportional reference value of 1000 gives a limit of 800
							// under DBME098.
							grenze = global::java.lang.Integer.valueOf(this.getAufgerundet(global::java.lang.Double.valueOf(anteiligeGrenze.doubleValue() * 0.8)));
							pruefungKleinerGleich = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich(this.getFeld(), global::java.lang.Double.valueOf(grenze.doubleValue()));
							this.addPruefungBausteinUebergreifend(pruefungKleinerGleich, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME098));
						}
						catch (global::de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException)
						{
							// If the value lists cannot supply the limit, DBME098 is added as an
							// unconditional error instead of a comparison.
							pruefungFehler = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu(this.getFeld());
							this.addPruefungBausteinUebergreifend(pruefungFehler, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME098));
						}
					}
					else if (de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_105_P.contains(persgr) && global::java.lang.String.instancehelper_equals("N", this.@feldDBMEKennzSto.getTrimmedValue()))
					{
						// A WertelistenException from either limit method turns into an
						// unconditional DBME103 error, even on the path that would otherwise
						// report DBME102.
						try
						{
							global::java.lang.Integer bezugsgroesse;
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich pruefungBezugsgroesse;
							// Beginnings from 1 January 2015 up to and including 31 December 2018
							// use the three-month rule and error DBME102; all others use the two-month
							// rule and DBME103. after() is strict, so a beginning on 31 December 2018
							// still counts as inside the range.
							if (beginn.before(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@DAT_105_B_2015) || beginn.after(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@DAT_105_E_2018))
							{
								// Either limit method returns null when the currency is neither
								// "E" nor "D" and the period exceeds the covered days. The result
								// is unboxed right away.
								bezugsgroesse = this.getBezugsgrGeringBeschaeftigteBis2015(beginn);
								pruefungBezugsgroesse = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich(this.getFeld(), global::java.lang.Double.valueOf(bezugsgroesse.doubleValue()));
								this.addPruefungBausteinUebergreifend(pruefungBezugsgroesse, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME103));
							}
							else
							{
								bezugsgroesse = this.getBezugsgrGeringBeschaeftigteAb2015(beginn);
								pruefungBezugsgroesse = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich(this.getFeld(), global::java.lang.Double.valueOf(bezugsgroesse.doubleValue()));
								this.addPruefungBausteinUebergreifend(pruefungBezugsgroesse, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME102));
							}
						}
						catch (global::de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException)
						{
							// The lookup failure becomes an unconditional error under DBME103.
							pruefungFehler = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu(this.getFeld());
							this.addPruefungBausteinUebergreifend(pruefungFehler, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME103));
						}
					}
					else if (de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@MELD_100_P.contains(persgr) && beginn.before(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@DAT_100) && global::java.lang.String.instancehelper_equals("N", this.@feldDBMEKennzSto.getTrimmedValue()))
					{
						// Applies only to MELD_100_P person groups whose beginning is strictly
						// before 1 April 2003 and whose flag is "N".
						try
						{
							anteiligeGrenze = this.getAnteiligeBeitragsbemessungsgrenze();
							// The month count uses the dates parsed earlier in this method.
							int monate = this.berechneMonate(beginn, ende);
							this.addPruefungenMELD100P(persgr, anteiligeGrenze, monate);
						}
						catch (global::de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException)
						{
							// The lookup failure becomes an unconditional error under DBME099.
							pruefungFehler = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu(this.getFeld());
							this.addPruefungBausteinUebergreifend(pruefungFehler, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME099));
						}
					}
					else if (global::java.lang.String.instancehelper_equals("N", this.@feldDBMEKennzSto.getTrimmedValue()))
					{
						// Every other person group with flag "N" gets the general limit of
						// addAllgemeineEntgeltPruefung. With any other flag value, no limit check
						// is added.
						try
						{
							anteiligeGrenze = this.getAnteiligeBeitragsbemessungsgrenze();
							this.addAllgemeineEntgeltPruefung(anteiligeGrenze);
						}
						catch (global::de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException)
						{
							// The lookup failure becomes an unconditional error under DBME096.
							pruefungFehler = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu(this.getFeld());
							this.addPruefungBausteinUebergreifend(pruefungFehler, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME096));
						}
					}
				}
				// The DBME100 rule applies only with flag "N", reason "34", the exact amount
				// "000000" and a person group other than 110 or 190. It is independent of
				// isBBGPruefbar.
				if (this.isPruefbar(model.fehler.FehlerNummerDBME.DBME100, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDSMEGd, this.@feldDBMEKennzSto, this.@feldDSMEPersgr}) && global::java.lang.String.instancehelper_equals("N", this.@feldDBMEKennzSto.getTrimmedValue()) && global::java.lang.String.instancehelper_equals("34", this.@feldDSMEGd.getTrimmedValue()) && global::java.lang.String.instancehelper_equals("000000", this.getFeld().getTrimmedValue()) && !de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@NICHT_ERLAUBTE_WERTE_PERSGR_DBME101.contains(this.@feldDSMEPersgr.getTrimmedValue()))
				{
					// Parsed again because beginn is assigned only when the limit block above ran.
					beginn = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.parseDate(this.@feldDBMEZrbg);
					// The shifted date comes from DateUtils, moving the beginning by two months
					// with the flag false.
					global::java.util.Date neuesDatum = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumMonat(beginn, 2, false);
					// Uses the default time zone and locale, unlike berechneMonate, which uses
					// Locale.GERMANY.
					global::java.util.GregorianCalendar kalender = new global::java.util.GregorianCalendar();
                    kalender.setTime(neuesDatum);
					// Reads the month from the 5th and 6th characters and the year from the first
					// four characters of the trimmed end date. parseInt throws if those characters
					// are not digits.
					int monatEnde = global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(this.@feldDBMEZren.getTrimmedValue(), 4, 6));
					int jahrEnde = global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(this.@feldDBMEZren.getTrimmedValue(), 0, 4));
					// get(2) is the 0-based month, so adding 1 makes it comparable with the
					// 1-based month taken from the end date. When the shifted date lies in a
					// different year than the end date, 13 is added instead, which pushes the
					// limit beyond December. Example: a shifted date in February of the end year
					// gives 1 + 1 = 2, so an end month of 4 is greater and error DBME100 is reported.
					int monatGrenze = kalender.get(2) + ((jahrEnde != kalender.get(1)) ? 13 : 1);
					// Strictly less than, so an end month equal to the limit passes.
					if (monatGrenze < monatEnde)
					{
						// Added as an unconditional error, because the comparison has already been
						// made here.
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu pruefungZeitraum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu(this.getFeld());
						this.addPruefungBausteinUebergreifend(pruefungZeitraum, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME100));
					}
				}
			}
		}
		
		/// <summary>
		/// Adds checks that compare the pay field with other DBME fields: the currency field must
		/// be filled when an amount is present (DBME095), and the amount must not be "000001"
		/// unless exempt (DBME097).
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        161, 81, 127, 31, 113, 177, 127, 5, 118, 147})]
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			if (this.isPruefbar(model.fehler.FehlerNummerDBME.DBME095, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDBMEWg}))
			{
				string entgelt = this.getFeld().getTrimmedValue();
				// Only a non-empty numeric amount requires the currency field. An empty or
				// non-numeric amount adds no DBME095 check.
				if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmptyNumeric(global::java.lang.CharSequence.Cast(entgelt)))
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer pruefungNichtLeer = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer(this.@feldDBMEWg);
					this.addPruefungFeldUebergreifend(pruefungNichtLeer, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME095));
				}
			}
			// A pay value of exactly "000001" is reported as DBME097 unless isAusnahme097 applies.
			if (this.isPruefbar(model.fehler.FehlerNummerDBME.DBME097, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.@feldDBMEKennzSto}) && !this.isAusnahme097())
			{
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtGleicherString pruefungNichtGleich = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtGleicherString(this.getFeld(), global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme.PruefungEntgelt.@EINS);
				this.addPruefungFeldUebergreifend(pruefungNichtGleich, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME097));
			}
		}
		
		/// <summary>
		/// Adds two checks on the pay field alone, both reported as DBME090: the field must not be
		/// empty, and it must be numeric (PruefungNumerisch is built with the flag true).
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        161, 99, 113, 145, 114, 115})]
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer pruefungNichtLeer = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer(this.getFeld());
			this.addPruefung(pruefungNichtLeer, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME090));
			// Shares the error number with the not-empty check, so either failure is reported as
			// DBME090.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungNumerisch = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(this.getFeld(), true);
			this.addPruefung(pruefungNumerisch, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME.DBME090));
		}
	}
}
