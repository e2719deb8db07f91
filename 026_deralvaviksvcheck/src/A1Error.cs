/*
 * Holds a fixed catalogue of validation messages for seven record kinds, together with the integer
 * constants that index into it. A constant's value is the position in ErrorMessages of the text
 * that starts with the same code. For example, PFD_SVCHK_A1_DXKO130 is 30, so ErrorMessages[30] is
 * the text beginning "DXKO130". The static constructor fills the array once, when the type is
 * first initialized, and the read-only property hands that same array to callers. The property is
 * marked for IKVM so that Java code sees it as a public static final member. The constants are
 * compile-time values, so reading one alone does not initialize the type; calling Initialize or
 * reading the property does.
 */
using System;
using java.lang;

namespace de.ralvavik.svcheck
{
    /// <summary>
    /// Derives from java.lang.Object, which puts the type into the IKVM Java class hierarchy so
    /// Java code can treat it as an ordinary class. It holds no instance state. Every member apart
    /// from the empty instance constructor is static, so there is no reason to create an instance
    /// to get at the messages.
    /// </summary>
    public class A1Error : java.lang.Object
    {
        /// <summary>
        /// The body is empty; its only effect comes from the language rule for types with a static
        /// constructor. Calling any static method first runs that constructor if it has not run
        /// yet, so ErrorMessages is filled by the time this call returns. A later call does nothing
        /// further, because the static constructor runs at most once per application domain. Code
        /// that reads only the const fields never triggers that constructor, since the compiler
        /// copies const values into the caller.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// Value 0, the first slot of ErrorMessages. The VOSX group covers indices 0 to 11. Like
        /// every group in this table, it opens with a P10 code whose text reports that the record
        /// identifier (KENNUNG) is not equal to the group's four-letter name, here VOSX.
        /// </summary>
        public const int PFD_SVCHK_A1_VOSXP10 = 0;

        /// <summary>
        /// Index 1. Its text reports a RESERVE area that is not at its initial value, written in
        /// the text as Grundstellung and explained there as spaces. Later groups repeat this kind
        /// of reserve check under their own codes.
        /// </summary>
        public const int PFD_SVCHK_A1_VOSXP20 = 1;

        /// <summary>
        /// The constant name writes this code with an upper-case V, but the text at index 2 reads
        /// "VOSXv01" with a lower-case v. A case-sensitive comparison of a message's first seven
        /// characters with the constant's suffix therefore fails for these entries. The same split
        /// appears for DXKOV01 to DXKOV92, DXA1V01, DXA1V98, DXA1V99 and DXAVV01.
        /// </summary>
        public const int PFD_SVCHK_A1_VOSXV01 = 2;

        public const int PFD_SVCHK_A1_VOSXV02 = 3;

        /// <summary>
        /// Index 4. The text names the two values that this check accepts for the VERFAHRENSMERKMAL
        /// field, A1A or A1S. The matching DXKO check at index 17 names only A1A.
        /// </summary>
        public const int PFD_SVCHK_A1_VOSXV10 = 4;

        /// <summary>
        /// Indices 5 and 6 carry the same text about a faulty ABSENDERNUMMER, and indices 7 and 8
        /// do the same for EMPFAENGERNUMMER. Only the leading code tells the two checks in each
        /// pair apart, so code that looks a message up by its text rather than by its index cannot
        /// tell which check fired.
        /// </summary>
        public const int PFD_SVCHK_A1_VOSXV15 = 5;

        public const int PFD_SVCHK_A1_VOSXV16 = 6;

        public const int PFD_SVCHK_A1_VOSXV20 = 7;

        public const int PFD_SVCHK_A1_VOSXV21 = 8;

        public const int PFD_SVCHK_A1_VOSXV30 = 9;

        public const int PFD_SVCHK_A1_VOSXV40 = 10;

        /// <summary>
        /// Index 11 closes the VOSX group. Each of the seven groups ends with a 910 code whose text
        /// reports a wrong record length ("Laenge ... falsch"). The next group's P10 code therefore
        /// sits at the index right after that 910 entry; here DXKOP10 follows at 12.
        /// </summary>
        public const int PFD_SVCHK_A1_VOSX910 = 11;

        /// <summary>
        /// The DXKO group covers indices 12 to 36, 25 entries in all. It begins with three P codes
        /// (identifier, version number, reserve). Lower-case v codes for header fields follow, then
        /// the three-digit codes for the contact-person fields, and the group ends with DXKO910.
        /// </summary>
        public const int PFD_SVCHK_A1_DXKOP10 = 12;

        public const int PFD_SVCHK_A1_DXKOP15 = 13;

        public const int PFD_SVCHK_A1_DXKOP20 = 14;

        /// <summary>
        /// Indices 15 and 16 have the same VERSIONSNUMMER text as index 13 (DXKOP15). The text
        /// alone does not say which of the three checks rejected the version, only the leading code
        /// does.
        /// </summary>
        public const int PFD_SVCHK_A1_DXKOV01 = 15;

        public const int PFD_SVCHK_A1_DXKOV02 = 16;

        public const int PFD_SVCHK_A1_DXKOV10 = 17;

        public const int PFD_SVCHK_A1_DXKOV15 = 18;

        public const int PFD_SVCHK_A1_DXKOV16 = 19;

        public const int PFD_SVCHK_A1_DXKOV20 = 20;

        public const int PFD_SVCHK_A1_DXKOV21 = 21;

        public const int PFD_SVCHK_A1_DXKOV30 = 22;

        public const int PFD_SVCHK_A1_DXKOV40 = 23;

        /// <summary>
        /// Indices 24 to 26 are the DXKO checks on the PROD-ID and MOD-ID fields. Index 26's text
        /// says the MOD-ID lies outside its validity range, while index 25 only says it is invalid,
        /// so a MOD-ID problem can produce either message depending on which check fires.
        /// </summary>
        public const int PFD_SVCHK_A1_DXKOV80 = 24;

        public const int PFD_SVCHK_A1_DXKOV90 = 25;

        public const int PFD_SVCHK_A1_DXKOV92 = 26;

        /// <summary>
        /// Indices 27 to 29 and 31 to 33 report empty mandatory fields in the DXKO record ("darf
        /// nicht leer sein"): the creator name, postal code and town of the business, and the
        /// contact person's name, phone number and e-mail.
        /// </summary>
        public const int PFD_SVCHK_A1_DXKO100 = 27;

        public const int PFD_SVCHK_A1_DXKO110 = 28;

        /// <summary>
        /// Worked lookup: this constant is 30, and counting from DXKOP10 at 12 through the 19 DXKO
        /// entries before it gives slot 30. That slot holds "DXKO130 ANREDE-ANSPRECHPARTNER es sind
        /// nur 'M', 'W' oder 'X' zulaessig", the message for a salutation code outside M, W or X.
        /// </summary>
        public const int PFD_SVCHK_A1_DXKO120 = 29;

        public const int PFD_SVCHK_A1_DXKO130 = 30;

        public const int PFD_SVCHK_A1_DXKO140 = 31;

        public const int PFD_SVCHK_A1_DXKO150 = 32;

        public const int PFD_SVCHK_A1_DXKO160 = 33;

        /// <summary>
        /// Indices 34 and 35 (DXKO162 and DXKO164) share the same text about invalid characters in
        /// the contact e-mail, so their codes are the only thing that separates them.
        /// </summary>
        public const int PFD_SVCHK_A1_DXKO162 = 34;

        public const int PFD_SVCHK_A1_DXKO164 = 35;

        public const int PFD_SVCHK_A1_DXKO910 = 36;

        /// <summary>
        /// The DXA1 group is the largest, running from index 37 to 446. Indices 37 to 107 are P
        /// codes: identifier, creation date, IDs, and initial-value checks for name, address and
        /// reserve blocks. From 108 on come the three-digit content checks. DXA1910, the group's
        /// length code, is last at 446.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P10 = 37;

        public const int PFD_SVCHK_A1_DXA1P11 = 38;

        public const int PFD_SVCHK_A1_DXA1P12 = 39;

        public const int PFD_SVCHK_A1_DXA1P13 = 40;

        public const int PFD_SVCHK_A1_DXA1P14 = 41;

        public const int PFD_SVCHK_A1_DXA1P15 = 42;

        public const int PFD_SVCHK_A1_DXA1P16 = 43;

        public const int PFD_SVCHK_A1_DXA1P17 = 44;

        public const int PFD_SVCHK_A1_DXA1P18 = 45;

        public const int PFD_SVCHK_A1_DXA1P19 = 46;

        public const int PFD_SVCHK_A1_DXA1P20 = 47;

        public const int PFD_SVCHK_A1_DXA1P21 = 48;

        /// <summary>
        /// Index 48 holds only the code followed by a space, with no description. DXA1P26 (53),
        /// DXA1P34 (61), DXA1P44 (71), DXA1P54 (81), DXA1P70 (97) and DXAVP50, DXAVP91, DXAVP93,
        /// DXAVP95, DXAVP97 and DXAVP99 are built the same way, so displaying any of them shows
        /// just the code.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P22 = 49;

        public const int PFD_SVCHK_A1_DXA1P23 = 50;

        public const int PFD_SVCHK_A1_DXA1P24 = 51;

        public const int PFD_SVCHK_A1_DXA1P25 = 52;

        public const int PFD_SVCHK_A1_DXA1P26 = 53;

        /// <summary>
        /// Index 54. Its text allows ANZAHL-KONTAKTANSCHRIFT to be 0 or 1. The next constant
        /// carries a narrower rule for the same field.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P27 = 54;

        /// <summary>
        /// Value 55 sits straight after DXA1P27. Its text reads "DXA1P27_ANZAHL-KONTAKTANSCHRIFT
        /// ungleich 0", so it permits only a count of 0, and an underscore rather than a space
        /// follows the code. Splitting a message at its first space therefore yields a longer
        /// leading token for _V2 entries than for the rest.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P27_V2 = 55;

        /// <summary>
        /// From here to index 60 the checks repeat the earlier name and address initial-value
        /// checks (first name, family name, '+' in both name fields, postal code, country key,
        /// reserve) for the contact-address block that the count at 54 and 55 governs.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P28 = 56;

        public const int PFD_SVCHK_A1_DXA1P29 = 57;

        /// <summary>
        /// Index 57 carries the '+' rule for the second name block. The same text appears at 45, 85
        /// and 101, each tied to a different block of the DXA1 record, so the index, not the
        /// wording, shows which block failed.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P30 = 58;

        public const int PFD_SVCHK_A1_DXA1P31 = 59;

        public const int PFD_SVCHK_A1_DXA1P32 = 60;

        public const int PFD_SVCHK_A1_DXA1P33 = 61;

        public const int PFD_SVCHK_A1_DXA1P34 = 62;

        public const int PFD_SVCHK_A1_DXA1P35 = 63;

        public const int PFD_SVCHK_A1_DXA1P36 = 64;

        public const int PFD_SVCHK_A1_DXA1P37 = 65;

        public const int PFD_SVCHK_A1_DXA1P38 = 66;

        public const int PFD_SVCHK_A1_DXA1P39 = 67;

        public const int PFD_SVCHK_A1_DXA1P40 = 68;

        public const int PFD_SVCHK_A1_DXA1P41 = 69;

        public const int PFD_SVCHK_A1_DXA1P42 = 70;

        public const int PFD_SVCHK_A1_DXA1P43 = 71;

        /// <summary>
        /// Index 72's text is empty apart from its code; the neighbouring 71 and 73 check the
        /// workplace count (ANZAHL-BESCHAEFTIGUNGSSTELLE) and the workplace name's initial value.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P44 = 72;

        public const int PFD_SVCHK_A1_DXA1P45 = 73;

        public const int PFD_SVCHK_A1_DXA1P46 = 74;

        /// <summary>
        /// Indices 75 to 78 cover the secondment block. Index 78's text says the number of
        /// secondments is above 0 while EINSATZ equals 'N', so this check ties two fields together
        /// rather than testing one alone.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P47 = 75;

        public const int PFD_SVCHK_A1_DXA1P48 = 76;

        public const int PFD_SVCHK_A1_DXA1P49 = 77;

        public const int PFD_SVCHK_A1_DXA1P50 = 78;

        public const int PFD_SVCHK_A1_DXA1P51 = 79;

        public const int PFD_SVCHK_A1_DXA1P52 = 80;

        public const int PFD_SVCHK_A1_DXA1P53 = 81;

        public const int PFD_SVCHK_A1_DXA1P54 = 82;

        public const int PFD_SVCHK_A1_DXA1P55 = 83;

        public const int PFD_SVCHK_A1_DXA1P56 = 84;

        /// <summary>
        /// Indices 85 to 91 cover the replaced-person block governed by ANZAHL-ABLOESUNG at 83. Its
        /// text limits that count to 0 or 1, and the block includes the planned and actual
        /// secondment period start and end dates.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P57 = 85;

        public const int PFD_SVCHK_A1_DXA1P58 = 86;

        public const int PFD_SVCHK_A1_DXA1P59 = 87;

        public const int PFD_SVCHK_A1_DXA1P60 = 88;

        public const int PFD_SVCHK_A1_DXA1P61 = 89;

        public const int PFD_SVCHK_A1_DXA1P62 = 90;

        public const int PFD_SVCHK_A1_DXA1P63 = 91;

        public const int PFD_SVCHK_A1_DXA1P64 = 92;

        public const int PFD_SVCHK_A1_DXA1P65 = 93;

        public const int PFD_SVCHK_A1_DXA1P66 = 94;

        public const int PFD_SVCHK_A1_DXA1P67 = 95;

        /// <summary>
        /// Index 96 is the employer phone number initial-value check. Indices 93 to 98 belong to
        /// the German-side employer block: start of employment, activity in Germany, employer name,
        /// postal code and phone.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P68 = 96;

        public const int PFD_SVCHK_A1_DXA1P69 = 97;

        public const int PFD_SVCHK_A1_DXA1P70 = 98;

        public const int PFD_SVCHK_A1_DXA1P71 = 99;

        public const int PFD_SVCHK_A1_DXA1P72 = 100;

        public const int PFD_SVCHK_A1_DXA1P73 = 101;

        public const int PFD_SVCHK_A1_DXA1P74 = 102;

        /// <summary>
        /// Indices 103 to 106 and 107 close the P codes: PKV details, the carrier's name and postal
        /// code, and a final reserve check at 107.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1P75 = 103;

        public const int PFD_SVCHK_A1_DXA1P76 = 104;

        public const int PFD_SVCHK_A1_DXA1P77 = 105;

        public const int PFD_SVCHK_A1_DXA1P78 = 106;

        public const int PFD_SVCHK_A1_DXA1P90 = 107;

        /// <summary>
        /// Index 108 starts the three-digit DXA1 content checks with the version number. Indices
        /// 109 to 112 repeat the sender and receiver number pairs seen in VOSX and DXKO, again with
        /// two codes per field sharing one text.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1001 = 108;

        public const int PFD_SVCHK_A1_DXA1010 = 109;

        public const int PFD_SVCHK_A1_DXA1011 = 110;

        public const int PFD_SVCHK_A1_DXA1020 = 111;

        public const int PFD_SVCHK_A1_DXA1021 = 112;

        /// <summary>
        /// Value 113 places this V code between DXA1021 (112) and DXA1040 (114), in array order
        /// rather than code order. Its text says the receiver number DVKA is not allowed as
        /// receiver.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1V01 = 113;

        public const int PFD_SVCHK_A1_DXA1040 = 114;

        /// <summary>
        /// Indices 114 to 116 check characters in the record ID and the originator file number, and
        /// require STORNOKENNZEICHEN to be 'J' or 'N'.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1050 = 115;

        public const int PFD_SVCHK_A1_DXA1060 = 116;

        /// <summary>
        /// Index 117 is the first sex check, M, W or X only. The same rule returns at 199, 352 and
        /// 419 for other person blocks of the DXA1 record, each with its own code.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1100 = 117;

