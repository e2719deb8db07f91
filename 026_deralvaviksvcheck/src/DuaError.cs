/*
 * Declares 1443 public integer constants with values 0 to 1442, with no gaps or repeats. Each is
 * named PFD_SVCHK_DUA_ followed by a four-letter group and a three-character suffix, sometimes
 * with a _V2, _V3 or _V2B tail. A single internal static string array sits at the end. Members of
 * one group form one unbroken run of values, and the runs follow each other in declaration order.
 * So a group can be recognised with one range check on its first and last value. No method or
 * instance state appears here. The array is the only mutable member, and its declaration gives it
 * no contents.
 */
using System;

namespace de.ralvavik.svcheck
{
	public partial class DuaError : global::java.lang.Object
	{
		/// <summary>
		/// First of 17 constants in the VOSZ group, values 0 to 16. The value 0 belongs to a real
		/// named code here. An int field or array element left at its default of 0 therefore
		/// compares equal to PFD_SVCHK_DUA_VOSZV01. As a result, 0 cannot serve as a "no code"
		/// marker when mixed with these values. As const fields, every value is copied into each
		/// place that names it, including other assemblies. Changing a number here only reaches
		/// callers once they are rebuilt.
		/// </summary>
		public const int PFD_SVCHK_DUA_VOSZV01 = 0;

		/// <summary>
		/// The value comes from the position in the list, not from the digits in the name. VOSZV10
		/// is 1 because it is the second constant declared, and VOSZV20 is 2 because it is the
		/// third. Reading 10 or 20 out of the name would give the wrong number.
		/// </summary>
		public const int PFD_SVCHK_DUA_VOSZV10 = 1;

		public const int PFD_SVCHK_DUA_VOSZV20 = 2;

		public const int PFD_SVCHK_DUA_VOSZV25 = 3;

		public const int PFD_SVCHK_DUA_VOSZV30 = 4;

		public const int PFD_SVCHK_DUA_VOSZV35 = 5;

		/// <summary>
		/// VOSZV37 is 6, one above VOSZV35 at 5. Suffix steps of 2, 5 or 10 all map to a value step
		/// of exactly 1. Any arithmetic on these values has to count declarations, never subtract
		/// suffix digits.
		/// </summary>
		public const int PFD_SVCHK_DUA_VOSZV37 = 6;

		public const int PFD_SVCHK_DUA_VOSZV40 = 7;

		public const int PFD_SVCHK_DUA_VOSZV44 = 8;

		public const int PFD_SVCHK_DUA_VOSZV50 = 9;

		public const int PFD_SVCHK_DUA_VOSZV52 = 10;

		public const int PFD_SVCHK_DUA_VOSZV70 = 11;

		public const int PFD_SVCHK_DUA_VOSZV72 = 12;

		/// <summary>
		/// VOSZV99 is 13, the last V-suffixed member of this group. The suffix 99 bears no relation
		/// to the value. Code that needs the highest VOSZ value must use PFD_SVCHK_DUA_VOSZX35,
		/// which is 16, not this constant.
		/// </summary>
		public const int PFD_SVCHK_DUA_VOSZV99 = 13;

		/// <summary>
		/// The X-suffixed VOSZ members take values 14 to 16, right after the V run. A check for the
		/// whole VOSZ group is value &gt;= 0 &amp;&amp; value &lt;= 16. A check for just the V
		/// members is value &lt;= 13.
		/// </summary>
		public const int PFD_SVCHK_DUA_VOSZX10 = 14;

		public const int PFD_SVCHK_DUA_VOSZX30 = 15;

		public const int PFD_SVCHK_DUA_VOSZX35 = 16;

		/// <summary>
		/// Start of the DSKO group, 42 constants with values 17 to 58. The purely numeric suffixes
		/// come first, 004 at 17 through 910 at 41, which is 25 members. The V and E members follow
		/// at 42 to 52, then the X members at 53 to 58. A range test for the whole group is 17
		/// &lt;= value &lt;= 58.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKO004 = 17;

		public const int PFD_SVCHK_DUA_DSKO040 = 18;

		public const int PFD_SVCHK_DUA_DSKO042 = 19;

		public const int PFD_SVCHK_DUA_DSKO050 = 20;

		public const int PFD_SVCHK_DUA_DSKO052 = 21;

		public const int PFD_SVCHK_DUA_DSKO054 = 22;

		public const int PFD_SVCHK_DUA_DSKO056 = 23;

		public const int PFD_SVCHK_DUA_DSKO058 = 24;

		public const int PFD_SVCHK_DUA_DSKO060 = 25;

		public const int PFD_SVCHK_DUA_DSKO062 = 26;

		public const int PFD_SVCHK_DUA_DSKO070 = 27;

		public const int PFD_SVCHK_DUA_DSKO072 = 28;

		/// <summary>
		/// DSKO500 is 29, right after DSKO072 at 28. The jump from 072 to 500 in the names is not a
		/// jump in value. Runs stay dense whatever gaps the suffix digits show.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKO500 = 29;

		public const int PFD_SVCHK_DUA_DSKO530 = 30;

		public const int PFD_SVCHK_DUA_DSKO540 = 31;

		public const int PFD_SVCHK_DUA_DSKO570 = 32;

		public const int PFD_SVCHK_DUA_DSKO580 = 33;

		public const int PFD_SVCHK_DUA_DSKO590 = 34;

		public const int PFD_SVCHK_DUA_DSKO605 = 35;

		public const int PFD_SVCHK_DUA_DSKO610 = 36;

		public const int PFD_SVCHK_DUA_DSKO612 = 37;

		public const int PFD_SVCHK_DUA_DSKO620 = 38;

		public const int PFD_SVCHK_DUA_DSKO630 = 39;

		/// <summary>
		/// DSKO900 at 40 and DSKO910 at 41 close the numeric part of DSKO. In this group the 9xx
		/// members come before the letter-suffixed ones. Some later groups place their 910 member
		/// after the letter members instead.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKO900 = 40;

		public const int PFD_SVCHK_DUA_DSKO910 = 41;

		/// <summary>
		/// DSKOV01 at 42 opens the letter-suffixed part of DSKO, which runs to DSKOV86 at 52.
		/// DSKOE40 at 46 sits inside this run, between V20 at 45 and V50 at 47. So a range over 42
		/// to 52 covers both V and E members, not V alone.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKOV01 = 42;

		public const int PFD_SVCHK_DUA_DSKOV05 = 43;

		public const int PFD_SVCHK_DUA_DSKOV15 = 44;

		public const int PFD_SVCHK_DUA_DSKOV20 = 45;

		public const int PFD_SVCHK_DUA_DSKOE40 = 46;

		public const int PFD_SVCHK_DUA_DSKOV50 = 47;

		public const int PFD_SVCHK_DUA_DSKOV52 = 48;

		public const int PFD_SVCHK_DUA_DSKOV80 = 49;

		public const int PFD_SVCHK_DUA_DSKOV82 = 50;

		public const int PFD_SVCHK_DUA_DSKOV84 = 51;

		public const int PFD_SVCHK_DUA_DSKOV86 = 52;

		/// <summary>
		/// The X members of DSKO take 53 to 58 in declaration order: X07 is 53, X20 is 54, X08 is
		/// 55, X10 is 56. Ordering these constants by value therefore does not sort them by name.
		/// Anything that lists them expecting alphabetical or suffix order must sort by name
		/// separately.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKOX07 = 53;

		public const int PFD_SVCHK_DUA_DSKOX20 = 54;

		public const int PFD_SVCHK_DUA_DSKOX08 = 55;

		public const int PFD_SVCHK_DUA_DSKOX10 = 56;

		public const int PFD_SVCHK_DUA_DSKOX80 = 57;

		public const int PFD_SVCHK_DUA_DSKOX84 = 58;

		/// <summary>
		/// Start of DSME, the largest group, with 234 constants at values 59 to 292. The numeric
		/// suffixes run from 004 at 59 to 942_V2 at 249. V and E members follow at 250 to 272, H
		/// members at 273 to 277, and X members at 278 to 292. A whole-group range test is 59 &lt;=
		/// value &lt;= 292.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME004 = 59;

		public const int PFD_SVCHK_DUA_DSME010 = 60;

		public const int PFD_SVCHK_DUA_DSME020 = 61;

		public const int PFD_SVCHK_DUA_DSME022 = 62;

		public const int PFD_SVCHK_DUA_DSME024 = 63;

		public const int PFD_SVCHK_DUA_DSME030 = 64;

		public const int PFD_SVCHK_DUA_DSME032 = 65;

		public const int PFD_SVCHK_DUA_DSME034 = 66;

		public const int PFD_SVCHK_DUA_DSME040 = 67;

		public const int PFD_SVCHK_DUA_DSME042 = 68;

		public const int PFD_SVCHK_DUA_DSME050 = 69;

		public const int PFD_SVCHK_DUA_DSME052 = 70;

		public const int PFD_SVCHK_DUA_DSME054 = 71;

		public const int PFD_SVCHK_DUA_DSME056 = 72;

		public const int PFD_SVCHK_DUA_DSME058 = 73;

		public const int PFD_SVCHK_DUA_DSME060 = 74;

		public const int PFD_SVCHK_DUA_DSME062 = 75;

		public const int PFD_SVCHK_DUA_DSME070 = 76;

		public const int PFD_SVCHK_DUA_DSME072 = 77;

		public const int PFD_SVCHK_DUA_DSME080 = 78;

		public const int PFD_SVCHK_DUA_DSME082 = 79;

		public const int PFD_SVCHK_DUA_DSME084 = 80;

		public const int PFD_SVCHK_DUA_DSME085 = 81;

		public const int PFD_SVCHK_DUA_DSME086 = 82;

		public const int PFD_SVCHK_DUA_DSME088 = 83;

		public const int PFD_SVCHK_DUA_DSME089 = 84;

		public const int PFD_SVCHK_DUA_DSME090 = 85;

		public const int PFD_SVCHK_DUA_DSME092 = 86;

		public const int PFD_SVCHK_DUA_DSME096 = 87;

		public const int PFD_SVCHK_DUA_DSME098 = 88;

		/// <summary>
		/// DSME099 is 89 and DSME100 is 90. Crossing a hundred in the suffix adds only 1 to the
		/// value, the same as any other step.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME099 = 89;

		public const int PFD_SVCHK_DUA_DSME100 = 90;

		public const int PFD_SVCHK_DUA_DSME101 = 91;

		public const int PFD_SVCHK_DUA_DSME102 = 92;

		public const int PFD_SVCHK_DUA_DSME104 = 93;

		public const int PFD_SVCHK_DUA_DSME106 = 94;

		public const int PFD_SVCHK_DUA_DSME108 = 95;

		public const int PFD_SVCHK_DUA_DSME110 = 96;

		public const int PFD_SVCHK_DUA_DSME112 = 97;

		public const int PFD_SVCHK_DUA_DSME120 = 98;

		public const int PFD_SVCHK_DUA_DSME122 = 99;

		public const int PFD_SVCHK_DUA_DSME124 = 100;

		public const int PFD_SVCHK_DUA_DSME132 = 101;

		public const int PFD_SVCHK_DUA_DSME140 = 102;

		public const int PFD_SVCHK_DUA_DSME141 = 103;

		public const int PFD_SVCHK_DUA_DSME142 = 104;

		public const int PFD_SVCHK_DUA_DSME143 = 105;

		public const int PFD_SVCHK_DUA_DSME144 = 106;

		public const int PFD_SVCHK_DUA_DSME146 = 107;

		public const int PFD_SVCHK_DUA_DSME148 = 108;

		public const int PFD_SVCHK_DUA_DSME150 = 109;

		public const int PFD_SVCHK_DUA_DSME154 = 110;

		public const int PFD_SVCHK_DUA_DSME155 = 111;

		public const int PFD_SVCHK_DUA_DSME159 = 112;

		public const int PFD_SVCHK_DUA_DSME160 = 113;

		public const int PFD_SVCHK_DUA_DSME161 = 114;

		public const int PFD_SVCHK_DUA_DSME168 = 115;

		public const int PFD_SVCHK_DUA_DSME169 = 116;

		public const int PFD_SVCHK_DUA_DSME170 = 117;

		public const int PFD_SVCHK_DUA_DSME171 = 118;

		public const int PFD_SVCHK_DUA_DSME172 = 119;

		public const int PFD_SVCHK_DUA_DSME174 = 120;

		/// <summary>
		/// DSME216 at 132 follows DSME212 at 131. Suffixes 213 to 215 have no constant, yet no
		/// value is skipped, because numbering ignores the suffix entirely.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME176 = 121;

		public const int PFD_SVCHK_DUA_DSME190 = 122;

		public const int PFD_SVCHK_DUA_DSME195 = 123;

		public const int PFD_SVCHK_DUA_DSME200 = 124;

		public const int PFD_SVCHK_DUA_DSME202 = 125;

		public const int PFD_SVCHK_DUA_DSME204 = 126;

		public const int PFD_SVCHK_DUA_DSME205 = 127;

		public const int PFD_SVCHK_DUA_DSME208 = 128;

		public const int PFD_SVCHK_DUA_DSME209 = 129;

		public const int PFD_SVCHK_DUA_DSME210 = 130;

		public const int PFD_SVCHK_DUA_DSME212 = 131;

		public const int PFD_SVCHK_DUA_DSME216 = 132;

		public const int PFD_SVCHK_DUA_DSME218 = 133;

		public const int PFD_SVCHK_DUA_DSME222 = 134;

		public const int PFD_SVCHK_DUA_DSME226 = 135;

		public const int PFD_SVCHK_DUA_DSME228 = 136;

		public const int PFD_SVCHK_DUA_DSME229 = 137;

		public const int PFD_SVCHK_DUA_DSME230 = 138;

		public const int PFD_SVCHK_DUA_DSME231 = 139;

		/// <summary>
		/// DSME232 to DSME254 form one stretch where suffix and value both rise by 1. For example
		/// DSME240 is 148 and DSME241 is 149. The two only move together here because every suffix
		/// in the stretch is declared.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME232 = 140;

		public const int PFD_SVCHK_DUA_DSME233 = 141;

		public const int PFD_SVCHK_DUA_DSME234 = 142;

		public const int PFD_SVCHK_DUA_DSME235 = 143;

		public const int PFD_SVCHK_DUA_DSME236 = 144;

		public const int PFD_SVCHK_DUA_DSME237 = 145;

		public const int PFD_SVCHK_DUA_DSME238 = 146;

		public const int PFD_SVCHK_DUA_DSME239 = 147;

		public const int PFD_SVCHK_DUA_DSME240 = 148;

		public const int PFD_SVCHK_DUA_DSME241 = 149;

		public const int PFD_SVCHK_DUA_DSME242 = 150;

		public const int PFD_SVCHK_DUA_DSME243 = 151;

		public const int PFD_SVCHK_DUA_DSME244 = 152;

		public const int PFD_SVCHK_DUA_DSME245 = 153;

