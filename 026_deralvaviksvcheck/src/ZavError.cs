/*
 * Maps check codes to German message texts. Each public int constant is a zero-based index into
 * the one Messages array, and the property at the end hands out that array, so a caller gets the
 * text for a code as m_strPfdSvchkZavError[code]. The constants run without gaps from 0 to 311,
 * and the array holds 312 strings, one per constant, in the same order. Codes are grouped by
 * record or block name: VOSZ, DSKO, DSVZ, DBZK, DBNA, DBGA, DBKZ, DBAN, DBPS, DBBF, DBFE and NCSZ.
 * Nothing is computed at run time, so the class is correct only while constant values and array
 * positions stay aligned.
 */
namespace de.ralvavik.svcheck
{
    /// <summary>
    /// Every member is static, so the class is used without creating an instance. The numbers are
    /// const values, so C# copies them into any calling assembly when it is compiled, while the
    /// message text is read from Messages at run time.
    /// </summary>
    public class ZavError
    {
    	/// <summary>
    	/// VOSZ group, indices 0 to 11. Its messages cover the VOSZ record's KENNUNG,
    	/// VERFAHRENSMERKMAL, ABSN, EPNR, DATUM-ERSTELLUNG, LFD-DATEI-NR, VERSIONS-NR and length.
    	/// The constant names end in uppercase V while the message texts start with lowercase v,
    	/// for example "VOSZv01".
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_VOSZV01 = 0;
    	public const int PFD_SVCHK_ZAV_VOSZV10 = 1;
    	public const int PFD_SVCHK_ZAV_VOSZV20 = 2;
    	public const int PFD_SVCHK_ZAV_VOSZV30 = 3;
    	public const int PFD_SVCHK_ZAV_VOSZV35 = 4;
    	public const int PFD_SVCHK_ZAV_VOSZV40 = 5;
    	/// <summary>
    	/// VOSZV44 (6) is the date check that also compares against the processing date. VOSZV52
    	/// (8) reports an LFD-DATEI-NR that does not rise without gaps.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_VOSZV44 = 6;
    	public const int PFD_SVCHK_ZAV_VOSZV50 = 7;
    	public const int PFD_SVCHK_ZAV_VOSZV52 = 8;
    	public const int PFD_SVCHK_ZAV_VOSZV70 = 9;
    	public const int PFD_SVCHK_ZAV_VOSZV72 = 10;
    	/// <summary>
    	/// VOSZV99 (11) closes the group, and DSKO starts at 12. Inserting a VOSZ code here means
    	/// renumbering every later constant and inserting its string at the same array position.
    	/// Otherwise each later code shows its neighbour's text.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_VOSZV99 = 11;

    	/// <summary>
    	/// DSKO group, indices 12 to 36. Its messages cover KENNUNG against the VFMM in the VOSZ,
    	/// VERSIONS-NR, DATUM-ERSTELLUNG (including the time part), FEHLER-KENNZ and FEHLER-ANZAHL.
    	/// Further checks cover empty sender, address and contact fields, the
    	/// EMAIL-EMPFAENGER-PROTOKOLLE field, VER-BESTAETIGUNG, KENNZ-FEHLRUECK, the reserve area
    	/// and record length.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKO004 = 12;
    	public const int PFD_SVCHK_ZAV_DSKO040 = 13;
    	public const int PFD_SVCHK_ZAV_DSKO042 = 14;
    	public const int PFD_SVCHK_ZAV_DSKO050 = 15;
    	public const int PFD_SVCHK_ZAV_DSKO052 = 16;
    	public const int PFD_SVCHK_ZAV_DSKO054 = 17;
    	/// <summary>
    	/// DSKO056 (18) is the time-of-day variant of the DATUM-ERSTELLUNG checks at 15 to 17.
    	/// DSKO062 (20) rejects a FEHLER-KENNZ other than 0 or 1.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKO056 = 18;
    	public const int PFD_SVCHK_ZAV_DSKO060 = 19;
    	public const int PFD_SVCHK_ZAV_DSKO062 = 20;
    	/// <summary>
    	/// DSKO072 (22) is the cross-field case: FEHLER-ANZAHL is not 0 while the error flag is 0.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKO070 = 21;
    	public const int PFD_SVCHK_ZAV_DSKO072 = 22;
    	public const int PFD_SVCHK_ZAV_DSKO500 = 23;
    	public const int PFD_SVCHK_ZAV_DSKO530 = 24;
    	public const int PFD_SVCHK_ZAV_DSKO540 = 25;
    	public const int PFD_SVCHK_ZAV_DSKO570 = 26;
    	public const int PFD_SVCHK_ZAV_DSKO580 = 27;
    	public const int PFD_SVCHK_ZAV_DSKO590 = 28;
    	public const int PFD_SVCHK_ZAV_DSKO605 = 29;
    	/// <summary>
    	/// DSKO610 (30) and DSKO612 (31) have the same message text, so a reader of the text alone
    	/// can tell them apart only by the code prefix.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKO610 = 30;
    	public const int PFD_SVCHK_ZAV_DSKO612 = 31;
    	public const int PFD_SVCHK_ZAV_DSKO620 = 32;
    	public const int PFD_SVCHK_ZAV_DSKO635 = 33;
    	public const int PFD_SVCHK_ZAV_DSKO640 = 34;
    	/// <summary>
    	/// DSKO900 (35) is the reserve-area check. Worked lookup: PFD_SVCHK_ZAV_DSKO910 is 36, and
    	/// Messages[36] is the DSKO910 text that allows only a record length of 415.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKO900 = 35;
    	public const int PFD_SVCHK_ZAV_DSKO910 = 36;

    	/// <summary>
    	/// DSKOV/DSKOE group, indices 37 to 47. Its messages compare the DSKO against the VOSZ and
    	/// against allowed values: KENNUNG, VERFAHREN, ABSN, EPNR, FEHLER-KENNZ, FEHLER-ANZAHL
    	/// against the count of DBFE blocks, ABSNER, and the product and modification identifiers.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKOV01 = 37;
    	public const int PFD_SVCHK_ZAV_DSKOV05 = 38;
    	public const int PFD_SVCHK_ZAV_DSKOV15 = 39;
    	public const int PFD_SVCHK_ZAV_DSKOV20 = 40;
    	/// <summary>
    	/// DSKOE40 sits at 41 between DSKOV20 and DSKOV50 because its message stands at that place
    	/// in the array. Ordering by letter would move the index away from its text.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKOE40 = 41;
    	public const int PFD_SVCHK_ZAV_DSKOV50 = 42;
    	/// <summary>
    	/// DSKOV52 (43) is the count check: FEHLER-ANZAHL against the number of DBFE error blocks
    	/// actually attached.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKOV52 = 43;
    	public const int PFD_SVCHK_ZAV_DSKOV80 = 44;
    	public const int PFD_SVCHK_ZAV_DSKOV82 = 45;
    	public const int PFD_SVCHK_ZAV_DSKOV84 = 46;
    	/// <summary>
    	/// DSKOV86 (47) is the validity-period check on the modification identifier's creation
    	/// date, and it is the last DSKO index before DSVZ begins at 48.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSKOV86 = 47;

