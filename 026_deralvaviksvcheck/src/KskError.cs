/*
 * Maps a fixed set of 225 integer check codes, numbered 0 through 224, to short printable names.
 * Each public constant is an index into one string table that the static constructor fills once.
 * The read-only property hands that table to callers, so code can keep a result as an int and turn
 * it into text with m_strPfdSvchkKskError[code]. The constants and the table entries are matched
 * only by position, so the two lists must be edited together and kept the same length.
 */
using System;

namespace de.ralvavik.svcheck
{
	/// <summary>
	/// Every member is either const or static, so the type is used through its name, for example
	/// KskError.PFD_SVCHK_KSK_VOSZV01 or KskError.m_strPfdSvchkKskError.
	/// </summary>
	public class KskError : java.lang.Object
	{
		/// <summary>
		/// Codes are dense and zero-based: each constant is one more than the one before it, which
		/// lets a code index CodeNames directly with no lookup. The first block, 0 to 12, holds the
		/// thirteen VOSZ codes. Their table names write the letter after the prefix in lower case,
		/// so this constant maps to "VOSZv01 ".
		/// </summary>
		public const int PFD_SVCHK_KSK_VOSZV01 = 0;

		public const int PFD_SVCHK_KSK_VOSZV10 = 1;

		public const int PFD_SVCHK_KSK_VOSZV20 = 2;

		public const int PFD_SVCHK_KSK_VOSZV30 = 3;

		public const int PFD_SVCHK_KSK_VOSZV35 = 4;

		public const int PFD_SVCHK_KSK_VOSZV37 = 5;

		public const int PFD_SVCHK_KSK_VOSZV40 = 6;

		public const int PFD_SVCHK_KSK_VOSZV44 = 7;

		public const int PFD_SVCHK_KSK_VOSZV50 = 8;

		public const int PFD_SVCHK_KSK_VOSZV52 = 9;

		public const int PFD_SVCHK_KSK_VOSZV70 = 10;

		public const int PFD_SVCHK_KSK_VOSZV72 = 11;

		public const int PFD_SVCHK_KSK_VOSZV99 = 12;

		/// <summary>
		/// The DSMK block runs from 13 to 53. Its order is not numeric: DSMKv05 at 14 sits between
		/// DSMK001 and DSMK020, and DSMK910 closes the block at 53. Sorting or regrouping these
		/// constants without reordering the table would silently attach the wrong names.
		/// </summary>
		public const int PFD_SVCHK_KSK_DSMK001 = 13;

		public const int PFD_SVCHK_KSK_DSMKV05 = 14;

		public const int PFD_SVCHK_KSK_DSMK020 = 15;

		public const int PFD_SVCHK_KSK_DSMKV20 = 16;

		public const int PFD_SVCHK_KSK_DSMKV32 = 17;

		public const int PFD_SVCHK_KSK_DSMK040 = 18;

		public const int PFD_SVCHK_KSK_DSMK041 = 19;

		public const int PFD_SVCHK_KSK_DSMK050 = 20;

		public const int PFD_SVCHK_KSK_DSMK051 = 21;

		public const int PFD_SVCHK_KSK_DSMK052 = 22;

		public const int PFD_SVCHK_KSK_DSMK053 = 23;

		public const int PFD_SVCHK_KSK_DSMK060 = 24;

		public const int PFD_SVCHK_KSK_DSMK061 = 25;

		public const int PFD_SVCHK_KSK_DSMKV35 = 26;

		public const int PFD_SVCHK_KSK_DSMK070 = 27;

		public const int PFD_SVCHK_KSK_DSMK071 = 28;

		public const int PFD_SVCHK_KSK_DSMK080 = 29;

		public const int PFD_SVCHK_KSK_DSMK090 = 30;

		public const int PFD_SVCHK_KSK_DSMK091 = 31;

		public const int PFD_SVCHK_KSK_DSMK092 = 32;

		public const int PFD_SVCHK_KSK_DSMK093 = 33;

		public const int PFD_SVCHK_KSK_DSMK094 = 34;

		public const int PFD_SVCHK_KSK_DSMK100 = 35;

		public const int PFD_SVCHK_KSK_DSMK101 = 36;

		public const int PFD_SVCHK_KSK_DSMK102 = 37;

		public const int PFD_SVCHK_KSK_DSMK103 = 38;

		public const int PFD_SVCHK_KSK_DSMK110 = 39;