		public const int PFD_SVCHK_DUA_DSME246 = 154;

		public const int PFD_SVCHK_DUA_DSME247 = 155;

		public const int PFD_SVCHK_DUA_DSME248 = 156;

		public const int PFD_SVCHK_DUA_DSME249 = 157;

		public const int PFD_SVCHK_DUA_DSME250 = 158;

		public const int PFD_SVCHK_DUA_DSME251 = 159;

		public const int PFD_SVCHK_DUA_DSME252 = 160;

		public const int PFD_SVCHK_DUA_DSME253 = 161;

		public const int PFD_SVCHK_DUA_DSME254 = 162;

		public const int PFD_SVCHK_DUA_DSME260 = 163;

		public const int PFD_SVCHK_DUA_DSME264 = 164;

		public const int PFD_SVCHK_DUA_DSME270 = 165;

		public const int PFD_SVCHK_DUA_DSME274 = 166;

		public const int PFD_SVCHK_DUA_DSME280 = 167;

		public const int PFD_SVCHK_DUA_DSME284 = 168;

		public const int PFD_SVCHK_DUA_DSME290 = 169;

		public const int PFD_SVCHK_DUA_DSME294 = 170;

		public const int PFD_SVCHK_DUA_DSME300 = 171;

		public const int PFD_SVCHK_DUA_DSME302 = 172;

		public const int PFD_SVCHK_DUA_DSME304 = 173;

		public const int PFD_SVCHK_DUA_DSME316 = 174;

		public const int PFD_SVCHK_DUA_DSME317 = 175;

		public const int PFD_SVCHK_DUA_DSME318 = 176;

		public const int PFD_SVCHK_DUA_DSME320 = 177;

		public const int PFD_SVCHK_DUA_DSME322 = 178;

		public const int PFD_SVCHK_DUA_DSME324 = 179;

		public const int PFD_SVCHK_DUA_DSME325 = 180;

		public const int PFD_SVCHK_DUA_DSME326 = 181;

		public const int PFD_SVCHK_DUA_DSME327 = 182;

		/// <summary>
		/// DSME327_V2 is 183, directly after DSME327 at 182, and DSME328 follows at 184. A _V2
		/// member takes the next value after its base name and pushes the remaining members up by
		/// one. The same placement holds for each _V2 and _V3 member in this list.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME327_V2 = 183;

		public const int PFD_SVCHK_DUA_DSME328 = 184;

		public const int PFD_SVCHK_DUA_DSME330 = 185;

		public const int PFD_SVCHK_DUA_DSME332 = 186;

		public const int PFD_SVCHK_DUA_DSME340 = 187;

		public const int PFD_SVCHK_DUA_DSME342 = 188;

		public const int PFD_SVCHK_DUA_DSME344 = 189;

		public const int PFD_SVCHK_DUA_DSME350 = 190;

		public const int PFD_SVCHK_DUA_DSME352 = 191;

		public const int PFD_SVCHK_DUA_DSME360 = 192;

		public const int PFD_SVCHK_DUA_DSME361 = 193;

		public const int PFD_SVCHK_DUA_DSME362 = 194;

		public const int PFD_SVCHK_DUA_DSME365 = 195;

		public const int PFD_SVCHK_DUA_DSME380 = 196;

		/// <summary>
		/// DSME380_V2 is 197 and DSME380_V3 is 198, both right after DSME380 at 196. No constant
		/// sits between the base and its variants. A range of 196 to 198 covers exactly the three
		/// DSME380 forms.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME380_V2 = 197;

		public const int PFD_SVCHK_DUA_DSME380_V3 = 198;

		/// <summary>
		/// DSME382 is 199, declared before DSME381 at 200, and DSME383 follows at 201. Value order
		/// here differs from suffix order. Code comparing two DSME values with &lt; or &gt; is
		/// comparing declaration positions, not suffix numbers.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME382 = 199;

		public const int PFD_SVCHK_DUA_DSME381 = 200;

		public const int PFD_SVCHK_DUA_DSME383 = 201;

		public const int PFD_SVCHK_DUA_DSME384 = 202;

		public const int PFD_SVCHK_DUA_DSME385 = 203;

		public const int PFD_SVCHK_DUA_DSME386 = 204;

		public const int PFD_SVCHK_DUA_DSME387 = 205;

		public const int PFD_SVCHK_DUA_DSME388 = 206;

		public const int PFD_SVCHK_DUA_DSME400 = 207;

		public const int PFD_SVCHK_DUA_DSME401 = 208;

		public const int PFD_SVCHK_DUA_DSME402 = 209;

		public const int PFD_SVCHK_DUA_DSME403 = 210;

		public const int PFD_SVCHK_DUA_DSME410 = 211;

		public const int PFD_SVCHK_DUA_DSME500 = 212;

		public const int PFD_SVCHK_DUA_DSME542 = 213;

		public const int PFD_SVCHK_DUA_DSME550 = 214;

		public const int PFD_SVCHK_DUA_DSME555 = 215;

		public const int PFD_SVCHK_DUA_DSME560 = 216;

		public const int PFD_SVCHK_DUA_DSME610 = 217;

		public const int PFD_SVCHK_DUA_DSME620 = 218;

		public const int PFD_SVCHK_DUA_DSME622 = 219;

		public const int PFD_SVCHK_DUA_DSME624 = 220;

		public const int PFD_SVCHK_DUA_DSME630 = 221;

		/// <summary>
		/// DSME630_V2 is 222, between DSME630 at 221 and DSME635 at 223. The pattern from DSME327
		/// repeats here.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME630_V2 = 222;

		public const int PFD_SVCHK_DUA_DSME635 = 223;

		public const int PFD_SVCHK_DUA_DSME640 = 224;

		public const int PFD_SVCHK_DUA_DSME645 = 225;

		public const int PFD_SVCHK_DUA_DSME646 = 226;

		public const int PFD_SVCHK_DUA_DSME647 = 227;

		public const int PFD_SVCHK_DUA_DSME648 = 228;

		public const int PFD_SVCHK_DUA_DSME650 = 229;

		public const int PFD_SVCHK_DUA_DSME655 = 230;

		public const int PFD_SVCHK_DUA_DSME657 = 231;

		public const int PFD_SVCHK_DUA_DSME660 = 232;

		public const int PFD_SVCHK_DUA_DSME670 = 233;

		/// <summary>
		/// DSME910 at 234 begins a run of 9xx members up to DSME942_V2 at 249. Here the 9xx members
		/// close the numeric part of DSME, before any letter suffix.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSME910 = 234;

		public const int PFD_SVCHK_DUA_DSME920 = 235;

		public const int PFD_SVCHK_DUA_DSME930 = 236;

		public const int PFD_SVCHK_DUA_DSME931 = 237;

		public const int PFD_SVCHK_DUA_DSME932 = 238;

		public const int PFD_SVCHK_DUA_DSME933 = 239;

		public const int PFD_SVCHK_DUA_DSME934 = 240;

		public const int PFD_SVCHK_DUA_DSME935 = 241;

		public const int PFD_SVCHK_DUA_DSME936 = 242;

		public const int PFD_SVCHK_DUA_DSME937 = 243;

		public const int PFD_SVCHK_DUA_DSME938 = 244;

		public const int PFD_SVCHK_DUA_DSME939 = 245;

		public const int PFD_SVCHK_DUA_DSME940 = 246;

		public const int PFD_SVCHK_DUA_DSME941 = 247;

		public const int PFD_SVCHK_DUA_DSME942 = 248;

		public const int PFD_SVCHK_DUA_DSME942_V2 = 249;

		/// <summary>
		/// DSMEV01 at 250 opens the letter-suffixed part of DSME. It runs through DSMEV80 at 272,
		/// with E members DSMEE55, DSMEE58, DSMEE60 and DSMEE75 at 266, 267, 268 and 271 mixed
		/// among the V members. A test for 250 &lt;= value &lt;= 272 catches both letters.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSMEV01 = 250;

		public const int PFD_SVCHK_DUA_DSMEV05 = 251;

		public const int PFD_SVCHK_DUA_DSMEV06 = 252;

		public const int PFD_SVCHK_DUA_DSMEV10 = 253;

		public const int PFD_SVCHK_DUA_DSMEV15 = 254;

		public const int PFD_SVCHK_DUA_DSMEV17 = 255;

		public const int PFD_SVCHK_DUA_DSMEV18 = 256;

		public const int PFD_SVCHK_DUA_DSMEV20 = 257;

		public const int PFD_SVCHK_DUA_DSMEV30 = 258;

		public const int PFD_SVCHK_DUA_DSMEV35 = 259;

		public const int PFD_SVCHK_DUA_DSMEV40 = 260;

		public const int PFD_SVCHK_DUA_DSMEV42 = 261;

		public const int PFD_SVCHK_DUA_DSMEV48 = 262;

		public const int PFD_SVCHK_DUA_DSMEV50 = 263;

		public const int PFD_SVCHK_DUA_DSMEV52 = 264;

		public const int PFD_SVCHK_DUA_DSMEV54 = 265;

		public const int PFD_SVCHK_DUA_DSMEE55 = 266;

		public const int PFD_SVCHK_DUA_DSMEE58 = 267;

		public const int PFD_SVCHK_DUA_DSMEE60 = 268;

		public const int PFD_SVCHK_DUA_DSMEV65 = 269;

		public const int PFD_SVCHK_DUA_DSMEV70 = 270;

		public const int PFD_SVCHK_DUA_DSMEE75 = 271;

		public const int PFD_SVCHK_DUA_DSMEV80 = 272;

		/// <summary>
		/// The five H members of DSME take 273 to 277, from DSMEH11 to DSMEH90. They sit between
		/// the V/E run and the X run.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSMEH11 = 273;

		public const int PFD_SVCHK_DUA_DSMEH20 = 274;

		public const int PFD_SVCHK_DUA_DSMEH21 = 275;

		public const int PFD_SVCHK_DUA_DSMEH30 = 276;

		public const int PFD_SVCHK_DUA_DSMEH90 = 277;

		/// <summary>
		/// The fifteen X members of DSME take 278 to 292, ending the group. The next constant,
		/// DBME001 at 293, starts a new group. So 292 is the last value for which a DSME range test
		/// should succeed.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSMEX07 = 278;

		public const int PFD_SVCHK_DUA_DSMEX08 = 279;

		public const int PFD_SVCHK_DUA_DSMEX22 = 280;

		public const int PFD_SVCHK_DUA_DSMEX23 = 281;

		public const int PFD_SVCHK_DUA_DSMEX65 = 282;

		public const int PFD_SVCHK_DUA_DSMEX81 = 283;

		public const int PFD_SVCHK_DUA_DSMEX82 = 284;

		public const int PFD_SVCHK_DUA_DSMEX84 = 285;

		public const int PFD_SVCHK_DUA_DSMEX87 = 286;

		public const int PFD_SVCHK_DUA_DSMEX90 = 287;

		public const int PFD_SVCHK_DUA_DSMEX91 = 288;

		public const int PFD_SVCHK_DUA_DSMEX94 = 289;

		public const int PFD_SVCHK_DUA_DSMEX95 = 290;

		public const int PFD_SVCHK_DUA_DSMEX96 = 291;

		public const int PFD_SVCHK_DUA_DSMEX97 = 292;

		/// <summary>
		/// Start of DBME, 161 constants at values 293 to 453. The numeric suffixes 001 to 198,
		/// including their _V2 variants, hold 293 to 446. Six letter-suffixed members follow at 447
		/// to 452, and DBME910 is last at 453.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBME001 = 293;

		public const int PFD_SVCHK_DUA_DBME010 = 294;

		public const int PFD_SVCHK_DUA_DBME012 = 295;

		public const int PFD_SVCHK_DUA_DBME013 = 296;

		public const int PFD_SVCHK_DUA_DBME017 = 297;

		public const int PFD_SVCHK_DUA_DBME018 = 298;

		public const int PFD_SVCHK_DUA_DBME019 = 299;

		public const int PFD_SVCHK_DUA_DBME020 = 300;

		public const int PFD_SVCHK_DUA_DBME021 = 301;

		public const int PFD_SVCHK_DUA_DBME022 = 302;

		public const int PFD_SVCHK_DUA_DBME023 = 303;

		/// <summary>
		/// DBME023_V2 is 304, between DBME023 at 303 and DBME024 at 305. Later DBME _V2 members,
		/// such as 045_V2 at 327 and 047_V2 at 330, sit the same way after their base.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBME023_V2 = 304;

		public const int PFD_SVCHK_DUA_DBME024 = 305;

		public const int PFD_SVCHK_DUA_DBME025 = 306;

		public const int PFD_SVCHK_DUA_DBME026 = 307;

		public const int PFD_SVCHK_DUA_DBME027 = 308;

		public const int PFD_SVCHK_DUA_DBME028 = 309;

		public const int PFD_SVCHK_DUA_DBME029 = 310;

		public const int PFD_SVCHK_DUA_DBME030 = 311;

		public const int PFD_SVCHK_DUA_DBME031 = 312;

		public const int PFD_SVCHK_DUA_DBME032 = 313;

		public const int PFD_SVCHK_DUA_DBME033 = 314;

		public const int PFD_SVCHK_DUA_DBME034 = 315;

		public const int PFD_SVCHK_DUA_DBME035 = 316;

		public const int PFD_SVCHK_DUA_DBME036 = 317;

		public const int PFD_SVCHK_DUA_DBME037 = 318;

		public const int PFD_SVCHK_DUA_DBME038 = 319;

		public const int PFD_SVCHK_DUA_DBME039 = 320;

		public const int PFD_SVCHK_DUA_DBME040 = 321;

		public const int PFD_SVCHK_DUA_DBME041 = 322;

		public const int PFD_SVCHK_DUA_DBME042 = 323;

		public const int PFD_SVCHK_DUA_DBME043 = 324;

		public const int PFD_SVCHK_DUA_DBME044 = 325;

		public const int PFD_SVCHK_DUA_DBME045 = 326;

		public const int PFD_SVCHK_DUA_DBME045_V2 = 327;

		public const int PFD_SVCHK_DUA_DBME046 = 328;

		public const int PFD_SVCHK_DUA_DBME047 = 329;

		public const int PFD_SVCHK_DUA_DBME047_V2 = 330;

		public const int PFD_SVCHK_DUA_DBME048 = 331;

		public const int PFD_SVCHK_DUA_DBME049 = 332;

		public const int PFD_SVCHK_DUA_DBME050 = 333;

		public const int PFD_SVCHK_DUA_DBME051 = 334;

		public const int PFD_SVCHK_DUA_DBME052 = 335;

		public const int PFD_SVCHK_DUA_DBME053 = 336;

		public const int PFD_SVCHK_DUA_DBME054 = 337;

		public const int PFD_SVCHK_DUA_DBME055 = 338;

		public const int PFD_SVCHK_DUA_DBME056 = 339;

		public const int PFD_SVCHK_DUA_DBME057 = 340;

		public const int PFD_SVCHK_DUA_DBME058 = 341;

