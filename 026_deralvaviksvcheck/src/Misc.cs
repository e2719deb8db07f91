/*
 * Gathers, as consts and static fields of one class, the numbers that record checks share: a run
 * of int codes counting up from 0 to 81, paired record positions and lengths per procedure, bit
 * flags for options, negative result codes grouped by checked field, and byte values of printable
 * ASCII characters. It also declares many static byte arrays, per-charset character tables and
 * lists of byte arrays without initializers, so each holds null until assigned. Every member is
 * const or static, so all callers share one copy of each array and read whatever was last stored
 * in it.
 */
namespace de.ralvavik.svcheck
{
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// Each public const here is copied into the calling code when that code is built, so
		/// changing one of these numbers has no effect on other assemblies until they are rebuilt.
		/// The VFMM run begins at 0 for UNKNOWN and goes up by one per value, so a caller can test
		/// for the unknown case with a plain comparison to 0.
		/// </summary>
		public const int PFD_SVCHK_VFMM_UNKNOWN =  0;
		public const int PFD_SVCHK_VFMM_AGEEL =  1;
		public const int PFD_SVCHK_VFMM_SVEEL =  2;
		public const int PFD_SVCHK_VFMM_AGDEU =  3;
		public const int PFD_SVCHK_VFMM_KVDEU =  4;
		public const int PFD_SVCHK_VFMM_WLTKV =  5;
		public const int PFD_SVCHK_VFMM_KVTWL =  6;
		public const int PFD_SVCHK_VFMM_KVTRV =  7;
		public const int PFD_SVCHK_VFMM_BATRV =  8;
		public const int PFD_SVCHK_VFMM_KTTRV =  9;
		public const int PFD_SVCHK_VFMM_BWTRV = 10;
		public const int PFD_SVCHK_VFMM_BZTRV = 11;
		public const int PFD_SVCHK_VFMM_PVTRV = 12;
		public const int PFD_SVCHK_VFMM_KSTRV = 13;
		public const int PFD_SVCHK_VFMM_ZFTRV = 14;
		public const int PFD_SVCHK_VFMM_AGTRV = 15;
		public const int PFD_SVCHK_VFMM_KSTKV = 16;
		/// <summary>
		/// ShortMaxLength takes the value 17, which lies inside the VFMM run between KSTKV (16) and
		/// BFTDS (18); an int compared with 17 matches this name and no VFMM name, so the two kinds
		/// of value are told apart only by where each is used.
		/// </summary>
		public const int ShortMaxLength = 17;
		public const int PFD_SVCHK_VFMM_BFTDS = 18;
		public const int PFD_SVCHK_VFMM_DSTBF = 19;
		/// <summary>
		/// ExtendedMaxLength is 20 and likewise fills a slot in the run, between DSTBF (19) and
		/// BFTSO (21), so the next VFMM code after 19 is 21.
		/// </summary>
		public const int ExtendedMaxLength = 20;
		public const int PFD_SVCHK_VFMM_BFTSO = 21;
		public const int PFD_SVCHK_VFMM_UETBF = 22;
		public const int PFD_SVCHK_VFMM_BFTUE = 23;
		public const int PFD_SVCHK_VFMM_WLTRV = 24;
		public const int PFD_SVCHK_VFMM_BDTKV = 25;
		public const int PFD_SVCHK_VFMM_JVTBD = 26;
		public const int PFD_SVCHK_VFMM_WLTBA = 27;
		/// <summary>
		/// DaysInFebruary (28), YearPivot (30) and MaxDayOfMonth (31) occupy three more slots of
		/// the run, so the VFMM names step from 27 to 29 and from 29 to 32 without naming the
		/// values in between.
		/// </summary>
		public const int DaysInFebruary = 28;
		public const int PFD_SVCHK_VFMM_BATWL = 29;
		public const int YearPivot = 30;
		public const int MaxDayOfMonth = 31;
		public const int PFD_SVCHK_VFMM_AGDAZ = 32;
		public const int PFD_SVCHK_VFMM_KVDAZ = 33;
		/// <summary>
		/// DoubleQuote is 34, the ASCII code of the double quote character, and at the same time
		/// the slot between KVDAZ (33) and BWTAV (35).
		/// </summary>
		public const int DoubleQuote = 34;
		public const int PFD_SVCHK_VFMM_BWTAV = 35;
		public const int PFD_SVCHK_VFMM_KVTBD = 36;
		public const int PFD_SVCHK_VFMM_RVTAG = 37;
		public const int PFD_SVCHK_VFMM_RVTKV = 38;
		/// <summary>
		/// Apostrophe (39), OpenParenthesis (40) and CloseParenthesis (41) equal the ASCII codes of
		/// those characters, so they compare directly with bytes of ASCII-compatible text such as
		/// ISO 8859-1 or CP850, whose lower 128 values are ASCII.
		/// </summary>
		public const int Apostrophe = 39;
		public const int OpenParenthesis = 40;
		public const int CloseParenthesis = 41;
		public const int PFD_SVCHK_VFMM_RVTBZ = 42;
		/// <summary>
		/// Plus through Slash run from 43 to 47, matching the ASCII codes of plus, comma, hyphen,
		/// dot and slash; the PFD_SVCHK_CONSTANT_2b to 2f bytes further down carry the same numbers
		/// as bytes.
		/// </summary>
		public const int Plus = 43;
		public const int Comma = 44;
		public const int Hyphen = 45;
		public const int Dot = 46;
		public const int Slash = 47;
		/// <summary>
		/// From BWNAC at 48 the VFMM codes again rise by one per name, up to BVAGB at 56.
		/// </summary>
		public const int PFD_SVCHK_VFMM_BWNAC = 48;
		public const int PFD_SVCHK_VFMM_BWBNV = 49;
		public const int PFD_SVCHK_VFMM_AGELE = 50;
		public const int PFD_SVCHK_VFMM_AGENR = 51;
		public const int PFD_SVCHK_VFMM_ZSELE = 52;
		public const int PFD_SVCHK_VFMM_ZSENR = 53;
		public const int PFD_SVCHK_VFMM_AGBVB = 54;
		public const int PFD_SVCHK_VFMM_AGBVD = 55;
		public const int PFD_SVCHK_VFMM_BVAGB = 56;
		/// <summary>
		/// This code is not in ascending order with the codes around it. Its value, 59, is the same
		/// as PFD_SVCHK_VFMM_KVTAG.
		/// </summary>
		public const int PFD_SVCHK_VFMM_BVAGD = 59;
		/// <summary>
		/// Counting continues here at 57 and 58, so read by value rather than by position in the
		/// file the run goes 56, 57, 58, 59.
		/// </summary>
		public const int PFD_SVCHK_VFMM_AGAAG = 57;
		public const int PFD_SVCHK_VFMM_KVAAG = 58;
		public const int PFD_SVCHK_VFMM_KVTAG = 59;
		public const int PFD_SVCHK_VFMM_KVTZS = 60;
		public const int PFD_SVCHK_VFMM_AGBPL = 61;
		public const int PFD_SVCHK_VFMM_AGBPF = 62;
		public const int PFD_SVCHK_VFMM_RVBPL = 63;
		public const int PFD_SVCHK_VFMM_RVBPF = 64;
		public const int PFD_SVCHK_VFMM_KSMNK = 65;
		public const int PFD_SVCHK_VFMM_KVMNK = 66;
		public const int PFD_SVCHK_VFMM_AGTBA = 67;
		public const int PFD_SVCHK_VFMM_BATKV = 68;
		public const int PFD_SVCHK_VFMM_KTTKV = 69;
		public const int PFD_SVCHK_VFMM_WDTKV = 70;
		public const int PFD_SVCHK_VFMM_KVTKT = 71;
		public const int PFD_SVCHK_VFMM_BATAG = 72;
		public const int PFD_SVCHK_VFMM_ZSTRV = 73;
		public const int PFD_SVCHK_VFMM_RVTZS = 74;
		/// <summary>
		/// UNUVS, UVTUN and UNUVL take 75, 76 and 77, still one apart like the names before them.
		/// </summary>
		public const int PFD_SVCHK_VFMM_UNUVS = 75;
		public const int PFD_SVCHK_VFMM_UVTUN = 76;
		public const int PFD_SVCHK_VFMM_UNUVL = 77;
		/// <summary>
		/// The last four VFMM names use a three-letter suffix and end the run at 81 with A1S, which
		/// is the highest VFMM value.
		/// </summary>
		public const int PFD_SVCHK_VFMM_ARV   = 78;
		public const int PFD_SVCHK_VFMM_RVA   = 79;
		public const int PFD_SVCHK_VFMM_A1A   = 80;
		public const int PFD_SVCHK_VFMM_A1S   = 81;
		/// <summary>
		/// AAG is the only procedure here whose DBFE length is 354; every other DBFE_LENGTH in this
		/// block is 76.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBFE_LENGTH = 354;
		/// <summary>
		/// FEKZ and FEAN values come in pairs, and each FEAN value is its FEKZ value plus one, here
		/// 62 and 63; the DSKO and DSER pairs of AAG share the same two numbers.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_AAG_DSKO_FEAN_POS = 63;
		public const int PFD_SVCHK_AAG_DSER_FEKZ_POS = 62;
		public const int PFD_SVCHK_AAG_DSER_FEAN_POS = 63;
		public const int PFD_SVCHK_BEA_DBFE_LENGTH = 76;
		public const int PFD_SVCHK_BEA_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_BEA_DSKO_FEAN_POS = 63;
		/// <summary>
		/// BEA carries two DSBE pairs, suffixed V1 (64 and 65) and V2 (66 and 67); both lie after
		/// its DSKO pair at 62 and 63, and V2 starts two past V1.
		/// </summary>
		public const int PFD_SVCHK_BEA_DSBE_FEKZ_POS_V1 = 64;
		public const int PFD_SVCHK_BEA_DSBE_FEAN_POS_V1 = 65;
		public const int PFD_SVCHK_BEA_DSBE_FEKZ_POS_V2 = 66;
		public const int PFD_SVCHK_BEA_DSBE_FEAN_POS_V2 = 67;
		/// <summary>
		/// SELRETOR and BNZ repeat the common pattern: length 76 with their single DSKO pair at 62
		/// and 63.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_DBFE_LENGTH = 76;
		public const int PFD_SVCHK_SELRETOR_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_SELRETOR_DSKO_FEAN_POS = 63;
		public const int PFD_SVCHK_BNZ_DBFE_LENGTH = 76;
		public const int PFD_SVCHK_BNZ_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_BNZ_DSKO_FEAN_POS = 63;
		public const int PFD_SVCHK_DUA_DBFE_LENGTH = 76;
		public const int PFD_SVCHK_DUA_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSKO_FEAN_POS = 63;
		/// <summary>
		/// The DSME, DSAE and DSQU pairs of DUA use the same 62 and 63 as its DSKO pair, so these
		/// names differ only in the record kind they are labelled for.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSME_FEAN_POS = 63;
		public const int PFD_SVCHK_DUA_DSAE_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSAE_FEAN_POS = 63;
		public const int PFD_SVCHK_DUA_DSQU_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSQU_FEAN_POS = 63;
		public const int PFD_SVCHK_EEL_DBFE_LENGTH = 76;
		/// <summary>
		/// EEL places its pairs one lower than most procedures, at 61 and 62, for both DSKO and
		/// DSLW; code that handles several procedures has to take the pair from the procedure's own
		/// names rather than assume 62 and 63.
		/// </summary>
		public const int PFD_SVCHK_EEL_DSKO_FEKZ_POS = 61;
		public const int PFD_SVCHK_EEL_DSKO_FEAN_POS = 62;
		public const int PFD_SVCHK_EEL_DSLW_FEKZ_POS = 61;
		public const int PFD_SVCHK_EEL_DSLW_FEAN_POS = 62;
		public const int PFD_SVCHK_ELENA_DBFE_LENGTH = 76;
		public const int PFD_SVCHK_ELENA_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_ELENA_DSKO_FEAN_POS = 63;
		/// <summary>
		/// The MVDS and DSVV pairs of ELENA match its DSKO pair at 62 and 63.
		/// </summary>
		public const int PFD_SVCHK_ELENA_MVDS_FEKZ_POS = 62;
		public const int PFD_SVCHK_ELENA_MVDS_FEAN_POS = 63;
		public const int PFD_SVCHK_ELENA_DSVV_FEKZ_POS = 62;
		public const int PFD_SVCHK_ELENA_DSVV_FEAN_POS = 63;
		public const int PFD_SVCHK_EUBP_DBFE_LENGTH = 76;
		/// <summary>
		/// EUBP lists seven record kinds, DSKO, DSAG, DSKK, DSBN, DSSL, DSAN and DSLA, each with
		/// the pair 62 and 63.
		/// </summary>
		public const int PFD_SVCHK_EUBP_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_EUBP_DSKO_FEAN_POS = 63;
		public const int PFD_SVCHK_EUBP_DSAG_FEKZ_POS = 62;
		public const int PFD_SVCHK_EUBP_DSAG_FEAN_POS = 63;
		public const int PFD_SVCHK_EUBP_DSKK_FEKZ_POS = 62;
		public const int PFD_SVCHK_EUBP_DSKK_FEAN_POS = 63;
		public const int PFD_SVCHK_EUBP_DSBN_FEKZ_POS = 62;
		public const int PFD_SVCHK_EUBP_DSBN_FEAN_POS = 63;
		public const int PFD_SVCHK_EUBP_DSSL_FEKZ_POS = 62;
		public const int PFD_SVCHK_EUBP_DSSL_FEAN_POS = 63;
		public const int PFD_SVCHK_EUBP_DSAN_FEKZ_POS = 62;
		public const int PFD_SVCHK_EUBP_DSAN_FEAN_POS = 63;
		public const int PFD_SVCHK_EUBP_DSLA_FEKZ_POS = 62;
		public const int PFD_SVCHK_EUBP_DSLA_FEAN_POS = 63;
		public const int PFD_SVCHK_KSK_DBFE_LENGTH = 76;
		/// <summary>
		/// KSK, like EEL, uses 61 and 62, here for both DSMK and DSKS, and has no DSKO pair.
		/// </summary>
		public const int PFD_SVCHK_KSK_DSMK_FEKZ_POS = 61;
		public const int PFD_SVCHK_KSK_DSMK_FEAN_POS = 62;
		public const int PFD_SVCHK_KSK_DSKS_FEKZ_POS = 61;
		public const int PFD_SVCHK_KSK_DSKS_FEAN_POS = 62;
		public const int PFD_SVCHK_ZAV_DBFE_LENGTH = 76;
		/// <summary>
		/// ZAV also uses 61 and 62, for its single DSKO pair.
		/// </summary>
		public const int PFD_SVCHK_ZAV_DSKO_FEKZ_POS = 61;
		public const int PFD_SVCHK_ZAV_DSKO_FEAN_POS = 62;
		/// <summary>
		/// The two charset selectors are 1 and 2, and no charset name has 0; the per-charset arrays
		/// further down, for allowed letters and for lower and upper case, exist once for each of
		/// these two values.
		/// </summary>
		public const int PFD_SVCHK_CHARSET_ISO8859_1 = 1;
		public const int PFD_SVCHK_CHARSET_CP850 = 2;
		/// <summary>
		/// RECORD_SHORTER is 1 and RECORD_LONGER is 2; neither is 0.
		/// </summary>
		public const int PFD_SVCHK_RECORD_SHORTER = 1;
		public const int PFD_SVCHK_RECORD_LONGER = 2;
		/// <summary>
		/// From here to BNX_SUM_CHECK the option values are powers of two (4, 8, 16, 32, 64) that
		/// can be joined with bitwise OR and tested with AND; ITSG_EVPT and ITSG_QM_SYSTEM both use
		/// 4, so a test for either bit is also true when the other was set.
		/// </summary>
		public const int PFD_SVCHK_ITSG_EVPT =     4;
		public const int PFD_SVCHK_ITSG_QM_SYSTEM = 4;
		public const int PFD_SVCHK_UV_STAMM_CHECK = 8;
		public const int PFD_SVCHK_ZULASSUNGSVERFAHREN_SOKA = 16;
		public const int PFD_SVCHK_IGNORE_FAULTY_RECORS = 32;
		public const int PFD_SVCHK_BNX_SUM_CHECK = 64;
		/// <summary>
		/// MAX_ERROR_COUNT is 9, which is not a power of two: 9 is 8 | 1, so mixing it into an
		/// option word would also set the bit of UV_STAMM_CHECK.
		/// </summary>
		public const int PFD_SVCHK_MAX_ERROR_COUNT = 9;
		/// <summary>
		/// Format selectors are numbered 1 to 4, with no name for 0.
		/// </summary>
		public const int PFD_SVCHK_FORMAT_JJJJMMTT = 1;
		public const int PFD_SVCHK_FORMAT_TTMMJJJJ = 2;
		public const int PFD_SVCHK_FORMAT_JJJJMM =   3;
		public const int PFD_SVCHK_FORMAT_JJMMTT =   4;
		/// <summary>
		/// Address types start at 0 for GERMANY; OTHER is 1 and WITHOUT is 2.
		/// </summary>
		public const int PFD_SVCHK_ADDRTYPE_GERMANY = 0;
		public const int PFD_SVCHK_ADDRTYPE_OTHER =   1;
		public const int PFD_SVCHK_ADDRTYPE_WITHOUT = 2;
		/// <summary>
		/// INVALID_DATE and INVALID_TIME are both -1, the same number as the first failure of most
		/// groups below, so a -1 result has a meaning only together with the group its name belongs
		/// to.
		/// </summary>
		public const int PFD_SVCHK_INVALID_DATE = -1;
		public const int PFD_SVCHK_INVALID_TIME = -1;
		/// <summary>
		/// SVNR results count down from -1 to -4, one value per failure kind.
		/// </summary>
		public const int PFD_SVCHK_SVNR_CHAR = -1;
		public const int PFD_SVCHK_SVNR_BEREICHSNR = -2;
		public const int PFD_SVCHK_SVNR_GEBDAT = -3;
		public const int PFD_SVCHK_SVNR_CHECK_DIGIT = -4;
		/// <summary>
		/// MNR has two failures, -1 and -2.
		/// </summary>
		public const int PFD_SVCHK_MNR_LENGTH = -1;
		public const int PFD_SVCHK_MNR_UNALLOWED_CHAR = -2;
		/// <summary>
		/// FMNA mixes a positive value with negative ones: PLUS_USED is +1, while failures run from
		/// EMPTY at -1 to PLUS_WRONGUSED at -11 without gaps, so a caller that treats every nonzero
		/// value as failure would also count PLUS_USED as one.
		/// </summary>
		public const int PFD_SVCHK_FMNA_PLUS_USED = 1;
		public const int PFD_SVCHK_FMNA_EMPTY = -1;
		public const int PFD_SVCHK_FMNA_DPL_SPCL_CHARS = -2;
		public const int PFD_SVCHK_FMNA_THREE_SAME_CHARS = -3;
		public const int PFD_SVCHK_FMNA_HYPHEN = -4;
		public const int PFD_SVCHK_FMNA_UNALLOWED_CHAR = -5;
		public const int PFD_SVCHK_FMNA_DIGIT = -6;
		public const int PFD_SVCHK_FMNA_DOT = -7;
		public const int PFD_SVCHK_FMNA_DIGIT2 = -8;
		public const int PFD_SVCHK_FMNA_FIRST_CHAR = -9;
		public const int PFD_SVCHK_FMNA_LAST_CHAR = -10;
		public const int PFD_SVCHK_FMNA_PLUS_WRONGUSED = -11;
		/// <summary>
		/// VONA follows the same scheme, +1 for PLUS_USED and -1 to -11 for failures, but equal
		/// numbers stand for different failures than in FMNA: -6 is FIRST_CHAR here and DIGIT
		/// there.
		/// </summary>
		public const int PFD_SVCHK_VONA_PLUS_USED = 1;
		public const int PFD_SVCHK_VONA_EMPTY = -1;
		public const int PFD_SVCHK_VONA_DPL_SPCL_CHARS = -2;
		public const int PFD_SVCHK_VONA_THREE_SAME_CHARS = -3;
		public const int PFD_SVCHK_VONA_HYPHEN = -4;
		public const int PFD_SVCHK_VONA_UNALLOWED_CHAR = -5;
		public const int PFD_SVCHK_VONA_FIRST_CHAR = -6;
		public const int PFD_SVCHK_VONA_LAST_CHAR = -7;
		public const int PFD_SVCHK_VONA_WRONG_COMBI = -8;
		public const int PFD_SVCHK_VONA_FICTITIOUS = -9;
		public const int PFD_SVCHK_VONA_LENGTH = -10;
		public const int PFD_SVCHK_VONA_PLUS_WRONGUSED = -11;
		/// <summary>
		/// VOSA and NAZU share one layout, -1 to -5 in the same order with the same suffixes, so a
		/// result from either group maps to the same suffix.
		/// </summary>
		public const int PFD_SVCHK_VOSA_DPL_SPCL_CHARS = -1;
		public const int PFD_SVCHK_VOSA_UNALLOWED_CHAR = -2;
		public const int PFD_SVCHK_VOSA_FIRST_CHAR = -3;
		public const int PFD_SVCHK_VOSA_DOT = -4;
		public const int PFD_SVCHK_VOSA_INVALID = -5;
		public const int PFD_SVCHK_NAZU_DPL_SPCL_CHARS = -1;
		public const int PFD_SVCHK_NAZU_UNALLOWED_CHAR = -2;
		public const int PFD_SVCHK_NAZU_FIRST_CHAR = -3;
		public const int PFD_SVCHK_NAZU_DOT = -4;
		public const int PFD_SVCHK_NAZU_INVALID = -5;
		/// <summary>
		/// TITEL runs from -1 to -7; THREE_SAME_CHARS is -2 here, not -3 as in FMNA and VONA.
		/// </summary>
		public const int PFD_SVCHK_TITEL_DPL_SPCL_CHARS = -1;
		public const int PFD_SVCHK_TITEL_THREE_SAME_CHARS = -2;
		public const int PFD_SVCHK_TITEL_HYPHEN = -3;
		public const int PFD_SVCHK_TITEL_UNALLOWED_CHAR = -4;
		public const int PFD_SVCHK_TITEL_FIRST_CHAR = -5;
		public const int PFD_SVCHK_TITEL_DOT = -6;
		public const int PFD_SVCHK_TITEL_LAST_CHAR = -7;
		/// <summary>
		/// LDKZ has two results, -1 and -2.
		/// </summary>
		public const int PFD_SVCHK_LDKZ_OFW = -1;
		public const int PFD_SVCHK_LDKZ_ANLAGE8 = -2;
		/// <summary>
		/// PLZ failures run from -1 to -5, starting with EMPTY.
		/// </summary>
		public const int PFD_SVCHK_PLZ_EMPTY = -1;
		public const int PFD_SVCHK_PLZ_INLAND = -2;
		public const int PFD_SVCHK_PLZ_UNALLOWED_CHAR = -3;
		public const int PFD_SVCHK_PLZ_HYPHEN = -4;
		public const int PFD_SVCHK_PLZ_ANLAGE18 = -5;
		/// <summary>
		/// ORT codes begin at -2 and go down to -14; several come in IN and AUS pairs
		/// (UNALLOWED_CHAR at -6 and -7, LAST_CHAR at -9 and -10) next to a plain LAST_CHAR at -13
		/// and a plain UNALLOWED_CHAR at -14.
		/// </summary>
		public const int PFD_SVCHK_ORT_DPL_SPCL_CHARS = -2;
		public const int PFD_SVCHK_ORT_THREE_SAME_CHARS = -3;
		public const int PFD_SVCHK_ORT_FIRST_CHAR = -4;
		public const int PFD_SVCHK_ORT_2CHARS = -5;
		public const int PFD_SVCHK_ORT_UNALLOWED_CHAR_IN = -6;
		public const int PFD_SVCHK_ORT_UNALLOWED_CHAR_AUS = -7;
		public const int PFD_SVCHK_ORT_DOT = -8;
		public const int PFD_SVCHK_ORT_LAST_CHAR_IN = -9;
		public const int PFD_SVCHK_ORT_LAST_CHAR_AUS = -10;
		public const int PFD_SVCHK_ORT_EMPTY = -11;
		public const int PFD_SVCHK_ORT_FICTITIOUS = -12;
		public const int PFD_SVCHK_ORT_LAST_CHAR = -13;
		public const int PFD_SVCHK_ORT_UNALLOWED_CHAR = -14;
		/// <summary>
		/// STR runs from -1 to -10 with EMPTY first, and has 2CHARS at -2 where ORT has it at -5.
		/// </summary>
		public const int PFD_SVCHK_STR_EMPTY = -1;
		public const int PFD_SVCHK_STR_2CHARS = -2;
		public const int PFD_SVCHK_STR_DPL_SPCL_CHARS = -3;
		public const int PFD_SVCHK_STR_THREE_SAME_CHARS = -4;
		public const int PFD_SVCHK_STR_UNALLOWED_CHAR = -5;
		public const int PFD_SVCHK_STR_FIRST_CHAR = -6;
		public const int PFD_SVCHK_STR_DIGIT = -7;
		public const int PFD_SVCHK_STR_DIGIT2 = -8;
		public const int PFD_SVCHK_STR_DOT = -9;
		public const int PFD_SVCHK_STR_LAST_CHAR = -10;
		/// <summary>
		/// HAUSNR has four failures, -1 to -4.
		/// </summary>
		public const int PFD_SVCHK_HAUSNR_DPL_SPCL_CHARS = -1;
		public const int PFD_SVCHK_HAUSNR_UNALLOWED_CHAR = -2;
		public const int PFD_SVCHK_HAUSNR_FIRST_CHAR = -3;
		public const int PFD_SVCHK_HAUSNR_LAST_CHAR = -4;
		/// <summary>
		/// ADRZUS has five failures, -1 to -5, and no EMPTY value.
		/// </summary>
		public const int PFD_SVCHK_ADRZUS_DPL_SPCL_CHARS = -1;
		public const int PFD_SVCHK_ADRZUS_THREE_SAME_CHARS = -2;
		public const int PFD_SVCHK_ADRZUS_UNALLOWED_CHAR = -3;
		public const int PFD_SVCHK_ADRZUS_FIRST_CHAR = -4;
		public const int PFD_SVCHK_ADRZUS_DOT = -5;
		/// <summary>
		/// EMAIL runs from -1 to -3.
		/// </summary>
		public const int PFD_SVCHK_EMAIL_EMPTY = -1;
		public const int PFD_SVCHK_EMAIL_UNALLOWED_CHAR = -2;
		public const int PFD_SVCHK_EMAIL_UNALLOWED_USAGE = -3;
		/// <summary>
		/// BBNR counts from -1 to -5, one name per value.
		/// </summary>
		public const int PFD_SVCHK_BBNR_NULLPOINTER = -1;
		public const int PFD_SVCHK_BBNR_INVALIDNUMBER = -2;
		public const int PFD_SVCHK_BBNR_INVALIDLENGTH = -3;
		public const int PFD_SVCHK_BBNR_CHECKNUMBER = -4;
		public const int PFD_SVCHK_BBNR_INITIALSTATE = -5;
		/// <summary>
		/// TTSC has two values named OK, 0 for TTSC_OK and 1 for TTSC2010_OK, and its other names
		/// run from -1 to -8, so a result is in the OK set exactly when it is 0 or 1.
		/// </summary>
		public const int PFD_SVCHK_TTSC_OK = 0;
		public const int PFD_SVCHK_TTSC2010_OK = 1;
		public const int PFD_SVCHK_TTSC_INVALID_KEY_A = -1;
		public const int PFD_SVCHK_TTSC_IS_NOT_EMPTY = -2;
		public const int PFD_SVCHK_TTSC_B1 = -3;
		public const int PFD_SVCHK_TTSC_B2 = -4;
		public const int PFD_SVCHK_TTSC_IS_ZERO = -5;
		public const int PFD_SVCHK_TTSC_FORMAT = -6;
		public const int PFD_SVCHK_TTSC2010_FORMAT = -7;
		public const int PFD_SVCHK_TTSC2010_USAGE = -8;
		/// <summary>
		/// MNRBV has two failures, -1 and -2.
		/// </summary>
		public const int PFD_SVCHK_MNRBV_FORMAT = -1;
		public const int PFD_SVCHK_MNRBV_CHECK_DIGIT = -2;
		/// <summary>
		/// Procedure numbers run without gaps from AAG at 0 to A1 at 14, fifteen values in all, so
		/// an array with 15 slots can hold one entry per procedure and any value outside 0 to 14
		/// names none.
		/// </summary>
		public const int PFD_SVCHK_VERFAHREN_AAG = 0;
		public const int PFD_SVCHK_VERFAHREN_BEA = 1;
		public const int PFD_SVCHK_VERFAHREN_SELRETOR = 2;
		public const int PFD_SVCHK_VERFAHREN_BNZ = 3;
		public const int PFD_SVCHK_VERFAHREN_DUA = 4;
		public const int PFD_SVCHK_VERFAHREN_EEL = 5;
		public const int PFD_SVCHK_VERFAHREN_ELENA = 6;
		public const int PFD_SVCHK_VERFAHREN_ZAV = 7;
		public const int PFD_SVCHK_VERFAHREN_KSK = 8;
		public const int PFD_SVCHK_VERFAHREN_ALG = 9;
		public const int PFD_SVCHK_VERFAHREN_EUBP = 10;
		public const int PFD_SVCHK_VERFAHREN_SOKABAU = 11;
		public const int PFD_SVCHK_VERFAHREN_TORRITOR = 12;
		public const int PFD_SVCHK_VERFAHREN_RVBEA = 13;
		public const int PFD_SVCHK_VERFAHREN_A1 = 14;
		/// <summary>
		/// DaysInMonth is declared without an initializer and holds null until a value is assigned;
		/// being internal and not readonly, code anywhere in the assembly can read or replace it.
		/// </summary>
		internal static int[] DaysInMonth;
		/// <summary>
		/// BETRNR selection values 1, 2 and 4 are separate bits, so they can be combined with OR
		/// and tested with AND.
		/// </summary>
		public const int PFD_SVCHK_BETRNR_ALL = 1;
		public const int PFD_SVCHK_BETRNR_DEUEV = 2;
		public const int PFD_SVCHK_BETRNR_ZAHLSTELLE = 4;
		/// <summary>
		/// BEREICH (-1) and PZ (-2) are negative, so they never coincide with the bit values 1, 2
		/// and 4 above them.
		/// </summary>
		public const int PFD_SVCHK_BETRNR_BEREICH = -1;
		public const int PFD_SVCHK_BETRNR_PZ = -2;
		/// <summary>
		/// EelIkEntryCount is a mutable static int and reads 0, as every static int does, until it
		/// is set.
		/// </summary>
		internal static int EelIkEntryCount;
		/// <summary>
		/// The byte array fields from here down are internal, static and not readonly, so any code
		/// in the assembly may replace them, and until assigned each is null.
		/// </summary>
		internal static byte[] ak;
		internal static byte[] al;
		internal static byte[] am;
		internal static byte[] an;
		internal static byte[] ao;
		internal static byte[] ap;
		internal static byte[] aq;
		internal static byte[] ar;
		internal static byte[] at;
		internal static byte[] au;
		internal static byte[] av;
		internal static byte[] aw;
		internal static byte[] ax;
		internal static byte[] ay;
		internal static byte[] az;
		internal static byte[] ba;
		internal static byte[] bb;
		internal static byte[] bc;
		internal static byte[] bd;
		internal static byte[] be;
		internal static byte[] bf;
		internal static byte[] bg;
		internal static byte[] bh;
		internal static byte[] bi;
		internal static byte[] bj;
		internal static byte[] bk;
		internal static byte[] bl;
		internal static byte[] bm;
		internal static byte[] bn;
		internal static byte[] bo;
		internal static byte[] bp;
		internal static byte[] bq;
		internal static byte[] br;
		internal static byte[] bs;
		internal static byte[] ValueBt;
		internal static byte[] bu;
		internal static byte[] bv;
		internal static byte[] bw;
		internal static byte[] bx;
		internal static byte[] bz;
		internal static byte[] ca;
		internal static byte[] cb;
		internal static byte[] cc;
		internal static byte[] cd;
		internal static byte[] ce;
		internal static byte[] cf;
		internal static byte[] cg;
		internal static byte[] ch;
		internal static byte[] ci;
		internal static byte[] cj;
		internal static byte[] ck;
		internal static byte[] cl;
		internal static byte[] cm;
		internal static byte[] cn;
		internal static byte[] co;
		internal static byte[] cp;
		internal static byte[] cq;
		internal static byte[] cr;
		internal static byte[] cs;
		internal static byte[] ct;
		internal static byte[] cu;
		internal static byte[] cv;
		internal static byte[] cw;
		internal static byte[] cx;
		internal static byte[] cy;
		internal static byte[] cz;
		internal static byte[] da;
		internal static byte[] db;
		internal static byte[] dc;
		internal static byte[] dd;
		internal static byte[] df;
		internal static byte[] dg;
		internal static byte[] dh;
		internal static byte[] di;
		internal static byte[] dj;
		internal static byte[] dk;
		internal static byte[] dl;
		internal static byte[] dm;
		internal static byte[] dn;
		internal static byte[] dp;
		internal static byte[] dq;
		internal static byte[] RecordTagDr;
		internal static byte[] ds;
		internal static byte[] dt;
		internal static byte[] du;
		internal static byte[] dv;
		internal static byte[] dw;
		internal static byte[] dx;
		internal static byte[] dy;
		internal static byte[] RecordTagDz;
		internal static byte[] ea;
		internal static byte[] eb;
		internal static byte[] ec;
		internal static byte[] ed;
		internal static byte[] ee;
		internal static byte[] ef;
		internal static byte[] eg;
		internal static byte[] eh;
		internal static byte[] ei;
		internal static byte[] ej;
		internal static byte[] ek;
		internal static byte[] el;
		internal static byte[] em;
		internal static byte[] en;
		internal static byte[] eo;
		internal static byte[] ep;
		internal static byte[] eq;
		internal static byte[] er;
		internal static byte[] es;
		internal static byte[] et;
		internal static byte[] eu;
		internal static byte[] ev;
		internal static byte[] ew;
		internal static byte[] ex;
		internal static byte[] ey;
		internal static byte[] ez;
		internal static byte[] fa;
		internal static byte[] fb;
		internal static byte[] fc;
		internal static byte[] fd;
		internal static byte[] fe;
		internal static byte[] ff;
		internal static byte[] fg;
		internal static byte[] fh;
		internal static byte[] fi;
		internal static byte[] fj;
		internal static byte[] fk;
		internal static byte[] fl;
		internal static byte[] fm;
		internal static byte[] fn;
		internal static byte[] fo;
		internal static byte[] fp;
		internal static byte[] fq;
		internal static byte[] fr;
		internal static byte[] fs;
		internal static byte[] ft;
		internal static byte[] fu;
		internal static byte[] fv;
		internal static byte[] fw;
		internal static byte[] fx;
		internal static byte[] fy;
		internal static byte[] fz;
		internal static byte[] ga;
		internal static byte[] gb;
		internal static byte[] gc;
		internal static byte[] gd;
		internal static byte[] ge;
		internal static byte[] gf;
		internal static byte[] gg;
		internal static byte[] gh;
		internal static byte[] gi;
		internal static byte[] gj;
		internal static byte[] gk;
		internal static byte[] gl;
		internal static byte[] gm;
		internal static byte[] gn;
		internal static byte[] go;
		internal static byte[] gp;
		internal static byte[] gq;
		internal static byte[] gr;
		internal static byte[] gs;
		internal static byte[] gt;
		internal static byte[] gu;
		internal static byte[] gv;
		internal static byte[] gw;
		internal static byte[] gx;
		internal static byte[] gy;
		internal static byte[] gz;
		internal static byte[] ha;
		internal static byte[] hb;
		internal static byte[] hc;
		internal static byte[] hd;
		internal static byte[] he;
		internal static byte[] hf;
		internal static byte[] hg;
		internal static byte[] hh;
		internal static byte[] hi;
		internal static byte[] hj;
		internal static byte[] hk;
		internal static byte[] hl;
		internal static byte[] hm;
		internal static byte[] hn;
		internal static byte[] ho;
		internal static byte[] hp;
		internal static byte[] hq;
		internal static byte[] hr;
		internal static byte[] hs;
		internal static byte[] ht;
		internal static byte[] hu;
		internal static byte[] hv;
		internal static byte[] hw;
		internal static byte[] hx;
		internal static byte[] hy;
		internal static byte[] hz;
		internal static byte[] ia;
		internal static byte[] ib;
		internal static byte[] ic;
		internal static byte[] id;
		internal static byte[] ie;
		internal static byte[] ig;
		internal static byte[] ih;
		internal static byte[] ii;
		internal static byte[] ij;
		internal static byte[] ik;
		internal static byte[] il;
		internal static byte[] im;
		internal static byte[] ip;
		internal static byte[] iq;
		internal static byte[] ir;
		internal static byte[] it;
		internal static byte[] iu;
		internal static byte[] iv;
		internal static byte[] iw;
		internal static byte[] ix;
		internal static byte[] iy;
		internal static byte[] iz;
		internal static byte[] ja;
		internal static byte[] jb;
		internal static byte[] jc;
		internal static byte[] jd;
		internal static byte[] je;
		internal static byte[] jf;
		internal static byte[] jg;
		internal static byte[] jh;
		internal static byte[] ji;
		internal static byte[] jj;
		internal static byte[] jk;
		internal static byte[] jl;
		internal static byte[] jm;
		internal static byte[] jn;
		internal static byte[] jo;
		internal static byte[] jp;
		internal static byte[] jq;
		internal static byte[] jr;
		internal static byte[] js;
		internal static byte[] jt;
		internal static byte[] ju;
		internal static byte[] jv;
		internal static byte[] jw;
		internal static byte[] jx;
		internal static byte[] jy;
		internal static byte[] jz;
		internal static byte[] ka;
		internal static byte[] kb;
		internal static byte[] kc;
		internal static byte[] kd;
		internal static byte[] ke;
		internal static byte[] kf;
		internal static byte[] kg;
		internal static byte[] kh;
		internal static byte[] ki;
		internal static byte[] kj;
		internal static byte[] kk;
		internal static byte[] kl;
		internal static byte[] km;
		/// <summary>
		/// The named tables from SimelTable to RvbeaTable are declared the same way as the fields
		/// above them; being shared, a table changed by one caller is seen changed by every later
		/// caller.
		/// </summary>
		internal static byte[] SimelTable;
		internal static byte[] SudTable;
		internal static byte[] SumelTable;
		internal static byte[] SotbfTable;
		internal static byte[] SveelTable;
		internal static byte[] UetbfTable;
		internal static byte[] ReservedNameBytes;
		internal static byte[] UrmelTable;
		internal static byte[] UvtwlTable;
		internal static byte[] VoszTable;
		internal static byte[] WltkvTable;
		internal static byte[] WltrvTable;
		internal static byte[] WltuvTable;
		internal static byte[] YuTable;
		internal static byte[] YuAltTable;
		internal static byte[] ZahlsTable;
		internal static byte[] ZftrvTable;
		internal static byte[] ZseleTable;
		internal static byte[] ZsenrTable;
		internal static byte[] ZstrvTable;
		internal static byte[] RvtzsTable;
		internal static byte[] UnuvlTable;
		internal static byte[] UnuvsTable;
		internal static byte[] UvelnTable;
		internal static byte[] UvsddTable;
		internal static byte[] UvtunTable;
		internal static byte[] DxrrTable;
		internal static byte[] DxarTable;
		internal static byte[] DxebTable;
		/// <summary>
		/// A1aTable, ArvTable, A1sTable and RvaTable carry the same suffixes as the VFMM codes 80,
		/// 78, 81 and 79; nothing in these declarations links a table to a code.
		/// </summary>
		internal static byte[] A1aTable;
		internal static byte[] ArvTable;
		internal static byte[] A1sTable;
		internal static byte[] RvaTable;
		internal static byte[] DxaaTable;
		internal static byte[] DxavTable;
		internal static byte[] DxabTable;
		internal static byte[] Dxa1Table;
		internal static byte[] VosxTable;
		internal static byte[] DxkoTable;
		internal static byte[] NcsxTable;
		internal static byte[] RvbeaTable;

