/*
 * Supplies the message text for a fixed catalogue of check codes: 636 integer constants, valued 0
 * to 635, name the codes, and one static string array holds the matching messages. Each message
 * sits at the index equal to its constant's value. Callers pick a constant, index the array
 * returned by the m_strPfdSvchkAlgError property, and get a string that begins with the same code.
 * The static constructor fills the array once, before any static member other than the constants
 * is used or any instance is made. Because a constant's value is just its position, the constant
 * list and the array must always be edited together, at the same place.
 */
namespace de.ralvavik.svcheck
{
    using System;
    using IKVM.Attributes;
    using IKVM.Runtime;

    /// <summary>
    /// All members that carry data are static, and an instance adds no fields beyond what
    /// java.lang.Object supplies, so code works with the type rather than with objects of it. The
    /// constants and the array form two parallel lists: the n-th constant declared has the value n
    /// and names the n-th string. That pairing holds for all 636 entries, including the few whose
    /// order does not follow the digits in their names.
    /// </summary>
    public class AlgError : java.lang.Object
    {
        /// <summary>
        /// Codes 0 to 7 form the VOSZ group. In the table the letter after VOSZ is lower case, so
        /// PFD_SVCHK_ALG_VOSZV01 (0) indexes the string that begins 'VOSZv01'; lookups go by
        /// number, so that spelling difference never changes a result. These are const fields, so
        /// each calling assembly gets a copy of the values when it is compiled. After any
        /// renumbering, every caller must be rebuilt, or it keeps indexing with the old numbers and
        /// shows another code's message.
        /// </summary>
        public const int PFD_SVCHK_ALG_VOSZV01 = 0;
        public const int PFD_SVCHK_ALG_VOSZV10 = 1;
        public const int PFD_SVCHK_ALG_VOSZV25 = 2;
        public const int PFD_SVCHK_ALG_VOSZV30 = 3;
        public const int PFD_SVCHK_ALG_VOSZV44 = 4;
        public const int PFD_SVCHK_ALG_VOSZV50 = 5;
        public const int PFD_SVCHK_ALG_VOSZV72 = 6;
        /// <summary>
        /// The VOSZ group ends at 7 and DSKO001 follows at 8 with no gap; nowhere in the list is a
        /// slot held in reserve. Inserting one new code before DSKO001 would make DSKO001 9, and
        /// every later value would likewise rise by one, each with its string moved one place down
        /// in the table.
        /// </summary>
        public const int PFD_SVCHK_ALG_VOSZV99 = 7;
        /// <summary>
        /// Codes 8 to 34 form the DSKO group, 27 entries. The digits in the names do not step
        /// evenly (001, 005, 042, 052, ...), so a value can't be worked out from a name and has to
        /// be read here. Example: DSKO001 is 8 and DSKO910 is 28, which is the 21st entry of the
        /// group counting from 8.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSKO001 = 8;
        public const int PFD_SVCHK_ALG_DSKO005 = 9;
        public const int PFD_SVCHK_ALG_DSKO042 = 10;
        public const int PFD_SVCHK_ALG_DSKO052 = 11;
        public const int PFD_SVCHK_ALG_DSKO054 = 12;
        public const int PFD_SVCHK_ALG_DSKO056 = 13;
        public const int PFD_SVCHK_ALG_DSKO063 = 14;
        public const int PFD_SVCHK_ALG_DSKO073 = 15;
        public const int PFD_SVCHK_ALG_DSKO500 = 16;
        public const int PFD_SVCHK_ALG_DSKO530 = 17;
        public const int PFD_SVCHK_ALG_DSKO540 = 18;
        public const int PFD_SVCHK_ALG_DSKO570 = 19;
        public const int PFD_SVCHK_ALG_DSKO580 = 20;
        public const int PFD_SVCHK_ALG_DSKO590 = 21;
        public const int PFD_SVCHK_ALG_DSKO605 = 22;
        public const int PFD_SVCHK_ALG_DSKO610 = 23;
        public const int PFD_SVCHK_ALG_DSKO612 = 24;
        public const int PFD_SVCHK_ALG_DSKO620 = 25;
        public const int PFD_SVCHK_ALG_DSKO635 = 26;
        public const int PFD_SVCHK_ALG_DSKO900 = 27;
        public const int PFD_SVCHK_ALG_DSKO910 = 28;
        /// <summary>
        /// From here to 34 the names end in V plus digits, and the table writes a lower-case v, so
        /// index 29 holds the string beginning 'DSKOv15'. These six come after DSKO910 (28) in both
        /// lists, so within a group the order follows the table and not the digits in the names.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSKOV15 = 29;
        public const int PFD_SVCHK_ALG_DSKOV20 = 30;
        public const int PFD_SVCHK_ALG_DSKOV82 = 31;
        public const int PFD_SVCHK_ALG_DSKOV84 = 32;
        public const int PFD_SVCHK_ALG_DSKOV85 = 33;
        public const int PFD_SVCHK_ALG_DSKOV86 = 34;
        /// <summary>
        /// Codes 35 to 76 form the DSAB group, 42 entries. Its layout matches that of DSEU (from
        /// 77) and DSNE (from 115) only in part. A code in one of these groups therefore can't be
        /// turned into its counterpart in another by adding a fixed offset; the worked numbers at
        /// DSEU001 show the drift.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSAB001 = 35;
        public const int PFD_SVCHK_ALG_DSAB007 = 36;
        public const int PFD_SVCHK_ALG_DSAB012 = 37;
        public const int PFD_SVCHK_ALG_DSAB014 = 38;
        public const int PFD_SVCHK_ALG_DSAB020 = 39;
        /// <summary>
        /// DSAB042 (40) and DSAB044 (41) index strings whose text after the code is the same, so a
        /// caller that shows only the text after the code cannot tell them apart; the number is the
        /// only reliable key.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSAB042 = 40;
        public const int PFD_SVCHK_ALG_DSAB044 = 41;
        public const int PFD_SVCHK_ALG_DSAB052 = 42;
        public const int PFD_SVCHK_ALG_DSAB054 = 43;
        public const int PFD_SVCHK_ALG_DSAB056 = 44;
        public const int PFD_SVCHK_ALG_DSAB065 = 45;
        public const int PFD_SVCHK_ALG_DSAB073 = 46;
        public const int PFD_SVCHK_ALG_DSAB082 = 47;
        public const int PFD_SVCHK_ALG_DSAB084 = 48;
        public const int PFD_SVCHK_ALG_DSAB086 = 49;
        public const int PFD_SVCHK_ALG_DSAB088 = 50;
        public const int PFD_SVCHK_ALG_DSAB142 = 51;
        public const int PFD_SVCHK_ALG_DSAB190 = 52;
        public const int PFD_SVCHK_ALG_DSAB270 = 53;
        public const int PFD_SVCHK_ALG_DSAB290 = 54;
        public const int PFD_SVCHK_ALG_DSAB650 = 55;
        public const int PFD_SVCHK_ALG_DSAB652 = 56;
        public const int PFD_SVCHK_ALG_DSAB660 = 57;
        public const int PFD_SVCHK_ALG_DSAB662 = 58;
        public const int PFD_SVCHK_ALG_DSAB665 = 59;
        public const int PFD_SVCHK_ALG_DSAB666 = 60;
        public const int PFD_SVCHK_ALG_DSAB667 = 61;
        public const int PFD_SVCHK_ALG_DSAB668 = 62;
        public const int PFD_SVCHK_ALG_DSAB670 = 63;
        public const int PFD_SVCHK_ALG_DSAB672 = 64;
        /// <summary>
        /// DSAB730 and DSAB732 (65 and 66) have no DSEU counterpart. From this point on the
        /// distance between a DSAB code and the DSEU code with the same digits shrinks from 42 to
        /// 40.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSAB730 = 65;
        public const int PFD_SVCHK_ALG_DSAB732 = 66;
        public const int PFD_SVCHK_ALG_DSAB740 = 67;
        public const int PFD_SVCHK_ALG_DSAB742 = 68;
        public const int PFD_SVCHK_ALG_DSAB750 = 69;
        public const int PFD_SVCHK_ALG_DSAB751 = 70;
        public const int PFD_SVCHK_ALG_DSAB760 = 71;
        public const int PFD_SVCHK_ALG_DSAB761 = 72;
        /// <summary>
        /// The closing four DSAB entries (73 to 76) run 910, 920, 931, 933. DSEU and DSNE end with
        /// the same 920, 931, 933 tail, each after its own length code.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSAB910 = 73;
        public const int PFD_SVCHK_ALG_DSAB920 = 74;
        public const int PFD_SVCHK_ALG_DSAB931 = 75;
        public const int PFD_SVCHK_ALG_DSAB933 = 76;
        /// <summary>
        /// Codes 77 to 114 form the DSEU group, 38 entries. Offsets from DSAB are not constant:
        /// DSAB001 is 35 and DSEU001 is 77, a gap of 42, but DSAB740 is 67 and DSEU740 is 107, a
        /// gap of 40, because DSAB730 and DSAB732 have no DSEU entry. Use the named constant and
        /// never arithmetic across groups.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSEU001 = 77;
        public const int PFD_SVCHK_ALG_DSEU007 = 78;
        public const int PFD_SVCHK_ALG_DSEU012 = 79;
        public const int PFD_SVCHK_ALG_DSEU014 = 80;
        public const int PFD_SVCHK_ALG_DSEU020 = 81;
        public const int PFD_SVCHK_ALG_DSEU042 = 82;
        public const int PFD_SVCHK_ALG_DSEU044 = 83;
        public const int PFD_SVCHK_ALG_DSEU052 = 84;
        public const int PFD_SVCHK_ALG_DSEU054 = 85;
        public const int PFD_SVCHK_ALG_DSEU056 = 86;
        public const int PFD_SVCHK_ALG_DSEU065 = 87;
        public const int PFD_SVCHK_ALG_DSEU073 = 88;
        public const int PFD_SVCHK_ALG_DSEU082 = 89;
        public const int PFD_SVCHK_ALG_DSEU084 = 90;
        public const int PFD_SVCHK_ALG_DSEU086 = 91;
        public const int PFD_SVCHK_ALG_DSEU088 = 92;
        public const int PFD_SVCHK_ALG_DSEU142 = 93;
        public const int PFD_SVCHK_ALG_DSEU190 = 94;
        public const int PFD_SVCHK_ALG_DSEU270 = 95;
        public const int PFD_SVCHK_ALG_DSEU290 = 96;
        public const int PFD_SVCHK_ALG_DSEU650 = 97;
        public const int PFD_SVCHK_ALG_DSEU652 = 98;
        public const int PFD_SVCHK_ALG_DSEU660 = 99;
        /// <summary>
        /// DSEU667 (103) and DSEU668 (104) index strings whose text after the code is the same, so
        /// only the number separates them in a report.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSEU662 = 100;
        public const int PFD_SVCHK_ALG_DSEU665 = 101;
        public const int PFD_SVCHK_ALG_DSEU666 = 102;
        public const int PFD_SVCHK_ALG_DSEU667 = 103;
        public const int PFD_SVCHK_ALG_DSEU668 = 104;
        public const int PFD_SVCHK_ALG_DSEU670 = 105;
        public const int PFD_SVCHK_ALG_DSEU672 = 106;
        public const int PFD_SVCHK_ALG_DSEU740 = 107;
        public const int PFD_SVCHK_ALG_DSEU742 = 108;
        public const int PFD_SVCHK_ALG_DSEU750 = 109;
        public const int PFD_SVCHK_ALG_DSEU760 = 110;
        /// <summary>
        /// The DSEU length code is 911 where DSAB uses 910 and DSNE uses 912. The digits differ
        /// between the groups, but each of these codes takes the same slot, directly before the
        /// group's 920 entry: 73 in DSAB, 111 here and 148 in DSNE.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSEU911 = 111;
        public const int PFD_SVCHK_ALG_DSEU920 = 112;
        public const int PFD_SVCHK_ALG_DSEU931 = 113;
        public const int PFD_SVCHK_ALG_DSEU933 = 114;
        /// <summary>
        /// Codes 115 to 151 form the DSNE group, 37 entries. The string at 115 names DSAB, DSEU and
        /// DSNE together, whereas the opening strings at 35 and 77 each name only their own group.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSNE001 = 115;
        public const int PFD_SVCHK_ALG_DSNE007 = 116;
        public const int PFD_SVCHK_ALG_DSNE012 = 117;
        public const int PFD_SVCHK_ALG_DSNE014 = 118;
        public const int PFD_SVCHK_ALG_DSNE020 = 119;
        public const int PFD_SVCHK_ALG_DSNE042 = 120;
        public const int PFD_SVCHK_ALG_DSNE044 = 121;
        public const int PFD_SVCHK_ALG_DSNE052 = 122;
        public const int PFD_SVCHK_ALG_DSNE054 = 123;
        public const int PFD_SVCHK_ALG_DSNE056 = 124;
        public const int PFD_SVCHK_ALG_DSNE065 = 125;
        public const int PFD_SVCHK_ALG_DSNE073 = 126;
        public const int PFD_SVCHK_ALG_DSNE082 = 127;
        public const int PFD_SVCHK_ALG_DSNE084 = 128;
        public const int PFD_SVCHK_ALG_DSNE086 = 129;
        public const int PFD_SVCHK_ALG_DSNE088 = 130;
        public const int PFD_SVCHK_ALG_DSNE142 = 131;
        public const int PFD_SVCHK_ALG_DSNE190 = 132;
        public const int PFD_SVCHK_ALG_DSNE270 = 133;
        public const int PFD_SVCHK_ALG_DSNE290 = 134;
        public const int PFD_SVCHK_ALG_DSNE650 = 135;
        public const int PFD_SVCHK_ALG_DSNE652 = 136;
        public const int PFD_SVCHK_ALG_DSNE660 = 137;
        public const int PFD_SVCHK_ALG_DSNE662 = 138;
        /// <summary>
        /// DSNE keeps 666 but has no 665, 667, 668, 670 or 672, so its offsets drift again from
        /// those of the other two groups: DSNE666 is 139, DSEU666 is 102 and DSAB666 is 60.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSNE666 = 139;
        /// <summary>
        /// Values 140 to 145 are codes with no counterpart in DSAB or DSEU. They sit between
        /// DSNE666 and DSNE750 in both the constants and the table, so DSNE750 is 146, not the 140
        /// that would follow 666 without them.
        /// </summary>
        public const int PFD_SVCHK_ALG_DSNE680 = 140;
        public const int PFD_SVCHK_ALG_DSNE682 = 141;
        public const int PFD_SVCHK_ALG_DSNE684 = 142;
        public const int PFD_SVCHK_ALG_DSNE686 = 143;
        public const int PFD_SVCHK_ALG_DSNE688 = 144;
        public const int PFD_SVCHK_ALG_DSNE689 = 145;
        public const int PFD_SVCHK_ALG_DSNE750 = 146;
        public const int PFD_SVCHK_ALG_DSNE751 = 147;
        public const int PFD_SVCHK_ALG_DSNE912 = 148;
        public const int PFD_SVCHK_ALG_DSNE920 = 149;
        public const int PFD_SVCHK_ALG_DSNE931 = 150;
        public const int PFD_SVCHK_ALG_DSNE933 = 151;
        /// <summary>
        /// Codes 152 to 185 form the DBNA group, 34 entries. From DBNA through DBKE each group
        /// opens with its 001 code and closes with its 910 code, and the next group begins at that
        /// 910 value plus one. For example, DBNA910 is 185 and DBAN001 is 186, which gives a quick
        /// check on group borders after an edit.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBNA001 = 152;
        public const int PFD_SVCHK_ALG_DBNA005 = 153;
        public const int PFD_SVCHK_ALG_DBNA007 = 154;
        public const int PFD_SVCHK_ALG_DBNA010 = 155;
        public const int PFD_SVCHK_ALG_DBNA011 = 156;
        public const int PFD_SVCHK_ALG_DBNA012 = 157;
        public const int PFD_SVCHK_ALG_DBNA014 = 158;
        public const int PFD_SVCHK_ALG_DBNA015 = 159;
        public const int PFD_SVCHK_ALG_DBNA016 = 160;
        public const int PFD_SVCHK_ALG_DBNA018 = 161;
        public const int PFD_SVCHK_ALG_DBNA020 = 162;
        public const int PFD_SVCHK_ALG_DBNA021 = 163;
        public const int PFD_SVCHK_ALG_DBNA022 = 164;
        /// <summary>
        /// The second block of this group starts here: the codes from 001 to 022 take 152 to 164,
        /// and those from 028 to 039 take 165 to 175, with no value skipped for the missing digits
        /// in between.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBNA028 = 165;
        public const int PFD_SVCHK_ALG_DBNA029 = 166;
        public const int PFD_SVCHK_ALG_DBNA030 = 167;
        public const int PFD_SVCHK_ALG_DBNA031 = 168;
        public const int PFD_SVCHK_ALG_DBNA032 = 169;
        public const int PFD_SVCHK_ALG_DBNA034 = 170;
        public const int PFD_SVCHK_ALG_DBNA035 = 171;
        public const int PFD_SVCHK_ALG_DBNA036 = 172;
        public const int PFD_SVCHK_ALG_DBNA037 = 173;
        public const int PFD_SVCHK_ALG_DBNA038 = 174;
        public const int PFD_SVCHK_ALG_DBNA039 = 175;
        public const int PFD_SVCHK_ALG_DBNA050 = 176;
        public const int PFD_SVCHK_ALG_DBNA070 = 177;
        public const int PFD_SVCHK_ALG_DBNA080 = 178;
        public const int PFD_SVCHK_ALG_DBNA081 = 179;
        public const int PFD_SVCHK_ALG_DBNA082 = 180;
        public const int PFD_SVCHK_ALG_DBNA084 = 181;
        public const int PFD_SVCHK_ALG_DBNA086 = 182;
        public const int PFD_SVCHK_ALG_DBNA088 = 183;
        public const int PFD_SVCHK_ALG_DBNA089 = 184;
        public const int PFD_SVCHK_ALG_DBNA910 = 185;
        /// <summary>
        /// Codes 186 to 222 form the DBAN group, 37 entries. The digits run from 001 to 188 before
        /// 910, so within the group DBAN001 is at offset 0 (186) and DBAN910 is at offset 36 (222).
        /// </summary>
        public const int PFD_SVCHK_ALG_DBAN001 = 186;
        public const int PFD_SVCHK_ALG_DBAN012 = 187;
        public const int PFD_SVCHK_ALG_DBAN013 = 188;
        public const int PFD_SVCHK_ALG_DBAN018 = 189;
        public const int PFD_SVCHK_ALG_DBAN020 = 190;
        public const int PFD_SVCHK_ALG_DBAN022 = 191;
        public const int PFD_SVCHK_ALG_DBAN024 = 192;
        public const int PFD_SVCHK_ALG_DBAN026 = 193;
        public const int PFD_SVCHK_ALG_DBAN118 = 194;
        public const int PFD_SVCHK_ALG_DBAN120 = 195;
        public const int PFD_SVCHK_ALG_DBAN121 = 196;
        public const int PFD_SVCHK_ALG_DBAN124 = 197;
        public const int PFD_SVCHK_ALG_DBAN126 = 198;
        public const int PFD_SVCHK_ALG_DBAN128 = 199;
        public const int PFD_SVCHK_ALG_DBAN130 = 200;
        public const int PFD_SVCHK_ALG_DBAN132 = 201;
        public const int PFD_SVCHK_ALG_DBAN140 = 202;
        public const int PFD_SVCHK_ALG_DBAN144 = 203;
        public const int PFD_SVCHK_ALG_DBAN150 = 204;
        public const int PFD_SVCHK_ALG_DBAN151 = 205;
        public const int PFD_SVCHK_ALG_DBAN154 = 206;
        public const int PFD_SVCHK_ALG_DBAN156 = 207;
        public const int PFD_SVCHK_ALG_DBAN158 = 208;
        public const int PFD_SVCHK_ALG_DBAN160 = 209;
        public const int PFD_SVCHK_ALG_DBAN162 = 210;
        public const int PFD_SVCHK_ALG_DBAN164 = 211;
        public const int PFD_SVCHK_ALG_DBAN166 = 212;
        public const int PFD_SVCHK_ALG_DBAN168 = 213;
        public const int PFD_SVCHK_ALG_DBAN170 = 214;
        public const int PFD_SVCHK_ALG_DBAN174 = 215;
        public const int PFD_SVCHK_ALG_DBAN176 = 216;
        public const int PFD_SVCHK_ALG_DBAN180 = 217;
        public const int PFD_SVCHK_ALG_DBAN181 = 218;
        public const int PFD_SVCHK_ALG_DBAN184 = 219;
        public const int PFD_SVCHK_ALG_DBAN185 = 220;
        public const int PFD_SVCHK_ALG_DBAN188 = 221;
        public const int PFD_SVCHK_ALG_DBAN910 = 222;
        /// <summary>
        /// Codes 223 to 265 form the DBAG group, 43 entries, running from DBAG001 at 223 to DBAG910
        /// at 265.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBAG001 = 223;
        public const int PFD_SVCHK_ALG_DBAG010 = 224;
        public const int PFD_SVCHK_ALG_DBAG012 = 225;
        public const int PFD_SVCHK_ALG_DBAG013 = 226;
        public const int PFD_SVCHK_ALG_DBAG020 = 227;
        public const int PFD_SVCHK_ALG_DBAG024 = 228;
        public const int PFD_SVCHK_ALG_DBAG026 = 229;
        public const int PFD_SVCHK_ALG_DBAG120 = 230;
        public const int PFD_SVCHK_ALG_DBAG121 = 231;
        public const int PFD_SVCHK_ALG_DBAG124 = 232;
        public const int PFD_SVCHK_ALG_DBAG126 = 233;
        public const int PFD_SVCHK_ALG_DBAG128 = 234;
        public const int PFD_SVCHK_ALG_DBAG130 = 235;
        public const int PFD_SVCHK_ALG_DBAG144 = 236;
        public const int PFD_SVCHK_ALG_DBAG150 = 237;
        public const int PFD_SVCHK_ALG_DBAG151 = 238;
        public const int PFD_SVCHK_ALG_DBAG156 = 239;
        public const int PFD_SVCHK_ALG_DBAG158 = 240;
        public const int PFD_SVCHK_ALG_DBAG160 = 241;
        public const int PFD_SVCHK_ALG_DBAG162 = 242;
        public const int PFD_SVCHK_ALG_DBAG164 = 243;
        public const int PFD_SVCHK_ALG_DBAG166 = 244;
        public const int PFD_SVCHK_ALG_DBAG168 = 245;
        public const int PFD_SVCHK_ALG_DBAG170 = 246;
        public const int PFD_SVCHK_ALG_DBAG174 = 247;
        public const int PFD_SVCHK_ALG_DBAG176 = 248;
        public const int PFD_SVCHK_ALG_DBAG180 = 249;
        public const int PFD_SVCHK_ALG_DBAG181 = 250;
        public const int PFD_SVCHK_ALG_DBAG184 = 251;
        public const int PFD_SVCHK_ALG_DBAG185 = 252;
        public const int PFD_SVCHK_ALG_DBAG188 = 253;
        public const int PFD_SVCHK_ALG_DBAG205 = 254;
        public const int PFD_SVCHK_ALG_DBAG210 = 255;
        public const int PFD_SVCHK_ALG_DBAG215 = 256;
        public const int PFD_SVCHK_ALG_DBAG216 = 257;
        /// <summary>
        /// DBAG221 (258) and DBAG240 (264) index strings whose text after the code is the same;
        /// they differ only in their number and in where they sit in the table.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBAG221 = 258;
        public const int PFD_SVCHK_ALG_DBAG224 = 259;
        public const int PFD_SVCHK_ALG_DBAG228 = 260;
        public const int PFD_SVCHK_ALG_DBAG230 = 261;
        public const int PFD_SVCHK_ALG_DBAG232 = 262;
        public const int PFD_SVCHK_ALG_DBAG234 = 263;
        public const int PFD_SVCHK_ALG_DBAG240 = 264;
        public const int PFD_SVCHK_ALG_DBAG910 = 265;
        /// <summary>
        /// Codes 266 to 282 form the DBAB group, 17 entries. It reuses digit suffixes that DBAN and
        /// DBAG also use (012, 013, 020, 026, 120, ...), but the values share nothing: DBAN012 is
        /// 187, DBAG012 is 225 and DBAB012 is 267.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBAB001 = 266;
        public const int PFD_SVCHK_ALG_DBAB012 = 267;
        public const int PFD_SVCHK_ALG_DBAB013 = 268;
        public const int PFD_SVCHK_ALG_DBAB018 = 269;
        public const int PFD_SVCHK_ALG_DBAB020 = 270;
        public const int PFD_SVCHK_ALG_DBAB022 = 271;
        public const int PFD_SVCHK_ALG_DBAB026 = 272;
        public const int PFD_SVCHK_ALG_DBAB120 = 273;
        public const int PFD_SVCHK_ALG_DBAB121 = 274;
        public const int PFD_SVCHK_ALG_DBAB122 = 275;
        public const int PFD_SVCHK_ALG_DBAB124 = 276;
        public const int PFD_SVCHK_ALG_DBAB126 = 277;
        public const int PFD_SVCHK_ALG_DBAB128 = 278;
        public const int PFD_SVCHK_ALG_DBAB130 = 279;
        public const int PFD_SVCHK_ALG_DBAB140 = 280;
        public const int PFD_SVCHK_ALG_DBAB144 = 281;
        public const int PFD_SVCHK_ALG_DBAB910 = 282;
        /// <summary>
        /// Codes 283 to 315 form the DBNE group, 33 entries. As in the other groups, gaps in the
        /// digits (038 then 080, 107 then 110) leave no gaps in the values: DBNE038 is 294 and
        /// DBNE080 is 295.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBNE001 = 283;
        public const int PFD_SVCHK_ALG_DBNE010 = 284;
        public const int PFD_SVCHK_ALG_DBNE012 = 285;
        public const int PFD_SVCHK_ALG_DBNE020 = 286;
        public const int PFD_SVCHK_ALG_DBNE022 = 287;
        public const int PFD_SVCHK_ALG_DBNE024 = 288;
        public const int PFD_SVCHK_ALG_DBNE028 = 289;
        public const int PFD_SVCHK_ALG_DBNE030 = 290;
        public const int PFD_SVCHK_ALG_DBNE032 = 291;
        public const int PFD_SVCHK_ALG_DBNE034 = 292;
        public const int PFD_SVCHK_ALG_DBNE036 = 293;
        public const int PFD_SVCHK_ALG_DBNE038 = 294;
        public const int PFD_SVCHK_ALG_DBNE080 = 295;
        public const int PFD_SVCHK_ALG_DBNE090 = 296;
        public const int PFD_SVCHK_ALG_DBNE092 = 297;
        public const int PFD_SVCHK_ALG_DBNE100 = 298;
        public const int PFD_SVCHK_ALG_DBNE101 = 299;
        public const int PFD_SVCHK_ALG_DBNE102 = 300;
        public const int PFD_SVCHK_ALG_DBNE103 = 301;
        public const int PFD_SVCHK_ALG_DBNE104 = 302;
        public const int PFD_SVCHK_ALG_DBNE105 = 303;
        public const int PFD_SVCHK_ALG_DBNE107 = 304;
        public const int PFD_SVCHK_ALG_DBNE110 = 305;
        public const int PFD_SVCHK_ALG_DBNE120 = 306;
        public const int PFD_SVCHK_ALG_DBNE122 = 307;
        public const int PFD_SVCHK_ALG_DBNE130 = 308;
        public const int PFD_SVCHK_ALG_DBNE131 = 309;
        /// <summary>
        /// DBNE140 (310) and DBNE141 (311) index strings whose text after the code is the same, so
        /// only the number tells them apart.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBNE140 = 310;
        public const int PFD_SVCHK_ALG_DBNE141 = 311;
        public const int PFD_SVCHK_ALG_DBNE142 = 312;
        public const int PFD_SVCHK_ALG_DBNE143 = 313;
        public const int PFD_SVCHK_ALG_DBNE150 = 314;
        public const int PFD_SVCHK_ALG_DBNE910 = 315;
        /// <summary>
        /// Codes 316 to 327 form the DBSE group, 12 entries, from DBSE001 at 316 to DBSE910 at 327.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBSE001 = 316;
        public const int PFD_SVCHK_ALG_DBSE022 = 317;
        public const int PFD_SVCHK_ALG_DBSE025 = 318;
        public const int PFD_SVCHK_ALG_DBSE027 = 319;
        public const int PFD_SVCHK_ALG_DBSE028 = 320;
        public const int PFD_SVCHK_ALG_DBSE029 = 321;
        public const int PFD_SVCHK_ALG_DBSE030 = 322;
        public const int PFD_SVCHK_ALG_DBSE032 = 323;
        public const int PFD_SVCHK_ALG_DBSE035 = 324;
        public const int PFD_SVCHK_ALG_DBSE040 = 325;
        public const int PFD_SVCHK_ALG_DBSE041 = 326;
        public const int PFD_SVCHK_ALG_DBSE910 = 327;
        /// <summary>
        /// Codes 328 to 335 form the DBSV group, 8 entries, from DBSV001 at 328 to DBSV910 at 335.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBSV001 = 328;
        public const int PFD_SVCHK_ALG_DBSV051 = 329;
        public const int PFD_SVCHK_ALG_DBSV065 = 330;
        public const int PFD_SVCHK_ALG_DBSV066 = 331;
        public const int PFD_SVCHK_ALG_DBSV204 = 332;
        public const int PFD_SVCHK_ALG_DBSV211 = 333;
        public const int PFD_SVCHK_ALG_DBSV300 = 334;
        public const int PFD_SVCHK_ALG_DBSV910 = 335;
        /// <summary>
        /// Codes 336 to 346 form the DBSA group, 11 entries. DBSA010 (337) and DBSA015 (338) index
        /// strings whose text after the code is the same.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBSA001 = 336;
        public const int PFD_SVCHK_ALG_DBSA010 = 337;
        public const int PFD_SVCHK_ALG_DBSA015 = 338;
        public const int PFD_SVCHK_ALG_DBSA020 = 339;
        public const int PFD_SVCHK_ALG_DBSA022 = 340;
        public const int PFD_SVCHK_ALG_DBSA025 = 341;
        public const int PFD_SVCHK_ALG_DBSA027 = 342;
        public const int PFD_SVCHK_ALG_DBSA030 = 343;
        public const int PFD_SVCHK_ALG_DBSA035 = 344;
        public const int PFD_SVCHK_ALG_DBSA040 = 345;
        public const int PFD_SVCHK_ALG_DBSA910 = 346;
        /// <summary>
        /// Codes 347 to 352 form the DBSB group, 6 entries. DBSB020 (350) and DBSB025 (351) index
        /// strings whose text after the code is the same.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBSB001 = 347;
        public const int PFD_SVCHK_ALG_DBSB010 = 348;
        public const int PFD_SVCHK_ALG_DBSB015 = 349;
        public const int PFD_SVCHK_ALG_DBSB020 = 350;
        public const int PFD_SVCHK_ALG_DBSB025 = 351;
        public const int PFD_SVCHK_ALG_DBSB910 = 352;
        /// <summary>
        /// Codes 353 to 360 form the DBNB group, 8 entries. The digits step by ten while the values
        /// step by one: DBNB010 is 354, DBNB020 is 355, and DBNB040 is 357.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBNB001 = 353;
        public const int PFD_SVCHK_ALG_DBNB010 = 354;
        public const int PFD_SVCHK_ALG_DBNB020 = 355;
        public const int PFD_SVCHK_ALG_DBNB030 = 356;
        public const int PFD_SVCHK_ALG_DBNB040 = 357;
        public const int PFD_SVCHK_ALG_DBNB050 = 358;
        public const int PFD_SVCHK_ALG_DBNB060 = 359;
        public const int PFD_SVCHK_ALG_DBNB910 = 360;
        /// <summary>
        /// Codes 361 to 367 form the DBHN group, 7 entries, from DBHN001 at 361 to DBHN910 at 367.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBHN001 = 361;
        public const int PFD_SVCHK_ALG_DBHN010 = 362;
        public const int PFD_SVCHK_ALG_DBHN012 = 363;
        public const int PFD_SVCHK_ALG_DBHN014 = 364;
        public const int PFD_SVCHK_ALG_DBHN016 = 365;
        /// <summary>
        /// DBHN010_V2 is 366, four places after DBHN010 (362), because it follows DBHN016 in both
        /// lists. Its string begins 'DBHN010_' with an underscore where the other strings have a
        /// space after the code.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBHN010_V2 = 366;
        public const int PFD_SVCHK_ALG_DBHN910 = 367;
        /// <summary>
        /// Codes 368 to 380 form the DBAZ group, 13 entries, including two _V2 codes that each sit
        /// directly after the code they share digits with.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBAZ001 = 368;
        public const int PFD_SVCHK_ALG_DBAZ070 = 369;
        public const int PFD_SVCHK_ALG_DBAZ072 = 370;
        public const int PFD_SVCHK_ALG_DBAZ212 = 371;
        public const int PFD_SVCHK_ALG_DBAZ215 = 372;
        public const int PFD_SVCHK_ALG_DBAZ216 = 373;
        /// <summary>
        /// DBAZ216_V2 (374) directly follows DBAZ216 (373). The two strings differ in the upper
        /// bound of the range they quote, and the _V2 string continues with an underscore after the
        /// code.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBAZ216_V2 = 374;
        public const int PFD_SVCHK_ALG_DBAZ217 = 375;
        public const int PFD_SVCHK_ALG_DBAZ219 = 376;
        /// <summary>
        /// DBAZ219_V2 (377) directly follows DBAZ219 (376). As at 374, the string continues with an
        /// underscore, and its upper bound differs from that of DBAZ219.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBAZ219_V2 = 377;
        public const int PFD_SVCHK_ALG_DBAZ220 = 378;
        public const int PFD_SVCHK_ALG_DBAZ226 = 379;
        public const int PFD_SVCHK_ALG_DBAZ910 = 380;
        /// <summary>
        /// Codes 381 to 418 form the DBEN group, 38 entries, from DBEN001 at 381 to DBEN910 at 418.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBEN001 = 381;
        public const int PFD_SVCHK_ALG_DBEN020 = 382;
        public const int PFD_SVCHK_ALG_DBEN030 = 383;
        public const int PFD_SVCHK_ALG_DBEN035 = 384;
        public const int PFD_SVCHK_ALG_DBEN045 = 385;
        public const int PFD_SVCHK_ALG_DBEN075 = 386;
        public const int PFD_SVCHK_ALG_DBEN079 = 387;
        public const int PFD_SVCHK_ALG_DBEN080 = 388;
        public const int PFD_SVCHK_ALG_DBEN081 = 389;
        public const int PFD_SVCHK_ALG_DBEN090 = 390;
        public const int PFD_SVCHK_ALG_DBEN092 = 391;
        public const int PFD_SVCHK_ALG_DBEN094 = 392;
        public const int PFD_SVCHK_ALG_DBEN095 = 393;
        public const int PFD_SVCHK_ALG_DBEN612 = 394;
        public const int PFD_SVCHK_ALG_DBEN614 = 395;
        public const int PFD_SVCHK_ALG_DBEN616 = 396;
        public const int PFD_SVCHK_ALG_DBEN618 = 397;
        public const int PFD_SVCHK_ALG_DBEN622 = 398;
        public const int PFD_SVCHK_ALG_DBEN624 = 399;
        public const int PFD_SVCHK_ALG_DBEN625 = 400;
        public const int PFD_SVCHK_ALG_DBEN630 = 401;
        public const int PFD_SVCHK_ALG_DBEN632 = 402;
        public const int PFD_SVCHK_ALG_DBEN705 = 403;
        public const int PFD_SVCHK_ALG_DBEN706 = 404;
        public const int PFD_SVCHK_ALG_DBEN710 = 405;
        public const int PFD_SVCHK_ALG_DBEN711 = 406;
        /// <summary>
        /// DBEN715 (407) and DBEN716 (408) index strings whose text after the code is the same, so
        /// only the number separates them.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBEN715 = 407;
        public const int PFD_SVCHK_ALG_DBEN716 = 408;
        public const int PFD_SVCHK_ALG_DBEN717 = 409;
        public const int PFD_SVCHK_ALG_DBEN718 = 410;
        public const int PFD_SVCHK_ALG_DBEN720 = 411;
        public const int PFD_SVCHK_ALG_DBEN725 = 412;
        public const int PFD_SVCHK_ALG_DBEN730 = 413;
        public const int PFD_SVCHK_ALG_DBEN740 = 414;
        public const int PFD_SVCHK_ALG_DBEN745 = 415;
        public const int PFD_SVCHK_ALG_DBEN755 = 416;
        public const int PFD_SVCHK_ALG_DBEN760 = 417;
        public const int PFD_SVCHK_ALG_DBEN910 = 418;
        /// <summary>
        /// Codes 419 to 434 form the DBEZ group, 16 entries. Its order does not follow the digits
        /// in the names; the codes 216, 216_V2 and 217 come after 230, as shown at 427.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBEZ001 = 419;
        public const int PFD_SVCHK_ALG_DBEZ070 = 420;
        public const int PFD_SVCHK_ALG_DBEZ215 = 421;
        public const int PFD_SVCHK_ALG_DBEZ220 = 422;
        public const int PFD_SVCHK_ALG_DBEZ222 = 423;
        public const int PFD_SVCHK_ALG_DBEZ226 = 424;
        public const int PFD_SVCHK_ALG_DBEZ227 = 425;
        public const int PFD_SVCHK_ALG_DBEZ230 = 426;
        /// <summary>
        /// DBEZ216 is 427 although it sorts before DBEZ220 (422) by its digits: it follows DBEZ230
        /// (426) in both lists. Keep such entries where they are, or every value from here to 434
        /// would shift.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBEZ216 = 427;
        public const int PFD_SVCHK_ALG_DBEZ216_V2 = 428;
        public const int PFD_SVCHK_ALG_DBEZ217 = 429;
        public const int PFD_SVCHK_ALG_DBEZ240 = 430;
        public const int PFD_SVCHK_ALG_DBEZ245 = 431;
        public const int PFD_SVCHK_ALG_DBEZ250 = 432;
        public const int PFD_SVCHK_ALG_DBEZ255 = 433;
        public const int PFD_SVCHK_ALG_DBEZ910 = 434;
        /// <summary>
        /// Codes 435 to 452 form the DBEE group, 18 entries, from DBEE001 at 435 to DBEE910 at 452.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBEE001 = 435;
        public const int PFD_SVCHK_ALG_DBEE020 = 436;
        public const int PFD_SVCHK_ALG_DBEE030 = 437;
        public const int PFD_SVCHK_ALG_DBEE035 = 438;
        public const int PFD_SVCHK_ALG_DBEE040 = 439;
        public const int PFD_SVCHK_ALG_DBEE075 = 440;
        public const int PFD_SVCHK_ALG_DBEE080 = 441;
        public const int PFD_SVCHK_ALG_DBEE081 = 442;
        public const int PFD_SVCHK_ALG_DBEE612 = 443;
        public const int PFD_SVCHK_ALG_DBEE614 = 444;
        public const int PFD_SVCHK_ALG_DBEE616 = 445;
        public const int PFD_SVCHK_ALG_DBEE618 = 446;
        public const int PFD_SVCHK_ALG_DBEE622 = 447;
        public const int PFD_SVCHK_ALG_DBEE624 = 448;
        public const int PFD_SVCHK_ALG_DBEE625 = 449;
        /// <summary>
        /// DBEE632 is 450 and DBEE630 is 451, against the order of their digits, and the table has
        /// the two strings in the same swapped order. Sorting these names would pair each with the
        /// other's message.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBEE632 = 450;
        public const int PFD_SVCHK_ALG_DBEE630 = 451;
        public const int PFD_SVCHK_ALG_DBEE910 = 452;
        /// <summary>
        /// Codes 453 to 468 form the DBFZ group, 16 entries, from DBFZ001 at 453 to DBFZ910 at 468.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBFZ001 = 453;
        public const int PFD_SVCHK_ALG_DBFZ040 = 454;
        public const int PFD_SVCHK_ALG_DBFZ042 = 455;
        public const int PFD_SVCHK_ALG_DBFZ044 = 456;
        public const int PFD_SVCHK_ALG_DBFZ046 = 457;
        public const int PFD_SVCHK_ALG_DBFZ070 = 458;
        public const int PFD_SVCHK_ALG_DBFZ072 = 459;
        public const int PFD_SVCHK_ALG_DBFZ074 = 460;
        /// <summary>
        /// DBFZ074_V2 (461) directly follows DBFZ074 (460). Its string continues with an underscore
        /// after the code, and its upper bound differs from that of DBFZ074.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBFZ074_V2 = 461;
        public const int PFD_SVCHK_ALG_DBFZ082 = 462;
        public const int PFD_SVCHK_ALG_DBFZ090 = 463;
        public const int PFD_SVCHK_ALG_DBFZ110 = 464;
        public const int PFD_SVCHK_ALG_DBFZ120 = 465;
        public const int PFD_SVCHK_ALG_DBFZ130 = 466;
        public const int PFD_SVCHK_ALG_DBFZ140 = 467;
        public const int PFD_SVCHK_ALG_DBFZ910 = 468;
        /// <summary>
        /// Codes 469 to 471 form the DBHA group, the smallest, 3 entries: 001, 012 and 910.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBHA001 = 469;
        public const int PFD_SVCHK_ALG_DBHA012 = 470;
        public const int PFD_SVCHK_ALG_DBHA910 = 471;
        /// <summary>
        /// Codes 472 to 523 form the DBKU group, 52 entries. Part of its 300 series is out of digit
        /// order, as shown at 507 and 510.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBKU001 = 472;
        public const int PFD_SVCHK_ALG_DBKU010 = 473;
        public const int PFD_SVCHK_ALG_DBKU012 = 474;
        public const int PFD_SVCHK_ALG_DBKU013 = 475;
        public const int PFD_SVCHK_ALG_DBKU021 = 476;
        public const int PFD_SVCHK_ALG_DBKU022 = 477;
        public const int PFD_SVCHK_ALG_DBKU023 = 478;
        public const int PFD_SVCHK_ALG_DBKU025 = 479;
        public const int PFD_SVCHK_ALG_DBKU085 = 480;
        public const int PFD_SVCHK_ALG_DBKU086 = 481;
        public const int PFD_SVCHK_ALG_DBKU087 = 482;
        public const int PFD_SVCHK_ALG_DBKU090 = 483;
        public const int PFD_SVCHK_ALG_DBKU094 = 484;
        public const int PFD_SVCHK_ALG_DBKU102 = 485;
        /// <summary>
        /// DBKU102 (485) and DBKU103 (486) index strings whose text after the code is the same.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBKU103 = 486;
        public const int PFD_SVCHK_ALG_DBKU104 = 487;
        public const int PFD_SVCHK_ALG_DBKU120 = 488;
        public const int PFD_SVCHK_ALG_DBKU122 = 489;
        public const int PFD_SVCHK_ALG_DBKU130 = 490;
        public const int PFD_SVCHK_ALG_DBKU132 = 491;
        public const int PFD_SVCHK_ALG_DBKU150 = 492;
        public const int PFD_SVCHK_ALG_DBKU152 = 493;
        public const int PFD_SVCHK_ALG_DBKU302 = 494;
        public const int PFD_SVCHK_ALG_DBKU303 = 495;
        public const int PFD_SVCHK_ALG_DBKU304 = 496;
        public const int PFD_SVCHK_ALG_DBKU305 = 497;
        public const int PFD_SVCHK_ALG_DBKU306 = 498;
        public const int PFD_SVCHK_ALG_DBKU307 = 499;
        public const int PFD_SVCHK_ALG_DBKU308 = 500;
        public const int PFD_SVCHK_ALG_DBKU309 = 501;
        public const int PFD_SVCHK_ALG_DBKU310 = 502;
        public const int PFD_SVCHK_ALG_DBKU311 = 503;
        public const int PFD_SVCHK_ALG_DBKU314 = 504;
        public const int PFD_SVCHK_ALG_DBKU316 = 505;
        public const int PFD_SVCHK_ALG_DBKU317 = 506;
        /// <summary>
        /// DBKU334, 336 and 338 take 507 to 509, right after DBKU317 (506), and the lower-numbered
        /// DBKU315, 320 and 325 come after them. The table holds the strings in exactly this order.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBKU334 = 507;
        public const int PFD_SVCHK_ALG_DBKU336 = 508;
        public const int PFD_SVCHK_ALG_DBKU338 = 509;
        /// <summary>
        /// DBKU315 is 510, not the 504 to 506 range its digits would suggest, because it follows
        /// DBKU338 (509) in both lists.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBKU315 = 510;
        public const int PFD_SVCHK_ALG_DBKU320 = 511;
        public const int PFD_SVCHK_ALG_DBKU325 = 512;
        public const int PFD_SVCHK_ALG_DBKU331 = 513;
        public const int PFD_SVCHK_ALG_DBKU332 = 514;
        public const int PFD_SVCHK_ALG_DBKU340 = 515;
        public const int PFD_SVCHK_ALG_DBKU342 = 516;
        public const int PFD_SVCHK_ALG_DBKU350 = 517;
        public const int PFD_SVCHK_ALG_DBKU351 = 518;
        public const int PFD_SVCHK_ALG_DBKU352 = 519;
        public const int PFD_SVCHK_ALG_DBKU354 = 520;
        public const int PFD_SVCHK_ALG_DBKU356 = 521;
        public const int PFD_SVCHK_ALG_DBKU358 = 522;
        public const int PFD_SVCHK_ALG_DBKU910 = 523;
        /// <summary>
        /// Codes 524 to 623 form the DBKE group, the largest, 100 entries: DBKE001 is 524 and
        /// DBKE910 is 623, 99 places later.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBKE001 = 524;
        public const int PFD_SVCHK_ALG_DBKE010 = 525;
        public const int PFD_SVCHK_ALG_DBKE011 = 526;
        public const int PFD_SVCHK_ALG_DBKE012 = 527;
        public const int PFD_SVCHK_ALG_DBKE021 = 528;
        public const int PFD_SVCHK_ALG_DBKE022 = 529;
        public const int PFD_SVCHK_ALG_DBKE023 = 530;
        public const int PFD_SVCHK_ALG_DBKE025 = 531;
        public const int PFD_SVCHK_ALG_DBKE042 = 532;
        public const int PFD_SVCHK_ALG_DBKE043 = 533;
        public const int PFD_SVCHK_ALG_DBKE052 = 534;
        public const int PFD_SVCHK_ALG_DBKE053 = 535;
        public const int PFD_SVCHK_ALG_DBKE054 = 536;
        public const int PFD_SVCHK_ALG_DBKE056 = 537;
        public const int PFD_SVCHK_ALG_DBKE062 = 538;
        public const int PFD_SVCHK_ALG_DBKE065 = 539;
        public const int PFD_SVCHK_ALG_DBKE070 = 540;
        public const int PFD_SVCHK_ALG_DBKE075 = 541;
        public const int PFD_SVCHK_ALG_DBKE078 = 542;
        public const int PFD_SVCHK_ALG_DBKE080 = 543;
        public const int PFD_SVCHK_ALG_DBKE082 = 544;
        public const int PFD_SVCHK_ALG_DBKE085 = 545;
        public const int PFD_SVCHK_ALG_DBKE086 = 546;
        public const int PFD_SVCHK_ALG_DBKE087 = 547;
        public const int PFD_SVCHK_ALG_DBKE092 = 548;
        public const int PFD_SVCHK_ALG_DBKE094 = 549;
        public const int PFD_SVCHK_ALG_DBKE096 = 550;
        public const int PFD_SVCHK_ALG_DBKE102 = 551;
        public const int PFD_SVCHK_ALG_DBKE104 = 552;
        public const int PFD_SVCHK_ALG_DBKE110 = 553;
        public const int PFD_SVCHK_ALG_DBKE112 = 554;
        public const int PFD_SVCHK_ALG_DBKE120 = 555;
        public const int PFD_SVCHK_ALG_DBKE122 = 556;
        public const int PFD_SVCHK_ALG_DBKE130 = 557;
        public const int PFD_SVCHK_ALG_DBKE132 = 558;
        public const int PFD_SVCHK_ALG_DBKE140 = 559;
        public const int PFD_SVCHK_ALG_DBKE142 = 560;
        public const int PFD_SVCHK_ALG_DBKE150 = 561;
        public const int PFD_SVCHK_ALG_DBKE152 = 562;
        public const int PFD_SVCHK_ALG_DBKE160 = 563;
        public const int PFD_SVCHK_ALG_DBKE162 = 564;
        public const int PFD_SVCHK_ALG_DBKE172 = 565;
        public const int PFD_SVCHK_ALG_DBKE174 = 566;
        public const int PFD_SVCHK_ALG_DBKE190 = 567;
        public const int PFD_SVCHK_ALG_DBKE192 = 568;
        public const int PFD_SVCHK_ALG_DBKE200 = 569;
        public const int PFD_SVCHK_ALG_DBKE202 = 570;
        public const int PFD_SVCHK_ALG_DBKE210 = 571;
        public const int PFD_SVCHK_ALG_DBKE212 = 572;
        public const int PFD_SVCHK_ALG_DBKE214 = 573;
        public const int PFD_SVCHK_ALG_DBKE220 = 574;
        public const int PFD_SVCHK_ALG_DBKE222 = 575;
        public const int PFD_SVCHK_ALG_DBKE230 = 576;
        public const int PFD_SVCHK_ALG_DBKE235 = 577;
        public const int PFD_SVCHK_ALG_DBKE240 = 578;
        public const int PFD_SVCHK_ALG_DBKE242 = 579;
        public const int PFD_SVCHK_ALG_DBKE244 = 580;
        public const int PFD_SVCHK_ALG_DBKE250 = 581;
        public const int PFD_SVCHK_ALG_DBKE252 = 582;
        public const int PFD_SVCHK_ALG_DBKE262 = 583;
        public const int PFD_SVCHK_ALG_DBKE264 = 584;
        public const int PFD_SVCHK_ALG_DBKE270 = 585;
        public const int PFD_SVCHK_ALG_DBKE272 = 586;
        public const int PFD_SVCHK_ALG_DBKE280 = 587;
        public const int PFD_SVCHK_ALG_DBKE281 = 588;
        public const int PFD_SVCHK_ALG_DBKE282 = 589;
        public const int PFD_SVCHK_ALG_DBKE284 = 590;
        public const int PFD_SVCHK_ALG_DBKE290 = 591;
        public const int PFD_SVCHK_ALG_DBKE291 = 592;
        public const int PFD_SVCHK_ALG_DBKE292 = 593;
        public const int PFD_SVCHK_ALG_DBKE293 = 594;
        public const int PFD_SVCHK_ALG_DBKE302 = 595;
        public const int PFD_SVCHK_ALG_DBKE304 = 596;
        public const int PFD_SVCHK_ALG_DBKE305 = 597;
        public const int PFD_SVCHK_ALG_DBKE306 = 598;
        /// <summary>
        /// DBKE309 (599) and DBKE310 (600) index strings whose text after the code differs only by
        /// a trailing space at the end of the second one.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBKE307 = 599;
        public const int PFD_SVCHK_ALG_DBKE308 = 600;
        public const int PFD_SVCHK_ALG_DBKE309 = 601;
        public const int PFD_SVCHK_ALG_DBKE310 = 602;
        public const int PFD_SVCHK_ALG_DBKE311 = 603;
        public const int PFD_SVCHK_ALG_DBKE313 = 604;
        public const int PFD_SVCHK_ALG_DBKE314 = 605;
        public const int PFD_SVCHK_ALG_DBKE315 = 606;
        public const int PFD_SVCHK_ALG_DBKE316 = 607;
        public const int PFD_SVCHK_ALG_DBKE317 = 608;
        public const int PFD_SVCHK_ALG_DBKE320 = 609;
        public const int PFD_SVCHK_ALG_DBKE321 = 610;
        public const int PFD_SVCHK_ALG_DBKE323 = 611;
        public const int PFD_SVCHK_ALG_DBKE324 = 612;
        public const int PFD_SVCHK_ALG_DBKE330 = 613;
        public const int PFD_SVCHK_ALG_DBKE334 = 614;
        public const int PFD_SVCHK_ALG_DBKE340 = 615;
        public const int PFD_SVCHK_ALG_DBKE341 = 616;
        public const int PFD_SVCHK_ALG_DBKE350 = 617;
        public const int PFD_SVCHK_ALG_DBKE352 = 618;
        public const int PFD_SVCHK_ALG_DBKE354 = 619;
        public const int PFD_SVCHK_ALG_DBKE355 = 620;
        public const int PFD_SVCHK_ALG_DBKE357 = 621;
        public const int PFD_SVCHK_ALG_DBKE359 = 622;
        public const int PFD_SVCHK_ALG_DBKE910 = 623;
        /// <summary>
        /// DBFE has two codes, and its 910 code comes first: DBFE910 is 624, one after DBKE910, and
        /// DBFE001 is 625. The table lists the two strings in the same order.
        /// </summary>
        public const int PFD_SVCHK_ALG_DBFE910 = 624;
        public const int PFD_SVCHK_ALG_DBFE001 = 625;
        /// <summary>
        /// Codes 626 to 635 form the NCSZ group, 10 entries. As with VOSZ, the table writes the
        /// letter after NCSZ in lower case for the V-series codes, so index 626 holds the string
        /// beginning 'NCSZv01'.
        /// </summary>
        public const int PFD_SVCHK_ALG_NCSZV01 = 626;
        public const int PFD_SVCHK_ALG_NCSZV10 = 627;
        public const int PFD_SVCHK_ALG_NCSZV20 = 628;
        public const int PFD_SVCHK_ALG_NCSZV30 = 629;
        public const int PFD_SVCHK_ALG_NCSZV40 = 630;
        public const int PFD_SVCHK_ALG_NCSZV50 = 631;
        public const int PFD_SVCHK_ALG_NCSZV60 = 632;
        public const int PFD_SVCHK_ALG_NCSZV70 = 633;
        public const int PFD_SVCHK_ALG_NCSZV99 = 634;
        /// <summary>
        /// NCSZH10 is 635, the last constant and the highest valid index; the table therefore has
        /// 636 entries. A new code appended after it would take 636 and needs its string added at
        /// the end of the array.
        /// </summary>
        public const int PFD_SVCHK_ALG_NCSZH10 = 635;

