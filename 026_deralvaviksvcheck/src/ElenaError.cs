/*
 * Maps numeric result codes to fixed German message texts: each public int constant in ElenaError
 * is a zero-based index into the static ErrorMessages array, and the string at that index begins
 * with the code in the constant's name. That code appears with a lowercase z in the text where the
 * name has Z, and with an underscore in place of the _V2 suffix. The static constructor builds the
 * table once, and the static m_strPfdSvchkElenaError property hands it out. A caller looks up a
 * text as m_strPfdSvchkElenaError[ElenaError.PFD_SVCHK_ELENA_DSKO001], which yields element 11.
 * Constants and array entries run in the same order, grouped by four-letter prefix from VOSZ at 0
 * to NCSZ at 632, so the two lists must always be edited together.
 */
namespace de.ralvavik.svcheck {
    /// <summary>
    /// The class has no instance fields, so callers use the constants and the static property
    /// directly. Because the constants are C# const fields, their values are copied into calling
    /// code at compile time. Renumbering them therefore requires recompiling every caller; a caller
    /// built against the old numbers keeps indexing the old positions and gets a different message.
    /// </summary>
    public class ElenaError : java.lang.Object {
        /// <summary>
        /// Index 0 of the table. The VOSZ group runs from 0 to 10, eleven entries, and every code
        /// in it has a z after the prefix. The message writes it lowercase (VOSZz01) and the
        /// constant name uppercase (VOSZZ01), so a text search from a constant name to its message
        /// must ignore case. Worked lookup: m_strPfdSvchkElenaError[PFD_SVCHK_ELENA_VOSZZ01]
        /// returns element 0, whose text is the VOSZ KENNUNG message.
        /// </summary>
        public const int PFD_SVCHK_ELENA_VOSZZ01 = 0;
        public const int PFD_SVCHK_ELENA_VOSZZ10 = 1;
        public const int PFD_SVCHK_ELENA_VOSZZ20 = 2;
        public const int PFD_SVCHK_ELENA_VOSZZ30 = 3;
        public const int PFD_SVCHK_ELENA_VOSZZ40 = 4;
        public const int PFD_SVCHK_ELENA_VOSZZ44 = 5;
        public const int PFD_SVCHK_ELENA_VOSZZ50 = 6;
        public const int PFD_SVCHK_ELENA_VOSZZ52 = 7;
        public const int PFD_SVCHK_ELENA_VOSZZ70 = 8;
        public const int PFD_SVCHK_ELENA_VOSZZ72 = 9;
        /// <summary>
        /// Last VOSZ entry, index 10, whose text is the VOSZ length message. This group ends on a
        /// z99 code rather than a 910 code, so the next index, 11, starts DSKO. Adding a twelfth
        /// VOSZ message would push DSKO001 to 12 and every later constant up by one as well.
        /// </summary>
        public const int PFD_SVCHK_ELENA_VOSZZ99 = 10;
        /// <summary>
        /// DSKO occupies indices 11 to 45, thirty-five entries. Because VOSZ fills exactly 0 to 10,
        /// the first DSKO constant is 11. Worked: PFD_SVCHK_ELENA_DSKO005 is 13, which is 11 for
        /// DSKO001 plus one step for DSKO004 and one more; element 13 holds the DSKO005 text.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DSKO001 = 11;
        public const int PFD_SVCHK_ELENA_DSKO004 = 12;
        public const int PFD_SVCHK_ELENA_DSKO005 = 13;
        public const int PFD_SVCHK_ELENA_DSKO040 = 14;
        public const int PFD_SVCHK_ELENA_DSKO042 = 15;
        public const int PFD_SVCHK_ELENA_DSKO050 = 16;
        public const int PFD_SVCHK_ELENA_DSKO052 = 17;
        public const int PFD_SVCHK_ELENA_DSKO054 = 18;
        public const int PFD_SVCHK_ELENA_DSKO056 = 19;
        public const int PFD_SVCHK_ELENA_DSKO060 = 20;
        public const int PFD_SVCHK_ELENA_DSKO062 = 21;
        public const int PFD_SVCHK_ELENA_DSKO070 = 22;
        public const int PFD_SVCHK_ELENA_DSKO072 = 23;
        public const int PFD_SVCHK_ELENA_DSKO500 = 24;
        public const int PFD_SVCHK_ELENA_DSKO530 = 25;
        public const int PFD_SVCHK_ELENA_DSKO540 = 26;
        public const int PFD_SVCHK_ELENA_DSKO570 = 27;
        public const int PFD_SVCHK_ELENA_DSKO580 = 28;
        public const int PFD_SVCHK_ELENA_DSKO590 = 29;
        public const int PFD_SVCHK_ELENA_DSKO605 = 30;
        public const int PFD_SVCHK_ELENA_DSKO610 = 31;
        public const int PFD_SVCHK_ELENA_DSKO612 = 32;
        public const int PFD_SVCHK_ELENA_DSKO620 = 33;
        public const int PFD_SVCHK_ELENA_DSKO630 = 34;
        public const int PFD_SVCHK_ELENA_DSKO900 = 35;
        /// <summary>
        /// Index 36 holds the DSKO record-length message. The z-coded entries DSKOZ15 to DSKOZ86
        /// follow it at 37 to 45, so entries are not sorted by code. Position in the array, not the
        /// code, decides each constant's value.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DSKO910 = 36;
        /// <summary>
        /// First of the nine z-coded DSKO entries, index 37. Worked: 37 + 8 = 45, which is
        /// PFD_SVCHK_ELENA_DSKOZ86, the last DSKO index. The next constant, MVDS001, starts at 46.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DSKOZ15 = 37;
        public const int PFD_SVCHK_ELENA_DSKOZ20 = 38;
        public const int PFD_SVCHK_ELENA_DSKOZ40 = 39;
        public const int PFD_SVCHK_ELENA_DSKOZ50 = 40;
        public const int PFD_SVCHK_ELENA_DSKOZ52 = 41;
        public const int PFD_SVCHK_ELENA_DSKOZ80 = 42;
        public const int PFD_SVCHK_ELENA_DSKOZ82 = 43;
        public const int PFD_SVCHK_ELENA_DSKOZ84 = 44;
        public const int PFD_SVCHK_ELENA_DSKOZ86 = 45;
        /// <summary>
        /// MVDS is the largest group: indices 46 to 149, one hundred and four entries. Alignment
        /// check: 46 + 103 = 149, which is PFD_SVCHK_ELENA_MVDSZ80, and the hundred-and-fourth MVDS
        /// message in the array is the MVDSz80 text. DBEN001 then begins at 150 as declared.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDS001 = 46;
        public const int PFD_SVCHK_ELENA_MVDS007 = 47;
        public const int PFD_SVCHK_ELENA_MVDS020 = 48;
        public const int PFD_SVCHK_ELENA_MVDS040 = 49;
        public const int PFD_SVCHK_ELENA_MVDS042 = 50;
        public const int PFD_SVCHK_ELENA_MVDS050 = 51;
        public const int PFD_SVCHK_ELENA_MVDS052 = 52;
        public const int PFD_SVCHK_ELENA_MVDS054 = 53;
        public const int PFD_SVCHK_ELENA_MVDS056 = 54;
        public const int PFD_SVCHK_ELENA_MVDS060 = 55;
        public const int PFD_SVCHK_ELENA_MVDS064 = 56;
        public const int PFD_SVCHK_ELENA_MVDS070 = 57;
        public const int PFD_SVCHK_ELENA_MVDS072 = 58;
        public const int PFD_SVCHK_ELENA_MVDS082 = 59;
        public const int PFD_SVCHK_ELENA_MVDS084 = 60;
        public const int PFD_SVCHK_ELENA_MVDS086 = 61;
        public const int PFD_SVCHK_ELENA_MVDS088 = 62;
        public const int PFD_SVCHK_ELENA_MVDS089 = 63;
        public const int PFD_SVCHK_ELENA_MVDS090 = 64;
        /// <summary>
        /// Index 65. The jump in code digits from MVDS090 to MVDS141 does not show in the values:
        /// they stay consecutive, 64 then 65, because each value counts array entries, not code
        /// numbers.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDS141 = 65;
        public const int PFD_SVCHK_ELENA_MVDS142 = 66;
        public const int PFD_SVCHK_ELENA_MVDS170 = 67;
        public const int PFD_SVCHK_ELENA_MVDS171 = 68;
        public const int PFD_SVCHK_ELENA_MVDS174 = 69;
        public const int PFD_SVCHK_ELENA_MVDS178 = 70;
        public const int PFD_SVCHK_ELENA_MVDS190 = 71;
        public const int PFD_SVCHK_ELENA_MVDS195 = 72;
        public const int PFD_SVCHK_ELENA_MVDS200 = 73;
        public const int PFD_SVCHK_ELENA_MVDS202 = 74;
        public const int PFD_SVCHK_ELENA_MVDS204 = 75;
        public const int PFD_SVCHK_ELENA_MVDS208 = 76;
        public const int PFD_SVCHK_ELENA_MVDS209 = 77;
        public const int PFD_SVCHK_ELENA_MVDS214 = 78;
        public const int PFD_SVCHK_ELENA_MVDS230 = 79;
        public const int PFD_SVCHK_ELENA_MVDS231 = 80;
        public const int PFD_SVCHK_ELENA_MVDS260 = 81;
        public const int PFD_SVCHK_ELENA_MVDS262 = 82;
        public const int PFD_SVCHK_ELENA_MVDS264 = 83;
        public const int PFD_SVCHK_ELENA_MVDS270 = 84;
        public const int PFD_SVCHK_ELENA_MVDS280 = 85;
        public const int PFD_SVCHK_ELENA_MVDS290 = 86;
        /// <summary>
        /// Worked: MVDS600 is 87 because forty-one MVDS entries sit before it, starting at 46 (46 +
        /// 41 = 87). Element 87 is the text beginning MVDS600.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDS600 = 87;
        public const int PFD_SVCHK_ELENA_MVDS610 = 88;
        public const int PFD_SVCHK_ELENA_MVDS612 = 89;
        public const int PFD_SVCHK_ELENA_MVDS614 = 90;
        public const int PFD_SVCHK_ELENA_MVDS615 = 91;
        public const int PFD_SVCHK_ELENA_MVDS617 = 92;
        public const int PFD_SVCHK_ELENA_MVDS620 = 93;
        public const int PFD_SVCHK_ELENA_MVDS624 = 94;
        public const int PFD_SVCHK_ELENA_MVDS625 = 95;
        public const int PFD_SVCHK_ELENA_MVDS630 = 96;
        public const int PFD_SVCHK_ELENA_MVDS632 = 97;
        public const int PFD_SVCHK_ELENA_MVDS635 = 98;
        public const int PFD_SVCHK_ELENA_MVDS640 = 99;
        public const int PFD_SVCHK_ELENA_MVDS650 = 100;
        public const int PFD_SVCHK_ELENA_MVDS651 = 101;
        public const int PFD_SVCHK_ELENA_MVDS652 = 102;
        public const int PFD_SVCHK_ELENA_MVDS654 = 103;
        public const int PFD_SVCHK_ELENA_MVDS660 = 104;
        public const int PFD_SVCHK_ELENA_MVDS662 = 105;
        public const int PFD_SVCHK_ELENA_MVDS664 = 106;
        public const int PFD_SVCHK_ELENA_MVDS670 = 107;
        public const int PFD_SVCHK_ELENA_MVDS672 = 108;
        public const int PFD_SVCHK_ELENA_MVDS674 = 109;
        public const int PFD_SVCHK_ELENA_MVDS680 = 110;
        public const int PFD_SVCHK_ELENA_MVDS682 = 111;
        public const int PFD_SVCHK_ELENA_MVDS684 = 112;
        public const int PFD_SVCHK_ELENA_MVDS690 = 113;
        public const int PFD_SVCHK_ELENA_MVDS692 = 114;
        public const int PFD_SVCHK_ELENA_MVDS694 = 115;
        /// <summary>
        /// Index 116 begins the MVDS700 to MVDS706 run. MVDS706 at 119 has no counterpart at 706 in
        /// the other M-field runs around it, so the runs are not all the same length. Offsets
        /// cannot be carried over from one run to the next.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDS700 = 116;
        public const int PFD_SVCHK_ELENA_MVDS702 = 117;
        public const int PFD_SVCHK_ELENA_MVDS704 = 118;
        public const int PFD_SVCHK_ELENA_MVDS706 = 119;
        public const int PFD_SVCHK_ELENA_MVDS710 = 120;
        public const int PFD_SVCHK_ELENA_MVDS712 = 121;
        public const int PFD_SVCHK_ELENA_MVDS714 = 122;
        public const int PFD_SVCHK_ELENA_MVDS720 = 123;
        public const int PFD_SVCHK_ELENA_MVDS722 = 124;
        public const int PFD_SVCHK_ELENA_MVDS724 = 125;
        public const int PFD_SVCHK_ELENA_MVDS730 = 126;
        public const int PFD_SVCHK_ELENA_MVDS732 = 127;
        public const int PFD_SVCHK_ELENA_MVDS734 = 128;
        public const int PFD_SVCHK_ELENA_MVDS740 = 129;
        public const int PFD_SVCHK_ELENA_MVDS742 = 130;
        public const int PFD_SVCHK_ELENA_MVDS744 = 131;
        public const int PFD_SVCHK_ELENA_MVDS746 = 132;
        /// <summary>
        /// Index 133 shares the code MVDS746 with index 132. Element 132 starts 'MVDS746 ' and
        /// element 133 starts 'MVDS746_', so anything that keys messages by their first seven
        /// characters sees two entries for one code. Only the index tells them apart, and the _V2
        /// suffix in the name marks the second one.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDS746_V2 = 133;
        public const int PFD_SVCHK_ELENA_MVDS900 = 134;
        public const int PFD_SVCHK_ELENA_MVDS901 = 135;
        /// <summary>
        /// Index 136 holds the MVDS total-length message. The MVDS930 to MVDS933 entries come after
        /// it at 137 to 140, and the z-coded entries come after those.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDS910 = 136;
        /// <summary>
        /// Indices 137 to 140 hold MVDS930 to MVDS933. Their texts name DBEN, DBNA, DBGB and DBAN,
        /// which are also the next four groups in this table, at 150, 224, 256 and 284. The index
        /// of an MVDS93x entry does not depend on where those groups sit.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDS930 = 137;
        public const int PFD_SVCHK_ELENA_MVDS931 = 138;
        public const int PFD_SVCHK_ELENA_MVDS932 = 139;
        public const int PFD_SVCHK_ELENA_MVDS933 = 140;
        /// <summary>
        /// The z-coded MVDS entries run from 141 to 149, nine entries, and end the group. Their
        /// texts compare header values with the preceding header record or with allowed numbers.
        /// </summary>
        public const int PFD_SVCHK_ELENA_MVDSZ03 = 141;
        public const int PFD_SVCHK_ELENA_MVDSZ10 = 142;
        public const int PFD_SVCHK_ELENA_MVDSZ15 = 143;
        public const int PFD_SVCHK_ELENA_MVDSZ17 = 144;
        public const int PFD_SVCHK_ELENA_MVDSZ20 = 145;
        public const int PFD_SVCHK_ELENA_MVDSZ35 = 146;
        public const int PFD_SVCHK_ELENA_MVDSZ50 = 147;
        public const int PFD_SVCHK_ELENA_MVDSZ60 = 148;
        public const int PFD_SVCHK_ELENA_MVDSZ80 = 149;
        /// <summary>
        /// DBEN spans 150 to 223, seventy-four entries. Worked: DBEN022 is 157, seven past 150,
        /// because DBEN004, 010, 012, 013, 014 and 020 sit between it and DBEN001. Element 157 is
        /// the DBEN022 text.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBEN001 = 150;
        public const int PFD_SVCHK_ELENA_DBEN004 = 151;
        public const int PFD_SVCHK_ELENA_DBEN010 = 152;
        public const int PFD_SVCHK_ELENA_DBEN012 = 153;
        public const int PFD_SVCHK_ELENA_DBEN013 = 154;
        public const int PFD_SVCHK_ELENA_DBEN014 = 155;
        public const int PFD_SVCHK_ELENA_DBEN020 = 156;
        public const int PFD_SVCHK_ELENA_DBEN022 = 157;
        public const int PFD_SVCHK_ELENA_DBEN025 = 158;
        public const int PFD_SVCHK_ELENA_DBEN028 = 159;
        public const int PFD_SVCHK_ELENA_DBEN030 = 160;
        public const int PFD_SVCHK_ELENA_DBEN032 = 161;
        public const int PFD_SVCHK_ELENA_DBEN040 = 162;
        public const int PFD_SVCHK_ELENA_DBEN042 = 163;
        public const int PFD_SVCHK_ELENA_DBEN044 = 164;
        public const int PFD_SVCHK_ELENA_DBEN045 = 165;
        public const int PFD_SVCHK_ELENA_DBEN048 = 166;
        public const int PFD_SVCHK_ELENA_DBEN050 = 167;
        public const int PFD_SVCHK_ELENA_DBEN051 = 168;
        public const int PFD_SVCHK_ELENA_DBEN052 = 169;
        public const int PFD_SVCHK_ELENA_DBEN054 = 170;
        public const int PFD_SVCHK_ELENA_DBEN055 = 171;
        public const int PFD_SVCHK_ELENA_DBEN056 = 172;
        public const int PFD_SVCHK_ELENA_DBEN057 = 173;
        public const int PFD_SVCHK_ELENA_DBEN058 = 174;
        public const int PFD_SVCHK_ELENA_DBEN059 = 175;
        public const int PFD_SVCHK_ELENA_DBEN060 = 176;
        public const int PFD_SVCHK_ELENA_DBEN070 = 177;
        public const int PFD_SVCHK_ELENA_DBEN074 = 178;
        public const int PFD_SVCHK_ELENA_DBEN075 = 179;
        public const int PFD_SVCHK_ELENA_DBEN079 = 180;
        public const int PFD_SVCHK_ELENA_DBEN080 = 181;
        public const int PFD_SVCHK_ELENA_DBEN090 = 182;
        public const int PFD_SVCHK_ELENA_DBEN092 = 183;
        public const int PFD_SVCHK_ELENA_DBEN094 = 184;
        public const int PFD_SVCHK_ELENA_DBEN100 = 185;
        public const int PFD_SVCHK_ELENA_DBEN102 = 186;
        public const int PFD_SVCHK_ELENA_DBEN109 = 187;
        public const int PFD_SVCHK_ELENA_DBEN110 = 188;
        public const int PFD_SVCHK_ELENA_DBEN130 = 189;
        public const int PFD_SVCHK_ELENA_DBEN132 = 190;
        public const int PFD_SVCHK_ELENA_DBEN134 = 191;
        public const int PFD_SVCHK_ELENA_DBEN140 = 192;
        public const int PFD_SVCHK_ELENA_DBEN142 = 193;
        public const int PFD_SVCHK_ELENA_DBEN150 = 194;
        public const int PFD_SVCHK_ELENA_DBEN152 = 195;
        public const int PFD_SVCHK_ELENA_DBEN160 = 196;
        public const int PFD_SVCHK_ELENA_DBEN162 = 197;
        public const int PFD_SVCHK_ELENA_DBEN170 = 198;
        public const int PFD_SVCHK_ELENA_DBEN172 = 199;
        public const int PFD_SVCHK_ELENA_DBEN174 = 200;
        public const int PFD_SVCHK_ELENA_DBEN180 = 201;
        public const int PFD_SVCHK_ELENA_DBEN182 = 202;
        public const int PFD_SVCHK_ELENA_DBEN184 = 203;
        public const int PFD_SVCHK_ELENA_DBEN190 = 204;
        public const int PFD_SVCHK_ELENA_DBEN192 = 205;
        public const int PFD_SVCHK_ELENA_DBEN193 = 206;
        public const int PFD_SVCHK_ELENA_DBEN194 = 207;
        public const int PFD_SVCHK_ELENA_DBEN196 = 208;
        public const int PFD_SVCHK_ELENA_DBEN197 = 209;
        public const int PFD_SVCHK_ELENA_DBEN199 = 210;
        public const int PFD_SVCHK_ELENA_DBEN200 = 211;
        public const int PFD_SVCHK_ELENA_DBEN209 = 212;
        public const int PFD_SVCHK_ELENA_DBEN210 = 213;
        public const int PFD_SVCHK_ELENA_DBEN219 = 214;
        public const int PFD_SVCHK_ELENA_DBEN220 = 215;
        public const int PFD_SVCHK_ELENA_DBEN229 = 216;
        public const int PFD_SVCHK_ELENA_DBEN230 = 217;
        public const int PFD_SVCHK_ELENA_DBEN239 = 218;
        public const int PFD_SVCHK_ELENA_DBEN240 = 219;
        public const int PFD_SVCHK_ELENA_DBEN249 = 220;
        public const int PFD_SVCHK_ELENA_DBEN250 = 221;
        public const int PFD_SVCHK_ELENA_DBEN260 = 222;
        /// <summary>
        /// Index 223, the DBEN length message and the last DBEN entry. DBNA begins at 224, so
        /// inserting a DBEN message anywhere shifts this value and everything after it.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBEN910 = 223;
        /// <summary>
        /// DBNA spans 224 to 255, thirty-two entries. DBNA900 at 254 and DBNA910 at 255 are the
        /// final two.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBNA001 = 224;
        public const int PFD_SVCHK_ELENA_DBNA005 = 225;
        public const int PFD_SVCHK_ELENA_DBNA007 = 226;
        public const int PFD_SVCHK_ELENA_DBNA010 = 227;
        public const int PFD_SVCHK_ELENA_DBNA011 = 228;
        public const int PFD_SVCHK_ELENA_DBNA012 = 229;
        public const int PFD_SVCHK_ELENA_DBNA014 = 230;
        public const int PFD_SVCHK_ELENA_DBNA015 = 231;
        public const int PFD_SVCHK_ELENA_DBNA016 = 232;
        public const int PFD_SVCHK_ELENA_DBNA018 = 233;
        public const int PFD_SVCHK_ELENA_DBNA020 = 234;
        public const int PFD_SVCHK_ELENA_DBNA022 = 235;
        public const int PFD_SVCHK_ELENA_DBNA028 = 236;
        public const int PFD_SVCHK_ELENA_DBNA029 = 237;
        public const int PFD_SVCHK_ELENA_DBNA030 = 238;
        public const int PFD_SVCHK_ELENA_DBNA031 = 239;
        public const int PFD_SVCHK_ELENA_DBNA032 = 240;
        public const int PFD_SVCHK_ELENA_DBNA034 = 241;
        public const int PFD_SVCHK_ELENA_DBNA035 = 242;
        public const int PFD_SVCHK_ELENA_DBNA036 = 243;
        public const int PFD_SVCHK_ELENA_DBNA038 = 244;
        public const int PFD_SVCHK_ELENA_DBNA050 = 245;
        public const int PFD_SVCHK_ELENA_DBNA070 = 246;
        public const int PFD_SVCHK_ELENA_DBNA080 = 247;
        public const int PFD_SVCHK_ELENA_DBNA081 = 248;
        public const int PFD_SVCHK_ELENA_DBNA082 = 249;
        public const int PFD_SVCHK_ELENA_DBNA084 = 250;
        public const int PFD_SVCHK_ELENA_DBNA086 = 251;
        public const int PFD_SVCHK_ELENA_DBNA088 = 252;
        public const int PFD_SVCHK_ELENA_DBNA089 = 253;
        /// <summary>
        /// Index 254 holds the DBNA900 reserve-field message; its text asks for the initial state
        /// of spaces. One step later, 255 is the DBNA length message.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBNA900 = 254;
        public const int PFD_SVCHK_ELENA_DBNA910 = 255;
        /// <summary>
        /// DBGB spans 256 to 283, twenty-eight entries. The group has no DBGB005: DBGB001 at 256 is
        /// followed directly by DBGB007 at 257. Values here cannot be predicted from the code
        /// digits; they only count entries in order.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBGB001 = 256;
        public const int PFD_SVCHK_ELENA_DBGB007 = 257;
        public const int PFD_SVCHK_ELENA_DBGB010 = 258;
        public const int PFD_SVCHK_ELENA_DBGB011 = 259;
        public const int PFD_SVCHK_ELENA_DBGB012 = 260;
        public const int PFD_SVCHK_ELENA_DBGB014 = 261;
        public const int PFD_SVCHK_ELENA_DBGB015 = 262;
        public const int PFD_SVCHK_ELENA_DBGB016 = 263;
        public const int PFD_SVCHK_ELENA_DBGB018 = 264;
        public const int PFD_SVCHK_ELENA_DBGB020 = 265;
        public const int PFD_SVCHK_ELENA_DBGB022 = 266;
        public const int PFD_SVCHK_ELENA_DBGB050 = 267;
        public const int PFD_SVCHK_ELENA_DBGB070 = 268;
        public const int PFD_SVCHK_ELENA_DBGB100 = 269;
        public const int PFD_SVCHK_ELENA_DBGB102 = 270;
        public const int PFD_SVCHK_ELENA_DBGB104 = 271;
        public const int PFD_SVCHK_ELENA_DBGB106 = 272;
        public const int PFD_SVCHK_ELENA_DBGB107 = 273;
        public const int PFD_SVCHK_ELENA_DBGB120 = 274;
        public const int PFD_SVCHK_ELENA_DBGB125 = 275;
        public const int PFD_SVCHK_ELENA_DBGB130 = 276;
        public const int PFD_SVCHK_ELENA_DBGB131 = 277;
        public const int PFD_SVCHK_ELENA_DBGB134 = 278;
        public const int PFD_SVCHK_ELENA_DBGB136 = 279;
        public const int PFD_SVCHK_ELENA_DBGB138 = 280;
        public const int PFD_SVCHK_ELENA_DBGB140 = 281;
        public const int PFD_SVCHK_ELENA_DBGB142 = 282;
        public const int PFD_SVCHK_ELENA_DBGB910 = 283;
        /// <summary>
        /// DBAN spans 284 to 328, forty-five entries. Thirty-seven of them carry numeric codes,
        /// from 284 to DBAN910 at 320. Eight z-coded entries follow from 321 to 328.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBAN001 = 284;
        public const int PFD_SVCHK_ELENA_DBAN012 = 285;
        public const int PFD_SVCHK_ELENA_DBAN013 = 286;
        public const int PFD_SVCHK_ELENA_DBAN018 = 287;
        public const int PFD_SVCHK_ELENA_DBAN020 = 288;
        public const int PFD_SVCHK_ELENA_DBAN022 = 289;
        public const int PFD_SVCHK_ELENA_DBAN024 = 290;
        public const int PFD_SVCHK_ELENA_DBAN026 = 291;
        public const int PFD_SVCHK_ELENA_DBAN118 = 292;
        public const int PFD_SVCHK_ELENA_DBAN120 = 293;
        public const int PFD_SVCHK_ELENA_DBAN121 = 294;
        public const int PFD_SVCHK_ELENA_DBAN124 = 295;
        public const int PFD_SVCHK_ELENA_DBAN126 = 296;
        public const int PFD_SVCHK_ELENA_DBAN128 = 297;
        public const int PFD_SVCHK_ELENA_DBAN130 = 298;
        public const int PFD_SVCHK_ELENA_DBAN132 = 299;
        public const int PFD_SVCHK_ELENA_DBAN140 = 300;
        public const int PFD_SVCHK_ELENA_DBAN144 = 301;
        public const int PFD_SVCHK_ELENA_DBAN150 = 302;
        public const int PFD_SVCHK_ELENA_DBAN151 = 303;
        public const int PFD_SVCHK_ELENA_DBAN154 = 304;
        public const int PFD_SVCHK_ELENA_DBAN156 = 305;
        public const int PFD_SVCHK_ELENA_DBAN158 = 306;
        public const int PFD_SVCHK_ELENA_DBAN160 = 307;
        public const int PFD_SVCHK_ELENA_DBAN162 = 308;
        public const int PFD_SVCHK_ELENA_DBAN164 = 309;
        public const int PFD_SVCHK_ELENA_DBAN166 = 310;
        public const int PFD_SVCHK_ELENA_DBAN168 = 311;
        public const int PFD_SVCHK_ELENA_DBAN170 = 312;
        public const int PFD_SVCHK_ELENA_DBAN174 = 313;
        public const int PFD_SVCHK_ELENA_DBAN176 = 314;
        public const int PFD_SVCHK_ELENA_DBAN180 = 315;
        /// <summary>
        /// Index 320, the DBAN length message. Unlike most groups, DBAN does not end here: its
        /// z-coded entries follow at 321 to 328.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBAN181 = 316;
        public const int PFD_SVCHK_ELENA_DBAN184 = 317;
        public const int PFD_SVCHK_ELENA_DBAN185 = 318;
        public const int PFD_SVCHK_ELENA_DBAN188 = 319;
        public const int PFD_SVCHK_ELENA_DBAN910 = 320;
        /// <summary>
        /// First of the eight z-coded DBAN entries, index 321. They come after the group's 910
        /// length entry, the same placement DSKO uses.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBANZ10 = 321;
        public const int PFD_SVCHK_ELENA_DBANZ11 = 322;
        public const int PFD_SVCHK_ELENA_DBANZ12 = 323;
        public const int PFD_SVCHK_ELENA_DBANZ13 = 324;
        public const int PFD_SVCHK_ELENA_DBANZ14 = 325;
        public const int PFD_SVCHK_ELENA_DBANZ15 = 326;
        public const int PFD_SVCHK_ELENA_DBANZ16 = 327;
        public const int PFD_SVCHK_ELENA_DBANZ17 = 328;
        /// <summary>
        /// DBAG spans 329 to 364, thirty-six entries, ending with DBAG910 at 364. It skips several
        /// codes found in DBAN (013, 018, 022), so the same trailing digits give different offsets
        /// in the two groups. DBAN020 is 288, four past its group start, while DBAG020 is 332,
        /// three past its start.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBAG001 = 329;
        public const int PFD_SVCHK_ELENA_DBAG010 = 330;
        public const int PFD_SVCHK_ELENA_DBAG012 = 331;
        public const int PFD_SVCHK_ELENA_DBAG020 = 332;
        public const int PFD_SVCHK_ELENA_DBAG024 = 333;
        public const int PFD_SVCHK_ELENA_DBAG026 = 334;
        public const int PFD_SVCHK_ELENA_DBAG118 = 335;
        public const int PFD_SVCHK_ELENA_DBAG120 = 336;
        public const int PFD_SVCHK_ELENA_DBAG121 = 337;
        public const int PFD_SVCHK_ELENA_DBAG124 = 338;
        public const int PFD_SVCHK_ELENA_DBAG126 = 339;
        public const int PFD_SVCHK_ELENA_DBAG128 = 340;
        public const int PFD_SVCHK_ELENA_DBAG130 = 341;
        public const int PFD_SVCHK_ELENA_DBAG144 = 342;
        public const int PFD_SVCHK_ELENA_DBAG150 = 343;
        public const int PFD_SVCHK_ELENA_DBAG151 = 344;
        public const int PFD_SVCHK_ELENA_DBAG156 = 345;
        public const int PFD_SVCHK_ELENA_DBAG158 = 346;
        public const int PFD_SVCHK_ELENA_DBAG160 = 347;
        public const int PFD_SVCHK_ELENA_DBAG162 = 348;
        public const int PFD_SVCHK_ELENA_DBAG164 = 349;
        public const int PFD_SVCHK_ELENA_DBAG166 = 350;
        public const int PFD_SVCHK_ELENA_DBAG168 = 351;
        public const int PFD_SVCHK_ELENA_DBAG170 = 352;
        public const int PFD_SVCHK_ELENA_DBAG174 = 353;
        public const int PFD_SVCHK_ELENA_DBAG176 = 354;
        public const int PFD_SVCHK_ELENA_DBAG180 = 355;
        public const int PFD_SVCHK_ELENA_DBAG181 = 356;
        public const int PFD_SVCHK_ELENA_DBAG184 = 357;
        public const int PFD_SVCHK_ELENA_DBAG185 = 358;
        public const int PFD_SVCHK_ELENA_DBAG188 = 359;
        public const int PFD_SVCHK_ELENA_DBAG190 = 360;
        public const int PFD_SVCHK_ELENA_DBAG195 = 361;
        public const int PFD_SVCHK_ELENA_DBAG205 = 362;
        public const int PFD_SVCHK_ELENA_DBAG210 = 363;
        public const int PFD_SVCHK_ELENA_DBAG910 = 364;
        /// <summary>
        /// DBAB spans 365 to 380, sixteen entries, ending with DBAB910 at 380. DBFZ follows at 381.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBAB001 = 365;
        public const int PFD_SVCHK_ELENA_DBAB012 = 366;
        public const int PFD_SVCHK_ELENA_DBAB013 = 367;
        public const int PFD_SVCHK_ELENA_DBAB018 = 368;
        public const int PFD_SVCHK_ELENA_DBAB020 = 369;
        public const int PFD_SVCHK_ELENA_DBAB022 = 370;
        public const int PFD_SVCHK_ELENA_DBAB026 = 371;
        public const int PFD_SVCHK_ELENA_DBAB120 = 372;
        public const int PFD_SVCHK_ELENA_DBAB121 = 373;
        public const int PFD_SVCHK_ELENA_DBAB124 = 374;
        public const int PFD_SVCHK_ELENA_DBAB126 = 375;
        public const int PFD_SVCHK_ELENA_DBAB128 = 376;
        public const int PFD_SVCHK_ELENA_DBAB130 = 377;
        public const int PFD_SVCHK_ELENA_DBAB140 = 378;
        public const int PFD_SVCHK_ELENA_DBAB144 = 379;
        public const int PFD_SVCHK_ELENA_DBAB910 = 380;
        /// <summary>
        /// DBFZ spans 381 to 394, fourteen entries. Worked: DBFZ910 = 381 + 13 = 394.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBFZ001 = 381;
        public const int PFD_SVCHK_ELENA_DBFZ010 = 382;
        public const int PFD_SVCHK_ELENA_DBFZ015 = 383;
        public const int PFD_SVCHK_ELENA_DBFZ020 = 384;
        public const int PFD_SVCHK_ELENA_DBFZ021 = 385;
        public const int PFD_SVCHK_ELENA_DBFZ040 = 386;
        public const int PFD_SVCHK_ELENA_DBFZ042 = 387;
        public const int PFD_SVCHK_ELENA_DBFZ070 = 388;
        public const int PFD_SVCHK_ELENA_DBFZ080 = 389;
        public const int PFD_SVCHK_ELENA_DBFZ090 = 390;
        public const int PFD_SVCHK_ELENA_DBFZ100 = 391;
        public const int PFD_SVCHK_ELENA_DBFZ110 = 392;
        public const int PFD_SVCHK_ELENA_DBFZ120 = 393;
        public const int PFD_SVCHK_ELENA_DBFZ910 = 394;
        /// <summary>
        /// DBSE spans 395 to 403, nine entries. That count includes the extra DBSE060_V2 at 402,
        /// which makes DBSE910 one place later than the eight distinct codes alone would give.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBSE001 = 395;
        public const int PFD_SVCHK_ELENA_DBSE010 = 396;
        public const int PFD_SVCHK_ELENA_DBSE020 = 397;
        public const int PFD_SVCHK_ELENA_DBSE029 = 398;
        public const int PFD_SVCHK_ELENA_DBSE030 = 399;
        public const int PFD_SVCHK_ELENA_DBSE050 = 400;
        public const int PFD_SVCHK_ELENA_DBSE060 = 401;
        /// <summary>
        /// Index 402 pairs with DBSE060 at 401. Both texts start with the code DBSE060 and name
        /// STSOBARTTX; one says 'gleich Grundstellung' and the other 'ungleich Grundstellung'.
        /// Choose between them by constant, not by code prefix.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBSE060_V2 = 402;
        public const int PFD_SVCHK_ELENA_DBSE910 = 403;
        /// <summary>
        /// DBSB has the same layout as DBSE: nine entries from 404 to 412. Its _V2 entry sits at
        /// 411, right after DBSB060 at 410, and the length entry DBSB910 comes last.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBSB001 = 404;
        public const int PFD_SVCHK_ELENA_DBSB010 = 405;
        public const int PFD_SVCHK_ELENA_DBSB020 = 406;
        public const int PFD_SVCHK_ELENA_DBSB029 = 407;
        public const int PFD_SVCHK_ELENA_DBSB030 = 408;
        public const int PFD_SVCHK_ELENA_DBSB050 = 409;
        public const int PFD_SVCHK_ELENA_DBSB060 = 410;
        /// <summary>
        /// Index 411. Like DBSE060_V2, its text starts 'DBSB060_' instead of 'DBSB060 ', which is
        /// the only difference from index 410 at the code level.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBSB060_V2 = 411;
        public const int PFD_SVCHK_ELENA_DBSB910 = 412;
        /// <summary>
        /// DBAS spans 413 to 424, twelve entries, with DBAS910 at 424.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBAS001 = 413;
        public const int PFD_SVCHK_ELENA_DBAS010 = 414;
        public const int PFD_SVCHK_ELENA_DBAS020 = 415;
        public const int PFD_SVCHK_ELENA_DBAS030 = 416;
        public const int PFD_SVCHK_ELENA_DBAS040 = 417;
        public const int PFD_SVCHK_ELENA_DBAS050 = 418;
        public const int PFD_SVCHK_ELENA_DBAS060 = 419;
        public const int PFD_SVCHK_ELENA_DBAS070 = 420;
        public const int PFD_SVCHK_ELENA_DBAS090 = 421;
        public const int PFD_SVCHK_ELENA_DBAS100 = 422;
        public const int PFD_SVCHK_ELENA_DBAS110 = 423;
        public const int PFD_SVCHK_ELENA_DBAS910 = 424;
        /// <summary>
        /// DBZD spans 425 to 448, twenty-four entries. It is the one group in the table that opens
        /// with a 004 code instead of 001. Its KENNUNG message is the z-coded DBZDZ01 at 448, after
        /// DBZD910 at 447.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBZD004 = 425;
        public const int PFD_SVCHK_ELENA_DBZD040 = 426;
        public const int PFD_SVCHK_ELENA_DBZD089 = 427;
        public const int PFD_SVCHK_ELENA_DBZD090 = 428;
        public const int PFD_SVCHK_ELENA_DBZD099 = 429;
        public const int PFD_SVCHK_ELENA_DBZD100 = 430;
        public const int PFD_SVCHK_ELENA_DBZD109 = 431;
        public const int PFD_SVCHK_ELENA_DBZD110 = 432;
        public const int PFD_SVCHK_ELENA_DBZD120 = 433;
        public const int PFD_SVCHK_ELENA_DBZD130 = 434;
        public const int PFD_SVCHK_ELENA_DBZD140 = 435;
        public const int PFD_SVCHK_ELENA_DBZD150 = 436;
        public const int PFD_SVCHK_ELENA_DBZD160 = 437;
        public const int PFD_SVCHK_ELENA_DBZD169 = 438;
        public const int PFD_SVCHK_ELENA_DBZD170 = 439;
        public const int PFD_SVCHK_ELENA_DBZD179 = 440;
        public const int PFD_SVCHK_ELENA_DBZD180 = 441;
        public const int PFD_SVCHK_ELENA_DBZD189 = 442;
        public const int PFD_SVCHK_ELENA_DBZD190 = 443;
        public const int PFD_SVCHK_ELENA_DBZD202 = 444;
        public const int PFD_SVCHK_ELENA_DBZD210 = 445;
        public const int PFD_SVCHK_ELENA_DBZD212 = 446;
        public const int PFD_SVCHK_ELENA_DBZD910 = 447;
        /// <summary>
        /// Index 448, the last DBZD entry, whose text is the DBZD KENNUNG message. A lookup for
        /// that check must use this constant, because the class declares no DBZD001.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBZDZ01 = 448;
        /// <summary>
        /// DBNB spans 449 to 456, eight entries. The texts STU1KW to STU6KW run from 450 to 455 in
        /// step with codes 010 to 060, and DBNB910 follows at 456.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBNB001 = 449;
        public const int PFD_SVCHK_ELENA_DBNB010 = 450;
        public const int PFD_SVCHK_ELENA_DBNB020 = 451;
        public const int PFD_SVCHK_ELENA_DBNB030 = 452;
        public const int PFD_SVCHK_ELENA_DBNB040 = 453;
        public const int PFD_SVCHK_ELENA_DBNB050 = 454;
        public const int PFD_SVCHK_ELENA_DBNB060 = 455;
        public const int PFD_SVCHK_ELENA_DBNB910 = 456;
        /// <summary>
        /// DBHA spans 457 to 464, eight entries, ending with DBHA910 at 464. DBKE starts at 465.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBHA001 = 457;
        public const int PFD_SVCHK_ELENA_DBHA010 = 458;
        public const int PFD_SVCHK_ELENA_DBHA012 = 459;
        public const int PFD_SVCHK_ELENA_DBHA020 = 460;
        public const int PFD_SVCHK_ELENA_DBHA030 = 461;
        public const int PFD_SVCHK_ELENA_DBHA042 = 462;
        public const int PFD_SVCHK_ELENA_DBHA044 = 463;
        public const int PFD_SVCHK_ELENA_DBHA910 = 464;
        /// <summary>
        /// DBKE spans 465 to 561, ninety-seven entries, second only to MVDS. Worked: 465 + 96 =
        /// 561, which is DBKE910. The group holds four _V2 entries, at 512, 529, 536 and 539, each
        /// placed straight after the entry with the same code.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBKE001 = 465;
        public const int PFD_SVCHK_ELENA_DBKE010 = 466;
        public const int PFD_SVCHK_ELENA_DBKE020 = 467;
        public const int PFD_SVCHK_ELENA_DBKE022 = 468;
        public const int PFD_SVCHK_ELENA_DBKE024 = 469;
        public const int PFD_SVCHK_ELENA_DBKE030 = 470;
        public const int PFD_SVCHK_ELENA_DBKE040 = 471;
        public const int PFD_SVCHK_ELENA_DBKE042 = 472;
        public const int PFD_SVCHK_ELENA_DBKE044 = 473;
        public const int PFD_SVCHK_ELENA_DBKE050 = 474;
        public const int PFD_SVCHK_ELENA_DBKE052 = 475;
        public const int PFD_SVCHK_ELENA_DBKE060 = 476;
        public const int PFD_SVCHK_ELENA_DBKE062 = 477;
        public const int PFD_SVCHK_ELENA_DBKE070 = 478;
        public const int PFD_SVCHK_ELENA_DBKE075 = 479;
        public const int PFD_SVCHK_ELENA_DBKE078 = 480;
        public const int PFD_SVCHK_ELENA_DBKE080 = 481;
        public const int PFD_SVCHK_ELENA_DBKE082 = 482;
        public const int PFD_SVCHK_ELENA_DBKE085 = 483;
        public const int PFD_SVCHK_ELENA_DBKE086 = 484;
        public const int PFD_SVCHK_ELENA_DBKE087 = 485;
        public const int PFD_SVCHK_ELENA_DBKE088 = 486;
        public const int PFD_SVCHK_ELENA_DBKE089 = 487;
        public const int PFD_SVCHK_ELENA_DBKE092 = 488;
        public const int PFD_SVCHK_ELENA_DBKE094 = 489;
        public const int PFD_SVCHK_ELENA_DBKE102 = 490;
        public const int PFD_SVCHK_ELENA_DBKE104 = 491;
        public const int PFD_SVCHK_ELENA_DBKE110 = 492;
        public const int PFD_SVCHK_ELENA_DBKE112 = 493;
        public const int PFD_SVCHK_ELENA_DBKE120 = 494;
        public const int PFD_SVCHK_ELENA_DBKE122 = 495;
        public const int PFD_SVCHK_ELENA_DBKE130 = 496;
        public const int PFD_SVCHK_ELENA_DBKE132 = 497;
        public const int PFD_SVCHK_ELENA_DBKE140 = 498;
        public const int PFD_SVCHK_ELENA_DBKE142 = 499;
        public const int PFD_SVCHK_ELENA_DBKE150 = 500;
        public const int PFD_SVCHK_ELENA_DBKE152 = 501;
        public const int PFD_SVCHK_ELENA_DBKE160 = 502;
        public const int PFD_SVCHK_ELENA_DBKE162 = 503;
        public const int PFD_SVCHK_ELENA_DBKE170 = 504;
        public const int PFD_SVCHK_ELENA_DBKE172 = 505;
        public const int PFD_SVCHK_ELENA_DBKE180 = 506;
        public const int PFD_SVCHK_ELENA_DBKE190 = 507;
        public const int PFD_SVCHK_ELENA_DBKE192 = 508;
        public const int PFD_SVCHK_ELENA_DBKE200 = 509;
        public const int PFD_SVCHK_ELENA_DBKE202 = 510;
        public const int PFD_SVCHK_ELENA_DBKE210 = 511;
        /// <summary>
        /// Index 512 follows DBKE210 at 511. The two texts begin 'DBKE210 SAWPRNA' and
        /// 'DBKE210_SAWPRSC', so here one code covers two different field names.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBKE210_V2 = 512;
        public const int PFD_SVCHK_ELENA_DBKE220 = 513;
        public const int PFD_SVCHK_ELENA_DBKE222 = 514;
        public const int PFD_SVCHK_ELENA_DBKE230 = 515;
        public const int PFD_SVCHK_ELENA_DBKE232 = 516;
        public const int PFD_SVCHK_ELENA_DBKE240 = 517;
        public const int PFD_SVCHK_ELENA_DBKE242 = 518;
        public const int PFD_SVCHK_ELENA_DBKE250 = 519;
        public const int PFD_SVCHK_ELENA_DBKE252 = 520;
        public const int PFD_SVCHK_ELENA_DBKE260 = 521;
        public const int PFD_SVCHK_ELENA_DBKE262 = 522;
        public const int PFD_SVCHK_ELENA_DBKE264 = 523;
        public const int PFD_SVCHK_ELENA_DBKE270 = 524;
        public const int PFD_SVCHK_ELENA_DBKE272 = 525;
        public const int PFD_SVCHK_ELENA_DBKE280 = 526;
        public const int PFD_SVCHK_ELENA_DBKE281 = 527;
        public const int PFD_SVCHK_ELENA_DBKE282 = 528;
        /// <summary>
        /// Index 529 follows DBKE282 at 528, and both texts name KAUAUG. Every DBKE constant after
        /// this one is one higher than a count of distinct codes would give.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBKE282_V2 = 529;
        public const int PFD_SVCHK_ELENA_DBKE284 = 530;
        public const int PFD_SVCHK_ELENA_DBKE290 = 531;
        public const int PFD_SVCHK_ELENA_DBKE291 = 532;
        public const int PFD_SVCHK_ELENA_DBKE292 = 533;
        public const int PFD_SVCHK_ELENA_DBKE293 = 534;
        public const int PFD_SVCHK_ELENA_DBKE302 = 535;
        /// <summary>
        /// Index 536 follows DBKE302 at 535, and both texts name AVENLZ.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBKE302_V2 = 536;
        public const int PFD_SVCHK_ELENA_DBKE303 = 537;
        public const int PFD_SVCHK_ELENA_DBKE304 = 538;
        /// <summary>
        /// Index 539 follows DBKE304 at 538, and both texts name AVENLZG. With this entry, the four
        /// DBKE _V2 entries place DBKE910 four positions later than the number of distinct codes:
        /// 93 distinct codes, 97 entries.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBKE304_V2 = 539;
        public const int PFD_SVCHK_ELENA_DBKE305 = 540;
        public const int PFD_SVCHK_ELENA_DBKE310 = 541;
        public const int PFD_SVCHK_ELENA_DBKE311 = 542;
        public const int PFD_SVCHK_ELENA_DBKE312 = 543;
        public const int PFD_SVCHK_ELENA_DBKE314 = 544;
        public const int PFD_SVCHK_ELENA_DBKE315 = 545;
        public const int PFD_SVCHK_ELENA_DBKE320 = 546;
        public const int PFD_SVCHK_ELENA_DBKE321 = 547;
        public const int PFD_SVCHK_ELENA_DBKE322 = 548;
        public const int PFD_SVCHK_ELENA_DBKE323 = 549;
        public const int PFD_SVCHK_ELENA_DBKE324 = 550;
        public const int PFD_SVCHK_ELENA_DBKE330 = 551;
        public const int PFD_SVCHK_ELENA_DBKE331 = 552;
        public const int PFD_SVCHK_ELENA_DBKE332 = 553;
        public const int PFD_SVCHK_ELENA_DBKE334 = 554;
        public const int PFD_SVCHK_ELENA_DBKE340 = 555;
        public const int PFD_SVCHK_ELENA_DBKE341 = 556;
        public const int PFD_SVCHK_ELENA_DBKE342 = 557;
        public const int PFD_SVCHK_ELENA_DBKE350 = 558;
        public const int PFD_SVCHK_ELENA_DBKE352 = 559;
        public const int PFD_SVCHK_ELENA_DBKE353 = 560;
        /// <summary>
        /// Index 561, the DBKE length message and the last DBKE entry. DSVV begins at 562.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBKE910 = 561;
        /// <summary>
        /// DSVV spans 562 to 617, fifty-six entries. Its numeric codes end with DSVV933 at 608, and
        /// nine z-coded entries fill 609 to 617.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DSVV001 = 562;
        public const int PFD_SVCHK_ELENA_DSVV004 = 563;
        public const int PFD_SVCHK_ELENA_DSVV005 = 564;
        public const int PFD_SVCHK_ELENA_DSVV020 = 565;
        public const int PFD_SVCHK_ELENA_DSVV040 = 566;
        public const int PFD_SVCHK_ELENA_DSVV042 = 567;
        public const int PFD_SVCHK_ELENA_DSVV050 = 568;
        public const int PFD_SVCHK_ELENA_DSVV052 = 569;
        public const int PFD_SVCHK_ELENA_DSVV054 = 570;
        public const int PFD_SVCHK_ELENA_DSVV056 = 571;
        public const int PFD_SVCHK_ELENA_DSVV062 = 572;
        public const int PFD_SVCHK_ELENA_DSVV070 = 573;
        public const int PFD_SVCHK_ELENA_DSVV072 = 574;
        public const int PFD_SVCHK_ELENA_DSVV142 = 575;
        public const int PFD_SVCHK_ELENA_DSVV170 = 576;
        public const int PFD_SVCHK_ELENA_DSVV171 = 577;
        public const int PFD_SVCHK_ELENA_DSVV174 = 578;
        public const int PFD_SVCHK_ELENA_DSVV190 = 579;
        public const int PFD_SVCHK_ELENA_DSVV195 = 580;
        public const int PFD_SVCHK_ELENA_DSVV200 = 581;
        public const int PFD_SVCHK_ELENA_DSVV215 = 582;
        public const int PFD_SVCHK_ELENA_DSVV219 = 583;
        public const int PFD_SVCHK_ELENA_DSVV260 = 584;
        public const int PFD_SVCHK_ELENA_DSVV270 = 585;
        public const int PFD_SVCHK_ELENA_DSVV280 = 586;
        public const int PFD_SVCHK_ELENA_DSVV290 = 587;
        public const int PFD_SVCHK_ELENA_DSVV600 = 588;
        public const int PFD_SVCHK_ELENA_DSVV650 = 589;
        public const int PFD_SVCHK_ELENA_DSVV660 = 590;
        public const int PFD_SVCHK_ELENA_DSVV670 = 591;
        public const int PFD_SVCHK_ELENA_DSVV680 = 592;
        public const int PFD_SVCHK_ELENA_DSVV690 = 593;
        public const int PFD_SVCHK_ELENA_DSVV700 = 594;
        public const int PFD_SVCHK_ELENA_DSVV710 = 595;
        public const int PFD_SVCHK_ELENA_DSVV720 = 596;
        public const int PFD_SVCHK_ELENA_DSVV730 = 597;
        public const int PFD_SVCHK_ELENA_DSVV740 = 598;
        public const int PFD_SVCHK_ELENA_DSVV900 = 599;
        public const int PFD_SVCHK_ELENA_DSVV901 = 600;
        public const int PFD_SVCHK_ELENA_DSVV902 = 601;
        public const int PFD_SVCHK_ELENA_DSVV903 = 602;
        public const int PFD_SVCHK_ELENA_DSVV904 = 603;
        public const int PFD_SVCHK_ELENA_DSVV905 = 604;
        public const int PFD_SVCHK_ELENA_DSVV910 = 605;
        public const int PFD_SVCHK_ELENA_DSVV931 = 606;
        public const int PFD_SVCHK_ELENA_DSVV932 = 607;
        public const int PFD_SVCHK_ELENA_DSVV933 = 608;
        /// <summary>
        /// First z-coded DSVV entry, index 609. Worked: 609 + 8 = 617, which is DSVVZ60, the last
        /// DSVV index.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DSVVZ10 = 609;
        public const int PFD_SVCHK_ELENA_DSVVZ15 = 610;
        public const int PFD_SVCHK_ELENA_DSVVZ17 = 611;
        public const int PFD_SVCHK_ELENA_DSVVZ20 = 612;
        public const int PFD_SVCHK_ELENA_DSVVZ35 = 613;
        public const int PFD_SVCHK_ELENA_DSVVZ50 = 614;
        public const int PFD_SVCHK_ELENA_DSVVZ52 = 615;
        public const int PFD_SVCHK_ELENA_DSVVZ53 = 616;
        public const int PFD_SVCHK_ELENA_DSVVZ60 = 617;
        /// <summary>
        /// DBFE has only two entries, 618 and 619, stored with the length message first: DBFE910 is
        /// 618 and DBFE001 is 619. Constant values follow array position, so this pairing must stay
        /// matched if either array line moves.
        /// </summary>
        public const int PFD_SVCHK_ELENA_DBFE910 = 618;
        public const int PFD_SVCHK_ELENA_DBFE001 = 619;
        /// <summary>
        /// NCSZ closes the table at 620 to 632, thirteen entries. Like VOSZ, every code in it is
        /// z-coded, and it ends on NCSZZ99 at 632 rather than a 910 code.
        /// </summary>
        public const int PFD_SVCHK_ELENA_NCSZZ01 = 620;
        public const int PFD_SVCHK_ELENA_NCSZZ10 = 621;
        public const int PFD_SVCHK_ELENA_NCSZZ20 = 622;
        public const int PFD_SVCHK_ELENA_NCSZZ30 = 623;
        public const int PFD_SVCHK_ELENA_NCSZZ40 = 624;
        public const int PFD_SVCHK_ELENA_NCSZZ45 = 625;
        public const int PFD_SVCHK_ELENA_NCSZZ50 = 626;
        public const int PFD_SVCHK_ELENA_NCSZZ55 = 627;
        public const int PFD_SVCHK_ELENA_NCSZZ60 = 628;
        public const int PFD_SVCHK_ELENA_NCSZZ65 = 629;
        public const int PFD_SVCHK_ELENA_NCSZZ70 = 630;
        public const int PFD_SVCHK_ELENA_NCSZZ75 = 631;
        /// <summary>
        /// Index 632 is the highest valid index. The array built below has exactly 633 elements, so
        /// index 633 or any negative index throws IndexOutOfRangeException. A message appended at
        /// the end would take 633 and needs a matching constant here.
        /// </summary>
        public const int PFD_SVCHK_ELENA_NCSZZ99 = 632;
        /// <summary>
        /// Holds 633 message texts, one per constant above, and is filled by the static
        /// constructor. Entry i is the text for the constant whose value is i. The field is
        /// internal, so code in the same assembly can read or replace it directly; code outside the
        /// assembly goes through the property below.
        /// </summary>
        internal static string[] ErrorMessages;
        /// <summary>
        /// Instances carry no state, and lookups go through static members, so no instance is
        /// needed.
        /// </summary>
        public ElenaError() { }
        /// <summary>
        /// Runs once, before the first access to ErrorMessages or the property, so the table is
        /// filled whenever it is read through them. Reading a const such as PFD_SVCHK_ELENA_DSKO001
        /// does not trigger it, because C# consts are compiled into the caller as literal values.
        /// </summary>
        static ElenaError() {
            // Element order must match the constant values exactly, and the array literal fixes
            // the length at 633. Each text starts with its code, then a space (an underscore for
            // the _V2 entries), then the description. Worked: element 11 begins DSKO001 because
            // eleven VOSZ texts come first.
            ErrorMessages = new string[] {
                "VOSZz01 KENNUNG ungleich VOSZ",
                "VOSZz10 VERFAHRENSMERKMAL (VFMM) unzulaessig",
                "VOSZz20 BBNR-ABSENDER nicht zugelassen",
                "VOSZz30 BBNR-EMPFAENGER nicht BBNR des tatsaechlichen Empfaengers",
                "VOSZz40 DATUM-ERSTELLUNG nicht numerisch",
                "VOSZz44 DATUM-ERSTELLUNG logisch falsch/gegen Verarb.Datum fehlerhaft",
                "VOSZz50 LFD-DATEI-NR nicht numerisch",
                "VOSZz52 LFD-DATEI-NR nicht lueckenlos aufsteigend",
                "VOSZz70 VERSIONS-NR nicht numerisch",
                "VOSZz72 VERSIONS-NR nicht zugelassen",
                "VOSZz99 Laenge VOSZ falsch",
                "DSKO001 KENNUNG ungleich DSKO",
                "DSKO004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)",
                "DSKO005 VERFAHREN ungleich ELENA",
                "DSKO040 VERSIONS-NR nicht numerisch",
                "DSKO042 VERSIONS-NR nicht zugelassen",
                "DSKO050 DATUM-ERSTELLUNG nicht numerisch",
                "DSKO052 DATUM-ERSTELLUNG logisch falsch",
                "DSKO054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
                "DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
                "DSKO060 FEHLER-KENNZ nicht numerisch",
                "DSKO062 FEHLER-KENNZ ungleich 0 oder 1",
                "DSKO070 FEHLER-ANZAHL nicht numerisch",
                "DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0",
                "DSKO500 NAME1-ABSENDER ist leer",
                "DSKO530 PLZ-BETRIEB ist leer",
                "DSKO540 ORT-BETRIEB ist leer",
                "DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W",
                "DSKO580 NAME-ANSPRECHPARTNER ist leer",
                "DSKO590 TELEFON-ANSPRECHPARTNER ist leer",
                "DSKO605 EMAIL-EMPFAENGER-PROTOKOLLE ist leer",
                "DSKO610 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen",
                "DSKO612 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen",
                "DSKO620 VER-BESTAETIGUNG ungleich J oder N",
                "DSKO630 KENNZ-FEHLRUECK ungleich J, K oder N",
                "DSKO900 RESERVE ungleich Grundstellung (Leerzeichen)",
                "DSKO910 Zulaessig ist nur die Datensatzlaenge von 415 Zeichen",
                "DSKOz15 BBNR-ABSENDER ungleich BBNR-ABSENDER im Vorlaufsatz",
                "DSKOz20 BBNR-EMPFAENGER nicht tatsaechlicher Empfaenger der Meldung",
                "DSKOz40 FEHLER-KENNZ ungleich 0",
                "DSKOz50 FEHLER-KENNZ groesser 0, FEAN ungleich 1 - 9",
                "DSKOz52 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler",
                "DSKOz80 BBNRER nicht BBNR eines zugelassenen Betriebes/RZ/Steuerberaters",
                "DSKOz82 PRODUKT-IDENTIFIER nicht zulaessig",
                "DSKOz84 MODIFIKATIONS-IDENTIFIER nicht zulaessig",
                "DSKOz86 Gueltigkeit der Programmvers. abgelaufen Datei nicht verarbeitet",
                "MVDS001 KENNUNG ungleich MVDS",
                "MVDS007 VERFAHREN ungleich ELENA",
                "MVDS020 BBNRAB fehlerhaft (Ziffer 1.3.2.2. Gem. Rundschreiben)",
                "MVDS040 VERNR nicht numerisch",
                "MVDS042 VERNR nicht zugelassen",
                "MVDS050 DATUM-ERSTELLUNG nicht numerisch",
                "MVDS052 DATUM-ERSTELLUNG logisch falsch",
                "MVDS054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
                "MVDS056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
                "MVDS060 FEKZ nicht numerisch",
                "MVDS064 FEKZ ungleich 0, 1 oder 3",
                "MVDS070 FEAN nicht numerisch",
                "MVDS072 FEAN ungleich 0, FEKZ gleich 0",
                "MVDS082 VSNR-VFNR unvollstaendig oder enthaelt unzulaessige Zeichen",
                "MVDS084 VSNR unzulaessige Bereichsnummer",
                "MVDS086 VSNR (Geburtsdatum) logisch falsch",
                "MVDS088 VSNR-VFNR Pruefziffer falsch",
                "MVDS089 Die Verwendung der angegebenen VSNR ist unzulaessig",
                "MVDS090 ITVSNR angegeben, unzulaessiger Absender",
                "MVDS141 Verwendung der angegebenen BBNRVU ist unzulaessig",
                "MVDS142 BBNRVU fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "MVDS170 BBNR-KK fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "MVDS171 Verwendung der angegebenen BBNR-KK unzulaessig",
                "MVDS174 BBNR-KK unzulaessige Betriebsnummer",
                "MVDS178 BBNR-KK leer, bei PERSGR ungleich Grundstellung",
                "MVDS190 BBNRAS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)",
                "MVDS195 Verwendung der angegebenen BBNRAS ist unzulaessig",
                "MVDS200 PERSGR nicht numerisch",
                "MVDS202 PERSGR Stelle 1 ungleich 1 vom AG",
                "MVDS204 PERSGR unzulaessig (Anl. 2 des Gemeinsamen Rundschreibens)",
                "MVDS208 PERSGR unzulaessig i.V.m. BBNRVU 985xxxxx/987xxxxx",
                "MVDS209 PERSGR 140-143,149, BBNRVU nicht 099, 990-992",
                "MVDS214 PERSGR leer (Null), bei BEAM = N",
                "MVDS230 GD nicht numerisch",
                "MVDS231 GD vom AG nicht zulaessig",
                "MVDS260 MMEN ungleich N oder J",
                "MVDS262 MMEN ungleich J bei KENNZST gleich N und Abgabegrund != 69",
                "MVDS264 MMEN bei GD=69 ist nur N zulaessig",
                "MVDS270 MMNA ungleich J",
                "MVDS280 MMGB ungleich J",
                "MVDS290 MMAN ungleich J",
                "MVDS600 BEAM ungleich J oder N",
                "MVDS610 MONATBEG nicht numerisch",
                "MVDS612 MELDEMONATBEG Datum logisch falsch",
                "MVDS614 MELDEMONATBEG Datum liegt vor 01.01.2010",
                "MVDS615 MELDEMONATBEG Datum liegt mehr als 1 Monat in der Zukunft",
                "MVDS617 MELDEMONATBEG Datum liegt nach 31.12.2010",
                "MVDS620 MONATEND nicht numerisch",
                "MVDS624 MONATEND ungleich 1 - 31",
                "MVDS625 MONATEND Datum/Tag liegt vor MONATBEG",
                "MVDS630 BBNRALT fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "MVDS632 BBNRALT unzulaessige Arbeitgeber-Betriebsnummer",
                "MVDS635 BBNRALT gleich BBNRVU",
                "MVDS640 KENNZST ungleich N oder J",
                "MVDS650 MMAG ungleich N oder J",
                "MVDS651 MMAG ungleich J bei KENNZST gleich N und Abgabegrund != 69",
                "MVDS652 DBAG - Arbeitgeberangaben fehlt oder an falscher Stelle",
                "MVDS654 MMAG bei GD=69 ist nur N zulaessig",
                "MVDS660 MMAB ungleich N oder J",
                "MVDS662 DBAB - abweich. Beschaeftigungsort fehlt oder an falscher Stelle",
                "MVDS664 MMAB bei GD=69 ist nur N zulaessig",
                "MVDS670 MMFZ ungleich N oder J",
                "MVDS672 DBFZ - Fehlzeiten fehlt oder an falscher Stelle",
                "MVDS674 MMFZ bei GD=69 ist nur N zulaessig",
                "MVDS680 MMSE ungleich N oder J",
                "MVDS682 DBSE - steuerpfl. sonstiger Bezug fehlt oder an falscher Stelle",
                "MVDS684 MMSE bei GD=69 ist nur N zulaessig",
                "MVDS690 MMSB ungleich N oder J",
                "MVDS692 DBSB - steuerfreie Bezuege fehlt oder an falscher Stelle",
                "MVDS694 MMSB bei GD=69 ist nur N zulaessig",
                "MVDS700 MMAS ungleich N oder J",
                "MVDS702 DBAS - Ausbildung fehlt oder an falscher Stelle",
                "MVDS704 MMAS bei GD=69 ist nur N zulaessig",
                "MVDS706 MMAS bei PGD=102 ist nur J zulaessig",
                "MVDS710 MMZD ungleich N oder J",
                "MVDS712 DBZD - Zusatzdaten fehlt oder an falscher Stelle",
                "MVDS714 MMZD bei GD=69 ist nur N zulaessig",
                "MVDS720 MMNB ungleich N oder J",
                "MVDS722 DBNB - Nebenbeschaeft. Arbeitslose fehlt oder an falscher Stelle",
                "MVDS724 MMNB bei GD=69 ist nur N zulaessig",
                "MVDS730 MMHA ungleich N oder J",
                "MVDS732 DBHA- Heimarbeiter fehlt oder an falscher Stelle",
                "MVDS734 MMHA bei GD=69 ist nur N zulaessig",
                "MVDS740 MMKE ungleich N oder J",
                "MVDS742 DBKE - Kuendigung/Entlassung fehlt oder an falscher Stelle",
                "MVDS744 MMKE bei GD=69 ist nur J zulaessig",
                "MVDS746 MMKE bei GD=54 ist nur N zulaessig",
                "MVDS746_MMKE bei GD ungleich 69 ist nur N zulaessig",
                "MVDS900 RESERVE ungleich Grundstellung",
                "MVDS901 RESERVE ungleich Grundstellung",
                "MVDS910 Gesamtlaenge MVDS einschliessl. der angeh. Datenbausteine falsch",
                "MVDS930 DBEN - Grunddaten fehlt oder an falscher Stelle",
                "MVDS931 DBNA - Name fehlt oder an falscher Stelle",
                "MVDS932 DBGB - Geburtsangaben fehlt oder an falscher Stelle",
                "MVDS933 DBAN - Anschrift fehlt oder an falscher Stelle",
                "MVDSz03 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)",
                "MVDSz10 BBNR-ABSENDER unzulaessig (keine zugelassene BBNR)",
                "MVDSz15 BBNR-ABSENDER ungleich BBNR-ABSENDER im Vorlaufsatz",
                "MVDSz17 BBNR-ABSENDER (Zahlstellen von Versorgungsbezuegen) unzulaessig",
                "MVDSz20 BBNR-EMPFAENGER nicht tatsaechlicher Empfaenger der Meldung",
                "MVDSz35 FEKZ ungleich 0",
                "MVDSz50 FEAN ungleich 1-9 bei FEKZ groesser 0",
                "MVDSz60 BBNR-VU (Zahlstellen von Versorgungsbezuegen) unzulaessig",
                "MVDSz80 VSNR-VFNR ist totgelegt",
                "DBEN001 KENNUNG ungleich DBEN",
                "DBEN004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)",
                "DBEN010 AVBEG nicht numerisch",
                "DBEN012 AVBEG Datum logisch falsch",
                "DBEN013 AVBEG mehr als einen Monat in der Zukunft",
                "DBEN014 AVBEG mehr als 100 Jahre in der Vergangenheit",
                "DBEN020 STEUERKLASSE nicht numerisch",
                "DBEN022 STEUERKLASSE ungleich 0 - 6",
                "DBEN025 FAKTOR nicht numerisch",
                "DBEN028 FAKTOR groesser 0 aber STEUERKLASSE ungleich 4",
                "DBEN030 KINDERFREIBETRAG nicht numerisch",
                "DBEN032 KINDERFREIBETRAG letzte Stelle ungleich 0 oder 5",
                "DBEN040 TTSC ungleich Grundstellung oder nicht gemaess Anlage 5 gem. Rds.",
                "DBEN042 TTSC nicht fuenfstellig",
                "DBEN044 TTSC gleich Grundstellung bei BEAM = N",
                "DBEN045 KENNZRK unzulaessiges Zeichen",
                "DBEN048 BYGR ungleich Grundstellung bei (BEAM=J oder PERSGR im MVDS=190)",
                "DBEN050 BEITRAGSGRUPPE nicht numerisch",
                "DBEN051 BEITRAGSGRUPPE unzulaessiger Inhalt",
                "DBEN052 BYGR nicht gemaess Anl.16 gem. Rds. bei KENNZST = N u. PERSGR 1XX",
                "DBEN054 BYGR ist unzulaessig (BYGR (RV) gleich Ziffern 2, 4 oder 6)",
                "DBEN055 BYGR ungleich Grundstellung bei PERSGR im MVDS=110",
                "DBEN056 BEITRAGSGRUPPE (RV) gleich 5, kein geringfuegig Beschaeftigter",
                "DBEN057 BEITRAGSGRUPPE unzulaessig (Bezieher von Vorruhestandsgeld)",
                "DBEN058 BYGR (ALV) ungleich 0, 1 oder 2 bei geringfuegig Beschaeftigten",
                "DBEN059 BEITRAGSGRUPPE unzulaessig (Bezieher von Ausgleichsgeld)",
                "DBEN060 BEITRAGSGRUPPE (RV) ungleich 3 oder 9, (PERSGR im MVDS = 119)",
                "DBEN070 AZWOECH nicht numerisch",
                "DBEN074 VSTBREGLF unzulaessige Zeichen",
                "DBEN075 STBREGLF nicht numerisch",
                "DBEN079 VSTBREGSO unzulaessige Zeichen",
                "DBEN080 STBREGSO nicht numerisch",
                "DBEN090 SVBREGLF nicht numerisch",
                "DBEN092 SVBREGLF ungleich Grundstellung (Beamter)oder bei BYGR(ALV)= 0",
                "DBEN094 SUMME SV-BRUTTO LFD Beitragsbemessungsgrenze ueberschritten",
                "DBEN100 SVBREGE nicht numerisch",
                "DBEN102 SVBREGE ungleich Grundstellung (Beamter) oder BYGR(ALV) = 0",
                "DBEN109 VGSBREG unzulaessige Zeichen",
                "DBEN110 GSBREG nicht numerisch",
                "DBEN130 KVLF nicht numerisch",
                "DBEN132 KVLF ungleich Grundstellung (Beamter)",
                "DBEN134 KVLF ungleich Grundstellung, bei BYGR (KV) gleich 0 od. 9",
                "DBEN140 KVE nicht numerisch",
                "DBEN142 KVE ungleich Grundstellung (Beamter)",
                "DBEN150 RVLF nicht numerisch",
                "DBEN152 RVLF ungleich Grundstellung (Beamter)",
                "DBEN160 RVE nicht numerisch",
                "DBEN162 RVE ungleich Grundstellung (Beamter)",
                "DBEN170 AVLF nicht numerisch",
                "DBEN172 KVLF ungleich Grundstellung (Beamter)",
                "DBEN174 AVLF ungleich Grundstellung, bei BYGR (ALV) gleich 0",
                "DBEN180 AVE nicht numerisch",
                "DBEN182 AVE ungleich Grundstellung (Beamter)",
                "DBEN184 AVE ungleich Grundstellung, bei BYGR (ALV) gleich 0",
                "DBEN190 PVLF nicht numerisch",
                "DBEN192 PVLF ungleich Grundstellung (Beamter)",
                "DBEN193 PVLF ungleich Grundstellung, bei BYGR (PV) gleich 0",
                "DBEN194 PVE nicht numerisch",
                "DBEN196 PVE ungleich Grundstellung (Beamter)",
                "DBEN197 PVE ungleich Grundstellung, bei BYGR (PV) gleich 0",
                "DBEN199 VLSTLF unzulaessige Zeichen",
                "DBEN200 LSTLF nicht numerisch",
                "DBEN209 VLSTSOB unzulaessige Zeichen",
                "DBEN210 LSTSOB nicht numerisch",
                "DBEN219 VSOLILF unzulaessige Zeichen",
                "DBEN220 SOLILF nicht numerisch",
                "DBEN229 VSOLISOB unzulaessige Zeichen",
                "DBEN230 SOLISOB nicht numerisch",
                "DBEN239 VKISTLF unzulaessige Zeichen",
                "DBEN240 KISTLF nicht numerisch",
                "DBEN249 VKISTSOB unzulaessige Zeichen",
                "DBEN250 KISTSOB nicht numerisch",
                "DBEN260 STAPAG ungleich J oder N",
                "DBEN910 Laenge DBEN falsch, Abbruch",
                "DBNA001 KENNUNG ungleich DBNA",
                "DBNA005 FMNA fehlt",
                "DBNA007 FMNA besteht nicht aus mindestens 2 Buchstaben",
                "DBNA010 FMNA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
                "DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben",
                "DBNA012 FMNA enthaelt vor oder nach Bindestrichen Leerzeichen",
                "DBNA014 FMNA enthaelt unzulaessiges Zeichen",
                "DBNA015 FMNA mehr als 2 Ziff./ 2 Ziff. nicht unmittelbar hintereinander",
                "DBNA016 FMNA enthaelt einen unzulaessigen Punkt",
                "DBNA018 FMNA enthaelt vor einer Ziffer kein Leerzeichen",
                "DBNA020 FMNA beginnt mit dem Buchstaben ss",
                "DBNA022 FMNA endet nicht mit Buchstaben, Ziffer oder Punkt",
                "DBNA028 VONA fehlt",
                "DBNA029 VONA besteht nicht aus mindestens 2 Buchstaben",
                "DBNA030 VONA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
                "DBNA031 VONA beginnt mit mindestens 3 gleichen Buchstaben",
                "DBNA032 VONA enthaelt vor oder nach Bindestrichen Leerzeichen",
                "DBNA034 VONA enthaelt unzulaessiges Zeichen",
                "DBNA035 VONA enthaelt fiktiven Vornamen",
                "DBNA036 VONA enthaelt auf erster/letzter Stelle keinen Buchstaben bzw. ss",
                "DBNA038 VONA und FMNA enthalten unzulaessige Angaben",
                "DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)",
                "DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)",
                "DBNA080 TITEL enthaelt mehrf. aufeinanderfolgende Sonder- u. Leerzeichen",
                "DBNA081 TITEL beginnt mit mindestens 3 gleichen Buchstaben",
                "DBNA082 TITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
                "DBNA084 TITEL unzulaessiges Zeichen",
                "DBNA086 TITEL beginnt nicht mit einem Buchstaben",
                "DBNA088 TITEL enthaelt Punkt; davor keinen Buchstaben",
                "DBNA089 TITEL endet nicht mit Buchstabe, Punkt oder rechter Klammer",
                "DBNA900 RESERVE ungleich Grundstellung (Leerzeichen)",
                "DBNA910 Laenge DBNA falsch, Abbruch",
                "DBGB001 KENNUNG ungleich DBGB",
                "DBGB007 GBNA besteht nicht aus mindestens 2 Buchstaben",
                "DBGB010 GBNA enthaelt mehrf. aufeinander folgende Sonder- u. Leerzeichen",
                "DBGB011 GBNA beginnt mit mindestens 3 gleichen Buchstaben",
                "DBGB012 GBNA enthaelt vor oder nach Bindestrichen Leerzeichen",
                "DBGB014 GBNA unzulaessiges Zeichen",
                "DBGB015 GBNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander",
                "DBGB016 GBNA enthaelt einen unzulaessigen Punkt",
                "DBGB018 GBNA enthaelt vor einer Ziffer kein Leerzeichen",
                "DBGB020 GBNA beginnt mit einem Buchstaben ss",
                "DBGB022 GBNA endet nicht mit Buchstaben, Ziffer oder Punkt",
                "DBGB050 GBVOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)",
                "DBGB070 GBNAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)",
                "DBGB100 GBDT nicht numerisch",
                "DBGB102 GBDT (Monat) fuer Auslaender = 00, GBDT (Tag) ungl. 00",
                "DBGB104 GBDT logisch falsch",
                "DBGB106 GBDT kleiner Verarbeitungsdatum minus 150 Jahre",
                "DBGB107 GBDT groesser Verarbeitungsdatum",
                "DBGB120 GESCHLECHT unzulaessiges Zeichen",
                "DBGB125 Grundstellung im GBOT nicht erlaubt bei DSVV",
                "DBGB130 GB-ORT enth. mehrf. aufeinander folgende Sonder- und Leerzeichen",
                "DBGB131 GB-ORT beginnt mit mindestens 3 gleichen Buchstaben",
                "DBGB134 GB-ORT unzulaessiges Zeichen",
                "DBGB136 GB-ORT beginnt nicht mit einem Buchstaben",
                "DBGB138 GB-ORT besteht nicht mindestens aus 2 Zeichen",
                "DBGB140 GB-ORT enthaelt fiktiven Geburtsort",
                "DBGB142 GB-ORT endet nicht mit Buchstabe, Punkt oder rechter Klammer",
                "DBGB910 Laenge DBGB falsch, Abbruch",
                "DBAN001 KENNUNG ungleich DBAN",
                "DBAN012 LDKZ unzul. Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
                "DBAN013 LDKZ gleich YU oder SCG unzulaessig",
                "DBAN018 PLZ gleich Grundstellung unzulaessig",
                "DBAN020 PLZ (Inland) nur 01000 bis 99999 zulaessig",
                "DBAN022 PLZ (Ausland) unzulaessige Zeichen",
                "DBAN024 PLZ enthaelt mehrfach aufeinander folgende Bindestriche",
                "DBAN026 PLZ enthaelt unzulaessigen Aufbau",
                "DBAN118 ORT gleich Grundstellung unzulaessig",
                "DBAN120 ORT enthaelt mehrf. aufeinanderfolgende Sonder- u. Leerzeichen",
                "DBAN121 WOHNORT beginnt mit mindestens 3 gleichen Buchstaben",
                "DBAN124 WOHNORT erste Stelle kein Buchstabe",
                "DBAN126 WOHNORT (Inland) unzulaessige Zeichen",
                "DBAN128 WOHNORT (Inland) enthaelt Punkt, davor keinen Buchstaben",
                "DBAN130 WOHNORT besteht nicht aus mindestens 2 Buchstaben",
                "DBAN132 WOHNORT (Inland) letztes Zeichen unzulaessig",
                "DBAN140 WOHNORT (Ausland) unzulaessige Zeichen",
                "DBAN144 WOHNORT (Ausland) letztes Zeichen unzulaessig",
                "DBAN150 STR enthaelt mehrf. aufeinander folgende Sonder- und Leerzeichen",
                "DBAN151 STRASSE beg. m. mind. 3 gleichen Buchstaben ungl. III oder MMM",
                "DBAN154 STRASSE (Ausland) nicht vorhanden",
                "DBAN156 STRASSE unzulaessiges Zeichen",
                "DBAN158 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
                "DBAN160 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
                "DBAN162 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
                "DBAN164 STRASSE enth. vor 1. Ziffer kein Buchst., Leerz. oder Punkt",
                "DBAN166 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
                "DBAN168 STRASSE endet mit unzulaessigem Zeichen",
                "DBAN170 NR enthaelt mehrf. aufeinander folgende Sonder- und Leerzeichen",
                "DBAN174 NR unzulaessiges Zeichen",
                "DBAN176 NR beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
                "DBAN180 ADRZU enthaelt mehrf. aufeinanderfolg. Sonder- und Leerzeichen",
                "DBAN181 ADRZU beginnt mit mindestens 3 gleichen Buchstaben ungl. III.",
                "DBAN184 ADRZU unzulaessiges Zeichen",
                "DBAN185 ADRZU beginnt nicht mit Buchstabe oder Ziffer",
                "DBAN188 ADRZU enthaelt Punkte, davor keinen Buchstaben oder Ziffer",
                "DBAN910 Laenge DBAN falsch, Abbruch",
                "DBANz10 ANSCHRIFT postalisch nicht korrekt",
                "DBANz11 Inlandsanschrift als Auslandsanschrift gemeldet",
                "DBANz12 PLZ/WOHNORT nicht eindeutig zuzuordnen (mehrfach vorhanden)",
                "DBANz13 STRASSE nicht eindeutig zuzuordnen",
                "DBANz14 PLZ/WOHNORT nicht identifizierbar",
                "DBANz15 SSTRASSE nicht identifizierbar",
                "DBANz16 STRASSE gefunden, HAUS-NR nicht zuzuordnen",
                "DBANz17 PLZ nicht zu ermitteln, da Strassenname mehrfach vorhanden",
                "DBAG001 KENNUNG ungleich DBAG",
                "DBAG010 NAME1AG fehlt",
                "DBAG012 AGLDKZ unzul. Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
                "DBAG020 PLZ (Inland) nur 01000 bis 99999 zulaessig",
                "DBAG024 PLZ enthaelt mehrfach aufeinander folgende Bindestriche",
                "DBAG026 AGPLZ enthaelt unzulaessigen Aufbau",
                "DBAG118 AGORT fehlt",
                "DBAG120 AGORT enth. mehrf. aufeinander folgende Sonder- u. Leerzeichen",
                "DBAG121 AGORT beginnt mit mindestens 3 gleichen Buchstaben",
                "DBAG124 AGORT erste Stelle kein Buchstabe",
                "DBAG126 AGORT unzulaessige Zeichen",
                "DBAG128 AGORT enthaelt Punkt, davor keinen Buchstaben",
                "DBAG130 AGORT besteht nicht aus mindestens 2 Buchstaben",
                "DBAG144 AGORT letztes Zeichen unzulaessig",
                "DBAG150 AGSTR enth. mehrf. aufeinander folgende Sonder- u. Leerzeichen",
                "DBAG151 AGSTR beg. m. min. 3 gleichen Buchst. ungl. III. od. MMM",
                "DBAG156 AGSTR unzulaessiges Zeichen",
                "DBAG158 AGSTR nicht mind. 2 Zeichen od. ein Grossbuchstabe",
                "DBAG160 AGSTR beginnt mit einem unzulaessigen Zeichen",
                "DBAG162 AGSTR beginnt m. einer Ziffer, Folgezeichen unzulaessig",
                "DBAG164 AGSTR enth. vor 1. Ziffer kein Buchst., Leerz. od. Punkt",
                "DBAG166 AGSTR enth. Punkt, davor keinen Buchst. od. Ziff.",
                "DBAG168 AGSTR endet mit unzulaessigem Zeichen",
                "DBAG170 AGHAUSNR enthaelt mehrf. aufeinander folgende Sonder- u. Leerz.",
                "DBAG174 AGHAUSNR unzulaessiges Zeichen",
                "DBAG176 AGHAUSNR beginnt bzw. endet nicht m. Buchstaben od. Ziffer",
                "DBAG180 AGADRZU enthaelt mehrf. aufeinander folgende Sonder- u. Leerz.",
                "DBAG181 AGADRZU beginnt m. mind. 3 gleichen Buchst. ungl. III u. Punkt",
                "DBAG184 AGADRZU unzulaessiges Zeichen",
                "DBAG185 AGADRZU beginnt nicht mit Buchstabe oder Ziffer",
                "DBAG188 AGADRZU enthaelt Punkt, davor keinen Buchstaben od. Ziffer",
                "DBAG190 NAME ANSPRECHPARTNER (AGAP) fehlt",
                "DBAG195 TEL-NUMMER ANSPRECHPARTNER (AGTEL) fehlt",
                "DBAG205 AGEMAIL enthaelt unzulaessige Zeichen",
                "DBAG210 AGEMAIL fehlendes Zeichen @ oder(PARAGRAPH)",
                "DBAG910 Laenge DBAG falsch, Abbruch",
                "DBAB001 KENNUNG ungleich DBAB",
                "DBAB012 BORTLDKZ unzul. Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
                "DBAB013 BORTLDKZ gleich YU oder SCG unzulaessig",
                "DBAB018 BPLZ gleich Grundstellung unzulaessig",
                "DBAB020 BPLZ (Inland) nur 01000 bis 99999 zulaessig",
                "DBAB022 BPLZ (Ausland) unzulaessige Zeichen",
                "DBAB026 BPLZ enthaelt unzulaessigen Aufbau",
                "DBAB120 BORT enthaelt mehrf. aufeinander folgende Sonder- u. Leerz.",
                "DBAB121 BORT beginnt mit mindestens 3 gleichen Buchstaben",
                "DBAB124 BORT erste Stelle kein Buchstabe",
                "DBAB126 BORT (Inland) unzulaessige Zeichen",
                "DBAB128 BORT enthaelt Punkt, davor keinen Buchstaben",
                "DBAB130 BORT besteht nicht aus mindestens 2 Buchstaben",
                "DBAB140 BORT (Ausland) unzulaessige Zeichen",
                "DBAB144 BORT letztes Zeichen unzulaessig",
                "DBAB910 Laenge DBAB falsch",
                "DBFZ001 KENNUNG ungleich DBFZ",
                "DBFZ010 ANFZ nicht numerisch",
                "DBFZ015 ANFZ kleiner 1",
                "DBFZ020 ANFZ ungleich 1 bis 31",
                "DBFZ021 ANFZ groesser als Tage des Meldemonats",
                "DBFZ040 FEHLBEG Datum logisch falsch",
                "DBFZ042 FEHLBEG unzulaessig, Fehlzeitueberschneidung bei ANZAHL-FZ > 1",
                "DBFZ070 FEHLART ungleich 1 bis 4 oder 6 bis 11 oder 13 und 16",
                "DBFZ080 FEHLEND nicht numerisch",
                "DBFZ090 FEHLEND Datum logisch falsch",
                "DBFZ100 FEHLEND Datum liegt vor dem 01.01.2010",
                "DBFZ110 FEHLEND kleiner als FEHLBEG",
                "DBFZ120 ENDE FEHLZEIT groesser als MELDEMONAT ENDE",
                "DBFZ910 Laenge DBFZ falsch",
                "DBSE001 KENNUNG ungleich DBSE",
                "DBSE010 ANZAHL STEUERPFLICHTIGER SONSTIGER BEZUG nicht numerisch",
                "DBSE020 ANSTSOB kleiner 1",
                "DBSE029 VSTSOB unzulaessige Zeichen",
                "DBSE030 STSOB nicht numerisch",
                "DBSE050 STSOBART ungleich 1 bis 7 oder 99",
                "DBSE060 STSOBARTTX gleich Grundstellung",
                "DBSE060_STSOBARTTX ungleich Grundstellung",
                "DBSE910 Laenge DBSE falsch, Abbruch",
                "DBSB001 KENNUNG ungleich DBSB",
                "DBSB010 ANSB nicht numerisch",
                "DBSB020 ANSB kleiner 1",
                "DBSB029 VSB unzulaessige Zeichen",
                "DBSB030 STEUERFREIE BEZUEGE (SB) nicht numerisch",
                "DBSB050 SBART ungleich 1 bis 17 oder 99",
                "DBSB060 SBARTTX gleich Grundstellung",
                "DBSB060_SBARTTX ungleich Grundstellung",
                "DBSB910 Laenge DBSB falsch, Abbruch",
                "DBAS001 KENNUNG ungleich DBAS",
                "DBAS010 MMARTAS ungleich 1 oder 2",
                "DBAS020 ASBEG nicht numerisch",
                "DBAS030 ASBEG Datum logisch falsch",
                "DBAS040 ASVOREND nicht numerisch",
                "DBAS050 ASVOREND Datum logisch falsch",
                "DBAS060 ASVOREND Datum liegt vor dem 01.01.2010",
                "DBAS070 ASVOREND kleiner als ASBEG",
                "DBAS090 TATASEND nicht numerisch",
                "DBAS100 TATASEND Datum logisch falsch",
                "DBAS110 TATASEND Datum liegt vor dem 01.01.2010",
                "DBAS910 Laenge DBAS falsch",
                "DBZD004 DBZD unzulaessige Zeichen im VFMM",
                "DBZD040 FIBR nicht numerisch",
                "DBZD089 VPAULSB unzulaessige Zeichen",
                "DBZD090 PAULSB nicht numerisch",
                "DBZD099 VPAULGER unzulaessige Zeichen",
                "DBZD100 PAULGER nicht numerisch",
                "DBZD109 VPAULSO unzulaessige Zeichen",
                "DBZD110 PAULSO nicht numerisch",
                "DBZD120 AGFREIWKV nicht numerisch",
                "DBZD130 AGFREIWPV nicht numerisch",
                "DBZD140 BYFREIWKVLFE nicht numerisch",
                "DBZD150 BYFREIWPVLFE nicht numerisch",
                "DBZD160 PBRVBERVERS nicht numerisch",
                "DBZD169 VLSTPAU unzulaessige Zeichen",
                "DBZD170 LSTPAU nicht numerisch",
                "DBZD179 VSOLIPAU unzulaessige Zeichen",
                "DBZD180 SOLIPAU nicht numerisch",
                "DBZD189 VKISTPAU unzulaessige Zeichen",
                "DBZD190 KISTPAU nicht numerisch",
                "DBZD202 AZAEGR ungleich 0 bis 8",
                "DBZD210 AZVG nicht numerisch",
                "DBZD212 AZVG gleich Grundstellung, bei AZAEGR ungleich 0, 7 oder 8",
                "DBZD910 Laenge DBZD falsch",
                "DBZDz01 KENNUNG ungleich DBZD",
                "DBNB001 KENNUNG ungleich DBNB",
                "DBNB010 STU1KW nicht numerisch",
                "DBNB020 STU2KW nicht numerisch",
                "DBNB030 STU3KW nicht numerisch",
                "DBNB040 STU4KW nicht numerisch",
                "DBNB050 STU5KW nicht numerisch",
                "DBNB060 STU6KW nicht numerisch",
                "DBNB910 Laenge DBNB falsch,",
                "DBHA001 KENNUNG ungleich DBHA",
                "DBHA010 URLTAGE nicht numerisch",
                "DBHA012 URLTAGE gleich Grundstellung",
                "DBHA020 TATSURLTAGE nicht numerisch",
                "DBHA030 URLEG nicht numerisch",
                "DBHA042 URLEGGEZ ungleich 0 bis 2",
                "DBHA044 URLEGGEZ Grundstellung, bei URLEG ungleich Grundstellung",
                "DBHA910 Laenge DBHA falsch,",
                "DBKE001 KENNUNG ungleich DBKE",
                "DBKE010 AVBFR ungleich J oder N",
                "DBKE020 AVBFSCHR gleich Grundstellung, bei AVBFR gleich J",
                "DBKE022 AVEND Datum logisch falsch",
                "DBKE024 AVEND Datum liegt vor dem 01.01.2010",
                "DBKE030 AVBFSCHR ungleich J, N oder Grundstellung",
                "DBKE040 AVBFURSP nicht numerisch",
                "DBKE042 AVBFURSP Datum logisch falsch, bei AVBFR gleich J",
                "DBKE044 AVBFURSP ungleich Grundstellung, bei AVBFR gleich N",
                "DBKE050 AVBFABSCHL nicht numerisch",
                "DBKE052 AVBFABSCHL Datum logisch falsch, bei AVBFR gleich J",
                "DBKE060 AVBFABVL nicht numerisch",
                "DBKE062 AVBFABVL Datum logisch falsch, bei AVBFR gleich J",
                "DBKE070 AVBFRL ungleich J, N oder Grundstellung",
                "DBKE075 AVBFRL gleich Grundstellung",
                "DBKE078 AVKUEAM Datum logisch falsch, ungleich Grundstellung",
                "DBKE080 AVKUEAM = Grundstellung, bei AVBFR = N und AVKUEDU ungleich 6",
                "DBKE082 AVKUEAM kleiner AVBEG und / oder AVKUEAM groesser AVEND",
                "DBKE085 AVUWFWZ ungleich J oder N",
                "DBKE086 AVUWFWZBEG Datum logisch falsch, ungleich Grundstellung",
                "DBKE087 AVUWFWZBEG gleich Grundstellung, bei AVUWFWZ gleich J",
                "DBKE088 AVUWFWZEND Datum logisch falsch, ungleich Grundstellung",
                "DBKE089 AVUWFWZEND gleich Grundstellung, bei AVUWFWZ gleich J",
                "DBKE092 AVLETZTRL Datum logisch falsch",
                "DBKE094 AVLETZTRL Datum groesser Datum AVEND",
                "DBKE102 AVKUEDU ungleich 0 bis 6",
                "DBKE104 AVKUEDU gleich Grundstellung, bei AVKUEAM ungleich Grundstellung",
                "DBKE110 AVKUESCH ungleich J, N oder Grundstellung",
                "DBKE112 AVKUESCH gleich Grundstellung, bei AVKUEDU gleich 1",
                "DBKE120 AVKUEBETR ungleich J, N oder Grundstellung",
                "DBKE122 AVKUEBETR gleich Grundstellung, bei AVKUEDU gleich 1, 3 od. 5",
                "DBKE130 AVKUESCHUKL ungleich J, N, U oder Grundstellung",
                "DBKE132 AVKUESCHUKL gleich Grundstellung, bei AVKUEDU gleich 1",
                "DBKE140 AVKUEZUST gleich Grundstellung, bei AVKUEDU gleich 1",
                "DBKE142 AVKUEZUST ungleich 0 bis 2",
                "DBKE150 AVKUEAL ungleich J, N oder Grundstellung",
                "DBKE152 AVKUEAL gleich Grundstellung, bei AVKUEDU gleich 1, 5 od. 6",
                "DBKE160 AVKUEALAM ungleich J, N oder Grundstellung",
                "DBKE162 AVKUEALAM gleich Grundstellung, bei AVKUEAL gleich J",
                "DBKE170 AVAMDAT nicht numerisch",
                "DBKE172 AVAMDAT gleich Grundstellung, bei AVKUEALAM gleich J",
                "DBKE180 VWIVER gleich Grundstellung, bei AVKUEAL gleich J",
                "DBKE190 AVKUEZVB ungleich J, N oder Grundstellung",
                "DBKE192 AVKUEZVB gleich Grundstellung, bei AVKUEDU gleich 1 bis 5",
                "DBKE200 SAW gleich Grundstellung, bei AVKUEDU gleich 1, 4 od. 5",
                "DBKE202 SAW ungleich 0 bis 3",
                "DBKE210 SAWPRNA ungleich Grundstellung",
                "DBKE210_SAWPRSC ungleich Dienststellenschluessel d. BA od Grundstellung",
                "DBKE220 AGKUEAM nicht numerisch",
                "DBKE222 AGKUEAM Datum logisch falsch, bei AVKUEDU gleich 2 oder 4",
                "DBKE230 AGKUEZU nicht numerisch",
                "DBKE232 AGKUEZU Datum logisch falsch, bei AVKUEDU gleich 2 oder 4",
                "DBKE240 KF nicht numerisch",
                "DBKE242 KF = Grundstellung, bei AVKUEAM ungleich Grundstellung + BEAM=N",
                "DBKE250 KFZE gleich Grundstellung, bei KF ungleich Grundstellung",
                "DBKE252 KFZE ungleich 0 bis 4",
                "DBKE260 KFBZ gleich Grundstellung, bei AVKUEAM ungleich Grundstellung",
                "DBKE262 KFBZ ungleich 0 bis 5",
                "DBKE264 KFBZ gleich Grundstellung bei KF > 0",
                "DBKE270 KA ungleich J, N oder Grundstellung",
                "DBKE272 KA gleich Grundstellung, bei AVKUEDU gleich 1 - 5 und BEAM=N",
                "DBKE280 KAU ungleich J, N oder Grundstellung",
                "DBKE281 KAU gleich Grundstellung, bei KA gleich J",
                "DBKE282 KAUAUG gleich Grundstellung, bei KAU gleich J",
                "DBKE282_KAUAUG ungleich J, N oder Grundstellung",
                "DBKE284 KABGG gleich Grundstellung, bei KA gleich J und KAU gleich N",
                "DBKE290 OKGL ungleich J, N oder Grundstellung",
                "DBKE291 OKGL = Grundstellung, bei AVKUEDU gleich 1 - 5 und BEAM=N",
                "DBKE292 OKGLFG ungleich J, N oder Grundstellung",
                "DBKE293 OKGLFG gleich Grundstellung, bei OKGL gleich J",
                "DBKE302 AVENLZ ungleich 1 bis 3 sowie J, N oder U und Grundstellung",
                "DBKE302_AVENLZ ungleich J, N, U oder Grundstellung",
                "DBKE303 AVENLZ ungleich 1, bei erfolgten Leistungszahlungen",
                "DBKE304 AVENLZG gleich Grundstellung, bei AVENLZ gleich 3",
                "DBKE304_AVENLZG ungleich 01 bis 04 oder Grundstellung",
                "DBKE305 AVENLZG= Grundstellung bei AVENLZ,BVEGEN,AVENUAG oder AVENVL= U",
                "DBKE310 BVEGEN ungleich J, N, U oder Grundstellung",
                "DBKE311 BVEGEN gleich Grundstellung, bei AVENLZ gleich 1",
                "DBKE312 BVEGENB nicht numerisch",
                "DBKE314 BVEGENB Datum logisch falsch, bei BVEGEN gleich J",
                "DBKE315 BVEGENB ungleich Grundstellung und BVEGENB kleiner AVEND",
                "DBKE320 AVENUAG ungleich J, N,U oder Grundstellung",
                "DBKE321 BVENUR kleiner als AVEND",
                "DBKE322 BVENUR nicht numerisch",
                "DBKE323 BVENUR gleich Grundstellung, bei AVENUAG gleich J",
                "DBKE324 BVENUR Datum logisch falsch",
                "DBKE330 AVENVL ungleich J, N oder Grundstellung",
                "DBKE331 AVENVL gleich Grundstellung, bei AVENLZ gleich 1",
                "DBKE332 AVENVGB nicht numerisch",
                "DBKE334 AVENVGB Datum logisch falsch, bei AVENVL gleich J",
                "DBKE340 AVENVG nicht numerisch",
                "DBKE341 AVENVG gleich Grundstellung, bei AVENVL gleich J",
                "DBKE342 AVENVG ungleich 00100 bis 10000, ungleich Grundstellung",
                "DBKE350 ABFMONAT ungleich J oder N",
                "DBKE352 ABFGEZ ungleich J, N oder Grundstellung",
                "DBKE353 ABFGEZ gleich Grundstellung, bei STSOBART in DBSE gleich 07",
                "DBKE910 Laenge DBKE falsch, Abbruch",
                "DSVV001 KENNUNG ungleich DSVV",
                "DSVV004 KENNUNG ungleich VERFAHRENSMERKMAL VOSZ",
                "DSVV005 VERFAHREN ungleich ELENA",
                "DSVV020 BBNRAB fehlerhaft (Ziffer 1.3.2.2. gem. Rundschreiben)",
                "DSVV040 VERNR nicht numerisch",
                "DSVV042 VERSIONS-NR nicht zugelassen",
                "DSVV050 ED nicht numerisch",
                "DSVV052 DATUM-ERSTELLUNG (ED) logisch falsch",
                "DSVV054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
                "DSVV056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
                "DSVV062 FEKZ ungleich 0, 1 oder 3",
                "DSVV070 FEAN nicht numerisch",
                "DSVV072 FEAN ungleich 0, FEKZ gleich 0",
                "DSVV142 BBNR-VU fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "DSVV170 BBNR-KK fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "DSVV171 Verwendung der angegebenen BBNR-KK unzulaessig",
                "DSVV174 BBNR-KK unzulaessige Betriebsnummer",
                "DSVV190 BBNRAS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)",
                "DSVV195 Verwendung der angegebenen BBNRAS ist unzulaessig",
                "DSVV200 PERSGR Zulaessig ist nur die Grundstellung.",
                "DSVV215 STAATSANGEHOERIGKEITS-SC unzulaessig (Anl. 8 Gem. Rundschreiben)",
                "DSVV219 KENNZST ungleich N",
                "DSVV260 MM-GRUNDDATEN ungleich N",
                "DSVV270 MM-NAME ungleich J",
                "DSVV280 MM-GEBURT ungleich J",
                "DSVV290 MM-ANSCHRIFT ungleich J",
                "DSVV600 BEAM UNGLEICH J oder N",
                "DSVV650 MM-ARBEITGEBERANGABEN ungleich N",
                "DSVV660 MM-ABWEICHENDER BESCHAEFTIGUNGSORT ungleich N",
                "DSVV670 MM-FEHLZEITEN ungleich N",
                "DSVV680 MM-STEUERPFLICHTIGER SONSTIGER BEZUG ungleich N",
                "DSVV690 MM-STEUERFREIE BEZUEGE ungleich N",
                "DSVV700 MM-AUSBILDUNG ungleich N",
                "DSVV710 MM-ZUSATZDATEN ungleich N",
                "DSVV720 MM-NEBENBESCHAEFTIGUNG ARBEITSLOSE ungleich N",
                "DSVV730 MM-HEIMARBEITER ungleich N",
                "DSVV740 MM-KUENDIGUNG-ENTLASSUNG ungleich N",
                "DSVV900 RESERVE ungleich Grundstellung (Leerzeichen)",
                "DSVV901 RESERVE ungleich Grundstellung (Leerzeichen)",
                "DSVV902 GD ungleich Grundstellung",
                "DSVV903 MONATBEG ungleich Grundstellung",
                "DSVV904 MONATEND ungleich Grundstellung",
                "DSVV905 BBNRALT ungleich Grundstellung",
                "DSVV910 Laenge DSVV falsch",
                "DSVV931 DBNA - Name fehlt oder an falscher Stelle",
                "DSVV932 DBGB - Geburtsangaben fehlt oder an falscher Stelle",
                "DSVV933 DBAN - Anschrift fehlt oder an falscher Stelle",
                "DSVVz10 BBNR-ABSENDER unzulaessig (keine zugelassene BBNR)",
                "DSVVz15 BBNRAB ungleich BBNRAB im Vorlaufsatz",
                "DSVVz17 BBNR-ABSENDER (Zahlstellen von Versorgungsbezuegen) unzulaessig",
                "DSVVz20 BBNR-EMPFAENGER nicht tatsaechlicher Empfaenger der Meldung",
                "DSVVz35 FEKZ ungleich 0",
                "DSVVz50 FEAN groesser 0 bei FEKZ ungleich 1-9",
                "DSVVz52 FEAN ungleich Anzahl Datenbausteine DBFE-Fehler",
                "DSVVz53 VSNR-VFNR ungleich Grundstellung",
                "DSVVz60 BBNR-VU (Zahlstellen von Versorgungsbezuegen) unzulaessig",
                "DBFE910 Gesamtlaenge DBFE falsch",
                "DBFE001 KENNUNG ungleich DBFE",
                "NCSZz01 KENNUNG ungleich NCSZ",
                "NCSZz10 VERFAHRENSMERKMAL ungleich Inhalt im VOSZ",
                "NCSZz20 BBNR-ABSENDER ungleich Inhalt im VOSZ",
                "NCSZz30 BBNR-EMPFAENGER ungleich Inhalt im VOSZ",
                "NCSZz40 DATUM-ERSTELLUNG ungleich Inhalt im VOSZ",
                "NCSZz45 DATUM-ERSTELLUNG nicht numerisch",
                "NCSZz50 LFD-DATEI-NR ungleich Inhalt im VOSZ",
                "NCSZz55 LFD-DATEI-NR nicht numerisch",
                "NCSZz60 ANZAHL-SAETZE fehlerhaft",
                "NCSZz65 ANZAHL-SAETZE nicht numerisch",
                "NCSZz70 VERSIONS-NR nicht zugelassen",
                "NCSZz75 VERSIONS-NR nicht numerisch",
                "NCSZz99 Laenge NCSZ falsch, Abbruch"
            };
        }
        /// <summary>
        /// Returns the same array object held in ErrorMessages, not a copy. An element assigned
        /// through it therefore changes that text for every later reader in the process. Index it
        /// with a constant from this class; for example, index 632 yields the NCSZz99 message.
        /// </summary>
        public static string[] m_strPfdSvchkElenaError {
            // There is no setter, so the array reference cannot be swapped through the property,
            // though its elements can still be assigned.
            get { return ErrorMessages; }
        }
    }
}