        /// <summary>
        /// Indices 118 to 126 are the nine first-name checks: repeated special characters, three
        /// equal leading letters, spaces beside hyphens, invalid characters, invalid first or last
        /// character, '+' placement, '+' in both name fields, invalid content and fictitious names.
        /// This nine-step pattern recurs at 200, 354, 421 and in the DXAV, DXAB and DXAA groups.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1110 = 118;

        public const int PFD_SVCHK_A1_DXA1111 = 119;

        public const int PFD_SVCHK_A1_DXA1112 = 120;

        public const int PFD_SVCHK_A1_DXA1113 = 121;

        public const int PFD_SVCHK_A1_DXA1114 = 122;

        public const int PFD_SVCHK_A1_DXA1115 = 123;

        public const int PFD_SVCHK_A1_DXA1116 = 124;

        public const int PFD_SVCHK_A1_DXA1117 = 125;

        public const int PFD_SVCHK_A1_DXA1118 = 126;

        /// <summary>
        /// Indices 127 to 135 are the family-name checks. They add rules on digits: more than two
        /// digits or digits not adjacent (131), and a digit not preceded by a space (132). They
        /// also cover '+' placement and an invalid final character. The same nine texts recur with
        /// other codes elsewhere in the table.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1120 = 127;

        public const int PFD_SVCHK_A1_DXA1121 = 128;

        public const int PFD_SVCHK_A1_DXA1122 = 129;

        public const int PFD_SVCHK_A1_DXA1123 = 130;

        public const int PFD_SVCHK_A1_DXA1124 = 131;

        public const int PFD_SVCHK_A1_DXA1125 = 132;

        public const int PFD_SVCHK_A1_DXA1126 = 133;

        public const int PFD_SVCHK_A1_DXA1127 = 134;

        public const int PFD_SVCHK_A1_DXA1128 = 135;

        /// <summary>
        /// Indices 136 to 140 check the name prefix (VORSATZWORT). Index 140's text says the value
        /// is not listed in Anlage 6, so the rule depends on a list outside this table.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1130 = 136;

        public const int PFD_SVCHK_A1_DXA1131 = 137;

        public const int PFD_SVCHK_A1_DXA1132 = 138;

        public const int PFD_SVCHK_A1_DXA1133 = 139;

        public const int PFD_SVCHK_A1_DXA1134 = 140;

        /// <summary>
        /// Indices 141 to 145 check the name suffix (NAMENSZUSATZ) in the same five steps as the
        /// prefix. Index 145's text refers to Anlage 7 instead of Anlage 6.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1140 = 141;

        public const int PFD_SVCHK_A1_DXA1141 = 142;

        public const int PFD_SVCHK_A1_DXA1142 = 143;

        public const int PFD_SVCHK_A1_DXA1143 = 144;

        public const int PFD_SVCHK_A1_DXA1144 = 145;

        /// <summary>
        /// Indices 146 to 152 check the name title. Index 152's text allows it to end only in a
        /// letter, a period or a closing bracket.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1150 = 146;

        public const int PFD_SVCHK_A1_DXA1151 = 147;

        public const int PFD_SVCHK_A1_DXA1152 = 148;

        public const int PFD_SVCHK_A1_DXA1153 = 149;

        public const int PFD_SVCHK_A1_DXA1154 = 150;

        public const int PFD_SVCHK_A1_DXA1155 = 151;

        public const int PFD_SVCHK_A1_DXA1156 = 152;

        /// <summary>
        /// Indices 153 to 162 check the birth name. The texts at 159 (DXA1166) and 162 (DXA1169)
        /// are identical, so only the code tells those two birth-name checks apart.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1160 = 153;

        public const int PFD_SVCHK_A1_DXA1161 = 154;

        public const int PFD_SVCHK_A1_DXA1162 = 155;

        public const int PFD_SVCHK_A1_DXA1163 = 156;

        public const int PFD_SVCHK_A1_DXA1164 = 157;

        public const int PFD_SVCHK_A1_DXA1165 = 158;

        public const int PFD_SVCHK_A1_DXA1166 = 159;

        public const int PFD_SVCHK_A1_DXA1167 = 160;

        public const int PFD_SVCHK_A1_DXA1168 = 161;

        public const int PFD_SVCHK_A1_DXA1169 = 162;

        /// <summary>
        /// Indices 163 to 169 check the place of birth: at least two characters, a leading letter,
        /// no fictitious place, and an ending letter, period or closing bracket.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1180 = 163;

        public const int PFD_SVCHK_A1_DXA1181 = 164;

        public const int PFD_SVCHK_A1_DXA1182 = 165;

        public const int PFD_SVCHK_A1_DXA1183 = 166;

        public const int PFD_SVCHK_A1_DXA1184 = 167;

        public const int PFD_SVCHK_A1_DXA1185 = 168;

        public const int PFD_SVCHK_A1_DXA1186 = 169;

        public const int PFD_SVCHK_A1_DXA1189 = 170;

        /// <summary>
        /// Indices 171 to 174 check the insurance number in four steps: complete with valid
        /// characters, an allowed Betriebsnummer part, a logical embedded date, and the check
        /// digit. The DXAV, DXAB and DXAA groups use similar steps under their own codes.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1190 = 171;

        public const int PFD_SVCHK_A1_DXA1191 = 172;

        public const int PFD_SVCHK_A1_DXA1192 = 173;

        public const int PFD_SVCHK_A1_DXA1193 = 174;

        /// <summary>
        /// Values 175 and 176 are V codes placed after DXA1193 rather than beside DXA1V01 at 113,
        /// which again shows that the slots follow the array's order and not the code's sort order.
        /// Their texts say the insurance number is not in the DRAREMEX records, or cannot be
        /// uniquely matched from the personal data.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1V98 = 175;

        public const int PFD_SVCHK_A1_DXA1V99 = 176;

        public const int PFD_SVCHK_A1_DXA1200 = 177;

        /// <summary>
        /// Index 178 checks the address type (ANSCHRIFTSART), and indices 179 to 187 check the
        /// street. Those nine street checks cover repeated special characters, three equal leading
        /// letters other than III or MMM, a minimum of two characters or one capital, and the
        /// allowed first and last characters, plus the characters before a digit or a period.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1210 = 178;

        public const int PFD_SVCHK_A1_DXA1220 = 179;

        public const int PFD_SVCHK_A1_DXA1221 = 180;

        public const int PFD_SVCHK_A1_DXA1222 = 181;

        public const int PFD_SVCHK_A1_DXA1223 = 182;

        public const int PFD_SVCHK_A1_DXA1224 = 183;

        public const int PFD_SVCHK_A1_DXA1225 = 184;

        public const int PFD_SVCHK_A1_DXA1226 = 185;

        public const int PFD_SVCHK_A1_DXA1227 = 186;

        public const int PFD_SVCHK_A1_DXA1228 = 187;

        /// <summary>
        /// Indices 188 to 190 check the house number: no repeated special characters, no invalid
        /// characters, and a letter or digit at both ends.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1230 = 188;

        public const int PFD_SVCHK_A1_DXA1231 = 189;

        public const int PFD_SVCHK_A1_DXA1232 = 190;

        public const int PFD_SVCHK_A1_DXA1240 = 191;

        public const int PFD_SVCHK_A1_DXA1241 = 192;

        public const int PFD_SVCHK_A1_DXA1242 = 193;

        /// <summary>
        /// Indices 194 to 196 check the postal code. Index 194's text limits domestic codes to the
        /// range 01000 to 99999, so both 00999 and a four-digit code would fall outside it.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1250 = 194;

        public const int PFD_SVCHK_A1_DXA1251 = 195;

        public const int PFD_SVCHK_A1_DXA1252 = 196;

        public const int PFD_SVCHK_A1_DXA1253 = 197;

        /// <summary>
        /// Index 198 checks the country key. Together with the town checks at 194 to 197 and the
        /// street and house number before them, indices 178 to 198 form one complete address rule
        /// set.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1260 = 198;

        /// <summary>
        /// Indices 199 to 217 repeat the sex, first-name and family-name checks for a second person
        /// block of the DXA1 record, with the same texts as 117 to 135 but codes in the 1270 to
        /// 1298 range.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1270 = 199;

        public const int PFD_SVCHK_A1_DXA1280 = 200;

        public const int PFD_SVCHK_A1_DXA1281 = 201;

        public const int PFD_SVCHK_A1_DXA1282 = 202;

        public const int PFD_SVCHK_A1_DXA1283 = 203;

        public const int PFD_SVCHK_A1_DXA1284 = 204;

        public const int PFD_SVCHK_A1_DXA1285 = 205;

        public const int PFD_SVCHK_A1_DXA1286 = 206;

        public const int PFD_SVCHK_A1_DXA1287 = 207;

        public const int PFD_SVCHK_A1_DXA1288 = 208;

        public const int PFD_SVCHK_A1_DXA1290 = 209;

        public const int PFD_SVCHK_A1_DXA1291 = 210;

        public const int PFD_SVCHK_A1_DXA1292 = 211;

        public const int PFD_SVCHK_A1_DXA1293 = 212;

        public const int PFD_SVCHK_A1_DXA1294 = 213;

        public const int PFD_SVCHK_A1_DXA1295 = 214;

        public const int PFD_SVCHK_A1_DXA1296 = 215;

        public const int PFD_SVCHK_A1_DXA1297 = 216;

        public const int PFD_SVCHK_A1_DXA1298 = 217;

        /// <summary>
        /// Indices 218 to 236 hold another street, house number, postal code and town set. The same
        /// nine-street, three-house-number pattern recurs from 237, 254, 271, 291 and 311 onward,
        /// each set under its own code range.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1300 = 218;

        public const int PFD_SVCHK_A1_DXA1301 = 219;

        public const int PFD_SVCHK_A1_DXA1302 = 220;

        public const int PFD_SVCHK_A1_DXA1303 = 221;

        public const int PFD_SVCHK_A1_DXA1304 = 222;

        public const int PFD_SVCHK_A1_DXA1305 = 223;

        public const int PFD_SVCHK_A1_DXA1306 = 224;

        public const int PFD_SVCHK_A1_DXA1307 = 225;

        public const int PFD_SVCHK_A1_DXA1308 = 226;

        public const int PFD_SVCHK_A1_DXA1310 = 227;

        public const int PFD_SVCHK_A1_DXA1311 = 228;

        public const int PFD_SVCHK_A1_DXA1312 = 229;

        public const int PFD_SVCHK_A1_DXA1320 = 230;

        public const int PFD_SVCHK_A1_DXA1321 = 231;

        public const int PFD_SVCHK_A1_DXA1322 = 232;

        public const int PFD_SVCHK_A1_DXA1330 = 233;

        public const int PFD_SVCHK_A1_DXA1331 = 234;

        public const int PFD_SVCHK_A1_DXA1332 = 235;

        public const int PFD_SVCHK_A1_DXA1333 = 236;

        public const int PFD_SVCHK_A1_DXA1360 = 237;

        public const int PFD_SVCHK_A1_DXA1361 = 238;

        public const int PFD_SVCHK_A1_DXA1362 = 239;

        public const int PFD_SVCHK_A1_DXA1363 = 240;

        public const int PFD_SVCHK_A1_DXA1364 = 241;

        public const int PFD_SVCHK_A1_DXA1365 = 242;

        public const int PFD_SVCHK_A1_DXA1366 = 243;

        public const int PFD_SVCHK_A1_DXA1367 = 244;

        public const int PFD_SVCHK_A1_DXA1368 = 245;

        public const int PFD_SVCHK_A1_DXA1370 = 246;

        public const int PFD_SVCHK_A1_DXA1371 = 247;

        public const int PFD_SVCHK_A1_DXA1372 = 248;

        /// <summary>
        /// Index 249 is the only postal-code check in the 1360 set, while the sets at 194 and 230
        /// have three. So for this address block the character and hyphen rules have no code of
        /// their own.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1380 = 249;

        public const int PFD_SVCHK_A1_DXA1390 = 250;

        public const int PFD_SVCHK_A1_DXA1391 = 251;

        public const int PFD_SVCHK_A1_DXA1392 = 252;

        public const int PFD_SVCHK_A1_DXA1393 = 253;

        public const int PFD_SVCHK_A1_DXA1410 = 254;

        public const int PFD_SVCHK_A1_DXA1411 = 255;

        public const int PFD_SVCHK_A1_DXA1412 = 256;

        public const int PFD_SVCHK_A1_DXA1413 = 257;

        public const int PFD_SVCHK_A1_DXA1414 = 258;

        public const int PFD_SVCHK_A1_DXA1415 = 259;

        public const int PFD_SVCHK_A1_DXA1416 = 260;

        public const int PFD_SVCHK_A1_DXA1417 = 261;

        public const int PFD_SVCHK_A1_DXA1418 = 262;

        public const int PFD_SVCHK_A1_DXA1420 = 263;

        public const int PFD_SVCHK_A1_DXA1421 = 264;

        public const int PFD_SVCHK_A1_DXA1422 = 265;

        public const int PFD_SVCHK_A1_DXA1430 = 266;

        public const int PFD_SVCHK_A1_DXA1440 = 267;

        public const int PFD_SVCHK_A1_DXA1441 = 268;

        public const int PFD_SVCHK_A1_DXA1442 = 269;

        public const int PFD_SVCHK_A1_DXA1443 = 270;

        public const int PFD_SVCHK_A1_DXA1460 = 271;

        public const int PFD_SVCHK_A1_DXA1461 = 272;

        public const int PFD_SVCHK_A1_DXA1462 = 273;

        public const int PFD_SVCHK_A1_DXA1463 = 274;

        public const int PFD_SVCHK_A1_DXA1464 = 275;

        public const int PFD_SVCHK_A1_DXA1465 = 276;

        public const int PFD_SVCHK_A1_DXA1466 = 277;

        public const int PFD_SVCHK_A1_DXA1467 = 278;

        public const int PFD_SVCHK_A1_DXA1468 = 279;

        public const int PFD_SVCHK_A1_DXA1470 = 280;

        public const int PFD_SVCHK_A1_DXA1471 = 281;

        public const int PFD_SVCHK_A1_DXA1472 = 282;

        public const int PFD_SVCHK_A1_DXA1480 = 283;

        public const int PFD_SVCHK_A1_DXA1490 = 284;

        public const int PFD_SVCHK_A1_DXA1491 = 285;

        public const int PFD_SVCHK_A1_DXA1492 = 286;

        public const int PFD_SVCHK_A1_DXA1493 = 287;

        /// <summary>
        /// Indices 288 to 290 check the membership number: empty, wrong format, wrong check digit.
        /// They precede yet another street and address set from 291 to 307.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1500 = 288;

        public const int PFD_SVCHK_A1_DXA1501 = 289;

        public const int PFD_SVCHK_A1_DXA1502 = 290;

        public const int PFD_SVCHK_A1_DXA1503 = 291;

        public const int PFD_SVCHK_A1_DXA1504 = 292;

        public const int PFD_SVCHK_A1_DXA1505 = 293;

        public const int PFD_SVCHK_A1_DXA1506 = 294;

        public const int PFD_SVCHK_A1_DXA1507 = 295;

        public const int PFD_SVCHK_A1_DXA1508 = 296;

        public const int PFD_SVCHK_A1_DXA1509 = 297;

        public const int PFD_SVCHK_A1_DXA1510 = 298;

        public const int PFD_SVCHK_A1_DXA1511 = 299;

        public const int PFD_SVCHK_A1_DXA1512 = 300;

        public const int PFD_SVCHK_A1_DXA1513 = 301;

        public const int PFD_SVCHK_A1_DXA1514 = 302;

        public const int PFD_SVCHK_A1_DXA1515 = 303;

        public const int PFD_SVCHK_A1_DXA1516 = 304;

        public const int PFD_SVCHK_A1_DXA1517 = 305;

        public const int PFD_SVCHK_A1_DXA1518 = 306;