		/// <summary>
		/// The IKVM ModifiersAttribute records private, static and final for the field below; C#
		/// sees a private static field that is not readonly, so the final marking is not enforced
		/// at compile time. The same attribute sits on each of the twelve number-named arrays in
		/// this run.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray12140421E115;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray12140441E119;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray12140461E114;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray12140481E118;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray13010181R009;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray13010481R002;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray13010581R003;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray13130681R007;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray13160481R002;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray39180607P581;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray39180607S584;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray65010166L519;

		/// <summary>
		/// A second set of private static arrays with word names starts here; m_bytearrayOhne and
		/// m_bytearrayohne differ only in case and are two separate fields, since C# names are
		/// case-sensitive.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayOhne;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayHerr;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayFrau;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayStrono;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayGeloescht;
		/// <summary>
		/// m_bytearrayGeloescht and m_bytearrayUngueltig have no charset suffix and sit alongside
		/// the suffixed fields below, so three arrays exist for each of these two names.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayUngueltig;
		/// <summary>
		/// Each of these entries has an ISO 8859-1 version and a CP850 version. The version must
		/// match the character set chosen by PFD_SVCHK_CHARSET.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayGeloescht_iso8859;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayUngueltig_iso8859;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayGeloescht_cp850;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayUngueltig_cp850;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayohne;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearraydeutschland;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayrente;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearraybeitrag;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearraygesundheit;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayhandwerker;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayfehlt;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayrtzevsnr;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayende;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayxxx;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayohne_angabe;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayIIIdot;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayMMMSTR;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearraySt;
		/// <summary>
		/// Eight arrays named after record kinds follow: two for DSER, four for DSME and two for
		/// DSVZ, each numbered from 01.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSER_DBBFG01;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSER_DBBFG02;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSME_DBBFB01;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSME_DBBFB02;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSME_DBBFB03;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSME_DBBFB04;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSVZ_DBBFZ01;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearray_DSVZ_DBBFZ02;