		public const int PFD_SVCHK_DUA_DBME059 = 342;

		public const int PFD_SVCHK_DUA_DBME060 = 343;

		public const int PFD_SVCHK_DUA_DBME061 = 344;

		public const int PFD_SVCHK_DUA_DBME062 = 345;

		public const int PFD_SVCHK_DUA_DBME063 = 346;

		public const int PFD_SVCHK_DUA_DBME064 = 347;

		public const int PFD_SVCHK_DUA_DBME065 = 348;

		public const int PFD_SVCHK_DUA_DBME066 = 349;

		public const int PFD_SVCHK_DUA_DBME067 = 350;

		public const int PFD_SVCHK_DUA_DBME068 = 351;

		public const int PFD_SVCHK_DUA_DBME069 = 352;

		public const int PFD_SVCHK_DUA_DBME070 = 353;

		public const int PFD_SVCHK_DUA_DBME071 = 354;

		public const int PFD_SVCHK_DUA_DBME072 = 355;

		public const int PFD_SVCHK_DUA_DBME073 = 356;

		public const int PFD_SVCHK_DUA_DBME074 = 357;

		/// <summary>
		/// DBME082 is 358, right after DBME074 at 357. Suffixes 075 to 081 have no constant, and no
		/// value is left free for them.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBME082 = 358;

		public const int PFD_SVCHK_DUA_DBME084 = 359;

		public const int PFD_SVCHK_DUA_DBME086 = 360;

		public const int PFD_SVCHK_DUA_DBME090 = 361;

		public const int PFD_SVCHK_DUA_DBME091 = 362;

		public const int PFD_SVCHK_DUA_DBME092 = 363;

		public const int PFD_SVCHK_DUA_DBME093 = 364;

		public const int PFD_SVCHK_DUA_DBME094 = 365;

		public const int PFD_SVCHK_DUA_DBME095 = 366;

		public const int PFD_SVCHK_DUA_DBME096 = 367;

		public const int PFD_SVCHK_DUA_DBME097 = 368;

		public const int PFD_SVCHK_DUA_DBME098 = 369;

		public const int PFD_SVCHK_DUA_DBME098_V2 = 370;

		public const int PFD_SVCHK_DUA_DBME099 = 371;

		public const int PFD_SVCHK_DUA_DBME100 = 372;

		public const int PFD_SVCHK_DUA_DBME101 = 373;

		public const int PFD_SVCHK_DUA_DBME102 = 374;

		public const int PFD_SVCHK_DUA_DBME103 = 375;

		public const int PFD_SVCHK_DUA_DBME105 = 376;

		public const int PFD_SVCHK_DUA_DBME106 = 377;

		public const int PFD_SVCHK_DUA_DBME107 = 378;

		public const int PFD_SVCHK_DUA_DBME108 = 379;

		public const int PFD_SVCHK_DUA_DBME109 = 380;

		public const int PFD_SVCHK_DUA_DBME110 = 381;

		public const int PFD_SVCHK_DUA_DBME111 = 382;

		public const int PFD_SVCHK_DUA_DBME112 = 383;

		/// <summary>
		/// DBME114 is 384, declared before DBME113 at 385, and DBME115 follows at 386. As with
		/// DSME382 and DSME381, value order and suffix order differ at this spot.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBME114 = 384;

		public const int PFD_SVCHK_DUA_DBME113 = 385;

		public const int PFD_SVCHK_DUA_DBME115 = 386;

		public const int PFD_SVCHK_DUA_DBME116 = 387;

		public const int PFD_SVCHK_DUA_DBME117 = 388;

		public const int PFD_SVCHK_DUA_DBME117_V2 = 389;

		public const int PFD_SVCHK_DUA_DBME118 = 390;

		public const int PFD_SVCHK_DUA_DBME119 = 391;

		public const int PFD_SVCHK_DUA_DBME120 = 392;

		public const int PFD_SVCHK_DUA_DBME121 = 393;

		public const int PFD_SVCHK_DUA_DBME121_V2 = 394;

		public const int PFD_SVCHK_DUA_DBME122 = 395;

		public const int PFD_SVCHK_DUA_DBME123 = 396;

		public const int PFD_SVCHK_DUA_DBME124 = 397;

		public const int PFD_SVCHK_DUA_DBME125 = 398;

		public const int PFD_SVCHK_DUA_DBME126 = 399;

		public const int PFD_SVCHK_DUA_DBME126_V2 = 400;

		public const int PFD_SVCHK_DUA_DBME128 = 401;

		public const int PFD_SVCHK_DUA_DBME129 = 402;

		public const int PFD_SVCHK_DUA_DBME130 = 403;

		public const int PFD_SVCHK_DUA_DBME131 = 404;

		public const int PFD_SVCHK_DUA_DBME132 = 405;

		public const int PFD_SVCHK_DUA_DBME133 = 406;

		public const int PFD_SVCHK_DUA_DBME134 = 407;

		public const int PFD_SVCHK_DUA_DBME135 = 408;

		public const int PFD_SVCHK_DUA_DBME136 = 409;

		public const int PFD_SVCHK_DUA_DBME137 = 410;

		public const int PFD_SVCHK_DUA_DBME138 = 411;

		public const int PFD_SVCHK_DUA_DBME139 = 412;

		public const int PFD_SVCHK_DUA_DBME140 = 413;

		public const int PFD_SVCHK_DUA_DBME143 = 414;

		public const int PFD_SVCHK_DUA_DBME146 = 415;

		public const int PFD_SVCHK_DUA_DBME148 = 416;

		public const int PFD_SVCHK_DUA_DBME149 = 417;

		public const int PFD_SVCHK_DUA_DBME150 = 418;

		public const int PFD_SVCHK_DUA_DBME150_V2 = 419;

		public const int PFD_SVCHK_DUA_DBME151 = 420;

		public const int PFD_SVCHK_DUA_DBME152 = 421;

		public const int PFD_SVCHK_DUA_DBME153 = 422;

		public const int PFD_SVCHK_DUA_DBME154 = 423;

		public const int PFD_SVCHK_DUA_DBME154_V2 = 424;

		public const int PFD_SVCHK_DUA_DBME155 = 425;

		public const int PFD_SVCHK_DUA_DBME156 = 426;

		public const int PFD_SVCHK_DUA_DBME156_V2 = 427;

		public const int PFD_SVCHK_DUA_DBME160 = 428;

		public const int PFD_SVCHK_DUA_DBME162 = 429;

		public const int PFD_SVCHK_DUA_DBME163 = 430;

		public const int PFD_SVCHK_DUA_DBME164 = 431;

		public const int PFD_SVCHK_DUA_DBME165 = 432;

		public const int PFD_SVCHK_DUA_DBME167 = 433;

		public const int PFD_SVCHK_DUA_DBME168 = 434;

		public const int PFD_SVCHK_DUA_DBME169 = 435;

		public const int PFD_SVCHK_DUA_DBME170 = 436;

		public const int PFD_SVCHK_DUA_DBME172 = 437;

		public const int PFD_SVCHK_DUA_DBME173 = 438;

		public const int PFD_SVCHK_DUA_DBME175 = 439;

		public const int PFD_SVCHK_DUA_DBME177 = 440;

		public const int PFD_SVCHK_DUA_DBME180 = 441;

		public const int PFD_SVCHK_DUA_DBME190 = 442;

		public const int PFD_SVCHK_DUA_DBME192 = 443;

		public const int PFD_SVCHK_DUA_DBME194 = 444;

		public const int PFD_SVCHK_DUA_DBME196 = 445;

		public const int PFD_SVCHK_DUA_DBME198 = 446;

		/// <summary>
		/// DBMEE10 at 447 and DBMEE11 at 448 open the DBME letter tail. V20 at 449, V50 at 450, E90
		/// at 451 and H10 at 452 follow. Unlike DSKO, this group places its 910 member after the
		/// letter members, at 453.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBMEE10 = 447;

		public const int PFD_SVCHK_DUA_DBMEE11 = 448;

		public const int PFD_SVCHK_DUA_DBMEV20 = 449;

		public const int PFD_SVCHK_DUA_DBMEV50 = 450;

		public const int PFD_SVCHK_DUA_DBMEE90 = 451;

		public const int PFD_SVCHK_DUA_DBMEH10 = 452;

		/// <summary>
		/// DBME910 is 453, the last DBME value. A DBME range test ends here, not at the letter
		/// tail.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBME910 = 453;

		/// <summary>
		/// Start of DBNA, 46 constants at 454 to 499, all with numeric suffixes. DBNA020_V2 at 465
		/// and DBNA036_V2 at 476 each follow their base. DBNA910 at 499 closes the group.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBNA001 = 454;

		public const int PFD_SVCHK_DUA_DBNA005 = 455;

		public const int PFD_SVCHK_DUA_DBNA007 = 456;

		public const int PFD_SVCHK_DUA_DBNA010 = 457;

		public const int PFD_SVCHK_DUA_DBNA011 = 458;

		public const int PFD_SVCHK_DUA_DBNA012 = 459;

		public const int PFD_SVCHK_DUA_DBNA014 = 460;

		public const int PFD_SVCHK_DUA_DBNA015 = 461;

		public const int PFD_SVCHK_DUA_DBNA016 = 462;

		public const int PFD_SVCHK_DUA_DBNA018 = 463;

		public const int PFD_SVCHK_DUA_DBNA020 = 464;

		public const int PFD_SVCHK_DUA_DBNA020_V2 = 465;

		public const int PFD_SVCHK_DUA_DBNA021 = 466;

		public const int PFD_SVCHK_DUA_DBNA022 = 467;

		public const int PFD_SVCHK_DUA_DBNA028 = 468;

		public const int PFD_SVCHK_DUA_DBNA029 = 469;

		public const int PFD_SVCHK_DUA_DBNA030 = 470;

		public const int PFD_SVCHK_DUA_DBNA031 = 471;

		public const int PFD_SVCHK_DUA_DBNA032 = 472;

		public const int PFD_SVCHK_DUA_DBNA034 = 473;

		public const int PFD_SVCHK_DUA_DBNA035 = 474;

		public const int PFD_SVCHK_DUA_DBNA036 = 475;

		public const int PFD_SVCHK_DUA_DBNA036_V2 = 476;

		public const int PFD_SVCHK_DUA_DBNA037 = 477;

		public const int PFD_SVCHK_DUA_DBNA038 = 478;

		public const int PFD_SVCHK_DUA_DBNA039 = 479;

		public const int PFD_SVCHK_DUA_DBNA040 = 480;

		public const int PFD_SVCHK_DUA_DBNA044 = 481;

		public const int PFD_SVCHK_DUA_DBNA046 = 482;

		public const int PFD_SVCHK_DUA_DBNA048 = 483;

		public const int PFD_SVCHK_DUA_DBNA050 = 484;

		public const int PFD_SVCHK_DUA_DBNA060 = 485;

		public const int PFD_SVCHK_DUA_DBNA064 = 486;

		public const int PFD_SVCHK_DUA_DBNA066 = 487;

		public const int PFD_SVCHK_DUA_DBNA068 = 488;

		public const int PFD_SVCHK_DUA_DBNA070 = 489;

		public const int PFD_SVCHK_DUA_DBNA080 = 490;

		public const int PFD_SVCHK_DUA_DBNA081 = 491;

		public const int PFD_SVCHK_DUA_DBNA082 = 492;

		public const int PFD_SVCHK_DUA_DBNA084 = 493;

		public const int PFD_SVCHK_DUA_DBNA086 = 494;

		public const int PFD_SVCHK_DUA_DBNA088 = 495;

		public const int PFD_SVCHK_DUA_DBNA089 = 496;

		public const int PFD_SVCHK_DUA_DBNA090 = 497;

		public const int PFD_SVCHK_DUA_DBNA092 = 498;

		public const int PFD_SVCHK_DUA_DBNA910 = 499;

		/// <summary>
		/// Start of DBGB, 44 constants at 500 to 543. DBGBV20 at 542 is the only letter-suffixed
		/// member. It comes before DBGB910 at 543, which is the group's last value.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBGB001 = 500;

		public const int PFD_SVCHK_DUA_DBGB007 = 501;

		public const int PFD_SVCHK_DUA_DBGB010 = 502;

		public const int PFD_SVCHK_DUA_DBGB011 = 503;

		public const int PFD_SVCHK_DUA_DBGB012 = 504;

		public const int PFD_SVCHK_DUA_DBGB014 = 505;

		public const int PFD_SVCHK_DUA_DBGB015 = 506;

		public const int PFD_SVCHK_DUA_DBGB016 = 507;

		public const int PFD_SVCHK_DUA_DBGB018 = 508;

		public const int PFD_SVCHK_DUA_DBGB020 = 509;

		public const int PFD_SVCHK_DUA_DBGB020_V2 = 510;

		public const int PFD_SVCHK_DUA_DBGB021 = 511;

		public const int PFD_SVCHK_DUA_DBGB022 = 512;

		public const int PFD_SVCHK_DUA_DBGB024 = 513;

		public const int PFD_SVCHK_DUA_DBGB040 = 514;

		public const int PFD_SVCHK_DUA_DBGB044 = 515;

		public const int PFD_SVCHK_DUA_DBGB046 = 516;

		public const int PFD_SVCHK_DUA_DBGB048 = 517;

		public const int PFD_SVCHK_DUA_DBGB050 = 518;

		public const int PFD_SVCHK_DUA_DBGB060 = 519;

		public const int PFD_SVCHK_DUA_DBGB064 = 520;

		public const int PFD_SVCHK_DUA_DBGB066 = 521;

		public const int PFD_SVCHK_DUA_DBGB068 = 522;

		public const int PFD_SVCHK_DUA_DBGB070 = 523;

		public const int PFD_SVCHK_DUA_DBGB100 = 524;

		public const int PFD_SVCHK_DUA_DBGB102 = 525;

		public const int PFD_SVCHK_DUA_DBGB104 = 526;

		public const int PFD_SVCHK_DUA_DBGB106 = 527;

		public const int PFD_SVCHK_DUA_DBGB107 = 528;

		public const int PFD_SVCHK_DUA_DBGB110 = 529;

		public const int PFD_SVCHK_DUA_DBGB120 = 530;

		public const int PFD_SVCHK_DUA_DBGB122 = 531;

		public const int PFD_SVCHK_DUA_DBGB124 = 532;

		public const int PFD_SVCHK_DUA_DBGB126 = 533;

		public const int PFD_SVCHK_DUA_DBGB128 = 534;

		public const int PFD_SVCHK_DUA_DBGB130 = 535;

		public const int PFD_SVCHK_DUA_DBGB131 = 536;

		public const int PFD_SVCHK_DUA_DBGB134 = 537;

		public const int PFD_SVCHK_DUA_DBGB136 = 538;

		public const int PFD_SVCHK_DUA_DBGB138 = 539;

		public const int PFD_SVCHK_DUA_DBGB140 = 540;

		public const int PFD_SVCHK_DUA_DBGB142 = 541;