		public const int PFD_SVCHK_KSK_DSMK120 = 40;

		public const int PFD_SVCHK_KSK_DSMK150 = 41;

		public const int PFD_SVCHK_KSK_DSMK152 = 42;

		public const int PFD_SVCHK_KSK_DSMKV70 = 43;

		public const int PFD_SVCHK_KSK_DSMKV72 = 44;

		public const int PFD_SVCHK_KSK_DSMK190 = 45;

		public const int PFD_SVCHK_KSK_DSMK200 = 46;

		public const int PFD_SVCHK_KSK_DSMK210 = 47;

		public const int PFD_SVCHK_KSK_DSMK211 = 48;

		public const int PFD_SVCHK_KSK_DSMK220 = 49;

		public const int PFD_SVCHK_KSK_DSMK221 = 50;

		public const int PFD_SVCHK_KSK_DSMK230 = 51;

		public const int PFD_SVCHK_KSK_DSMK231 = 52;

		public const int PFD_SVCHK_KSK_DSMK910 = 53;

		/// <summary>
		/// DBMK runs from 54 to 78. Here 910 comes directly after 001 and before 010. The DBSA,
		/// DBNA, DBAN and DBFE blocks open with the same pair, 001 first and then 910.
		/// </summary>
		public const int PFD_SVCHK_KSK_DBMK001 = 54;

		public const int PFD_SVCHK_KSK_DBMK910 = 55;

		public const int PFD_SVCHK_KSK_DBMK010 = 56;

		public const int PFD_SVCHK_KSK_DBMK020 = 57;

		public const int PFD_SVCHK_KSK_DBMK021 = 58;

		public const int PFD_SVCHK_KSK_DBMK030 = 59;

		public const int PFD_SVCHK_KSK_DBMK040 = 60;

		public const int PFD_SVCHK_KSK_DBMK051 = 61;

		public const int PFD_SVCHK_KSK_DBMK052 = 62;

		public const int PFD_SVCHK_KSK_DBMK060 = 63;

		public const int PFD_SVCHK_KSK_DBMK061 = 64;

		public const int PFD_SVCHK_KSK_DBMK062 = 65;

		public const int PFD_SVCHK_KSK_DBMK063 = 66;

		public const int PFD_SVCHK_KSK_DBMK070 = 67;

		public const int PFD_SVCHK_KSK_DBMK071 = 68;

		public const int PFD_SVCHK_KSK_DBMK080 = 69;

		public const int PFD_SVCHK_KSK_DBMK090 = 70;

		public const int PFD_SVCHK_KSK_DBMK100 = 71;

		public const int PFD_SVCHK_KSK_DBMK110 = 72;

		public const int PFD_SVCHK_KSK_DBMK120 = 73;

		public const int PFD_SVCHK_KSK_DBMK121 = 74;

		public const int PFD_SVCHK_KSK_DBMK130 = 75;

		public const int PFD_SVCHK_KSK_DBMK131 = 76;

		public const int PFD_SVCHK_KSK_DBMK132 = 77;

		public const int PFD_SVCHK_KSK_DBMK140 = 78;

		/// <summary>
		/// DSKS covers 79 to 110, thirty-two codes. Its 9xx codes are scattered: DSKS925 is at 105,
		/// DSKS931 and DSKS933 are at 108 and 109, and DSKS910 is last at 110.
		/// </summary>
		public const int PFD_SVCHK_KSK_DSKSV01 = 79;

		public const int PFD_SVCHK_KSK_DSKS004 = 80;

		public const int PFD_SVCHK_KSK_DSKSV05 = 81;

		public const int PFD_SVCHK_KSK_DSKS020 = 82;

		public const int PFD_SVCHK_KSK_DSKSV10 = 83;

		public const int PFD_SVCHK_KSK_DSKSV30 = 84;

		public const int PFD_SVCHK_KSK_DSKSV32 = 85;

		public const int PFD_SVCHK_KSK_DSKS034 = 86;

		public const int PFD_SVCHK_KSK_DSKS040 = 87;

		public const int PFD_SVCHK_KSK_DSKS042 = 88;

		public const int PFD_SVCHK_KSK_DSKS050 = 89;

		public const int PFD_SVCHK_KSK_DSKS052 = 90;

		public const int PFD_SVCHK_KSK_DSKS054 = 91;