		/// <summary>
		/// The three BESTANDSFEHLER lists are public, static and jagged (byte[][]), named for DUA,
		/// AAG and ZAV, which also have VERFAHREN numbers 4, 0 and 7; unlike the arrays above they
		/// carry no attribute and are not private, so code in other assemblies can read and replace
		/// them, and each is null until assigned.
		/// </summary>
		public static byte[][] m_bytearray_DUA_BESTANDSFEHLER;
		public static byte[][] m_bytearray_AAG_BESTANDSFEHLER;
		public static byte[][] m_bytearray_ZAV_BESTANDSFEHLER;
		// constants
		public const byte PFD_SVCHK_CONSTANT_20= 32;
		/// <summary>
		/// Each PFD_SVCHK_CONSTANT name ends in the hex form of its value for punctuation, e.g. 2a
		/// for 42, and for most digits and letters in the character itself, e.g. A for 65; the
		/// series covers ASCII 32 to 125, and being typed byte, these compare with bytes of record
		/// data without a cast.
		/// </summary>
		public const byte PFD_SVCHK_CONSTANT_21= 33;
		public const byte PFD_SVCHK_CONSTANT_22= 34;
		public const byte PFD_SVCHK_CONSTANT_23= 35;
		public const byte PFD_SVCHK_CONSTANT_24= 36;
		public const byte PFD_SVCHK_CONSTANT_25= 37;
		public const byte PFD_SVCHK_CONSTANT_26= 38;
		public const byte PFD_SVCHK_CONSTANT_27= 39;
		public const byte PFD_SVCHK_CONSTANT_28= 40;
		public const byte PFD_SVCHK_CONSTANT_29= 41;
		public const byte PFD_SVCHK_CONSTANT_2a= 42;
		public const byte PFD_SVCHK_CONSTANT_2b= 43;
		public const byte PFD_SVCHK_CONSTANT_2c= 44;
		public const byte PFD_SVCHK_CONSTANT_2d= 45;
		public const byte PFD_SVCHK_CONSTANT_2e= 46;
		public const byte PFD_SVCHK_CONSTANT_2f= 47;
		/// <summary>
		/// Digits 0 to 9 are 48 to 57 in a row, so a digit byte minus PFD_SVCHK_CONSTANT_0 gives
		/// its value: the byte for 7 is 55, and 55 - 48 = 7. Any byte below 48 or above 57 is not a
		/// digit.
		/// </summary>
		public const byte PFD_SVCHK_CONSTANT_0= 48;
		public const byte PFD_SVCHK_CONSTANT_1= 49;
		public const byte PFD_SVCHK_CONSTANT_2= 50;
		public const byte PFD_SVCHK_CONSTANT_3= 51;
		public const byte PFD_SVCHK_CONSTANT_4= 52;
		public const byte PFD_SVCHK_CONSTANT_5= 53;
		public const byte PFD_SVCHK_CONSTANT_6= 54;
		public const byte PFD_SVCHK_CONSTANT_7= 55;
		public const byte PFD_SVCHK_CONSTANT_8= 56;
		public const byte PFD_SVCHK_CONSTANT_9= 57;
		public const byte PFD_SVCHK_CONSTANT_3a= 58;
		public const byte PFD_SVCHK_CONSTANT_3b= 59;
		public const byte PFD_SVCHK_CONSTANT_3c= 60;
		public const byte PFD_SVCHK_CONSTANT_3d= 61;
		public const byte PFD_SVCHK_CONSTANT_3e= 62;
		public const byte PFD_SVCHK_CONSTANT_3f= 63;
		public const byte PFD_SVCHK_CONSTANT_40= 64;
		/// <summary>
		/// Capital letters run from 65 to 90 and small letters from 97 to 122, 32 apart, so within
		/// ASCII adding 32 to a capital gives its small letter: 71 (G) + 32 = 103 (g). Letters
		/// above 127 are not covered by these constants.
		/// </summary>
		public const byte PFD_SVCHK_CONSTANT_A= 65;
		public const byte PFD_SVCHK_CONSTANT_B= 66;
		public const byte PFD_SVCHK_CONSTANT_C= 67;
		public const byte PFD_SVCHK_CONSTANT_D= 68;
		public const byte PFD_SVCHK_CONSTANT_E= 69;
		public const byte PFD_SVCHK_CONSTANT_F= 70;
		public const byte PFD_SVCHK_CONSTANT_G= 71;
		public const byte PFD_SVCHK_CONSTANT_H= 72;
		public const byte PFD_SVCHK_CONSTANT_I= 73;
		public const byte PFD_SVCHK_CONSTANT_J= 74;
		public const byte PFD_SVCHK_CONSTANT_K= 75;
		public const byte PFD_SVCHK_CONSTANT_L= 76;
		public const byte PFD_SVCHK_CONSTANT_M= 77;
		public const byte PFD_SVCHK_CONSTANT_N= 78;
		public const byte PFD_SVCHK_CONSTANT_O= 79;
		public const byte PFD_SVCHK_CONSTANT_P= 80;
		public const byte PFD_SVCHK_CONSTANT_Q= 81;
		public const byte PFD_SVCHK_CONSTANT_R= 82;
		public const byte PFD_SVCHK_CONSTANT_S= 83;
		public const byte PFD_SVCHK_CONSTANT_= 84;
		public const byte PFD_SVCHK_CONSTANT_U= 85;
		public const byte PFD_SVCHK_CONSTANT_V= 86;
		public const byte PFD_SVCHK_CONSTANT_W= 87;
		public const byte PFD_SVCHK_CONSTANT_X= 88;
		public const byte PFD_SVCHK_CONSTANT_Y= 89;
		public const byte PFD_SVCHK_CONSTANT_Z= 90;
		/// <summary>
		/// The six values between Z and a, 91 to 96, are named by hex, 5b to 60, so a range test
		/// from PFD_SVCHK_CONSTANT_A to PFD_SVCHK_CONSTANT_z would also accept these characters.
		/// </summary>
		public const byte PFD_SVCHK_CONSTANT_5b= 91;
		public const byte PFD_SVCHK_CONSTANT_5c= 92;
		public const byte PFD_SVCHK_CONSTANT_5d= 93;
		public const byte PFD_SVCHK_CONSTANT_5e= 94;
		public const byte PFD_SVCHK_CONSTANT_5f= 95;
		public const byte PFD_SVCHK_CONSTANT_60= 96;
		public const byte PFD_SVCHK_CONSTANT_a= 97;
		public const byte PFD_SVCHK_CONSTANT_b= 98;
		public const byte PFD_SVCHK_CONSTANT_c= 99;
		public const byte PFD_SVCHK_CONSTANT_d= 100;
		public const byte PFD_SVCHK_CONSTANT_e= 101;
		public const byte PFD_SVCHK_CONSTANT_f= 102;
		public const byte PFD_SVCHK_CONSTANT_g= 103;
		public const byte PFD_SVCHK_CONSTANT_h= 104;
		public const byte PFD_SVCHK_CONSTANT_i= 105;
		public const byte PFD_SVCHK_CONSTANT_j= 106;
		public const byte PFD_SVCHK_CONSTANT_k= 107;
		public const byte PFD_SVCHK_CONSTANT_l= 108;
		public const byte PFD_SVCHK_CONSTANT_m= 109;
		public const byte PFD_SVCHK_CONSTANT_n= 110;
		public const byte PFD_SVCHK_CONSTANT_o= 111;
		public const byte PFD_SVCHK_CONSTANT_p= 112;
		public const byte PFD_SVCHK_CONSTANT_q= 113;
		public const byte PFD_SVCHK_CONSTANT_r= 114;
		public const byte PFD_SVCHK_CONSTANT_s= 115;
		public const byte PFD_SVCHK_CONSTANT_t= 116;
		public const byte PFD_SVCHK_CONSTANT_u= 117;
		public const byte PFD_SVCHK_CONSTANT_v= 118;
		public const byte PFD_SVCHK_CONSTANT_w= 119;
		public const byte PFD_SVCHK_CONSTANT_x= 120;
		public const byte PFD_SVCHK_CONSTANT_y= 121;
		public const byte PFD_SVCHK_CONSTANT_z= 122;
		/// <summary>
		/// The series stops at 7d, which is 125; there is no name here for 126 or 127.
		/// </summary>
		public const byte PFD_SVCHK_CONSTANT_7b= 123;
		public const byte PFD_SVCHK_CONSTANT_7c= 124;
		public const byte PFD_SVCHK_CONSTANT_7d= 125;
		/// <summary>
		/// One allowed-letter list exists for each charset, typed int[] unlike the byte tables
		/// around it.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static int[] m_iAllowedAlphaIso8859_1;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static int[] m_iAllowedAlphaCP850;
		/// <summary>
		/// Case tables come as four arrays, lower and upper case for each of ISO 8859-1 and CP850;
		/// code that converts case has to pick the pair matching the charset of the data, since the
		/// two charsets place accented letters at different byte values.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayToLowerIso8859_1;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayToLowerCp850;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayToUpperIso8859_1;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static byte[] m_bytearrayToUpperCp850;
		/// <summary>
		/// m_strEb_Werte is the only string array in the class; like the other private static
		/// fields it holds null until assigned.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		static string[] m_strEb_Werte;
	}
}
