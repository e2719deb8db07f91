/*
 * Turns numeric check error codes into their German message texts through one lookup table. A
 * checker picks a PFD_SVCHK_TORRITOR_* constant, and the caller reads the text at that position.
 * It can read from the internal ErrorTexts array or from the public m_strPfdSvchkTorritorError
 * property, which hands out that same array. The static constructor fills the table once, before
 * either member is first used, and nothing in the class changes it afterwards. The constants fall
 * into consecutive blocks by record prefix (VOSZ, DSKO, DSLN, DSAS, DSSD, DBAP, DBFU, DBFE, NCSZ),
 * and the strings sit in the same order.
 */
using System;

namespace de.ralvavik.svcheck
{
	
	
	/// <summary>
	/// Catalogue of check error codes. Each PFD_SVCHK_TORRITOR_* constant is an index into ErrorTexts,
	/// and the text at that index starts with the code that the constant's name carries. The class
	/// holds no instance state, so the public constructor only allows instances to be made; every
	/// lookup goes through the static members.
	/// </summary>
	public class TorritorError : System.Object
	{
		//~ Static fields/initializers *****************************************

		public const int PFD_SVCHK_TORRITOR_VOSZV01 = 0;
		/// <summary>
		/// The values run from 0 without gaps, one per array slot, in the same order as the texts
		/// in the static initializer. Adding, removing or reordering a code means changing both
		/// lists in step. Otherwise a constant picks up its neighbour's text, and the last index
		/// can run past the array and throw IndexOutOfRangeException. Example:
		/// PFD_SVCHK_TORRITOR_VOSZV10 = 1 reads ErrorTexts[1], "VOSZv10 VERFAHRENSMERKMAL unzulaessig".
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_VOSZV10 = 1;
		/// <summary>
		/// The constant names write the VOSZ and NCSZ codes with an upper-case V, while the texts
		/// use a lower-case v: this constant reads ErrorTexts[2], "VOSZv20 ...". Matching a
		/// constant name against the start of its text therefore only works with a case-insensitive
		/// compare.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_VOSZV20 = 2;
		public const int PFD_SVCHK_TORRITOR_VOSZV22 = 3;
		public const int PFD_SVCHK_TORRITOR_VOSZV30 = 4;
		public const int PFD_SVCHK_TORRITOR_VOSZV35 = 5;
		public const int PFD_SVCHK_TORRITOR_VOSZV37 = 6;
		public const int PFD_SVCHK_TORRITOR_VOSZV40 = 7;
		public const int PFD_SVCHK_TORRITOR_VOSZV44 = 8;
		public const int PFD_SVCHK_TORRITOR_VOSZV50 = 9;
		public const int PFD_SVCHK_TORRITOR_VOSZV52 = 10;
		public const int PFD_SVCHK_TORRITOR_VOSZV70 = 11;
		public const int PFD_SVCHK_TORRITOR_VOSZV72 = 12;
		/// <summary>
		/// VOSZV99 = 13 closes the VOSZ block of 14 codes, indices 0 to 13. ErrorTexts[13] is
		/// "VOSZv99 Laenge VOSZ falsch", and slot 14 starts the DSKO texts.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_VOSZV99 = 13;
		/// <summary>
		/// The DSKO block runs from 14 to 49, 36 codes. Like every block here, it opens with the
		/// code whose text reports a KENNUNG mismatch for the block's prefix: ErrorTexts[14] is
		/// "DSKO001 KENNUNG ungleich DSKO".
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSKO001 = 14;
		public const int PFD_SVCHK_TORRITOR_DSKO004 = 15;
		/// <summary>
		/// Codes with a letter in the fifth position (V10, V15, V20 and so on) are interleaved with
		/// the numeric ones rather than collected at the end of the block. ErrorTexts[16] is
		/// "DSKOV10 ...", between DSKO004 at 15 and DSKOV15 at 17.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSKOV10 = 16;
		public const int PFD_SVCHK_TORRITOR_DSKOV15 = 17;
		public const int PFD_SVCHK_TORRITOR_DSKOV20 = 18;
		public const int PFD_SVCHK_TORRITOR_DSKO040 = 19;
		public const int PFD_SVCHK_TORRITOR_DSKO042 = 20;
		public const int PFD_SVCHK_TORRITOR_DSKO050 = 21;
		public const int PFD_SVCHK_TORRITOR_DSKO052 = 22;
		public const int PFD_SVCHK_TORRITOR_DSKO054 = 23;
		public const int PFD_SVCHK_TORRITOR_DSKO056 = 24;
		public const int PFD_SVCHK_TORRITOR_DSKO060 = 25;
		public const int PFD_SVCHK_TORRITOR_DSKO062 = 26;
		public const int PFD_SVCHK_TORRITOR_DSKOV50 = 27;
		public const int PFD_SVCHK_TORRITOR_DSKOV52 = 28;
		public const int PFD_SVCHK_TORRITOR_DSKO070 = 29;
		public const int PFD_SVCHK_TORRITOR_DSKO072 = 30;
		public const int PFD_SVCHK_TORRITOR_DSKO080 = 31;
		public const int PFD_SVCHK_TORRITOR_DSKOV80 = 32;
		public const int PFD_SVCHK_TORRITOR_DSKO082 = 33;
		public const int PFD_SVCHK_TORRITOR_DSKOV82 = 34;
		public const int PFD_SVCHK_TORRITOR_DSKO084 = 35;
		public const int PFD_SVCHK_TORRITOR_DSKOV84 = 36;
		public const int PFD_SVCHK_TORRITOR_DSKOV86 = 37;
		/// <summary>
		/// From 38 to 46 the DSKO texts report empty or invalid sender and contact fields (name,
		/// postcode, place, salutation, phone, e-mail). DSKO900 at 47 then reports the reserve
		/// field.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSKO500 = 38;
		public const int PFD_SVCHK_TORRITOR_DSKO530 = 39;
		public const int PFD_SVCHK_TORRITOR_DSKO540 = 40;
		public const int PFD_SVCHK_TORRITOR_DSKO570 = 41;
		public const int PFD_SVCHK_TORRITOR_DSKO580 = 42;
		public const int PFD_SVCHK_TORRITOR_DSKO590 = 43;
		public const int PFD_SVCHK_TORRITOR_DSKO605 = 44;
		public const int PFD_SVCHK_TORRITOR_DSKO610 = 45;
		public const int PFD_SVCHK_TORRITOR_DSKO612 = 46;
		public const int PFD_SVCHK_TORRITOR_DSKO900 = 47;
		public const int PFD_SVCHK_TORRITOR_DSKO910 = 48;
		/// <summary>
		/// DSKO920 = 49 is the last DSKO slot; ErrorTexts[49] is "DSKO920 Datensatz enthaelt mehr
		/// als 9 Fehler, Pruefung abgebrochen".
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSKO920 = 49;
		/// <summary>
		/// The DSLN block is the largest, running from 50 to 120 with 71 codes. ErrorTexts[50] is
		/// "DSLN001 KENNUNG ungleich DSLN".
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSLN001 = 50;
		public const int PFD_SVCHK_TORRITOR_DSLN005 = 51;
		public const int PFD_SVCHK_TORRITOR_DSLN010 = 52;
		public const int PFD_SVCHK_TORRITOR_DSLN020 = 53;
		public const int PFD_SVCHK_TORRITOR_DSLN030 = 54;
		/// <summary>
		/// Slot 55 holds "DSLNP31 VERSIONS-NR-LN ungleich 1", directly after DSLN030 at 54. The
		/// DSAS block repeats this pairing with DSAS030 at 125 and DSASP31 at 126.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSLNP31 = 55;
		public const int PFD_SVCHK_TORRITOR_DSLN034 = 56;
		public const int PFD_SVCHK_TORRITOR_DSLN036 = 57;
		public const int PFD_SVCHK_TORRITOR_DSLN050 = 58;
		public const int PFD_SVCHK_TORRITOR_DSLN051 = 59;
		public const int PFD_SVCHK_TORRITOR_DSLN052 = 60;
		public const int PFD_SVCHK_TORRITOR_DSLN053 = 61;
		public const int PFD_SVCHK_TORRITOR_DSLN054 = 62;
		public const int PFD_SVCHK_TORRITOR_DSLN060 = 63;
		public const int PFD_SVCHK_TORRITOR_DSLN065 = 64;
		public const int PFD_SVCHK_TORRITOR_DSLN070 = 65;
		public const int PFD_SVCHK_TORRITOR_DSLN071 = 66;
		public const int PFD_SVCHK_TORRITOR_DSLN072 = 67;
		public const int PFD_SVCHK_TORRITOR_DSLN101 = 68;
		public const int PFD_SVCHK_TORRITOR_DSLNV01 = 69;
		public const int PFD_SVCHK_TORRITOR_DSLN102 = 70;
		public const int PFD_SVCHK_TORRITOR_DSLNV02 = 71;
		public const int PFD_SVCHK_TORRITOR_DSLNV03 = 72;
		public const int PFD_SVCHK_TORRITOR_DSLN110 = 73;
		public const int PFD_SVCHK_TORRITOR_DSLN111 = 74;
		public const int PFD_SVCHK_TORRITOR_DSLN120 = 75;
		public const int PFD_SVCHK_TORRITOR_DSLN121 = 76;
		public const int PFD_SVCHK_TORRITOR_DSLN130 = 77;
		/// <summary>
		/// Y-codes such as DSLNY01 at 78 have texts about stored data, such as an unknown message
		/// or member, rather than field format. They sit inside the block next to the field checks
		/// they follow.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSLNY01 = 78;
		public const int PFD_SVCHK_TORRITOR_DSLN140 = 79;
		public const int PFD_SVCHK_TORRITOR_DSLNY02 = 80;
		public const int PFD_SVCHK_TORRITOR_DSLN200 = 81;
		public const int PFD_SVCHK_TORRITOR_DSLN201 = 82;
		public const int PFD_SVCHK_TORRITOR_DSLN202 = 83;
		public const int PFD_SVCHK_TORRITOR_DSLN210 = 84;
		public const int PFD_SVCHK_TORRITOR_DSLN211 = 85;
		public const int PFD_SVCHK_TORRITOR_DSLN212 = 86;
		public const int PFD_SVCHK_TORRITOR_DSLNY03 = 87;
		public const int PFD_SVCHK_TORRITOR_DSLNY04 = 88;
		public const int PFD_SVCHK_TORRITOR_DSLN220 = 89;
		public const int PFD_SVCHK_TORRITOR_DSLN221 = 90;
		/// <summary>
		/// DSLN245 = 91 sits between DSLN221 (90) and DSLN230 (92), so array order does not follow
		/// the code numbers. Sorting the constants or the texts by code would shift every text from
		/// 91 onward.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSLN245 = 91;
		public const int PFD_SVCHK_TORRITOR_DSLN230 = 92;
		public const int PFD_SVCHK_TORRITOR_DSLN231 = 93;
		public const int PFD_SVCHK_TORRITOR_DSLN232 = 94;
		public const int PFD_SVCHK_TORRITOR_DSLNY05 = 95;
		public const int PFD_SVCHK_TORRITOR_DSLNY06 = 96;
		public const int PFD_SVCHK_TORRITOR_DSLNY07 = 97;
		public const int PFD_SVCHK_TORRITOR_DSLN240 = 98;
		public const int PFD_SVCHK_TORRITOR_DSLN241 = 99;
		public const int PFD_SVCHK_TORRITOR_DSLN242 = 100;
		public const int PFD_SVCHK_TORRITOR_DSLN243 = 101;
		public const int PFD_SVCHK_TORRITOR_DSLN249 = 102;
		public const int PFD_SVCHK_TORRITOR_DSLN250 = 103;
		public const int PFD_SVCHK_TORRITOR_DSLN260 = 104;
		public const int PFD_SVCHK_TORRITOR_DSLNY10 = 105;
		public const int PFD_SVCHK_TORRITOR_DSLNY11 = 106;
		public const int PFD_SVCHK_TORRITOR_DSLN265 = 107;
		public const int PFD_SVCHK_TORRITOR_DSLN267 = 108;
		public const int PFD_SVCHK_TORRITOR_DSLN268 = 109;
		public const int PFD_SVCHK_TORRITOR_DSLN270 = 110;
		public const int PFD_SVCHK_TORRITOR_DSLN271 = 111;
		public const int PFD_SVCHK_TORRITOR_DSLN280 = 112;
		public const int PFD_SVCHK_TORRITOR_DSLNY12 = 113;
		public const int PFD_SVCHK_TORRITOR_DSLN284 = 114;
		public const int PFD_SVCHK_TORRITOR_DSLN285 = 115;
		public const int PFD_SVCHK_TORRITOR_DSLN290 = 116;
		public const int PFD_SVCHK_TORRITOR_DSLN295 = 117;
		public const int PFD_SVCHK_TORRITOR_DSLN296 = 118;
		public const int PFD_SVCHK_TORRITOR_DSLN910 = 119;
		/// <summary>
		/// DSLN920 = 120 is the last DSLN slot; the next index, 121, belongs to DSAS001.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSLN920 = 120;
		/// <summary>
		/// The DSAS block runs from 121 to 176, 56 codes. Many of its suffixes match DSLN ones, but
		/// the gap between twins is not constant: DSLN001 50 to DSAS001 121 is 71, while DSLN230 92
		/// to DSAS230 164 is 72. A DSAS index cannot be derived by adding a fixed offset to a DSLN
		/// index.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSAS001 = 121;
		public const int PFD_SVCHK_TORRITOR_DSAS005 = 122;
		public const int PFD_SVCHK_TORRITOR_DSAS010 = 123;
		public const int PFD_SVCHK_TORRITOR_DSAS020 = 124;
		public const int PFD_SVCHK_TORRITOR_DSAS030 = 125;
		public const int PFD_SVCHK_TORRITOR_DSASP31 = 126;
		public const int PFD_SVCHK_TORRITOR_DSAS034 = 127;
		public const int PFD_SVCHK_TORRITOR_DSAS036 = 128;
		public const int PFD_SVCHK_TORRITOR_DSAS050 = 129;
		public const int PFD_SVCHK_TORRITOR_DSAS051 = 130;
		public const int PFD_SVCHK_TORRITOR_DSAS052 = 131;
		public const int PFD_SVCHK_TORRITOR_DSAS053 = 132;
		public const int PFD_SVCHK_TORRITOR_DSAS054 = 133;
		public const int PFD_SVCHK_TORRITOR_DSAS060 = 134;
		public const int PFD_SVCHK_TORRITOR_DSAS065 = 135;
		public const int PFD_SVCHK_TORRITOR_DSAS070 = 136;
		public const int PFD_SVCHK_TORRITOR_DSAS071 = 137;
		public const int PFD_SVCHK_TORRITOR_DSAS072 = 138;
		public const int PFD_SVCHK_TORRITOR_DSAS101 = 139;
		public const int PFD_SVCHK_TORRITOR_DSASV01 = 140;
		public const int PFD_SVCHK_TORRITOR_DSAS102 = 141;
		public const int PFD_SVCHK_TORRITOR_DSASV02 = 142;
		public const int PFD_SVCHK_TORRITOR_DSASV03 = 143;
		public const int PFD_SVCHK_TORRITOR_DSAS110 = 144;
		public const int PFD_SVCHK_TORRITOR_DSAS111 = 145;
		public const int PFD_SVCHK_TORRITOR_DSAS120 = 146;
		public const int PFD_SVCHK_TORRITOR_DSAS121 = 147;
		public const int PFD_SVCHK_TORRITOR_DSAS130 = 148;
		public const int PFD_SVCHK_TORRITOR_DSASY01 = 149;
		public const int PFD_SVCHK_TORRITOR_DSAS140 = 150;
		public const int PFD_SVCHK_TORRITOR_DSASY02 = 151;
		public const int PFD_SVCHK_TORRITOR_DSAS200 = 152;
		public const int PFD_SVCHK_TORRITOR_DSAS201 = 153;
		public const int PFD_SVCHK_TORRITOR_DSAS210 = 154;
		public const int PFD_SVCHK_TORRITOR_DSAS211 = 155;
		public const int PFD_SVCHK_TORRITOR_DSAS212 = 156;
		public const int PFD_SVCHK_TORRITOR_DSASY03 = 157;
		public const int PFD_SVCHK_TORRITOR_DSASY04 = 158;
		public const int PFD_SVCHK_TORRITOR_DSAS220 = 159;
		public const int PFD_SVCHK_TORRITOR_DSAS221 = 160;
		/// <summary>
		/// DSAS245 = 161 is placed before DSASY05 (162), DSASY06 (163) and DSAS230 (164), so here
		/// too array order differs from code order.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSAS245 = 161;
		public const int PFD_SVCHK_TORRITOR_DSASY05 = 162;
		public const int PFD_SVCHK_TORRITOR_DSASY06 = 163;
		public const int PFD_SVCHK_TORRITOR_DSAS230 = 164;
		public const int PFD_SVCHK_TORRITOR_DSAS231 = 165;
		public const int PFD_SVCHK_TORRITOR_DSAS232 = 166;
		public const int PFD_SVCHK_TORRITOR_DSASY07 = 167;
		public const int PFD_SVCHK_TORRITOR_DSASY08 = 168;
		public const int PFD_SVCHK_TORRITOR_DSAS240 = 169;
		public const int PFD_SVCHK_TORRITOR_DSAS241 = 170;
		public const int PFD_SVCHK_TORRITOR_DSAS242 = 171;
		public const int PFD_SVCHK_TORRITOR_DSAS243 = 172;
		public const int PFD_SVCHK_TORRITOR_DSAS249 = 173;
		public const int PFD_SVCHK_TORRITOR_DSAS250 = 174;
		public const int PFD_SVCHK_TORRITOR_DSAS910 = 175;
		/// <summary>
		/// DSAS920 = 176 is the last DSAS slot; ErrorTexts[176] starts with "DSAS920".
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSAS920 = 176;
		/// <summary>
		/// The DSSD block holds only two codes, 177 and 178: the KENNUNG check and the total-length
		/// check.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DSSD001 = 177;
		public const int PFD_SVCHK_TORRITOR_DSSD910 = 178;
		/// <summary>
		/// The DBAP block runs from 179 to 185, seven codes. Its KENNUNG code is DBAP010, not a 001
		/// code.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DBAP010 = 179;
		public const int PFD_SVCHK_TORRITOR_DBAP030 = 180;
		public const int PFD_SVCHK_TORRITOR_DBAP040 = 181;
		public const int PFD_SVCHK_TORRITOR_DBAP050 = 182;
		public const int PFD_SVCHK_TORRITOR_DBAP060 = 183;
		public const int PFD_SVCHK_TORRITOR_DBAP070 = 184;
		public const int PFD_SVCHK_TORRITOR_DBAP910 = 185;
		/// <summary>
		/// The DBFU block runs from 186 to 190, five codes. Four names carry the prefix DBFUP, but
		/// ErrorTexts[186] reports a KENNUNG mismatch against DBFU, and DBFU910 at 190 uses the
		/// four-letter prefix.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DBFUP01 = 186;
		public const int PFD_SVCHK_TORRITOR_DBFUP10 = 187;
		public const int PFD_SVCHK_TORRITOR_DBFUP20 = 188;
		public const int PFD_SVCHK_TORRITOR_DBFUP40 = 189;
		public const int PFD_SVCHK_TORRITOR_DBFU910 = 190;
		/// <summary>
		/// The DBFE block holds two codes, 191 and 192.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_DBFE001 = 191;
		public const int PFD_SVCHK_TORRITOR_DBFE910 = 192;
		/// <summary>
		/// The NCSZ block runs from 193 to 205, 13 codes. Several of its texts report a mismatch
		/// against the VOSZ contents, for example ErrorTexts[194], "NCSZv10 VERFAHRENSMERKMAL
		/// ungleich Inhalt im VOSZ".
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_NCSZV01 = 193;
		public const int PFD_SVCHK_TORRITOR_NCSZV10 = 194;
		public const int PFD_SVCHK_TORRITOR_NCSZV20 = 195;
		public const int PFD_SVCHK_TORRITOR_NCSZV30 = 196;
		public const int PFD_SVCHK_TORRITOR_NCSZV40 = 197;
		public const int PFD_SVCHK_TORRITOR_NCSZV45 = 198;
		public const int PFD_SVCHK_TORRITOR_NCSZV50 = 199;
		public const int PFD_SVCHK_TORRITOR_NCSZV55 = 200;
		public const int PFD_SVCHK_TORRITOR_NCSZV60 = 201;
		public const int PFD_SVCHK_TORRITOR_NCSZV65 = 202;
		public const int PFD_SVCHK_TORRITOR_NCSZV70 = 203;
		public const int PFD_SVCHK_TORRITOR_NCSZV75 = 204;
		/// <summary>
		/// NCSZV99 = 205 is the highest value and equals ErrorTexts.Length - 1 for the 206 texts.
		/// Appending a code means a new constant 206 and a 207th string at the end of the
		/// initializer.
		/// </summary>
		public const int PFD_SVCHK_TORRITOR_NCSZV99 = 205;