    	/// <summary>
    	/// DSVZ group, indices 48 to 108, the largest group with 61 codes. Its messages cover ABSN,
    	/// EPNR, VERNR, ED and its time part, FEKZ, FEAN, KVNR, the BBNR fields, AZVU, GD, the MM*
    	/// indicators, VSNR structure, total length, and agreement between MM* flags and attached
    	/// blocks.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ004 = 48;
    	public const int PFD_SVCHK_ZAV_DSVZ020 = 49;
    	public const int PFD_SVCHK_ZAV_DSVZ022 = 50;
    	/// <summary>
    	/// DSVZ020/022 (49/50) and DSVZ030/032 (51/52) are pairs whose texts are the same apart
    	/// from the code.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ030 = 51;
    	public const int PFD_SVCHK_ZAV_DSVZ032 = 52;
    	public const int PFD_SVCHK_ZAV_DSVZ040 = 53;
    	public const int PFD_SVCHK_ZAV_DSVZ042 = 54;
    	public const int PFD_SVCHK_ZAV_DSVZ050 = 55;
    	public const int PFD_SVCHK_ZAV_DSVZ052 = 56;
    	public const int PFD_SVCHK_ZAV_DSVZ054 = 57;
    	public const int PFD_SVCHK_ZAV_DSVZ056 = 58;
    	public const int PFD_SVCHK_ZAV_DSVZ060 = 59;
    	public const int PFD_SVCHK_ZAV_DSVZ062 = 60;
    	/// <summary>
    	/// DSVZ063 (61) is a narrower FEKZ check than DSVZ062 (60), which allows 0, 1, 2 or 5.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ063 = 61;
    	public const int PFD_SVCHK_ZAV_DSVZ070 = 62;
    	public const int PFD_SVCHK_ZAV_DSVZ072 = 63;
    	public const int PFD_SVCHK_ZAV_DSVZ080 = 64;
    	/// <summary>
    	/// KVNR checks at 64 to 66. DSVZ090 ties an empty KVNR to the absence of a DBGA block.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ090 = 65;
    	public const int PFD_SVCHK_ZAV_DSVZ100 = 66;
    	public const int PFD_SVCHK_ZAV_DSVZ140 = 67;
    	public const int PFD_SVCHK_ZAV_DSVZ142 = 68;
    	public const int PFD_SVCHK_ZAV_DSVZ150 = 69;
    	public const int PFD_SVCHK_ZAV_DSVZ170 = 70;
    	public const int PFD_SVCHK_ZAV_DSVZ180 = 71;
    	public const int PFD_SVCHK_ZAV_DSVZ190 = 72;
    	/// <summary>
    	/// GD checks at 73 to 78. DSVZ250 and DSVZ252 (77/78) carry the same text about the default
    	/// value when the VFMM in the VOSZ is 'AGDAZ'.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ230 = 73;
    	public const int PFD_SVCHK_ZAV_DSVZ232 = 74;
    	public const int PFD_SVCHK_ZAV_DSVZ235 = 75;
    	public const int PFD_SVCHK_ZAV_DSVZ248 = 76;
    	public const int PFD_SVCHK_ZAV_DSVZ250 = 77;
    	public const int PFD_SVCHK_ZAV_DSVZ252 = 78;
    	public const int PFD_SVCHK_ZAV_DSVZ254 = 79;
    	/// <summary>
    	/// MM* indicator checks at 80 to 89. Each pair checks that an indicator is N or J, and
    	/// DSVZ281, 321, 322 and 331 add conditions that involve GD or DBZK.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ260 = 80;
    	public const int PFD_SVCHK_ZAV_DSVZ270 = 81;
    	public const int PFD_SVCHK_ZAV_DSVZ280 = 82;
    	public const int PFD_SVCHK_ZAV_DSVZ281 = 83;
    	public const int PFD_SVCHK_ZAV_DSVZ300 = 84;
    	public const int PFD_SVCHK_ZAV_DSVZ320 = 85;
    	public const int PFD_SVCHK_ZAV_DSVZ321 = 86;
    	public const int PFD_SVCHK_ZAV_DSVZ322 = 87;
    	public const int PFD_SVCHK_ZAV_DSVZ330 = 88;
    	public const int PFD_SVCHK_ZAV_DSVZ331 = 89;
    	/// <summary>
    	/// VSNR checks at 90 to 94, from overall validity through characters, area number and
    	/// birth-date part to the check digit.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ400 = 90;
    	public const int PFD_SVCHK_ZAV_DSVZ402 = 91;
    	public const int PFD_SVCHK_ZAV_DSVZ404 = 92;
    	public const int PFD_SVCHK_ZAV_DSVZ406 = 93;
    	public const int PFD_SVCHK_ZAV_DSVZ408 = 94;
    	/// <summary>
    	/// DSVZ910 (95) is the total-length check of the DSVZ together with its attached blocks.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ910 = 95;
    	/// <summary>
    	/// Indices 96 to 107 pair each MM* indicator with its block. Codes 930 to 936 and 942
    	/// report J without the block, and 937 to 941 and 943 report N with the block present.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ930 = 96;
    	public const int PFD_SVCHK_ZAV_DSVZ931 = 97;
    	public const int PFD_SVCHK_ZAV_DSVZ932 = 98;
    	public const int PFD_SVCHK_ZAV_DSVZ934 = 99;
    	public const int PFD_SVCHK_ZAV_DSVZ936 = 100;
    	/// <summary>
    	/// DSVZ942 is 101, placed before DSVZ937 (102) rather than after DSVZ941, because its
    	/// message stands between the 936 and 937 texts. Keeping the numbers in array order, not
    	/// code order, is what keeps each lookup correct.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ942 = 101;
    	public const int PFD_SVCHK_ZAV_DSVZ937 = 102;
    	public const int PFD_SVCHK_ZAV_DSVZ938 = 103;
    	public const int PFD_SVCHK_ZAV_DSVZ939 = 104;
    	public const int PFD_SVCHK_ZAV_DSVZ940 = 105;
    	public const int PFD_SVCHK_ZAV_DSVZ941 = 106;
    	public const int PFD_SVCHK_ZAV_DSVZ943 = 107;
    	/// <summary>
    	/// DSVZ944 (108) ends the group. Its message string holds only the code followed by a
    	/// space.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZ944 = 108;

    	/// <summary>
    	/// DSVZV group, indices 109 to 116. Its messages cover KENNUNG, VF, ABSN against allowed
    	/// numbers and the VOSZ, EPNR against the VFMM, FEKZ with FEHLER-ANZAHL, and FEAN against
    	/// the DBFE count.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DSVZV01 = 109;
    	public const int PFD_SVCHK_ZAV_DSVZV05 = 110;
    	public const int PFD_SVCHK_ZAV_DSVZV10 = 111;
    	public const int PFD_SVCHK_ZAV_DSVZV15 = 112;
    	public const int PFD_SVCHK_ZAV_DSVZV32 = 113;
    	public const int PFD_SVCHK_ZAV_DSVZV33 = 114;
    	public const int PFD_SVCHK_ZAV_DSVZV50 = 115;
    	public const int PFD_SVCHK_ZAV_DSVZV52 = 116;