		public const int PFD_SVCHK_KSK_DSKS056 = 92;

		public const int PFD_SVCHK_KSK_DSKS060 = 93;

		public const int PFD_SVCHK_KSK_DSKS062 = 94;

		public const int PFD_SVCHK_KSK_DSKSV35 = 95;

		public const int PFD_SVCHK_KSK_DSKS070 = 96;

		public const int PFD_SVCHK_KSK_DSKS072 = 97;

		public const int PFD_SVCHK_KSK_DSKS080 = 98;

		public const int PFD_SVCHK_KSK_DSKS082 = 99;

		public const int PFD_SVCHK_KSK_DSKS084 = 100;

		public const int PFD_SVCHK_KSK_DSKS086 = 101;

		public const int PFD_SVCHK_KSK_DSKS088 = 102;

		public const int PFD_SVCHK_KSK_DSKS090 = 103;

		public const int PFD_SVCHK_KSK_DSKS190 = 104;

		public const int PFD_SVCHK_KSK_DSKS925 = 105;

		public const int PFD_SVCHK_KSK_DSKS220 = 106;

		public const int PFD_SVCHK_KSK_DSKS240 = 107;

		public const int PFD_SVCHK_KSK_DSKS931 = 108;

		public const int PFD_SVCHK_KSK_DSKS933 = 109;

		public const int PFD_SVCHK_KSK_DSKS910 = 110;

		/// <summary>
		/// DBSA occupies 111 to 119, nine codes.
		/// </summary>
		public const int PFD_SVCHK_KSK_DBSA001 = 111;

		public const int PFD_SVCHK_KSK_DBSA910 = 112;

		public const int PFD_SVCHK_KSK_DBSA010 = 113;

		public const int PFD_SVCHK_KSK_DBSA020 = 114;

		public const int PFD_SVCHK_KSK_DBSA021 = 115;

		public const int PFD_SVCHK_KSK_DBSA030 = 116;

		public const int PFD_SVCHK_KSK_DBSA031 = 117;

		public const int PFD_SVCHK_KSK_DBSA040 = 118;

		public const int PFD_SVCHK_KSK_DBSA041 = 119;

		/// <summary>
		/// DBNA spans 120 to 163, forty-four codes, with gaps in the numeric suffixes that the
		/// dense indices do not follow.
		/// </summary>
		public const int PFD_SVCHK_KSK_DBNA001 = 120;

		public const int PFD_SVCHK_KSK_DBNA910 = 121;

		public const int PFD_SVCHK_KSK_DBNA005 = 122;

		public const int PFD_SVCHK_KSK_DBNA007 = 123;

		public const int PFD_SVCHK_KSK_DBNA010 = 124;

		public const int PFD_SVCHK_KSK_DBNA011 = 125;

		public const int PFD_SVCHK_KSK_DBNA012 = 126;

		public const int PFD_SVCHK_KSK_DBNA014 = 127;

		public const int PFD_SVCHK_KSK_DBNA015 = 128;

		public const int PFD_SVCHK_KSK_DBNA016 = 129;

		public const int PFD_SVCHK_KSK_DBNA018 = 130;

		public const int PFD_SVCHK_KSK_DBNA020 = 131;

		public const int PFD_SVCHK_KSK_DBNA021 = 132;

		public const int PFD_SVCHK_KSK_DBNA022 = 133;

		public const int PFD_SVCHK_KSK_DBNA028 = 134;

		public const int PFD_SVCHK_KSK_DBNA029 = 135;

		public const int PFD_SVCHK_KSK_DBNA030 = 136;

		public const int PFD_SVCHK_KSK_DBNA031 = 137;

		public const int PFD_SVCHK_KSK_DBNA032 = 138;

		public const int PFD_SVCHK_KSK_DBNA034 = 139;

		public const int PFD_SVCHK_KSK_DBNA035 = 140;

		public const int PFD_SVCHK_KSK_DBNA036 = 141;

		public const int PFD_SVCHK_KSK_DBNA037 = 142;

		public const int PFD_SVCHK_KSK_DBNA038 = 143;

		public const int PFD_SVCHK_KSK_DBNA039 = 144;

		public const int PFD_SVCHK_KSK_DBNA040 = 145;

		public const int PFD_SVCHK_KSK_DBNA044 = 146;

		public const int PFD_SVCHK_KSK_DBNA046 = 147;