        public const int PFD_SVCHK_A1_DXA1519 = 307;

        public const int PFD_SVCHK_A1_DXA1520 = 308;

        public const int PFD_SVCHK_A1_DXA1521 = 309;

        public const int PFD_SVCHK_A1_DXA1522 = 310;

        public const int PFD_SVCHK_A1_DXA1523 = 311;

        public const int PFD_SVCHK_A1_DXA1524 = 312;

        public const int PFD_SVCHK_A1_DXA1525 = 313;

        public const int PFD_SVCHK_A1_DXA1526 = 314;

        public const int PFD_SVCHK_A1_DXA1527 = 315;

        public const int PFD_SVCHK_A1_DXA1528 = 316;

        public const int PFD_SVCHK_A1_DXA1530 = 317;

        public const int PFD_SVCHK_A1_DXA1531 = 318;

        public const int PFD_SVCHK_A1_DXA1532 = 319;

        public const int PFD_SVCHK_A1_DXA1540 = 320;

        public const int PFD_SVCHK_A1_DXA1550 = 321;

        public const int PFD_SVCHK_A1_DXA1551 = 322;

        public const int PFD_SVCHK_A1_DXA1552 = 323;

        public const int PFD_SVCHK_A1_DXA1553 = 324;

        /// <summary>
        /// Indices 325 to 327 and 329 check the fixed-term secondment flag and its start and end
        /// dates. The flag must be 'J' or 'N'.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1570 = 325;

        public const int PFD_SVCHK_A1_DXA1580 = 326;

        public const int PFD_SVCHK_A1_DXA1590 = 327;

        /// <summary>
        /// Value 328 sits between DXA1590 (327) and DXA1591 (329). Its text
        /// "DXA1590_BEFRISTUNG-ENTSENDUNG Es wurden keine weit. Angaben uebermittelt" reports a
        /// missing follow-up entry for the fixed-term flag rather than a bad end date.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1590_V2 = 328;

        public const int PFD_SVCHK_A1_DXA1591 = 329;

        public const int PFD_SVCHK_A1_DXA1630 = 330;

        public const int PFD_SVCHK_A1_DXA1631 = 331;

        public const int PFD_SVCHK_A1_DXA1632 = 332;

        public const int PFD_SVCHK_A1_DXA1633 = 333;

        public const int PFD_SVCHK_A1_DXA1634 = 334;

        public const int PFD_SVCHK_A1_DXA1635 = 335;

        public const int PFD_SVCHK_A1_DXA1636 = 336;

        public const int PFD_SVCHK_A1_DXA1637 = 337;

        public const int PFD_SVCHK_A1_DXA1638 = 338;

        public const int PFD_SVCHK_A1_DXA1640 = 339;

        public const int PFD_SVCHK_A1_DXA1641 = 340;

        public const int PFD_SVCHK_A1_DXA1642 = 341;

        public const int PFD_SVCHK_A1_DXA1650 = 342;

        public const int PFD_SVCHK_A1_DXA1651 = 343;

        public const int PFD_SVCHK_A1_DXA1652 = 344;

        public const int PFD_SVCHK_A1_DXA1660 = 345;

        public const int PFD_SVCHK_A1_DXA1661 = 346;

        public const int PFD_SVCHK_A1_DXA1662 = 347;

        public const int PFD_SVCHK_A1_DXA1663 = 348;

        /// <summary>
        /// Indices 349 and 350 cover EINSATZ: 349 rejects values other than 'J' or 'N', and 350
        /// reports that no further details were sent. The related check at 78 ties this flag to the
        /// secondment count.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1690 = 349;

        public const int PFD_SVCHK_A1_DXA1691 = 350;

        public const int PFD_SVCHK_A1_DXA1710 = 351;

        /// <summary>
        /// Indices 351 and 352 are yes/no flag checks ('J' or 'N'). The third-person block that
        /// follows runs from 353 to 388, with sex, first name, family name, prefix, suffix and
        /// title under the 1730 to 1786 codes.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1720 = 352;

        public const int PFD_SVCHK_A1_DXA1730 = 353;

        public const int PFD_SVCHK_A1_DXA1740 = 354;

        public const int PFD_SVCHK_A1_DXA1741 = 355;

        public const int PFD_SVCHK_A1_DXA1742 = 356;

        public const int PFD_SVCHK_A1_DXA1743 = 357;

        public const int PFD_SVCHK_A1_DXA1744 = 358;

        public const int PFD_SVCHK_A1_DXA1745 = 359;

        public const int PFD_SVCHK_A1_DXA1746 = 360;

        public const int PFD_SVCHK_A1_DXA1747 = 361;

        public const int PFD_SVCHK_A1_DXA1748 = 362;

        public const int PFD_SVCHK_A1_DXA1750 = 363;

        public const int PFD_SVCHK_A1_DXA1751 = 364;

        public const int PFD_SVCHK_A1_DXA1752 = 365;

        public const int PFD_SVCHK_A1_DXA1753 = 366;

        public const int PFD_SVCHK_A1_DXA1754 = 367;

        public const int PFD_SVCHK_A1_DXA1755 = 368;

        public const int PFD_SVCHK_A1_DXA1756 = 369;

        public const int PFD_SVCHK_A1_DXA1757 = 370;

        public const int PFD_SVCHK_A1_DXA1758 = 371;

        public const int PFD_SVCHK_A1_DXA1760 = 372;

        public const int PFD_SVCHK_A1_DXA1761 = 373;

        public const int PFD_SVCHK_A1_DXA1762 = 374;

        public const int PFD_SVCHK_A1_DXA1763 = 375;

        public const int PFD_SVCHK_A1_DXA1764 = 376;

        public const int PFD_SVCHK_A1_DXA1770 = 377;

        public const int PFD_SVCHK_A1_DXA1771 = 378;

        public const int PFD_SVCHK_A1_DXA1772 = 379;

        public const int PFD_SVCHK_A1_DXA1773 = 380;

        public const int PFD_SVCHK_A1_DXA1774 = 381;

        public const int PFD_SVCHK_A1_DXA1780 = 382;

        public const int PFD_SVCHK_A1_DXA1781 = 383;

        public const int PFD_SVCHK_A1_DXA1782 = 384;

        public const int PFD_SVCHK_A1_DXA1783 = 385;

        public const int PFD_SVCHK_A1_DXA1784 = 386;

        public const int PFD_SVCHK_A1_DXA1785 = 387;

        public const int PFD_SVCHK_A1_DXA1786 = 388;

        /// <summary>
        /// Index 389 checks the replacement reason, and indices 390 to 396 are further yes/no flag
        /// checks for the employer and activity fields.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1810 = 389;

        public const int PFD_SVCHK_A1_DXA1830 = 390;

        /// <summary>
        /// Value 391 follows DXA1830 (390) with an underscore form in its text, "DXA1830_GELTUNG",
        /// and checks a different flag (GELTUNG) under the same code stem.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1830_V2 = 391;

        public const int PFD_SVCHK_A1_DXA1840 = 392;

        public const int PFD_SVCHK_A1_DXA1850 = 393;

        public const int PFD_SVCHK_A1_DXA1851 = 394;

        public const int PFD_SVCHK_A1_DXA1852 = 395;

        public const int PFD_SVCHK_A1_DXA1853 = 396;

        public const int PFD_SVCHK_A1_DXA1870 = 397;

        public const int PFD_SVCHK_A1_DXA1871 = 398;

        public const int PFD_SVCHK_A1_DXA1872 = 399;

        public const int PFD_SVCHK_A1_DXA1873 = 400;

        public const int PFD_SVCHK_A1_DXA1874 = 401;

        public const int PFD_SVCHK_A1_DXA1875 = 402;

        public const int PFD_SVCHK_A1_DXA1876 = 403;

        public const int PFD_SVCHK_A1_DXA1877 = 404;

        public const int PFD_SVCHK_A1_DXA1878 = 405;

        public const int PFD_SVCHK_A1_DXA1880 = 406;

        public const int PFD_SVCHK_A1_DXA1881 = 407;

        public const int PFD_SVCHK_A1_DXA1882 = 408;

        public const int PFD_SVCHK_A1_DXA1890 = 409;

        public const int PFD_SVCHK_A1_DXA1900 = 410;

        public const int PFD_SVCHK_A1_DXA1901 = 411;

        public const int PFD_SVCHK_A1_DXA1902 = 412;

        public const int PFD_SVCHK_A1_DXA1903 = 413;

        /// <summary>
        /// Value 414 is a different check from DXA1910 at 446 despite the shared stem. Its text
        /// "DXA1910_LAENDERSCHLUESSEL ungleich '000'" rejects a country key other than '000', while
        /// 446 is the DXA1 record-length check.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1910_V2 = 414;

        public const int PFD_SVCHK_A1_DXA1920 = 415;

        public const int PFD_SVCHK_A1_DXA1921 = 416;

        /// <summary>
        /// Indices 415 to 418 check two e-mail character rules (sharing one text), the employer's
        /// legal form ('1', '2' or '3'), and the Betriebsnummer-VU.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1930 = 417;

        public const int PFD_SVCHK_A1_DXA1940 = 418;

        public const int PFD_SVCHK_A1_DXA1950 = 419;

        public const int PFD_SVCHK_A1_DXA1960 = 420;

        public const int PFD_SVCHK_A1_DXA1961 = 421;

        public const int PFD_SVCHK_A1_DXA1962 = 422;

        public const int PFD_SVCHK_A1_DXA1963 = 423;

        public const int PFD_SVCHK_A1_DXA1964 = 424;

        public const int PFD_SVCHK_A1_DXA1965 = 425;

        public const int PFD_SVCHK_A1_DXA1966 = 426;

        public const int PFD_SVCHK_A1_DXA1967 = 427;

        public const int PFD_SVCHK_A1_DXA1968 = 428;

        public const int PFD_SVCHK_A1_DXA1970 = 429;

        public const int PFD_SVCHK_A1_DXA1971 = 430;

        public const int PFD_SVCHK_A1_DXA1972 = 431;

        public const int PFD_SVCHK_A1_DXA1973 = 432;

        public const int PFD_SVCHK_A1_DXA1974 = 433;

        public const int PFD_SVCHK_A1_DXA1975 = 434;

        public const int PFD_SVCHK_A1_DXA1976 = 435;

        public const int PFD_SVCHK_A1_DXA1977 = 436;

        public const int PFD_SVCHK_A1_DXA1978 = 437;

        public const int PFD_SVCHK_A1_DXA1980 = 438;

        public const int PFD_SVCHK_A1_DXA1981 = 439;

        /// <summary>
        /// Index 440's text limits the economic-sector field to the values '1' to '22'. The DXAV
        /// counterpart at 656 only says the value is not allowed.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1982 = 440;

        /// <summary>
        /// Indices 441 to 445 are the last DXA1 content checks, each a 'J' or 'N' flag for a duty
        /// to inform.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1990 = 441;

        public const int PFD_SVCHK_A1_DXA1991 = 442;

        public const int PFD_SVCHK_A1_DXA1992 = 443;

        public const int PFD_SVCHK_A1_DXA1993 = 444;

        public const int PFD_SVCHK_A1_DXA1994 = 445;

        /// <summary>
        /// Value 446 ends the DXA1 group with its record-length message. DXAVP10 follows at 447.
        /// </summary>
        public const int PFD_SVCHK_A1_DXA1910 = 446;

        /// <summary>
        /// The DXAV group covers indices 447 to 774. Indices 447 to 503 are P codes for the
        /// initial-value and count checks of each DXAV block. Content checks from DXAV001 then
        /// mirror many DXA1 rules with DXAV codes, and DXAV910 closes the group at 774.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAVP10 = 447;

        public const int PFD_SVCHK_A1_DXAVP11 = 448;

        public const int PFD_SVCHK_A1_DXAVP12 = 449;

        public const int PFD_SVCHK_A1_DXAVP13 = 450;

        public const int PFD_SVCHK_A1_DXAVP14 = 451;

        public const int PFD_SVCHK_A1_DXAVP15 = 452;

        public const int PFD_SVCHK_A1_DXAVP16 = 453;

        public const int PFD_SVCHK_A1_DXAVP18 = 454;

        public const int PFD_SVCHK_A1_DXAVP20 = 455;

        public const int PFD_SVCHK_A1_DXAVP22 = 456;

        public const int PFD_SVCHK_A1_DXAVP24 = 457;

        public const int PFD_SVCHK_A1_DXAVP25 = 458;

        public const int PFD_SVCHK_A1_DXAVP26 = 459;

        /// <summary>
        /// Value 460, the _V2 partner of DXAVP26 at 459. As with DXA1P27_V2, its text allows only a
        /// contact-address count of 0 instead of 0 and 1, and an underscore follows the code.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAVP26_V2 = 460;

        public const int PFD_SVCHK_A1_DXAVP28 = 461;

        public const int PFD_SVCHK_A1_DXAVP30 = 462;

        public const int PFD_SVCHK_A1_DXAVP32 = 463;

        public const int PFD_SVCHK_A1_DXAVP34 = 464;

        public const int PFD_SVCHK_A1_DXAVP36 = 465;

        public const int PFD_SVCHK_A1_DXAVP37 = 466;

        public const int PFD_SVCHK_A1_DXAVP38 = 467;

        public const int PFD_SVCHK_A1_DXAVP40 = 468;

        public const int PFD_SVCHK_A1_DXAVP42 = 469;

        public const int PFD_SVCHK_A1_DXAVP43 = 470;

        public const int PFD_SVCHK_A1_DXAVP44 = 471;

        public const int PFD_SVCHK_A1_DXAVP46 = 472;

        public const int PFD_SVCHK_A1_DXAVP48 = 473;

        public const int PFD_SVCHK_A1_DXAVP50 = 474;

        public const int PFD_SVCHK_A1_DXAVP52 = 475;

        public const int PFD_SVCHK_A1_DXAVP54 = 476;

        public const int PFD_SVCHK_A1_DXAVP56 = 477;

        public const int PFD_SVCHK_A1_DXAVP58 = 478;

        public const int PFD_SVCHK_A1_DXAVP60 = 479;

        public const int PFD_SVCHK_A1_DXAVP62 = 480;

        public const int PFD_SVCHK_A1_DXAVP64 = 481;

        public const int PFD_SVCHK_A1_DXAVP66 = 482;

        public const int PFD_SVCHK_A1_DXAVP68 = 483;

        public const int PFD_SVCHK_A1_DXAVP70 = 484;

        public const int PFD_SVCHK_A1_DXAVP72 = 485;

        public const int PFD_SVCHK_A1_DXAVP74 = 486;

        public const int PFD_SVCHK_A1_DXAVP76 = 487;

        public const int PFD_SVCHK_A1_DXAVP78 = 488;

        public const int PFD_SVCHK_A1_DXAVP80 = 489;

        public const int PFD_SVCHK_A1_DXAVP82 = 490;

        public const int PFD_SVCHK_A1_DXAVP84 = 491;

        public const int PFD_SVCHK_A1_DXAVP86 = 492;

        public const int PFD_SVCHK_A1_DXAVP88 = 493;

        /// <summary>
        /// Indices 494 to 503 alternate between reserve checks at even codes (DXAVP90 to DXAVP98)
        /// and texts that hold only the code at odd codes (DXAVP91 to DXAVP99).
        /// </summary>
        public const int PFD_SVCHK_A1_DXAVP90 = 494;

        public const int PFD_SVCHK_A1_DXAVP91 = 495;

        public const int PFD_SVCHK_A1_DXAVP92 = 496;

        public const int PFD_SVCHK_A1_DXAVP93 = 497;

        public const int PFD_SVCHK_A1_DXAVP94 = 498;

        public const int PFD_SVCHK_A1_DXAVP95 = 499;

        public const int PFD_SVCHK_A1_DXAVP96 = 500;

        public const int PFD_SVCHK_A1_DXAVP97 = 501;