		public const int PFD_SVCHK_DUA_DBGBV20 = 542;

		public const int PFD_SVCHK_DUA_DBGB910 = 543;

		/// <summary>
		/// Start of DBAN, 46 constants at 544 to 589. The numeric members run 001 to 188 at 544 to
		/// 580. DBAN910 is 581, and eight E members, DBANE10 to DBANE17, take 582 to 589. Here the
		/// 910 member sits between the numeric and the letter members.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBAN001 = 544;

		public const int PFD_SVCHK_DUA_DBAN012 = 545;

		public const int PFD_SVCHK_DUA_DBAN013 = 546;

		public const int PFD_SVCHK_DUA_DBAN014 = 547;

		public const int PFD_SVCHK_DUA_DBAN018 = 548;

		public const int PFD_SVCHK_DUA_DBAN020 = 549;

		public const int PFD_SVCHK_DUA_DBAN022 = 550;

		public const int PFD_SVCHK_DUA_DBAN024 = 551;

		public const int PFD_SVCHK_DUA_DBAN026 = 552;

		public const int PFD_SVCHK_DUA_DBAN118 = 553;

		public const int PFD_SVCHK_DUA_DBAN120 = 554;

		public const int PFD_SVCHK_DUA_DBAN121 = 555;

		public const int PFD_SVCHK_DUA_DBAN124 = 556;

		public const int PFD_SVCHK_DUA_DBAN126 = 557;

		public const int PFD_SVCHK_DUA_DBAN128 = 558;

		public const int PFD_SVCHK_DUA_DBAN130 = 559;

		public const int PFD_SVCHK_DUA_DBAN132 = 560;

		public const int PFD_SVCHK_DUA_DBAN140 = 561;

		public const int PFD_SVCHK_DUA_DBAN144 = 562;

		public const int PFD_SVCHK_DUA_DBAN150 = 563;

		public const int PFD_SVCHK_DUA_DBAN151 = 564;

		public const int PFD_SVCHK_DUA_DBAN154 = 565;

		public const int PFD_SVCHK_DUA_DBAN156 = 566;

		public const int PFD_SVCHK_DUA_DBAN158 = 567;

		public const int PFD_SVCHK_DUA_DBAN160 = 568;

		public const int PFD_SVCHK_DUA_DBAN162 = 569;

		public const int PFD_SVCHK_DUA_DBAN164 = 570;

		public const int PFD_SVCHK_DUA_DBAN166 = 571;

		public const int PFD_SVCHK_DUA_DBAN168 = 572;

		public const int PFD_SVCHK_DUA_DBAN170 = 573;

		public const int PFD_SVCHK_DUA_DBAN174 = 574;

		public const int PFD_SVCHK_DUA_DBAN176 = 575;

		public const int PFD_SVCHK_DUA_DBAN180 = 576;

		public const int PFD_SVCHK_DUA_DBAN181 = 577;

		public const int PFD_SVCHK_DUA_DBAN184 = 578;

		public const int PFD_SVCHK_DUA_DBAN185 = 579;

		public const int PFD_SVCHK_DUA_DBAN188 = 580;

		public const int PFD_SVCHK_DUA_DBAN910 = 581;

		/// <summary>
		/// DBANE10 to DBANE17 are eight consecutive values, 582 to 589. Here the suffix digits and
		/// values do step together: value = 572 + suffix number, so E13 = 572 + 13 = 585.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBANE10 = 582;

		public const int PFD_SVCHK_DUA_DBANE11 = 583;

		public const int PFD_SVCHK_DUA_DBANE12 = 584;

		public const int PFD_SVCHK_DUA_DBANE13 = 585;

		public const int PFD_SVCHK_DUA_DBANE14 = 586;

		public const int PFD_SVCHK_DUA_DBANE15 = 587;

		public const int PFD_SVCHK_DUA_DBANE16 = 588;

		public const int PFD_SVCHK_DUA_DBANE17 = 589;

		/// <summary>
		/// DBEU has only four constants, 590 to 593: 001, 010, 012 and 910. A group test is 590
		/// &lt;= value &lt;= 593.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBEU001 = 590;

		public const int PFD_SVCHK_DUA_DBEU010 = 591;

		public const int PFD_SVCHK_DUA_DBEU012 = 592;

		public const int PFD_SVCHK_DUA_DBEU910 = 593;

		/// <summary>
		/// Start of DBUV, 56 constants at 594 to 649. The numeric members, with their variants, run
		/// to DBUV202 at 643, and DBUV910 is 644. V25 to V27 take 645 to 647, H10 is 648, and W01
		/// is 649, the only W-suffixed member in the list.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBUV001 = 594;

		public const int PFD_SVCHK_DUA_DBUV010 = 595;

		public const int PFD_SVCHK_DUA_DBUV020 = 596;

		/// <summary>
		/// DBUV020_V2 at 597 and DBUV022_V2 at 599 each follow their base, so 020, 020_V2, 022 and
		/// 022_V2 take four values in a row, 596 to 599.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBUV020_V2 = 597;

		public const int PFD_SVCHK_DUA_DBUV022 = 598;

		public const int PFD_SVCHK_DUA_DBUV022_V2 = 599;

		public const int PFD_SVCHK_DUA_DBUV030 = 600;

		public const int PFD_SVCHK_DUA_DBUV032 = 601;

		public const int PFD_SVCHK_DUA_DBUV040 = 602;

		public const int PFD_SVCHK_DUA_DBUV080 = 603;

		public const int PFD_SVCHK_DUA_DBUV082 = 604;

		public const int PFD_SVCHK_DUA_DBUV084 = 605;

		public const int PFD_SVCHK_DUA_DBUV100 = 606;

		public const int PFD_SVCHK_DUA_DBUV100_V2 = 607;

		public const int PFD_SVCHK_DUA_DBUV102 = 608;

		public const int PFD_SVCHK_DUA_DBUV102_V2 = 609;

		/// <summary>
		/// DBUV103_V2B is 610, declared before both DBUV103 at 611 and DBUV103_V2 at 612. It is the
		/// only _V2B tail in the list. The three DBUV103 forms cover 610 to 612, and the base is
		/// not the lowest of the three.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBUV103_V2B = 610;

		public const int PFD_SVCHK_DUA_DBUV103 = 611;

		public const int PFD_SVCHK_DUA_DBUV103_V2 = 612;

		public const int PFD_SVCHK_DUA_DBUV104 = 613;

		public const int PFD_SVCHK_DUA_DBUV105 = 614;

		public const int PFD_SVCHK_DUA_DBUV106 = 615;

		public const int PFD_SVCHK_DUA_DBUV120 = 616;

		public const int PFD_SVCHK_DUA_DBUV120_V2 = 617;

		public const int PFD_SVCHK_DUA_DBUV121 = 618;

		public const int PFD_SVCHK_DUA_DBUV122 = 619;

		public const int PFD_SVCHK_DUA_DBUV122_V2 = 620;

		public const int PFD_SVCHK_DUA_DBUV124 = 621;

		public const int PFD_SVCHK_DUA_DBUV125 = 622;

		public const int PFD_SVCHK_DUA_DBUV126 = 623;

		public const int PFD_SVCHK_DUA_DBUV127 = 624;

		public const int PFD_SVCHK_DUA_DBUV128 = 625;

		public const int PFD_SVCHK_DUA_DBUV130 = 626;

		public const int PFD_SVCHK_DUA_DBUV134 = 627;

		public const int PFD_SVCHK_DUA_DBUV140 = 628;

		public const int PFD_SVCHK_DUA_DBUV140_V2 = 629;

		public const int PFD_SVCHK_DUA_DBUV142 = 630;

		public const int PFD_SVCHK_DUA_DBUV144 = 631;

		public const int PFD_SVCHK_DUA_DBUV146 = 632;

		public const int PFD_SVCHK_DUA_DBUV160 = 633;

		public const int PFD_SVCHK_DUA_DBUV161 = 634;

		public const int PFD_SVCHK_DUA_DBUV180 = 635;

		public const int PFD_SVCHK_DUA_DBUV182 = 636;

		public const int PFD_SVCHK_DUA_DBUV183 = 637;

		public const int PFD_SVCHK_DUA_DBUV184 = 638;

		public const int PFD_SVCHK_DUA_DBUV184_V2 = 639;

		public const int PFD_SVCHK_DUA_DBUV185 = 640;

		public const int PFD_SVCHK_DUA_DBUV195 = 641;

		public const int PFD_SVCHK_DUA_DBUV200 = 642;

		public const int PFD_SVCHK_DUA_DBUV202 = 643;

		public const int PFD_SVCHK_DUA_DBUV910 = 644;

		/// <summary>
		/// DBUVV25, DBUVV26 and DBUVV27 take 645 to 647, after DBUV910. The letter members of DBUV
		/// come after its 910 member, as in DBAN.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBUVV25 = 645;

		public const int PFD_SVCHK_DUA_DBUVV26 = 646;

		public const int PFD_SVCHK_DUA_DBUVV27 = 647;

		public const int PFD_SVCHK_DUA_DBUVH10 = 648;

		public const int PFD_SVCHK_DUA_DBUVW01 = 649;

		/// <summary>
		/// DBKS has nine constants, 650 to 658: 001, 010, 012, 014, 100, 200, 210, 220 and 910. A
		/// group test is 650 &lt;= value &lt;= 658.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBKS001 = 650;

		public const int PFD_SVCHK_DUA_DBKS010 = 651;

		public const int PFD_SVCHK_DUA_DBKS012 = 652;

		public const int PFD_SVCHK_DUA_DBKS014 = 653;

		public const int PFD_SVCHK_DUA_DBKS100 = 654;

		public const int PFD_SVCHK_DUA_DBKS200 = 655;

		public const int PFD_SVCHK_DUA_DBKS210 = 656;

		public const int PFD_SVCHK_DUA_DBKS220 = 657;

		public const int PFD_SVCHK_DUA_DBKS910 = 658;

		/// <summary>
		/// DBSV has three constants: 001 at 659, 010 at 660 and 910 at 661.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBSV001 = 659;

		public const int PFD_SVCHK_DUA_DBSV010 = 660;

		public const int PFD_SVCHK_DUA_DBSV910 = 661;

		/// <summary>
		/// Start of DBVR, 21 constants at 662 to 682. DBVR910 is 681 and DBVRE01 is the last member
		/// at 682, so the single E member follows the 910 member.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBVR001 = 662;

		public const int PFD_SVCHK_DUA_DBVR010 = 663;

		public const int PFD_SVCHK_DUA_DBVR012 = 664;

		public const int PFD_SVCHK_DUA_DBVR014 = 665;

		public const int PFD_SVCHK_DUA_DBVR015 = 666;

		public const int PFD_SVCHK_DUA_DBVR016 = 667;

		public const int PFD_SVCHK_DUA_DBVR020 = 668;

		public const int PFD_SVCHK_DUA_DBVR022 = 669;

		public const int PFD_SVCHK_DUA_DBVR024 = 670;

		public const int PFD_SVCHK_DUA_DBVR025 = 671;

		public const int PFD_SVCHK_DUA_DBVR030 = 672;

		public const int PFD_SVCHK_DUA_DBVR032 = 673;

		public const int PFD_SVCHK_DUA_DBVR034 = 674;

		public const int PFD_SVCHK_DUA_DBVR080 = 675;

		public const int PFD_SVCHK_DUA_DBVR082 = 676;

		public const int PFD_SVCHK_DUA_DBVR083 = 677;

		public const int PFD_SVCHK_DUA_DBVR084 = 678;

		public const int PFD_SVCHK_DUA_DBVR086 = 679;

		public const int PFD_SVCHK_DUA_DBVR088 = 680;

		public const int PFD_SVCHK_DUA_DBVR910 = 681;

		public const int PFD_SVCHK_DUA_DBVRE01 = 682;

		/// <summary>
		/// DBRG has four constants, 683 to 686. Its suffixes 001, 300, 310 and 910 again show that
		/// large suffix gaps do not leave value gaps.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBRG001 = 683;

		public const int PFD_SVCHK_DUA_DBRG300 = 684;

		public const int PFD_SVCHK_DUA_DBRG310 = 685;

		public const int PFD_SVCHK_DUA_DBRG910 = 686;

		/// <summary>
		/// DBSO has six constants, 687 to 692, ending with DBSO910 at 692.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBSO001 = 687;

		public const int PFD_SVCHK_DUA_DBSO010 = 688;

		public const int PFD_SVCHK_DUA_DBSO020 = 689;

		public const int PFD_SVCHK_DUA_DBSO022 = 690;

		public const int PFD_SVCHK_DUA_DBSO024 = 691;

		public const int PFD_SVCHK_DUA_DBSO910 = 692;

		/// <summary>
		/// Start of DBKV, 57 constants at 693 to 749, all with numeric suffixes plus variant tails.
		/// DBKV910 at 749 closes the group.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBKV001 = 693;

		public const int PFD_SVCHK_DUA_DBKV010 = 694;

		public const int PFD_SVCHK_DUA_DBKV020 = 695;

		public const int PFD_SVCHK_DUA_DBKV022 = 696;

		public const int PFD_SVCHK_DUA_DBKV024 = 697;

		public const int PFD_SVCHK_DUA_DBKV030 = 698;

		public const int PFD_SVCHK_DUA_DBKV032 = 699;

		public const int PFD_SVCHK_DUA_DBKV034 = 700;

		public const int PFD_SVCHK_DUA_DBKV036 = 701;

		public const int PFD_SVCHK_DUA_DBKV040 = 702;

		public const int PFD_SVCHK_DUA_DBKV042 = 703;

		public const int PFD_SVCHK_DUA_DBKV044 = 704;

		public const int PFD_SVCHK_DUA_DBKV046 = 705;

		public const int PFD_SVCHK_DUA_DBKV050 = 706;

		public const int PFD_SVCHK_DUA_DBKV052 = 707;

		public const int PFD_SVCHK_DUA_DBKV054 = 708;

		public const int PFD_SVCHK_DUA_DBKV056 = 709;

		public const int PFD_SVCHK_DUA_DBKV060 = 710;

		public const int PFD_SVCHK_DUA_DBKV062 = 711;

		public const int PFD_SVCHK_DUA_DBKV064 = 712;

		public const int PFD_SVCHK_DUA_DBKV070 = 713;

		public const int PFD_SVCHK_DUA_DBKV080 = 714;

		/// <summary>
		/// DBKV080_V3 is 715, directly after DBKV080 at 714. No DBKV080_V2 is declared, so the _V3
		/// tail takes the very next value.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBKV080_V3 = 715;

		public const int PFD_SVCHK_DUA_DBKV082 = 716;

		public const int PFD_SVCHK_DUA_DBKV090 = 717;

		/// <summary>
		/// DBKV094 is 718, declared before DBKV092 at 719 and DBKV092_V2 at 720. The 092 pair
		/// therefore sits above 094 in value, and DBKV096 follows at 721.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBKV094 = 718;

		public const int PFD_SVCHK_DUA_DBKV092 = 719;