		public const int PFD_SVCHK_KSK_DBNA048 = 148;

		public const int PFD_SVCHK_KSK_DBNA050 = 149;

		public const int PFD_SVCHK_KSK_DBNA060 = 150;

		public const int PFD_SVCHK_KSK_DBNA064 = 151;

		public const int PFD_SVCHK_KSK_DBNA066 = 152;

		public const int PFD_SVCHK_KSK_DBNA068 = 153;

		public const int PFD_SVCHK_KSK_DBNA070 = 154;

		public const int PFD_SVCHK_KSK_DBNA080 = 155;

		public const int PFD_SVCHK_KSK_DBNA081 = 156;

		public const int PFD_SVCHK_KSK_DBNA082 = 157;

		public const int PFD_SVCHK_KSK_DBNA084 = 158;

		public const int PFD_SVCHK_KSK_DBNA086 = 159;

		public const int PFD_SVCHK_KSK_DBNA088 = 160;

		public const int PFD_SVCHK_KSK_DBNA089 = 161;

		public const int PFD_SVCHK_KSK_DBNA090 = 162;

		public const int PFD_SVCHK_KSK_DBNA092 = 163;

		/// <summary>
		/// DBAN spans 164 to 209, the largest block at forty-six codes. Its last eight codes, 202
		/// to 209, have an E in the constant and a lower-case e in the name, so 202 maps to
		/// "DBANe10 ".
		/// </summary>
		public const int PFD_SVCHK_KSK_DBAN001 = 164;

		public const int PFD_SVCHK_KSK_DBAN910 = 165;

		public const int PFD_SVCHK_KSK_DBAN012 = 166;

		public const int PFD_SVCHK_KSK_DBAN013 = 167;

		public const int PFD_SVCHK_KSK_DBAN014 = 168;

		public const int PFD_SVCHK_KSK_DBAN018 = 169;

		public const int PFD_SVCHK_KSK_DBAN020 = 170;

		public const int PFD_SVCHK_KSK_DBAN022 = 171;

		public const int PFD_SVCHK_KSK_DBAN024 = 172;

		public const int PFD_SVCHK_KSK_DBAN026 = 173;

		public const int PFD_SVCHK_KSK_DBAN118 = 174;

		public const int PFD_SVCHK_KSK_DBAN120 = 175;

		public const int PFD_SVCHK_KSK_DBAN121 = 176;

		public const int PFD_SVCHK_KSK_DBAN124 = 177;

		public const int PFD_SVCHK_KSK_DBAN126 = 178;

		public const int PFD_SVCHK_KSK_DBAN128 = 179;

		public const int PFD_SVCHK_KSK_DBAN130 = 180;

		public const int PFD_SVCHK_KSK_DBAN132 = 181;

		public const int PFD_SVCHK_KSK_DBAN140 = 182;

		public const int PFD_SVCHK_KSK_DBAN144 = 183;

		public const int PFD_SVCHK_KSK_DBAN150 = 184;

		public const int PFD_SVCHK_KSK_DBAN151 = 185;

		public const int PFD_SVCHK_KSK_DBAN154 = 186;

		public const int PFD_SVCHK_KSK_DBAN156 = 187;

		public const int PFD_SVCHK_KSK_DBAN158 = 188;

		public const int PFD_SVCHK_KSK_DBAN160 = 189;

		public const int PFD_SVCHK_KSK_DBAN162 = 190;

		public const int PFD_SVCHK_KSK_DBAN164 = 191;

		public const int PFD_SVCHK_KSK_DBAN166 = 192;

		public const int PFD_SVCHK_KSK_DBAN168 = 193;

		public const int PFD_SVCHK_KSK_DBAN170 = 194;

		public const int PFD_SVCHK_KSK_DBAN174 = 195;

		public const int PFD_SVCHK_KSK_DBAN176 = 196;

		public const int PFD_SVCHK_KSK_DBAN180 = 197;

		public const int PFD_SVCHK_KSK_DBAN181 = 198;

		public const int PFD_SVCHK_KSK_DBAN184 = 199;

		public const int PFD_SVCHK_KSK_DBAN185 = 200;

		public const int PFD_SVCHK_KSK_DBAN188 = 201;

		public const int PFD_SVCHK_KSK_DBANE10 = 202;

		public const int PFD_SVCHK_KSK_DBANE11 = 203;

		public const int PFD_SVCHK_KSK_DBANE12 = 204;