        /// <summary>
        /// Shared message table, filled by the static constructor with 636 strings, one per
        /// constant and in constant order. It is internal and not readonly, and the property
        /// returns whatever array this field holds at the time of the call. Indexing it with a
        /// value below 0 or above 635 throws IndexOutOfRangeException.
        /// </summary>
        internal static string[] ErrorMessages;

        /// <summary>
        /// Has an empty body, yet calling it still has an effect: because the class declares a
        /// static constructor, the runtime runs that constructor before this static method
        /// executes. After the first call the table is therefore filled. NoInlining keeps this a
        /// real call instead of one merged into the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
        }

        /// <summary>
        /// Creates an instance with no state of its own. Creating it also makes the runtime run the
        /// static constructor first, so the table exists before the new object is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public AlgError()
        {
        }

        /// <summary>
        /// Runs once, before the first read of ErrorMessages or the property, the first call to
        /// Initialize, or the first instance. Reading one of the constants never triggers it,
        /// because const values are compiled into the code that uses them. Its only work is
        /// assigning the table.
        /// </summary>
        [LineNumberTable(675)]
        static AlgError()
        {
            // Entries are positional: the first string is index 0 and the last, the NCSZH10 text,
            // is index 635, matching the constants one for one. Each string begins with its code,
            // spelled as in the constant name except for the lower-case v of the V-series codes
            // and the underscore after the _V2 codes. To add a message, insert the string and its
            // constant at the same position and raise every later constant by one.
            ErrorMessages = new string[]
            {
                "VOSZv01 Im Feld 'Kennung des Vorlaufsatzes' ist nur 'VOSZ' zulaessig.",
                "VOSZv10 Das Verfahrensmerkmal ist unzulaessig.",
                "VOSZv25 Format nicht zulaessig",
                "VOSZv30 BBNR-EMPFAENGER ungleich 76665732 ",
                "VOSZv44 DATUM-ERSTELLUNG logisch falsch/gegen Verarb.Datum fehlerhaft",
                "VOSZv50 LFD-DATEI-NR nicht numerisch",
                "VOSZv72 Im Feld 'Versionsnummer' ist nur der Wert '01' zulaessig.",
                "VOSZv99 F. den Vorlaufsatz ist nur eine Laenge von '105' Zeichen zul.",
                "DSKO001 KENNUNG ungleich DSKO",
                "DSKO005 VERFAHREN ungleich ALG",
                "DSKO042 VERSIONS-NR nicht zugelassen",
                "DSKO052 Das Feld Datum Erstellung enthaelt ein unlogisches Datum.",
                "DSKO054 Das im Feld Datum Erstellung angegebene Datum ist groesser als das Verarbeitungsdatum.",
                "DSKO056 Die im Feld Datum Erstellung angegebene Uhrzeit ist logisch falsch.",
                "DSKO063 FEHLER-KENNZ ungleich 0.",
                "DSKO073 FEHLER-ANZAHL ungleich 0",
                "DSKO500 Der Name des Absenders darf nicht Grundstellung sein.",
                "DSKO530 Die Postleitzahl der Betriebsanschrift darf nicht Grundstellung sein.",
                "DSKO540 Der Ort der Betriebsanschrift darf nicht Grundstellung sein.",
                "DSKO570 Die Anrede des Ansprechpartners darf nur M oder W sein.",
                "DSKO580 Der Name des Ansprechpartners beim Ersteller der Datei darf nicht Grundstellung sein.",
                "DSKO590 Die Rufnummer beim Ersteller der Datei darf nicht Grundstellung sein.",
                "DSKO605 Die Emailadresse des Ansprechpartners darf nicht Grundstellung sein.",
                "DSKO610 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulssige Zeichen",
                "DSKO612 Die Emailadresse des Ansprechpartners muss das Zeichen @ oder (PARAGRAPH) enthalten, allerdings nur einmal und nicht am Anfang oder am Ende.",
                "DSKO620 Das Kennzeichen Verarbeitungsbestaetigung darf nur J oder N sein.",
                "DSKO635 Zulaessig ist nur 'K'",
                "DSKO900 In dem Reservefeld Stellen 413-415 ist nur die Grundstellung zulaessig.",
                "DSKO910 Zulaessig ist nur die Datensatzlaenge von 415 Zeichen.",
                "DSKOv15 Bei Meldungen der Arbeitgeber muss die Absender-Betriebsnummer im Datensatz DSKO gleich der Absender-Betriebsnummer im Vorlaufsatz sein.",
                "DSKOv20 BBNR-EMPFAENGER ungleich 76665732",
                "DSKOv82 PRODUKT-IDENTIFIER nicht zulaessig",
                "DSKOv84 MODIFIKATIONS-IDENTIFIER nicht zulaessig",
                "DSKOv85 Format nicht zulaessig",
                "DSKOv86 Gueltigkeit der Programmvers. abgelaufen, Datei nicht verarbeitet",
                "DSAB001 KENNUNG Es ist nur der Wert 'DSAB' zugelassen",
                "DSAB007 VERFAHREN ungleich ALG",
                "DSAB012 AVBEG Datum logisch falsch",
                "DSAB014 AVBEG mehr als 100 Jahre in der Vergangenheit",
                "DSAB020 BBNRAB fehlerhaft (Ziffer 1.3.2.2. Gem. Rundschreiben)",
                "DSAB042 VERNR nicht zugelassen",
                "DSAB044 VERNR nicht zugelassen",
                "DSAB052 DATUM-ERSTELLUNG logisch falsch",
                "DSAB054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
                "DSAB056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
                "DSAB065 FEKZ ungleich 0",
                "DSAB073 FEAN ungleich 0",
                "DSAB082 VSNR-VFNR unvollstaendig oder enthaelt unzulaessige Zeichen",
                "DSAB084 VSNR unzulaessige Bereichsnummer",
                "DSAB086 VSNR (Geburtsdatum) logisch falsch",
                "DSAB088 VSNR-VFNR Pruefziffer falsch",
                "DSAB142 BBNRVU fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "DSAB190 BBNRAS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)",
                "DSAB270 MMNA ungleich J",
                "DSAB290 MMAN ungleich J",
                "DSAB650 MMAG ungleich J",
                "DSAB652 DBAG - Arbeitgeberangaben fehlt oder an falscher Stelle",
                "DSAB660 MMAB ungleich N oder J",
                "DSAB662 DBAB - abweich. Beschaeftigungsort fehlt oder an falscher Stelle",
                "DSAB665 MMSE ungleich 01 bis 99",
                "DSAB666 MMSV ungleich 01 bis 99",
                "DSAB667 MMAZ ungleich 01 bis 99",
                "DSAB668 MMEN ungleich 01 bis 99",
                "DSAB670 MMFZ ungleich 00 bis 99",
                "DSAB672 MMFZ > 00",
                "DSAB730 MMHA ungleich N oder J",
                "DSAB732 DBHA- Heimarbeiter fehlt oder an falscher Stelle",
                "DSAB740 MMKE ungleich J",
                "DSAB742 DBKE - Kuendigung/Entlassung fehlt oder an falscher Stelle",
                "DSAB750 MMSA ungleich J",
                "DSAB751 DBSA- Sozialversicherungsdaten A fehlt oder an falscher Stelle",
                "DSAB760 MMSB ungleich 00 bis 99",
                "DSAB761 MMSB > 00",
                "DSAB910 Laenge DSAB falsch, Abbruch",
                "DSAB920 Anzahl Fehler groesser 8, Pruefung abgebrochen",
                "DSAB931 DBNA - Name fehlt oder an falscher Stelle",
                "DSAB933 DBAN - Anschrift fehlt oder an falscher Stelle",
                "DSEU001 KENNUNG Es ist nur der Wert 'DSEU' zugelassen",
                "DSEU007 VERFAHREN ungleich ALG",
                "DSEU012 AVBEG Datum logisch falsch",
                "DSEU014 AVBEG mehr als 100 Jahre in der Vergangenheit",
                "DSEU020 BBNRAB fehlerhaft (Ziffer 1.3.2.2. Gem. Rundschreiben)",
                "DSEU042 VERNR nicht zugelassen",
                "DSEU044 VERNR nicht zugelassen",
                "DSEU052 DATUM-ERSTELLUNG logisch falsch",
                "DSEU054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
                "DSEU056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
                "DSEU065 FEKZ ungleich 0",
                "DSEU073 FEAN ungleich 0",
                "DSEU082 VSNR-VFNR unvollstaendig oder enthaelt unzulaessige Zeichen",
                "DSEU084 VSNR unzulaessige Bereichsnummer",
                "DSEU086 VSNR (Geburtsdatum) logisch falsch",
                "DSEU088 VSNR-VFNR Pruefziffer falsch",
                "DSEU142 BBNRVU fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "DSEU190 BBNRAS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)",
                "DSEU270 MMNA ungleich J",
                "DSEU290 MMAN ungleich J",
                "DSEU650 MMAG ungleich J",
                "DSEU652 DBAG - Arbeitgeberangaben fehlt oder an falscher Stelle",
                "DSEU660 MMAB ungleich N oder J",
                "DSEU662 DBAB - abweich. Beschaeftigungsort fehlt oder an falscher Stelle",
                "DSEU665 MMSE ungleich 01 bis 99",
                "DSEU666 MMSV ungleich 01 bis 99",
                "DSEU667 MMAZ ungleich 01 bis 99",
                "DSEU668 MMAZ ungleich 01 bis 99",
                "DSEU670 MMFZ ungleich 00 bis 99",
                "DSEU672 MMFZ > 00",
                "DSEU740 MMKU ungleich J",
                "DSEU742 DBKU - Kuendigung/Entlassung fehlt oder an falscher Stelle",
                "DSEU750 MMSA ungleich J",
                "DSEU760 MMSB ungleich 00 bis 99",
                "DSEU911 Laenge DSEU falsch, Abbruch",
                "DSEU920 Anzahl Fehler groesser 8, Pruefung abgebrochen",
                "DSEU931 DBNA - Name fehlt oder an falscher Stelle",
                "DSEU933 DBAN - Anschrift fehlt oder an falscher Stelle",
                "DSNE001 KENNUNG ungleich DSAB oder DSEU oder DSNE",
                "DSNE007 VERFAHREN ungleich ALG",
                "DSNE012 AVBEG Datum logisch falsch",
                "DSNE014 AVBEG mehr als 100 Jahre in der Vergangenheit",
                "DSNE020 BBNRAB fehlerhaft (Ziffer 1.3.2.2. Gem. Rundschreiben)",
                "DSNE042 VERNR nicht zugelassen",
                "DSNE044 VERNR nicht zugelassen",
                "DSNE052 DATUM-ERSTELLUNG logisch falsch",
                "DSNE054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
                "DSNE056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
                "DSNE065 FEKZ ungleich 0",
                "DSNE073 FEAN ungleich 0",
                "DSNE082 VSNR-VFNR unvollstaendig oder enthaelt unzulaessige Zeichen",
                "DSNE084 VSNR unzulaessige Bereichsnummer",
                "DSNE086 VSNR (Geburtsdatum) logisch falsch",
                "DSNE088 VSNR-VFNR Pruefziffer falsch",
                "DSNE142 BBNRVU fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)",
                "DSNE190 BBNRAS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)",
                "DSNE270 MMNA ungleich J",
                "DSNE290 MMAN ungleich J",
                "DSNE650 MMAG ungleich J",
                "DSNE652 DBAG - Arbeitgeberangaben fehlt oder an falscher Stelle",
                "DSNE660 MMAB ungleich N oder J",
                "DSNE662 DBAB - abweich. Beschaeftigungsort fehlt oder an falscher Stelle",
                "DSNE666 MMSV ungleich 01 bis 99",
                "DSNE680 MMNE ungleich J",
                "DSNE682 DBNE - BEA Grunddaten Nebeneinkommen fehlt o. an falscher Stelle",
                "DSNE684 MMHN ungleich N oder J",
                "DSNE686 DBHN - Heimarbeiter Nebeneinkommen fehlt oder an falscher Stelle",
                "DSNE688 MMNB ungleich J",
                "DSNE689 DBNB - Nebenbeschaeft. Arbeitslose fehlt o. an falscher Stelle",
                "DSNE750 MMSA ungleich J",
                "DSNE751 DBSA - Sozialversicherungsdaten A fehlt oder an falscher Stelle",
                "DSNE912 Laenge DSNE falsch, Abbruch",
                "DSNE920 Anzahl Fehler groesser 8, Pruefung abgebrochen",
                "DSNE931 DBNA - Name fehlt oder an falscher Stelle",
                "DSNE933 DBAN - Anschrift fehlt oder an falscher Stelle",
                "DBNA001 KENNUNG ungleich DBNA",
                "DBNA005 FMNA fehlt",
                "DBNA007 FMNA besteht nicht aus mindestens 2 Buchstaben",
                "DBNA010 FMNA enth. mehrf. aufeinander folgende Sonder- und Leerzeichen",
                "DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben",
                "DBNA012 FMNA enthaelt vor oder nach Bindestrichen Leerzeichen",
                "DBNA014 FMNA unzulaessiges Zeichen",
                "DBNA015 FMNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander",
                "DBNA016 FMNA enthaelt einen unzulaessigen Punkt",
                "DBNA018 FMNA enthaelt vor einer Ziffer kein Leerzeichen",
                "DBNA020 FMNA beginnt mit dem Buchstaben ss",
                "DBNA021 FMNA beginnt nicht mit einem Buchstaben ungleich sz oder +",
                "DBNA022 FMNA endet nicht mit Buchstaben, Ziffer, schl.Klammer od. Punkt",
                "DBNA028 VONA fehlt",
                "DBNA029 VONA besteht nicht aus mindestens 2 Buchstaben",
                "DBNA030 VONA enth.t mehrf. aufeinander folgende Sonder- und Leerzeichen",
                "DBNA031 VONA beginnt mit mindestens 3 gleichen Buchstaben",
                "DBNA032 VONA enthaelt vor oder nach Bindestrichen Leerzeichen",
                "DBNA034 VONA unzulaessiges Zeichen",
                "DBNA035 VONA enthaelt fiktiven Vornamen",
                "DBNA036 VONA enthaelt an erster/letzter Stelle keinen Buchstaben bzw. sz",
                "DBNA037 VONA + nicht auf erster Stelle und Rest nicht Leerzeichen",
                "DBNA038 VONA und FMNA enthalten unzulaessige Angaben",
                "DBNA039 VONA Angabe + in beiden Feldern FMNA und VONA unzulaessig",
                "DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)",
                "DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)",
                "DBNA080 TITEL enth. mehrf. aufeinander folgende Sonder- u. Leerzeichen",
                "DBNA081 TITEL beginnt mit mindestens 3 gleichen Buchstaben",
                "DBNA082 TITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
                "DBNA084 TITEL unzulaessiges Zeichen",
                "DBNA086 TITEL beginnt nicht mit einem Buchstaben",
                "DBNA088 TITEL enthaelt Punkt, davor keinen Buchstaben",
                "DBNA089 TITEL endet nicht mit Buchstabe, Punkt oder rechter Klammer",
                "DBNA910 Laenge DBNA falsch, Abbruch",
                "DBAN001 KENNUNG ungleich DBAN",
                "DBAN012 LDKZ unzulaessige Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
                "DBAN013 LDKZ gleich YU oder SCG unzulaessig",
                "DBAN018 PLZ gleich Grundstellung unzulaessig",
                "DBAN020 PLZ (Inland) unzulaessig",
                "DBAN022 PLZ (Ausland) unzulaessige Zeichen",
                "DBAN024 PLZ enthaelt mehrfach aufeinander folgende Bindestriche",
                "DBAN026 PLZ enthaelt unzulaessigen Aufbau",
                "DBAN118 ORT gleich Grundstellung unzulaessig",
                "DBAN120 ORT enthaelt mehrf. aufeinander folgende Sonder- u. Leerzeichen",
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
                "DBAN164 STRASSE enth. vor 1. Ziffer kein Buchst., Leerz. od. Punkt",
                "DBAN166 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
                "DBAN168 STRASSE endet mit unzulaessigem Zeichen",
                "DBAN170 NR enthaelt mehrf. aufeinander folgende Sonder- und Leerzeichen",
                "DBAN174 NR unzulaessiges Zeichen",
                "DBAN176 NR beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
                "DBAN180 ADRZU enth. mehrf. aufeinander folgende Sonder- und Leerzeichen",
                "DBAN181 ADRZU beginnt mit mindestens 3 gleichen Buchstaben ungl. III.",
                "DBAN184 ADRZU unzulaessiges Zeichen",
                "DBAN185 ADRZU beginnt nicht mit Buchstabe oder Ziffer",
                "DBAN188 ADRZU enthaelt Punkte, davor keinen Buchstaben oder Ziffer",
                "DBAN910 Laenge DBAN falsch, Abbruch",
                "DBAG001 KENNUNG ungleich DBAG",
                "DBAG010 NAME1AG fehlt",
                "DBAG012 AGLDKZ unzul. Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
                "DBAG013 AGLDKZ gleich YU, SCG oder SUD unzulaessig",
                "DBAG020 PLZ (Inland) unzulaessig",
                "DBAG024 PLZ enthaelt mehrfach aufeinander folgende Bindestriche",
                "DBAG026 AGPLZ enthaelt unzulaessigen Aufbau",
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
                "DBAG181 AGADRZU beginnt mit mindestens 3 gleichen Buchstaben ungl. III.",
                "DBAG184 AGADRZU unzulaessiges Zeichen",
                "DBAG185 AGADRZU beginnt nicht mit Buchstabe oder Ziffer",
                "DBAG188 AGADRZU enthaelt Punkt, davor keinen Buchstaben od. Ziffer",
                "DBAG205 AGEMAILE enthaelt unzulaessige Zeichen",
                "DBAG210 AGEMAILE fehlendes Zeichen (AT) oder (PARAGRAPH)",
                "DBAG215 AGEMAILP enthaelt unzulaessige Zeichen",
                "DBAG216 AGEMAILP fehlendes Zeichen (AT) oder (PARAGRAPH)",
                "DBAG221 Grundstellung in AGAPE und AGAPP nicht zulaessig",
                "DBAG224 Grundstellung in AGTELE und AGTELP nicht zulaessig",
                "DBAG228 Grundstellung in AGTELE nicht zulaessig",
                "DBAG230 Grundstellung in AGTELP nicht zulaessig",
                "DBAG232 Kein Wert bei AGAPE vorhanden",
                "DBAG234 Kein Wert bei AGAPP vorhanden",
                "DBAG240 Grundstellung in AGAPE und AGAPP nicht zulaessig",
                "DBAG910 Laenge DBAG falsch, Abbruch",
                "DBAB001 KENNUNG ungleich DBAB",
                "DBAB012 BORTLDKZ unzul. Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
                "DBAB013 BORTLDKZ gleich YU,SCG oder SUD unzulaessig",
                "DBAB018 BPLZ gleich Grundstellung unzulaessig",
                "DBAB020 BPLZ (Inland) unzulaessig",
                "DBAB022 BPLZ (Ausland) unzulaessige Zeichen",
                "DBAB026 BPLZ enthaelt unzulaessigen Aufbau",
                "DBAB120 BORT enthaelt mehrf. aufeinander folgende Sonder- u. Leerz.",
                "DBAB121 BORT beginnt mit mindestens 3 gleichen Buchstaben",
                "DBAB122 Grundstellung unzulaessig, wenn Eintrag in BPLZ",
                "DBAB124 BORT erste Stelle kein Buchstabe",
                "DBAB126 BORT (Inland) unzulaessige Zeichen",
                "DBAB128 BORT enthaelt Punkt, davor keinen Buchstaben",
                "DBAB130 BORT besteht nicht aus mindestens 2 Buchstaben",
                "DBAB140 BORT (Ausland) unzulaessige Zeichen",
                "DBAB144 BORT letztes Zeichen unzulaessig",
                "DBAB910 Laenge DBAB falsch",
                "DBNE001 KENNUNG ungleich DBNE",
                "DBNE010 AVEND logisch falsch",
                "DBNE012 AVEND kleiner AVBEG",
                "DBNE020 MONATBEG kleiner AVBEG",
                "DBNE022 MONATBEG groesser AVEND",
                "DBNE024 MONATBEG groesser MONATEND",
                "DBNE028 MONATBEG Datum logisch falsch",
                "DBNE030 MONATEND kleiner AVBEG",
                "DBNE032 MONATEND groesser AVEND",
                "DBNE034 MONATEND kleiner MONATBEG",
                "DBNE036 MONATEND Monat und/oder Jahr ungleich MONATBEG",
                "DBNE038 MONATEND Datum logisch falsch",
                "DBNE080 TTSC unzulaessig (Anl. 5 des Gemeinsamen Rundschreibens)",
                "DBNE090 SVBREGLF nicht numerisch",
                "DBNE092 SVBREGE nicht numerisch",
                "DBNE100 Grundst. unzul. f. SVBREGEBEG wenn SVBREGE einen Wert enthaelt",
                "DBNE101 SVBREGEBEG Datum logisch falsch",
                "DBNE102 Grundst. unzul. f. SVBREGEEND wenn SVBREGE einen Wert enthaelt",
                "DBNE103 Grundstellung SVBREGEBEG unzulaessig",
                "DBNE104 Grundstellung SVBREGEEND unzulaessig",
                "DBNE105 SVBREGEEND Datum logisch falsch",
                "DBNE107 SVBREGEEND kleiner SVBREGEBEG",
                "DBNE110 NETTOLFD nicht numerisch",
                "DBNE120 Grundst. NETTOEINMAL unzul., wenn SVBREGE einen Wert enthaelt",
                "DBNE122 Grundst. NETTOEINMAL unzul., wenn SVBREGEBEG einen Wert enthaelt",
                "DBNE130 AZWOECH nicht numerisch",
                "DBNE131 TTAUFENT Zulaessig sind nur die Grundstellung oder der Wert 1",
                "DBNE140 Im Feld BVUNVFORT sind nur J oder N zulaessig",
                "DBNE141 Im Feld BVUNVFORT sind nur J oder N zulaessig",
                "DBNE142 Im Feld BVUNFORTU sind nur J oder N zulaessig",
                "DBNE143 BVUNFORTU gleich J",
                "DBNE150 Grundstellung in SVBREGLF unzulaessig",
                "DBNE910 Laenge DBNE falsch",
                "DBSE001 KENNUNG ungleich DBSE",
                "DBSE022 STEUERKLASSE ungleich 0 - 6",
                "DBSE025 FAKTOR nicht numerisch",
                "DBSE027 Faktor groesser als 0,999",
                "DBSE028 FAKTOR groesser 0 aber STEUERKLASSE ungleich 4",
                "DBSE029 FAKTOR nur bei Steuerklasse 4 zulaessig",
                "DBSE030 KINDERFREIBETRAG nicht numerisch",
                "DBSE032 KINDERFREIBETRAG letzte Stelle ungleich 0 oder 5",
                "DBSE035 KINDERFREIBETRAG nicht numerisch",
                "DBSE040 AESTEDATBEG enthaelt unzulaessigen Wert",
                "DBSE041 AESTEDATBEG Datum logisch falsch",
                "DBSE910 Laenge DBSE falsch, Abbruch",
                "DBSV001 KENNUNG ungleich DBSV",
                "DBSV051 BEITRAGSGRUPPE unzulaessiger Inhalt",
                "DBSV065 BYGRBEG logisch falsch",
                "DBSV066 BYGRBEG, PERSGRBEG enthalten unzulaessige Werte.",
                "DBSV204 PERSGR unzulaessig (Anl. 3 der Gemeinsamen Grundsaetze)",
                "DBSV211 PERSGRBEG Datum logisch falsch",
                "DBSV300 PERSGR ist leer",
                "DBSV910 Laenge DBSV falsch, Abbruch",
                "DBSA001 KENNUNG ungleich DBSA",
                "DBSA010 PERSONEN- UND BEITRAGSGRUPPE unzulaessiger Inhalt",
                "DBSA015 PERSONEN- UND BEITRAGSGRUPPE unzulaessiger Inhalt",
                "DBSA020 PERSGRA ist leer bei DSAB oder DSEU",
                "DBSA022 PERSGRA ungleich Grundstellung bei DSNE",
                "DBSA025 KNAPPRV ungleich J oder N bei DSAB",
                "DBSA027 KNAPPRV ungleich Grundstellung bei DSEU o. DSNE",
                "DBSA030 KNAPPRVBEG Datum logisch falsch",
                "DBSA035 KNAPPRVBEG gleich Grundstellung",
                "DBSA040 TTSC unzulaessig (Anl. 5 des Gemeinsamen Rundschreibens)",
                "DBSA910 Laenge DBSA falsch, Abbruch",
                "DBSB001 KENNUNG ungleich DBSB",
                "DBSB010 PERSBYGRBEG kleiner AVEBEG",
                "DBSB015 PERSBYGRBEG Datum logisch falsch",
                "DBSB020 PERSONEN- UND BEITRAGSGRUPPE unzulaessiger Inhalt",
                "DBSB025 PERSONEN- UND BEITRAGSGRUPPE unzulaessiger Inhalt",
                "DBSB910 Laenge DBSB falsch, Abbruch",
                "DBNB001 KENNUNG ungleich DBNB",
                "DBNB010 STU1KW nicht numerisch",
                "DBNB020 STU2KW nicht numerisch",
                "DBNB030 STU3KW nicht numerisch",
                "DBNB040 STU4KW nicht numerisch",
                "DBNB050 STU5KW nicht numerisch",
                "DBNB060 STU6KW nicht numerisch",
                "DBNB910 Laenge DBNB falsch, Abbruch",
                "DBHN001 KENNUNG ungleich DBHN",
                "DBHN010 Grundst. unzul. f. HEIMARBABL wenn HEIMARBAUSG einen Wert enth.",
                "DBHN012 HEIMARBAUSG logisch falsch",
                "DBHN014 HEIMARBABL logisch falsch",
                "DBHN016 HEIMARBABL kleiner als HEIMARBAUSG",
                "DBHN010_HEIMARBABL leer",
                "DBHN910 Laenge DBHN falsch, Abbruch",
                "DBAZ001 KENNUNG ungleich DBAZ",
                "DBAZ070 AZWOECH nicht numerisch oder gleich 0000",
                "DBAZ072 AZVG nicht numerisch",
                "DBAZ212 AZVG gleich Grundst., bei AZAEGR gleich 01, 02, 05, 06 oder 08. ",
                "DBAZ215 AZAEGR ungleich 01 bis 09",
                "DBAZ216 AZAEGR ungleich 01 bis 11",
                "DBAZ216_AZAEGR ungleich 01 bis 12",
                "DBAZ217 DBAZ gleich 1 und AZAEGR ungleich Grundstellung",
                "DBAZ219 AZAEGR ungleich 01 bis 11",
                "DBAZ219_AZAEGR ungleich 01 bis 12",
                "DBAZ220 Eingabe in AZAEBEG erforderlich bei Aenderung AZAEGR",
                "DBAZ226 AZAEBEG logisch falsch",
                "DBAZ910 Laenge DBAZ falsch, Abbruch",
                "DBEN001 KENNUNG ungleich DBEN",
                "DBEN020 TTSC unzulaessig (Anl. 5 des Gemeinsamen Rundschreibens)",
                "DBEN030 STSOB nicht numerisch",
                "DBEN035 Grundst. nicht zul. wenn STSOBART einen Wert 01 oder 02 enthaelt",
                "DBEN045 KENNZRK unzulaessiges Zeichen",
                "DBEN075 STBREGLF nicht numerisch",
                "DBEN079 STBREGLF gleich Grundstellung ",
                "DBEN080 STBREGSO nicht numerisch",
                "DBEN081 STBREGSO gleich Grundstellung ",
                "DBEN090 SVBREGLF nicht numerisch",
                "DBEN092 SVBREGE nicht numerisch",
                "DBEN094 FIBR nicht numerisch",
                "DBEN095 STSOBART ungleich 01 bis 02",
                "DBEN612 MONATBEG Datum logisch falsch",
                "DBEN614 MONATBEG kleiner AVBEG",
                "DBEN616 MONATBEG groesser AVEND",
                "DBEN618 MONATBEG groesser MONATEND",
                "DBEN622 MONATEND Datum logisch falsch",
                "DBEN624 MONATEND kleiner AVBEG",
                "DBEN625 MONATEND groesser AVEND",
                "DBEN630 MONATEND kleiner MONATBEG",
                "DBEN632 MONATEND groesser MONATBET plus 1 Monat",
                "DBEN705 TATSURLTAGE nicht numerisch",
                "DBEN706 TATSURLTAGE enthaelt unzulaessigen Wert",
                "DBEN710 URLEG nicht numerisch",
                "DBEN711 URLEG enthaelt unzulaessigen Wert",
                "DBEN715 URLEGGEZ ungleich 1 oder 2 oder Grundstellung",
                "DBEN716 URLEGGEZ ungleich 1 oder 2 oder Grundstellung",
                "DBEN717 URLEGGEZ ungl. Grundstellung, obwohl URLEG gleich Grundstellung",
                "DBEN718 Grundst. unzulaessig, wenn URLEG ungleich Grundstellung",
                "DBEN720 Grundstellung nicht zulaessig, wenn URLEG ungleich Grundstellung",
                "DBEN725 MIA ungleich J, N oder Grundstellung",
                "DBEN730 MIABEG gleich Grundstellung bei MIA gleich J",
                "DBEN740 MIABEG Datum logisch falsch",
                "DBEN745 MIABEG groesser MIAEND",
                "DBEN755 MIAEND Datum logisch falsch",
                "DBEN760 MIAEND gleich Grundstellung",
                "DBEN910 Laenge DBEN falsch, Abbruch",
                "DBEZ001 KENNUNG ungleich DBEZ",
                "DBEZ070 AZWOECH nicht numerisch",
                "DBEZ215 AZAEGR ungleich 01 bis 09",
                "DBEZ220 Eingabe in AZAEBEG erforderlich bei Aenderung AZWOECH",
                "DBEZ222 AZWOECH und AZAEGR wurden nicht erfasst",
                "DBEZ226 AZAEBEG logisch falsch",
                "DBEZ227 AZDUWOECH nicht numerisch",
                "DBEZ230 ATDUWOE Ziffern ungleich  1 bis 7 ",
                "DBEZ216 AZAEGR ungleich 01 bis 11",
                "DBEZ216_AZAEGR ungleich 01 bis 12",
                "DBEZ217 DBEZ gleich 1 und AZAEGR ungleich Grundstellung",
                "DBEZ240 AZDUWOECH nicht numerisch",
                "DBEZ245 AZDUWOECH enthaelt unzulaessigen Wert",
                "DBEZ250 ATDUWOE Ziffern ungleich 0,01 bis 7,00",
                "DBEZ255 ATDUWOE enthaelt unzulaessigen Wert",
                "DBEZ910 Laenge DBEZ falsch, Abbruch",
                "DBEE001 KENNUNG ungleich DBEE",
                "DBEE020 TTSC unzulaessig (Anl. 5 des Gemeinsamen Rundschreibens)",
                "DBEE030 STSOB nicht numerisch",
                "DBEE035 Grundst. nicht zul., wenn STSOBART einen Wert 1 oder 2 enthaelt",
                "DBEE040 SVBREGE nicht numerisch",
                "DBEE075 STBREGLFEU nicht numerisch",
                "DBEE080 STBREGSOEU nicht numerisch",
                "DBEE081 STSOBART ungleich 01 bis 02",
                "DBEE612 MONATBEGEU Datum logisch falsch",
                "DBEE614 MONATBEGEU nicht kleiner AVBEG",
                "DBEE616 MONATBEGEU groesser AVEN",
                "DBEE618 MONATBEGEU groesser MONATENDEU",
                "DBEE622 MONATENDEU Datum logisch falsch",
                "DBEE624 MONATENDEU kleiner AVBEG",
                "DBEE625 MONATENDEU groesser AVEND",
                "DBEE632 MONATENDEU groesser MONATBEGEU plus 1 Monat",
                "DBEE630 MONATENDEU kleiner MONATBEGEU",
                "DBEE910 Laenge DBEE falsch, Abbruch",
                "DBFZ001 KENNUNG ungleich DBFZ",
                "DBFZ040 FEHLBEG Datum logisch falsch",
                "DBFZ042 FEHLBEG unzulaessig, Fehlzeitueberschneidung bei ANZAHL-FZ > 1",
                "DBFZ044 FEHLBEG Datum Grundstellung unzulaessig",
                "DBFZ046 FEHLBEG kleiner AVEBEG",
                "DBFZ070 FEHLART ungleich 1 bis 12",
                "DBFZ072 Grundst. nicht zulaessig, wenn FEHLBEG ungleich Grundstellung",
                "DBFZ074 FEHLART ungleich 01 bis 12",
                "DBFZ074_FEHLART ungleich 01 bis 14",
                "DBFZ082 FEHLEND Datum Grundstellung unzulaessig",
                "DBFZ090 FEHLEND Datum logisch falsch",
                "DBFZ110 FEHLEND kleiner als FEHLBEG",
                "DBFZ120 FEHLEND groesser AVEND/BVEND",
                "DBFZ130 FEHLEND Datum logisch falsch",
                "DBFZ140 FEHLEND gleich Grundstellung (nicht zulaessig)",
                "DBFZ910 Laenge DBFZ falsch, Abbruch",
                "DBHA001 KENNUNG ungleich DBHA",
                "DBHA012 URLTAGE nicht numerisch",
                "DBHA910 Laenge DBHA falsch, Abbruch",
                "DBKU001 KENNUNG ungleich DBKU",
                "DBKU010 AVBFR ungleich J, N oder Z",
                "DBKU012 AVBFURSP Datum logisch falsch, bei AVBFR gleich J oder Z",
                "DBKU013 AVBFURSP Datum logisch falsch",
                "DBKU021 AVEND ungleich Grundstellung, wenn AVUWFWZBEG ausgefuellt ist",
                "DBKU022 AVEND Datum logisch falsch",
                "DBKU023 AVEND = Grundstellung (nicht zulaessig)",
                "DBKU025 BVEND Datum logisch falsch",
                "DBKU085 AVUWFWZ ungleich J, N oder Grundstellung",
                "DBKU086 AVUWFWZBEG Datum logisch falsch, ungleich Grundstellung",
                "DBKU087 AVUWFWZBEG gleich Grundstellung, bei AVUWFWZ gleich J",
                "DBKU090 AVKUEAM Datum logisch falsch ungleich Grundstellung",
                "DBKU094 AVKUEAM = Grundstellung (nicht zulaessig)",
                "DBKU102 AVKUEDU ungleich 1 bis 6",
                "DBKU103 AVKUEDU ungleich 1 bis 6",
                "DBKU104 AVKUEDU = Grundstellung, bei AVKUEAM ungleich Grundstellung",
                "DBKU120 AVKUEBETR ungleich J, N oder Grundstellung",
                "DBKU122 AVKUEBETR gleich Grundstellung, bei AVKUEDU gleich 1, 3 od. 5",
                "DBKU130 AVKUESCHUKL ungleich J, N, U oder Grundstellung",
                "DBKU132 AVKUESCHUKL gleich Grundstellung, bei AVKUEDU gleich 1",
                "DBKU150 AVKUEAL ungleich J, N oder Grundstellung",
                "DBKU152 AVKUEAL gleich Grundstellung, bei AVKUEDU gleich 1, 3 oder 5 ",
                "DBKU302 AVENLZ ungleich J, N oder U",
                "DBKU303 BETZU Zulaessig sind nur numerische Zeichen",
                "DBKU304 AVENLZG ungleich 01 bis 04 oder Grundstellung",
                "DBKU305 AVENLZG gleich Grundstellung bei AVENLZ, BVEGEN oder AVENUAG = U",
                "DBKU306 ABF ungleich J, N, U",
                "DBKU307 BETZU gleich Grundstellung, bei ABF = J",
                "DBKU308 ABFHOE gleich Grundstellung bei ABF gleich J",
                "DBKU309 ABFHOE ungl. Grundstellung bei ABF gleich N oder U",
                "DBKU310 BVEGEN ungleich J, N, U",
                "DBKU311 ABFHOE nicht numerisch",
                "DBKU314 BVEGENB Datum logisch falsch, bei BVEGEN gleich J",
                "DBKU316 BVEGENB Datum logisch falsch, bei BVEGEN gleich J",
                "DBKU317 BVEGENB Datum logisch falsch",
                "DBKU334 AVENUR Datum logisch falsch",
                "DBKU336 AVENUR gleich Grundstellung, bei AVENUAG gleich J",
                "DBKU338 AVENUR kleiner oder gleich AVEND",
                "DBKU315 BVEGENB kleiner/gleich BVEND",
                "DBKU320 AVENUAG ungleich J, N, U ",
                "DBKU325 URLTAGEAV gleich Grundstellung bei AVENUAG gleich J",
                "DBKU331 AVVERZ ungleich 1, 2, 3 oder Grundstellung",
                "DBKU332 AVVERZ ungleich 1 bis 7 oder Grundstellung",
                "DBKU340 UAGHOE gleich Grundstellung, bei AVENUAG gleich J",
                "DBKU342 UAGHOE nicht numerisch",
                "DBKU350 KF nicht numerisch",
                "DBKU351 Grundstellung unzul., bei AVKUEAM ungleich Grundstellung",
                "DBKU352 KFZE gleich Grundstellung bei KF ungleich Grundstellung",
                "DBKU354 KFZE ungleich 1 bis 4",
                "DBKU356 KFBZ ungleich 1 bis 7",
                "DBKU358 KFBZ gleich Grundstellung bei KF ungleich Grundstellung",
                "DBKU910 Laenge DBKU falsch, Abbruch",
                "DBKE001 KENNUNG ungleich DBKE",
                "DBKE010 AVBFR ungleich J, N oder Z",
                "DBKE011 AVBFSCHR gleich Grundstellung, bei AVBFR gleich J oder Z",
                "DBKE012 AVBFSCHR ungleich J, N oder Grundstellung",
                "DBKE021 AVEND ungleich Grundstellung, wenn AVUWFWZBEG ausgefuellt ist",
                "DBKE022 AVEND Datum logisch falsch",
                "DBKE023 AVEND gleich Grundstellung (nicht zulaessig)",
                "DBKE025 BVEND Datum logisch falsch",
                "DBKE042 AVBFURSP Datum logisch falsch, bei AVBFR gleich J oder Z",
                "DBKE043 AVBFURSP Datum logisch falsch",
                "DBKE052 AVBFABSCHL Datum logisch falsch, bei AVBFR gleich J oder Z",
                "DBKE053 AVBFABSCHL Datum logisch falsch",
                "DBKE054 VLBAV ungleich J, N oder Grundstellung",
                "DBKE056 VLBAV gleich Grundstellung, bei AVBFR gleich J oder Z",
                "DBKE062 AVBFABVL Datum logisch falsch",
                "DBKE065 VLBAV gleich Grundstellung, wenn VLBAV gleich 'J'",
                "DBKE070 AVBFRL ungleich J, N oder Grundstellung",
                "DBKE075 AVBFRL gleich Grundstellung",
                "DBKE078 AVKUEAM Datum logisch falsch, ungleich Grundstellung",
                "DBKE080 AVKUEAM = Grundstellung, bei AVBFR = N und AVKUEDU ungleich 6",
                "DBKE082 AVKUEAM gleich Grundstellung (nicht zulaessig)",
                "DBKE085 AVUWFWZ ungleich J, N oder Grundstellung",
                "DBKE086 AVUWFWZBEG Datum logisch falsch, ungleich Grundstellung",
                "DBKE087 AVUWFWZBEG gleich Grundstellung, bei AVUWFWZ gleich J",
                "DBKE092 AVLETZTRL Datum logisch falsch",
                "DBKE094 AVLETZTRL Datum groesser Datum AVEND",
                "DBKE096 AVLETZTRL Datum groesser Datum BVEND",
                "DBKE102 AVKUEDU ungleich 1 bis 6",
                "DBKE104 AVKUEDU gleich Grundstellung, bei AVKUEAM ungleich Grundstellung",
                "DBKE110 AVKUESCH ungleich J, N oder Grundstellung",
                "DBKE112 AVKUESCH gleich Grundstellung, bei AVKUEDU gleich 1",
                "DBKE120 AVKUEBETR ungleich J, N oder Grundstellung",
                "DBKE122 AVKUEBETR gleich Grundstellung, bei AVKUEDU gleich 1, 3 od. 5",
                "DBKE130 AVKUESCHUKL ungleich J, N, U oder Grundstellung",
                "DBKE132 AVKUESCHUKL gleich Grundstellung, bei AVKUEDU gleich 1",
                "DBKE140 AVKUEZUST gleich Grundstellung, bei AVKUEDU gleich 1",
                "DBKE142 AVKUEZUST ungleich 1 oder 2",
                "DBKE150 AVKUEAL ungleich J, N oder Grundstellung",
                "DBKE152 AVKUEAL gleich Grundstellung, bei AVKUEDU gleich 1,3 oder 5",
                "DBKE160 AVKUEALAM ungleich J, N oder Grundstellung",
                "DBKE162 AVKUEALAM gleich Grundstellung, bei AVKUEAL gleich J",
                "DBKE172 AVAMDAT gleich Grundstellung, bei AVKUEALAM gleich J",
                "DBKE174 AVMDAT Datum logisch falsch, ungleich Grundstellung",
                "DBKE190 AVKUEZVB ungleich J, N oder Grundstellung",
                "DBKE192 AVKUEZVB gleich Grundstellung, bei AVKUEDU gleich 1 bis 5",
                "DBKE200 SAW ungleich J, N, E oder Grundstellung",
                "DBKE202 SAW gleich Grundstellung, AVKUEDU gleich 1, 4 oder 5",
                "DBKE210 SAWPRSC ungleich Dienststellenschl. d. BA oder Grundstellung",
                "DBKE212 SAWPRSC nicht numerisch oder Grundstellung",
                "DBKE214 SAWPRSC ungleich Grundstellung",
                "DBKE220 AGKUEAM keine logisch richtige Datumsangabe oder Grundstellung",
                "DBKE222 AGKUEAM gleich Grundstellung, AVKUEDU gleich 3 oder 5",
                "DBKE230 AGKUEZU keine logisch richtige Datumsangabe oder Grundstellung",
                "DBKE235 AGKUEZU gleich Grundstellung bei AGKUEAM",
                "DBKE240 KF nicht numerisch",
                "DBKE242 KF=Grundst. bei AVKUEAM ungl. Grundst.+BEAM=N+KAU=N od. Grundst.",
                "DBKE244 KF=Grundst. bei AVKUEAM ungl. Grundst. + KAU=J + KAUAUG=J",
                "DBKE250 KFZE gleich Grundstellung, bei KF ungleich Grundstellung",
                "DBKE252 KFZE ungleich 1 bis 4",
                "DBKE262 KFBZ ungleich 1 bis 7",
                "DBKE264 KFBZ gleich Grundstellung, bei KF ungleich Grundstellung",
                "DBKE270 KA ungleich J, N oder Grundstellung",
                "DBKE272 KA gleich Grundstellung, bei AVKUEDU gleich 1 bis 5",
                "DBKE280 KAU ungleich J, N oder Grundstellung",
                "DBKE281 KAU gleich Grundstellung, bei KA gleich J",
                "DBKE282 KAUAUG ungleich J, N oder Grundstellung",
                "DBKE284 KAUAUG gleich Grundstellung, bei KAU = J",
                "DBKE290 OKGL ungleich J, N oder Grundstellung",
                "DBKE291 OKGL gleich Grundstellung, bei AVKUEDU gleich 1 bis 5",
                "DBKE292 OKGLFG ungleich J, N oder Grundstellung",
                "DBKE293 OKGLFG gleich Grundstellung, bei OKGL gleich J",
                "DBKE302 AVENLZ ungleich J, N, U",
                "DBKE304 AVENLZG ungleich 01 bis 04 oder Grundstellung",
                "DBKE305 AVENLZG gleich Grundst. b. AVENLZ, BVEGEN, AVENUAG oder AVENVL=U",
                "DBKE306 ABF ungleich J, N, U",
                "DBKE307 ABFHOE gleich Grundstellung bei ABF gleich J",
                "DBKE308 BETZU gleich Grundstellung bei ABF gleich J",
                "DBKE309 BVEGEN ungleich J, N, U",
                "DBKE310 BVEGEN ungleich J, N, U ",
                "DBKE311 ABFHOE nicht numerisch",
                "DBKE313 BETZU nicht numerisch",
                "DBKE314 BVEGENB Datum logisch falsch, bei BVEGEN gleich J",
                "DBKE315 BVEGENB kleiner/gleich BVEND",
                "DBKE316 BVEGENB gleich Grundstellung bei BVEGEN gleich J",
                "DBKE317 BVEGENB Datum logisch falsch",
                "DBKE320 AVENUAG ungleich J, N,U",
                "DBKE321 BVENUR kleiner oder gleich als AVEND",
                "DBKE323 BVENUR gleich Grundstellung, bei AVENUAG gleich J",
                "DBKE324 BVENUR Datum logisch falsch",
                "DBKE330 AVENVL ungleich J, N, U",
                "DBKE334 AVENVGB Datum logisch falsch, bei AVENVL gleich J",
                "DBKE340 AVENVG nicht numerisch",
                "DBKE341 AVENVG gleich Grundstellung, bei AVENVL gleich J",
                "DBKE350 ABFMONAT ungleich J , N oder Grundstellung",
                "DBKE352 ABFGEZ ungleich J, N oder Grundstellung",
                "DBKE354 ABFGEZ gleich Grundstellung, bei AVKUEDU = 1",
                "DBKE355 ABFGEZ = Grundst., bei ABF = J und AVKUEDO = 2,3,4 oder 5",
                "DBKE357 BFHG gleich Grundst. unzul., bei AVBFABVL ungleich Grundst.",
                "DBKE359 BFHG Datum logisch falsch, ungleich Grundstellung",
                "DBKE910 Laenge DBKE falsch, Abbruch",
                "DBFE910 Gesamtlaenge DBFE falsch",
                "DBFE001 KENNUNG ungleich DBFE",
                "NCSZv01 Im Feld 'Kennung des Nachlaufsatzes' ist nur 'NCSZ' zulaessig.",
                "NCSZv10 Das Feld 'Verfahrensmerkmal' muss identisch mit dem Feld 'Verfahrensmerkmal' des Vorlaufsatzes sein.",
                "NCSZv20 Das Feld 'Betriebsnummer-Absender' muss identisch mit dem Feld 'Betriebsnummer- Absender' des Vorlaufsatzes sein.",
                "NCSZv30 Das Feld 'Betriebsnummer-Empfaenger' muss identisch mit dem Feld 'Betriebsnummer- Empfaenger' des Vorlaufsatzes sein.",
                "NCSZv40 Das Feld 'Datum-Erstellung' muss identisch mit dem Feld 'Datum-Erstellung' des Vorlaufsatzes sein.",
                "NCSZv50 Das Feld 'Laufende-Datei-Nummer' muss identisch mit dem Feld 'Laufende- Datei-Nummer' des Vorlaufsatzes sein.",
                "NCSZv60 Die Angabe im Feld 'Anzahl Datensaetze' ist fehlerhaft, zulaessig ist die Zahl der gezaehlten Datensaetze ohne Vor- und Nachlaufsatz.",
                "NCSZv70 Im Feld 'Versions-Nummer' ist nur der Wert '01' zulaessig.",
                "NCSZv99 Fuer den Nachlaufsatz ist nur eine Laenge von '063' Zeichen zulaessig. Pruefung wurde abgebrochen.",
                "NCSZH10 Fehlerfreie Verarbeitung - Kein Fehler gefunden"
            };
        }

        /// <summary>
        /// This exposes the message table to callers. Index it with an AlgError constant to get the
        /// text, for example m_strPfdSvchkAlgError[PFD_SVCHK_ALG_DSKO001] returns
        /// "DSKO001 KENNUNG ungleich DSKO".
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static string[] m_strPfdSvchkAlgError
        {
            // HideFromJava is an IKVM attribute; it marks this getter so that it is not exposed to
            // Java code, while .NET callers use the property as usual.
            [HideFromJava]
            get
            {
                // Returns the array itself, not a copy, so every caller gets the same object.
                // Treat it as read-only: a write through it changes the text that every later
                // lookup sees.
                return ErrorMessages;
            }
        }
    }
}