        public const int PFD_SVCHK_A1_DXAVP98 = 502;

        public const int PFD_SVCHK_A1_DXAVP99 = 503;

        /// <summary>
        /// Index 504 starts the DXAV content checks. The sender and receiver pairs at 505 to 508
        /// and DXAVV01 at 509 follow the DXA1 layout, but 509's text only says the receiver number
        /// is faulty.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV001 = 504;

        public const int PFD_SVCHK_A1_DXAV010 = 505;

        public const int PFD_SVCHK_A1_DXAV011 = 506;

        public const int PFD_SVCHK_A1_DXAV020 = 507;

        public const int PFD_SVCHK_A1_DXAV021 = 508;

        public const int PFD_SVCHK_A1_DXAVV01 = 509;

        public const int PFD_SVCHK_A1_DXAV040 = 510;

        public const int PFD_SVCHK_A1_DXAV050 = 511;

        public const int PFD_SVCHK_A1_DXAV060 = 512;

        public const int PFD_SVCHK_A1_DXAV100 = 513;

        public const int PFD_SVCHK_A1_DXAV110 = 514;

        public const int PFD_SVCHK_A1_DXAV111 = 515;

        public const int PFD_SVCHK_A1_DXAV112 = 516;

        public const int PFD_SVCHK_A1_DXAV113 = 517;

        public const int PFD_SVCHK_A1_DXAV114 = 518;

        public const int PFD_SVCHK_A1_DXAV115 = 519;

        public const int PFD_SVCHK_A1_DXAV116 = 520;

        public const int PFD_SVCHK_A1_DXAV117 = 521;

        public const int PFD_SVCHK_A1_DXAV118 = 522;

        public const int PFD_SVCHK_A1_DXAV120 = 523;

        public const int PFD_SVCHK_A1_DXAV121 = 524;

        public const int PFD_SVCHK_A1_DXAV122 = 525;

        public const int PFD_SVCHK_A1_DXAV123 = 526;

        public const int PFD_SVCHK_A1_DXAV124 = 527;

        public const int PFD_SVCHK_A1_DXAV125 = 528;

        public const int PFD_SVCHK_A1_DXAV126 = 529;

        public const int PFD_SVCHK_A1_DXAV127 = 530;

        public const int PFD_SVCHK_A1_DXAV128 = 531;

        public const int PFD_SVCHK_A1_DXAV130 = 532;

        public const int PFD_SVCHK_A1_DXAV131 = 533;

        public const int PFD_SVCHK_A1_DXAV132 = 534;

        public const int PFD_SVCHK_A1_DXAV133 = 535;

        public const int PFD_SVCHK_A1_DXAV134 = 536;

        public const int PFD_SVCHK_A1_DXAV140 = 537;

        public const int PFD_SVCHK_A1_DXAV141 = 538;

        public const int PFD_SVCHK_A1_DXAV142 = 539;

        public const int PFD_SVCHK_A1_DXAV143 = 540;

        public const int PFD_SVCHK_A1_DXAV144 = 541;

        public const int PFD_SVCHK_A1_DXAV150 = 542;

        public const int PFD_SVCHK_A1_DXAV151 = 543;

        public const int PFD_SVCHK_A1_DXAV152 = 544;

        public const int PFD_SVCHK_A1_DXAV153 = 545;

        public const int PFD_SVCHK_A1_DXAV154 = 546;

        public const int PFD_SVCHK_A1_DXAV155 = 547;

        public const int PFD_SVCHK_A1_DXAV156 = 548;

        public const int PFD_SVCHK_A1_DXAV160 = 549;

        public const int PFD_SVCHK_A1_DXAV161 = 550;

        public const int PFD_SVCHK_A1_DXAV162 = 551;

        public const int PFD_SVCHK_A1_DXAV163 = 552;

        public const int PFD_SVCHK_A1_DXAV164 = 553;

        public const int PFD_SVCHK_A1_DXAV165 = 554;

        public const int PFD_SVCHK_A1_DXAV166 = 555;

        public const int PFD_SVCHK_A1_DXAV167 = 556;

        public const int PFD_SVCHK_A1_DXAV168 = 557;

        public const int PFD_SVCHK_A1_DXAV169 = 558;

        public const int PFD_SVCHK_A1_DXAV180 = 559;

        public const int PFD_SVCHK_A1_DXAV181 = 560;

        public const int PFD_SVCHK_A1_DXAV182 = 561;

        public const int PFD_SVCHK_A1_DXAV183 = 562;

        public const int PFD_SVCHK_A1_DXAV184 = 563;

        public const int PFD_SVCHK_A1_DXAV185 = 564;

        public const int PFD_SVCHK_A1_DXAV186 = 565;

        /// <summary>
        /// Indices 566 to 570 check the country of birth and the insurance number. Index 567's text
        /// speaks of a Bereichsnummer, where the DXA1 counterpart at 172 names a Betriebsnummer.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV189 = 566;

        public const int PFD_SVCHK_A1_DXAV190 = 567;

        public const int PFD_SVCHK_A1_DXAV191 = 568;

        public const int PFD_SVCHK_A1_DXAV192 = 569;

        public const int PFD_SVCHK_A1_DXAV193 = 570;

        public const int PFD_SVCHK_A1_DXAV200 = 571;

        public const int PFD_SVCHK_A1_DXAV210 = 572;

        public const int PFD_SVCHK_A1_DXAV220 = 573;

        public const int PFD_SVCHK_A1_DXAV221 = 574;

        public const int PFD_SVCHK_A1_DXAV222 = 575;

        public const int PFD_SVCHK_A1_DXAV223 = 576;

        public const int PFD_SVCHK_A1_DXAV224 = 577;

        public const int PFD_SVCHK_A1_DXAV225 = 578;

        public const int PFD_SVCHK_A1_DXAV226 = 579;

        public const int PFD_SVCHK_A1_DXAV227 = 580;

        public const int PFD_SVCHK_A1_DXAV228 = 581;

        public const int PFD_SVCHK_A1_DXAV230 = 582;

        public const int PFD_SVCHK_A1_DXAV231 = 583;

        public const int PFD_SVCHK_A1_DXAV232 = 584;

        public const int PFD_SVCHK_A1_DXAV240 = 585;

        public const int PFD_SVCHK_A1_DXAV241 = 586;

        public const int PFD_SVCHK_A1_DXAV242 = 587;

        public const int PFD_SVCHK_A1_DXAV250 = 588;

        public const int PFD_SVCHK_A1_DXAV251 = 589;

        public const int PFD_SVCHK_A1_DXAV252 = 590;

        public const int PFD_SVCHK_A1_DXAV253 = 591;

        public const int PFD_SVCHK_A1_DXAV260 = 592;

        public const int PFD_SVCHK_A1_DXAV270 = 593;

        public const int PFD_SVCHK_A1_DXAV280 = 594;

        public const int PFD_SVCHK_A1_DXAV281 = 595;

        public const int PFD_SVCHK_A1_DXAV282 = 596;

        public const int PFD_SVCHK_A1_DXAV283 = 597;

        public const int PFD_SVCHK_A1_DXAV284 = 598;

        public const int PFD_SVCHK_A1_DXAV285 = 599;

        public const int PFD_SVCHK_A1_DXAV286 = 600;

        public const int PFD_SVCHK_A1_DXAV287 = 601;

        public const int PFD_SVCHK_A1_DXAV288 = 602;

        public const int PFD_SVCHK_A1_DXAV290 = 603;

        public const int PFD_SVCHK_A1_DXAV291 = 604;

        public const int PFD_SVCHK_A1_DXAV292 = 605;

        public const int PFD_SVCHK_A1_DXAV293 = 606;

        public const int PFD_SVCHK_A1_DXAV294 = 607;

        public const int PFD_SVCHK_A1_DXAV295 = 608;

        public const int PFD_SVCHK_A1_DXAV296 = 609;

        public const int PFD_SVCHK_A1_DXAV297 = 610;

        public const int PFD_SVCHK_A1_DXAV298 = 611;

        public const int PFD_SVCHK_A1_DXAV300 = 612;

        public const int PFD_SVCHK_A1_DXAV301 = 613;

        public const int PFD_SVCHK_A1_DXAV302 = 614;

        public const int PFD_SVCHK_A1_DXAV303 = 615;

        public const int PFD_SVCHK_A1_DXAV304 = 616;

        public const int PFD_SVCHK_A1_DXAV305 = 617;

        public const int PFD_SVCHK_A1_DXAV306 = 618;

        public const int PFD_SVCHK_A1_DXAV307 = 619;

        public const int PFD_SVCHK_A1_DXAV308 = 620;

        public const int PFD_SVCHK_A1_DXAV310 = 621;

        public const int PFD_SVCHK_A1_DXAV311 = 622;

        public const int PFD_SVCHK_A1_DXAV312 = 623;

        public const int PFD_SVCHK_A1_DXAV320 = 624;

        public const int PFD_SVCHK_A1_DXAV321 = 625;

        public const int PFD_SVCHK_A1_DXAV322 = 626;

        public const int PFD_SVCHK_A1_DXAV330 = 627;

        public const int PFD_SVCHK_A1_DXAV331 = 628;

        public const int PFD_SVCHK_A1_DXAV332 = 629;

        public const int PFD_SVCHK_A1_DXAV333 = 630;

        public const int PFD_SVCHK_A1_DXAV340 = 631;

        public const int PFD_SVCHK_A1_DXAV350 = 632;

        public const int PFD_SVCHK_A1_DXAV351 = 633;

        public const int PFD_SVCHK_A1_DXAV352 = 634;

        public const int PFD_SVCHK_A1_DXAV353 = 635;

        public const int PFD_SVCHK_A1_DXAV354 = 636;

        public const int PFD_SVCHK_A1_DXAV355 = 637;

        public const int PFD_SVCHK_A1_DXAV356 = 638;

        public const int PFD_SVCHK_A1_DXAV357 = 639;

        public const int PFD_SVCHK_A1_DXAV358 = 640;

        public const int PFD_SVCHK_A1_DXAV360 = 641;

        public const int PFD_SVCHK_A1_DXAV361 = 642;

        public const int PFD_SVCHK_A1_DXAV362 = 643;

        public const int PFD_SVCHK_A1_DXAV370 = 644;

        public const int PFD_SVCHK_A1_DXAV380 = 645;

        public const int PFD_SVCHK_A1_DXAV381 = 646;

        public const int PFD_SVCHK_A1_DXAV382 = 647;

        public const int PFD_SVCHK_A1_DXAV383 = 648;

        public const int PFD_SVCHK_A1_DXAV390 = 649;

        /// <summary>
        /// Indices 650 to 656 are the DXAV e-mail, legal-form, Betriebsnummer-VU and flag checks,
        /// matching DXA1 415 to 419 and 438 to 440.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV400 = 650;

        public const int PFD_SVCHK_A1_DXAV401 = 651;

        public const int PFD_SVCHK_A1_DXAV410 = 652;

        public const int PFD_SVCHK_A1_DXAV420 = 653;

        public const int PFD_SVCHK_A1_DXAV430 = 654;

        public const int PFD_SVCHK_A1_DXAV440 = 655;

        public const int PFD_SVCHK_A1_DXAV450 = 656;

        /// <summary>
        /// Indices 657 to 661 check DXAV flags. Index 658 accepts '1' to '5' rather than 'J' or
        /// 'N', and index 662 reports a missing end of employment.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV480 = 657;

        public const int PFD_SVCHK_A1_DXAV481 = 658;

        public const int PFD_SVCHK_A1_DXAV482 = 659;

        public const int PFD_SVCHK_A1_DXAV483 = 660;

        public const int PFD_SVCHK_A1_DXAV484 = 661;

        public const int PFD_SVCHK_A1_DXAV490 = 662;

        public const int PFD_SVCHK_A1_DXAV530 = 663;

        public const int PFD_SVCHK_A1_DXAV531 = 664;

        /// <summary>
        /// Values 665 and 666 (DXAV590, DXAV591) come before DXAV571 to DXAV574 at 667 to 670. The
        /// slots follow the array order, so a maintainer must not renumber these constants to match
        /// code order.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV590 = 665;

        public const int PFD_SVCHK_A1_DXAV591 = 666;

        public const int PFD_SVCHK_A1_DXAV571 = 667;

        public const int PFD_SVCHK_A1_DXAV572 = 668;

        public const int PFD_SVCHK_A1_DXAV573 = 669;

        public const int PFD_SVCHK_A1_DXAV574 = 670;

        public const int PFD_SVCHK_A1_DXAV610 = 671;

        public const int PFD_SVCHK_A1_DXAV611 = 672;

        public const int PFD_SVCHK_A1_DXAV612 = 673;

        public const int PFD_SVCHK_A1_DXAV613 = 674;

        public const int PFD_SVCHK_A1_DXAV614 = 675;

        public const int PFD_SVCHK_A1_DXAV615 = 676;

        public const int PFD_SVCHK_A1_DXAV616 = 677;

        public const int PFD_SVCHK_A1_DXAV617 = 678;

        public const int PFD_SVCHK_A1_DXAV618 = 679;

        public const int PFD_SVCHK_A1_DXAV620 = 680;

        public const int PFD_SVCHK_A1_DXAV621 = 681;

        public const int PFD_SVCHK_A1_DXAV622 = 682;

        public const int PFD_SVCHK_A1_DXAV630 = 683;

        public const int PFD_SVCHK_A1_DXAV631 = 684;

        public const int PFD_SVCHK_A1_DXAV632 = 685;

        public const int PFD_SVCHK_A1_DXAV640 = 686;

        public const int PFD_SVCHK_A1_DXAV641 = 687;

        public const int PFD_SVCHK_A1_DXAV642 = 688;

        public const int PFD_SVCHK_A1_DXAV643 = 689;

        /// <summary>
        /// Value 690 places DXAV850 between DXAV643 and DXAV650. It is the country-key check for
        /// the address block checked at 671 to 689, and its text sits in the array at the same
        /// position.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV850 = 690;

        public const int PFD_SVCHK_A1_DXAV650 = 691;

        public const int PFD_SVCHK_A1_DXAV660 = 692;

        public const int PFD_SVCHK_A1_DXAV670 = 693;

        public const int PFD_SVCHK_A1_DXAV671 = 694;

        public const int PFD_SVCHK_A1_DXAV672 = 695;

        public const int PFD_SVCHK_A1_DXAV673 = 696;

        public const int PFD_SVCHK_A1_DXAV674 = 697;

        public const int PFD_SVCHK_A1_DXAV675 = 698;

        public const int PFD_SVCHK_A1_DXAV676 = 699;

        public const int PFD_SVCHK_A1_DXAV677 = 700;

        public const int PFD_SVCHK_A1_DXAV678 = 701;

        public const int PFD_SVCHK_A1_DXAV680 = 702;

        public const int PFD_SVCHK_A1_DXAV681 = 703;

        public const int PFD_SVCHK_A1_DXAV682 = 704;

        public const int PFD_SVCHK_A1_DXAV690 = 705;

        public const int PFD_SVCHK_A1_DXAV691 = 706;

        public const int PFD_SVCHK_A1_DXAV692 = 707;

        public const int PFD_SVCHK_A1_DXAV700 = 708;

        public const int PFD_SVCHK_A1_DXAV701 = 709;

        public const int PFD_SVCHK_A1_DXAV702 = 710;

        public const int PFD_SVCHK_A1_DXAV703 = 711;

        public const int PFD_SVCHK_A1_DXAV710 = 712;

        public const int PFD_SVCHK_A1_DXAV720 = 713;

        public const int PFD_SVCHK_A1_DXAV721 = 714;

        public const int PFD_SVCHK_A1_DXAV722 = 715;

        public const int PFD_SVCHK_A1_DXAV723 = 716;

        public const int PFD_SVCHK_A1_DXAV724 = 717;

        public const int PFD_SVCHK_A1_DXAV725 = 718;

