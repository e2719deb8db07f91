namespace de.ralvavik.svcheck
{
	/// <summary>
	/// Maps each numbered check code to its German message text. Every constant is an index into
	/// ErrorMessages, so the constant values and the position of each text in the array must stay
	/// in step. For example, PFD_SVCHK_AAG_DSKO042_V2 is 16, and ErrorMessages[16] is the entry
	/// that begins "DSKO042_". The class holds no instance state; everything a caller uses is
	/// static.
	/// </summary>
	public class AagError : object
	{
		/// <summary>
		/// Indices run without gaps from 0 to 468, and the array has exactly one text per index. A
		/// new code goes at the end with the next number and its text appended at the same
		/// position. Inserting one in the middle shifts every later index and detaches all
		/// following constants from their texts. These are const fields, so C# copies their values
		/// into calling assemblies at compile time. A renumbered constant only reaches a caller
		/// once that caller is rebuilt; until then it looks up the old position.
		/// </summary>
		public const int PFD_SVCHK_AAG_VOSZV01 = 0;

		/// <summary>
		/// The first seven characters of each text repeat the code in the constant name. The letter
		/// after the group name may be lower case in the text ("VOSZv10" for VOSZV10), so any match
		/// between a constant name and a text prefix has to ignore case.
		/// </summary>
		public const int PFD_SVCHK_AAG_VOSZV10 = 1;

		public const int PFD_SVCHK_AAG_VOSZV20 = 2;

		public const int PFD_SVCHK_AAG_VOSZV30 = 3;

		public const int PFD_SVCHK_AAG_VOSZV35 = 4;

		public const int PFD_SVCHK_AAG_VOSZV37 = 5;

		public const int PFD_SVCHK_AAG_VOSZV40 = 6;

		public const int PFD_SVCHK_AAG_VOSZV44 = 7;

		public const int PFD_SVCHK_AAG_VOSZV50 = 8;

		public const int PFD_SVCHK_AAG_VOSZV52 = 9;

		public const int PFD_SVCHK_AAG_VOSZV70 = 10;

		public const int PFD_SVCHK_AAG_VOSZV72 = 11;

		/// <summary>
		/// This is the last VOSZ code (0 through 12). The DSKO codes follow from 13.
		/// </summary>
		public const int PFD_SVCHK_AAG_VOSZV99 = 12;

		/// <summary>
		/// DSKO codes take indices 13 through 50.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSKO004 = 13;

		public const int PFD_SVCHK_AAG_DSKO040 = 14;

		public const int PFD_SVCHK_AAG_DSKO042 = 15;

		/// <summary>
		/// A _V2 constant shares its seven-character code with the base entry but has its own index
		/// and its own text. In the text, the character after the code is '_' instead of a space.
		/// Searching the array by code alone finds the base entry first, so a caller that needs the
		/// variant must use this constant.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSKO042_V2 = 16;

		public const int PFD_SVCHK_AAG_DSKO050 = 17;

		public const int PFD_SVCHK_AAG_DSKO052 = 18;

		public const int PFD_SVCHK_AAG_DSKO054 = 19;

		public const int PFD_SVCHK_AAG_DSKO056 = 20;

		public const int PFD_SVCHK_AAG_DSKO060 = 21;

		public const int PFD_SVCHK_AAG_DSKO062 = 22;

		public const int PFD_SVCHK_AAG_DSKO070 = 23;

		public const int PFD_SVCHK_AAG_DSKO072 = 24;

		public const int PFD_SVCHK_AAG_DSKO500 = 25;

		public const int PFD_SVCHK_AAG_DSKO530 = 26;

		public const int PFD_SVCHK_AAG_DSKO540 = 27;

		public const int PFD_SVCHK_AAG_DSKO570 = 28;

		public const int PFD_SVCHK_AAG_DSKO580 = 29;

		public const int PFD_SVCHK_AAG_DSKO590 = 30;

		public const int PFD_SVCHK_AAG_DSKO605 = 31;

		public const int PFD_SVCHK_AAG_DSKO610 = 32;

		public const int PFD_SVCHK_AAG_DSKO612 = 33;

		public const int PFD_SVCHK_AAG_DSKO620 = 34;

		public const int PFD_SVCHK_AAG_DSKO630 = 35;

		public const int PFD_SVCHK_AAG_DSKO630_V2 = 36;

		/// <summary>
		/// DSKO900 and DSKO900_V2 carry the same wording. They differ only in the separator after
		/// the code and in their index, so each needs its own slot.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSKO900 = 37;

		public const int PFD_SVCHK_AAG_DSKO900_V2 = 38;

		public const int PFD_SVCHK_AAG_DSKO910 = 39;

		public const int PFD_SVCHK_AAG_DSKOV01 = 40;

		public const int PFD_SVCHK_AAG_DSKOV05 = 41;

		public const int PFD_SVCHK_AAG_DSKOV15 = 42;

		public const int PFD_SVCHK_AAG_DSKOV20 = 43;

		/// <summary>
		/// The constant is spelled with 'E' where its neighbours use 'V', and the text reads
		/// "DSKOe40". It sits between DSKOV20 and DSKOV50 in both the constants and the array, so
		/// its position follows the list order, not the spelling.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSKOE40 = 44;

		public const int PFD_SVCHK_AAG_DSKOV50 = 45;

		public const int PFD_SVCHK_AAG_DSKOV52 = 46;

		public const int PFD_SVCHK_AAG_DSKOV80 = 47;

		public const int PFD_SVCHK_AAG_DSKOV82 = 48;

		public const int PFD_SVCHK_AAG_DSKOV84 = 49;

		public const int PFD_SVCHK_AAG_DSKOV86 = 50;

		/// <summary>
		/// DSER codes take indices 51 through 137.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSER010 = 51;

		public const int PFD_SVCHK_AAG_DSER020 = 52;

		public const int PFD_SVCHK_AAG_DSER030 = 53;

		public const int PFD_SVCHK_AAG_DSER040 = 54;

		public const int PFD_SVCHK_AAG_DSER041 = 55;

		/// <summary>
		/// DSER041 has five entries, 55 through 59. Each demands a different value in the version
		/// field: '01' at 55, '02' at 56, '03' at 57, '04' at 58 and '05' at 59. Their texts tell
		/// them apart by the character after the code: space, '_', '-', '.' and '&gt;'. A caller
		/// picks the entry that matches the version being checked by its constant, because all five
		/// start with the same seven characters.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSER041_V2 = 56;

		public const int PFD_SVCHK_AAG_DSER041_V3 = 57;

		public const int PFD_SVCHK_AAG_DSER041_V4 = 58;

		public const int PFD_SVCHK_AAG_DSER041_V5 = 59;

		public const int PFD_SVCHK_AAG_DSER050 = 60;

		public const int PFD_SVCHK_AAG_DSER051 = 61;

		public const int PFD_SVCHK_AAG_DSER052 = 62;

		public const int PFD_SVCHK_AAG_DSER053 = 63;

		public const int PFD_SVCHK_AAG_DSER060 = 64;

		public const int PFD_SVCHK_AAG_DSER061 = 65;

		public const int PFD_SVCHK_AAG_DSER070 = 66;

		public const int PFD_SVCHK_AAG_DSER071 = 67;

		public const int PFD_SVCHK_AAG_DSER080 = 68;

		public const int PFD_SVCHK_AAG_DSER081 = 69;

		public const int PFD_SVCHK_AAG_DSER082 = 70;

		public const int PFD_SVCHK_AAG_DSER083 = 71;

		public const int PFD_SVCHK_AAG_DSER084 = 72;

		public const int PFD_SVCHK_AAG_DSER085 = 73;

		public const int PFD_SVCHK_AAG_DSER090 = 74;

		public const int PFD_SVCHK_AAG_DSER091 = 75;

		public const int PFD_SVCHK_AAG_DSER092 = 76;

		public const int PFD_SVCHK_AAG_DSER093 = 77;

		public const int PFD_SVCHK_AAG_DSER094 = 78;

		public const int PFD_SVCHK_AAG_DSER100 = 79;

		public const int PFD_SVCHK_AAG_DSER110 = 80;

		public const int PFD_SVCHK_AAG_DSER111 = 81;

		public const int PFD_SVCHK_AAG_DSER112 = 82;

		public const int PFD_SVCHK_AAG_DSER120 = 83;

		public const int PFD_SVCHK_AAG_DSER130 = 84;

		public const int PFD_SVCHK_AAG_DSER131 = 85;

		public const int PFD_SVCHK_AAG_DSER132 = 86;

		public const int PFD_SVCHK_AAG_DSER140 = 87;

		public const int PFD_SVCHK_AAG_DSER141 = 88;

		public const int PFD_SVCHK_AAG_DSER142 = 89;

		public const int PFD_SVCHK_AAG_DSER150 = 90;

		public const int PFD_SVCHK_AAG_DSER151 = 91;

		public const int PFD_SVCHK_AAG_DSER152 = 92;

		/// <summary>
		/// The _V2 text is a shorter wording of the rule checked by DSER152. It sits directly after
		/// DSER152 at index 93.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSER152_V2 = 93;

		public const int PFD_SVCHK_AAG_DSER160 = 94;

		public const int PFD_SVCHK_AAG_DSER161 = 95;

		public const int PFD_SVCHK_AAG_DSER170 = 96;

		public const int PFD_SVCHK_AAG_DSER180 = 97;

		public const int PFD_SVCHK_AAG_DSER181 = 98;

		public const int PFD_SVCHK_AAG_DSER182 = 99;

		public const int PFD_SVCHK_AAG_DSER190 = 100;

		public const int PFD_SVCHK_AAG_DSER191 = 101;

		public const int PFD_SVCHK_AAG_DSER192 = 102;

		public const int PFD_SVCHK_AAG_DSER200 = 103;

		public const int PFD_SVCHK_AAG_DSER201 = 104;

		public const int PFD_SVCHK_AAG_DSER202 = 105;

		public const int PFD_SVCHK_AAG_DSER210 = 106;

		public const int PFD_SVCHK_AAG_DSER211 = 107;

		public const int PFD_SVCHK_AAG_DSER220 = 108;

		public const int PFD_SVCHK_AAG_DSER221 = 109;

		public const int PFD_SVCHK_AAG_DSER230 = 110;

		/// <summary>
		/// Unlike its base entry, the _V2 text concerns the MMDBAA flag (J or N). A _V2 suffix
		/// marks a second text under the same code, not necessarily the same field.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSER230_V2 = 111;

		public const int PFD_SVCHK_AAG_DSER231 = 112;

		public const int PFD_SVCHK_AAG_DSER232 = 113;

		public const int PFD_SVCHK_AAG_DSER233 = 114;

		public const int PFD_SVCHK_AAG_DSER234 = 115;

		public const int PFD_SVCHK_AAG_DSER240 = 116;

		public const int PFD_SVCHK_AAG_DSER250 = 117;

		public const int PFD_SVCHK_AAG_DSER251 = 118;

		public const int PFD_SVCHK_AAG_DSER260 = 119;

		public const int PFD_SVCHK_AAG_DSER270 = 120;

		public const int PFD_SVCHK_AAG_DSER274 = 121;

		public const int PFD_SVCHK_AAG_DSER276 = 122;

		public const int PFD_SVCHK_AAG_DSER278 = 123;

		public const int PFD_SVCHK_AAG_DSER280 = 124;

		public const int PFD_SVCHK_AAG_DSER290 = 125;

		public const int PFD_SVCHK_AAG_DSER910 = 126;

		/// <summary>
		/// The DSERV codes, 127 through 137, close the DSER block. The text after each code spells
		/// out a cross-check against other records or fields rather than a single field's format.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSERV01 = 127;

		public const int PFD_SVCHK_AAG_DSERV05 = 128;

		public const int PFD_SVCHK_AAG_DSERV10 = 129;

		public const int PFD_SVCHK_AAG_DSERV15 = 130;

		public const int PFD_SVCHK_AAG_DSERV20 = 131;

		public const int PFD_SVCHK_AAG_DSERV32 = 132;

		public const int PFD_SVCHK_AAG_DSERV35 = 133;

		public const int PFD_SVCHK_AAG_DSERV50 = 134;

		public const int PFD_SVCHK_AAG_DSERV52 = 135;

		public const int PFD_SVCHK_AAG_DSERV70 = 136;

		public const int PFD_SVCHK_AAG_DSERV72 = 137;

		/// <summary>
		/// DSRA codes take indices 138 through 172.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSRA010 = 138;

		public const int PFD_SVCHK_AAG_DSRA020 = 139;

		public const int PFD_SVCHK_AAG_DSRA030 = 140;

		public const int PFD_SVCHK_AAG_DSRA040 = 141;

		public const int PFD_SVCHK_AAG_DSRA042 = 142;

		public const int PFD_SVCHK_AAG_DSRA050 = 143;

		public const int PFD_SVCHK_AAG_DSRA052 = 144;

		public const int PFD_SVCHK_AAG_DSRA054 = 145;

		public const int PFD_SVCHK_AAG_DSRA056 = 146;

		public const int PFD_SVCHK_AAG_DSRA060 = 147;

		public const int PFD_SVCHK_AAG_DSRA062 = 148;

		public const int PFD_SVCHK_AAG_DSRA070 = 149;

		public const int PFD_SVCHK_AAG_DSRA072 = 150;

		public const int PFD_SVCHK_AAG_DSRA082 = 151;

		public const int PFD_SVCHK_AAG_DSRA084 = 152;

		public const int PFD_SVCHK_AAG_DSRA086 = 153;

		public const int PFD_SVCHK_AAG_DSRA088 = 154;

		public const int PFD_SVCHK_AAG_DSRA130 = 155;

		public const int PFD_SVCHK_AAG_DSRA150 = 156;

		public const int PFD_SVCHK_AAG_DSRA160 = 157;

		public const int PFD_SVCHK_AAG_DSRA162 = 158;

		public const int PFD_SVCHK_AAG_DSRA170 = 159;

		public const int PFD_SVCHK_AAG_DSRA180 = 160;

		public const int PFD_SVCHK_AAG_DSRA182 = 161;

		public const int PFD_SVCHK_AAG_DSRA190 = 162;

		public const int PFD_SVCHK_AAG_DSRA192 = 163;

		public const int PFD_SVCHK_AAG_DSRA200 = 164;

		public const int PFD_SVCHK_AAG_DSRA202 = 165;

		public const int PFD_SVCHK_AAG_DSRA220 = 166;

		/// <summary>
		/// The DSRAV codes run downward by name: V50, V35, V15, V05, V01, and then DSRA910. The
		/// array follows the same order, so the texts must not be sorted by code, or every index in
		/// this block shifts.
		/// </summary>
		public const int PFD_SVCHK_AAG_DSRAV50 = 167;

		public const int PFD_SVCHK_AAG_DSRAV35 = 168;

		public const int PFD_SVCHK_AAG_DSRAV15 = 169;

		public const int PFD_SVCHK_AAG_DSRAV05 = 170;

		public const int PFD_SVCHK_AAG_DSRAV01 = 171;

		public const int PFD_SVCHK_AAG_DSRA910 = 172;

		/// <summary>
		/// DBRA codes take indices 173 through 200. DBRA010 comes before DBRA001 here and in the
		/// array; both lists keep that order.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBRA010 = 173;

		public const int PFD_SVCHK_AAG_DBRA001 = 174;

		public const int PFD_SVCHK_AAG_DBRA030 = 175;

		public const int PFD_SVCHK_AAG_DBRA031 = 176;

		public const int PFD_SVCHK_AAG_DBRA040 = 177;

		public const int PFD_SVCHK_AAG_DBRA041 = 178;

		public const int PFD_SVCHK_AAG_DBRA042 = 179;

		public const int PFD_SVCHK_AAG_DBRA050 = 180;

		public const int PFD_SVCHK_AAG_DBRA052 = 181;

		public const int PFD_SVCHK_AAG_DBRA060 = 182;

		public const int PFD_SVCHK_AAG_DBRA062 = 183;

		public const int PFD_SVCHK_AAG_DBRA064 = 184;

		public const int PFD_SVCHK_AAG_DBRA066 = 185;

		public const int PFD_SVCHK_AAG_DBRA068 = 186;

		public const int PFD_SVCHK_AAG_DBRA070 = 187;

		public const int PFD_SVCHK_AAG_DBRA072 = 188;

		public const int PFD_SVCHK_AAG_DBRA074 = 189;

		public const int PFD_SVCHK_AAG_DBRA076 = 190;

		public const int PFD_SVCHK_AAG_DBRA078 = 191;

		public const int PFD_SVCHK_AAG_DBRA080 = 192;

		public const int PFD_SVCHK_AAG_DBRA082 = 193;

		public const int PFD_SVCHK_AAG_DBRA100 = 194;

		public const int PFD_SVCHK_AAG_DBRA102 = 195;

		public const int PFD_SVCHK_AAG_DBRA110 = 196;

		public const int PFD_SVCHK_AAG_DBRA112 = 197;

		public const int PFD_SVCHK_AAG_DBRA120 = 198;

		public const int PFD_SVCHK_AAG_DBRA122 = 199;

		public const int PFD_SVCHK_AAG_DBRA910 = 200;

		/// <summary>
		/// DBAU codes take indices 201 through 251.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBAU001 = 201;

		public const int PFD_SVCHK_AAG_DBAU010 = 202;

		public const int PFD_SVCHK_AAG_DBAU012 = 203;

		public const int PFD_SVCHK_AAG_DBAU020 = 204;

		public const int PFD_SVCHK_AAG_DBAU022 = 205;

		public const int PFD_SVCHK_AAG_DBAU024 = 206;

		public const int PFD_SVCHK_AAG_DBAU026 = 207;

		public const int PFD_SVCHK_AAG_DBAU030 = 208;

		public const int PFD_SVCHK_AAG_DBAU032 = 209;

		public const int PFD_SVCHK_AAG_DBAU034 = 210;

		public const int PFD_SVCHK_AAG_DBAU036 = 211;

		public const int PFD_SVCHK_AAG_DBAU040 = 212;

		public const int PFD_SVCHK_AAG_DBAU042 = 213;

		public const int PFD_SVCHK_AAG_DBAU050 = 214;

		public const int PFD_SVCHK_AAG_DBAU052 = 215;

		public const int PFD_SVCHK_AAG_DBAU060 = 216;

		public const int PFD_SVCHK_AAG_DBAU062 = 217;

		/// <summary>
		/// The base entry at 217 allows values '1' to '4', while the _V2 text at 218 allows only 1
		/// to 3. A caller chooses the entry whose rule applies to the record being checked.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBAU062_V2 = 218;

		public const int PFD_SVCHK_AAG_DBAU070 = 219;

		public const int PFD_SVCHK_AAG_DBAU071 = 220;

		public const int PFD_SVCHK_AAG_DBAU080 = 221;

		public const int PFD_SVCHK_AAG_DBAU082 = 222;

		public const int PFD_SVCHK_AAG_DBAU090 = 223;

		public const int PFD_SVCHK_AAG_DBAU092 = 224;

		public const int PFD_SVCHK_AAG_DBAU094 = 225;

		public const int PFD_SVCHK_AAG_DBAU096 = 226;

		public const int PFD_SVCHK_AAG_DBAU100 = 227;

		public const int PFD_SVCHK_AAG_DBAU102 = 228;

		public const int PFD_SVCHK_AAG_DBAU110 = 229;

		public const int PFD_SVCHK_AAG_DBAU112 = 230;

		public const int PFD_SVCHK_AAG_DBAU120 = 231;

		public const int PFD_SVCHK_AAG_DBAU122 = 232;

		public const int PFD_SVCHK_AAG_DBAU130 = 233;

		public const int PFD_SVCHK_AAG_DBAU140 = 234;

		public const int PFD_SVCHK_AAG_DBAU142 = 235;

		public const int PFD_SVCHK_AAG_DBAU150 = 236;

		public const int PFD_SVCHK_AAG_DBAU152 = 237;

		public const int PFD_SVCHK_AAG_DBAU160 = 238;

		public const int PFD_SVCHK_AAG_DBAU162 = 239;

		public const int PFD_SVCHK_AAG_DBAU170 = 240;

		public const int PFD_SVCHK_AAG_DBAU180 = 241;

		public const int PFD_SVCHK_AAG_DBAU182 = 242;

		public const int PFD_SVCHK_AAG_DBAU184 = 243;

		public const int PFD_SVCHK_AAG_DBAU190 = 244;

		public const int PFD_SVCHK_AAG_DBAU192 = 245;

		public const int PFD_SVCHK_AAG_DBAU194 = 246;

		public const int PFD_SVCHK_AAG_DBAU200 = 247;

		public const int PFD_SVCHK_AAG_DBAU210 = 248;

		public const int PFD_SVCHK_AAG_DBAU220 = 249;

		public const int PFD_SVCHK_AAG_DBAU222 = 250;

		public const int PFD_SVCHK_AAG_DBAU910 = 251;

		/// <summary>
		/// DBBT codes take indices 252 through 287.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBBT001 = 252;

		public const int PFD_SVCHK_AAG_DBBT010 = 253;

		public const int PFD_SVCHK_AAG_DBBT012 = 254;

		public const int PFD_SVCHK_AAG_DBBT020 = 255;

		public const int PFD_SVCHK_AAG_DBBT022 = 256;

		public const int PFD_SVCHK_AAG_DBBT024 = 257;

		public const int PFD_SVCHK_AAG_DBBT026 = 258;

		public const int PFD_SVCHK_AAG_DBBT030 = 259;

		public const int PFD_SVCHK_AAG_DBBT032 = 260;

		public const int PFD_SVCHK_AAG_DBBT034 = 261;

		public const int PFD_SVCHK_AAG_DBBT036 = 262;

		public const int PFD_SVCHK_AAG_DBBT040 = 263;

		public const int PFD_SVCHK_AAG_DBBT042 = 264;

		public const int PFD_SVCHK_AAG_DBBT050 = 265;

		public const int PFD_SVCHK_AAG_DBBT052 = 266;

		public const int PFD_SVCHK_AAG_DBBT054 = 267;

		public const int PFD_SVCHK_AAG_DBBT056 = 268;

		public const int PFD_SVCHK_AAG_DBBT060 = 269;

		public const int PFD_SVCHK_AAG_DBBT062 = 270;

		public const int PFD_SVCHK_AAG_DBBT070 = 271;

		public const int PFD_SVCHK_AAG_DBBT072 = 272;

		public const int PFD_SVCHK_AAG_DBBT080 = 273;

		public const int PFD_SVCHK_AAG_DBBT082 = 274;

		public const int PFD_SVCHK_AAG_DBBT090 = 275;

		public const int PFD_SVCHK_AAG_DBBT092 = 276;

		public const int PFD_SVCHK_AAG_DBBT100 = 277;

		public const int PFD_SVCHK_AAG_DBBT102 = 278;

		/// <summary>
		/// DBBT102 and DBBT102_V2 are separate entries, 278 and 279. Their texts name different
		/// fields.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBBT102_V2 = 279;

		public const int PFD_SVCHK_AAG_DBBT110 = 280;

		public const int PFD_SVCHK_AAG_DBBT112 = 281;

		public const int PFD_SVCHK_AAG_DBBT114 = 282;

		public const int PFD_SVCHK_AAG_DBBT120 = 283;

		public const int PFD_SVCHK_AAG_DBBT130 = 284;

		public const int PFD_SVCHK_AAG_DBBT140 = 285;

		public const int PFD_SVCHK_AAG_DBBT142 = 286;

		public const int PFD_SVCHK_AAG_DBBT910 = 287;

		/// <summary>
		/// DBZU codes take indices 288 through 324.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBZU001 = 288;

		public const int PFD_SVCHK_AAG_DBZU010 = 289;

		public const int PFD_SVCHK_AAG_DBZU012 = 290;

		public const int PFD_SVCHK_AAG_DBZU020 = 291;

		public const int PFD_SVCHK_AAG_DBZU022 = 292;

		public const int PFD_SVCHK_AAG_DBZU024 = 293;

		public const int PFD_SVCHK_AAG_DBZU026 = 294;

		public const int PFD_SVCHK_AAG_DBZU028 = 295;

		public const int PFD_SVCHK_AAG_DBZU030 = 296;

		public const int PFD_SVCHK_AAG_DBZU032 = 297;

		public const int PFD_SVCHK_AAG_DBZU034 = 298;

		public const int PFD_SVCHK_AAG_DBZU036 = 299;

		public const int PFD_SVCHK_AAG_DBZU038 = 300;

		public const int PFD_SVCHK_AAG_DBZU040 = 301;

		public const int PFD_SVCHK_AAG_DBZU042 = 302;

		public const int PFD_SVCHK_AAG_DBZU050 = 303;

		public const int PFD_SVCHK_AAG_DBZU052 = 304;

		public const int PFD_SVCHK_AAG_DBZU060 = 305;

		public const int PFD_SVCHK_AAG_DBZU062 = 306;

		public const int PFD_SVCHK_AAG_DBZU064 = 307;

		public const int PFD_SVCHK_AAG_DBZU070 = 308;

		public const int PFD_SVCHK_AAG_DBZU072 = 309;

		public const int PFD_SVCHK_AAG_DBZU080 = 310;

		public const int PFD_SVCHK_AAG_DBZU082 = 311;

		public const int PFD_SVCHK_AAG_DBZU090 = 312;

		public const int PFD_SVCHK_AAG_DBZU092 = 313;

		public const int PFD_SVCHK_AAG_DBZU094 = 314;

		public const int PFD_SVCHK_AAG_DBZU096 = 315;

		public const int PFD_SVCHK_AAG_DBZU100 = 316;

		public const int PFD_SVCHK_AAG_DBZU102 = 317;

		public const int PFD_SVCHK_AAG_DBZU110 = 318;

		public const int PFD_SVCHK_AAG_DBZU120 = 319;

		public const int PFD_SVCHK_AAG_DBZU122 = 320;

		public const int PFD_SVCHK_AAG_DBZU124 = 321;

		public const int PFD_SVCHK_AAG_DBZU130 = 322;

		public const int PFD_SVCHK_AAG_DBZU910 = 323;

		/// <summary>
		/// DBZU910 and its _V2 text state different required lengths. This is the only place the
		/// two differ, so they must stay at 323 and 324 respectively.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBZU910_V2 = 324;

		/// <summary>
		/// DBBV codes take indices 325 through 343.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBBV001 = 325;

		public const int PFD_SVCHK_AAG_DBBV010 = 326;

		public const int PFD_SVCHK_AAG_DBBV012 = 327;

		public const int PFD_SVCHK_AAG_DBBV020 = 328;

		public const int PFD_SVCHK_AAG_DBBV022 = 329;

		public const int PFD_SVCHK_AAG_DBBV024 = 330;

		public const int PFD_SVCHK_AAG_DBBV030 = 331;

		public const int PFD_SVCHK_AAG_DBBV032 = 332;

		public const int PFD_SVCHK_AAG_DBBV034 = 333;

		public const int PFD_SVCHK_AAG_DBBV040 = 334;

		public const int PFD_SVCHK_AAG_DBBV042 = 335;

		public const int PFD_SVCHK_AAG_DBBV044 = 336;

		public const int PFD_SVCHK_AAG_DBBV050 = 337;

		public const int PFD_SVCHK_AAG_DBBV052 = 338;

		public const int PFD_SVCHK_AAG_DBBV054 = 339;

		public const int PFD_SVCHK_AAG_DBBV060 = 340;

		public const int PFD_SVCHK_AAG_DBBV062 = 341;

		public const int PFD_SVCHK_AAG_DBBV070 = 342;

		public const int PFD_SVCHK_AAG_DBBV910 = 343;

		/// <summary>
		/// DBNA codes take indices 344 through 387.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBNA001 = 344;

		public const int PFD_SVCHK_AAG_DBNA005 = 345;

		public const int PFD_SVCHK_AAG_DBNA007 = 346;

		public const int PFD_SVCHK_AAG_DBNA010 = 347;

		public const int PFD_SVCHK_AAG_DBNA011 = 348;

		public const int PFD_SVCHK_AAG_DBNA012 = 349;

		public const int PFD_SVCHK_AAG_DBNA014 = 350;

		public const int PFD_SVCHK_AAG_DBNA015 = 351;

		public const int PFD_SVCHK_AAG_DBNA016 = 352;

		public const int PFD_SVCHK_AAG_DBNA018 = 353;

		public const int PFD_SVCHK_AAG_DBNA020 = 354;

		public const int PFD_SVCHK_AAG_DBNA021 = 355;

		public const int PFD_SVCHK_AAG_DBNA022 = 356;

		public const int PFD_SVCHK_AAG_DBNA028 = 357;

		public const int PFD_SVCHK_AAG_DBNA029 = 358;

		public const int PFD_SVCHK_AAG_DBNA030 = 359;

		public const int PFD_SVCHK_AAG_DBNA031 = 360;

		public const int PFD_SVCHK_AAG_DBNA032 = 361;

		public const int PFD_SVCHK_AAG_DBNA034 = 362;

		public const int PFD_SVCHK_AAG_DBNA035 = 363;

		public const int PFD_SVCHK_AAG_DBNA036 = 364;

		public const int PFD_SVCHK_AAG_DBNA037 = 365;

		public const int PFD_SVCHK_AAG_DBNA038 = 366;

		public const int PFD_SVCHK_AAG_DBNA039 = 367;

		public const int PFD_SVCHK_AAG_DBNA040 = 368;

		public const int PFD_SVCHK_AAG_DBNA044 = 369;

		public const int PFD_SVCHK_AAG_DBNA046 = 370;

		public const int PFD_SVCHK_AAG_DBNA048 = 371;

		public const int PFD_SVCHK_AAG_DBNA050 = 372;

		public const int PFD_SVCHK_AAG_DBNA060 = 373;

		public const int PFD_SVCHK_AAG_DBNA064 = 374;

		public const int PFD_SVCHK_AAG_DBNA066 = 375;

		public const int PFD_SVCHK_AAG_DBNA068 = 376;

		public const int PFD_SVCHK_AAG_DBNA070 = 377;

		public const int PFD_SVCHK_AAG_DBNA080 = 378;

		public const int PFD_SVCHK_AAG_DBNA081 = 379;

		public const int PFD_SVCHK_AAG_DBNA082 = 380;

		public const int PFD_SVCHK_AAG_DBNA084 = 381;

		public const int PFD_SVCHK_AAG_DBNA086 = 382;

		public const int PFD_SVCHK_AAG_DBNA088 = 383;

		public const int PFD_SVCHK_AAG_DBNA089 = 384;

		public const int PFD_SVCHK_AAG_DBNA090 = 385;

		public const int PFD_SVCHK_AAG_DBNA092 = 386;

		public const int PFD_SVCHK_AAG_DBNA910 = 387;

		/// <summary>
		/// DBAN codes take indices 388 through 433. The DBANE entries at 426 through 433 belong to
		/// this block and follow DBAN910.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBAN001 = 388;

		public const int PFD_SVCHK_AAG_DBAN012 = 389;

		public const int PFD_SVCHK_AAG_DBAN013 = 390;

		public const int PFD_SVCHK_AAG_DBAN014 = 391;

		public const int PFD_SVCHK_AAG_DBAN018 = 392;

		public const int PFD_SVCHK_AAG_DBAN020 = 393;

		public const int PFD_SVCHK_AAG_DBAN022 = 394;

		public const int PFD_SVCHK_AAG_DBAN024 = 395;

		public const int PFD_SVCHK_AAG_DBAN026 = 396;

		public const int PFD_SVCHK_AAG_DBAN118 = 397;

		public const int PFD_SVCHK_AAG_DBAN120 = 398;

		public const int PFD_SVCHK_AAG_DBAN121 = 399;

		public const int PFD_SVCHK_AAG_DBAN124 = 400;

		public const int PFD_SVCHK_AAG_DBAN126 = 401;

		public const int PFD_SVCHK_AAG_DBAN128 = 402;

		public const int PFD_SVCHK_AAG_DBAN130 = 403;

		public const int PFD_SVCHK_AAG_DBAN132 = 404;

		public const int PFD_SVCHK_AAG_DBAN140 = 405;

		public const int PFD_SVCHK_AAG_DBAN144 = 406;

		public const int PFD_SVCHK_AAG_DBAN150 = 407;

		public const int PFD_SVCHK_AAG_DBAN151 = 408;

		public const int PFD_SVCHK_AAG_DBAN154 = 409;

		public const int PFD_SVCHK_AAG_DBAN156 = 410;

		public const int PFD_SVCHK_AAG_DBAN158 = 411;

		public const int PFD_SVCHK_AAG_DBAN160 = 412;

		public const int PFD_SVCHK_AAG_DBAN162 = 413;

		public const int PFD_SVCHK_AAG_DBAN164 = 414;

		public const int PFD_SVCHK_AAG_DBAN166 = 415;

		public const int PFD_SVCHK_AAG_DBAN168 = 416;

		public const int PFD_SVCHK_AAG_DBAN170 = 417;

		public const int PFD_SVCHK_AAG_DBAN174 = 418;

		public const int PFD_SVCHK_AAG_DBAN176 = 419;

		public const int PFD_SVCHK_AAG_DBAN180 = 420;

		public const int PFD_SVCHK_AAG_DBAN181 = 421;

		public const int PFD_SVCHK_AAG_DBAN184 = 422;

		public const int PFD_SVCHK_AAG_DBAN185 = 423;

		public const int PFD_SVCHK_AAG_DBAN188 = 424;

		public const int PFD_SVCHK_AAG_DBAN910 = 425;

		/// <summary>
		/// The DBANE constants are spelled with 'E', and their texts read "DBANe10" to "DBANe17".
		/// The same case rule as the other lower-case letters applies.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBANE10 = 426;

		public const int PFD_SVCHK_AAG_DBANE11 = 427;

		public const int PFD_SVCHK_AAG_DBANE12 = 428;

		public const int PFD_SVCHK_AAG_DBANE13 = 429;

		public const int PFD_SVCHK_AAG_DBANE14 = 430;

		public const int PFD_SVCHK_AAG_DBANE15 = 431;

		public const int PFD_SVCHK_AAG_DBANE16 = 432;

		public const int PFD_SVCHK_AAG_DBANE17 = 433;

		/// <summary>
		/// DBAA codes take indices 434 through 437.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBAA001 = 434;

		public const int PFD_SVCHK_AAG_DBAA010 = 435;

		public const int PFD_SVCHK_AAG_DBAA020 = 436;

		public const int PFD_SVCHK_AAG_DBAA910 = 437;

		/// <summary>
		/// DBBF codes take indices 438 through 442.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBBF001 = 438;

		public const int PFD_SVCHK_AAG_DBBF010 = 439;

		public const int PFD_SVCHK_AAG_DBBF020 = 440;

		public const int PFD_SVCHK_AAG_DBBF030 = 441;

		public const int PFD_SVCHK_AAG_DBBF910 = 442;

		/// <summary>
		/// DBAP codes take indices 443 through 453. This block has no DBAP001; it starts at
		/// DBAP010.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBAP010 = 443;

		public const int PFD_SVCHK_AAG_DBAP020 = 444;

		public const int PFD_SVCHK_AAG_DBAP030 = 445;

		public const int PFD_SVCHK_AAG_DBAP040 = 446;

		public const int PFD_SVCHK_AAG_DBAP050 = 447;

		public const int PFD_SVCHK_AAG_DBAP052 = 448;

		public const int PFD_SVCHK_AAG_DBAP054 = 449;

		public const int PFD_SVCHK_AAG_DBAP060 = 450;

		public const int PFD_SVCHK_AAG_DBAP070 = 451;

		public const int PFD_SVCHK_AAG_DBAP080 = 452;

		public const int PFD_SVCHK_AAG_DBAP910 = 453;

		/// <summary>
		/// DBFE910 is 454 and DBFE001 is 455, the reverse of their numeric order. The array keeps
		/// the same order.
		/// </summary>
		public const int PFD_SVCHK_AAG_DBFE910 = 454;

		public const int PFD_SVCHK_AAG_DBFE001 = 455;

		/// <summary>
		/// NCSZ codes take indices 456 through 468. NCSZV99 at 468 is the highest index, so the
		/// array length must be 469.
		/// </summary>
		public const int PFD_SVCHK_AAG_NCSZV01 = 456;

		public const int PFD_SVCHK_AAG_NCSZV10 = 457;

		public const int PFD_SVCHK_AAG_NCSZV20 = 458;

		public const int PFD_SVCHK_AAG_NCSZV30 = 459;

		public const int PFD_SVCHK_AAG_NCSZV40 = 460;

		public const int PFD_SVCHK_AAG_NCSZV45 = 461;

		public const int PFD_SVCHK_AAG_NCSZV50 = 462;

		public const int PFD_SVCHK_AAG_NCSZV55 = 463;

		public const int PFD_SVCHK_AAG_NCSZV60 = 464;

		public const int PFD_SVCHK_AAG_NCSZV65 = 465;

		public const int PFD_SVCHK_AAG_NCSZV70 = 466;

		public const int PFD_SVCHK_AAG_NCSZV75 = 467;

		/// <summary>
		/// This is the last code. A code appended after it takes 469, and its text must be appended
		/// after the NCSZv99 entry.
		/// </summary>
		public const int PFD_SVCHK_AAG_NCSZV99 = 468;

		/// <summary>
		/// Holds one text per constant, at the constant's value. The field is internal, so code
		/// elsewhere in the assembly can reach it directly. A replacement array must keep the same
		/// length and order, or the constants point at the wrong texts.
		/// </summary>
		internal static string[] ErrorMessages;

		/// <summary>
		/// Creating an instance gains nothing: every member is static, and the constants and texts
		/// are the same for all callers.
		/// </summary>
		public AagError()
		{
		}

		/// <summary>
		/// Runs once per application domain, before ErrorMessages or the property is first read.
		/// Reading one of the constants does not run it, because those values are copied into the
		/// caller at compile time.
		/// </summary>
		static AagError()
		{
			// Entry order is the contract. Position N holds the text for the constant with value
			// N. Each text starts with its code, then one separator character, then the message.
			// Umlauts are spelled out as ae, oe and ue, and ß as ss, so the texts contain only
			// ASCII letters.
			ErrorMessages = new string[]
			{
				"VOSZv01 KENNUNG darf nur VOSZ sein",
				"VOSZv10 VERFAHRENSMERKMAL unzulaessig",
				"VOSZv20 ABSN nicht zugelassen",
				"VOSZv30 EPNR nicht ABSN des tatsaechlichen Empfaengers",
				"VOSZv35 Empfaengernummer keine ABSN einer Datenannahmestelle",
				"VOSZv37 Empfaengernummer nicht ABSN Arbeitgeber, RZ oder Steuernummer",
				"VOSZv40 DATUM-ERSTELLUNG nicht numerisch",
				"VOSZv44 DATUM-ERSTELL. logisch falsch/gegen VERARB.DATUM fehlerhaft",
				"VOSZv50 LFD-DATEI-NR nicht numerisch",
				"VOSZv52 LFD-DATEI-NR nicht lueckenlos aufsteigend",
				"VOSZv70 VERSIONS-NR nicht numerisch",
				"VOSZv72 VERSIONS-NR nicht zugelassen",
				"VOSZv99 VOSZ darf nur 105 Stellen lang sein",
				"DSKO004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)",
				"DSKO040 VERSIONS-NR nicht numerisch",
				"DSKO042 VERSIONS-NR nicht zugelassen",
				"DSKO042_VERSIONS-NR nicht zugelassen",
				"DSKO050 DATUM-ERSTELLUNG nicht numerisch",
				"DSKO052 DATUM-ERSTELLUNG logisch falsch",
				"DSKO054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
				"DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
				"DSKO060 FEHLER-KENNZ nicht numerisch",
				"DSKO062 FEHLER-KENNZ ungleich 0 und 1",
				"DSKO070 FEHLER-ANZAHL nicht numerisch",
				"DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0",
				"DSKO500 NAME1-ABSENDER ist leer",
				"DSKO530 PLZ-BETRIEB ist leer",
				"DSKO540 ORT-BETRIEB ist leer",
				"DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W",
				"DSKO580 NAME-ANSPRECHPARTNER ist leer",
				"DSKO590 TELEFON-ANSPRECHPARTNER ist leer",
				"DSKO605 EMAIL-EMPFAENGER ist leer",
				"DSKO610 EMAIL-EMPFAENGER enthaelt unzulaessige Zeichen",
				"DSKO612 EMAIL-EMPFAENGER enthaelt unzulaessige Zeichen",
				"DSKO620 Das Kennzeichen Verarbeitungsbestaetigung darf nur J oder N sein.",
				"DSKO630 Das Kennzeichen Fehlerrueckmeldung darf nur J, K oder N sein.",
				"DSKO630_Das Kennzeichen Fehlerrueckmeldung darf nur K sein.",
				"DSKO900 RESERVE ungleich Grundstellung (Leerzeichen)",
				"DSKO900_RESERVE ungleich Grundstellung (Leerzeichen)",
				"DSKO910 Zulaessig ist nur die Datensatzlaenge von 415",
				"DSKOv01 KENNUNG ungleich DSKO",
				"DSKOv05 VERFAHREN ungleich AAGER",
				"DSKOv15 ABSN ungleich ABSN im Vorlaufsatz",
				"DSKOv20 Empfaengernummer entspricht nicht tatsaechlichem Empfaenger der Meldung",
				"DSKOe40 FEHLER-KENNZ ungleich 0",
				"DSKOv50 FEHLER-KENNZ groesser 0, FEAN ungleich 1 - 9",
				"DSKOv52 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler",
				"DSKOv80 ERNR nicht Erstellernummer eines zugelassenen Betriebes/RZ",
				"DSKOv82 PRODUKT-IDENTIFIER nicht zulaessig",
				"DSKOv84 MODIFIKATIONS-IDENTIFIER nicht zulaessig",
				"DSKOv86 Gueltigkeit der Prog-vers. abgelaufen, Datei nicht verarbeitet",
				"DSER010 VOSZ es nur AGAAG / KVAAG / WLTKV / KVTWL als VFMM erlaubt",
				"DSER020 ABSN ist unvollstaendig oder nicht plausibel",
				"DSER030 EPNR ist unvollstaendig oder nicht plausibel",
				"DSER040 Im Feld 'Versions-Nummer' sind nur numerische Zeichen zulaessig.",
				"DSER041 Im Feld 'Versions-Nummer' ist nur der Wert '01' zulaessig.",
				"DSER041_Im Feld 'Versions-Nummer' ist nur der Wert '02' zulaessig.",
				"DSER041-Im Feld 'Versions-Nummer' ist nur der Wert '03' zulaessig.",
				"DSER041.Im Feld 'Versions-Nummer' ist nur der Wert '04' zulaessig.",
				"DSER041>Im Feld 'Versions-Nummer' ist nur der Wert '05' zulaessig.",
				"DSER050 Im Feld 'Zeitpunkt der Erstellung des Datensatzes' sind nur numerische Zeichen zulaessig.",
				"DSER051 Das Feld 'Zeitpunkt der Erstellung des Datensatzes' darf nur ein logisch richtiges Datum enthalten.",
				"DSER052 Das im Feld 'Zeitpunkt der Erstellung des Datensatzes' angegebene Datum darf nicht groesser sein als das Verarbeitungsdatum.",
				"DSER053 Die im Feld 'Zeitpunkt der Erstellung des Datensatzes' angegebene Uhrzeit muss logisch richtig sein.",
				"DSER060 Im Feld 'Kennzeichen fuer fehlerhafte Datensaetze' sind nur numerische Zeichen zulaessig.",
				"DSER061 Im Feld 'Kennzeichen fuer fehlerhafte Datensaetze' ist nur der Wert '0' oder '1' zulaessig.",
				"DSER070 Im Feld 'Anzahl der Fehler des Datensatzes' sind nur numerische Zeichen zulaessig.",
				"DSER071 Die Fehler-Anzahl ist nicht '0', obwohl das Fehler-Kennzeichen mit '0' gemeldet wird.",
				"DSER080 Im Feld 'Versicherungsnummer' sind nur alphanumerische Zeichen zulaessig.",
				"DSER081 Das Feld 'Versicherungsnummer' ist unvollstaendig oder enthaelt unzulaessige Zeichen.",
				"DSER082 Das Feld 'Versicherungsnummer' enthaelt eine unzulaessige Bereichsnummer.",
				"DSER083 Das Feld 'Versicherungsnummer' enthaelt ein unlogisches bzw. unzulaessiges Geburtsdatum.",
				"DSER084 Die Pruefziffer der im Feld 'Versicherungsnummer' angegebenen Nummer ist falsch.",
				"DSER085 Bei Meldungen zwischen Arbeitgeber und Sozialleistungstraeger ist die Angabe einer Interimsversicherungsnummer nicht zulaessig.",
				"DSER090 Im Feld 'Geburtsdatum des Versicherten' sind nur numerische Werte zulaessig.",
				"DSER091 Im Feld 'Geburtsdatum des Versicherten' sind fuer den Geburtstag bzw. fuer den Geburtstag und den Geburtsmonat die Werte '00' bzw. '0000' zulaessig, wenn der Geburtstag und der Geburtsmonat nicht zu ermitteln sind.",
				"DSER092 Als Geburtsdatum ist nur ein logisch richtiges Datum zulaessig.",
				"DSER093 Ein Geburtsdatum, das mehr als 150 Jahre vor dem Verarbeitungsdatum liegt, ist unzulaessig.",
				"DSER094 Ein Geburtsdatum, das nach dem Verarbeitungsdatum liegt, ist nicht zulaessig.",
				"DSER100 Die im Feld 'Betriebsnummer des Verursachers des Datensatzes' angegebene Betriebsnummer ist unvollstaendig oder nicht plausibel.",
				"DSER110 Die im Feld 'Betriebsnummer der fuer den Beschaeftigten zustaendigen Einzugsstelle' eingetragene Betriebsnummer ist unvollstaendig oder nicht plausibel.",
				"DSER111 Bei Meldungen der Arbeitgeber ist im Feld 'Betriebsnummer der fuer den Beschaeftigten zustaendigen Einzugsstelle' die Angabe der Betriebsnummer der Datenannahmestellen ist unzulaessig.",
				"DSER112 BBNR-KK und EPNR muessen gleich sein",
				"DSER120 Das Feld 'Betriebsnummer der Abrechnungsstelle' (z. B. Steuerberater) kann Leerstellen enthalten; wenn eine Betriebsnummer angegeben wird, muss diese vollstaendig und plausibel sein.",
				"DSER130 Im Feld 'Grund der Abgabe' sind nur numerische Zeichen zulaessig.",
				"DSER131 Im Feld 'Grund der Abgabe' sind nur die Gruende '01', '02' oder '03' zulaessig.",
				"DSER132 Die Kombination der Datenbausteine ist unzulaessig (Anlage 3)",
				"DSER140 Im Feld 'Beschaeftigungsbeginn' sind nur numerische Zeichen zulaessig.",
				"DSER141 Das Feld 'Beschaeftigungsbeginn' darf nur ein logisch richtiges Datum enthalten.",
				"DSER142 Das im Feld 'Beschaeftigungsbeginn' angegebene Datum darf nicht groesser sein als das Verarbeitungsdatum.",
				"DSER150 Im Feld 'Art der Versicherung' sind nur numerische Zeichen zulaessig.",
				"DSER151 Im Feld 'Art der Versicherung' sind nur die Ziffern '0', '1', '2' oder '3' zulaessig.",
				"DSER152 Bei Angabe von '3' im Feld 'ARTVERS' sind im Feld 'BBNRKK' (Stellen 139-153) nur die Betriebsnummern der Minijob-Zentrale ('98000006' oder '98094032') zulaessig.",
				"DSER152_Da FELD ARTVERS = 3 falsche BBNRKK",
				"DSER160 Im Feld 'Geschlecht ist' nur 'M' oder 'W' zulaessig.",
				"DSER161 Bei Grund der Abgabe '02' und '03' ist nur die Angabe 'W' (weiblich) zulaessig",
				"DSER170 Im Reservefeld ist nur die Grundstellung (Leerzeichen) zulaessig.",
				"DSER180 Das Feld Merkmal zum Datenbaustein 'DBAU Erstattungen Arbeitgeberaufwendungen Arbeitunfaehigkeit vorhanden' darf nur 'N' oder 'J' enthalten.",
				"DSER181 Ist im Feld Merkmal zum Datenbaustein 'DBAU Erstattungen Arbeitgeberaufwendungen Arbeitsunfaehigkeit vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBAU' vorhanden sein.",
				"DSER182 Bei Abgabegrund 01 ist nur eine 'J' zulaessig.",
				"DSER190 Das Feld Merkmal zum Datenbaustein 'DBBT Erstattungen Beschaeftigungsverbot vorhanden' darf nur 'N' oder 'J' enthalten.",
				"DSER191 Ist im Feld Merkmal zum Datenbaustein 'DBBT Erstattungen Beschaeftigungsverbot vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBBT' vorhanden sein.",
				"DSER192 Bei Abgabegrund 02 ist nur eine 'J' zulaessig.",
				"DSER200 Das Feld Merkmal zum Datenbaustein 'DBZU Erstattungen Mutterschaft vorhanden' darf nur 'N' oder 'J' enthalten.",
				"DSER201 Ist im Feld Merkmal zum Datenbaustein 'DBZU Erstattungen Mutterschaft vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBZU' vorhanden sein.",
				"DSER202 Bei Abgabegrund 03 ist nur eine 'J' zulaessig.",
				"DSER210 Das Feld Merkmal zum Datenbaustein 'DBBV Bankverbindung vorhanden' darf nur 'J' enthalten.",
				"DSER211 Ist im Feld Merkmal zum Datenbaustein 'DBBV Bankverbindung vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBBV' vorhanden sein.",
				"DSER220 Das Feld Merkmal zum Datenbaustein 'DBNA Name vorhanden' darf nur 'J' enthalten.",
				"DSER221 Ist im Feld Merkmal zum Datenbaustein 'DBNA Name vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBNA' vorhanden sein.",
				"DSER230 Das Feld Merkmal zum Datenbaustein 'DBAN Anschrift vorhanden' darf nur 'J' enthalten.",
				"DSER230_MMDBAA muss J oder N sein.",
				"DSER231 Ist im Feld Merkmal zum Datenbaustein 'DBAN Anschrift vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBAN' vorhanden sein.",
				"DSER232 MMDBAA = J, dann muss Datenbaustein DBAA vorhanden sein.",
				"DSER233 Keine Stornierung; MMDBAA muss J sein",
				"DSER234 Stornierung; MMDBAA muss N sein",
				"DSER240 Feld Aktenzeichen Verursacher enthaelt ungueltige Zeichen.",
				"DSER250 Im Feld 'ABRECHNUNGS-PROGRAMM' sind nur numerische Zeichen zulaessig.",
				"DSER251 Im Feld 'ABRECHNUNGS-PROGRAMM' sind nur 1 oder 2 zugelassen.",
				"DSER260 Bei Meldungen ungleich Stornierungen sind nur Buchstaben ohne Umlaute, Ziffern, Leerzeichen, Punkte, Bindestriche oder Schraegstriche zulaessig.",
				"DSER270 Das Feld Merkmal zum Datenbaustein 'DBBF Bestandsfehler vorhanden' darf nur 'J' oder 'N' enthalten",
				"DSER274 Bei Meldungen der Arbeitgeber ist nur 'N' zulaessig",
				"DSER276 Ist im Feld Merkmal zum Datenbaustein 'DBBF Bestandsfehler vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBBF' vorhanden sein.",
				"DSER278 Bei Meldungen ungleich Stornierung nur Leerzeichen zulaessig.",
				"DSER280 Im Reservefeld ist nur die Grundstellung (Leerzeichen) zulaessig.",
				"DSER290 Bei Meldungen ungleich Stornierungen nur Leerzeichen zulaessig.",
				"DSER910 Gesamtlaenge DSER einschl. der angeh. Datenbausteine falsch.",
				"DSERv01 KENNUNG muss DSER sein",
				"DSERv05 VERFAHREN muss AAGER sein",
				"DSERv10 ABSN ist nicht gueltig",
				"DSERv15 Bei VFMM = AGAAG muss ABSN = ABSN aus dem VOSZ sein",
				"DSERv20 Bei VFMM = AGAAG muss eine gueltige ABSN in EPNR stehen",
				"DSERv32 EPNR muss der Datenannahmestelle angeschlossen sein",
				"DSERv35 Bei Meldungen vom Arbeitgeber zur Datenannahmestelle (VFMM im VOSZ = 'AGAAG') ist im Feld Kennzeichen fuer fehlerhafte Datensaetze nur '0' zulaessig.",
				"DSERv50 Ist im Feld 'Kennzeichen fuer fehlerhafte Datensaetze' der Wert '1' eingetragen, sind im Feld Anzahl der Fehler des Datensatzes nur die Werte '1' bis '9' zulaessig.",
				"DSERv52 Die Anzahl der Fehler im Feld 'Anzahl der Fehler des Datensatzes' muss gleich der Anzahl der gezaehlten Fehler sein (maximal '9').",
				"DSERv70 Die im Feld 'Betriebsnummer der fuer den Beschaeftigten zustaendigen Einzugsstelle' eingetragene Betriebsnummer entspricht keiner gueltigen Betriebsnummer einer Einzugsstelle.",
				"DSERv72 Die Betriebsnummer der Einzugsstelle gehoert nicht zum Betriebsnummernkreis der Datenannahmestelle.",
				"DSRA010 ",
				"DSRA020 ABSN ist unvollstaendig oder nicht plausibel",
				"DSRA030 EPNR ist unvollstaendig oder nicht plausibel",
				"DSRA040 Im Feld 'Versions-Nummer' sind nur numerische Zeichen zulaessig.",
				"DSRA042 Im Feld 'Versions-Nummer' ist nur der Wert '02' zulaessig.",
				"DSRA050 Im Feld 'Zeitpunkt der Erstellung des Datensatzes' sind nur numerische Zeichen zulaessig.",
				"DSRA052 Das Feld 'Zeitpunkt der Erstellung des Datensatzes' darf nur ein logisch richtiges Datum enthalten.",
				"DSRA054 Das im Feld 'Zeitpunkt der Erstellung des Datensatzes' angegebene Datum darf nicht groesser sein als das Verarbeitungsdatum.",
				"DSRA056 Die im Feld 'Zeitpunkt der Erstellung des Datensatzes' angegebene Uhrzeit muss logisch richtig sein.",
				"DSRA060 Im Feld 'Kennzeichen fuer fehlerhafte Datensaetze' sind nur numerische Zeichen zulaessig.",
				"DSRA062 Im Feld 'Kennzeichen fuer fehlerhafte Datensaetze' ist nur der Wert '0' oder '1' zulaessig.",
				"DSRA070 Im Feld 'Anzahl der Fehler des Datensatzes' sind nur numerische Zeichen zulaessig.",
				"DSRA072 Die Fehler-Anzahl ist nicht '0', obwohl das Fehler-Kennzeichen mit '0' gemeldet wird.",
				"DSRA082 Das Feld 'Versicherungsnummer' ist unvollstaendig oder enthaelt unzulaessige Zeichen.",
				"DSRA084 Das Feld 'Versicherungsnummer' enthaelt eine unzulaessige Bereichsnummer.",
				"DSRA086 Das Feld 'Versicherungsnummer' enthaelt ein unlogisches bzw. unzulaessiges Geburtsdatum.",
				"DSRA088 Die Pruefziffer der im Feld 'Versicherungsnummer' angegebenen Nummer ist falsch.",
				"DSRA130 Die Betriebsnummer des Beschaeftigungsbetriebes ist unvollstaendig oder nicht plausibel.",
				"DSRA150 Die Betriebsnummer der Abrechnungsstelle ist unvollstaendig oder nicht plausibel (Grundstellung moeglich). ",
				"DSRA160 Im Feld 'Abgabegrund' sind nur numerische Zeichen zulaessig.",
				"DSRA162 Im Feld 'Abgabegrund' sind nur die Werte '01' bis '03' zulaessig.",
				"DSRA170 Im Feld 'Kenzeichen-Storno' sind nur die Werte 'N' und 'J' zulaessig.",
				"DSRA180 Im Feld 'MM-Rueckmeldung' ist nur der Wert 'J' zulaessig.",
				"DSRA182 Ist im Feld Merkmal zum Datenbaustein 'DBRA Reuckmelung AAG vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBRA' vorhanden sein.",
				"DSRA190 Im Feld 'MM-Anprechpartner' ist nur der Wert 'J' zulaessig.",
				"DSRA192 Ist im Feld Merkmal zum Datenbaustein 'DPAP Ansprechpartner vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBAP' vorhanden sein.",
				"DSRA200 Im Feld 'MM-Name' ist nur der Wert 'J' zulaessig.",
				"DSRA202 Ist im Feld Merkmal zum Datenbaustein 'DBNA Namesdaten vorhanden' ein 'J' enthalten, muss ein Datenbaustein 'DBNA' vorhanden sein.",
				"DSRA220 Bei Meldungen ungleich Storno sind im im Feld 'Datensatz-ID' nur Buchst. o. Uml., Ziffern, Leerz., Punkte, Bindestr. oder Schraegstr. zulaessig.",
				"DSRAV50 Ist im Feld FEKZ der Wert '0' angegeben, ist hier nur der Wert '0' zulaessig.",
				"DSRAV35 Bei Meldungen von der Krankenkasse an die Weiterleitungsstelle ist nur der Wert '0' zulaessig.",
				"DSRAV15 Bei Meldungen der Krankenkassen an die Weiterleitungsstellen (VFMM im VOSZ = 'KVTWL') muss die ABSN gleich der ABSN im VOSZ sein.",
				"DSRAV05 Zulaessig ist 'AAGER'.",
				"DSRAV01 Zulaessig ist 'DSRA'.",
				"DSRA910 Gesamtlaenge DSRA einschl. der angeh. Datenbausteine falsch.",
				"DBRA010 ",
				"DBRA001 Zulaessig ist 'DBRA'.",
				"DBRA030 Das Feld 'Beginn des Erstattungszeitraums' darf nur numerische Zeichen enthalten.",
				"DBRA031 Das Feld 'Beginn des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBRA040 Im Feld 'Ende des Erstattungszeitraums' sind nur numerische Zeichen zulaessig.",
				"DBRA041 Das Feld 'Ende des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBRA042 Das Datum im Feld 'Ende des Erstattungszeitraums' darf nicht kleiner als im Feld 'Beginn des Erstattungszeitraums' (Stelle 005-012) sein.",
				"DBRA050 Im Feld 'Beantragter Erstattungsbetrag' sind nur numerische Zeichen zulaessig.",
				"DBRA052 Im Feld 'Beantragter Erstattungsbetrag' ist nur ein Wert groesser '0' zulaessig.",
				"DBRA060 Im Feld 'Festgestellter Erstattungsbetrag' sind nur numerische Zeichen zulaessig.",
				"DBRA062 ",
				"DBRA064 Bei dem Wert '1' im Feld 'Kennz. Feststellung' (Stelle 041-041) darf der Wert nicht vom Wert im Feld 'Beantragter Erstattungsbetrag' (Stelle 021-029) abweichen",
				"DBRA066 Bei dem Wert '3' im Feld 'Kennz. Feststellung' (Stelle 041-041) ist nur die Grundstellung zulaessig.",
				"DBRA068 Bei dem Wert '2' im Feld 'Kennt. Feststellung' (Stelle 041-041) muss der Wert ungleich dem Wert im Feld 'BEBU' (Stellen 021-029) sein.",
				"DBRA070 Im Feld 'Grund der Abweichung' sind nur numerisch Zeichen zulaessig.",
				"DBRA072 Im Feld 'Grund der Abweichung' sind nur die Werte '01' bis '32' zulaessig.",
				"DBRA074 Die Werte '01', '03', '04', '06' bis '08', '20', '22', '23', und '28' sind hier nur zulaessig, wenn das Feld 'Abgabegrund' (Stelle 146-147, im DSRA) den Wert '01' enthaelt.",
				"DBRA076 Die Werte '09', '10' und '24' sind hier nur zulaessig, wenn das Feld 'Abgabegrund' (Stelle 146-147, im DSRA) den Wert '03' enthaelt.",
				"DBRA078 Die Werte '05', '11' und '12' sind hier nur zulaessig, wenn das Feld 'Abgabegrund' (Stelle 146-147, im DSRA) die Werte '01' oder '02' enthaelt.",
				"DBRA080 Die Werte '19', '31' und '32' sind hier nur zulaessig, wenn das Feld 'Abgabegrund' (Stelle 146-147, im DSRA) den Wert '02' enthaelt.",
				"DBRA082 Bei dem Wert '1' im Feld 'Kennz. Feststellung' (Stelle 041-041) ist nur die Grundstellung zulaessig.",
				"DBRA100 Im Feld 'Kennz. Feststellung' sind nur numerische Zeichen zulaessig.",
				"DBRA102 Im Feld 'Kennz. Feststellung' sind nur die Werte '1', '2' und '3' zulaessig.",
				"DBRA110 Im Feld 'Abweichender Beginn des Erstattungszeitraums' sind nur numerische Zeichen zulaessig.",
				"DBRA112 Das Feld 'Abweichender Beginn des Erstattungszeitraums' darf nur ein logish richtiges Datum oder die Grundstellung enhalten.",
				"DBRA120 Im Feld 'Abweichendes Ende des Erstattungszeitraums' sind nur numerische Zeichen zulaessig.",
				"DBRA122 Das Feld 'Abweichendes Ende des Erstattungszeitraums' darf nur ein logisch richtiges Datum oder die Grundstellung enthalten.",
				"DBRA910 ",
				"DBAU001 Im Feld 'Kennung' ist nur 'DBAU' zulaessig.",
				"DBAU010 Das Feld 'Kennzeichen Verarbeitung' darf nur numerische Zeichen enthalten.",
				"DBAU012 Im Feld 'Kennzeichen Verarbeitung' ist nur '0' oder '1' zulaessig.",
				"DBAU020 Das Feld 'Beginn des Erstattungszeitraums' darf nur numerische Zeichen enthalten.",
				"DBAU022 Das Feld 'Beginn des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBAU024 Das Datum im Feld 'Beginn des Erstattungszeitraums' darf nicht kleiner als im Feld Beschaeftigungsbeginn (Stelle 191-198) im Datenbaustein DSER sein.",
				"DBAU026 Bei Meldungen ungleich Stornierungen darf das Datum nicht groesser als im Feld 'Datum-Erstellung' (Stelle (042-061) im Datenbaustein DSER sein.",
				"DBAU030 Im Feld 'Ende des Erstattungszeitraums' sind nur numerische Zeichen zulaessig.",
				"DBAU032 Das Feld 'Ende des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBAU034 Das Datum im Feld 'Ende des Erstattungszeitraums' darf nicht kleiner als im Feld 'Beginn des Erstattungszeitraums' (Stelle 006-013) sein.",
				"DBAU036 Das Jahr des Zeitraumendes muss dem Jahr des Zeitraumbeginns entsprechen.",
				"DBAU040 Im Feld 'Art der Abrechnung' sind nur numerische Zeichen zulaessig.",
				"DBAU042 Im Feld 'Art der Abrechnung' ist nur '0' oder '1' zulaessig.",
				"DBAU050 Das Feld 'Entgelt' darf nur numerische Ziffern enthalten.",
				"DBAU052 Im Feld 'Entgelt' ist nur ein Wert groesser '0' zulaessig.",
				"DBAU060 Das Feld 'Art des Entgelts' darf nur numerische Ziffern enthalten.",
				"DBAU062 Im Feld 'Art des Entgelts' ist nur '1', '2', '3' oder '4' zulaessig.",
				"DBAU062_ART DES ENTGELTS darf nur 1, 2 oder 3 sein",
				"DBAU070 ABTRETUNG muss J oder N sein.",
				"DBAU071 Wenn Feld 'Kennzeichen Unfall' Wert '1', nur 'J' zulaessig",
				"DBAU080 Im Feld 'Ausfallzeit' sind nur numerische Zeichen zulaessig.",
				"DBAU082 Im Feld 'Ausfallzeit' ist nur ein Wert groesser '0' zulaessig.",
				"DBAU090 Das Feld Art der Ausfallzeit darf nur numerische Ziffern enthalten.",
				"DBAU092 Im Feld Art der Ausfallzeit ist nur 1, 2 oder 3 zulaessig.",
				"DBAU094 Ist Feld 'ARTEG' = 1 ist nur der Wert '3' zulaessig.",
				"DBAU096 Ist Feld 'ARTEG' = 2 o. 3 sind nur die Werte 1 oder 2 zulaessig.",
				"DBAU100 Bei der Angabe der woechentlichen Arbeitszeit sind nur numerischen Zeichen zulaessig.",
				"DBAU102 Ist im Feld 'Art der Ausfallzeit' (Stelle 039-039) der Wert '3' eingetragen, muss bei der Angabe der woechentlichen Arbeitszeit der Wert groesser '0' sein.",
				"DBAU110 Bei der Angabe der taeglichen Arbeitszeit sind nur numerischen Zeichen zulaessig.",
				"DBAU112 Ist im Feld 'Art der Ausfallzeit' (Stelle 039-039) der Wert '3' eingetragen, muss bei der Angabe der taeglichen Arbeitszeit der Wert groesser '0' sein.",
				"DBAU120 Das Feld 'Fortgezahltes Bruttoarbeitsentgelt' darf nur numerische Ziffern enthalten.",
				"DBAU122 Im Feld 'Fortgezahltes Bruttoarbeitsentgelt' ist nur ein Wert groesser '0' zulaessig.",
				"DBAU130 Das Feld 'Fortgezahlte Arbeitgeberanteile' darf nur numerische Ziffern enthalten.",
				"DBAU140 Im Feld 'Prozentsatz der Erstattung' sind nur numerische Zeichen zulaessig.",
				"DBAU142 Im Feld 'Prozentsatz der Erstattung' ist nur ein Wert groesser '0' zulaessig.",
				"DBAU150 Das Feld 'Erstattungsbetrag' darf nur numerische Ziffern enthalten.",
				"DBAU152 Im Feld 'Erstattungsbetrag' ist nur ein Wert groesser '0' zulaessig.",
				"DBAU160 Das Feld 'Kennzeichen Unfall' darf nur numerische Ziffern enthalten.",
				"DBAU162 Im Feld 'Kennzeichen Unfall' sind nur '0', '1' oder '2' zulaessig.",
				"DBAU170 Das Feld 'Kennzeichen 1. Arbeitsunfaehigkeitstag' darf nur 'J' oder 'N' enthalten.",
				"DBAU180 Im Feld 'Anzahl der Stunden ohne Erstattung' sind nur numerische Zeichen zulaessig.",
				"DBAU182 Bei der Angabe 'J' im Feld 'Kennzeichen 1. Arbeitsunfaehigkeitstag' (Stelle 081-081) muss bei der Angabe der Stunden ohne Erstattung derWert groesser '0' sein.",
				"DBAU184 Reservefeld muss leer sein.",
				"DBAU190 Das Feld 'Letzter Arbeitstag' darf nur numerische Ziffern enthalten.",
				"DBAU192 Das Feld 'Letzter Arbeitstag' darf nur ein logisch richtiges Datum enthalten.",
				"DBAU194 Das Datum 'Letzter Arbeitstag' muss kleiner sein als im Feld 'EZEIT-VOM'",
				"DBAU200 Bei der Angabe der erstattungsfaehigen Arbeitgeberzuwendungen sind nur numerischen Zeichen zulaessig.",
				"DBAU210 Im Reservefeld ist nur die Grundstellung (Leerzeichen) zulaessig.",
				"DBAU220 Zulaessig sind nur numerische Zeichen.",
				"DBAU222 Wenn Feld 'FAGANT' > 0,00 EUR ist muss Feld 'SVAE' > 0,00 EUR.",
				"DBAU910 Fuer den 'DBAU' ist nur eine Laenge von '093' Zeichen zulaessig.",
				"DBBT001 Im Feld 'Kennung' ist nur 'DBBT' zulaessig.",
				"DBBT010 Das Feld 'Kennzeichen Verarbeitung' darf nur numerische Zeichen enthalten.",
				"DBBT012 Im Feld 'Kennzeichen Verarbeitung' ist nur '0' oder '1' zulaessig.",
				"DBBT020 Das Feld 'Beginn des Erstattungszeitraums' darf nur numerische Zeichen enthalten.",
				"DBBT022 Das Feld 'Beginn des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBBT024 Das Datum im Feld 'Beginn des Erstattungszeitraums' darf nicht kleiner als im Feld Beschaeftigungsbeginn (Stelle 191-198) im Datenbaustein DSER sein.",
				"DBBT026 Bei Meldungen ungleich Stornierungen darf das Datum nicht groesser als im Feld 'Datum-Erstellung' (Stelle 042-061) im Datenbaustein DSER sein.",
				"DBBT030 Im Feld 'Ende des Erstattungszeitraums' sind nur numerische Zeichen zulaessig.",
				"DBBT032 Das Feld 'Ende des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBBT034 Das Datum im Feld 'Ende des Erstattungszeitraums' darf nicht kleiner als im Feld 'Beginn des Erstattungszeitraums' (Stelle 006-013) sein.",
				"DBBT036 Das Jahr des Zeitraumendes muss dem Jahr des Zeitraumbeginns entsprechen.",
				"DBBT040 Im Feld 'Art der Abrechnung' sind nur numerische Zeichen zulaessig.",
				"DBBT042 Im Feld 'Art der Abrechnung' ist nur '0' oder '1' zulaessig.",
				"DBBT050 Das Feld 'Letzter Arbeitstag' darf nur numerische Ziffern enthalten.",
				"DBBT052 Das Feld 'Letzter Arbeitstag' darf nur ein logisch richtiges Datum enthalten.",
				"DBBT054 Das Feld 'Letzter Arbeitstag' muss kleiner sein als im Feld 'EZEIT-VOM'.",
				"DBBT056 Reservefeld muss leer sein.",
				"DBBT060 Das Feld 'Fortgezahltes Bruttoarbeitsentgelt' darf nur numerische Ziffern enthalten.",
				"DBBT062 Im Feld 'Fortgezahltes Bruttoarbeitsentgelt' ist nur ein Wert groesser '0' zulaessig.",
				"DBBT070 Das Feld 'Fortgezahlte Arbeitgeberanteile' darf nur numerische Ziffern enthalten.",
				"DBBT072 Im Feld 'Fortgezahlte Arbeitgeberanteile' ist nur ein Wert groesser '0' zulaessig.",
				"DBBT080 Im Feld 'Erstattungssatz' sind nur numerische Zeichen zulaessig.",
				"DBBT082 Im Feld 'Erstattungssatz' ist nur ein Wert von '100.00' zulaessig.",
				"DBBT090 Das Feld 'Erstattungsbetrag' darf nur numerische Ziffern enthalten.",
				"DBBT092 Im Feld 'Erstattungsbetrag' ist nur ein Wert groesser '0' zulaessig.",
				"DBBT100 ART DES BESCHAEFTIGUNGSVERBOTES darf nur numerisch sein",
				"DBBT102 Im Feld 'Art der Abrechnung' ist nur '0' oder '1' zulaessig.",
				"DBBT102_ART DES BESCHAEFTIGUNGSVERBOTES darf nur 0, 1, 2 oder 3 sein",
				"DBBT110 Mutmasslicher Entbindungstag muss numerisch sein",
				"DBBT112 Das Feld 'mutmasslicher Entbindungstag' darf nur ein logisch richtiges Datum oder die Grundstellung enthalten.",
				"DBBT114 Datum im Feld 'mutmasslicher Entbindungstag' darf nicht kleiner als der 01.01.2001 sein.",
				"DBBT120 Bei der Angabe der erstattungsfaehigen Arbeitgeberzuwendungen sind nur numerischen Zeichen zulaessig.",
				"DBBT130 Im Reservefeld ist nur die Grundstellung (Leerzeichen) zulaessig.",
				"DBBT140 Zulaessig sind nur numerische Zeichen.",
				"DBBT142 Wenn Feld FAGANT > 0,00 EUR ist muss Feld SVAE > 0,00 EUR",
				"DBBT910 Fuer den 'DBBT' ist nur eine Laenge von '063/(071 ab 2013)' Zeichen zulaessig.",
				"DBZU001 Im Feld 'Kennung' ist nur 'DBZU' zulaessig.",
				"DBZU010 Das Feld 'Kennzeichen Verarbeitung' darf nur numerische Zeichen enthalten.",
				"DBZU012 Im Feld 'Kennzeichen Verarbeitung' ist nur '0' oder '1' zul0aessig.",
				"DBZU020 Das Feld 'Beginn des Erstattungszeitraums' darf nur numerische Zeichen enthalten.",
				"DBZU022 Das Feld 'Beginn des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBZU024 Das Datum im Feld 'Beginn des Erstattungszeitraums' darf nicht kleiner als im Feld Beschaeftigungsbeginn (Stelle 191-198) im Datenbaustein DSER sein.",
				"DBZU026 Das Datum im Feld 'Beginn des Erstattungszeitraums' darf nicht kleiner als im Feld 'Beginn der Schutzfrist' (Stelle 023-030) sein.",
				"DBZU028 Bei Meldungen ungleich Stornierungen darf das Datum nicht groesser als im Feld 'Datum-Erstellung' (Stellen 042-061) im DSER + 31 Kalendertage sein.",
				"DBZU030 Im Feld 'Ende des Erstattungszeitraums' sind nur numerische Zeichen zulaessig.",
				"DBZU032 Das Feld 'Ende des Erstattungszeitraums' darf nur ein logisch richtiges Datum enthalten.",
				"DBZU034 Das Datum im Feld 'Ende des Erstattungszeitraums' darf nicht kleiner als im Feld 'Beginn des Erstattungszeitraums' (Stelle 006-013) sein.",
				"DBZU036 Das Datum im Feld 'Ende des Erstattungszeitraums' darf nicht groesser als im Feld 'Ende der Schutzfrist' (Stelle 031-038) sein.",
				"DBZU038 Das Jahr des Zeitraumendes muss dem Jahr des Zeitraumbeginns entsprechen.",
				"DBZU040 Im Feld 'Art der Abrechnung' sind nur numerische Zeichen zulaessig.",
				"DBZU042 Im Feld 'Art der Abrechnung' ist nur '0' oder '1' zulaessig.",
				"DBZU050 Das Feld 'Beginn der Schutzfrist' darf nur numerische Ziffern enthalten.",
				"DBZU052 Im Feld 'Beginn der Schutzfrist' ist nur ein logisch richtiges Datum zulaessig.",
				"DBZU060 Das Feld 'Ende der Schutzfrist' darf nur numerische Ziffern enthalten.",
				"DBZU062 Im Feld 'Ende der Schutzfrist' ist nur ein logisch richtiges Datum zulaessig.",
				"DBZU064 Das Datum im Feld 'Ende der Schutzfrist' darf nicht kleiner als im Feld 'Beginn der Schutzfrist' (Stelle 023-030) sein.",
				"DBZU070 Im Feld 'Hoehe des monatlichen Bruttoentgelts' sind nur numerische Zeichen zulaessig.",
				"DBZU072 Im Feld 'Hoehe des monatlichen Bruttoentgelts' ist nur ein Wert groesser '0' zulaessig.",
				"DBZU080 Das Feld 'Kalendertaegliches Nettoarbeitsentgelt' darf nur numerische Zeichen enthalten.",
				"DBZU082 Im Feld 'Kalendertaegliches Nettoarbeitsentgelt' ist nur ein Wert groesser '0' zulaessig.",
				"DBZU090 Das Feld 'Hoehe des monatlichen Nettoarbeitsentgelts' darf nur numerische Ziffern enthalten.",
				"DBZU092 Im Feld 'Hoehe des monatlichen Nettoarbeitsentgelts' ist nur ein Wert groesser '0' zulaessig.",
				"DBZU094 Der Betrag des monatlichen Nettoarbeitsentgelts darf nicht groesser als im Feld 'Hoehe des monatlichen Bruttoentgelts' sein.",
				"DBZU096 Der Betrag des monatlichen Nettoarbeitsentgelts muss groesser oder gleich sein als der Betrag im Feld 'NETTO TAEGLICH'",
				"DBZU100 Das Feld 'Zuschuss zum Mutterschaftsgeld' darf nur numerische Ziffern enthalten.",
				"DBZU102 Im Feld 'Zuschuss zum Mutterschaftsgeld' ist nur ein Wert groesser '0' zulaessig.",
				"DBZU110 Das Feld 'Kalendertaegliches Nettoarbeitsentgelt aus anderer Beschaeftigung' darf nur numerische Ziffern enthalten.",
				"DBZU120 Mutmasslicher Entbindungstag muss numerisch sein",
				"DBZU122 Das Feld 'mutmasslicher Entbindungstag' darf nur ein logisch richtiges Datum oder die Grundstellung enthalten.",
				"DBZU124 Das Datum im Feld 'mutmasslicher Entbindungstag' darf nicht kleiner als der 01.01.2001 sein.",
				"DBZU130 Im Reservefeld ist nur die Grundstellung (Leerzeichen) zulaessig.",
				"DBZU910 Fuer den 'DBZU' ist nur eine Laenge von '083' Zeichen zulaessig.",
				"DBZU910_Fuer den 'DBZU' ist nur eine Laenge von '091' Zeichen zulaessig.",
				"DBBV001 Im Feld 'Kennung' ist nur 'DBBV' zulaessig.",
				"DBBV010 Das Feld 'Ueberweisung oder Verrechnung/Gutschrift mit Beitragskonto' darf nur numerische Zeichen enthalten.",
				"DBBV012 Im Feld 'Ueberweisung oder Verrechnung/Gutschrift mit Beitragskonto' ist nur '0', '1' oder '2' zulaessig.",
				"DBBV020 Das Feld 'Verrechnung mit dem Beitragsnachweismonat' darf nur numerische Zeichen enthalten.",
				"DBBV022 Das Jahr und der Monat der Verrechnung muessen logisch richtig sein.",
				"DBBV024 Das Feld 'Verrechnung mit dem Beitragsnachweismonat' muss gefuellt sein, wenn im Feld 'Ueberweisung oder Verrechnung/Gutschrift mit Beitragskonto' (Stelle 005- 005) der Wert '1' enthalten ist.",
				"DBBV030 Im Feld 'Kontonummer' sind nur numerische Zeichen zulaessig.",
				"DBBV032 Die Kontonummer muss angegeben werden, wenn im Feld 'Ueberweisung oder Verrechnung/Gutschrift mit Beitragskonto' (Stelle 005-005) der Wert '0' enthalten ist.",
				"DBBV034 Im Reservefeld ist nur die Grundstellung (Leerzeichen) zulaessig.",
				"DBBV040 Im Feld 'Bankleitzahl' sind nur numerische Zeichen zulaessig.",
				"DBBV042 Die Bankleitzahl muss angegeben werden, wenn im Feld 'Ueberweisung oder Verrechnung/Gutschrift mit Beitragskonto' (Stelle 005-005) der Wert '0' enthalten ist.",
				"DBBV044 Im Reservefeld ist nur die Grundstellung (Leerzeichen) zulaessig.",
				"DBBV050 IBAN muss da sein, wenn Ueberweis.od.Verrech./Gutschr.= 0 ist",
				"DBBV052 Laendercode muss zulaessig sein",
				"DBBV054 Stellen 3 bis 22 in der IBAN muessen numerisch sein, wenn Laendercode = DE",
				"DBBV060 Der BIC muss da sein, wenn Stelle 005 = 0 ist und ED < 01.02.14 und LC = DE",
				"DBBV062 Der BIC muss da sein, wenn Stelle 005 = 0 ist und LC ungleich DE",
				"DBBV070 KONTOINHABER muss angegeben sein,wenn Ueberw./Verrech./Gutschr. =0 ist",
				"DBBV910 Fuer den 'DBBV' ist nur eine Laenge von '174' Zeichen zulaessig.",
				"DBNA001 KENNUNG ungleich DBNA",
				"DBNA005 FMNA fehlt",
				"DBNA007 FMNA besteht nicht aus mindestens 2 Buchstaben",
				"DBNA010 FMNA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben",
				"DBNA012 FMNA enthaelt vor oder nach Bindestrichen Leerzeichen",
				"DBNA014 FMNA unzulaessiges Zeichen",
				"DBNA015 FMNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander",
				"DBNA016 FMNA enthaelt einen unzulaessigen Punkt",
				"DBNA018 FMNA enthaelt vor einer Ziffer kein Leerzeichen",
				"DBNA020 FMNA beginnt nicht mit einem Buchstaben ungleich ss",
				"DBNA021 FMNA beginnt nicht mit einem Buchstaben ungleich sz oder +",
				"DBNA022 FMNA endet nicht mit Buchstaben, Ziffer oder Punkt",
				"DBNA028 VONA fehlt",
				"DBNA029 VONA besteht nicht aus mindestens 2 Buchstaben",
				"DBNA030 VONA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBNA031 VONA beginnt mit mindestens 3 gleichen Buchstaben",
				"DBNA032 VONA enthaelt vor oder nach Bindestrichen Leerzeichen",
				"DBNA034 VONA unzulaessiges Zeichen",
				"DBNA035 VONA enthaelt fiktiven Vornamen",
				"DBNA036 VONA enthaelt auf erster/letzter Stelle keinen Buchstaben bzw. sz",
				"DBNA037 VONA + nicht auf erster Stelle und Rest nicht Leerzeichen",
				"DBNA038 VONA und FMNA enthalten unzulaessige Angaben",
				"DBNA039 VONA Angabe + in beiden Feldern FMNA und VONA unzulaessig",
				"DBNA040 VOSA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBNA044 VOSA unzulaessiges Zeichen",
				"DBNA046 VOSA beginnt nicht mit einem Buchstaben",
				"DBNA048 VOSA enthaelt Punkt; davor keinen Buchstaben",
				"DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)",
				"DBNA060 NAZU enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBNA064 NAZU unzulaessiges Zeichen",
				"DBNA066 NAZU beginnt nicht mit einem Buchstaben",
				"DBNA068 NAZU enthaelt Punkt; davor keinen Buchstaben",
				"DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)",
				"DBNA080 TITEL enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBNA081 TITEL beginnt mit mindestens 3 gleichen Buchstaben",
				"DBNA082 TITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
				"DBNA084 TITEL unzulaessiges Zeichen",
				"DBNA086 TITEL beginnt nicht mit einem Buchstaben",
				"DBNA088 TITEL enthaelt Punkt; davor keinen Buchstaben",
				"DBNA089 TITEL endet nicht mit Buchstabe, Punkt oder rechter Klammer",
				"DBNA090 KENNZAB unzulaessiges Zeichen",
				"DBNA092 KENNZAB unzulaessig",
				"DBNA910 Laenge DBNAfalsch, Abbruch",
				"DBAN001 KENNUNG ungleich DBAN",
				"DBAN012 LAENDER-KENNZ unzul. Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
				"DBAN013 LAENDER-KENNZ = YU oder SCG unzulaessig",
				"DBAN014 LAENDER-KENNZ = OFW unzulaessig",
				"DBAN018 PLZ = Leerzeichen unzulaessig",
				"DBAN020 PLZ (Inland) nur 01000 bis 99999 zulaessig",
				"DBAN022 PLZ (Ausland) unzulaessige Zeichen",
				"DBAN024 PLZ enthaelt mehrfach aufeinanderfolgende Bindestriche",
				"DBAN026 PLZ enthaelt unzulaessigen Aufbau",
				"DBAN118 ORT = Leerzeichen unzulaessig",
				"DBAN120 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBAN121 WOHNORT beginnt mit mindestens 3 gleichen Buchstaben",
				"DBAN124 WOHNORT erste Stelle kein Buchstabe",
				"DBAN126 WOHNORT ( Inland) unzulaessige Zeichen",
				"DBAN128 WOHNORT (Inland) enthaelt Punkt, davor keinen Buchstaben",
				"DBAN130 WOHNORT besteht nicht aus mindestens 2 Buchstaben",
				"DBAN132 WOHNORT (Inland) letzt.Zeichen ungl.Buchst./rechte Klammer/Punkt",
				"DBAN140 WOHNORT (Ausland) unzulaessige Zeichen",
				"DBAN144 ORT (Ausland) letztes Zeichen unzulaessig",
				"DBAN150 STR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBAN151 STRASSE beginnt mit min. 3 gleichen Buchstaben ungl III oder MMM",
				"DBAN154 STRASSE (Ausland) nicht vorhanden",
				"DBAN156 STRASSE unzulaessiges Zeichen",
				"DBAN158 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe",
				"DBAN160 STRASSE beginnt nicht mit einem zulaessigen Zeichen",
				"DBAN162 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig",
				"DBAN164 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
				"DBAN166 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
				"DBAN168 STRASSE endet mit unzulaessigem Zeichen",
				"DBAN170 NR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
				"DBAN174 NR unzulaessiges Zeichen",
				"DBAN176 NR beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
				"DBAN180 ADRZU enthaelt mehrf. aufeinander folgende Sonder- und Leerzeich.",
				"DBAN181 ADRZU beginnt mit mindestens 3 gleichen Buchstaben ungl. III",
				"DBAN184 ADRZU unzulaessiges Zeichen",
				"DBAN185 ADRZU beginnt nicht mit Buchstabe oder Ziffer",
				"DBAN188 ADRZU enthaelt Punkte, davor keinen Buchstaben oder Ziffer",
				"DBAN910 Laenge DBAN falsch, Abbruch",
				"DBANe10 ANSCHRIFT postalisch nicht korrekt",
				"DBANe11 Inlandsanschrift als Auslandsanschrift gemeldet",
				"DBANe12 PLZ/WOHNORT nicht eindeutig zuzuordnen (mehrfach vorhanden)",
				"DBANe13 STRASSE nicht eindeutig zuzuordnen",
				"DBANe14 PLZ/WOHNORT nicht identifizierbar",
				"DBANe15 STRASSE nicht identifizierbar",
				"DBANe16 STRASSE gefunden, HAUS-NR nicht zuzuordnen",
				"DBANe17 PLZ nicht zu ermitteln, da Strassenname mehrfach vorhanden",
				"DBAA001 KENNUNG muss DBAA sein",
				"DBAA010 NAME ANSPRECHPARTNER darf nicht leer sein.",
				"DBAA020 RUFNUMMER ANSPRECHPARTNER darf nicht leer sein.",
				"DBAA910 DBAA darf nur 133 Zeichen lang sein, Abbruch.",
				"DBBF001 KENNUNG muss DBBF sein",
				"DBBF010 ANZAHL-BF ungleich 1 bis 9",
				"DBBF020 Reservefeld muss leer sein.",
				"DBBF030 Fehlercode ungueltig",
				"DBBF910 Laenge DBBF falsch, Abbruch",
				"DBAP010 Zulaessig ist 'DBAP'",
				"DBAP020 Zulaessig ist nur 'M', 'W' oder 'S'.",
				"DBAP030 Die Grundstellung ist unzulaessig.",
				"DBAP040 Die Grundstellung ist unzulaessig.",
				"DBAP050 Zulaessig ist eine E-Mail-Adresse oder die Grundstellung.",
				"DBAP052 Das Feld 'EMAIL-AP' enthaelt unzulaessige Zeichen.",
				"DBAP054 ",
				"DBAP060 Die Grundstellung ist unzulaessig.",
				"DBAP070 Die Grundstellung ist unzulaessig.",
				"DBAP080 Die Grundstellung ist unzulaessig.",
				"DBAP910 ",
				"DBFE910 Gesamtlaenge DBFE falsch",
				"DBFE001 KENNUNG ungleich DBFE",
				"NCSZv01 KENNUNG ungleich NCSZ",
				"NCSZv10 VERFAHRENSMERKMAL ungleich Inhalt im VOSZ",
				"NCSZv20 ABSN ungleich Inhalt im VOSZ",
				"NCSZv30 EPNR ungleich Inhalt im VOSZ",
				"NCSZv40 DATUM-ERSTELLUNG ungleich Inhalt im VOSZ",
				"NCSZv45 DATUM-ERSTELLUNG nicht numerisch",
				"NCSZv50 LFD-DATEI-NR ungleich Inhalt im VOSZ",
				"NCSZv55 LFD-DATEI-NR nicht numerisch",
				"NCSZv60 ANZAHL-SAETZE fehlerhaft",
				"NCSZv65 ANZAHL-SAETZE nicht numerisch",
				"NCSZv70 VERSIONS-NR nicht zugelassen",
				"NCSZv75 VERSIONS-NR nicht numerisch",
				"NCSZv99 NCSZ darf nur 63 Stellen lang sein, Abbruch"
			};
		}

		/// <summary>
		/// Hands out the one shared array, not a copy. An element replaced through it is what every
		/// later lookup, from any caller, reads. The usual lookup is
		/// m_strPfdSvchkAagError[AagError.PFD_SVCHK_AAG_DSER041_V2], which yields the entry
		/// beginning "DSER041_".
		/// </summary>
		public static string[] m_strPfdSvchkAagError
		{
			get
			{
				// Reading this property triggers the static constructor, so the array is filled
				// before the first lookup returns.
				return AagError.ErrorMessages;
			}
		}
	}
}