		public const int PFD_SVCHK_DUA_DBKV092_V2 = 720;

		public const int PFD_SVCHK_DUA_DBKV096 = 721;

		public const int PFD_SVCHK_DUA_DBKV100 = 722;

		public const int PFD_SVCHK_DUA_DBKV102 = 723;

		public const int PFD_SVCHK_DUA_DBKV110 = 724;

		public const int PFD_SVCHK_DUA_DBKV112 = 725;

		public const int PFD_SVCHK_DUA_DBKV120 = 726;

		public const int PFD_SVCHK_DUA_DBKV122 = 727;

		public const int PFD_SVCHK_DUA_DBKV124 = 728;

		public const int PFD_SVCHK_DUA_DBKV126 = 729;

		public const int PFD_SVCHK_DUA_DBKV130 = 730;

		public const int PFD_SVCHK_DUA_DBKV132 = 731;

		public const int PFD_SVCHK_DUA_DBKV134 = 732;

		public const int PFD_SVCHK_DUA_DBKV140 = 733;

		public const int PFD_SVCHK_DUA_DBKV142 = 734;

		public const int PFD_SVCHK_DUA_DBKV144 = 735;

		public const int PFD_SVCHK_DUA_DBKV150 = 736;

		public const int PFD_SVCHK_DUA_DBKV152 = 737;

		public const int PFD_SVCHK_DUA_DBKV160 = 738;

		public const int PFD_SVCHK_DUA_DBKV162 = 739;

		public const int PFD_SVCHK_DUA_DBKV164 = 740;

		public const int PFD_SVCHK_DUA_DBKV170 = 741;

		public const int PFD_SVCHK_DUA_DBKV172 = 742;

		public const int PFD_SVCHK_DUA_DBKV174 = 743;

		public const int PFD_SVCHK_DUA_DBKV180 = 744;

		public const int PFD_SVCHK_DUA_DBKV182 = 745;

		public const int PFD_SVCHK_DUA_DBKV184 = 746;

		public const int PFD_SVCHK_DUA_DBKV290 = 747;

		/// <summary>
		/// DBKV290_V2 is 748, after DBKV290 at 747 and before DBKV910 at 749.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBKV290_V2 = 748;

		public const int PFD_SVCHK_DUA_DBKV910 = 749;

		/// <summary>
		/// Start of DSAE, 59 constants at 750 to 808. The numeric members 004 to 931 hold 750 to
		/// 797. The V/E members DSAEV01 to DSAEV70 hold 798 to 808, with DSAEE58 at 807 inside that
		/// run.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSAE004 = 750;

		public const int PFD_SVCHK_DUA_DSAE020 = 751;

		public const int PFD_SVCHK_DUA_DSAE022 = 752;

		public const int PFD_SVCHK_DUA_DSAE030 = 753;

		public const int PFD_SVCHK_DUA_DSAE032 = 754;

		public const int PFD_SVCHK_DUA_DSAE040 = 755;

		public const int PFD_SVCHK_DUA_DSAE042 = 756;

		public const int PFD_SVCHK_DUA_DSAE050 = 757;

		public const int PFD_SVCHK_DUA_DSAE052 = 758;

		public const int PFD_SVCHK_DUA_DSAE054 = 759;

		public const int PFD_SVCHK_DUA_DSAE056 = 760;

		public const int PFD_SVCHK_DUA_DSAE058 = 761;

		public const int PFD_SVCHK_DUA_DSAE060 = 762;

		public const int PFD_SVCHK_DUA_DSAE062 = 763;

		public const int PFD_SVCHK_DUA_DSAE070 = 764;

		public const int PFD_SVCHK_DUA_DSAE072 = 765;

		public const int PFD_SVCHK_DUA_DSAE082 = 766;

		public const int PFD_SVCHK_DUA_DSAE084 = 767;

		public const int PFD_SVCHK_DUA_DSAE086 = 768;

		public const int PFD_SVCHK_DUA_DSAE088 = 769;

		public const int PFD_SVCHK_DUA_DSAE089 = 770;

		public const int PFD_SVCHK_DUA_DSAE120 = 771;

		public const int PFD_SVCHK_DUA_DSAE124 = 772;

		public const int PFD_SVCHK_DUA_DSAE132 = 773;

		public const int PFD_SVCHK_DUA_DSAE142 = 774;

		public const int PFD_SVCHK_DUA_DSAE157 = 775;

		public const int PFD_SVCHK_DUA_DSAE158 = 776;

		public const int PFD_SVCHK_DUA_DSAE159 = 777;

		public const int PFD_SVCHK_DUA_DSAE160 = 778;

		public const int PFD_SVCHK_DUA_DSAE360 = 779;

		public const int PFD_SVCHK_DUA_DSAE362 = 780;

		public const int PFD_SVCHK_DUA_DSAE365 = 781;

		public const int PFD_SVCHK_DUA_DSAE390 = 782;

		public const int PFD_SVCHK_DUA_DSAE400 = 783;

		public const int PFD_SVCHK_DUA_DSAE402 = 784;

		public const int PFD_SVCHK_DUA_DSAE406 = 785;

		public const int PFD_SVCHK_DUA_DSAE410 = 786;

		public const int PFD_SVCHK_DUA_DSAE412 = 787;

		public const int PFD_SVCHK_DUA_DSAE416 = 788;

		public const int PFD_SVCHK_DUA_DSAE420 = 789;

		public const int PFD_SVCHK_DUA_DSAE430 = 790;

		public const int PFD_SVCHK_DUA_DSAE440 = 791;

		public const int PFD_SVCHK_DUA_DSAE550 = 792;

		public const int PFD_SVCHK_DUA_DSAE555 = 793;

		/// <summary>
		/// DSAE910 at 794 is followed by DSAE920, 930 and 931 at 795 to 797. These are the last
		/// numeric members before the letter run.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSAE910 = 794;

		public const int PFD_SVCHK_DUA_DSAE920 = 795;

		public const int PFD_SVCHK_DUA_DSAE930 = 796;

		public const int PFD_SVCHK_DUA_DSAE931 = 797;

		public const int PFD_SVCHK_DUA_DSAEV01 = 798;

		public const int PFD_SVCHK_DUA_DSAEV05 = 799;

		public const int PFD_SVCHK_DUA_DSAEV10 = 800;

		public const int PFD_SVCHK_DUA_DSAEV20 = 801;

		public const int PFD_SVCHK_DUA_DSAEV30 = 802;

		public const int PFD_SVCHK_DUA_DSAEV35 = 803;

		public const int PFD_SVCHK_DUA_DSAEV42 = 804;

		public const int PFD_SVCHK_DUA_DSAEV50 = 805;

		public const int PFD_SVCHK_DUA_DSAEV52 = 806;

		public const int PFD_SVCHK_DUA_DSAEE58 = 807;

		public const int PFD_SVCHK_DUA_DSAEV70 = 808;

		/// <summary>
		/// Start of DBAZ, 28 constants at 809 to 836. DBAZ910 is 834, then DBAZE10 at 835 and
		/// DBAZV20 at 836 end the group.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBAZ001 = 809;

		public const int PFD_SVCHK_DUA_DBAZ010 = 810;

		public const int PFD_SVCHK_DUA_DBAZ020 = 811;

		public const int PFD_SVCHK_DUA_DBAZ022 = 812;

		public const int PFD_SVCHK_DUA_DBAZ024 = 813;

		public const int PFD_SVCHK_DUA_DBAZ026 = 814;

		public const int PFD_SVCHK_DUA_DBAZ027 = 815;

		public const int PFD_SVCHK_DUA_DBAZ028 = 816;

		public const int PFD_SVCHK_DUA_DBAZ030 = 817;

		public const int PFD_SVCHK_DUA_DBAZ031 = 818;

		public const int PFD_SVCHK_DUA_DBAZ032 = 819;

		public const int PFD_SVCHK_DUA_DBAZ033 = 820;

		public const int PFD_SVCHK_DUA_DBAZ034 = 821;

		public const int PFD_SVCHK_DUA_DBAZ035 = 822;

		public const int PFD_SVCHK_DUA_DBAZ036 = 823;

		public const int PFD_SVCHK_DUA_DBAZ037 = 824;

		public const int PFD_SVCHK_DUA_DBAZ038 = 825;

		public const int PFD_SVCHK_DUA_DBAZ039 = 826;

		public const int PFD_SVCHK_DUA_DBAZ040 = 827;

		public const int PFD_SVCHK_DUA_DBAZ041 = 828;

		public const int PFD_SVCHK_DUA_DBAZ042 = 829;

		public const int PFD_SVCHK_DUA_DBAZ044 = 830;

		public const int PFD_SVCHK_DUA_DBAZ046 = 831;

		public const int PFD_SVCHK_DUA_DBAZ048 = 832;

		public const int PFD_SVCHK_DUA_DBAZ050 = 833;

		public const int PFD_SVCHK_DUA_DBAZ910 = 834;

		public const int PFD_SVCHK_DUA_DBAZE10 = 835;

		public const int PFD_SVCHK_DUA_DBAZV20 = 836;

		/// <summary>
		/// Start of DBEZ, 54 constants at 837 to 890. Numeric members run to DBEZ180 at 887 and
		/// DBEZ910 is 888. DBEZV20 at 889 and DBEZE90 at 890 close the group.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBEZ001 = 837;

		public const int PFD_SVCHK_DUA_DBEZ010 = 838;

		public const int PFD_SVCHK_DUA_DBEZ020 = 839;

		public const int PFD_SVCHK_DUA_DBEZ021 = 840;

		public const int PFD_SVCHK_DUA_DBEZ022 = 841;

		public const int PFD_SVCHK_DUA_DBEZ023 = 842;

		public const int PFD_SVCHK_DUA_DBEZ024 = 843;

		public const int PFD_SVCHK_DUA_DBEZ025 = 844;

		public const int PFD_SVCHK_DUA_DBEZ028 = 845;

		public const int PFD_SVCHK_DUA_DBEZ029 = 846;

		public const int PFD_SVCHK_DUA_DBEZ030 = 847;

		public const int PFD_SVCHK_DUA_DBEZ032 = 848;

		public const int PFD_SVCHK_DUA_DBEZ037 = 849;

		public const int PFD_SVCHK_DUA_DBEZ038 = 850;

		public const int PFD_SVCHK_DUA_DBEZ039 = 851;

		public const int PFD_SVCHK_DUA_DBEZ040 = 852;

		public const int PFD_SVCHK_DUA_DBEZ041 = 853;

		public const int PFD_SVCHK_DUA_DBEZ042 = 854;

		public const int PFD_SVCHK_DUA_DBEZ043 = 855;

		public const int PFD_SVCHK_DUA_DBEZ044 = 856;

		public const int PFD_SVCHK_DUA_DBEZ045 = 857;

		public const int PFD_SVCHK_DUA_DBEZ046 = 858;

		public const int PFD_SVCHK_DUA_DBEZ047 = 859;

		public const int PFD_SVCHK_DUA_DBEZ048 = 860;

		public const int PFD_SVCHK_DUA_DBEZ049 = 861;

		public const int PFD_SVCHK_DUA_DBEZ050 = 862;

		public const int PFD_SVCHK_DUA_DBEZ052 = 863;

		public const int PFD_SVCHK_DUA_DBEZ054 = 864;

		public const int PFD_SVCHK_DUA_DBEZ056 = 865;

		public const int PFD_SVCHK_DUA_DBEZ058 = 866;

		public const int PFD_SVCHK_DUA_DBEZ060 = 867;

		public const int PFD_SVCHK_DUA_DBEZ061 = 868;

		public const int PFD_SVCHK_DUA_DBEZ062 = 869;

		public const int PFD_SVCHK_DUA_DBEZ064 = 870;

		public const int PFD_SVCHK_DUA_DBEZ082 = 871;

		public const int PFD_SVCHK_DUA_DBEZ084 = 872;

		public const int PFD_SVCHK_DUA_DBEZ086 = 873;

		public const int PFD_SVCHK_DUA_DBEZ090 = 874;

		public const int PFD_SVCHK_DUA_DBEZ094 = 875;

		public const int PFD_SVCHK_DUA_DBEZ095 = 876;

		public const int PFD_SVCHK_DUA_DBEZ096 = 877;

		public const int PFD_SVCHK_DUA_DBEZ097 = 878;

		public const int PFD_SVCHK_DUA_DBEZ098 = 879;

		public const int PFD_SVCHK_DUA_DBEZ100 = 880;

		public const int PFD_SVCHK_DUA_DBEZ102 = 881;

		public const int PFD_SVCHK_DUA_DBEZ104 = 882;

		public const int PFD_SVCHK_DUA_DBEZ106 = 883;

		public const int PFD_SVCHK_DUA_DBEZ160 = 884;

		public const int PFD_SVCHK_DUA_DBEZ164 = 885;

		public const int PFD_SVCHK_DUA_DBEZ166 = 886;

		public const int PFD_SVCHK_DUA_DBEZ180 = 887;

		public const int PFD_SVCHK_DUA_DBEZ910 = 888;

		public const int PFD_SVCHK_DUA_DBEZV20 = 889;

		public const int PFD_SVCHK_DUA_DBEZE90 = 890;

		/// <summary>
		/// Start of DSQU, 38 constants at 891 to 928. All suffixes are letter-based: V01 at 891 up
		/// to V55 at 928, with DSQUE23 at 909 as the one E member.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSQUV01 = 891;

		public const int PFD_SVCHK_DUA_DSQUV02 = 892;

		public const int PFD_SVCHK_DUA_DSQUV04 = 893;

		public const int PFD_SVCHK_DUA_DSQUV06 = 894;

		public const int PFD_SVCHK_DUA_DSQUV07 = 895;

		public const int PFD_SVCHK_DUA_DSQUV08 = 896;

		public const int PFD_SVCHK_DUA_DSQUV09 = 897;

		public const int PFD_SVCHK_DUA_DSQUV10 = 898;

		public const int PFD_SVCHK_DUA_DSQUV11 = 899;

		public const int PFD_SVCHK_DUA_DSQUV12 = 900;

		public const int PFD_SVCHK_DUA_DSQUV13 = 901;

		public const int PFD_SVCHK_DUA_DSQUV15 = 902;

		public const int PFD_SVCHK_DUA_DSQUV16 = 903;

		public const int PFD_SVCHK_DUA_DSQUV18 = 904;

		public const int PFD_SVCHK_DUA_DSQUV19 = 905;

		public const int PFD_SVCHK_DUA_DSQUV20 = 906;

		public const int PFD_SVCHK_DUA_DSQUV21 = 907;

		public const int PFD_SVCHK_DUA_DSQUV22 = 908;

		public const int PFD_SVCHK_DUA_DSQUE23 = 909;

		public const int PFD_SVCHK_DUA_DSQUV25 = 910;

		public const int PFD_SVCHK_DUA_DSQUV26 = 911;

		public const int PFD_SVCHK_DUA_DSQUV28 = 912;

		public const int PFD_SVCHK_DUA_DSQUV29 = 913;