    	/// <summary>
    	/// DBZK group, indices 117 to 162. Its messages cover KE, KENNZST, GD 1 to 5, KENNZBEIH,
    	/// and the VBBG, VBEN and VBAEN dates. They also cover VBBETR, the KAPAUSBG, KAPZRBG and
    	/// KAPZREN dates, KAPBETR, BEITRKV, BEITRPV and length.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBZK001 = 117;
    	public const int PFD_SVCHK_ZAV_DBZK010 = 118;
    	/// <summary>
    	/// DBZK012 (119) is the cross-field case: KENNZST may only be N when GD is 4 or the VSNR is
    	/// all zeros.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBZK012 = 119;
    	public const int PFD_SVCHK_ZAV_DBZK020 = 120;
    	public const int PFD_SVCHK_ZAV_DBZK030 = 121;
    	public const int PFD_SVCHK_ZAV_DBZK035 = 122;
    	/// <summary>
    	/// DBZK037 (123) and DBZK049 (129) check dates against the reason GD, and DBZK038 (124)
    	/// against a three-month window after the creation date.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBZK037 = 123;
    	public const int PFD_SVCHK_ZAV_DBZK038 = 124;
    	public const int PFD_SVCHK_ZAV_DBZK040 = 125;
    	public const int PFD_SVCHK_ZAV_DBZK045 = 126;
    	public const int PFD_SVCHK_ZAV_DBZK047 = 127;
    	public const int PFD_SVCHK_ZAV_DBZK048 = 128;
    	public const int PFD_SVCHK_ZAV_DBZK049 = 129;
    	public const int PFD_SVCHK_ZAV_DBZK050 = 130;
    	public const int PFD_SVCHK_ZAV_DBZK052 = 131;
    	public const int PFD_SVCHK_ZAV_DBZK060 = 132;
    	public const int PFD_SVCHK_ZAV_DBZK065 = 133;
    	public const int PFD_SVCHK_ZAV_DBZK067 = 134;
    	public const int PFD_SVCHK_ZAV_DBZK068 = 135;
    	public const int PFD_SVCHK_ZAV_DBZK069 = 136;
    	public const int PFD_SVCHK_ZAV_DBZK070 = 137;
    	public const int PFD_SVCHK_ZAV_DBZK071 = 138;
    	public const int PFD_SVCHK_ZAV_DBZK072 = 139;
    	public const int PFD_SVCHK_ZAV_DBZK080 = 140;
    	public const int PFD_SVCHK_ZAV_DBZK082 = 141;
    	public const int PFD_SVCHK_ZAV_DBZK085 = 142;
    	public const int PFD_SVCHK_ZAV_DBZK087 = 143;
    	public const int PFD_SVCHK_ZAV_DBZK090 = 144;
    	/// <summary>
    	/// DBZK092 and DBZK094 (145/146) have the same text.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBZK092 = 145;
    	public const int PFD_SVCHK_ZAV_DBZK094 = 146;
    	public const int PFD_SVCHK_ZAV_DBZK095 = 147;
    	public const int PFD_SVCHK_ZAV_DBZK097 = 148;
    	public const int PFD_SVCHK_ZAV_DBZK100 = 149;
    	public const int PFD_SVCHK_ZAV_DBZK102 = 150;
    	public const int PFD_SVCHK_ZAV_DBZK105 = 151;
    	public const int PFD_SVCHK_ZAV_DBZK107 = 152;
    	public const int PFD_SVCHK_ZAV_DBZK110 = 153;
    	public const int PFD_SVCHK_ZAV_DBZK112 = 154;
    	public const int PFD_SVCHK_ZAV_DBZK115 = 155;
    	public const int PFD_SVCHK_ZAV_DBZK120 = 156;
    	public const int PFD_SVCHK_ZAV_DBZK122 = 157;
    	public const int PFD_SVCHK_ZAV_DBZK130 = 158;
    	public const int PFD_SVCHK_ZAV_DBZK132 = 159;
    	/// <summary>
    	/// DBZK910 (160) is the length check whose text says "Abbruch". The E40 and E50 entries
    	/// (161/162) follow it because that is their array order.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBZK910 = 160;
    	public const int PFD_SVCHK_ZAV_DBZKE40 = 161;
    	public const int PFD_SVCHK_ZAV_DBZKE50 = 162;

    	/// <summary>
    	/// DBNA group, indices 163 to 205, with name-field checks. FMNA covers 164 to 175 and VONA
    	/// 176 to 186. VOSA and NAZU sit at 187 to 196 and include lookups in the tables named in
    	/// the message texts. TITEL covers 197 to 203, KENNZAB is 204 and length is 205.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBNA001 = 163;
    	public const int PFD_SVCHK_ZAV_DBNA005 = 164;
    	public const int PFD_SVCHK_ZAV_DBNA007 = 165;
    	public const int PFD_SVCHK_ZAV_DBNA010 = 166;
    	public const int PFD_SVCHK_ZAV_DBNA011 = 167;
    	public const int PFD_SVCHK_ZAV_DBNA012 = 168;
    	public const int PFD_SVCHK_ZAV_DBNA014 = 169;
    	public const int PFD_SVCHK_ZAV_DBNA015 = 170;
    	public const int PFD_SVCHK_ZAV_DBNA016 = 171;
    	public const int PFD_SVCHK_ZAV_DBNA018 = 172;
    	public const int PFD_SVCHK_ZAV_DBNA020 = 173;
    	/// <summary>
    	/// DBNA021 (174) differs from DBNA020 (173) by also naming '+' in the first-character rule.
    	/// The '+' appears again at 185 and 186 for VONA and for the use of both fields together.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBNA021 = 174;
    	public const int PFD_SVCHK_ZAV_DBNA022 = 175;
    	public const int PFD_SVCHK_ZAV_DBNA028 = 176;
    	public const int PFD_SVCHK_ZAV_DBNA029 = 177;
    	public const int PFD_SVCHK_ZAV_DBNA030 = 178;
    	public const int PFD_SVCHK_ZAV_DBNA031 = 179;
    	public const int PFD_SVCHK_ZAV_DBNA032 = 180;
    	public const int PFD_SVCHK_ZAV_DBNA034 = 181;
    	public const int PFD_SVCHK_ZAV_DBNA035 = 182;
    	public const int PFD_SVCHK_ZAV_DBNA036 = 183;
    	public const int PFD_SVCHK_ZAV_DBNA037 = 184;
    	public const int PFD_SVCHK_ZAV_DBNA038 = 185;
    	public const int PFD_SVCHK_ZAV_DBNA039 = 186;
    	public const int PFD_SVCHK_ZAV_DBNA040 = 187;
    	public const int PFD_SVCHK_ZAV_DBNA044 = 188;
    	public const int PFD_SVCHK_ZAV_DBNA046 = 189;
    	public const int PFD_SVCHK_ZAV_DBNA048 = 190;
    	public const int PFD_SVCHK_ZAV_DBNA050 = 191;
    	public const int PFD_SVCHK_ZAV_DBNA060 = 192;
    	public const int PFD_SVCHK_ZAV_DBNA064 = 193;
    	public const int PFD_SVCHK_ZAV_DBNA066 = 194;
    	public const int PFD_SVCHK_ZAV_DBNA068 = 195;
    	public const int PFD_SVCHK_ZAV_DBNA070 = 196;
    	public const int PFD_SVCHK_ZAV_DBNA080 = 197;
    	public const int PFD_SVCHK_ZAV_DBNA081 = 198;
    	public const int PFD_SVCHK_ZAV_DBNA082 = 199;
    	public const int PFD_SVCHK_ZAV_DBNA084 = 200;
    	public const int PFD_SVCHK_ZAV_DBNA086 = 201;
    	public const int PFD_SVCHK_ZAV_DBNA088 = 202;
    	public const int PFD_SVCHK_ZAV_DBNA089 = 203;
    	public const int PFD_SVCHK_ZAV_DBNA090 = 204;
    	public const int PFD_SVCHK_ZAV_DBNA910 = 205;

    	/// <summary>
    	/// DBGA group, indices 206 to 211: KENNUNG, GBDT numeric, logical and against the
    	/// processing date, GE as 'M' or 'W', and length. Worked lookup: PFD_SVCHK_ZAV_DBGA120 is
    	/// 210, which selects the GE text.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBGA001 = 206;
    	public const int PFD_SVCHK_ZAV_DBGA100 = 207;
    	public const int PFD_SVCHK_ZAV_DBGA104 = 208;
    	public const int PFD_SVCHK_ZAV_DBGA106 = 209;
    	public const int PFD_SVCHK_ZAV_DBGA120 = 210;
    	public const int PFD_SVCHK_ZAV_DBGA910 = 211;