        public const int PFD_SVCHK_A1_DXAV726 = 719;

        public const int PFD_SVCHK_A1_DXAV727 = 720;

        public const int PFD_SVCHK_A1_DXAV728 = 721;

        public const int PFD_SVCHK_A1_DXAV730 = 722;

        public const int PFD_SVCHK_A1_DXAV731 = 723;

        public const int PFD_SVCHK_A1_DXAV732 = 724;

        public const int PFD_SVCHK_A1_DXAV733 = 725;

        public const int PFD_SVCHK_A1_DXAV734 = 726;

        public const int PFD_SVCHK_A1_DXAV735 = 727;

        public const int PFD_SVCHK_A1_DXAV736 = 728;

        public const int PFD_SVCHK_A1_DXAV737 = 729;

        public const int PFD_SVCHK_A1_DXAV738 = 730;

        public const int PFD_SVCHK_A1_DXAV740 = 731;

        public const int PFD_SVCHK_A1_DXAV741 = 732;

        public const int PFD_SVCHK_A1_DXAV742 = 733;

        public const int PFD_SVCHK_A1_DXAV743 = 734;

        public const int PFD_SVCHK_A1_DXAV744 = 735;

        public const int PFD_SVCHK_A1_DXAV750 = 736;

        public const int PFD_SVCHK_A1_DXAV751 = 737;

        public const int PFD_SVCHK_A1_DXAV752 = 738;

        public const int PFD_SVCHK_A1_DXAV753 = 739;

        public const int PFD_SVCHK_A1_DXAV754 = 740;

        public const int PFD_SVCHK_A1_DXAV760 = 741;

        public const int PFD_SVCHK_A1_DXAV761 = 742;

        public const int PFD_SVCHK_A1_DXAV762 = 743;

        public const int PFD_SVCHK_A1_DXAV763 = 744;

        public const int PFD_SVCHK_A1_DXAV764 = 745;

        public const int PFD_SVCHK_A1_DXAV765 = 746;

        public const int PFD_SVCHK_A1_DXAV766 = 747;

        /// <summary>
        /// Indices 748 to 750 check two e-mail character rules (one text spelled "EMAIl") and the
        /// file reference (AKTENZEICHEN).
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV770 = 748;

        public const int PFD_SVCHK_A1_DXAV771 = 749;

        public const int PFD_SVCHK_A1_DXAV772 = 750;

        public const int PFD_SVCHK_A1_DXAV790 = 751;

        public const int PFD_SVCHK_A1_DXAV791 = 752;

        public const int PFD_SVCHK_A1_DXAV792 = 753;

        public const int PFD_SVCHK_A1_DXAV793 = 754;

        public const int PFD_SVCHK_A1_DXAV794 = 755;

        public const int PFD_SVCHK_A1_DXAV795 = 756;

        public const int PFD_SVCHK_A1_DXAV796 = 757;

        public const int PFD_SVCHK_A1_DXAV797 = 758;

        public const int PFD_SVCHK_A1_DXAV798 = 759;

        public const int PFD_SVCHK_A1_DXAV800 = 760;

        public const int PFD_SVCHK_A1_DXAV801 = 761;

        public const int PFD_SVCHK_A1_DXAV802 = 762;

        public const int PFD_SVCHK_A1_DXAV810 = 763;

        public const int PFD_SVCHK_A1_DXAV820 = 764;

        public const int PFD_SVCHK_A1_DXAV821 = 765;

        public const int PFD_SVCHK_A1_DXAV822 = 766;

        public const int PFD_SVCHK_A1_DXAV823 = 767;

        public const int PFD_SVCHK_A1_DXAV830 = 768;

        public const int PFD_SVCHK_A1_DXAV840 = 769;

        public const int PFD_SVCHK_A1_DXAV841 = 770;

        public const int PFD_SVCHK_A1_DXAV842 = 771;

        public const int PFD_SVCHK_A1_DXAV843 = 772;

        public const int PFD_SVCHK_A1_DXAV844 = 773;

        /// <summary>
        /// Value 774 ends the DXAV group with its length message, just before DXABP10 at 775.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAV910 = 774;

        /// <summary>
        /// The DXAB group covers indices 775 to 833. It is shorter than DXAV: it carries P codes,
        /// the sender and receiver pairs, sex, the name checks and three insurance-number checks,
        /// then ends with DXAB910.
        /// </summary>
        public const int PFD_SVCHK_A1_DXABP10 = 775;

        public const int PFD_SVCHK_A1_DXABP20 = 776;

        public const int PFD_SVCHK_A1_DXABP25 = 777;

        public const int PFD_SVCHK_A1_DXABP30 = 778;

        public const int PFD_SVCHK_A1_DXABP40 = 779;

        public const int PFD_SVCHK_A1_DXABP45 = 780;

        public const int PFD_SVCHK_A1_DXABP50 = 781;

        public const int PFD_SVCHK_A1_DXABP60 = 782;

        public const int PFD_SVCHK_A1_DXABP70 = 783;

        public const int PFD_SVCHK_A1_DXABP90 = 784;

        public const int PFD_SVCHK_A1_DXAB001 = 785;

        public const int PFD_SVCHK_A1_DXAB002 = 786;

        public const int PFD_SVCHK_A1_DXAB010 = 787;

        public const int PFD_SVCHK_A1_DXAB011 = 788;

        public const int PFD_SVCHK_A1_DXAB020 = 789;

        public const int PFD_SVCHK_A1_DXAB030 = 790;

        public const int PFD_SVCHK_A1_DXAB100 = 791;

        public const int PFD_SVCHK_A1_DXAB110 = 792;

        public const int PFD_SVCHK_A1_DXAB111 = 793;

        public const int PFD_SVCHK_A1_DXAB112 = 794;

        public const int PFD_SVCHK_A1_DXAB113 = 795;

        public const int PFD_SVCHK_A1_DXAB114 = 796;

        public const int PFD_SVCHK_A1_DXAB115 = 797;

        public const int PFD_SVCHK_A1_DXAB116 = 798;

        public const int PFD_SVCHK_A1_DXAB117 = 799;

        public const int PFD_SVCHK_A1_DXAB118 = 800;

        public const int PFD_SVCHK_A1_DXAB120 = 801;

        public const int PFD_SVCHK_A1_DXAB121 = 802;

        public const int PFD_SVCHK_A1_DXAB122 = 803;

        public const int PFD_SVCHK_A1_DXAB123 = 804;

        public const int PFD_SVCHK_A1_DXAB124 = 805;

        public const int PFD_SVCHK_A1_DXAB125 = 806;

        public const int PFD_SVCHK_A1_DXAB126 = 807;

        public const int PFD_SVCHK_A1_DXAB127 = 808;

        public const int PFD_SVCHK_A1_DXAB128 = 809;

        public const int PFD_SVCHK_A1_DXAB130 = 810;

        public const int PFD_SVCHK_A1_DXAB131 = 811;

        public const int PFD_SVCHK_A1_DXAB132 = 812;

        public const int PFD_SVCHK_A1_DXAB133 = 813;

        public const int PFD_SVCHK_A1_DXAB134 = 814;

        public const int PFD_SVCHK_A1_DXAB140 = 815;

        public const int PFD_SVCHK_A1_DXAB141 = 816;

        public const int PFD_SVCHK_A1_DXAB142 = 817;

        public const int PFD_SVCHK_A1_DXAB143 = 818;

        public const int PFD_SVCHK_A1_DXAB144 = 819;

        public const int PFD_SVCHK_A1_DXAB150 = 820;

        public const int PFD_SVCHK_A1_DXAB151 = 821;

        public const int PFD_SVCHK_A1_DXAB152 = 822;

        public const int PFD_SVCHK_A1_DXAB153 = 823;

        public const int PFD_SVCHK_A1_DXAB154 = 824;

        public const int PFD_SVCHK_A1_DXAB155 = 825;

        public const int PFD_SVCHK_A1_DXAB156 = 826;

        public const int PFD_SVCHK_A1_DXAB160 = 827;

        public const int PFD_SVCHK_A1_DXAB161 = 828;

        /// <summary>
        /// Indices 827 to 829 check the insurance number's Bereichsnummer, date and check digit.
        /// Indices 830 and 831 check the characters of the originating message's references.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAB162 = 829;

        public const int PFD_SVCHK_A1_DXAB170 = 830;

        public const int PFD_SVCHK_A1_DXAB180 = 831;

        public const int PFD_SVCHK_A1_DXAB190 = 832;

        public const int PFD_SVCHK_A1_DXAB910 = 833;

        /// <summary>
        /// The DXAA group covers indices 834 to 894 and follows the DXAB layout, adding a
        /// FEHLERTEXT initial-value check at 842.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAAP10 = 834;

        public const int PFD_SVCHK_A1_DXAAP20 = 835;

        public const int PFD_SVCHK_A1_DXAAP25 = 836;

        public const int PFD_SVCHK_A1_DXAAP30 = 837;

        public const int PFD_SVCHK_A1_DXAAP40 = 838;

        public const int PFD_SVCHK_A1_DXAAP42 = 839;

        public const int PFD_SVCHK_A1_DXAAP50 = 840;

        public const int PFD_SVCHK_A1_DXAAP60 = 841;

        public const int PFD_SVCHK_A1_DXAAP70 = 842;

        public const int PFD_SVCHK_A1_DXAAP80 = 843;

        public const int PFD_SVCHK_A1_DXAAP90 = 844;

        public const int PFD_SVCHK_A1_DXAA001 = 845;

        public const int PFD_SVCHK_A1_DXAA002 = 846;

        public const int PFD_SVCHK_A1_DXAA010 = 847;

        public const int PFD_SVCHK_A1_DXAA011 = 848;

        public const int PFD_SVCHK_A1_DXAA020 = 849;

        public const int PFD_SVCHK_A1_DXAA030 = 850;

        public const int PFD_SVCHK_A1_DXAA100 = 851;

        public const int PFD_SVCHK_A1_DXAA110 = 852;

        public const int PFD_SVCHK_A1_DXAA111 = 853;

        public const int PFD_SVCHK_A1_DXAA112 = 854;

        public const int PFD_SVCHK_A1_DXAA113 = 855;

        public const int PFD_SVCHK_A1_DXAA114 = 856;

        public const int PFD_SVCHK_A1_DXAA115 = 857;

        public const int PFD_SVCHK_A1_DXAA116 = 858;

        public const int PFD_SVCHK_A1_DXAA117 = 859;

        public const int PFD_SVCHK_A1_DXAA118 = 860;

        public const int PFD_SVCHK_A1_DXAA120 = 861;

        public const int PFD_SVCHK_A1_DXAA121 = 862;

        public const int PFD_SVCHK_A1_DXAA122 = 863;

        public const int PFD_SVCHK_A1_DXAA123 = 864;

        public const int PFD_SVCHK_A1_DXAA124 = 865;

        public const int PFD_SVCHK_A1_DXAA125 = 866;

        public const int PFD_SVCHK_A1_DXAA126 = 867;

        public const int PFD_SVCHK_A1_DXAA127 = 868;

        public const int PFD_SVCHK_A1_DXAA128 = 869;

        public const int PFD_SVCHK_A1_DXAA130 = 870;

        public const int PFD_SVCHK_A1_DXAA131 = 871;

        public const int PFD_SVCHK_A1_DXAA132 = 872;

        public const int PFD_SVCHK_A1_DXAA133 = 873;

        public const int PFD_SVCHK_A1_DXAA134 = 874;

        public const int PFD_SVCHK_A1_DXAA140 = 875;

        public const int PFD_SVCHK_A1_DXAA141 = 876;

        public const int PFD_SVCHK_A1_DXAA142 = 877;

        public const int PFD_SVCHK_A1_DXAA143 = 878;

        public const int PFD_SVCHK_A1_DXAA144 = 879;

        public const int PFD_SVCHK_A1_DXAA150 = 880;

        public const int PFD_SVCHK_A1_DXAA151 = 881;

        public const int PFD_SVCHK_A1_DXAA152 = 882;

        public const int PFD_SVCHK_A1_DXAA153 = 883;

        public const int PFD_SVCHK_A1_DXAA154 = 884;

        public const int PFD_SVCHK_A1_DXAA155 = 885;

        public const int PFD_SVCHK_A1_DXAA156 = 886;

        public const int PFD_SVCHK_A1_DXAA160 = 887;

        /// <summary>
        /// Index 888's text speaks of invalid characters in the insurance number, where DXAB161 at
        /// 828 speaks of an illogical date. The two groups differ here despite their parallel
        /// codes.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAA161 = 888;

        public const int PFD_SVCHK_A1_DXAA162 = 889;

        public const int PFD_SVCHK_A1_DXAA170 = 890;

        public const int PFD_SVCHK_A1_DXAA180 = 891;

        public const int PFD_SVCHK_A1_DXAA190 = 892;

        /// <summary>
        /// Value 893 is the only 200 code in DXAA. It checks the rejection reason and sits just
        /// before DXAA910 at 894.
        /// </summary>
        public const int PFD_SVCHK_A1_DXAA200 = 893;

        public const int PFD_SVCHK_A1_DXAA910 = 894;

        /// <summary>
        /// The NCSX group covers indices 895 to 900: identifier, version number, record count and
        /// reserve, then its length message.
        /// </summary>
        public const int PFD_SVCHK_A1_NCSXP10 = 895;

        public const int PFD_SVCHK_A1_NCSXP20 = 896;

        public const int PFD_SVCHK_A1_NCSXP30 = 897;

        /// <summary>
        /// Index 898's text reports that the DATENSAETZE value does not match the actual number of
        /// records, while 897 rejects a non-numeric value. A count field is therefore checked in
        /// two steps.
        /// </summary>
        public const int PFD_SVCHK_A1_NCSXP32 = 898;

        public const int PFD_SVCHK_A1_NCSXP40 = 899;

        /// <summary>
        /// Value 900 is the highest constant here and matches the last text in the array. Any index
        /// above it, or any negative value, makes an array access throw IndexOutOfRangeException.
        /// </summary>
        public const int PFD_SVCHK_A1_NCSX910 = 900;

        /// <summary>
        /// Holds the message texts in constant order. It is assigned only in the static
        /// constructor, and it is internal, so other code in the same assembly can reach it
        /// directly as well as through the property.
        /// </summary>
        internal static string[] ErrorMessages;

        /// <summary>
        /// Creates an instance that carries no state. Every value a caller needs is static, so the
        /// same data is reached with or without an instance.
        /// </summary>
        public A1Error()
        {
        }