		public const int PFD_SVCHK_KSK_DBANE13 = 205;

		public const int PFD_SVCHK_KSK_DBANE14 = 206;

		public const int PFD_SVCHK_KSK_DBANE15 = 207;

		public const int PFD_SVCHK_KSK_DBANE16 = 208;

		public const int PFD_SVCHK_KSK_DBANE17 = 209;

		/// <summary>
		/// DBFE has only two codes, 210 and 211.
		/// </summary>
		public const int PFD_SVCHK_KSK_DBFE001 = 210;

		public const int PFD_SVCHK_KSK_DBFE910 = 211;

		/// <summary>
		/// NCSZ is the final block, 212 to 224. Like VOSZ, its names use a lower-case v.
		/// </summary>
		public const int PFD_SVCHK_KSK_NCSZV01 = 212;

		public const int PFD_SVCHK_KSK_NCSZV10 = 213;

		public const int PFD_SVCHK_KSK_NCSZV20 = 214;

		public const int PFD_SVCHK_KSK_NCSZV30 = 215;

		public const int PFD_SVCHK_KSK_NCSZV40 = 216;

		public const int PFD_SVCHK_KSK_NCSZV45 = 217;

		public const int PFD_SVCHK_KSK_NCSZV50 = 218;

		public const int PFD_SVCHK_KSK_NCSZV55 = 219;

		public const int PFD_SVCHK_KSK_NCSZV60 = 220;

		public const int PFD_SVCHK_KSK_NCSZV65 = 221;

		public const int PFD_SVCHK_KSK_NCSZV80 = 222;

		public const int PFD_SVCHK_KSK_NCSZV85 = 223;

		/// <summary>
		/// 224 is the highest code, and the table has exactly 225 entries. A new code must
		/// therefore take 225 and be appended at the end of CodeNames. Inserting it anywhere else
		/// shifts every later name onto the wrong constant.
		/// </summary>
		public const int PFD_SVCHK_KSK_NCSZV99 = 224;

		/// <summary>
		/// Position-indexed name table: entry i is the name of the constant whose value is i. Each
		/// entry is seven characters plus a trailing space, eight in all, so names joined end to
		/// end form fixed eight-character columns. The field is internal, so code in the same
		/// assembly can read or replace it directly; other code reaches it through the property
		/// below.
		/// </summary>
		internal static string[] CodeNames;

		/// <summary>
		/// Returns the shared array itself, not a copy, so a write through it changes the name that
		/// every other reader sees. An index outside 0 to 224 throws IndexOutOfRangeException.
		/// Every constant above falls inside that range.
		/// </summary>
		public static string[] m_strPfdSvchkKskError
		{
			get
			{
				return CodeNames;
			}
		}