    	/// <summary>
    	/// DBKZ group, indices 212 to 240. Its messages cover KENNUNG, KENNZST and GD, KENNZABF
    	/// with and without GD, the ABFBG, ABFEN and ABFAEN dates, BYSATZ, KENNZMFB, VBMAX,
    	/// KENNZANPZ, RESERVE, KENNZAEN, BBNRKKN against the DSVZ, and length.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBKZ001 = 212;
    	public const int PFD_SVCHK_ZAV_DBKZ010 = 213;
    	public const int PFD_SVCHK_ZAV_DBKZ030 = 214;
    	public const int PFD_SVCHK_ZAV_DBKZ040 = 215;
    	public const int PFD_SVCHK_ZAV_DBKZ042 = 216;
    	public const int PFD_SVCHK_ZAV_DBKZ045 = 217;
    	public const int PFD_SVCHK_ZAV_DBKZ050 = 218;
    	public const int PFD_SVCHK_ZAV_DBKZ052 = 219;
    	public const int PFD_SVCHK_ZAV_DBKZ055 = 220;
    	public const int PFD_SVCHK_ZAV_DBKZ060 = 221;
    	public const int PFD_SVCHK_ZAV_DBKZ062 = 222;
    	public const int PFD_SVCHK_ZAV_DBKZ065 = 223;
    	public const int PFD_SVCHK_ZAV_DBKZ070 = 224;
    	public const int PFD_SVCHK_ZAV_DBKZ075 = 225;
    	public const int PFD_SVCHK_ZAV_DBKZ080 = 226;
    	public const int PFD_SVCHK_ZAV_DBKZ085 = 227;
    	public const int PFD_SVCHK_ZAV_DBKZ090 = 228;
    	/// <summary>
    	/// DBKZ095 (229) is the general VBMAX rule. The two variants after it narrow it by GD and
    	/// KENNZABF.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBKZ095 = 229;
    	/// <summary>
    	/// DBKZ095_V2 (230) and DBKZ095_V3 (231) have no numeric code of their own. Their texts
    	/// start with "DBKZ095_" and "DBKZ095-", so code that reads the first seven characters as
    	/// the code gets "DBKZ095" for all three.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBKZ095_V2 = 230;
    	public const int PFD_SVCHK_ZAV_DBKZ095_V3 = 231;
    	public const int PFD_SVCHK_ZAV_DBKZ100 = 232;
    	public const int PFD_SVCHK_ZAV_DBKZ102 = 233;
    	public const int PFD_SVCHK_ZAV_DBKZ103 = 234;
    	public const int PFD_SVCHK_ZAV_DBKZ110 = 235;
    	public const int PFD_SVCHK_ZAV_DBKZ115 = 236;
    	public const int PFD_SVCHK_ZAV_DBKZ117 = 237;
    	public const int PFD_SVCHK_ZAV_DBKZ120 = 238;
    	public const int PFD_SVCHK_ZAV_DBKZ130 = 239;
    	public const int PFD_SVCHK_ZAV_DBKZ910 = 240;

    	/// <summary>
    	/// DBAN group, indices 241 to 285, with address checks. LAENDER-KENNZ/LDKZ are 242 and 243
    	/// and PLZ runs 244 to 248. ORT runs 249 to 259, split into inland and foreign rules, STR
    	/// runs 260 to 268, NR 269 to 271, ADRZU 272 to 276, and length is 277.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBAN001 = 241;
    	public const int PFD_SVCHK_ZAV_DBAN012 = 242;
    	public const int PFD_SVCHK_ZAV_DBAN013 = 243;
    	public const int PFD_SVCHK_ZAV_DBAN018 = 244;
    	public const int PFD_SVCHK_ZAV_DBAN020 = 245;
    	public const int PFD_SVCHK_ZAV_DBAN022 = 246;
    	public const int PFD_SVCHK_ZAV_DBAN024 = 247;
    	public const int PFD_SVCHK_ZAV_DBAN026 = 248;
    	public const int PFD_SVCHK_ZAV_DBAN118 = 249;
    	public const int PFD_SVCHK_ZAV_DBAN120 = 250;
    	public const int PFD_SVCHK_ZAV_DBAN121 = 251;
    	public const int PFD_SVCHK_ZAV_DBAN124 = 252;
    	public const int PFD_SVCHK_ZAV_DBAN126 = 253;
    	public const int PFD_SVCHK_ZAV_DBAN128 = 254;
    	public const int PFD_SVCHK_ZAV_DBAN130 = 255;
    	public const int PFD_SVCHK_ZAV_DBAN132 = 256;
    	public const int PFD_SVCHK_ZAV_DBAN140 = 257;
    	public const int PFD_SVCHK_ZAV_DBAN144 = 258;
    	public const int PFD_SVCHK_ZAV_DBAN150 = 259;
    	public const int PFD_SVCHK_ZAV_DBAN151 = 260;
    	public const int PFD_SVCHK_ZAV_DBAN154 = 261;
    	public const int PFD_SVCHK_ZAV_DBAN156 = 262;
    	public const int PFD_SVCHK_ZAV_DBAN158 = 263;
    	public const int PFD_SVCHK_ZAV_DBAN160 = 264;
    	public const int PFD_SVCHK_ZAV_DBAN162 = 265;
    	public const int PFD_SVCHK_ZAV_DBAN164 = 266;
    	public const int PFD_SVCHK_ZAV_DBAN166 = 267;
    	public const int PFD_SVCHK_ZAV_DBAN168 = 268;
    	public const int PFD_SVCHK_ZAV_DBAN170 = 269;
    	public const int PFD_SVCHK_ZAV_DBAN174 = 270;
    	public const int PFD_SVCHK_ZAV_DBAN176 = 271;
    	public const int PFD_SVCHK_ZAV_DBAN180 = 272;
    	public const int PFD_SVCHK_ZAV_DBAN181 = 273;
    	public const int PFD_SVCHK_ZAV_DBAN184 = 274;
    	public const int PFD_SVCHK_ZAV_DBAN185 = 275;
    	public const int PFD_SVCHK_ZAV_DBAN188 = 276;
    	/// <summary>
    	/// DBAN910 (277) is the length check. The E10 to E17 entries after it (278 to 285) report
    	/// address results such as a non-postal, ambiguous or unidentifiable PLZ, ORT or STR, in
    	/// the same order as the array.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBAN910 = 277;
    	public const int PFD_SVCHK_ZAV_DBANE10 = 278;
    	public const int PFD_SVCHK_ZAV_DBANE11 = 279;
    	public const int PFD_SVCHK_ZAV_DBANE12 = 280;
    	public const int PFD_SVCHK_ZAV_DBANE13 = 281;
    	public const int PFD_SVCHK_ZAV_DBANE14 = 282;
    	public const int PFD_SVCHK_ZAV_DBANE15 = 283;
    	public const int PFD_SVCHK_ZAV_DBANE16 = 284;
    	public const int PFD_SVCHK_ZAV_DBANE17 = 285;

    	/// <summary>
    	/// DBPS group, indices 286 to 292: KE, KENNZST, KENNZSOZA numeric and default value, ZRBG
    	/// numeric and logical, and length.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBPS001 = 286;
    	public const int PFD_SVCHK_ZAV_DBPS010 = 287;
    	public const int PFD_SVCHK_ZAV_DBPS020 = 288;
    	public const int PFD_SVCHK_ZAV_DBPS021 = 289;
    	public const int PFD_SVCHK_ZAV_DBPS030 = 290;
    	public const int PFD_SVCHK_ZAV_DBPS035 = 291;
    	public const int PFD_SVCHK_ZAV_DBPS910 = 292;

    	/// <summary>
    	/// DBBF group, indices 293 to 296. The length code 910 comes first here, before 001,
    	/// because that is its array position.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBBF910 = 293;
    	public const int PFD_SVCHK_ZAV_DBBF001 = 294;
    	/// <summary>
    	/// DBBF010 (295) and DBBF020 (296) point to strings that hold only the code followed by a
    	/// space.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBBF010 = 295;
    	public const int PFD_SVCHK_ZAV_DBBF020 = 296;

    	/// <summary>
    	/// DBFE group, indices 297 and 298, with the length code 910 before 001 as in DBBF.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_DBFE910 = 297;
    	public const int PFD_SVCHK_ZAV_DBFE001 = 298;

    	/// <summary>
    	/// NCSZ group, indices 299 to 311. Its messages compare the NCSZ against the VOSZ for
    	/// VERFAHRENSMERKMAL, ABSN, EPNR, DATUM-ERSTELLUNG and LFD-DATEI-NR, and check
    	/// ANZAHL-SAETZE, VERSIONS-NR and length.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_NCSZV01 = 299;
    	public const int PFD_SVCHK_ZAV_NCSZV10 = 300;
    	public const int PFD_SVCHK_ZAV_NCSZV20 = 301;
    	public const int PFD_SVCHK_ZAV_NCSZV30 = 302;
    	public const int PFD_SVCHK_ZAV_NCSZV40 = 303;
    	public const int PFD_SVCHK_ZAV_NCSZV45 = 304;
    	public const int PFD_SVCHK_ZAV_NCSZV50 = 305;
    	public const int PFD_SVCHK_ZAV_NCSZV55 = 306;
    	public const int PFD_SVCHK_ZAV_NCSZV60 = 307;
    	public const int PFD_SVCHK_ZAV_NCSZV65 = 308;
    	public const int PFD_SVCHK_ZAV_NCSZV70 = 309;
    	public const int PFD_SVCHK_ZAV_NCSZV75 = 310;
    	/// <summary>
    	/// NCSZV99 is 311, the highest index, so Messages.Length must be 312. A new code is added
    	/// most easily as 312 with its string after the NCSZv99 text, which leaves every existing
    	/// index unchanged.
    	/// </summary>
    	public const int PFD_SVCHK_ZAV_NCSZV99 = 311;