		public const int PFD_SVCHK_DUA_DSQUV30 = 914;

		public const int PFD_SVCHK_DUA_DSQUV31 = 915;

		public const int PFD_SVCHK_DUA_DSQUV35 = 916;

		public const int PFD_SVCHK_DUA_DSQUV37 = 917;

		public const int PFD_SVCHK_DUA_DSQUV39 = 918;

		public const int PFD_SVCHK_DUA_DSQUV40 = 919;

		public const int PFD_SVCHK_DUA_DSQUV41 = 920;

		public const int PFD_SVCHK_DUA_DSQUV45 = 921;

		public const int PFD_SVCHK_DUA_DSQUV46 = 922;

		public const int PFD_SVCHK_DUA_DSQUV47 = 923;

		public const int PFD_SVCHK_DUA_DSQUV48 = 924;

		public const int PFD_SVCHK_DUA_DSQUV49 = 925;

		public const int PFD_SVCHK_DUA_DSQUV50 = 926;

		public const int PFD_SVCHK_DUA_DSQUV51 = 927;

		public const int PFD_SVCHK_DUA_DSQUV55 = 928;

		/// <summary>
		/// DBQD has eleven constants, 929 to 939. It uses the suffix list V01, V02, V05, V07, V09,
		/// V11, V12, V15, V17, V19, V21, the same list as DBQK and DBQV below. A given suffix sits
		/// at the same offset in each of the three groups. For example V11 is the sixth entry, so
		/// DBQDV11 = 929 + 5 = 934.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBQDV01 = 929;

		public const int PFD_SVCHK_DUA_DBQDV02 = 930;

		public const int PFD_SVCHK_DUA_DBQDV05 = 931;

		public const int PFD_SVCHK_DUA_DBQDV07 = 932;

		public const int PFD_SVCHK_DUA_DBQDV09 = 933;

		public const int PFD_SVCHK_DUA_DBQDV11 = 934;

		public const int PFD_SVCHK_DUA_DBQDV12 = 935;

		public const int PFD_SVCHK_DUA_DBQDV15 = 936;

		public const int PFD_SVCHK_DUA_DBQDV17 = 937;

		public const int PFD_SVCHK_DUA_DBQDV19 = 938;

		public const int PFD_SVCHK_DUA_DBQDV21 = 939;

		/// <summary>
		/// DBQK follows at 940 to 950, with the same eleven suffixes as DBQD. Worked case: DBQKV11
		/// = 940 + 5 = 945, exactly 11 above DBQDV11 at 934. Adding or removing a member in one of
		/// these groups breaks that fixed distance.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBQKV01 = 940;

		public const int PFD_SVCHK_DUA_DBQKV02 = 941;

		public const int PFD_SVCHK_DUA_DBQKV05 = 942;

		public const int PFD_SVCHK_DUA_DBQKV07 = 943;

		public const int PFD_SVCHK_DUA_DBQKV09 = 944;

		public const int PFD_SVCHK_DUA_DBQKV11 = 945;

		public const int PFD_SVCHK_DUA_DBQKV12 = 946;

		public const int PFD_SVCHK_DUA_DBQKV15 = 947;

		public const int PFD_SVCHK_DUA_DBQKV17 = 948;

		public const int PFD_SVCHK_DUA_DBQKV19 = 949;

		public const int PFD_SVCHK_DUA_DBQKV21 = 950;

		/// <summary>
		/// DBQV takes 951 to 961, with the same suffix list again. DBQVV11 = 951 + 5 = 956, and
		/// DBQVV21 at 961 is the last of the three parallel groups.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBQVV01 = 951;

		public const int PFD_SVCHK_DUA_DBQVV02 = 952;

		public const int PFD_SVCHK_DUA_DBQVV05 = 953;

		public const int PFD_SVCHK_DUA_DBQVV07 = 954;

		public const int PFD_SVCHK_DUA_DBQVV09 = 955;

		public const int PFD_SVCHK_DUA_DBQVV11 = 956;

		public const int PFD_SVCHK_DUA_DBQVV12 = 957;

		public const int PFD_SVCHK_DUA_DBQVV15 = 958;

		public const int PFD_SVCHK_DUA_DBQVV17 = 959;

		public const int PFD_SVCHK_DUA_DBQVV19 = 960;

		public const int PFD_SVCHK_DUA_DBQVV21 = 961;

		/// <summary>
		/// Start of DSBD, 111 constants at 962 to 1072, the second-largest group. Numeric members
		/// with their _V2 variants run 004 to 720 at 962 to 1048. The 9xx members follow at 1049 to
		/// 1052, then the V/E members at 1053 to 1072.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSBD004 = 962;

		public const int PFD_SVCHK_DUA_DSBD020 = 963;

		public const int PFD_SVCHK_DUA_DSBD022 = 964;

		public const int PFD_SVCHK_DUA_DSBD040 = 965;

		public const int PFD_SVCHK_DUA_DSBD042 = 966;

		public const int PFD_SVCHK_DUA_DSBD060 = 967;

		public const int PFD_SVCHK_DUA_DSBD062 = 968;

		public const int PFD_SVCHK_DUA_DSBD080 = 969;

		public const int PFD_SVCHK_DUA_DSBD082 = 970;

		public const int PFD_SVCHK_DUA_DSBD084 = 971;

		public const int PFD_SVCHK_DUA_DSBD086 = 972;

		public const int PFD_SVCHK_DUA_DSBD100 = 973;

		public const int PFD_SVCHK_DUA_DSBD102 = 974;

		public const int PFD_SVCHK_DUA_DSBD120 = 975;

		public const int PFD_SVCHK_DUA_DSBD122 = 976;

		public const int PFD_SVCHK_DUA_DSBD140 = 977;

		public const int PFD_SVCHK_DUA_DSBD150 = 978;

		public const int PFD_SVCHK_DUA_DSBD152 = 979;

		public const int PFD_SVCHK_DUA_DSBD154 = 980;

		public const int PFD_SVCHK_DUA_DSBD160 = 981;

		public const int PFD_SVCHK_DUA_DSBD180 = 982;

		public const int PFD_SVCHK_DUA_DSBD200 = 983;

		/// <summary>
		/// DSBD200_V2 is 984, after DSBD200 at 983. DSBD204_V2 at 987 and DSBD208_V2 at 990 repeat
		/// the pattern, so each of these names with a variant takes two values in a row.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSBD200_V2 = 984;

		public const int PFD_SVCHK_DUA_DSBD202 = 985;

		public const int PFD_SVCHK_DUA_DSBD204 = 986;

		public const int PFD_SVCHK_DUA_DSBD204_V2 = 987;

		public const int PFD_SVCHK_DUA_DSBD206 = 988;

		public const int PFD_SVCHK_DUA_DSBD208 = 989;

		public const int PFD_SVCHK_DUA_DSBD208_V2 = 990;

		public const int PFD_SVCHK_DUA_DSBD220 = 991;

		public const int PFD_SVCHK_DUA_DSBD222 = 992;

		public const int PFD_SVCHK_DUA_DSBD224 = 993;

		public const int PFD_SVCHK_DUA_DSBD240 = 994;

		public const int PFD_SVCHK_DUA_DSBD240_V2 = 995;

		public const int PFD_SVCHK_DUA_DSBD242 = 996;

		public const int PFD_SVCHK_DUA_DSBD300 = 997;

		public const int PFD_SVCHK_DUA_DSBD320 = 998;

		public const int PFD_SVCHK_DUA_DSBD322 = 999;

		public const int PFD_SVCHK_DUA_DSBD324 = 1000;

		public const int PFD_SVCHK_DUA_DSBD326 = 1001;

		public const int PFD_SVCHK_DUA_DSBD328 = 1002;

		public const int PFD_SVCHK_DUA_DSBD330 = 1003;

		public const int PFD_SVCHK_DUA_DSBD332 = 1004;

		public const int PFD_SVCHK_DUA_DSBD334 = 1005;

		public const int PFD_SVCHK_DUA_DSBD358 = 1006;

		public const int PFD_SVCHK_DUA_DSBD360 = 1007;

		public const int PFD_SVCHK_DUA_DSBD362 = 1008;

		public const int PFD_SVCHK_DUA_DSBD364 = 1009;

		public const int PFD_SVCHK_DUA_DSBD366 = 1010;

		public const int PFD_SVCHK_DUA_DSBD368 = 1011;

		public const int PFD_SVCHK_DUA_DSBD370 = 1012;

		public const int PFD_SVCHK_DUA_DSBD372 = 1013;

		public const int PFD_SVCHK_DUA_DSBD374 = 1014;

		public const int PFD_SVCHK_DUA_DSBD376 = 1015;

		public const int PFD_SVCHK_DUA_DSBD400 = 1016;

		public const int PFD_SVCHK_DUA_DSBD402 = 1017;

		public const int PFD_SVCHK_DUA_DSBD404 = 1018;

		public const int PFD_SVCHK_DUA_DSBD410 = 1019;

		public const int PFD_SVCHK_DUA_DSBD420 = 1020;

		public const int PFD_SVCHK_DUA_DSBD430 = 1021;

		public const int PFD_SVCHK_DUA_DSBD460 = 1022;

		public const int PFD_SVCHK_DUA_DSBD460_V2 = 1023;

		public const int PFD_SVCHK_DUA_DSBD462 = 1024;

		public const int PFD_SVCHK_DUA_DSBD464 = 1025;

		public const int PFD_SVCHK_DUA_DSBD480 = 1026;

		public const int PFD_SVCHK_DUA_DSBD480_V2 = 1027;

		public const int PFD_SVCHK_DUA_DSBD500 = 1028;

		public const int PFD_SVCHK_DUA_DSBD510 = 1029;

		public const int PFD_SVCHK_DUA_DSBD520 = 1030;

		public const int PFD_SVCHK_DUA_DSBD522 = 1031;

		public const int PFD_SVCHK_DUA_DSBD530 = 1032;

		public const int PFD_SVCHK_DUA_DSBD580 = 1033;

		public const int PFD_SVCHK_DUA_DSBD582 = 1034;

		public const int PFD_SVCHK_DUA_DSBD600 = 1035;

		public const int PFD_SVCHK_DUA_DSBD610 = 1036;

		public const int PFD_SVCHK_DUA_DSBD620 = 1037;

		public const int PFD_SVCHK_DUA_DSBD640 = 1038;

		public const int PFD_SVCHK_DUA_DSBD660 = 1039;

		public const int PFD_SVCHK_DUA_DSBD660_V2 = 1040;

		public const int PFD_SVCHK_DUA_DSBD665 = 1041;

		public const int PFD_SVCHK_DUA_DSBD670 = 1042;

		public const int PFD_SVCHK_DUA_DSBD675 = 1043;

		public const int PFD_SVCHK_DUA_DSBD680 = 1044;

		public const int PFD_SVCHK_DUA_DSBD680_V2 = 1045;

		public const int PFD_SVCHK_DUA_DSBD700 = 1046;

		public const int PFD_SVCHK_DUA_DSBD702 = 1047;

		public const int PFD_SVCHK_DUA_DSBD720 = 1048;

		public const int PFD_SVCHK_DUA_DSBD910 = 1049;

		/// <summary>
		/// DSBD930 at 1050, DSBD930_V2 at 1051 and DSBD932 at 1052 end the numeric members of DSBD.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSBD930 = 1050;

		public const int PFD_SVCHK_DUA_DSBD930_V2 = 1051;

		public const int PFD_SVCHK_DUA_DSBD932 = 1052;

		/// <summary>
		/// DSBDV01 at 1053 opens the letter run of DSBD, which ends at DSBDV84, value 1072. E
		/// members DSBDE25 and DSBDE50 to DSBDE64 are mixed in. So 1053 to 1072 covers both V and
		/// E.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSBDV01 = 1053;

		public const int PFD_SVCHK_DUA_DSBDV05 = 1054;

		public const int PFD_SVCHK_DUA_DSBDV10 = 1055;

		public const int PFD_SVCHK_DUA_DSBDV11 = 1056;

		public const int PFD_SVCHK_DUA_DSBDV15 = 1057;

		public const int PFD_SVCHK_DUA_DSBDE25 = 1058;

		public const int PFD_SVCHK_DUA_DSBDV30 = 1059;

		public const int PFD_SVCHK_DUA_DSBDV31 = 1060;

		public const int PFD_SVCHK_DUA_DSBDV35 = 1061;

		public const int PFD_SVCHK_DUA_DSBDV40 = 1062;

		public const int PFD_SVCHK_DUA_DSBDE50 = 1063;

		public const int PFD_SVCHK_DUA_DSBDE54 = 1064;

		public const int PFD_SVCHK_DUA_DSBDE56 = 1065;

		public const int PFD_SVCHK_DUA_DSBDE58 = 1066;

		public const int PFD_SVCHK_DUA_DSBDE60 = 1067;

		public const int PFD_SVCHK_DUA_DSBDE62 = 1068;

		public const int PFD_SVCHK_DUA_DSBDE64 = 1069;

		public const int PFD_SVCHK_DUA_DSBDV70 = 1070;

		public const int PFD_SVCHK_DUA_DSBDV82 = 1071;

		public const int PFD_SVCHK_DUA_DSBDV84 = 1072;

		/// <summary>
		/// Start of DBKA, 33 constants at 1073 to 1105. It begins at suffix 020 rather than 001.
		/// DBKA910 is 1098, and seven E members, DBKAE05 to DBKAE12, take 1099 to 1105.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBKA020 = 1073;

		public const int PFD_SVCHK_DUA_DBKA040 = 1074;

		public const int PFD_SVCHK_DUA_DBKA100 = 1075;

		public const int PFD_SVCHK_DUA_DBKA120 = 1076;

		public const int PFD_SVCHK_DUA_DBKA122 = 1077;

		public const int PFD_SVCHK_DUA_DBKA124 = 1078;

		public const int PFD_SVCHK_DUA_DBKA126 = 1079;

		public const int PFD_SVCHK_DUA_DBKA128 = 1080;

		public const int PFD_SVCHK_DUA_DBKA130 = 1081;

		public const int PFD_SVCHK_DUA_DBKA132 = 1082;

		public const int PFD_SVCHK_DUA_DBKA134 = 1083;

		public const int PFD_SVCHK_DUA_DBKA160 = 1084;

		public const int PFD_SVCHK_DUA_DBKA162 = 1085;

		public const int PFD_SVCHK_DUA_DBKA164 = 1086;

		public const int PFD_SVCHK_DUA_DBKA166 = 1087;

		public const int PFD_SVCHK_DUA_DBKA168 = 1088;

		public const int PFD_SVCHK_DUA_DBKA170 = 1089;

		public const int PFD_SVCHK_DUA_DBKA172 = 1090;

		public const int PFD_SVCHK_DUA_DBKA174 = 1091;

		public const int PFD_SVCHK_DUA_DBKA176 = 1092;

		public const int PFD_SVCHK_DUA_DBKA200 = 1093;