		/// <summary>
		/// Runs once, before the first read of CodeNames or the property, so readers never see a
		/// null table. Reading the const fields does not trigger it, because C# compiles const
		/// values into the calling code.
		/// </summary>
		static KskError()
		{
			// Ten names per row, twenty-two full rows plus a final row of five, giving 225
			// entries. Row n, counted from zero, starts at index 10 times n, which makes a
			// position quick to check. For example, DBMK910 is the sixth name in row 5, so its
			// index is 50 plus 5, which is 55 and matches PFD_SVCHK_KSK_DBMK910.
			CodeNames = new string[]
			{
				"VOSZv01 ", "VOSZv10 ", "VOSZv20 ", "VOSZv30 ", "VOSZv35 ", "VOSZv37 ", "VOSZv40 ", "VOSZv44 ", "VOSZv50 ", "VOSZv52 ", 
				"VOSZv70 ", "VOSZv72 ", "VOSZv99 ", "DSMK001 ", "DSMKv05 ", "DSMK020 ", "DSMKv20 ", "DSMKv32 ", "DSMK040 ", "DSMK041 ", 
				"DSMK050 ", "DSMK051 ", "DSMK052 ", "DSMK053 ", "DSMK060 ", "DSMK061 ", "DSMKv35 ", "DSMK070 ", "DSMK071 ", "DSMK080 ", 
				"DSMK090 ", "DSMK091 ", "DSMK092 ", "DSMK093 ", "DSMK094 ", "DSMK100 ", "DSMK101 ", "DSMK102 ", "DSMK103 ", "DSMK110 ", 
				"DSMK120 ", "DSMK150 ", "DSMK152 ", "DSMKv70 ", "DSMKv72 ", "DSMK190 ", "DSMK200 ", "DSMK210 ", "DSMK211 ", "DSMK220 ", 
				"DSMK221 ", "DSMK230 ", "DSMK231 ", "DSMK910 ", "DBMK001 ", "DBMK910 ", "DBMK010 ", "DBMK020 ", "DBMK021 ", "DBMK030 ", 
				"DBMK040 ", "DBMK051 ", "DBMK052 ", "DBMK060 ", "DBMK061 ", "DBMK062 ", "DBMK063 ", "DBMK070 ", "DBMK071 ", "DBMK080 ", 
				"DBMK090 ", "DBMK100 ", "DBMK110 ", "DBMK120 ", "DBMK121 ", "DBMK130 ", "DBMK131 ", "DBMK132 ", "DBMK140 ", "DSKSv01 ", 
				"DSKS004 ", "DSKSv05 ", "DSKS020 ", "DSKSv10 ", "DSKSv30 ", "DSKSv32 ", "DSKS034 ", "DSKS040 ", "DSKS042 ", "DSKS050 ", 
				"DSKS052 ", "DSKS054 ", "DSKS056 ", "DSKS060 ", "DSKS062 ", "DSKSv35 ", "DSKS070 ", "DSKS072 ", "DSKS080 ", "DSKS082 ", 
				"DSKS084 ", "DSKS086 ", "DSKS088 ", "DSKS090 ", "DSKS190 ", "DSKS925 ", "DSKS220 ", "DSKS240 ", "DSKS931 ", "DSKS933 ", 
				"DSKS910 ", "DBSA001 ", "DBSA910 ", "DBSA010 ", "DBSA020 ", "DBSA021 ", "DBSA030 ", "DBSA031 ", "DBSA040 ", "DBSA041 ", 
				"DBNA001 ", "DBNA910 ", "DBNA005 ", "DBNA007 ", "DBNA010 ", "DBNA011 ", "DBNA012 ", "DBNA014 ", "DBNA015 ", "DBNA016 ", 
				"DBNA018 ", "DBNA020 ", "DBNA021 ", "DBNA022 ", "DBNA028 ", "DBNA029 ", "DBNA030 ", "DBNA031 ", "DBNA032 ", "DBNA034 ", 
				"DBNA035 ", "DBNA036 ", "DBNA037 ", "DBNA038 ", "DBNA039 ", "DBNA040 ", "DBNA044 ", "DBNA046 ", "DBNA048 ", "DBNA050 ", 
				"DBNA060 ", "DBNA064 ", "DBNA066 ", "DBNA068 ", "DBNA070 ", "DBNA080 ", "DBNA081 ", "DBNA082 ", "DBNA084 ", "DBNA086 ", 
				"DBNA088 ", "DBNA089 ", "DBNA090 ", "DBNA092 ", "DBAN001 ", "DBAN910 ", "DBAN012 ", "DBAN013 ", "DBAN014 ", "DBAN018 ", 
				"DBAN020 ", "DBAN022 ", "DBAN024 ", "DBAN026 ", "DBAN118 ", "DBAN120 ", "DBAN121 ", "DBAN124 ", "DBAN126 ", "DBAN128 ", 
				"DBAN130 ", "DBAN132 ", "DBAN140 ", "DBAN144 ", "DBAN150 ", "DBAN151 ", "DBAN154 ", "DBAN156 ", "DBAN158 ", "DBAN160 ", 
				"DBAN162 ", "DBAN164 ", "DBAN166 ", "DBAN168 ", "DBAN170 ", "DBAN174 ", "DBAN176 ", "DBAN180 ", "DBAN181 ", "DBAN184 ", 
				"DBAN185 ", "DBAN188 ", "DBANe10 ", "DBANe11 ", "DBANe12 ", "DBANe13 ", "DBANe14 ", "DBANe15 ", "DBANe16 ", "DBANe17 ", 
				"DBFE001 ", "DBFE910 ", "NCSZv01 ", "NCSZv10 ", "NCSZv20 ", "NCSZv30 ", "NCSZv40 ", "NCSZv45 ", "NCSZv50 ", "NCSZv55 ", 
				"NCSZv60 ", "NCSZv65 ", "NCSZv80 ", "NCSZv85 ", "NCSZv99 "
			};
		}
	}
}
