/*
 * Maps numeric error identifiers to German error texts for the svcheck validation. Each public
 * constant is an index into the string array that the static constructor builds, and the entry at
 * that index begins with the seven-character code spelled at the end of the constant's name:
 * PFD_SVCHK_BEA_VOSZX52 is 8, and entry 8 is the VOSZX52 text. The constants run from 0 to 184
 * with no gaps and the array holds exactly 185 entries, so the two lists must always be edited
 * together. Callers read the table through the m_strPfdSvchkBeaError property, or through the
 * internal field from inside the assembly. Nothing changes the table after the static constructor
 * fills it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.ralvavik.svcheck
{
	public class BeaError : global::java.lang.Object
	{
		/// <summary>
		/// Values 0 to 10 form the VOSZ group, and every code in it has an X after the prefix. The
		/// group ends with VOSZX99 at 10, so the DSKO group starts at 11; the texts for 0 to 9 fill
		/// the first row of the array.
		/// </summary>
		public const int PFD_SVCHK_BEA_VOSZX01 = 0;
		public const int PFD_SVCHK_BEA_VOSZX10 = 1;
		public const int PFD_SVCHK_BEA_VOSZX20 = 2;
		public const int PFD_SVCHK_BEA_VOSZX25 = 3;
		public const int PFD_SVCHK_BEA_VOSZX35 = 4;
		public const int PFD_SVCHK_BEA_VOSZX40 = 5;
		public const int PFD_SVCHK_BEA_VOSZX44 = 6;
		public const int PFD_SVCHK_BEA_VOSZX50 = 7;
		public const int PFD_SVCHK_BEA_VOSZX52 = 8;
		public const int PFD_SVCHK_BEA_VOSZX72 = 9;
		public const int PFD_SVCHK_BEA_VOSZX99 = 10;
		/// <summary>
		/// DSKO codes take values 11 to 43. The numeric codes DSKO005 to DSKO920 come first at 11
		/// to 32, then the X codes follow from 33, so each constant's value comes from its position
		/// in this list and not from the digits in its name.
		/// </summary>
		public const int PFD_SVCHK_BEA_DSKO005 = 11;
		public const int PFD_SVCHK_BEA_DSKO042 = 12;
		public const int PFD_SVCHK_BEA_DSKO050 = 13;
		public const int PFD_SVCHK_BEA_DSKO052 = 14;
		public const int PFD_SVCHK_BEA_DSKO054 = 15;
		public const int PFD_SVCHK_BEA_DSKO056 = 16;
		public const int PFD_SVCHK_BEA_DSKO062 = 17;
		public const int PFD_SVCHK_BEA_DSKO070 = 18;
		public const int PFD_SVCHK_BEA_DSKO500 = 19;
		public const int PFD_SVCHK_BEA_DSKO530 = 20;
		public const int PFD_SVCHK_BEA_DSKO540 = 21;
		public const int PFD_SVCHK_BEA_DSKO570 = 22;
		public const int PFD_SVCHK_BEA_DSKO580 = 23;
		public const int PFD_SVCHK_BEA_DSKO590 = 24;
		public const int PFD_SVCHK_BEA_DSKO605 = 25;
		public const int PFD_SVCHK_BEA_DSKO610 = 26;
		public const int PFD_SVCHK_BEA_DSKO612 = 27;
		public const int PFD_SVCHK_BEA_DSKO620 = 28;
		public const int PFD_SVCHK_BEA_DSKO630 = 29;
		public const int PFD_SVCHK_BEA_DSKO900 = 30;
		public const int PFD_SVCHK_BEA_DSKO910 = 31;
		public const int PFD_SVCHK_BEA_DSKO920 = 32;
		/// <summary>
		/// First X code of the DSKO group, at 33. In every group the X codes come after all numeric
		/// codes with the same prefix: DSKO920 is 32 and DSKOX01 is 33.
		/// </summary>
		public const int PFD_SVCHK_BEA_DSKOX01 = 33;
		public const int PFD_SVCHK_BEA_DSKOX06 = 34;
		public const int PFD_SVCHK_BEA_DSKOX07 = 35;
		public const int PFD_SVCHK_BEA_DSKOX08 = 36;
		public const int PFD_SVCHK_BEA_DSKOX10 = 37;
		public const int PFD_SVCHK_BEA_DSKOX15 = 38;
		public const int PFD_SVCHK_BEA_DSKOX20 = 39;
		public const int PFD_SVCHK_BEA_DSKOX80 = 40;
		public const int PFD_SVCHK_BEA_DSKOX82 = 41;
		public const int PFD_SVCHK_BEA_DSKOX84 = 42;
		public const int PFD_SVCHK_BEA_DSKOX86 = 43;
		/// <summary>
		/// The DSBE group covers 44 to 121, which makes it the largest group at 78 codes. Its
		/// numeric codes run from 44 to 110 and its X codes from 111 to 121. Example: DSBE555 is
		/// 99, and entry 99 of the array is the DSBE555 text.
		/// </summary>
		public const int PFD_SVCHK_BEA_DSBE005 = 44;
		public const int PFD_SVCHK_BEA_DSBE020 = 45;
		public const int PFD_SVCHK_BEA_DSBE024 = 46;
		public const int PFD_SVCHK_BEA_DSBE030 = 47;
		public const int PFD_SVCHK_BEA_DSBE034 = 48;
		public const int PFD_SVCHK_BEA_DSBE042 = 49;
		public const int PFD_SVCHK_BEA_DSBE050 = 50;
		public const int PFD_SVCHK_BEA_DSBE052 = 51;
		public const int PFD_SVCHK_BEA_DSBE054 = 52;
		public const int PFD_SVCHK_BEA_DSBE056 = 53;
		public const int PFD_SVCHK_BEA_DSBE062 = 54;
		public const int PFD_SVCHK_BEA_DSBE070 = 55;
		public const int PFD_SVCHK_BEA_DSBE080 = 56;
		public const int PFD_SVCHK_BEA_DSBE115 = 57;
		public const int PFD_SVCHK_BEA_DSBE117 = 58;
		public const int PFD_SVCHK_BEA_DSBE118 = 59;
		public const int PFD_SVCHK_BEA_DSBE142 = 60;
		public const int PFD_SVCHK_BEA_DSBE176 = 61;
		public const int PFD_SVCHK_BEA_DSBE180 = 62;
		public const int PFD_SVCHK_BEA_DSBE182 = 63;
		public const int PFD_SVCHK_BEA_DSBE184 = 64;
		public const int PFD_SVCHK_BEA_DSBE190 = 65;
		public const int PFD_SVCHK_BEA_DSBE191 = 66;
		public const int PFD_SVCHK_BEA_DSBE192 = 67;
		public const int PFD_SVCHK_BEA_DSBE200 = 68;
		public const int PFD_SVCHK_BEA_DSBE202 = 69;
		public const int PFD_SVCHK_BEA_DSBE204 = 70;
		public const int PFD_SVCHK_BEA_DSBE210 = 71;
		public const int PFD_SVCHK_BEA_DSBE220 = 72;
		public const int PFD_SVCHK_BEA_DSBE222 = 73;
		public const int PFD_SVCHK_BEA_DSBE230 = 74;
		public const int PFD_SVCHK_BEA_DSBE240 = 75;
		public const int PFD_SVCHK_BEA_DSBE242 = 76;
		public const int PFD_SVCHK_BEA_DSBE250 = 77;
		public const int PFD_SVCHK_BEA_DSBE252 = 78;
		public const int PFD_SVCHK_BEA_DSBE260 = 79;
		public const int PFD_SVCHK_BEA_DSBE262 = 80;
		public const int PFD_SVCHK_BEA_DSBE270 = 81;
		public const int PFD_SVCHK_BEA_DSBE271 = 82;
		public const int PFD_SVCHK_BEA_DSBE272 = 83;
		public const int PFD_SVCHK_BEA_DSBE273 = 84;
		public const int PFD_SVCHK_BEA_DSBE274 = 85;
		public const int PFD_SVCHK_BEA_DSBE275 = 86;
		public const int PFD_SVCHK_BEA_DSBE276 = 87;
		public const int PFD_SVCHK_BEA_DSBE280 = 88;
		public const int PFD_SVCHK_BEA_DSBE282 = 89;
		public const int PFD_SVCHK_BEA_DSBE290 = 90;
		public const int PFD_SVCHK_BEA_DSBE295 = 91;
		public const int PFD_SVCHK_BEA_DSBE296 = 92;
		public const int PFD_SVCHK_BEA_DSBE300 = 93;
		public const int PFD_SVCHK_BEA_DSBE302 = 94;
		public const int PFD_SVCHK_BEA_DSBE310 = 95;
		public const int PFD_SVCHK_BEA_DSBE311 = 96;
		public const int PFD_SVCHK_BEA_DSBE312 = 97;
		public const int PFD_SVCHK_BEA_DSBE387 = 98;
		public const int PFD_SVCHK_BEA_DSBE555 = 99;
		public const int PFD_SVCHK_BEA_DSBE620 = 100;
		public const int PFD_SVCHK_BEA_DSBE622 = 101;
		public const int PFD_SVCHK_BEA_DSBE624 = 102;
		public const int PFD_SVCHK_BEA_DSBE630 = 103;
		public const int PFD_SVCHK_BEA_DSBE632 = 104;
		public const int PFD_SVCHK_BEA_DSBE633 = 105;
		public const int PFD_SVCHK_BEA_DSBE635 = 106;
		public const int PFD_SVCHK_BEA_DSBE640 = 107;
		public const int PFD_SVCHK_BEA_DSBE645 = 108;
		public const int PFD_SVCHK_BEA_DSBE910 = 109;
		public const int PFD_SVCHK_BEA_DSBE920 = 110;
		/// <summary>
		/// DSBE X codes start here at 111, directly after DSBE920 at 110. DSBEX58 and DSBEX59 (120,
		/// 121) are the last two DSBE entries before the DBMI group.
		/// </summary>
		public const int PFD_SVCHK_BEA_DSBEX01 = 111;
		public const int PFD_SVCHK_BEA_DSBEX06 = 112;
		public const int PFD_SVCHK_BEA_DSBEX07 = 113;
		public const int PFD_SVCHK_BEA_DSBEX08 = 114;
		public const int PFD_SVCHK_BEA_DSBEX09 = 115;
		public const int PFD_SVCHK_BEA_DSBEX10 = 116;
		public const int PFD_SVCHK_BEA_DSBEX15 = 117;
		public const int PFD_SVCHK_BEA_DSBEX22 = 118;
		public const int PFD_SVCHK_BEA_DSBEX23 = 119;
		public const int PFD_SVCHK_BEA_DSBEX58 = 120;
		public const int PFD_SVCHK_BEA_DSBEX59 = 121;
		/// <summary>
		/// The DBMI group covers 122 to 160. The table keeps DBMI021 at 133 and DBMI022 at 134, and
		/// each of their texts is found by these values, whatever wording the text itself contains.
		/// </summary>
		public const int PFD_SVCHK_BEA_DBMI001 = 122;
		public const int PFD_SVCHK_BEA_DBMI004 = 123;
		public const int PFD_SVCHK_BEA_DBMI005 = 124;
		public const int PFD_SVCHK_BEA_DBMI010 = 125;
		public const int PFD_SVCHK_BEA_DBMI011 = 126;
		public const int PFD_SVCHK_BEA_DBMI012 = 127;
		public const int PFD_SVCHK_BEA_DBMI014 = 128;
		public const int PFD_SVCHK_BEA_DBMI015 = 129;
		public const int PFD_SVCHK_BEA_DBMI016 = 130;
		public const int PFD_SVCHK_BEA_DBMI018 = 131;
		public const int PFD_SVCHK_BEA_DBMI020 = 132;
		public const int PFD_SVCHK_BEA_DBMI021 = 133;
		public const int PFD_SVCHK_BEA_DBMI022 = 134;
		public const int PFD_SVCHK_BEA_DBMI028 = 135;
		public const int PFD_SVCHK_BEA_DBMI030 = 136;
		public const int PFD_SVCHK_BEA_DBMI031 = 137;
		public const int PFD_SVCHK_BEA_DBMI032 = 138;
		public const int PFD_SVCHK_BEA_DBMI034 = 139;
		public const int PFD_SVCHK_BEA_DBMI035 = 140;
		public const int PFD_SVCHK_BEA_DBMI036 = 141;
		public const int PFD_SVCHK_BEA_DBMI037 = 142;
		public const int PFD_SVCHK_BEA_DBMI038 = 143;
		public const int PFD_SVCHK_BEA_DBMI039 = 144;
		public const int PFD_SVCHK_BEA_DBMI050 = 145;
		public const int PFD_SVCHK_BEA_DBMI070 = 146;
		public const int PFD_SVCHK_BEA_DBMI080 = 147;
		public const int PFD_SVCHK_BEA_DBMI081 = 148;
		public const int PFD_SVCHK_BEA_DBMI082 = 149;
		public const int PFD_SVCHK_BEA_DBMI084 = 150;
		public const int PFD_SVCHK_BEA_DBMI086 = 151;
		public const int PFD_SVCHK_BEA_DBMI088 = 152;
		public const int PFD_SVCHK_BEA_DBMI089 = 153;
		public const int PFD_SVCHK_BEA_DBMI100 = 154;
		public const int PFD_SVCHK_BEA_DBMI102 = 155;
		public const int PFD_SVCHK_BEA_DBMI104 = 156;
		public const int PFD_SVCHK_BEA_DBMI106 = 157;
		public const int PFD_SVCHK_BEA_DBMI107 = 158;
		public const int PFD_SVCHK_BEA_DBMI120 = 159;
		public const int PFD_SVCHK_BEA_DBMI910 = 160;
		/// <summary>
		/// The DBHB group covers 161 to 165. Its last code, DBHB910, sits at 165, just before the
		/// DBFE pair.
		/// </summary>
		public const int PFD_SVCHK_BEA_DBHB001 = 161;
		public const int PFD_SVCHK_BEA_DBHB010 = 162;
		public const int PFD_SVCHK_BEA_DBHB012 = 163;
		public const int PFD_SVCHK_BEA_DBHB020 = 164;
		public const int PFD_SVCHK_BEA_DBHB910 = 165;
		/// <summary>
		/// The DBFE pair is the one place where value order runs against the digits in the code:
		/// DBFE910 is 166 and DBFE001 is 167. Values therefore cannot be found by sorting code
		/// names, so always index with the constant.
		/// </summary>
		public const int PFD_SVCHK_BEA_DBFE910 = 166;
		public const int PFD_SVCHK_BEA_DBFE001 = 167;
		/// <summary>
		/// The DBBF group covers 168 to 174. Its numeric codes come first at 168 to 172, then
		/// DBBFX01 and DBBFX08 at 173 and 174.
		/// </summary>
		public const int PFD_SVCHK_BEA_DBBF001 = 168;
		public const int PFD_SVCHK_BEA_DBBF020 = 169;
		public const int PFD_SVCHK_BEA_DBBF040 = 170;
		public const int PFD_SVCHK_BEA_DBBF050 = 171;
		public const int PFD_SVCHK_BEA_DBBF910 = 172;
		public const int PFD_SVCHK_BEA_DBBFX01 = 173;
		public const int PFD_SVCHK_BEA_DBBFX08 = 174;
		/// <summary>
		/// The NCSZ group covers 175 to 184, and every code in it has an X after the prefix.
		/// </summary>
		public const int PFD_SVCHK_BEA_NCSZX01 = 175;
		public const int PFD_SVCHK_BEA_NCSZX10 = 176;
		public const int PFD_SVCHK_BEA_NCSZX20 = 177;
		public const int PFD_SVCHK_BEA_NCSZX30 = 178;
		public const int PFD_SVCHK_BEA_NCSZX40 = 179;
		public const int PFD_SVCHK_BEA_NCSZX50 = 180;
		public const int PFD_SVCHK_BEA_NCSZX60 = 181;
		public const int PFD_SVCHK_BEA_NCSZX65 = 182;
		public const int PFD_SVCHK_BEA_NCSZX70 = 183;
		/// <summary>
		/// The highest value, 184, equals ErrorMessageTable.Length - 1. A new code appended here
		/// with value 185, with its text appended as the last array element, leaves every existing
		/// lookup unchanged. A code inserted in the middle would require renumbering every later
		/// constant and moving each of their texts to match.
		/// </summary>
		public const int PFD_SVCHK_BEA_NCSZX99 = 184;

		/// <summary>
		/// Holds the texts, and the constants above are the only indexes into it, so valid
		/// positions are 0 to 184. Index 185 or a negative value throws IndexOutOfRangeException
		/// instead of returning a default text.
		/// </summary>
		internal static string[] ErrorMessageTable;

		/// <summary>
		/// Does nothing, because all content of the class is static. An instance carries no data of
		/// its own, and the property can be read without creating one.
		/// </summary>
		[LineNumberTable(35)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BeaError()
		{
		}

		/// <summary>
		/// Runs once, before the first access to ErrorMessageTable or to the property. Reading a
		/// const such as PFD_SVCHK_BEA_DSBE920 does not trigger it, because C# copies const values
		/// into the calling code at compile time.
		/// </summary>
		[LineNumberTable(224)]
		static BeaError()
		{
			// Each source row holds ten entries, so row r, counting from 0, starts at index 10*r.
			// For example, the twelfth row (r = 11) begins at 110 with DSBE920, which matches
			// PFD_SVCHK_BEA_DSBE920 = 110. Every text starts with its seven-character code and a
			// space, so the first seven characters give the code alone.
			ErrorMessageTable = new string[]
			{
				"VOSZX01 KENNUNG ungleich VOSZ", "VOSZX10 VERFAHRENSMERKMAL unzulaessig", "VOSZX20 ABSENDERNUMMER nicht zugelassen", "VOSZX25 Gesonderte ABSENDERNUMMER nicht zugelassen", "VOSZX35 EMPFAENGERNUMMER nicht die der DASBV", "VOSZX40 ERSTELLDATUM nicht numerisch", "VOSZX44 ERSTELLDATUM unlogisch/gegen Verarbeitungsdatum fehlerhaft", "VOSZX50 LFD DATEINR nicht numerisch", "VOSZX52 LFD DATEINR nicht lueckenlos aufsteigend", "VOSZX72 VERSIONSNR ungueltig",
				"VOSZX99 SATZLAENGE unzulaessig", "DSKO005 VERFAHREN ungleich BVBEI", "DSKO042 VERSIONSNR ungueltig", "DSKO050 ZEITPUNKT ERSTELLUNG nicht numerisch", "DSKO052 ZEITPUNKT ERSTELLUNG Datum unlogisch", "DSKO054 ZEITPUNKT ERSTELLUNG juenger Verarbeitungsdatum", "DSKO056 ZEITPUNKT ERSTELLUNG Uhrzeit unlogisch", "DSKO062 KENNZ FEHLERHAFT unzulaessiger Wert", "DSKO070 FEHLERANZAHL nicht numerisch", "DSKO500 NAME 1 ABSENDER leer",
				"DSKO530 PLZ BETRIEBSSITZ leer", "DSKO540 ORT BETRIEBSSITZ leer", "DSKO570 GESCHLECHT ANSPRECHPARTNER unzulaessig", "DSKO580 NAME ANSPRECHPARTNER leer", "DSKO590 TELEFON ANSPRECHPARTNER leer", "DSKO605 E-MAIL PROTOKOLLEMPFAENGER leer", "DSKO610 E-MAIL PROTOKOLLEMPFAENGER unzulaessiges Zeichen", "DSKO612 E-MAIL PROTOKOLLEMPFAENGER fehlt erforderliches Zeichen", "DSKO620 VERARBEITG.BESTAETIGUNG unzulaessiger Wert", "DSKO630 FEHLERRUECKMELDG. unzulaessiger Wert",
				"DSKO900 RESERVE nicht leer", "DSKO910 DATENSATZLAENGE unzulaessig", "DSKO920 DATENSATZ enthaelt mehr als 9 Fehler", "DSKOX01 KENNUNG ungleich DSKO", "DSKOX06 FEHLERBAUSTEINE uebermittelt", "DSKOX07 KENNZ FEHLERHAFT ungleich 0", "DSKOX08 FEHLERANZAHL ungleich 0", "DSKOX10 ZEITPUNKT ERSTELLUNG Datum juenger Vorlaufsatz", "DSKOX15 ABSENDERNUMMER ungleich ABSENDERNUMMER im Vorlaufsatz", "DSKOX20 EMPFAENGERNUMMER ungleich EMPFAENGERNUMMER im Vorlaufsatz",
				"DSKOX80 ABSENDERNUMMERERSTELLER ungleich ABSENDERNUMMER im Vorlaufsatz", "DSKOX82 PRODUKT-IDENTIFIER unzulaessig", "DSKOX84 MODIFIKATIONS-IDENTIFIER unzulaessig", "DSKOX86 PROGR.VERSION ungueltig", "DSBE005 VERFAHREN unzulaessig", "DSBE020 ABSENDERNUMMER nicht plausibel", "DSBE024 ABSENDERNUMMER nicht plausibel", "DSBE030 EMPFAENGERNUMMER nicht plausibel", "DSBE034 EMPFAENGERNUMMER nicht plausibel", "DSBE042 VERSIONSNR DSBE ungueltig",
				"DSBE050 ZEITPUNKT ERSTELLUNG nicht numerisch", "DSBE052 ZEITPUNKT ERSTELLUNG Datum unlogisch", "DSBE054 Erstelldatum groesser Verarbeitungsdatum", "DSBE056 ZEITPUNKT ERSTELLUNG Uhrzeit unlogisch", "DSBE062 KENNZ FEHLERHAFT unzulaessiger Wert", "DSBE070 FEHLERANZAHL nicht numerisch", "DSBE080 MMBF Zulaessig sind nur J oder N.", "DSBE115 NAME ARBEITGEBER leer", "DSBE117 PLZ BETRIEBSSTAETTE nicht numerisch", "DSBE118 ORT BETRIEBSSTAETTE leer",
				"DSBE142 BBNR VERURSACHER nicht plausibel", "DSBE176 BBNR BV ungleich EMPFAENGERNUMMER", "DSBE180 MITGLIEDSNUMMER leer", "DSBE182 MITGLIEDSNUMMER ungueltiges Format", "DSBE184 MITGLIEDSNUMMER ungueltige Pruefziffer", "DSBE190 BBNR ABRECHNUNGSSTELLE nicht plausibel", "DSBE191 ABGERECHNETER MONAT unlogisch", "DSBE192 ABGERECHNETER MONAT ausserhalb des meldbaren Zeitraums", "DSBE200 VERARBEITUNGSMONAT unlogisch", "DSBE202 VERARBEITUNGSMONAT juenger als zulaessig",
				"DSBE204 VERARBEITUNGSMONAT aelter als zulaessig", "DSBE210 MELDEVORGANG unzulaessiger Wert", "DSBE220 VORZEICHEN SV-TAGE unzulaessiger Wert", "DSBE222 VORZEICHEN SV-TAGE negativ", "DSBE230 SV-TAGE unzulaessiger Wert", "DSBE240 VORZEICHEN LGA unzulaessiger Wert", "DSBE242 VORZEICHEN LGA negativ", "DSBE250 LGA nicht numerisch", "DSBE252 LGA FIKTIV Das Kennzeichen LGA fiktiv darf nur '0' oder '1' sein", "DSBE260 VORZEICHEN EGA unzulaessiger Wert",
				"DSBE262 VORZEICHEN EGA negativ", "DSBE270 EGA nicht numerisch", "DSBE271 VORZEICHEN EGAB unzulaessiger Wert", "DSBE272 VORZEICHEN EGAB negativ", "DSBE273 EGAB nicht numerisch", "DSBE274 EGAB groesser EGA", "DSBE275 KENNZ. BEITRAGSZAHLUNG unzulaessiger Wert", "DSBE276 KENNZ. BEITRAGSZAHLUNG nicht plausibel", "DSBE280 VORZEICHEN PFLICHTBEITRAG unzulaessiger Wert", "DSBE282 VORZEICHEN PFLICHTBEITRAG negativ",
				"DSBE290 PFLICHTBEITRAG nicht numerisch", "DSBE295 PFLICHTBEITRAG muss vorhanden sein", "DSBE296 PFLICHTBEITRAG unplausibel", "DSBE300 DBMI VORHANDEN unzulaessiger Wert", "DSBE302 DBMI fehlt", "DSBE310 DBHB VORHANDEN unzulaessiger Wert", "DSBE311 DBHB VORHANDEN nicht Nein", "DSBE312 DBHB fehlt", "DSBE387 RESERVE nicht leer", "DSBE555 VERSION KERNPRUEFPROG. ungueltig",
				"DSBE620 VD Datum unlogisch.", "DSBE622 VD Verarbeitungsdatum kleiner Erstelldatum (ED).", "DSBE624 VD Uhrzeit unlogisch.", "DSBE630 NEVERNR Zulaessig ist nur der Wert 01.", "DSBE632 Das Reservefeld muss die Grundstellung (Leerzeichen) haben", "DSBE633 RESERVE nicht leer", "DSBE635 PROD-ID gleich Grundstellung, bei VFMM im VOSZ gleich 'AGBVB'.", "DSBE640 MOD-ID gleich Grundstellung, bei VFMM im VOSZ gleich 'AGBVB'.", "DSBE645 DS-ID unzulaessig.", "DSBE910 DATENSATZLAENGE unzulaessig",
				"DSBE920 DATENSATZ enthaelt mehr als 9 Fehler", "DSBEX01 KENNUNG unzulaessig", "DSBEX06 FEHLERBAUSTEINE uebermittelt", "DSBEX07 KENNZ FEHLERHAFT ungleich 0", "DSBEX08 FEHLERANZAHL ungleich 0", "DSBEX09 MMBF ungleich N, bei VFMM im VOSZ gleich 'AGBVB'.", "DSBEX10 ZEITPUNKT ERSTELLUNG Datum juenger Vorlaufsatz", "DSBEX15 BBNR ABSENDER ungleich Absender im Vorlaufsatz", "DSBEX22 BBNR EMPFAENGER passt nicht zur Mitgliedsnummer", "DSBEX23 BBNR EMPFAENGER nicht aktiv",
				"DSBEX58 BBNR VERURSACHER nicht in BA-Datei", "DSBEX59 BBNR ABRECHNUNGSSTELLE nicht in BA-Datei", "DBMI001 KENNUNG ungleich DBMI", "DBMI004 KENNUNG AN leer", "DBMI005 FAMILIENNAME leer", "DBMI010 FAMILIENNAME falsche Zeichenfolge 1", "DBMI011 FAMILIENNAME falsche Zeichenfolge 2", "DBMI012 FAMILIENNAME falsche Zeichenfolge 3", "DBMI014 FAMILIENNAME unzulaessiges Zeichen", "DBMI015 FAMILIENNAME falsche Zeichenfolge 4",
				"DBMI016 FAMILIENNAME falsche Zeichenfolge 5", "DBMI018 FAMILIENNAME falsche Zeichenfolge 6", "DBMI020 FAMILIENNAME falsche Zeichenfolge 7", "DBMI021 FAMILIENNAME falsche Zeichenfolge 9", "DBMI022 FAMILIENNAME falsche Zeichenfolge 8", "DBMI028 VORNAME leer", "DBMI030 VORNAME falsche Zeichenfolge 1", "DBMI031 VORNAME falsche Zeichenfolge 2", "DBMI032 VORNAME falsche Zeichenfolge 3", "DBMI034 VORNAME unzulaessiges Zeichen",
				"DBMI035 VORNAME unzulaessig", "DBMI036 VORNAME falsche Zeichenfolge 4", "DBMI037 VORNAME unzulaessige Kombination 2", "DBMI038 VORNAME unzulaessige Kombination", "DBMI039 VORNAME unzulaessige Kombination 3", "DBMI050 VORSATZWORT unzulaessig", "DBMI070 NAMENSZUSATZ unzulaessig", "DBMI080 TITEL falsche Zeichenfolge 1", "DBMI081 TITEL falsche Zeichenfolge 2", "DBMI082 TITEL falsche Zeichenfolge 3",
				"DBMI084 TITEL unzulaessiges Zeichen", "DBMI086 TITEL unzulaessiges 1. Zeichen", "DBMI088 TITEL unzulaessiger Punkt", "DBMI089 TITEL falsche Zeichenfolge 4", "DBMI100 GEBURTSDATUM nicht numerisch", "DBMI102 GEBURTSDATUM Monat unzulaessig", "DBMI104 GEBURTSDATUM unlogisch", "DBMI106 GEBURTSDATUM aelter 150 Jahre", "DBMI107 GEBURTSDATUM juenger Verarbeitungsdatum", "DBMI120 GESCHLECHT unzulaessiger Wert",
				"DBMI910 DATENBAUSTEINLAeNGE unzulaessig", "DBHB001 KENNUNG ungleich DBHB", "DBHB010 VORZEICHEN HB unzulaessiger Wert", "DBHB012 VORZEICHEN HB negativ", "DBHB020 HOEHERVERSICHERUNGSBEITRAG nicht numerisch", "DBHB910 DATENBAUSTEINLAENGE unzulaessig", "DBFE910 Gesamtlaenge DBFE falsch", "DBFE001 KENNUNG ungleich DBFE", "DBBF001 KENNUNG muss DBBF sein", "DBBF020 ",
				"DBBF040 ", "DBBF050 ", "DBBF910 DATENSATZLAENGE unzulaessig", "DBBFX01 KENNUNG ungleich DBBF", "DBBFX08 ANBF ungleich 1 bis 9.", "NCSZX01 KENNUNG ungleich NCSZ", "NCSZX10 VERFAHRENSMERKMAL ungleich dem im Vorlaufsatz", "NCSZX20 ABSENDERNUMMER ungleich der im Vorlaufsatz", "NCSZX30 EMPFAENGERNUMMER ungleich der im Vorlaufsatz", "NCSZX40 ERSTELLDATUM ungleich dem im Vorlaufsatz",
				"NCSZX50 LAUFENDE DATEINUMMER ungleich der im Vorlaufsatz", "NCSZX60 ANZAHL DATENSAETZE fehlerhaft", "NCSZX65 ANZAHL DATENSAETZE nicht numerisch", "NCSZX70 VERSIONSNR ungueltig", "NCSZX99 SATZLAENGE unzulaessig"
			};
		}

		/// <summary>
		/// Returns the same array object as ErrorMessageTable, not a copy. A change made to an
		/// element through this property is therefore seen by every other reader of the table.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static string[] m_strPfdSvchkBeaError
		{
			[HideFromJava]
			get
			{
				// Example: m_strPfdSvchkBeaError[PFD_SVCHK_BEA_DSKO910] uses index 31 and yields
				// "DSKO910 DATENSATZLAENGE unzulaessig"; NCSZX99 at 184 is the final entry.
				return ErrorMessageTable;
			}
		}
	}
}