        /// <summary>
        /// Runs once, before the first access to a static field or method of the type (though not
        /// before reads of the const fields). It fills ErrorMessages, which Initialize and the
        /// property depend on.
        /// </summary>
        static A1Error()
        {
            // The position of each string is its error index, so the order of this literal is the
            // contract with the constants above. Inserting, removing or reordering a string
            // without moving every later constant by the same amount makes lookups return a
            // neighbour's text.
            ErrorMessages = new string[] {
        "VOSXP10 KENNUNG ungleich VOSX",
        "VOSXP20 RESERVE ungleich Grundstellung (Leerzeichen)",
        "VOSXv01 VERSIONSNUMMER unzulaessig",
        "VOSXv02 VERSIONSNUMMER unzulaessig",
        "VOSXv10 VERFAHRENSMERKMAL lautet nicht A1A oder A1S",
        "VOSXv15 ABSENDERNUMMER fehlerhaft",
        "VOSXv16 ABSENDERNUMMER fehlerhaft",
        "VOSXv20 EMPFAENGERNUMMER fehlerhaft",
        "VOSXv21 EMPFAENGERNUMMER fehlerhaft",
        "VOSXv30 DATUM-ERSTELLUNG falsch.",
        "VOSXv40 DATEIFOLGENUMMER falsch.",
        "VOSX910 Laenge VOSX falsch",
        "DXKOP10 KENNUNG ungleich DXKO",
        "DXKOP15 VERSIONSNUMMER unzulaessig",
        "DXKOP20 RESERVE ungleich Grundstellung (Leerzeichen)",
        "DXKOv01 VERSIONSNUMMER unzulaessig",
        "DXKOv02 VERSIONSNUMMER unzulaessig",
        "DXKOv10 VERFAHRENSMERKMAL lautet nicht A1A",
        "DXKOv15 ABSENDERNUMMER fehlerhaft",
        "DXKOv16 ABSENDERNUMMER fehlerhaft",
        "DXKOv20 EMPFAENGERNUMMER fehlerhaft",
        "DXKOv21 EMPFAENGERNUMMER fehlerhaft",
        "DXKOv30 DATUM-ERSTELLUNG falsch.",
        "DXKOv40 DATEIFOLGENUMMER falsch.",
        "DXKOv80 PROD-ID ist ungueltig",
        "DXKOv90 MOD-ID ist ungueltig.",
        "DXKOv92 MOD-ID liegt ausserhalb der Gueltigkeit.",
        "DXKO100 NAME-DATEIERSTELLER darf nicht leer sein.",
        "DXKO110 PLZ-BETRIEB darf nicht leer sein.",
        "DXKO120 ORT-BETRIEB darf nicht leer sein.",
        "DXKO130 ANREDE-ANSPRECHPARTNER es sind nur 'M', 'W' oder 'X' zulaessig",
        "DXKO140 NAME-ANSPRECHPARTNER darf nicht leer sein.",
        "DXKO150 TELEFONNUMMER-ANSPRECHPARTNER darf nicht leer sein.",
        "DXKO160 EMAIL-ANSPRECHPARTNER darf nicht leer sein.",
        "DXKO162 EMAIL-ANSPRECHPARTNER enthaelt unzulaessige Zeichen",
        "DXKO164 EMAIL-ANSPRECHPARTNER enthaelt unzulaessige Zeichen",
        "DXKO910 Laenge DXKO falsch",
        "DXA1P10 KENNUNG ungleich DXA1",
        "DXA1P11 DATUM-ERSTELLUNG unzulaessig",
        "DXA1P12 PROD-ID unzulaessig",
        "DXA1P13 MOD-ID unzulaessig",
        "DXA1P14 DATENSATZ-ID Grundstellung unzulaessig",
        "DXA1P15 AKTENZEICHEN-VERURSACHER Grundstellung unzulaessig",
        "DXA1P16 VORNAME Grundstellung unzulaessig",
        "DXA1P17 FAMILIENNAME Grundstellung unzulaessig",
        "DXA1P18 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1P19 GEBURTSNAME Grundstellung unzulaessig",
        "DXA1P20 GEBURTSDATUM unzulaessig",
        "DXA1P21 ",
        "DXA1P22 ANZAHL-ANSCHRIFT unzulaessig",
        "DXA1P23 POSTLEITZAHL Grundstellung unzulaessig",
        "DXA1P24 LAENDERSCHLUESSEL unzulaessig",
        "DXA1P25 RESERVE ungleich Grundstellung",
        "DXA1P26 ",
        "DXA1P27 ANZAHL-KONTAKTANSCHRIFT ungleich 0 und 1",
        "DXA1P27_ANZAHL-KONTAKTANSCHRIFT ungleich 0",
        "DXA1P28 VORNAME Grundstellung unzulaessig",
        "DXA1P29 FAMILIENNAME Grundstellung unzulaessig",
        "DXA1P30 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1P31 POSTLEITZAHL Grundstellung unzulaessig",
        "DXA1P32 LAENDERSCHLUESSEL unzulaessig",
        "DXA1P33 RESERVE ungleich Grundstellung",
        "DXA1P34 ",
        "DXA1P35 ZUSTAENDIGKEIT-DRAREMEX-ABV unzulaessig",
        "DXA1P36 NAME-TRAEGER Grundstellung unzulaessig",
        "DXA1P37 POSTLEITZAHL Grundstellung unzulaessig",
        "DXA1P38 ABV ungleich Grundstellung",
        "DXA1P39 NAME-EINZUGSTELLE Grundstellung unzulaessig",
        "DXA1P40 POSTLEITZAHL Grundstellung unzulaessig",
        "DXA1P41 RESERVE ungleich Grundstellung",
        "DXA1P42 MITGLIEDSSTAAT-ENTSENDUNG unzulaessig",
        "DXA1P43 TAETIGKEITSBESCHREIBUNG-AUSLAND unzulaessig",
        "DXA1P44 ",
        "DXA1P45 ANZAHL-BESCHAEFTIGUNGSSTELLE unzulaessig",
        "DXA1P46 NAME-BESCHAEFTIGUNGSSTELLE Grundstellung unzulaessig",
        "DXA1P47 POSTLEITZAHL Grundstellung unzulaessig",
        "DXA1P48 LAENDERSCHLUESSEL unzulaessig",
        "DXA1P49 RESERVE ungleich Grundstellung",
        "DXA1P50 ANZAHL-ENTSENDUNG unzulaessig",
        "DXA1P51 BEGINN-ENTSENDUNG unzulaessig",
        "DXA1P52 ENDE-ENTSENDUNG unzulaessig",
        "DXA1P53 ANZAHL-ENTSENDUNG groesser 0, bei EINSATZ gleich 'N'",
        "DXA1P54 ",
        "DXA1P55 ANZAHL-ABLOESUNG ungleich 0 oder 1",
        "DXA1P56 VORNAME Grundstellung unzulaessig",
        "DXA1P57 FAMILIENNAME Grundsellung unzulaessig",
        "DXA1P58 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1P59 GEBURTSDATUM unzulaessig",
        "DXA1P60 BEGINN-GEPLANTER-ENTSENDEZEITRAUM unzulaessig",
        "DXA1P61 ENDE-GEPLANTER-ENTSENDEZEITRAUM unzulaessig",
        "DXA1P62 BEGINN-TATSAECHLICHER-ENTSENDEZEITRAUM unzulaessig",
        "DXA1P63 ENDE-TATSAECHLICHER-ENTSENDEZEITRAUM unzulaessig",
        "DXA1P64 RESERVE ungleich Grundstellung",
        "DXA1P65 BEGINN-DER-BESCHAEFTIGUNG unzulaessig",
        "DXA1P66 TAETIGKEIT-IN-DEUTSCHLAND unzulaessig",
        "DXA1P67 NAME-ARBEITGEBER Grundstellung unzulaessig",
        "DXA1P68 POSTLEITZAHL Grundstellung unzulaessig",
        "DXA1P69 TELEFONNUMMER Grundstellung unzulaessig",
        "DXA1P70 ",
        "DXA1P71 ANZAHL-KONTAKTPERSON-AG ungleich 0 oder 1",
        "DXA1P72 VORNAME Grundstellung unzulaessig",
        "DXA1P73 FAMILIENNAME Grundstellung unzulaessig",
        "DXA1P74 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1P75 RESERVE ungleich Grundstellung",
        "DXA1P76 Angaben-PKV fehlerhaft",
        "DXA1P77 NAME-TRAEGER Grundstellung unzulaessig",
        "DXA1P78 POSTLEITZAHL Grundstellung unzulaessig",
        "DXA1P90 RESERVE ungleich Grundstellung",
        "DXA1001 VERSIONSNUMMER unzulaessig",
        "DXA1010 ABSENDERNUMMER fehlerhaft",
        "DXA1011 ABSENDERNUMMER fehlerhaft",
        "DXA1020 EMPFAENGERNUMMER fehlerhaft",
        "DXA1021 EMPFAENGERNUMMER fehlerhaft",
        "DXA1v01 EMPFAENGERNUMMER DVKA als Empfaenger unzulaessig",
        "DXA1040 DATENSATZ-ID enthaelt unzulaessige Zeichen",
        "DXA1050 AKTENZEICHEN-VERURSACHER enthaelt unzulaessige Zeichen",
        "DXA1060 STORNOKENNZEICHEN ungleich 'J' und 'N'",
        "DXA1100 GESCHLECHT Es sind nur die Werte 'M', 'W' oder 'X' zulaessig",
        "DXA1110 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1111 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1112 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1113 VORNAME unzulaessiges Zeichen",
        "DXA1114 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXA1115 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXA1116 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXA1117 VORNAME enthaelt unzulaessige Angaben",
        "DXA1118 VORNAME enthaelt fiktiven Namen",
        "DXA1120 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1121 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1122 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1123 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXA1124 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXA1125 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXA1126 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1127 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXA1128 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXA1130 VORSATZWORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1131 VORSATZWORT enthaelt unzulaessige Zeichen",
        "DXA1132 VORSATZWORT beginnt nicht mit einem Buchstaben",
        "DXA1133 VORSATZWORT enthaelt Punkt; davor keinen Buchstaben",
        "DXA1134 VORSATZWORT nicht in der Anlage 6 enthalten",
        "DXA1140 NAMENSZUSATZ enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1141 NAMENSZUSATZ enthaelt unzulaessige Zeichen",
        "DXA1142 NAMENSZUSATZ beginnt nicht mit einem Buchstaben",
        "DXA1143 NAMENSZUSATZ enthaelt Punkt; davor keinen Buchstaben",
        "DXA1144 NAMENSZUSATZ nicht in der Anlage 7 enthalten",
        "DXA1150 NAMENSTITEL enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1151 NAMENSTITEL beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1152 NAMENSTITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1153 NAMENSTITEL enthaelt unzulaessige Zeichen",
        "DXA1154 NAMENSTITEL beginnt nicht mit einem Buchstaben",
        "DXA1155 NAMENSTITEl enthaelt Punkt; davor keinen Buchstaben",
        "DXA1156 NAMENSTITEL endet nicht mit Buchstabe, Punkt oder schliess.Klammer",
        "DXA1160 GEBURTSNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1161 GEBURTSNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1162 GEBURTSNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1163 GEBURTSNAME unzulaessiges Zeichen",
        "DXA1164 GEBURTSNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXA1165 GEBURTSNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXA1166 GEBURTSNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1167 GEBURTSNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXA1168 GEBURTSNAME endet mit einem unzulaessigen Zeichen",
        "DXA1169 GEBURTSNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1180 GEBURTSORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1181 GEBURTSORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1182 GEBURTSORT enthaelt unzulaessige Zeichen",
        "DXA1183 GEBURTSORT beginnt nicht mit einem Buchstaben",
        "DXA1184 GEBURTSORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1185 GEBURTSORT enthaelt fiktiven Geburtsort",
        "DXA1186 GEBURTSORT endet nicht mit Buchstabe, Punkt oder schliess. Klammer",
        "DXA1189 GEBURTSLAND unzulaessig",
        "DXA1190 VERSICHERUNGSNUMMER unvollstaendig/ enthaelt unzulaessige Zeichen",
        "DXA1191 VERSICHERUNGSNUMMER unzulaessige Betriebsnummer",
        "DXA1192 VERSICHERUNGSNUMMER enthaelt unlogisches Datum",
        "DXA1193 VERSICHERUNGSNUMMER Pruefziffer falsch",
        "DXA1v98 VERSICHERUNGSNUMMER nicht im Bestand der DRAREMEX",
        "DXA1v99 VERSICHERUNGSNUMMER anhand der Personendaten nicht eind.zuordenbar",
        "DXA1200 STAATSANGEHOERIGKEIT unzulaessig",
        "DXA1210 ANSCHRIFTSART Es wurde ein falscher Wert verwendet",
        "DXA1220 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1221 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1222 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1223 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1224 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1225 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1226 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1227 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1228 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1230 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1231 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1232 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1240 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1241 POSTLEITZAHL enthaelt unzulaessige Zeichen",
        "DXA1242 POSTLEITZAHL enthaelt mehrfach aufeinanderfolgende Bindestriche",
        "DXA1250 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1251 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1252 ORT beginnt nicht mit einem Buchstaben",
        "DXA1253 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1260 LAENDERSCHLUESSEL unzulaessig",
        "DXA1270 GESCHLECHT Es sind nur die Werte 'M', 'W' oder 'X' zulaessig",
        "DXA1280 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1281 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1282 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1283 VORNAME unzulaessiges Zeichen",
        "DXA1284 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXA1285 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXA1286 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXA1287 VORNAME enthaelt unzulaessige Angaben",
        "DXA1288 VORNAME enthaelt fiktiven Namen",
        "DXA1290 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1291 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1292 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1293 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXA1294 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXA1295 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXA1296 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1297 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXA1298 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXA1300 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1301 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1302 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1303 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1304 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1305 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1306 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1307 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1308 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1310 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1311 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1312 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1320 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1321 POSTLEITZAHL enthaelt unzulaessige Zeichen",
        "DXA1322 POSTLEITZAHL enthaelt mehrfach aufeinanderfolgende Bindestriche",
        "DXA1330 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1331 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1332 ORT beginnt nicht mit einem Buchstaben",
        "DXA1333 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1360 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1361 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1362 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1363 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1364 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1365 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1366 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1367 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1368 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1370 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1371 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1372 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1380 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1390 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1391 ORT beginnt mit mindestens 3 gleichen Buchstaben ",
        "DXA1392 ORT beginnt nicht mit einem Buchstaben",
        "DXA1393 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1410 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1411 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1412 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1413 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1414 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1415 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1416 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1417 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1418 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1420 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1421 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1422 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1430 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1440 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1441 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1442 ORT beginnt nicht mit einem Buchstaben",
        "DXA1443 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1460 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1461 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1462 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1463 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1464 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1465 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1466 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1467 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1468 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1470 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1471 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1472 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1480 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1490 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1491 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1492 ORT beginnt nicht mit einem Buchstaben",
        "DXA1493 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1500 MITGLIEDSNUMMER ist leer",
        "DXA1501 MITGLIEDSNUMMER im falschen Format",
        "DXA1502 MITGLIEDSNUMMER Pruefziffer falsch",
        "DXA1503 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1504 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1505 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1506 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1507 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1508 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1509 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1510 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1511 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1512 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1513 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1514 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1515 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1516 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1517 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1518 ORT beginnt nicht mit einem Buchstaben",
        "DXA1519 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1520 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1521 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1522 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1523 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1524 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1525 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1526 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1527 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1528 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1530 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1531 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1532 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1540 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1550 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1551 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1552 ORT beginnt nicht mit einem Buchstaben",
        "DXA1553 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1570 BEFRISTUNG-ENTSENDUNG ungleich 'J' oder 'N'",
        "DXA1580 BEGINN-ENTSENDUNG enthaelt kein Datum",
        "DXA1590 ENDE-ENTSENDUNG enthaelt kein Datum",
        "DXA1590_BEFRISTUNG-ENTSENDUNG Es wurden keine weit. Angaben uebermittelt",
        "DXA1591 ENDE-ENTSENDUNG unzulaessig",
        "DXA1630 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1631 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1632 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1633 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1634 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1635 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1636 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1637 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1638 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1640 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1641 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1642 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1650 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1651 POSTLEITZAHL enthaelt unzulaessige Zeichen",
        "DXA1652 POSTLEITZAHL enthaelt mehrfach aufeinanderfolgende Bindestriche",
        "DXA1660 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1661 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1662 ORT beginnt nicht mit einem Buchstaben",
        "DXA1663 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1690 EINSATZ ungleich 'J' oder 'N'",
        "DXA1691 EINSATZ Es wurden keine weiteren Angaben uebermittelt",
        "DXA1710 AN-UEBERLASSUNG-ENTSENDUNG ungleich 'J' oder 'N'",
        "DXA1720 ABLOESUNG-ANDERER-AN ungleich 'J' oder 'N'",
        "DXA1730 GESCHLECHT ungleich 'M', 'W' oder 'X'",
        "DXA1740 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1741 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1742 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1743 VORNAME unzulaessiges Zeichen",
        "DXA1744 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXA1745 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXA1746 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXA1747 VORNAME enthaelt unzulaessige Angaben",
        "DXA1748 VORNAME enthaelt fiktiven Namen",
        "DXA1750 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1751 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1752 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1753 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXA1754 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXA1755 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXA1756 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1757 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXA1758 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXA1760 VORSATZWORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1761 VORSATZWORT enthaelt unzulaessige Zeichen",
        "DXA1762 VORSATZWORT beginnt nicht mit einem Buchstaben",
        "DXA1763 VORSATZWORT enthaelt Punkt; davor keinen Buchstaben",
        "DXA1764 VORSATZWORT nicht in der Anlage 6 enthalten",
        "DXA1770 NAMENSZUSATZ enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1771 NAMENSZUSATZ enthaelt unzulaessige Zeichen",
        "DXA1772 NAMENSZUSATZ beginnt nicht mit einem Buchstaben",
        "DXA1773 NAMENSZUSATZ enthaelt Punkt; davor keinen Buchstaben",
        "DXA1774 NAMENSZUSATZ nicht in der Anlage 7 enthalten",
        "DXA1780 NAMENSTITEL enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1781 NAMENSTITEL beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1782 NAMENSTITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1783 NAMENSTITEL enthaelt unzulaessige Zeichen",
        "DXA1784 NAMENSTITEL beginnt nicht mit einem Buchstaben",
        "DXA1785 NAMENSTITEl enthaelt Punkt; davor keinen Buchstaben",
        "DXA1786 NAMENSTITEL endet nicht mit Buchstabe, Punkt oder schliess.Klammer",
        "DXA1810 ABLOESUNGSGRUND unzulaessig",
        "DXA1830 ZAHLUNG-SV-BEITRAEGE-VOR-ENTSENDUNG ungleich 'J' oder 'N'",
        "DXA1830_GELTUNG ungleich 'J' oder 'N'",
        "DXA1840 ENTGELTANSPRUCH-AG-DEUTSCHLAND ungleich 'J' oder 'N'",
        "DXA1850 ANWERBUNG-AN ungleich 'J' oder 'N'",
        "DXA1851 ENTSCHEIDUNG-ARBEITSVERTRAG ungleich 'J' oder 'N'",
        "DXA1852 ENTLASSUNG ungleich 'J' oder 'N'",
        "DXA1853 ENTSCHEIDUNG-AUSUEBUNG-AUFGABE ungleich 'J' oder 'N'",
        "DXA1870 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1871 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXA1872 STRASSE enthaelt unzulaessige Zeichen",
        "DXA1873 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXA1874 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXA1875 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXA1876 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXA1877 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXA1878 STRASSE endet mit unzulaessigem Zeichen",
        "DXA1880 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1881 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXA1882 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXA1890 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXA1900 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXA1901 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1902 ORT beginnt nicht mit einem Buchstaben",
        "DXA1903 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXA1910_LAENDERSCHLUESSEL ungleich '000'",
        "DXA1920 EMAIL enthaelt unzulaessige Zeichen",
        "DXA1921 EMAIL enthaelt unzulaessige Zeichen",
        "DXA1930 RECHTSFORM-AG ungleich '1', '2' oder '3'",
        "DXA1940 BETRIEBSNUMMER-VU fehlerhaft",
        "DXA1950 GESCHLECHT ungleich 'M', 'W' oder 'X'",
        "DXA1960 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXA1961 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1962 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1963 VORNAME unzulaessiges Zeichen",
        "DXA1964 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXA1965 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXA1966 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXA1967 VORNAME enthaelt unzulaessige Angaben",
        "DXA1968 VORNAME enthaelt fiktiven Namen",
        "DXA1970 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXA1971 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXA1972 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXA1973 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXA1974 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXA1975 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXA1976 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXA1977 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXA1978 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXA1980 NENNENSWERTE-TAETIGKEIT-DEUTSCHLAND ungleich 'J' oder 'N'",
        "DXA1981 WEITERES-PERSONAL ungleich 'J' oder 'N'",
        "DXA1982 WIRTSCHARFTSSEKTOR ungleich '1' bis '22'",
        "DXA1990 TATSAECHLICHE-VERHAELTNISSE ungleich 'J' oder 'N'",
        "DXA1991 INFO-PFLICHT-BEI-UNTERBRECHUNG ungleich 'J' oder 'N'",
        "DXA1992 INFO-PFLICHT-BEI-NICHT-ERFOLGTER-ENTSENDUNG ungleich 'J' oder 'N'",
        "DXA1993 INFO-PFLICHT-ANDERER-AG-ODER-VERSETZUNG ungleich 'J' oder 'N'",
        "DXA1994 INFO-PFLICHT-WEITERER-AUSLANDSBESCHAEFTIGUNG ungleich 'J' oder 'N'",
        "DXA1910 Laenge DXA1 falsch",
        "DXAVP10 KENNUNG ungleich DXAV",
        "DXAVP11 DATUM-ERSTELLUNG unzulaessig",
        "DXAVP12 DS-ID Grundstellung unzulaessig",
        "DXAVP13 PROD-ID unzulaessig",
        "DXAVP14 VORNAME Grundstellung unzulaessig",
        "DXAVP15 MOD-ID unzulaessig",
        "DXAVP16 FAMILIENNAME Grundstellung unzulaessig",
        "DXAVP18 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAVP20 GEBURTSNAME Grundstellung unzulaessig",
        "DXAVP22 GEBURTSDATUM unzulaessig",
        "DXAVP24 ANZAHL-ANSCHRIFT ungleich 1 und 2",
        "DXAVP25 POSTLEITZAHL Grundstellung unzulaessig",
        "DXAVP26 ANZAHL-KONTAKTANSCHRIFT ungleich 0 und 1",
        "DXAVP26_ANZAHL-KONTAKTANSCHRIFT ungleich 0",
        "DXAVP28 VORNAME Grundstellung unzulaessig",
        "DXAVP30 FAMILIENNAME Grundstellung unzulaessig",
        "DXAVP32 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAVP34 POSTLEITZAHL Grundstellung unzulaessig",
        "DXAVP36 NAME-DER-FIRMA Grundstellung unzulaessig",
        "DXAVP37 POSTLEITZAHL Grundstellung unzulaessig",
        "DXAVP38 TELEFONNUMMER Grundstellung unzulaessig",
        "DXAVP40 BEGINN-DER-BESCHAEFTIGUNG Grundstellung unzulaessig",
        "DXAVP42 TAETIGKEIT Grundstellung unzulaessig",
        "DXAVP43 ENDE-BESCHAEFTIGUNG unzulaessig",
        "DXAVP44 ANTRAGSZEITRAUM-BEGINN unzulaessig",
        "DXAVP46 ANTRAGSZEITRAUM-ENDE unzulaessig",
        "DXAVP48 TAETIGKEIT-AUSLAND Grundstellung unzulaessig",
        "DXAVP50 ",
        "DXAVP52 ANZAHL-ANGABEN-BESCHAEFTIGUNG-AUSLAND unzulaessig",
        "DXAVP54 EINSATZZEITRAUM-BEGINN unzulaessig",
        "DXAVP56 EINSATZZEITRAUM-ENDE unzulaessig",
        "DXAVP58 NAME-BESCHAEFTIGUNGSSTELLE Grundstellung unzulaessig",
        "DXAVP60 LAND-BESCHAEFTIGUNGSSTELLE unzulaessig",
        "DXAVP62 ANZAHL-EINSATZORTE unzulaessig",
        "DXAVP64 NAME-BESCHAEFTIGUNGSSTELLE Grundstellung unzulaessig",
        "DXAVP66 POSTLEITZAHL Grundstellung unzulaessig",
        "DXAVP68 BEVOLLMAECHTIGTE-STELLE Grundstellung unzulaessig",
        "DXAVP70 POSTLEITZAHL Grundstellung unzulaessig",
        "DXAVP72 ANZAHL-ANSPRECHPARTNER ungleich 0 und 1",
        "DXAVP74 VORNAME Grundstellung unzulaessig",
        "DXAVP76 FAMILIENNAME Grundstellung unzulaessig",
        "DXAVP78 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAVP80 TELEFONNUMMER Grundstellung unzulaessig",
        "DXAVP82 AKTENZEICHEN Grundstellung unzulaessig",
        "DXAVP84 RESERVE ungleich Grundstellung",
        "DXAVP86 NAME-TRAEGER Grundstellung unzulaessig",
        "DXAVP88 POSTLEITZAHL Grundstellung unzulaessig",
        "DXAVP90 RESERVE ungleich Grundstellung",
        "DXAVP91 ",
        "DXAVP92 RESERVE ungleich Grundstellung",
        "DXAVP93 ",
        "DXAVP94 RESERVE ungleich Grundstellung",
        "DXAVP95 ",
        "DXAVP96 RESERVE ungleich Grundstellung",
        "DXAVP97 ",
        "DXAVP98 RESERVE ungleich Grundstellung",
        "DXAVP99 ",
        "DXAV001 VERSIONSNUMMER unzulaessig",
        "DXAV010 ABSENDERNUMMER fehlerhaft",
        "DXAV011 ABSENDERNUMMER fehlerhaft",
        "DXAV020 EMPFAENGERNUMMER fehlerhaft",
        "DXAV021 EMPFAENGERNUMMER fehlerhaft",
        "DXAVv01 EMPFAENGERNUMMER fehlerhaft",
        "DXAV040 DATENSATZ-ID enthaelt unzulaessige Zeichen",
        "DXAV050 AKTENZEICHEN-VERURSACHER enthaelt unzulaessige Zeichen",
        "DXAV060 STORNOKENNZEICHEN ungleich 'J' und 'N'",
        "DXAV100 GESCHLECHT Es sind nur die Werte 'M', 'W' oder 'X' zulaessig",
        "DXAV110 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV111 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV112 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV113 VORNAME unzulaessiges Zeichen",
        "DXAV114 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXAV115 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXAV116 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXAV117 VORNAME enthaelt unzulaessige Angaben",
        "DXAV118 VORNAME enthaelt fiktiven Namen",
        "DXAV120 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV121 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV122 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV123 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXAV124 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXAV125 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXAV126 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAV127 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXAV128 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXAV130 VORSATZWORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV131 VORSATZWORT enthaelt unzulaessige Zeichen",
        "DXAV132 VORSATZWORT beginnt nicht mit einem Buchstaben",
        "DXAV133 VORSATZWORT enthaelt Punkt; davor keinen Buchstaben",
        "DXAV134 VORSATZWORT nicht in der Anlage 6 enthalten",
        "DXAV140 NAMENSZUSATZ enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV141 NAMENSZUSATZ enthaelt unzulaessige Zeichen",
        "DXAV142 NAMENSZUSATZ beginnt nicht mit einem Buchstaben",
        "DXAV143 NAMENSZUSATZ enthaelt Punkt; davor keinen Buchstaben",
        "DXAV144 NAMENSZUSATZ nicht in der Anlage 7 enthalten",
        "DXAV150 NAMENSTITEL enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV151 NAMENSTITEL beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV152 NAMENSTITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV153 NAMENSTITEL enthaelt unzulaessige Zeichen",
        "DXAV154 NAMENSTITEL beginnt nicht mit einem Buchstaben",
        "DXAV155 NAMENSTITEl enthaelt Punkt; davor keinen Buchstaben",
        "DXAV156 NAMENSTITEL endet nicht mit Buchstabe, Punkt oder schliess.Klammer",
        "DXAV160 GEBURTSNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV161 GEBURTSNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV162 GEBURTSNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV163 GEBURTSNAME unzulaessiges Zeichen",
        "DXAV164 GEBURTSNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXAV165 GEBURTSNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXAV166 GEBURTSNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAV167 GEBURTSNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXAV168 GEBURTSNAME endet mit einem unzulaessigen Zeichen",
        "DXAV169 GEBURTSNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAV180 GEBURTSORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV181 GEBURTSORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV182 GEBURTSORT enthaelt unzulaessige Zeichen",
        "DXAV183 GEBURTSORT beginnt nicht mit einem Buchstaben",
        "DXAV184 GEBURTSORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV185 GEBURTSORT enthaelt fiktiven Geburtsort",
        "DXAV186 GEBURTSORT endet nicht mit Buchstabe, Punkt oder schliess. Klammer",
        "DXAV189 GEBURTSLAND unzulaessig",
        "DXAV190 VERSICHERUNGSNUMMER unvollstaendig/ enthaelt unzulaessige Zeichen",
        "DXAV191 VERSICHERUNGSNUMMER Unzulaessige Bereichsnummer",
        "DXAV192 VERSICHERUNGSNUMMER enthaelt unlogisches Datum",
        "DXAV193 VERSICHERUNGSNUMMER Pruefziffer falsch",
        "DXAV200 STAATSANGEHOERIGKEIT unzulaessig",
        "DXAV210 ANSCHRIFTSART Es wurde ein falscher Wert verwendet",
        "DXAV220 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV221 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXAV222 STRASSE enthaelt unzulaessige Zeichen",
        "DXAV223 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXAV224 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXAV225 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXAV226 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXAV227 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXAV228 STRASSE endet mit unzulaessigem Zeichen",
        "DXAV230 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV231 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXAV232 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXAV240 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXAV241 POSTLEITZAHL enthaelt unzulaessige Zeichen",
        "DXAV242 POSTLEITZAHL enthaelt mehrfach aufeinanderfolgende Bindestriche",
        "DXAV250 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXAV251 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV252 ORT beginnt nicht mit einem Buchstaben",
        "DXAV253 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV260 LAENDERSCHLUESSEL unzulaessig",
        "DXAV270 GESCHLECHT ungleich 'M', 'W' oder 'X'",
        "DXAV280 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV281 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV282 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV283 VORNAME unzulaessiges Zeichen",
        "DXAV284 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXAV285 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXAV286 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXAV287 VORNAME enthaelt unzulaessige Angaben",
        "DXAV288 VORNAME enthaelt fiktiven Namen",
        "DXAV290 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV291 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV292 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV293 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXAV294 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXAV295 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXAV296 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAV297 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXAV298 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXAV300 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV301 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXAV302 STRASSE enthaelt unzulaessige Zeichen",
        "DXAV303 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXAV304 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXAV305 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXAV306 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXAV307 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXAV308 STRASSE endet mit unzulaessigem Zeichen",
        "DXAV310 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV311 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXAV312 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXAV320 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXAV321 POSTLEITZAHL enthaelt unzulaessige Zeichen",
        "DXAV322 POSTLEITZAHL enthaelt mehrfach aufeinanderfolgende Bindestriche",
        "DXAV330 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXAV331 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV332 ORT beginnt nicht mit einem Buchstaben",
        "DXAV333 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV340 LAENDERSCHLUESSEL unzulaessig",
        "DXAV350 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV351 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXAV352 STRASSE enthaelt unzulaessige Zeichen",
        "DXAV353 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXAV354 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXAV355 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXAV356 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXAV357 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXAV358 STRASSE endet mit unzulaessigem Zeichen",
        "DXAV360 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV361 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXAV362 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXAV370 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXAV380 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXAV381 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV382 ORT beginnt nicht mit einem Buchstaben",
        "DXAV383 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV390 LAENDERSCHLUESSEL unzulaessig",
        "DXAV400 EMAIL enthaelt unzulaessige Zeichen",
        "DXAV401 EMAIL enthaelt unzulaessige Zeichen",
        "DXAV410 RECHTSFORM-AG ungleich '1', '2' oder '3'",
        "DXAV420 BETRIEBSNUMMER-VU fehlerhaft",
        "DXAV430 NENNENSWERTE-TAETIGKEIT-DEUTSCHLAND ungleich 'J' oder 'N'",
        "DXAV440 WEITERES-PERSONAL ungleich 'J' oder 'N'",
        "DXAV450 WIRTSCHAFTSSEKTOR unzulaessig",
        "DXAV480 GELTUNG-DEUTSCHE-RECHTSVORSCHRIFT ungleich 'J' oder 'N'",
        "DXAV481 AUSSAGE-ARBEITSVERTRAG ungleich '1' bis '5'",
        "DXAV482 BERICHTSPFLICHTEN ungleich 'J' oder 'N'",
        "DXAV483 FORTFUEHRUNG-ALTERSVORSORGE ungleich 'J' oder 'N'",
        "DXAV484 EINSATZZEITEN-GELTEN-ALS-BESCHAEFTIGUNGSZEITEN ungleich J oder N",
        "DXAV490 ENDE-BESCHAEFTIGUNG fehlt",
        "DXAV530 VORHERIGE-BESCHAEFTIGUNG-MITGLIEDSSTAAT ungleich 'J' oder 'N'",
        "DXAV531 VORHERIGE-BESCHAEFTIGUNG-MITGLIEDSSTAAT ohne weitere Angaben",
        "DXAV590 GESAMTDAUER ungleich 'J' oder 'N'",
        "DXAV591 GESAMTDAUER Begruendung ist leer",
        "DXAV571 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXAV572 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV573 ORT beginnt nicht mit einem Buchstaben",
        "DXAV574 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV610 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV611 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXAV612 STRASSE enthaelt unzulaessige Zeichen",
        "DXAV613 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXAV614 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXAV615 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXAV616 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXAV617 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXAV618 STRASSE endet mit unzulaessigem Zeichen",
        "DXAV620 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV621 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXAV622 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXAV630 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXAV631 POSTLEITZAHL enthaelt unzulaessige Zeichen",
        "DXAV632 POSTLEITZAHL enthaelt mehrfach aufeinanderfolgende Bindestriche",
        "DXAV640 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXAV641 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV642 ORT beginnt nicht mit einem Buchstaben",
        "DXAV643 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV850 LAENDERSCHLUESSEL unzulaessig",
        "DXAV650 BESCHAEFTIGUNG-VERBUNDENE-UNTERNEHMEN ungleich 'J' oder 'N'",
        "DXAV660 ANSPRECHPARTNER-SCHRIFTWECHSEL ungleich '1' oder '2'",
        "DXAV670 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV671 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXAV672 STRASSE enthaelt unzulaessige Zeichen",
        "DXAV673 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXAV674 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXAV675 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXAV676 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXAV677 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXAV678 STRASSE endet mit unzulaessigem Zeichen",
        "DXAV680 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV681 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXAV682 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXAV690 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXAV691 POSTLEITZAHL enthaelt unzulaessige Zeichen",
        "DXAV692 POSTLEITZAHL enthaelt mehrfach aufeinanderfolgende Bindestriche",
        "DXAV700 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXAV701 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV702 ORT beginnt nicht mit einem Buchstaben",
        "DXAV703 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV710 GESCHLECHT Es sind nur die Werte 'M', 'W' oder 'X' zulaessig",
        "DXAV720 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV721 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV722 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV723 VORNAME unzulaessiges Zeichen",
        "DXAV724 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXAV725 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXAV726 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXAV727 VORNAME enthaelt unzulaessige Angaben",
        "DXAV728 VORNAME enthaelt fiktiven Namen",
        "DXAV730 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV731 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV732 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV733 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXAV734 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXAV735 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXAV736 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAV737 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXAV738 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXAV740 VORSATZWORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV741 VORSATZWORT enthaelt unzulaessige Zeichen",
        "DXAV742 VORSATZWORT beginnt nicht mit einem Buchstaben",
        "DXAV743 VORSATZWORT enthaelt Punkt; davor keinen Buchstaben",
        "DXAV744 VORSATZWORT nicht in der Anlage 6 enthalten",
        "DXAV750 NAMENSZUSATZ enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV751 NAMENSZUSATZ enthaelt unzulaessige Zeichen",
        "DXAV752 NAMENSZUSATZ beginnt nicht mit einem Buchstaben",
        "DXAV753 NAMENSZUSATZ enthaelt Punkt; davor keinen Buchstaben",
        "DXAV754 NAMENSZUSATZ nicht in der Anlage 7 enthalten",
        "DXAV760 NAMENSTITEL enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV761 NAMENSTITEL beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV762 NAMENSTITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAV763 NAMENSTITEL enthaelt unzulaessige Zeichen",
        "DXAV764 NAMENSTITEL beginnt nicht mit einem Buchstaben",
        "DXAV765 NAMENSTITEl enthaelt Punkt; davor keinen Buchstaben",
        "DXAV766 NAMENSTITEL endet nicht mit Buchstabe, Punkt oder schliess.Klammer",
        "DXAV770 EMAIL enthaelt unzulaessige Zeichen",
        "DXAV771 EMAIl enthaelt unzulaessige Zeichen",
        "DXAV772 AKTENZEICHEN enthaelt unzulaessige Zeichen",
        "DXAV790 STRASSE enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAV791 STRASSE beginnt mit min. 3 gleichen Buchst. ungleich III oder MMM",
        "DXAV792 STRASSE enthaelt unzulaessige Zeichen",
        "DXAV793 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
        "DXAV794 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
        "DXAV795 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        "DXAV796 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        "DXAV797 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        "DXAV798 STRASSE endet mit unzulaessigem Zeichen",
        "DXAV800 HAUSNUMMER enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAV801 HAUSNUMMER enthaelt unzulaessige Zeichen",
        "DXAV802 HAUSNUMMER beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        "DXAV810 POSTLEITZAHL Im Inland nur 01000 bis 99999 zulaessig",
        "DXAV820 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        "DXAV821 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAV822 ORT beginnt nicht mit einem Buchstaben",
        "DXAV823 ORT besteht nicht mindestens aus 2 Zeichen",
        "DXAV830 ANTRAGSPLICHTVERSICHERUNG-RV ungleich 'J' oder 'N'",
        "DXAV840 TATSAECHLICHE-VERHAELTNISSE ungleich 'J' oder 'N'",
        "DXAV841 ERFUELLUNG-MELDEPFLICHT ungleich 'J' oder 'N'",
        "DXAV842 MITTEILUNG-AENDERUNG ungleich 'J' oder 'N'",
        "DXAV843 MITTEILUNG-WEITERE-AUSLANDSBESCHAEFTIGUNG ungleich 'J' oder 'N'",
        "DXAV844 ERKLAERUNG-ARBEITNEHMER ungleich 'J' oder 'N'",
        "DXAV910 Laenge DXAV falsch",
        "DXABP10 KENNUNG ungleich DXAB",
        "DXABP20 Versionsnummer unzulaessig",
        "DXABP25 DATUM-ERSTELLUNG unzulaessig",
        "DXABP30 VORNAME Grundstellung unzulaessig",
        "DXABP40 FAMILIENNAME Grundstellung unzulaessig",
        "DXABP45 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXABP50 VERSICHERUNGSNUMMER unzulaessig",
        "DXABP60 DATENSATZ-ID Grundstellung unzulaessig",
        "DXABP70 HINWEISTEXT Grundstellung unzulaessig",
        "DXABP90 RESERVE ungleich Grundstellung",
        "DXAB001 ABSENDERNUMMER fehlerhaft",
        "DXAB002 ABSENDERNUMMER fehlerhaft",
        "DXAB010 EMPFAENGERNUMMER fehlerhaft",
        "DXAB011 EMPFAENGERNUMMER fehlerhaft",
        "DXAB020 DATENSATZ-ID enthaelt unzulaessige Zeichen",
        "DXAB030 STORNOKENNZEICHEN ungleich 'J' und 'N'",
        "DXAB100 GESCHLECHT Es sind nur die Werte 'M', 'W' oder 'X' zulaessig",
        "DXAB110 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAB111 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAB112 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAB113 VORNAME unzulaessiges Zeichen",
        "DXAB114 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXAB115 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXAB116 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXAB117 VORNAME enthaelt unzulaessige Angaben",
        "DXAB118 VORNAME enthaelt fiktiven Namen",
        "DXAB120 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAB121 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAB122 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAB123 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXAB124 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXAB125 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXAB126 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAB127 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXAB128 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXAB130 VORSATZWORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAB131 VORSATZWORT enthaelt unzulaessige Zeichen",
        "DXAB132 VORSATZWORT beginnt nicht mit einem Buchstaben",
        "DXAB133 VORSATZWORT enthaelt Punkt; davor keinen Buchstaben",
        "DXAB134 VORSATZWORT nicht in der Anlage 6 enthalten",
        "DXAB140 NAMENSZUSATZ enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAB141 NAMENSZUSATZ enthaelt unzulaessige Zeichen",
        "DXAB142 NAMENSZUSATZ beginnt nicht mit einem Buchstaben",
        "DXAB143 NAMENSZUSATZ enthaelt Punkt; davor keinen Buchstaben",
        "DXAB144 NAMENSZUSATZ nicht in der Anlage 7 enthalten",
        "DXAB150 NAMENSTITEL enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAB151 NAMENSTITEL beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAB152 NAMENSTITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAB153 NAMENSTITEL enthaelt unzulaessige Zeichen",
        "DXAB154 NAMENSTITEL beginnt nicht mit einem Buchstaben",
        "DXAB155 NAMENSTITEl enthaelt Punkt; davor keinen Buchstaben",
        "DXAB156 NAMENSTITEL endet nicht mit Buchstabe, Punkt oder schliess.Klammer",
        "DXAB160 VERSICHERUNGSNUMMER Unzulaessige Bereichsnummer",
        "DXAB161 VERSICHERUNGSNUMMER enthaelt unlogisches Datum",
        "DXAB162 VERSICHERUNGSNUMMER Pruefziffer falsch",
        "DXAB170 AZVU-URSPRUNGSMELDUNG enthaelt unzulaessige Zeichen",
        "DXAB180 DATENSATZ-ID-URSPRUNGSMELDUNG enthaelt unzulaessige Zeichen",
        "DXAB190 BETRIEBSNUMMER-VU fehlerhaft",
        "DXAB910 Laenge DXAB falsch",
        "DXAAP10 KENNUNG ungleich DXAA",
        "DXAAP20 VERSIONSNUMMER unzulaessig",
        "DXAAP25 DATUM-ERSTELLUNG unzulaessig",
        "DXAAP30 VORNAME Grundstellung unzulaessig",
        "DXAAP40 FAMILIENNAME Grundstellung unzulaessig",
        "DXAAP42 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAAP50 VERSICHERUNGSNUMMER unzulaessig",
        "DXAAP60 DS-ID-URSPRUNGSMELDUNG Grundstellung unzulaessig",
        "DXAAP70 FEHLERTEXT Grundstellung unzulaessig",
        "DXAAP80 HINWEISTEXT Grundstellung unzulaessig",
        "DXAAP90 RESERVE ungleich Grundstellung",
        "DXAA001 ABSENDERNUMMER fehlerhaft",
        "DXAA002 ABSENDERNUMMER fehlerhaft",
        "DXAA010 EMPFAENGERNUMMER fehlerhaft",
        "DXAA011 EMPFAENGERNUMMER fehlerhaft",
        "DXAA020 DATENSATZ-ID enthaelt unzulaessige Zeichen",
        "DXAA030 STORNOKENNZEICHEN ungleich 'J' und 'N'",
        "DXAA100 GESCHLECHT Es sind nur die Werte 'M', 'W' oder 'X' zulaessig",
        "DXAA110 VORNAME enthaelt mehrf. aufeinanderfolgende Sonder-und Leerzeichen",
        "DXAA111 VORNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAA112 VORNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAA113 VORNAME unzulaessiges Zeichen",
        "DXAA114 VORNAME enthaelt auf erster/letzter Stelle unzulaessiges Zeichen",
        "DXAA115 VORNAME '+' nicht auf erster Stelle und Rest nicht Leerzeichen",
        "DXAA116 VORNAME Angabe '+' in beiden Namensfeldner unzulaessig",
        "DXAA117 VORNAME enthaelt unzulaessige Angaben",
        "DXAA118 VORNAME enthaelt fiktiven Namen",
        "DXAA120 FAMILIENNAME enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAA121 FAMILIENNAME beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAA122 FAMILIENNAME enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAA123 FAMILIENNAME enthaelt unzulaessiges Zeichen",
        "DXAA124 FAMILIENNAME Mehr als 2 Ziff. / nicht unmittelbar hintereinander",
        "DXAA125 FAMILIENNAME enthaelt vor einer Ziffer kein Leerzeichen",
        "DXAA126 FAMILIENNAME Angabe '+' in beiden Namensfeldern unzulaessig",
        "DXAA127 FAMILIENNAME '+' nicht auf erster Stelle unf Rest nicht Leerzeich.",
        "DXAA128 FAMILIENNAME endet mit einem unzulaessigen Zeichen",
        "DXAA130 VORSATZWORT enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAA131 VORSATZWORT enthaelt unzulaessige Zeichen",
        "DXAA132 VORSATZWORT beginnt nicht mit einem Buchstaben",
        "DXAA133 VORSATZWORT enthaelt Punkt; davor keinen Buchstaben",
        "DXAA134 VORSATZWORT nicht in der Anlage 6 enthalten",
        "DXAA140 NAMENSZUSATZ enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAA141 NAMENSZUSATZ enthaelt unzulaessige Zeichen",
        "DXAA142 NAMENSZUSATZ beginnt nicht mit einem Buchstaben",
        "DXAA143 NAMENSZUSATZ enthaelt Punkt; davor keinen Buchstaben",
        "DXAA144 NAMENSZUSATZ nicht in der Anlage 7 enthalten",
        "DXAA150 NAMENSTITEL enthaelt mehrf. aufeinanderfolgende Zeichen",
        "DXAA151 NAMENSTITEL beginnt mit mindestens 3 gleichen Buchstaben",
        "DXAA152 NAMENSTITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
        "DXAA153 NAMENSTITEL enthaelt unzulaessige Zeichen",
        "DXAA154 NAMENSTITEL beginnt nicht mit einem Buchstaben",
        "DXAA155 NAMENSTITEl enthaelt Punkt; davor keinen Buchstaben",
        "DXAA156 NAMENSTITEL endet nicht mit Buchstabe, Punkt oder schliess.Klammer",
        "DXAA160 VERSICHERUNGSNUMMER Unzulaessige Bereichsnummer",
        "DXAA161 VERSICHERUNGSNUMMER enthaelt unzulaessige Zeichen",
        "DXAA162 VERSICHERUNGSNUMMER Pruefziffer falsch",
        "DXAA170 AZVU-URSPRUNGSMELDUNG enthaelt unzulaessige Zeichen",
        "DXAA180 DATENSATZ-ID enthaelt unzulaessige Zeichen",
        "DXAA190 BETRIEBSNUMMER-VU fehlerhaft",
        "DXAA200 ABLEHNUNGSGRUND unzulaessig",
        "DXAA910 Laenge DXAA falsch",
        "NCSXP10 KENNUNG ungleich NCSX",
        "NCSXP20 VERSIONSNUMMER unzulaessig",
        "NCSXP30 DATENSAETZE nicht numerisch",
        "NCSXP32 DATENSAETZE ungleich Anzahl Datensaetze",
        "NCSXP40 RESERVE ungleich Grundstellung (Leerzeichen)",
        "NCSX910 Laenge NCSX falsch"
    }
    // Ends the array initializer. The array is complete once the static constructor finishes, and
    // nothing in this type resizes or reassigns it later.
    ;
        }

        /// <summary>
        /// The IKVM Modifiers attribute tells Java-side consumers to see this property as a public
        /// static final member with the same name, so Java code reads it like a constant field
        /// holding the array.
        /// </summary>
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        public static string[] m_strPfdSvchkA1Error
        {
            // HideFromJava keeps the generated getter method out of the Java view, so Java callers
            // reach the array only through the member that the property's Modifiers attribute
            // describes.
            [IKVM.Attributes.HideFromJava]
            get
            {
                // Returns the field's own array reference, not a copy. A caller that assigns into
                // an element changes the text that every later caller sees, both through this
                // property and through ErrorMessages.
                return ErrorMessages;
            }
        }
    }
}