		/// <summary>
		/// The property has no setter, but the getter returns the array object itself, so every
		/// caller shares it. An element written through the property changes the text that every
		/// later lookup sees. Reading the property runs the static constructor first, so the table
		/// is already built when it is returned.
		/// </summary>
		public static string[] m_strPfdSvchkTorritorError
		{
			get
			{
				// No bounds check happens here. An index outside 0 to 205, including any negative
				// value, throws IndexOutOfRangeException when the caller indexes the returned
				// array.
				return ErrorTexts;
			}
			
		}
		
		/// <summary>
		/// This field is the backing store for the table and is filled only by the static
		/// constructor in the shown code. Being internal, it can be read directly from the same
		/// assembly. It is not readonly, so assigning a new array replaces what the property
		/// returns as well. The PFD_SVCHK_TORRITOR_* values are const and are copied into calling
		/// code at compile time. Using a constant alone therefore does not run the static
		/// constructor, and changing a value needs a recompile of code that uses it.
		/// </summary>
		internal static String[] ErrorTexts;
		
		//~ Constructors *******************************************************

		public TorritorError() : 
				base()
		{

		}
		
		//~ Static initializer *************************************************

		static TorritorError()
		{
			// The initializer builds all 206 texts, four per source line, so the string at
			// position n (counting from 0) belongs to the constant whose value is n. For example,
			// the fourth line starts at index 12 with "VOSZv72 ...". Each text is a
			// seven-character code, a space, then the message, so Substring(0, 7) yields the code
			// and the message starts at index 8.
			ErrorTexts = new String[] { 
				"VOSZv01 KENNUNG ungleich VOSZ", "VOSZv10 VERFAHRENSMERKMAL unzulaessig", "VOSZv20 ABSENDERNUMMER nicht zugelassen", "VOSZv22 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.4 gem. Rundschreiben)"
				, "VOSZv30 EMPFAENGERNUMMER nicht BBNR des tatsaechlichen Empfaengers", "VOSZv35 EMPFAENGERNUMMER nicht BBNR der TORRITOR", "VOSZv37 EMPFAENGERNUMMER fehlerhaft (Ziffer 1.3.2.4 gem. Rundschreiben)", "VOSZv40 DATUM-ERSTELLUNG nicht numerisch"
				, "VOSZv44 DATUM-ERSTELLUNG logisch falsch/ gegen Verarb.Datum fehlerhaft", "VOSZv50 LFD-DATEI-NR nicht numerisch", "VOSZv52 LDF-DATEI-NR nicht lueckenlos aufsteigend", "VOSZv70 VERSIONS-NR nicht numerisch"
				, "VOSZv72 VERSIONS-NR nicht zugelassen", "VOSZv99 Laenge VOSZ falsch", "DSKO001 KENNUNG ungleich DSKO", "DSKO004 Verfahren nicht zugelassen"
				, "DSKOV10 VERFAHREN nicht zulaessig", "DSKOV15 ABSENDERNUMMER ungleich Inhalt im VOSZ", "DSKOV20 EMPFAENGERNUMMER ungleich Inhalt im VOSZ", "DSKO040 VERSIONS-NR nicht numerisch"
				, "DSKO042 VERSIONS-NR nicht zugelassen", "DSKO050 DATUM-ERSTELLUNG nicht numerisch", "DSKO052 DATUM-ERSTELLUNG logisch falsch", "DSKO054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum"
				, "DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch", "DSKO060 FEHLER-KENNZ nicht numerisch", "DSKO062 FEHLER-KENNZ ungleich 0 oder 1", "DSKOV50 FEHLER-KENNZ groesser 0, FEAN ungleich 1 - 9"
				, "DSKOV52 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler", "DSKO070 FEHLER-ANZAHL nicht numerisch", "DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0", "DSKO080 ABSENDERNUMMER-ERSTELLER gleich Grundstellung"
				, "DSKOV80 ABSNER nicht Absendernummer eines zugelassenen Betriebes/ RZ", "DSKO082 PRODUKT-IDENTIFIER gleich Grundstellung", "DSKOV82 PRODUKT-IDENTIFIER nicht zulaessig", "DSKO084 MODIFIKATIONS-IDENTIFIER gleich Grundstellung"
				, "DSKOV84 MODIFIKATIONS-IDENTIFIER nicht zulaessig", "DSKOV86 Gueltigkeit der Programmvers. abgelaufen, Datei nicht verarbeitet", "DSKO500 NAME1-ABSENDER ist leer", "DSKO530 PLZ-BETRIEB ist leer"
				, "DSKO540 ORT-BETRIEB ist leer", "DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W", "DSKO580 NAME-ANSPRECHPARTNER ist leer", "DSKO590 TELEFON-ANSPRECHPARTNER ist leer"
				, "DSKO605 EMAIL-EMPFAENGER-PROTOKOLLE ist leer", "DSKO610 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen", "DSKO612 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen", "DSKO900 RESERVE ungleich Grundstellung (Leerzeichen)"
				, "DSKO910 Unzulaessige Gesamtlaenge DSKO", "DSKO920 Datensatz enthaelt mehr als 9 Fehler, Pruefung abgebrochen", "DSLN001 KENNUNG ungleich DSLN", "DSLN005 VERFAHREN ungleich UVELN"
				, "DSLN010 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.2 gem. Rundschreiben)", "DSLN020 EMPFAENGERNUMMER ungleich 95783331", "DSLN030 VERSIONS-NR-LN ist nicht numerisch", "DSLNP31 VERSIONS-NR-LN ungleich 1"
				, "DSLN034 NEBENVERSIONS-NR ist nicht numerisch", "DSLN036 VERSIONS-NR-KP-LN ist nicht numerisch", "DSLN050 DATUM-ERSTELLUNG nicht numerisch", "DSLN051 DATUM-ERSTELLUNG logisch falsch"
				, "DSLN052 DATUM-ERSTELLUNG groesser als Verarbeitungsdatum", "DSLN053 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch", "DSLN054 DATUM-ERSTELLUNG letzten 6 Stellen sind nicht numerisch", "DSLN060 MM-FUV-DATEN ungleich N oder J"
				, "DSLN065 FEHLER-KZ nicht numerisch", "DSLN070 FEHLER-ANZAHL nicht numerisch", "DSLN071 FEHLER-ANZAHL gleich 0, FEHLER-KZ ungleich 0", "DSLN072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0"
				, "DSLN101 PRODUKT-IDENTIFIER gleich Grundstellung", "DSLNV01 PRODUKT-IDENTIFIER nicht zulaessig", "DSLN102 MODIFIKATIONS-IDENTIFIER gleich Grundstellung", "DSLNV02 MODIFIKATIONS-IDENTIFIER nicht zulaessig"
				, "DSLNV03 Gueltigkeit der Programmvers. abgelaufen, Datei nicht verarbeitet", "DSLN110 DATENSATZ-ID Grundstellung unzulaessig", "DSLN111 DATENSATZ-ID enthaelt unzulaessige Zeichen", "DSLN120 VORGANGS-ID Grundstellung unzulaessig"
				, "DSLN121 VORGANGS-ID enthaelt unzulaessige Zeichen", "DSLN130 KENNZ-STORNO ungleich N oder J", "DSLNY01 Die zu stonierende Meldung ist nicht bekannt", "DSLN140 MM-UEBERMITTLUNG ungleich 1 oder 5"
				, "DSLNY02 Falscher Uebermittlungsweg fuer die Stornierung dieser Meldung", "DSLN200 BBNRUV Grundstellung unzulaessig", "DSLN201 Unzulaessige BBNRUV", "DSLN202 Unzulaessige BBNRUV bei Beitragsmassstab 2 oder 3"
				, "DSLN210 MITGLIEDSNUMMER Grundstellung unzulaessig", "DSLN211 Unzulaessige Laenge MITGLIEDSNUMMER", "DSLN212 Unzulaessige Zeichen MITGLIEDSNUMMER", "DSLNY03 Das Mitglied ist nicht bekannt"
				, "DSLNY04 Das Mitglied zur stornierten Meldung ist nicht bekannt", "DSLN220 MNR-PIN nicht numerisch", "DSLN221 MNR-PIN nicht zulaessig", "DSLN245 LAUFENDE-NUMMER nicht numerisch"
				, "DSLN230 MELDEJAHR nicht numerisch", "DSLN231 MELDEJAHR nicht zulaessig", "DSLN232 MELDEJAHR nicht zulaessig (maximal Folgejahr nach 31.10)", "DSLNY05 Das Mitglied ist fuer dieses Meldejahr nicht bekannt"
				, "DSLNY06 Fuer das Mitglied ist bereits eine Meldung gespeichert", "DSLNY07 Es wird keine Meldung fuer dieses Mitglied erwartet", "DSLN240 BBNR-LB fehlerhaft (Ziffer 1.3.2.2 gem. Rundschreiben)", "DSLN241 BBNR-ABRECHNUNGSSTELLE fehlerhaft(Ziffer 1.3.2.2 gem. Rundschreiben)"
				, "DSLN242 BBNR-LB unzulaessig (entspricht UV-Traeger)", "DSLN243 BBNR-ABRECHNUNGSSTELLE unzulaessig (entspricht UV-Traeger)", "DSLN249 MM-ANSPRECHPARTNER ungleich N oder J", "DSLN250 MELDEGRUND unzulaessig"
				, "DSLN260 UV-GRUND ungleich Grundstellung oder A09", "DSLNY10 Die Meldung wird nicht mit Arbeitsentgelten erwartet", "DSLNY11 Die Meldung wird auf Basis von Arbeitentgelten erwartet", "DSLN265 ANZ-VERS nicht numerisch"
				, "DSLN267 ANZAHL-UV nicht numerisch", "DSLN268 ANZAHL-UV Grundstellung unzulaessig", "DSLN270 BBNR-GTS ist unzulaessig", "DSLN271 BBNR-GTS und BBNR-UV nicht identisch"
				, "DSLN280 GT-STELLE Grundstellung unzulaessig", "DSLNY12 Die Gefahrentarifstelle ist bei diesem Mitglied nicht gueltig", "DSLN284 UV-EG-SUMME nicht numerisch", "DSLN285 UV-EG-SUMME (ungleich Nullen) ist bei UV-GRUND nicht zulaessig"
				, "DSLN290 ARBSTD-SUMME nicht numerisch", "DSLN295 ANZ-VERSICHERTE-PRO-GTST nicht numerisch", "DSLN296 ANZ-VERSICHERTE-PRO_GTST in Grundstellung unzulaessig", "DSLN910 Gesamtlaenge DSLN einschliesslich angehaengte Datenbausteine falsch"
				, "DSLN920 Datensatz enthaelt mehr als 9 Fehler, Pruefung abgebrochen", "DSAS001 KENNUNG ungleich DSAS", "DSAS005 VERFAHREN ungleich UVSDD", "DSAS010 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.2 gem. Rundschreiben)"
				, "DSAS020 EMPFAENGERNUMMER ungleich 95783331", "DSAS030 VERSIONS-NR-AS ist nicht numerisch", "DSASP31 VERSIONS-NR-AS ungleich 1", "DSAS034 NEBENVERSIONS-NR ist nicht numerisch"
				, "DSAS036 VERSIONS-NR-KP-AS ist nicht numerisch", "DSAS050 DATUM-ERSTELLUNG nicht numerisch", "DSAS051 DATUM-ERSTELLUNG logisch falsch", "DSAS052 DATUM-ERSTELLUNG groesser als Verarbeitungsdatum"
				, "DSAS053 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch", "DSAS054 DATUM-ERSTELLUNG letzten 6 Stellen sind nicht numerisch", "DSAS060 MM-FUV-DATEN ungleich N oder J", "DSAS065 FEHLER-KZ nicht numerisch"
				, "DSAS070 FEHLER-ANZAHL nicht numerisch", "DSAS071 FEHLER-ANZAHL gleich 0, FEHLER-KZ ungleich 0", "DSAS072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0", "DSAS101 PRODUKT-IDENTIFIER gleich Grundstellung"
				, "DSASV01 PRODUKT-IDENTIFIER nicht zulaessig", "DSAS102 MODIFIKATIONS-IDENTIFIER gleich Grundstellung", "DSASV02 MODIFIKATIONS-IDENTIFIER nicht numerisch", "DSASV03 Gueltigkeit der Programmvers. abgelaufen, Datei nicht verarbeitet"
				, "DSAS110 DATENSATZ-ID Grundstellung unzulaessig", "DSAS111 DATENSATZ-ID enthaelt unzulaessige Zeichen", "DSAS120 VORGANGS-ID Grundstellung unzulaessig", "DSAS121 VORGANGS-ID enthaelt unzulaessige Zeichen"
				, "DSAS130 KENNZ-STORNO ungleich N und J", "DSASY01 Der zu stornierende Abruf ist nicht bekannt", "DSAS140 MM-UEBERMITTLUNG ungleich 1 oder 5", "DSASY02 Falscher Uebermittlungsweg fuer die Stornierung dieses Abrufs"
				, "DSAS200 BBNRUV Grundstellung unzulaessig", "DSAS201 Unzulaessige BBNRUV", "DSAS210 MITGLIEDSNUMMER Grundstellung unzulaessig", "DSAS211 Unzulaessige Laenge MITGLIEDSNUMMER"
				, "DSAS212 Unzulaessige Zeichen MITGLIEDSNUMMER", "DSASY03 Das Mitglied ist nicht bekannt", "DSASY04 Das Mitglied zum stornierten Abruf ist nicht bekannt", "DSAS220 MNR-PIN nicht numerisch"
				, "DSAS221 MNR-PIN nicht zulaessig", "DSAS245 LAUFENDE-NUMMER nicht numerisch", "DSASY05 Die uebermittelte laufende Nummer ist nicht bekannt", "DSASY06 Die Abfrage der Stammdaten ist fuer das Meldejahr nicht moeglich"
				, "DSAS230 MELDEJAHR nicht numerisch", "DSAS231 MELDEJAHR nicht zulaessig", "DSAS232 MELDEJAHR nicht zulaessig (maximal Folgejahr nach 31.10.)", "DSASY07 Es gab bereits einen Abruf fuer dieses Mitglied und Beitragsjahr"
				, "DSASY08 Es ist in diesem Meldejahr breits ein Abruf fuer diese meldende Stelle gespeichert.", "DSAS240 BBNR-LB fehlerhaft (Ziffer 1.3.2.2 gem. Rundschreiben)", "DSAS241 BBNR-ABRECHNUNGSSTELLE fehlerhaft(Ziffer 1.3.2.2 gem. Rundschreiben)", "DSAS242 BBNR-LB unzulaessig (entspricht UV-Traeger)"
				, "DSAS243 BBNR-ABRECHNUNGSSTELLE unzulaessig (entspricht UV-Traeger)", "DSAS249 MM-ANSPRECHPARTNER ungleich N oder J", "DSAS250 ABFRAGEGRUND unzulaessig", "DSAS910 Gesamtlaenge DSAS einschliesslich angehaengte Datenbausteine falsch"
				, "DSAS920 Datensatz enthaelt mehr als 0 Fehler, Pruefung abgebrochen", "DSSD001 KENNUNG ungleich DSSD", "DSSD910 Gesamtlaenge DSSD falsch", "DBAP010 KENNUNG ungleich DBAP"
				, "DBAP030 NAME-ANSPRECHPARTNER Grundstellung unzulaessig", "DBAP040 TELEFON-ANSPRECHPARTNER Grundstellung unzulaessig", "DBAP050 NAME1 Grundstellung unzulaessig", "DBAP060 PLZ Grundstellung unzulaessig"
				, "DBAP070 ORT Grundstellung unzulaessig", "DBAP910 Gesamtlaenge DBAP falsch", "DBFUP01 KENNUNG ungleich DBFU", "DBFUP10 ANZAHL-FU nicht numerisch"
				, "DBFUP20 RESERVEFELD ungleich Grundstellung (Leerzeichen)", "DBFUP40 QM-DB-EINTRAG ungleich 0 oder 1", "DBFU910 Gesamtlaenge DBFU falsch", "DBFE001 KENNUNG ungleich DBFE"
				, "DBFE910 Gesamtlaenge DBFE falsch", "NCSZv01 KENNUNG ungleich NCSZ", "NCSZv10 VERFAHRENSMERKMAL ungleich Inhalt im VOSZ", "NCSZv20 ABSENDERNUMMER ungleich Inhalt im VOSZ"
				, "NCSZv30 EMPFAENGERNUMMER ungleich Inhalt im VOSZ", "NCSZv40 DATUM-ERSTELLUNG ungleich Inhalt im VOSZ", "NCSZv45 DATUM-ERSTELLUNG nicht numerisch", "NCSZv50 LFD-DATEI-NR ungleich Inhalt VOSZ"
				, "NCSZv55 LFD-DATEI-NR nicht numerisch", "NCSZv60 ANZAHL-SAETZE fehlerhaft", "NCSZv65 ANZAHL-SAETZE nicht numerisch", "NCSZv70 VERSIONS-NR nicht zugelassen"
				, "NCSZv75 VERSIONS-NR nicht numerisch", "NCSZv99 Laenge NCSZ falsch"};
		}
	}
}