		public const int PFD_SVCHK_DUA_DBKA202 = 1094;

		public const int PFD_SVCHK_DUA_DBKA204 = 1095;

		public const int PFD_SVCHK_DUA_DBKA220 = 1096;

		public const int PFD_SVCHK_DUA_DBKA260 = 1097;

		public const int PFD_SVCHK_DUA_DBKA910 = 1098;

		public const int PFD_SVCHK_DUA_DBKAE05 = 1099;

		public const int PFD_SVCHK_DUA_DBKAE07 = 1100;

		public const int PFD_SVCHK_DUA_DBKAE08 = 1101;

		public const int PFD_SVCHK_DUA_DBKAE09 = 1102;

		public const int PFD_SVCHK_DUA_DBKAE10 = 1103;

		public const int PFD_SVCHK_DUA_DBKAE11 = 1104;

		public const int PFD_SVCHK_DUA_DBKAE12 = 1105;

		/// <summary>
		/// Start of DBPA, 34 constants at 1106 to 1139, with numeric suffixes only. DBPA910 at 1139
		/// is the last.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBPA020 = 1106;

		public const int PFD_SVCHK_DUA_DBPA030 = 1107;

		public const int PFD_SVCHK_DUA_DBPA032 = 1108;

		public const int PFD_SVCHK_DUA_DBPA060 = 1109;

		public const int PFD_SVCHK_DUA_DBPA062 = 1110;

		public const int PFD_SVCHK_DUA_DBPA064 = 1111;

		public const int PFD_SVCHK_DUA_DBPA066 = 1112;

		public const int PFD_SVCHK_DUA_DBPA068 = 1113;

		public const int PFD_SVCHK_DUA_DBPA120 = 1114;

		public const int PFD_SVCHK_DUA_DBPA122 = 1115;

		public const int PFD_SVCHK_DUA_DBPA124 = 1116;

		public const int PFD_SVCHK_DUA_DBPA126 = 1117;

		public const int PFD_SVCHK_DUA_DBPA128 = 1118;

		public const int PFD_SVCHK_DUA_DBPA130 = 1119;

		public const int PFD_SVCHK_DUA_DBPA132 = 1120;

		public const int PFD_SVCHK_DUA_DBPA134 = 1121;

		public const int PFD_SVCHK_DUA_DBPA160 = 1122;

		public const int PFD_SVCHK_DUA_DBPA162 = 1123;

		public const int PFD_SVCHK_DUA_DBPA164 = 1124;

		public const int PFD_SVCHK_DUA_DBPA166 = 1125;

		public const int PFD_SVCHK_DUA_DBPA168 = 1126;

		public const int PFD_SVCHK_DUA_DBPA170 = 1127;

		public const int PFD_SVCHK_DUA_DBPA172 = 1128;

		public const int PFD_SVCHK_DUA_DBPA174 = 1129;

		public const int PFD_SVCHK_DUA_DBPA176 = 1130;

		public const int PFD_SVCHK_DUA_DBPA200 = 1131;

		public const int PFD_SVCHK_DUA_DBPA202 = 1132;

		public const int PFD_SVCHK_DUA_DBPA204 = 1133;

		public const int PFD_SVCHK_DUA_DBPA210 = 1134;

		public const int PFD_SVCHK_DUA_DBPA220 = 1135;

		public const int PFD_SVCHK_DUA_DBPA230 = 1136;

		public const int PFD_SVCHK_DUA_DBPA240 = 1137;

		public const int PFD_SVCHK_DUA_DBPA260 = 1138;

		public const int PFD_SVCHK_DUA_DBPA910 = 1139;

		/// <summary>
		/// Start of DBTN, 24 constants at 1140 to 1163. DBTN910 is 1160, followed by DBTNV05, V10
		/// and V15 at 1161 to 1163.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBTN020 = 1140;

		public const int PFD_SVCHK_DUA_DBTN030 = 1141;

		public const int PFD_SVCHK_DUA_DBTN040 = 1142;

		public const int PFD_SVCHK_DUA_DBTN042 = 1143;

		public const int PFD_SVCHK_DUA_DBTN044 = 1144;

		public const int PFD_SVCHK_DUA_DBTN060 = 1145;

		public const int PFD_SVCHK_DUA_DBTN062 = 1146;

		public const int PFD_SVCHK_DUA_DBTN100 = 1147;

		public const int PFD_SVCHK_DUA_DBTN120 = 1148;

		public const int PFD_SVCHK_DUA_DBTN122 = 1149;

		public const int PFD_SVCHK_DUA_DBTN124 = 1150;

		public const int PFD_SVCHK_DUA_DBTN140 = 1151;

		public const int PFD_SVCHK_DUA_DBTN142 = 1152;

		public const int PFD_SVCHK_DUA_DBTN180 = 1153;

		public const int PFD_SVCHK_DUA_DBTN200 = 1154;

		public const int PFD_SVCHK_DUA_DBTN202 = 1155;

		public const int PFD_SVCHK_DUA_DBTN204 = 1156;

		public const int PFD_SVCHK_DUA_DBTN220 = 1157;

		public const int PFD_SVCHK_DUA_DBTN222 = 1158;

		public const int PFD_SVCHK_DUA_DBTN260 = 1159;

		public const int PFD_SVCHK_DUA_DBTN910 = 1160;

		public const int PFD_SVCHK_DUA_DBTNV05 = 1161;

		public const int PFD_SVCHK_DUA_DBTNV10 = 1162;

		public const int PFD_SVCHK_DUA_DBTNV15 = 1163;

		/// <summary>
		/// Start of DSKK, 65 constants at 1164 to 1228. Numeric members with variants run to
		/// DSKK250 at 1211. The 9xx members take 1212 to 1219, and DSKKV01 to DSKKV52 take 1220 to
		/// 1228.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKK004 = 1164;

		public const int PFD_SVCHK_DUA_DSKK020 = 1165;

		public const int PFD_SVCHK_DUA_DSKK022 = 1166;

		public const int PFD_SVCHK_DUA_DSKK030 = 1167;

		public const int PFD_SVCHK_DUA_DSKK032 = 1168;

		public const int PFD_SVCHK_DUA_DSKK040 = 1169;

		public const int PFD_SVCHK_DUA_DSKK040_V2 = 1170;

		public const int PFD_SVCHK_DUA_DSKK042 = 1171;

		public const int PFD_SVCHK_DUA_DSKK042_V2 = 1172;

		public const int PFD_SVCHK_DUA_DSKK050 = 1173;

		/// <summary>
		/// DSKK051_V2 is 1174, between DSKK050 at 1173 and DSKK052 at 1175. No plain DSKK051 is
		/// declared. A _V2 name therefore does not imply that a base constant exists, and
		/// DSKK061_V2, 071_V2, 081_V2, 091_V2 and 101_V2 follow the same shape.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKK051_V2 = 1174;

		public const int PFD_SVCHK_DUA_DSKK052 = 1175;

		public const int PFD_SVCHK_DUA_DSKK054 = 1176;

		public const int PFD_SVCHK_DUA_DSKK056 = 1177;

		public const int PFD_SVCHK_DUA_DSKK060 = 1178;

		public const int PFD_SVCHK_DUA_DSKK061_V2 = 1179;

		public const int PFD_SVCHK_DUA_DSKK062 = 1180;

		public const int PFD_SVCHK_DUA_DSKK070 = 1181;

		public const int PFD_SVCHK_DUA_DSKK071_V2 = 1182;

		public const int PFD_SVCHK_DUA_DSKK072 = 1183;

		public const int PFD_SVCHK_DUA_DSKK080 = 1184;

		public const int PFD_SVCHK_DUA_DSKK081_V2 = 1185;

		public const int PFD_SVCHK_DUA_DSKK082 = 1186;

		public const int PFD_SVCHK_DUA_DSKK082_V2 = 1187;

		public const int PFD_SVCHK_DUA_DSKK084 = 1188;

		public const int PFD_SVCHK_DUA_DSKK086 = 1189;

		public const int PFD_SVCHK_DUA_DSKK088 = 1190;

		public const int PFD_SVCHK_DUA_DSKK090 = 1191;

		public const int PFD_SVCHK_DUA_DSKK091_V2 = 1192;

		public const int PFD_SVCHK_DUA_DSKK092_V2 = 1193;

		public const int PFD_SVCHK_DUA_DSKK100 = 1194;

		public const int PFD_SVCHK_DUA_DSKK101_V2 = 1195;

		public const int PFD_SVCHK_DUA_DSKK102 = 1196;

		public const int PFD_SVCHK_DUA_DSKK102_V2 = 1197;

		public const int PFD_SVCHK_DUA_DSKK130 = 1198;

		public const int PFD_SVCHK_DUA_DSKK150 = 1199;

		public const int PFD_SVCHK_DUA_DSKK160 = 1200;

		public const int PFD_SVCHK_DUA_DSKK162 = 1201;

		public const int PFD_SVCHK_DUA_DSKK162_V2 = 1202;

		public const int PFD_SVCHK_DUA_DSKK180 = 1203;

		public const int PFD_SVCHK_DUA_DSKK190 = 1204;

		public const int PFD_SVCHK_DUA_DSKK200 = 1205;

		public const int PFD_SVCHK_DUA_DSKK210 = 1206;

		public const int PFD_SVCHK_DUA_DSKK220 = 1207;

		public const int PFD_SVCHK_DUA_DSKK230 = 1208;

		public const int PFD_SVCHK_DUA_DSKK240 = 1209;

		public const int PFD_SVCHK_DUA_DSKK242 = 1210;

		public const int PFD_SVCHK_DUA_DSKK250 = 1211;

		/// <summary>
		/// DSKK910 at 1212 begins eight 9xx members that end with DSKK933 at 1219.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSKK910 = 1212;

		public const int PFD_SVCHK_DUA_DSKK920 = 1213;

		public const int PFD_SVCHK_DUA_DSKK925 = 1214;

		public const int PFD_SVCHK_DUA_DSKK926 = 1215;

		public const int PFD_SVCHK_DUA_DSKK927 = 1216;

		public const int PFD_SVCHK_DUA_DSKK931 = 1217;

		public const int PFD_SVCHK_DUA_DSKK932 = 1218;

		public const int PFD_SVCHK_DUA_DSKK933 = 1219;

		public const int PFD_SVCHK_DUA_DSKKV01 = 1220;

		public const int PFD_SVCHK_DUA_DSKKV05 = 1221;

		public const int PFD_SVCHK_DUA_DSKKV10 = 1222;

		public const int PFD_SVCHK_DUA_DSKKV15 = 1223;

		public const int PFD_SVCHK_DUA_DSKKV18 = 1224;

		public const int PFD_SVCHK_DUA_DSKKV20 = 1225;

		public const int PFD_SVCHK_DUA_DSKKV35 = 1226;

		public const int PFD_SVCHK_DUA_DSKKV50 = 1227;

		public const int PFD_SVCHK_DUA_DSKKV52 = 1228;

		/// <summary>
		/// DBMM has fifteen constants, 1229 to 1243. Its suffixes match DBMS below except for
		/// DBMM021_V2 at 1233 and DBMM032_V2 at 1237, which DBMS lacks. For that reason the offset
		/// between matching names shifts within the group.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBMM001 = 1229;

		public const int PFD_SVCHK_DUA_DBMM010 = 1230;

		public const int PFD_SVCHK_DUA_DBMM020 = 1231;

		public const int PFD_SVCHK_DUA_DBMM021 = 1232;

		public const int PFD_SVCHK_DUA_DBMM021_V2 = 1233;

		public const int PFD_SVCHK_DUA_DBMM030 = 1234;

		public const int PFD_SVCHK_DUA_DBMM031 = 1235;

		public const int PFD_SVCHK_DUA_DBMM032 = 1236;

		public const int PFD_SVCHK_DUA_DBMM032_V2 = 1237;

		public const int PFD_SVCHK_DUA_DBMM040 = 1238;

		public const int PFD_SVCHK_DUA_DBMM041 = 1239;

		public const int PFD_SVCHK_DUA_DBMM042 = 1240;

		public const int PFD_SVCHK_DUA_DBMM043 = 1241;

		public const int PFD_SVCHK_DUA_DBMM044 = 1242;

		public const int PFD_SVCHK_DUA_DBMM910 = 1243;

		/// <summary>
		/// DBMS has thirteen constants, 1244 to 1256. Worked case: DBMS043 is 1254 and DBMM043 is
		/// 1241, a difference of 13. DBMS021 at 1247 and DBMM021 at 1232 differ by 15, because the
		/// two DBMM _V2 members after 021 are absent here.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBMS001 = 1244;

		public const int PFD_SVCHK_DUA_DBMS010 = 1245;

		public const int PFD_SVCHK_DUA_DBMS020 = 1246;

		public const int PFD_SVCHK_DUA_DBMS021 = 1247;

		public const int PFD_SVCHK_DUA_DBMS030 = 1248;

		public const int PFD_SVCHK_DUA_DBMS031 = 1249;

		public const int PFD_SVCHK_DUA_DBMS032 = 1250;

		public const int PFD_SVCHK_DUA_DBMS040 = 1251;

		public const int PFD_SVCHK_DUA_DBMS041 = 1252;

		public const int PFD_SVCHK_DUA_DBMS042 = 1253;

		public const int PFD_SVCHK_DUA_DBMS043 = 1254;

		public const int PFD_SVCHK_DUA_DBMS044 = 1255;

		public const int PFD_SVCHK_DUA_DBMS910 = 1256;

		/// <summary>
		/// Start of DBGZ, 35 constants at 1257 to 1291. DBGZ021_V2 at 1261 is its only variant, and
		/// DBGZ910 at 1291 is the last.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBGZ001 = 1257;

		public const int PFD_SVCHK_DUA_DBGZ010 = 1258;

		public const int PFD_SVCHK_DUA_DBGZ020 = 1259;

		public const int PFD_SVCHK_DUA_DBGZ021 = 1260;

		public const int PFD_SVCHK_DUA_DBGZ021_V2 = 1261;

		public const int PFD_SVCHK_DUA_DBGZ030 = 1262;

		public const int PFD_SVCHK_DUA_DBGZ031 = 1263;

		public const int PFD_SVCHK_DUA_DBGZ032 = 1264;

		public const int PFD_SVCHK_DUA_DBGZ040 = 1265;

		public const int PFD_SVCHK_DUA_DBGZ041 = 1266;

		public const int PFD_SVCHK_DUA_DBGZ050 = 1267;

		public const int PFD_SVCHK_DUA_DBGZ051 = 1268;

		public const int PFD_SVCHK_DUA_DBGZ052 = 1269;

		public const int PFD_SVCHK_DUA_DBGZ053 = 1270;

		public const int PFD_SVCHK_DUA_DBGZ055 = 1271;

		public const int PFD_SVCHK_DUA_DBGZ056 = 1272;

		public const int PFD_SVCHK_DUA_DBGZ060 = 1273;

		public const int PFD_SVCHK_DUA_DBGZ061 = 1274;