        internal static string[] Messages = 
        {  /* Lebensversicherung - VOSZ */
        /*VOSZV01 */ "VOSZv01 KENNUNG ungleich VOSZ",
        /*VOSZV10 */ "VOSZv10 VERFAHRENSMERKMAL unzulaessig",
        /*VOSZV20 */ "VOSZv20 ABSN nicht zugelassen",
        /*VOSZV30 */ "VOSZv30 EPNR nicht Absendernummer des tatsaechlichen Empfaengers",
        /*VOSZV35 */ "VOSZv35 EPNR nicht zugelassen",
        /*VOSZV40 */ "VOSZv40 DATUM-ERSTELLUNG nicht numerisch",
        /*VOSZV44 */ "VOSZv44 DATUM-ERSTELLUNG logisch falsch/gegen Verarb.Datum fehlerhaft",
        /*VOSZV50 */ "VOSZv50 LFD-DATEI-NR nicht numerisch",
        /*VOSZV52 */ "VOSZv52 LFD-DATEI-NR nicht lueckenlos aufsteigend",
        /*VOSZV70 */ "VOSZv70 VERSIONS-NR nicht numerisch",
        /*VOSZV72 */ "VOSZv72 VERSIONS-NR nicht zugelassen",
        /*VOSZV99 */ "VOSZv99 Laenge VOSZ falsch",

        /* Lebensversicherung - DSKO */
        /*DSKO004 */ "DSKO004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)",
        /*DSKO040 */ "DSKO040 VERSIONS-NR nicht numerisch",
        /*DSKO042 */ "DSKO042 VERSIONS-NR nicht zugelassen",
        /*DSKO050 */ "DSKO050 DATUM-ERSTELLUNG nicht numerisch",
        /*DSKO052 */ "DSKO052 DATUM-ERSTELLUNG logisch falsch",
        /*DSKO054 */ "DSKO054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
        /*DSKO056 */ "DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
        /*DSKO060 */ "DSKO060 FEHLER-KENNZ nicht numerisch",
        /*DSKO062 */ "DSKO062 FEHLER-KENNZ ungleich 0 und 1",
        /*DSKO070 */ "DSKO070 FEHLER-ANZAHL nicht numerisch",
        /*DSKO072 */ "DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0",
        /*DSKO500 */ "DSKO500 NAME1-ABSENDER ist leer",
        /*DSKO530 */ "DSKO530 PLZ-BETRIEB ist leer",
        /*DSKO540 */ "DSKO540 ORT-BETRIEB ist leer",
        /*DSKO570 */ "DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W",
        /*DSKO580 */ "DSKO580 NAME-ANSPRECHPARTNER ist leer",
        /*DSKO590 */ "DSKO590 TELEFON-ANSPRECHPARTNER ist leer",
        /*DSKO605 */ "DSKO605 EMAIL-EMPFAENGER-PROTOKOLLE ist leer",
        /*DSKO610 */ "DSKO610 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen",
        /*DSKO612 */ "DSKO612 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen",
        /*DSKO620 */ "DSKO620 VER-BESTAETIGUNG ungleich J oder N",
        /*DSKO635 */ "DSKO635 KENNZ-FEHLRUECK ungleich J",
        /*DSKO640 */ "DSKO640 KommServer erst ab 01.07.2010 zulaessig.",
        /*DSKO900 */ "DSKO900 Reserve Zulaessig ist nur die Grundstellung",
        /*DSKO910 */ "DSKO910 Zulaessig ist nur die Datensatzlaenge von 415",

        /*DSKOV01 */ "DSKOv01 KENNUNG ungleich DSKO",
        /*DSKOV05 */ "DSKOv05 VERFAHREN ungleich ZAHLS",
        /*DSKOV15 */ "DSKOv15 ABSN ungleich Absendernummer im Vorlaufsatz",
        /*DSKOV20 */ "DSKOv20 EPNR nicht tatsaechlicher Empfaenger der Meldung",
        /*DSKOE40 */ "DSKOe40 FEHLER-KENNZ ungleich 0",
        /*DSKOV50 */ "DSKOv50 FEHLER-KENNZ groesser 0, FEAN ungleich 1 - 9",
        /*DSKOV52 */ "DSKOv52 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler",
        /*DSKOV80 */ "DSKOv80 ABSNER nicht Absendernummer eines zugelassenen Betriebes/RZ",
        /*DSKOV82 */ "DSKOv82 PRODUKT-IDENTIFIER nicht zulaessig",
        /*DSKOV84 */ "DSKOv84 MODIFIKATIONS-IDENTIFIER nicht zulaessig",
        /*DSKOV86 */ "DSKOv86 MODIFIKATIONS-IDENTIFIER Erstellungsdatum ausserhalb Gueltigkeit",

        /* Lebensversicherung - DSVZ */
        /*DSVZ004 */ "DSVZ004 Kennung unzulaessig fuer diesen Absender (VFMM im VOSZ)",
        /*DSVZ020 */ "DSVZ020 ABSN fehlerhaft",
        /*DSVZ022 */ "DSVZ022 ABSN fehlerhaft",
        /*DSVZ030 */ "DSVZ030 EPNR fehlerhaft",
        /*DSVZ032 */ "DSVZ032 EPNR fehlerhaft",
        /*DSVZ040 */ "DSVZ040 VERNR nicht numerisch",
        /*DSVZ042 */ "DSVZ042 VERNR nicht zugelassen",
        /*DSVZ050 */ "DSVZ050 DATUM-ERSTELLUNG nicht numerisch",
        /*DSVZ052 */ "DSVZ052 ED logisch falsch",
        /*DSVZ054 */ "DSVZ054 ED groesser Verarbeitungsdatum",
        /*DSVZ056 */ "DSVZ056 ED (Uhrzeit) logisch falsch",
        /*DSVZ060 */ "DSVZ060 FEKZ nicht numerisch",
        /*DSVZ062 */ "DSVZ062 FEKZ ungleich 0, 1, 2 oder 5",
        /*DSVZ063 */ "DSVZ063 FEKZ ungleich 0",
        /*DSVZ070 */ "DSVZ070 FEAN nicht numerisch",
        /*DSVZ072 */ "DSVZ072 FEAN ungleich 0, FEHLER-KENNZ gleich 0",
        /*DSVZ080 */ "DSVZ080 KVNR nicht alphanumerisch",
        /*DSVZ090 */ "DSVZ090 KVNR ist leer kein DBGA vorhanden",
        /*DSVZ100 */ "DSVZ100 KVNR fehlerhaft",
        /*DSVZ140 */ "DSVZ140 BBNRVU fehlerhaft",
        /*DSVZ142 */ "DSVZ142 BBNRVU entspricht nicht einer gueltigen Zahlstelle",
        /*DSVZ150 */ "DSVZ150 AZVU enthaelt unzulaessige Zeichen",
        /*DSVZ170 */ "DSVZ170 BBNRKK fehlerhaft (gemaess DEUEV)",
        /*DSVZ180 */ "DSVZ180 BBNRKK ist nicht gleich BBNREP",
        /*DSVZ190 */ "DSVZ190 BBNRAS fehlerhaft",
        /*DSVZ230 */ "DSVZ230 GD nicht numerisch",
        /*DSVZ232 */ "DSVZ232 GD fuer Absender unzulaessig (VFMM im VOSZ)",
        /*DSVZ235 */ "DSVZ235 GD fuer Absender unzulaessig (VFMM im VOSZ)",
        /*DSVZ248 */ "DSVZ248 GD Kombination Datenbausteine falsch",
        /*DSVZ250 */ "DSVZ250 Grundstellung unzulaessig bei Meldungen ungleich Stornierungen, wenn VFMM im VOSZ = 'AGDAZ'",
        /*DSVZ252 */ "DSVZ252 Grundstellung unzulaessig bei Meldungen ungleich Stornierungen, wenn VFMM im VOSZ = 'AGDAZ'",
        /*DSVZ254 */ "DSVZ254 DATENSATZ-ID enthaelt unzulaessig Zeichen",
        /*DSVZ260 */ "DSVZ260 MMZK ungleich N oder J",
        /*DSVZ270 */ "DSVZ270 MMNA ungleich J",
        /*DSVZ280 */ "DSVZ280 MMGA ungleich N oder J",
        /*DSVZ281 */ "DSVZ281 Angabe zum MMGA in Verbindung mit dem Feld GD unzulaessig",
        /*DSVZ300 */ "DSVZ300 MMKZ ungleich N oder J",
        /*DSVZ320 */ "DSVZ320 MMAN ungleich N oder J",
        /*DSVZ321 */ "DSVZ321 MMAN = N bei GD = 1 in DBZK",
        /*DSVZ322 */ "DSVZ322 Angabe zum MMAN in Verbindung mit dem Feld GD unzulaessig",
        /*DSVZ330 */ "DSVZ330 MMPS ungleich N oder J",
        /*DSVZ331 */ "DSVZ331 MMPS falsch",
        /*DSVZ400 */ "DSVZ400 keine gueltige VSNR oder Grundstellung",
        /*DSVZ402 */ "DSVZ402 VSNR unvollstaendig oder enthaelt unzulaessige Zeichen",
        /*DSVZ404 */ "DSVZ404 VSNR enthaelt unzulaessige Bereichsnummer",
        /*DSVZ406 */ "DSVZ406 VSNR (Geburtsdatum) unzulaessig",
        /*DSVZ408 */ "DSVZ408 VSNR - Pruefziffer falsch",
        /*DSVZ910 */ "DSVZ910 Gesamtlaenge DSVZ einschliessl. der angeh. Datenbausteine falsch",
        /*DSVZ930 */ "DSVZ930 MMZK = J aber Datenbaustein DBZK fehlt",
        /*DSVZ931 */ "DSVZ931 MMNA = J,aber Datenbaustein DBNA fehlt",
        /*DSVZ932 */ "DSVZ932 MMGA = J aber Datenbaustein DBGA fehlt",
        /*DSVZ934 */ "DSVZ934 MMKZ = J aber Datenbaustein DBKZ fehlt",
        /*DSVZ936 */ "DSVZ936 MMAN = J aber Datenbaustein DBAN fehlt",
        /*DSVZ942 */ "DSVZ942 MMPS = J aber Datenbaustein DBPS fehlt",
        /*DSVZ937 */ "DSVZ937 MMZK = N aber Datenbaustein DBZK vorhanden",
        /*DSVZ938 */ "DSVZ938 MMNA = N aber Datenbaustein DBNA vorhanden",
        /*DSVZ939 */ "DSVZ939 MMGA = N aber Datenbaustein DBGA vorhanden",
        /*DSVZ940 */ "DSVZ940 MMKZ = N aber Datenbaustein DBKZ vorhanden",
        /*DSVZ941 */ "DSVZ941 MMAN = N aber Datenbaustein DBAN vorhanden",
        /*DSVZ943 */ "DSVZ943 MMPS = N aber Datenbaustein DBPS vorhanden",
        /*DSVZ944 */ "DSVZ944 ",

        /*DSVZV01 */ "DSVZv01 KENNUNG ungleich DSZV",
        /*DSVZV05 */ "DSVZv05 VF ungleich ZAHLS",
        /*DSVZV10 */ "DSVZv10 ABSN keine zugelassene Absendernummer oder Zahlstellennummer",
        /*DSVZV15 */ "DSVZv15 ABSN ist nicht gleich ABSN im VOSZ",
        /*DSVZV32 */ "DSVZv32 EPNR unzulaessig i.V.m. VFMM im VOSZ",
        /*DSVZV33 */ "DSVZv33 EPNR ungueltig",
        /*DSVZV50 */ "DSVZv50 FEKZ groesser 0, FEHLER-ANZAHL ungleich 1 - 9",
        /*DSVZV52 */ "DSVZv52 FEAN ungleich Anzahl Datenbausteine DBFE",

        /* Lebensversicherung - DBZK */
        /*DBZK001 */ "DBZK001 KE ungleich DBZK",
        /*DBZK010 */ "DBZK010 KENNZST ungleich N oder J",
        /*DBZK012 */ "DBZK012 KENNZST Bei GD = 4 oder VSNR = 000000000000 ist nur N zulaessig.",
        /*DBZK020 */ "DBZK020 GD ungleich 1 bis 5",
        /*DBZK030 */ "DBZK030 KENNZBEIH ungleich N oder J",
        /*DBZK035 */ "DBZK035 VBBG nicht numerisch",
        /*DBZK037 */ "DBZK037 VBBG bei Grund der Meldung 1, 4 oder 5 logisch falsch",
        /*DBZK038 */ "DBZK038 VBBG mehr als drei Monate nach Erstellungsdatum",
        /*DBZK040 */ "DBZK040 VBBG falsch",
        /*DBZK045 */ "DBZK045 VBEN nicht numerisch",
        /*DBZK047 */ "DBZK047 VBEN logisch falsch",
        /*DBZK048 */ "DBZK048 VBEN kleiner Beginn Versorgungsbezug",
        /*DBZK049 */ "DBZK049 VBEN bei Grund der Meldung 1, 2 oder 5 logisch falsch",
        /*DBZK050 */ "DBZK050 VBEN falsch",
        /*DBZK052 */ "DBZK052 VBEN ungleich Monat im Feld VBBG",
        /*DBZK060 */ "DBZK060 VBAEN ungleich Grundstellung",
        /*DBZK065 */ "DBZK065 VBAEN nicht numerisch",
        /*DBZK067 */ "DBZK067 VBAEN logisch falsch",
        /*DBZK068 */ "DBZK068 VBAEN nicht groesser als Beginn des Versorgungsbezugs",
        /*DBZK069 */ "DBZK069 VBAEN logisch falsch bei GD = 2",
        /*DBZK070 */ "DBZK070 VBBETR nicht numerisch",
        /*DBZK071 */ "DBZK071 VBBETR falsch",
        /*DBZK072 */ "DBZK072 VBBETR falsch",
        /*DBZK080 */ "DBZK080 KAPAUSBG nicht gefuellt",
        /*DBZK082 */ "DBZK082 KAPAUSBG ungleich Grundstellung",
        /*DBZK085 */ "DBZK085 KAPAUSBG nicht numerisch",
        /*DBZK087 */ "DBZK087 KAPAUSBG nicht logisch",
        /*DBZK090 */ "DBZK090 KAPZRBG nicht gefuellt",
        /*DBZK092 */ "DBZK092 KAPZRBG ungleich Grundstellung",
        /*DBZK094 */ "DBZK094 KAPZRBG ungleich Grundstellung",
        /*DBZK095 */ "DBZK095 KAPZRBG nicht numerisch",
        /*DBZK097 */ "DBZK097 KAPZRBG nicht logisch",
        /*DBZK100 */ "DBZK100 KAPZREN nicht gefuellt",
        /*DBZK102 */ "DBZK102 KAPZREN ungleich Grundstellung",
        /*DBZK105 */ "DBZK105 KAPZREN nicht numerisch",
        /*DBZK107 */ "DBZK107 KAPZREN nicht logisch",
        /*DBZK110 */ "DBZK110 KAPBETR nicht numerisch",
        /*DBZK112 */ "DBZK112 KAPBETR falsch",
        /*DBZK115 */ "DBZK115 KAPBETR ungleich Grundstellung",
        /*DBZK120 */ "DBZK120 BEITRKV nicht numerisch",
        /*DBZK122 */ "DBZK122 BEITRKV ungleich Grundstellung",
        /*DBZK130 */ "DBZK130 BEITR PV nicht numerisch",
        /*DBZK132 */ "DBZK132 BEITRPV ungleich Grundstellung",
        /*DBZK910 */ "DBZK910 Laenge DBZK falsch, Abbruch",
        /*DBZKE40 */ "DBZKe40 VBBG falsch",
        /*DBZKE50 */ "DBZKe50 VBEN falsch",

        /* Lebensversicherung - DBNA */
        /*DBNA001 */ "DBNA001 KENNUNG ungleich DBNA",
        /*DBNA005 */ "DBNA005 FMNA fehlt",
        /*DBNA007 */ "DBNA007 FMNA besteht nicht aus mindestens 2 Buchstaben",
        /*DBNA010 */ "DBNA010 FMNA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        /*DBNA011 */ "DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben",
        /*DBNA012 */ "DBNA012 FMNA enthaelt vor oder nach Bindestrichen Leerzeichen",
        /*DBNA014 */ "DBNA014 FMNA unzulaessiges Zeichen",
        /*DBNA015 */ "DBNA015 FMNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander",
        /*DBNA016 */ "DBNA016 FMNA enthaelt einen unzulaessigen Punkt",
        /*DBNA018 */ "DBNA018 FMNA enthaelt vor einer Ziffer kein Leerzeichen",
        /*DBNA020 */ "DBNA020 FMNA beginnt nicht mit einem Buchstaben ungleich sz",
        /*DBNA021 */ "DBNA021 FMNA beginnt nicht mit einem Buchstaben ungleich sz oder +",
        /*DBNA022 */ "DBNA022 FMNA endet nicht mit Buchstaben, Ziffer oder Punkt",
        /*DBNA028 */ "DBNA028 VONA fehlt",
        /*DBNA029 */ "DBNA029 VONA besteht nicht aus mindestens 2 Buchstaben",
        /*DBNA030 */ "DBNA030 VONA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        /*DBNA031 */ "DBNA031 VONA beginnt mit mindestens 3 gleichen Buchstaben",
        /*DBNA032 */ "DBNA032 VONA enthaelt vor oder nach Bindestrichen Leerzeichen",
        /*DBNA034 */ "DBNA034 VONA unzulaessiges Zeichen",
        /*DBNA035 */ "DBNA035 VONA enthaelt fiktiven Vornamen",
        /*DBNA036 */ "DBNA036 VONA enthaelt auf 1./letzter Stelle keinen Buchstaben bzw. sz",
        /*DBNA037 */ "DBNA037 VONA + nicht auf erster Stelle und Rest nicht Leerzeichen",
        /*DBNA038 */ "DBNA038 VONA und FMNA enthalten unzulaessige Angaben",
        /*DBNA039 */ "DBNA039 VONA Angabe + in beiden Feldern FMNA und VONA unzulaessig",
        /*DBNA040 */ "DBNA040 VOSA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        /*DBNA044 */ "DBNA044 VOSA unzulaessiges Zeichen",
        /*DBNA046 */ "DBNA046 VOSA beginnt nicht mit einem Buchstaben",
        /*DBNA048 */ "DBNA048 VOSA enthaelt Punkt; davor keinen Buchstaben",
        /*DBNA050 */ "DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)",
        /*DBNA060 */ "DBNA060 NAZU enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        /*DBNA064 */ "DBNA064 NAZU unzulaessiges Zeichen",
        /*DBNA066 */ "DBNA066 NAZU beginnt nicht mit einem Buchstaben",
        /*DBNA068 */ "DBNA068 NAZU enthaelt Punkt; davor keinen Buchstaben",
        /*DBNA070 */ "DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)",
        /*DBNA080 */ "DBNA080 TITEL enthaelt mehrf. aufeinanderfolg. Sonder- und Leerzeichen",
        /*DBNA081 */ "DBNA081 TITEL beginnt mit mindestens 3 gleichen Buchstaben",
        /*DBNA082 */ "DBNA082 TITEL enthaelt vor oder nach Bindestrichen Leerzeichen",
        /*DBNA084 */ "DBNA084 TITEL unzulaessiges Zeichen",
        /*DBNA086 */ "DBNA086 TITEL beginnt nicht mit einem Buchstaben",
        /*DBNA088 */ "DBNA088 TITEL enthaelt Punkt; davor keinen Buchstaben",
        /*DBNA089 */ "DBNA089 TITEL endet nicht mit Buchstabe, Punkt oder rechter Klammer",
        /*DBNA090 */ "DBNA090 KENNZAB unzulaessiges Zeichen",
        /*DBNA910 */ "DBNA910 Laenge DBNA falsch, Abbruch",

        /* Lebensversicherung - DBGA */
        /*DBGA001 */ "DBGA001 KENNUNG ungleich DBGA",
        /*DBGA100 */ "DBGA100 GBDT nicht numerisch",
        /*DBGA104 */ "DBGA104 GBDT logisch falsch",
        /*DBGA106 */ "DBGA106 GBDT groesser Verarbeitungsdatum",
        /*DBGA120 */ "DBGA120 GE ungleich 'M' oder 'W'",
        /*DBGA910 */ "DBGA910 Laenge DBGA falsch, Abbruch",

        /* Lebensversicherung - DBKZ */
        /*DBKZ001 */ "DBKZ001 KENNUNG ungleich DBKZ",
        /*DBKZ010 */ "DBKZ010 KENNZST ungleich N oder J",
        /*DBKZ030 */ "DBKZ030 GD ungleich 1, 2, 6, 7, 8 oder 9",
        /*DBKZ040 */ "DBKZ040 KENNZABF ungleich 1, 2, 3, 4 oder Grundstellung",
        /*DBKZ042 */ "DBKZ042 KENNZABF ungleich Grundstellung bei Angabe von GD",
        /*DBKZ045 */ "DBKZ045 KENNZABF ungleich 1 - 4 bei Angabe von GD",
        /*DBKZ050 */ "DBKZ050 ABFBG logisch falsch",
        /*DBKZ052 */ "DBKZ052 ABFBG nicht numerisch",
        /*DBKZ055 */ "DBKZ055 ABFEN nicht numerisch",
        /*DBKZ060 */ "DBKZ060 ABFEN logisch oder sachlich falsch",
        /*DBKZ062 */ "DBKZ062 ABFAEN nicht numerisch",
        /*DBKZ065 */ "DBKZ065 ABFAEN logisch oder sachlich falsch",
        /*DBKZ070 */ "DBKZ070 BYSATZ nicht numerisch",
        /*DBKZ075 */ "DBKZ075 BYSATZ muss b. Beitragsabfuehrungspflicht 2-4 groesser Null sein",
        /*DBKZ080 */ "DBKZ080 KENNZMFB nicht numerisch",
        /*DBKZ085 */ "DBKZ085 KENNZMFB ungleich 1, 2 oder 3",
        /*DBKZ090 */ "DBKZ090 VBMAX nicht numerisch",
        /*DBKZ095 */ "DBKZ095 VBMAX muss bei Beitragsabfuehrungspflicht 2-4 groesser Null sein",
        /*DBKZ095_V2 */ "DBKZ095_VBMAX muss bei GD 1 o. 2 u. KENNZABF 2-4 groesser 0, sonst 0",
        /*DBKZ095_V3 */ "DBKZ095-VBMAX muss bei GD 5 bis 9 mit Grundstellung belegt sein.",
        /*DBKZ100 */ "DBKZ100 KENNZANPZ ungleich J oder N",
        /*DBKZ102 */ "DBKZ102 KENNZANPZ ungleich J, N oder Grundstellung",
        /*DBKZ103 */ "DBKZ103 RESERVE ungleich Leerzeichen",
        /*DBKZ110 */ "DBKZ110 KENNZAEN ungleich J, N und Grundstellung",
        /*DBKZ115 */ "DBKZ115 KENNZAEN unzulaessig bei Angabe von GD = 1-2",
        /*DBKZ117 */ "DBKZ117 KENNZAEN unzulaessig",
        /*DBKZ120 */ "DBKZ120 BBNRKKN unzulaessig",
        /*DBKZ130 */ "DBKZ130 BBNRKKN gleich der BBNR-KK (Stelle 113-127) im DSVZ",
        /*DBKZ910 */ "DBKZ910 Laenge DBKZ falsch, Abbruch",

        /* Lebensversicherung - DBAN */
        /*DBAN001 */ "DBAN001 KENNUNG ungleich DBAN",
        /*DBAN012 */ "DBAN012 LAENDER-KENNZ unzul. Angaben (ungl. Anlage 8 Gem. Rundschreiben)",
        /*DBAN013 */ "DBAN013 LDKZ = YU oder SCG unzulaessig",
        /*DBAN018 */ "DBAN018 PLZ Leerzeichen unzulaessig",
        /*DBAN020 */ "DBAN020 PLZ (Inland) nur 01000 bis 99999 zulaessig",
        /*DBAN022 */ "DBAN022 PLZ (Ausland) unzulaessige Zeichen",
        /*DBAN024 */ "DBAN024 PLZ enthaelt mehrfach aufeinanderfolgende Bindestriche",
        /*DBAN026 */ "DBAN026 PLZ enthaelt unzulaessigen Aufbau",
        /*DBAN118 */ "DBAN118 ORT = Leerzeichen unzulaessig",
        /*DBAN120 */ "DBAN120 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        /*DBAN121 */ "DBAN121 ORT beginnt mit mindestens 3 gleichen Buchstaben",
        /*DBAN124 */ "DBAN124 ORT erste Stelle kein Buchstabe",
        /*DBAN126 */ "DBAN126 ORT (Inland) unzulaessige Zeichen",
        /*DBAN128 */ "DBAN128 ORT (Inland) enthaelt Punkt, davor keinen Buchstaben",
        /*DBAN130 */ "DBAN130 ORT besteht nicht aus mindestens 2 Buchstaben",
        /*DBAN132 */ "DBAN132 ORT (Inland) letzt.Zeichen ungl.Buchst./rechte Klammer/Punkt",
        /*DBAN140 */ "DBAN140 ORT (Ausland) unzulaessige Zeichen",
        /*DBAN144 */ "DBAN144 ORT (Ausland) letztes Zeichen unzulaessig",
        /*DBAN150 */ "DBAN150 STR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen",
        /*DBAN151 */ "DBAN151 STR beginnt mit min. 3 gleichen Buchstaben ungl III oder MMM-Str",
        /*DBAN154 */ "DBAN154 STR (Ausland) nicht vorhanden",
        /*DBAN156 */ "DBAN156 STR unzulaessiges Zeichen",
        /*DBAN158 */ "DBAN158 STR nicht mindestens 2 Zeichen oder ein Grossbuchstaben",
        /*DBAN160 */ "DBAN160 STR beginnt nicht mit einem zulaessigen Zeichen",
        /*DBAN162 */ "DBAN162 STR beginnt mit einer Ziffer, Folgezeichen unzulaessig",
        /*DBAN164 */ "DBAN164 STR enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt",
        /*DBAN166 */ "DBAN166 STR enthaelt Punkt, davor keinen Buchstaben oder Ziffer",
        /*DBAN168 */ "DBAN168 STR endet mit unzulaessigem Zeichen",
        /*DBAN170 */ "DBAN170 NR enthaelt mehrfach aufeinanderfolgende Sonder- und Leerzeichen",
        /*DBAN174 */ "DBAN174 NR unzulaessiges Zeichen",
        /*DBAN176 */ "DBAN176 NR beginnt bzw. endet nicht mit Buchstaben oder Ziffer",
        /*DBAN180 */ "DBAN180 ADRZU enthaelt mehrf. aufeinanderfolg. Sonder- und Leerzeichen",
        /*DBAN181 */ "DBAN181 ADRZU beginnt mit mindestens 3 gleichen Buchstaben ungl. III.",
        /*DBAN184 */ "DBAN184 ADRZU unzulaessiges Zeichen",
        /*DBAN185 */ "DBAN185 ADRZU beginnt nicht mit Buchstabe oder Ziffer",
        /*DBAN188 */ "DBAN188 ADRZU enthaelt Punkte, davor keinen Buchstaben oder Ziffer",
        /*DBAN910 */ "DBAN910 Laenge DBAN falsch, Abbruch",
        /*DBANE10 */ "DBANe10 ANSCHRIFT postalisch nicht korrekt",
        /*DBANE11 */ "DBANe11 Inlandsanschrift als Auslandsanschrift gemeldet",
        /*DBANE12 */ "DBANe12 PLZ/ORT nicht eindeutig zuzuordnen (mehrfach vorhanden)",
        /*DBANE13 */ "DBANe13 STR nicht eindeutig zuzuordnen",
        /*DBANE14 */ "DBANe14 PLZ/ORT nicht identifizierbar",
        /*DBANE15 */ "DBANe15 STR nicht identifizierbar",
        /*DBANE16 */ "DBANe16 STR gefunden, HAUS-NR nicht zuzuordnen",
        /*DBANE17 */ "DBANe17 PLZ ist nicht zu ermitteln, da Strassenname mehrfach vorhanden",

        /* Lebensversicherung - DBPS */
        /*DBPS001 */ "DBPS001 KE ungleich DBPS",
        /*DBPS010 */ "DBPS010 KENNZST ungleich N oder J",
        /*DBPS020 */ "DBPS020 KENNZSOZA nicht numerisch",
        /*DBPS021 */ "DBPS021 KENNZ-SOZA ungleich Grundstellung",
        /*DBPS030 */ "DBPS030 ZRBG nicht numerisch",
        /*DBPS035 */ "DBPS035 ZRBG logisch falsch",
        /*DBPS910 */ "DBPS910 Laenge DBPS falsch, Abbruch",

        /* Lebensversicherung - DBBF */
        /*DBBF910 */ "DBBF910 Gesamtlaenge DBBF falsch",
        /*DBBF001 */ "DBBF001 KENNUNG ungleich DBBF",
        /*DBBF010 */ "DBBF010 ",
        /*DBBF020 */ "DBBF020 ",
        /*DBFE910 */ "DBFE910 Gesamtlaenge DBFE falsch",
        /*DBFE001 */ "DBFE001 KENNUNG ungleich DBFE",

        /* Lebensversicherung - NCSZ */
        /*NCSZv01 */ "NCSZv01 KENNUNG ungleich NCSZ",
        /*NCSZv10 */ "NCSZv10 VERFAHRENSMERKMAL ungleich Inhalt im VOSZ",
        /*NCSZv20 */ "NCSZv20 ABSN ungleich Inhalt im VOSZ",
        /*NCSZv30 */ "NCSZv30 EPNR ungleich Inhalt im VOSZ",
        /*NCSZv40 */ "NCSZv40 DATUM-ERSTELLUNG ungleich Inhalt im VOSZ",
        /*NCSZv45 */ "NCSZv45 DATUM-ERSTELLUNG nicht numerisch",
        /*NCSZv50 */ "NCSZv50 LFD-DATEI-NR ungleich Inhalt im VOSZ",
        /*NCSZv55 */ "NCSZv55 LFD-DATEI-NR nicht numerisch",
        /*NCSZv60 */ "NCSZv60 ANZAHL-SAETZE fehlerhaft",
        /*NCSZv65 */ "NCSZv65 ANZAHL-SAETZE nicht numerisch",
        /*NCSZv70 */ "NCSZv70 VERSIONS-NR nicht zugelassen",
        /*NCSZv75 */ "NCSZv75 VERSIONS-NR nicht numerisch",
        /*NCSZv99 */ "NCSZv99 Laenge NCSZ falsch, Abbruch"
        };

        /// <summary>
        /// Public read-only access to the table. Indexing it with a value outside 0 to 311 throws
        /// IndexOutOfRangeException, so only the constants above, or values known to come from
        /// them, should be used as indexes.
        /// </summary>
        public static string[] m_strPfdSvchkZavError
        {
            // Returns the array held in Messages itself, not a copy. A caller that writes an
            // element changes the text every later lookup sees.
            get { return Messages; }
        }
    }    
}