		public const int PFD_SVCHK_DUA_DBGZ062 = 1275;

		public const int PFD_SVCHK_DUA_DBGZ070 = 1276;

		public const int PFD_SVCHK_DUA_DBGZ072 = 1277;

		public const int PFD_SVCHK_DUA_DBGZ073 = 1278;

		public const int PFD_SVCHK_DUA_DBGZ074 = 1279;

		public const int PFD_SVCHK_DUA_DBGZ075 = 1280;

		public const int PFD_SVCHK_DUA_DBGZ080 = 1281;

		public const int PFD_SVCHK_DUA_DBGZ090 = 1282;

		public const int PFD_SVCHK_DUA_DBGZ100 = 1283;

		public const int PFD_SVCHK_DUA_DBGZ110 = 1284;

		public const int PFD_SVCHK_DUA_DBGZ120 = 1285;

		public const int PFD_SVCHK_DUA_DBGZ130 = 1286;

		public const int PFD_SVCHK_DUA_DBGZ140 = 1287;

		public const int PFD_SVCHK_DUA_DBGZ150 = 1288;

		public const int PFD_SVCHK_DUA_DBGZ160 = 1289;

		public const int PFD_SVCHK_DUA_DBGZ170 = 1290;

		public const int PFD_SVCHK_DUA_DBGZ910 = 1291;

		/// <summary>
		/// Start of DBBG, 60 constants at 1292 to 1351. Many names here carry _V2 tails, and
		/// several, such as DBBG051_V2 at 1297, have no plain base. DBBG910 at 1351 closes the
		/// group.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBBG001 = 1292;

		public const int PFD_SVCHK_DUA_DBBG010 = 1293;

		public const int PFD_SVCHK_DUA_DBBG040 = 1294;

		public const int PFD_SVCHK_DUA_DBBG050 = 1295;

		public const int PFD_SVCHK_DUA_DBBG050_V2 = 1296;

		public const int PFD_SVCHK_DUA_DBBG051_V2 = 1297;

		public const int PFD_SVCHK_DUA_DBBG060 = 1298;

		public const int PFD_SVCHK_DUA_DBBG060_V2 = 1299;

		public const int PFD_SVCHK_DUA_DBBG061_V2 = 1300;

		public const int PFD_SVCHK_DUA_DBBG070 = 1301;

		public const int PFD_SVCHK_DUA_DBBG070_V2 = 1302;

		public const int PFD_SVCHK_DUA_DBBG071_V2 = 1303;

		public const int PFD_SVCHK_DUA_DBBG080 = 1304;

		public const int PFD_SVCHK_DUA_DBBG080_V2 = 1305;

		public const int PFD_SVCHK_DUA_DBBG081 = 1306;

		public const int PFD_SVCHK_DUA_DBBG081_V2 = 1307;

		public const int PFD_SVCHK_DUA_DBBG082 = 1308;

		public const int PFD_SVCHK_DUA_DBBG082_V2 = 1309;

		public const int PFD_SVCHK_DUA_DBBG090 = 1310;

		public const int PFD_SVCHK_DUA_DBBG090_V2 = 1311;

		public const int PFD_SVCHK_DUA_DBBG091_V2 = 1312;

		public const int PFD_SVCHK_DUA_DBBG092 = 1313;

		public const int PFD_SVCHK_DUA_DBBG092_V2 = 1314;

		public const int PFD_SVCHK_DUA_DBBG093 = 1315;

		public const int PFD_SVCHK_DUA_DBBG094 = 1316;

		public const int PFD_SVCHK_DUA_DBBG095 = 1317;

		public const int PFD_SVCHK_DUA_DBBG100 = 1318;

		public const int PFD_SVCHK_DUA_DBBG100_V2 = 1319;

		public const int PFD_SVCHK_DUA_DBBG101_V2 = 1320;

		public const int PFD_SVCHK_DUA_DBBG102_V2 = 1321;

		public const int PFD_SVCHK_DUA_DBBG110 = 1322;

		public const int PFD_SVCHK_DUA_DBBG110_V2 = 1323;

		public const int PFD_SVCHK_DUA_DBBG112_V2 = 1324;

		public const int PFD_SVCHK_DUA_DBBG114_V2 = 1325;

		public const int PFD_SVCHK_DUA_DBBG120 = 1326;

		public const int PFD_SVCHK_DUA_DBBG120_V2 = 1327;

		public const int PFD_SVCHK_DUA_DBBG122_V2 = 1328;

		public const int PFD_SVCHK_DUA_DBBG123_V2 = 1329;

		public const int PFD_SVCHK_DUA_DBBG124_V2 = 1330;

		public const int PFD_SVCHK_DUA_DBBG125_V2 = 1331;

		public const int PFD_SVCHK_DUA_DBBG130 = 1332;

		public const int PFD_SVCHK_DUA_DBBG130_V2 = 1333;

		public const int PFD_SVCHK_DUA_DBBG140 = 1334;

		public const int PFD_SVCHK_DUA_DBBG140_V2 = 1335;

		public const int PFD_SVCHK_DUA_DBBG141_V2 = 1336;

		public const int PFD_SVCHK_DUA_DBBG150 = 1337;

		public const int PFD_SVCHK_DUA_DBBG150_V2 = 1338;

		public const int PFD_SVCHK_DUA_DBBG160 = 1339;

		public const int PFD_SVCHK_DUA_DBBG160_V2 = 1340;

		public const int PFD_SVCHK_DUA_DBBG170 = 1341;

		public const int PFD_SVCHK_DUA_DBBG170_V2 = 1342;

		public const int PFD_SVCHK_DUA_DBBG180 = 1343;

		public const int PFD_SVCHK_DUA_DBBG180_V2 = 1344;

		public const int PFD_SVCHK_DUA_DBBG181_V2 = 1345;

		public const int PFD_SVCHK_DUA_DBBG190 = 1346;

		public const int PFD_SVCHK_DUA_DBBG190_V2 = 1347;

		public const int PFD_SVCHK_DUA_DBBG191_V2 = 1348;

		/// <summary>
		/// DBBG200_V2 at 1349 and DBBG201_V2 at 1350 have no plain DBBG200 or DBBG201. They sit
		/// just before DBBG910.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBBG200_V2 = 1349;

		public const int PFD_SVCHK_DUA_DBBG201_V2 = 1350;

		public const int PFD_SVCHK_DUA_DBBG910 = 1351;

		/// <summary>
		/// Start of DSVV, 36 constants at 1352 to 1387. Here the V-suffixed members are placed
		/// among the numeric ones instead of after them.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSVV001 = 1352;

		public const int PFD_SVCHK_DUA_DSVV004 = 1353;

		public const int PFD_SVCHK_DUA_DSVV010 = 1354;

		public const int PFD_SVCHK_DUA_DSVV020 = 1355;

		public const int PFD_SVCHK_DUA_DSVV024 = 1356;

		/// <summary>
		/// DSVVV10 at 1357 and DSVVV17 at 1358 sit between DSVV024 at 1356 and DSVV030 at 1359. A
		/// range such as 1352 to 1383 for the numeric DSVV members therefore also includes V
		/// members.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSVVV10 = 1357;

		public const int PFD_SVCHK_DUA_DSVVV17 = 1358;

		public const int PFD_SVCHK_DUA_DSVV030 = 1359;

		public const int PFD_SVCHK_DUA_DSVV032 = 1360;

		public const int PFD_SVCHK_DUA_DSVV034 = 1361;

		public const int PFD_SVCHK_DUA_DSVV040 = 1362;

		public const int PFD_SVCHK_DUA_DSVV050 = 1363;

		public const int PFD_SVCHK_DUA_DSVV052 = 1364;

		public const int PFD_SVCHK_DUA_DSVV054 = 1365;

		public const int PFD_SVCHK_DUA_DSVV060 = 1366;

		public const int PFD_SVCHK_DUA_DSVV062 = 1367;

		public const int PFD_SVCHK_DUA_DSVV070 = 1368;

		public const int PFD_SVCHK_DUA_DSVV072 = 1369;

		public const int PFD_SVCHK_DUA_DSVV080 = 1370;

		public const int PFD_SVCHK_DUA_DSVV090 = 1371;

		public const int PFD_SVCHK_DUA_DSVV100 = 1372;

		public const int PFD_SVCHK_DUA_DSVV110 = 1373;

		/// <summary>
		/// DSVVV58 is 1374, between DSVV110 at 1373 and DSVV120 at 1375. It is the third V member
		/// inside the numeric run.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSVVV58 = 1374;

		public const int PFD_SVCHK_DUA_DSVV120 = 1375;

		public const int PFD_SVCHK_DUA_DSVV130 = 1376;

		public const int PFD_SVCHK_DUA_DSVV140 = 1377;

		public const int PFD_SVCHK_DUA_DSVV150 = 1378;

		public const int PFD_SVCHK_DUA_DSVV160 = 1379;

		public const int PFD_SVCHK_DUA_DSVV200 = 1380;

		public const int PFD_SVCHK_DUA_DSVV210 = 1381;

		public const int PFD_SVCHK_DUA_DSVV220 = 1382;

		public const int PFD_SVCHK_DUA_DSVV230 = 1383;

		/// <summary>
		/// DSVV910 at 1384 and DSVV931 to DSVV933 at 1385 to 1387 end the DSVV group.
		/// </summary>
		public const int PFD_SVCHK_DUA_DSVV910 = 1384;

		public const int PFD_SVCHK_DUA_DSVV931 = 1385;

		public const int PFD_SVCHK_DUA_DSVV932 = 1386;

		public const int PFD_SVCHK_DUA_DSVV933 = 1387;

		/// <summary>
		/// DBBF has five constants, 1388 to 1392: 001, 010, 020, 030 and 910.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBBF001 = 1388;

		public const int PFD_SVCHK_DUA_DBBF010 = 1389;

		public const int PFD_SVCHK_DUA_DBBF020 = 1390;

		public const int PFD_SVCHK_DUA_DBBF030 = 1391;

		public const int PFD_SVCHK_DUA_DBBF910 = 1392;

		/// <summary>
		/// Start of DBBM, 35 constants at 1393 to 1427. DBBM092_V2 at 1412 is its only variant, and
		/// DBBM910 at 1427 is the last.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBBM001 = 1393;

		public const int PFD_SVCHK_DUA_DBBM010 = 1394;

		public const int PFD_SVCHK_DUA_DBBM020 = 1395;

		public const int PFD_SVCHK_DUA_DBBM022 = 1396;

		public const int PFD_SVCHK_DUA_DBBM024 = 1397;

		public const int PFD_SVCHK_DUA_DBBM026 = 1398;

		public const int PFD_SVCHK_DUA_DBBM030 = 1399;

		public const int PFD_SVCHK_DUA_DBBM040 = 1400;

		public const int PFD_SVCHK_DUA_DBBM050 = 1401;

		public const int PFD_SVCHK_DUA_DBBM060 = 1402;

		public const int PFD_SVCHK_DUA_DBBM062 = 1403;

		public const int PFD_SVCHK_DUA_DBBM070 = 1404;

		public const int PFD_SVCHK_DUA_DBBM072 = 1405;

		public const int PFD_SVCHK_DUA_DBBM074 = 1406;

		public const int PFD_SVCHK_DUA_DBBM080 = 1407;

		public const int PFD_SVCHK_DUA_DBBM082 = 1408;

		public const int PFD_SVCHK_DUA_DBBM084 = 1409;

		public const int PFD_SVCHK_DUA_DBBM090 = 1410;

		public const int PFD_SVCHK_DUA_DBBM092 = 1411;

		public const int PFD_SVCHK_DUA_DBBM092_V2 = 1412;

		public const int PFD_SVCHK_DUA_DBBM100 = 1413;

		public const int PFD_SVCHK_DUA_DBBM120 = 1414;

		public const int PFD_SVCHK_DUA_DBBM130 = 1415;

		public const int PFD_SVCHK_DUA_DBBM140 = 1416;

		public const int PFD_SVCHK_DUA_DBBM142 = 1417;

		public const int PFD_SVCHK_DUA_DBBM144 = 1418;

		public const int PFD_SVCHK_DUA_DBBM150 = 1419;

		public const int PFD_SVCHK_DUA_DBBM152 = 1420;

		public const int PFD_SVCHK_DUA_DBBM154 = 1421;

		public const int PFD_SVCHK_DUA_DBBM160 = 1422;

		public const int PFD_SVCHK_DUA_DBBM170 = 1423;

		public const int PFD_SVCHK_DUA_DBBM180 = 1424;

		public const int PFD_SVCHK_DUA_DBBM190 = 1425;

		public const int PFD_SVCHK_DUA_DBBM200 = 1426;

		public const int PFD_SVCHK_DUA_DBBM910 = 1427;

		/// <summary>
		/// DBFE has two constants. DBFE910 is declared first at 1428 and DBFE001 follows at 1429,
		/// so the higher suffix has the lower value.
		/// </summary>
		public const int PFD_SVCHK_DUA_DBFE910 = 1428;

		public const int PFD_SVCHK_DUA_DBFE001 = 1429;

		/// <summary>
		/// Start of NCSZ, 13 constants at 1430 to 1442, and the only group whose name does not
		/// begin with D. Its V01 to V99 suffixes map to consecutive values, so NCSZV01 is 1430 and
		/// NCSZV10 is 1431.
		/// </summary>
		public const int PFD_SVCHK_DUA_NCSZV01 = 1430;

		public const int PFD_SVCHK_DUA_NCSZV10 = 1431;

		public const int PFD_SVCHK_DUA_NCSZV20 = 1432;

		public const int PFD_SVCHK_DUA_NCSZV30 = 1433;

		public const int PFD_SVCHK_DUA_NCSZV40 = 1434;

		public const int PFD_SVCHK_DUA_NCSZV45 = 1435;

		public const int PFD_SVCHK_DUA_NCSZV50 = 1436;

		public const int PFD_SVCHK_DUA_NCSZV55 = 1437;

		public const int PFD_SVCHK_DUA_NCSZV60 = 1438;

		public const int PFD_SVCHK_DUA_NCSZV65 = 1439;

		public const int PFD_SVCHK_DUA_NCSZV70 = 1440;

		public const int PFD_SVCHK_DUA_NCSZV75 = 1441;

		/// <summary>
		/// NCSZV99 is 1442, the highest value in the list. Any constant added after it would take
		/// 1443. Inserting one earlier means renumbering everything below it by hand, which changes
		/// values that already-compiled callers hold.
		/// </summary>
		public const int PFD_SVCHK_DUA_NCSZV99 = 1442;

		/// <summary>
		/// Internal, so any code in the assembly can read or replace it. It is neither readonly nor
		/// assigned in this declaration, so it holds null until some code sets it. If it is read at
		/// a position given by one of the constants above, it needs at least 1443 entries, since
		/// those values run from 0 to 1442. A shorter array makes such a read throw
		/// IndexOutOfRangeException, and a null one throws NullReferenceException.
		/// </summary>
		internal static string[] ErrorMessages;
	}
}
