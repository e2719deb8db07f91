/*
 * Checks one fixed-width record of exactly 678 characters and reports every rule it breaks as a
 * coded message on a RueckgabeBNZImpl. The constructor only stores the raw record and two values
 * from the caller, vfmm and bbnrabV. pruefe first checks the length, then cuts the record into
 * fields at fixed offsets through splitBW03_Datensatz, and then runs the field rules in record
 * order. It adds messages as it goes and does not stop at the first error. Four boolean flags
 * carry the outcome of earlier checks, so that dependent rules run only on fields already found
 * valid. bw03ToString renders the split fields as one pipe-delimited line, so it shows the record
 * only after pruefe has split it.
 */
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using IKVM.Attributes;
using java.lang;
using kernpruefung.bnz.util;
using RueckgabeBNZImpl = kernpruefung.selretor.RueckgabeSELRETORImpl;

namespace kernpruefung.bnz
{
    /// <summary>
    /// Each instance is bound to the record passed to its constructor. Calling pruefe again on the
    /// same instance re-splits and re-checks the same text.
    /// </summary>
    internal sealed class BW03 : Object
    {
        /// <summary>
        /// Raw record text. Its length decides whether any field check runs at all, and every field
        /// below is a slice of it.
        /// </summary>
        private string datensatz;

        /// <summary>
        /// Value from the caller that is only compared with "BWBNV". In that mode FEKZ must be 0 in
        /// addition to the general 0, 1 or 3 rule.
        /// </summary>
        private string vfmm;

        /// <summary>
        /// Sender number from the caller. pruefe compares it by ordinal equality with the sender
        /// slice of the record and reports 03034 on any difference, including differences in
        /// padding.
        /// </summary>
        private string bbnrabV;

        /// <summary>
        /// Set to the sink passed to the most recent pruefe call. The checks themselves write
        /// through the parameter.
        /// </summary>
        private RueckgabeBNZImpl rueckgabe;

        /// <summary>
        /// Starts true in pruefe and is cleared when the creation date fails isNumeric, isDate or
        /// isDateNotLaterToday. The three-month limit on the period begin is only applied while it
        /// stays true.
        /// </summary>
        private bool ed_ok;

        /// <summary>
        /// Result of the period-begin chain. It gates both period-end comparisons and the rule that
        /// ties the zbp field to the begin date.
        /// </summary>
        private bool zrbeg_ok;

        /// <summary>
        /// Starts true and is cleared by the first failing end rule. Once one end rule has
        /// reported, the later end rules are skipped.
        /// </summary>
        private bool zrend_ok;

        /// <summary>
        /// Cleared when FEKZ is not numeric, not one of 0, 1 or 3, or not 0 in BWBNV mode. FEAN is
        /// compared with FEKZ only while this flag stays true.
        /// </summary>
        private bool fekz_ok;

        /// <summary>
        /// This field and the ones after it hold slices of datensatz filled by splitBW03_Datensatz.
        /// They stay null until pruefe has passed the length check.
        /// </summary>
        private string ke;

        private string vf;

        private string bbnrab;

        private string bbnrep;

        private string vernr;

        private string ed;

        private string fekz;

        private string fean;

        private string dsid;

        /// <summary>
        /// The reserveN names do not follow record order. For example, reserve29 sits at offset
        /// 104, right after keart.
        /// </summary>
        private string reserve1;

        private string azkk;

        private string keart;

        private string reserve29;

        private string reserve;

        private string bbnrza;

        private string zrbeg;

        private string zrend;

        private string vzkv1;

        private string kvbeitr1;

        /// <summary>
        /// Each vorzeichen field is a one-character sign slot followed by an 11-character slot.
        /// pruefe requires + or - in every sign slot.
        /// </summary>
        private string vorzeichen;

        private string reserve2;

        private string vorzeichen2;

        private string reserve3;

        private string vzpv;

        private string pvbeitr;

        private string vorzeichen3;

        private string reserve4;

        private string vzzbp;

        private string zbp;

        private string vorzeichen5;

        private string reserve6;

        private string vorzeichen6;

        private string reserve7;

        private string vorzeichen7;

        private string reserve8;

        private string vorzeichen8;

        private string reserve9;

        private string vorzeichen9;

        private string reserve10;

        private string vorzeichen10;

        private string reserve11;

        private string vorzeichen11;

        private string reserve12;

        private string vorzeichen12;

        private string reserve13;

        private string vorzeichen13;

        private string reserve14;

        private string vzzws;

        private string zws;

        private string vorzeichen14;

        private string reserve15;

        private string vorzeichen15;

        private string reserve16;

        private string vorzeichen16;

        private string reserve17;

        private string vorzeichen17;

        private string reserve18;

        private string vorzeichen18;

        private string reserve19;

        private string vorzeichen19;

        private string reserve20;

        private string vzsum;

        private string sum;

        private string reserve21;

        private string name1;

        private string name2;

        private string str;

        private string ldkz;

        private string plz;

        private string ort;

        private string abrechn1;

        private string abrechn2;

        private string ordn;

        private string vamm;

        private string beitrsa;

        private string reserve23;

        private string reserve24;

        private string reserve25;

        private string reserve26;

        private string lfdnr;

        private string wg;

        private string vorzeichen22;

        private string reserve27;

        private string reserve28;

        /// <summary>
        /// The slices end exactly here: the last one, reserve28, starts at 658 and is 20 long, and
        /// 658 + 20 = 678. A shorter record would make Substring throw, and a longer one would
        /// leave trailing characters unread.
        /// </summary>
        private const int datensatzLength = 678;

        /// <summary>
        /// Cuts datensatz with back-to-back Substring calls, each starting where the previous one
        /// ends. It depends on pruefe having checked the length first, because a record shorter
        /// than 678 characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        [LineNumberTable(new byte[] {
            162, 89, 115, 116, 117, 117, 117, 117, 117, 149,
            117, 117, 149, 117, 117, 117, 120, 123, 123, 123,
            123, 123, 123, 123, 123, 123, 123, 123, 123, 123,
            123, 123, 123, 123, 123, 123, 123, 123, 123, 123,
            123, 123, 123, 123, 123, 123, 123, 123, 123, 123,
            123, 123, 123, 123, 123, 123, 123, 123, 123, 123,
            251, 71, 123, 123, 123, 123, 123, 123, 123, 123,
            123, 123, 123, 123, 123, 123, 123, 123, 123, 123,
            123, 123, 123, 123
        })]
        private void splitBW03_Datensatz()
        {
            // Offsets are contiguous: ke covers 0 to 3, vf covers 4 to 8 and bbnrab covers 9 to
            // 23. Each start is the previous start plus the previous length.
            ke = datensatz.Substring(0, 4);
            vf = datensatz.Substring(4, 5);
            bbnrab = datensatz.Substring(9, 15);
            bbnrep = datensatz.Substring(24, 15);
            vernr = datensatz.Substring(39, 2);
            // ed is 20 characters long. pruefe reads its first 8 as a date and characters 8 to 13
            // as a time. The remaining 6 are covered only by isNumeric on the whole field.
            ed = datensatz.Substring(41, 20);
            fekz = datensatz.Substring(61, 1);
            fean = datensatz.Substring(62, 1);
            reserve1 = datensatz.Substring(63, 20);
            azkk = datensatz.Substring(83, 20);
            keart = datensatz.Substring(103, 1);
            reserve29 = datensatz.Substring(104, 1);
            reserve = datensatz.Substring(105, 1);
            bbnrza = datensatz.Substring(106, 15);
            // Period begin and end are 8 characters each. pruefe validates both as dates and
            // compares their first six characters to require the same year and month.
            zrbeg = datensatz.Substring(121, 8);
            zrend = datensatz.Substring(129, 8);
            vzkv1 = datensatz.Substring(137, 1);
            kvbeitr1 = datensatz.Substring(138, 11);
            // From here on, sign slots and 11-character slots alternate in 12-character steps: a
            // sign at 149 and its slot at 150, the next sign at 161, and so on up to the sum sign
            // at 401 and the sum at 402.
            vorzeichen = datensatz.Substring(149, 1);
            reserve2 = datensatz.Substring(150, 11);
            vorzeichen2 = datensatz.Substring(161, 1);
            reserve3 = datensatz.Substring(162, 11);
            vzpv = datensatz.Substring(173, 1);
            pvbeitr = datensatz.Substring(174, 11);
            vorzeichen3 = datensatz.Substring(185, 1);
            reserve4 = datensatz.Substring(186, 11);
            vzzbp = datensatz.Substring(197, 1);
            zbp = datensatz.Substring(198, 11);
            vorzeichen5 = datensatz.Substring(209, 1);
            reserve6 = datensatz.Substring(210, 11);
            vorzeichen6 = datensatz.Substring(221, 1);
            reserve7 = datensatz.Substring(222, 11);
            vorzeichen7 = datensatz.Substring(233, 1);
            reserve8 = datensatz.Substring(234, 11);
            vorzeichen8 = datensatz.Substring(245, 1);
            reserve9 = datensatz.Substring(246, 11);
            vorzeichen9 = datensatz.Substring(257, 1);
            reserve10 = datensatz.Substring(258, 11);
            vorzeichen10 = datensatz.Substring(269, 1);
            reserve11 = datensatz.Substring(270, 11);
            vorzeichen11 = datensatz.Substring(281, 1);
            reserve12 = datensatz.Substring(282, 11);
            vorzeichen12 = datensatz.Substring(293, 1);
            reserve13 = datensatz.Substring(294, 11);
            vorzeichen13 = datensatz.Substring(305, 1);
            reserve14 = datensatz.Substring(306, 11);
            vzzws = datensatz.Substring(317, 1);
            zws = datensatz.Substring(318, 11);
            vorzeichen14 = datensatz.Substring(329, 1);
            reserve15 = datensatz.Substring(330, 11);
            vorzeichen15 = datensatz.Substring(341, 1);
            reserve16 = datensatz.Substring(342, 11);
            vorzeichen16 = datensatz.Substring(353, 1);
            reserve17 = datensatz.Substring(354, 11);
            vorzeichen17 = datensatz.Substring(365, 1);
            reserve18 = datensatz.Substring(366, 11);
            vorzeichen18 = datensatz.Substring(377, 1);
            reserve19 = datensatz.Substring(378, 11);
            vorzeichen19 = datensatz.Substring(389, 1);
            reserve20 = datensatz.Substring(390, 11);
            vzsum = datensatz.Substring(401, 1);
            sum = datensatz.Substring(402, 11);
            // dsid comes after sum in the record even though it is declared earlier among the
            // fields. Its 32 characters match the fixed count in the pattern that pruefe uses.
            dsid = datensatz.Substring(413, 32);
            reserve21 = datensatz.Substring(445, 4);
            name1 = datensatz.Substring(449, 30);
            name2 = datensatz.Substring(479, 30);
            str = datensatz.Substring(509, 30);
            ldkz = datensatz.Substring(539, 3);
            plz = datensatz.Substring(542, 10);
            ort = datensatz.Substring(552, 25);
            abrechn1 = datensatz.Substring(577, 15);
            abrechn2 = datensatz.Substring(592, 15);
            ordn = datensatz.Substring(607, 20);
            // vamm lies near the end of the record, but pruefe reads it early, when deciding
            // whether reserve29 must be in default state.
            vamm = datensatz.Substring(627, 1);
            beitrsa = datensatz.Substring(628, 4);
            reserve23 = datensatz.Substring(632, 4);
            reserve24 = datensatz.Substring(636, 4);
            reserve25 = datensatz.Substring(640, 1);
            reserve26 = datensatz.Substring(641, 1);
            lfdnr = datensatz.Substring(642, 3);
            wg = datensatz.Substring(645, 1);
            vorzeichen22 = datensatz.Substring(646, 1);
            reserve27 = datensatz.Substring(647, 11);
            // This last slice ends exactly at datensatzLength.
            reserve28 = datensatz.Substring(658, 20);
        }

        /// <summary>
        /// Only stores the arguments. Nothing is parsed or checked until pruefe runs, so a
        /// malformed record is not noticed at construction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 73, 8, 171, 103, 103, 103 })]
        internal BW03(string datensatz, string vfmm, string bbnrabV)
        {
            this.datensatz = datensatz;
            this.vfmm = vfmm;
            this.bbnrabV = bbnrabV;
        }

        /// <summary>
        /// Runs every rule and appends messages to rueckgabe. Apart from the length check it never
        /// returns early, so one record can collect many messages. The order matters where flags
        /// link rules: ed before zrbeg, zrbeg before zrend and zbp, and fekz before fean.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            80, 167, 115, 109, 161, 166, 124, 107, 203, 115,
            203, 124, 107, 203, 109, 107, 98, 114, 235, 69,
            103, 109, 107, 103, 98, 116, 107, 103, 98, 116,
            107, 231, 69, 117, 235, 69, 103, 109, 103, 107,
            98, 120, 103, 139, 127, 5, 103, 235, 69, 109,
            107, 98, 104, 114, 114, 139, 98, 120, 235, 71,
            120, 235, 69, 184, 109, 235, 84, 109, 203, 124,
            107, 203, 103, 109, 103, 107, 101, 109, 103, 107,
            98, 114, 103, 107, 98, 104, 123, 103, 235, 72,
            103, 109, 103, 107, 101, 109, 103, 139, 112, 127,
            2, 103, 171, 112, 115, 103, 235, 70, 120, 203,
            109, 203, 120, 203, 109, 203, 120, 203, 109, 203,
            120, 203, 109, 203, 120, 203, 109, 235, 69, 120,
            235, 69, 109, 139, 104, 114, 109, 235, 71, 120,
            203, 109, 203, 120, 203, 109, 203, 120, 203, 109,
            203, 120, 203, 109, 203, 120, 203, 109, 203, 120,
            203, 109, 203, 120, 203, 109, 203, 120, 203, 109,
            203, 120, 203, 109, 203, 120, 203, 109, 203, 120,
            203, 109, 203, 120, 203, 109, 203, 120, 203, 109,
            203, 120, 203, 109, 203, 120, 203, 109, 203, 120,
            203, 109, 235, 122, 127, 0, 235, 70, 109, 203,
            109, 203, 98, 127, 5, 98, 109, 235, 69, 109,
            139, 99, 109, 139, 98, 109, 139, 127, 3, 235,
            69, 109, 203, 120, 235, 74, 109, 203, 109, 203,
            109, 203, 109, 203, 109, 203, 109, 203, 120, 203,
            120, 203, 109, 203, 109, 141
        })]
        internal void pruefe(RueckgabeBNZImpl rueckgabe)
        {
            this.rueckgabe = rueckgabe;
            // A wrong length is the only case that ends the check. It returns after one message,
            // before any Substring call could fail on a short record.
            if (datensatz.Length != datensatzLength)
            {
                rueckgabe.addMeldung("DBFEBW03010 Gesamtlänge BW03 nicht korrekt                                  ");
                return;
            }
            splitBW03_Datensatz();
            // The number is accepted when either variant 2 or variant 0 of isCheckDigit passes. A
            // failure adds two messages, 03032 and 03033.
            if (!CheckMethods.isCheckDigit(bbnrab, 2) && !CheckMethods.isCheckDigit(bbnrab, 0))
            {
                rueckgabe.addMeldung("DBFEBW03032 ABSENDERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                    ");
                rueckgabe.addMeldung("DBFEBW03033 ABSENDERNUMMER fehlerhaft                                       ");
            }
            // Ordinal comparison, so a trailing blank or a case difference already counts as a
            // mismatch with the sender number given by the caller.
            if (!bbnrab.Equals(bbnrabV))
            {
                rueckgabe.addMeldung("DBFEBW03034 ABSENDERNUMMER ungleich ABSENDERNUMMER im VOSZ                  ");
            }
            if (!CheckMethods.isCheckDigit(bbnrep, 2) && !CheckMethods.isCheckDigit(bbnrep, 0))
            {
                rueckgabe.addMeldung("DBFEBW03040 EMPFAENGERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                  ");
                rueckgabe.addMeldung("DBFEBW03042 EMPFAENGERNUMMER fehlerhaft                                     ");
            }
            // A non-numeric VERSIONS-NR reports only 03050. The required value 12 is tested only
            // when the field is numeric.
            if (!CheckMethods.isNumeric(vernr))
            {
                rueckgabe.addMeldung("DBFEBW03050 VERSIONS-NR nicht numerisch                                     ");
            }
            else if (!vernr.Equals("12"))
            {
                rueckgabe.addMeldung("DBFEBW03052 VERSIONS-NR ungleich 12                                         ");
            }
            // The else-if chain stops at the first failing date rule, so at most one of 03060,
            // 03062 and 03064 is reported. Each of them clears ed_ok.
            ed_ok = true;
            if (!CheckMethods.isNumeric(ed))
            {
                rueckgabe.addMeldung("DBFEBW03060 DATUM ERSTELLUNG nicht numerisch                                ");
                ed_ok = false;
            }
            else if (!CheckMethods.isDate(ed.Substring(0, 8)))
            {
                rueckgabe.addMeldung("DBFEBW03062 DATUM ERSTELLUNG nicht logisch                                  ");
                ed_ok = false;
            }
            else if (!CheckMethods.isDateNotLaterToday(ed.Substring(0, 8)))
            {
                rueckgabe.addMeldung("DBFEBW03064 DATUM ERSTELLUNG größer Verarbeitungsdatum                      ");
                ed_ok = false;
            }
            // The time check runs whatever ed_ok says and never clears it. Substring(8, 6) is
            // always in range because ed is 20 characters long.
            if (!CheckMethods.isTime(ed.Substring(8, 6)))
            {
                rueckgabe.addMeldung("DBFEBW03066 Uhrzeit in DATUM ERSTELLUNG nicht logisch                       ");
            }
            fekz_ok = true;
            if (!CheckMethods.isNumeric(fekz))
            {
                fekz_ok = false;
                rueckgabe.addMeldung("DBFEBW03070 FEHLER-KENNZ nicht numerisch                                    ");
            }
            else
            {
                // fekz is one character, so fekz[0] is the whole value. Both rules run
                // independently: a numeric 2 in BWBNV mode reports both 03072 and 03074.
                if (!CheckMethods.isInCharSet(fekz[0], "013"))
                {
                    fekz_ok = false;
                    rueckgabe.addMeldung("DBFEBW03072 FEKZ ungleich 0, 1 oder 3                                       ");
                }
                if (vfmm.Equals("BWBNV") && !fekz.Equals("0"))
                {
                    fekz_ok = false;
                    rueckgabe.addMeldung("DBFEBW03074 FEKZ ungleich 0                                                 ");
                }
            }
            // With FEKZ 0, FEAN must be 0. With FEKZ 1 or 3, FEAN must be a digit from 1 to 9, so
            // FEKZ 1 with FEAN 0 gives 03084. If FEKZ failed its own checks, no relation check is
            // made at all.
            if (!CheckMethods.isNumeric(fean))
            {
                rueckgabe.addMeldung("DBFEBW03080 FEHLER-ANZAHL nicht numerisch                                   ");
            }
            else if (fekz_ok)
            {
                if (fekz.Equals("0"))
                {
                    if (!fean.Equals("0"))
                    {
                        rueckgabe.addMeldung("DBFEBW03082 FEHLER-ANZAHL ungleich 0, FEKZ gleich 0                         ");
                    }
                }
                else if (!CheckMethods.isInCharSet(fean[0], "123456789"))
                {
                    rueckgabe.addMeldung("DBFEBW03084 FEKZ größer 0, FEAN ungleich 1-9                                ");
                }
            }
            // keart is a single character and must be 0 or 1. Indexing [0] is always valid because
            // every slice has a fixed, nonzero length.
            if (!CheckMethods.isInCharSet(keart[0], "01"))
            {
                rueckgabe.addMeldung("DBFEBW03090 KENNZEICHEN ART ungleich 0 oder 1                               ");
            }
            // reserve29 must pass isNDefaultValue unless vamm is S. With vamm S, any content in
            // reserve29 passes.
            if (!CheckMethods.isInCharSet(vamm[0], "S") && !CheckMethods.isNDefaultValue(reserve29))
            {
                rueckgabe.addMeldung("DBFEBW03100 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isNDefaultValue(reserve))
            {
                rueckgabe.addMeldung("DBFEBW03110 RESERVE ungleich Grundstellung                                  ");
            }
            // BBNR-ZA uses check variant 3 or 0, not the variants 2 or 0 used for the sender and
            // receiver numbers.
            if (!CheckMethods.isCheckDigit(bbnrza, 3) && !CheckMethods.isCheckDigit(bbnrza, 0))
            {
                rueckgabe.addMeldung("DBFEBW03120 BBNR-ZA fehlerhaft (1.3.2.2 gRS DEÜV)                           ");
                rueckgabe.addMeldung("DBFEBW03122 BBNR-ZA fehlerhaft                                              ");
            }
            // The begin must be numeric, a valid date and not before the fixed limit;
            // isDate1LaterDate2 with the limit first is true for an earlier begin. With a valid
            // creation date, it must also be no later than the creation date plus 3 months. The
            // first failure clears zrbeg_ok and ends the chain.
            zrbeg_ok = true;
            if (!CheckMethods.isNumeric(zrbeg))
            {
                zrbeg_ok = false;
                rueckgabe.addMeldung("DBFEBW03130 ZEITRAUM-BEGINN nicht numerisch                                 ");
            }
            else if (!CheckMethods.isDate(zrbeg))
            {
                zrbeg_ok = false;
                rueckgabe.addMeldung("DBFEBW03134 ZEITRAUM-BEGINN logisch falsch                                  ");
            }
            else if (CheckMethods.isDate1LaterDate2("19900101", zrbeg))
            {
                zrbeg_ok = false;
                rueckgabe.addMeldung("DBFEBW03135 ZEITRAUM-BEGINN vor 01.01.1990                                  ");
            }
            else if (ed_ok && !CheckMethods.isDate1NotLaterDate2PlusXMonths(zrbeg, ed.Substring(0, 8), 3))
            {
                zrbeg_ok = false;
                rueckgabe.addMeldung("DBFEBW03136 ZEITRAUM-BEGINN größer Erstellungsmonat + 3                     ");
            }
            // Unlike the begin chain, these are separate if blocks guarded by zrend_ok, so a
            // failed date check suppresses the month and order checks.
            zrend_ok = true;
            if (!CheckMethods.isNumeric(zrend))
            {
                zrend_ok = false;
                rueckgabe.addMeldung("DBFEBW03140 ZEITRAUM-ENDE nicht numerisch                                   ");
            }
            else
            {
                if (!CheckMethods.isDate(zrend))
                {
                    zrend_ok = false;
                    rueckgabe.addMeldung("DBFEBW03148 ZEITRAUM-ENDE logisch falsch                                    ");
                }
                // The first six characters of begin and end must match, which means the same year
                // and month. Only when they match is the day order checked, which gives 03144 when
                // the begin is after the end.
                if (zrbeg_ok && zrend_ok && !zrbeg.Substring(0, 6).Equals(zrend.Substring(0, 6)))
                {
                    zrend_ok = false;
                    rueckgabe.addMeldung("DBFEBW03146 ZEITRAUM-ENDE Monat und Jahr <> ZEITRAUM-BEGINN                 ");
                }
                if (zrbeg_ok && zrend_ok && CheckMethods.isDate1LaterDate2(zrbeg, zrend))
                {
                    zrend_ok = false;
                    rueckgabe.addMeldung("DBFEBW03144 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN                           ");
                }
            }
            // Every sign slot must be + or -. Amounts such as kvbeitr1 are checked only with
            // isNumeric, independently of their sign.
            if (!CheckMethods.isInCharSet(vzkv1[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03150 VORZEICHEN KV-BEITRAG1 ungleich + oder -                        ");
            }
            if (!CheckMethods.isNumeric(kvbeitr1))
            {
                rueckgabe.addMeldung("DBFEBW03160 KV-BEITRAG ALLGEMEIN nicht numerisch                            ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03170 VORZEICHEN ungleich + oder -                                    ");
            }
            // Each 11-character slot between sign slots must pass isNDefaultValue, and each one
            // reports its own message code.
            if (!CheckMethods.isNDefaultValue(reserve2))
            {
                rueckgabe.addMeldung("DBFEBW03180 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen2[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03190 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve3))
            {
                rueckgabe.addMeldung("DBFEBW03200 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vzpv[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03210 VORZEICHEN PV-BEITRAG ungleich + oder -                         ");
            }
            if (!CheckMethods.isNumeric(pvbeitr))
            {
                rueckgabe.addMeldung("DBFEBW03220 PV-BEITRAG nicht numerisch                                      ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen3[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03230 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve4))
            {
                rueckgabe.addMeldung("DBFEBW03240 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vzzbp[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03250 VORZEICHEN ZUSATZBEITRAG PFLICHTBEITRAEGE ungleich + oder -     ");
            }
            if (!CheckMethods.isNumeric(zbp))
            {
                rueckgabe.addMeldung("DBFEBW03260 ZUSATZBEITRAG PFLICHTBEITRAEGE nicht numerisch                  ");
            }
            // zbp must be in default state when the begin is on or before the fixed cut-off,
            // meaning isDate1LaterDate2 returns false. A begin that failed its own checks skips
            // this rule.
            if (zrbeg_ok && !CheckMethods.isDate1LaterDate2(zrbeg, "20141231") &&
                    !CheckMethods.isNDefaultValue(zbp))
            {
                rueckgabe.addMeldung("DBFEBW03262 ZUSATZBEITRAG PFLICHTBEITRAEGE ungleich Grundstellung           ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen5[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03270 VORZEICHEN  + oder -                                            ");
            }
            if (!CheckMethods.isNDefaultValue(reserve6))
            {
                rueckgabe.addMeldung("DBFEBW03280 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen6[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03290 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve7))
            {
                rueckgabe.addMeldung("DBFEBW03300 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen7[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03310 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve8))
            {
                rueckgabe.addMeldung("DBFEBW03320 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen8[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03330 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve9))
            {
                rueckgabe.addMeldung("DBFEBW03340 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen9[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03350 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve10))
            {
                rueckgabe.addMeldung("DBFEBW03360 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen10[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03370 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve11))
            {
                rueckgabe.addMeldung("DBFEBW03380 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen11[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03390 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve12))
            {
                rueckgabe.addMeldung("DBFEBW03400 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen12[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03410 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve13))
            {
                rueckgabe.addMeldung("DBFEBW03420 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen13[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03430 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve14))
            {
                rueckgabe.addMeldung("DBFEBW03440 RESERVE ungleich Grundstellung                                  ");
            }
            // The intermediate sum and, later, the final sum follow the same sign-plus-isNumeric
            // pattern as the contribution amounts above.
            if (!CheckMethods.isInCharSet(vzzws[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03450 VORZEICHEN ZWISCHENSUMME + oder -                               ");
            }
            if (!CheckMethods.isNumeric(zws))
            {
                rueckgabe.addMeldung("DBFEBW03460 ZWISCHENSUMME nicht numerisch                                   ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen14[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03470 VORZEICHEN + oder -                                             ");
            }
            if (!CheckMethods.isNDefaultValue(reserve15))
            {
                rueckgabe.addMeldung("DBFEBW03480 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen15[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03490 VORZEICHEN + oder -                                             ");
            }
            if (!CheckMethods.isNDefaultValue(reserve16))
            {
                rueckgabe.addMeldung("DBFEBW03500 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen16[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03510 VORZEICHEN + oder -                                             ");
            }
            if (!CheckMethods.isNDefaultValue(reserve17))
            {
                rueckgabe.addMeldung("DBFEBW03520 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen17[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03530 VORZEICHEN + oder -                                             ");
            }
            if (!CheckMethods.isNDefaultValue(reserve18))
            {
                rueckgabe.addMeldung("DBFEBW03540 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen18[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03550 VORZEICHEN + oder -                                             ");
            }
            if (!CheckMethods.isNDefaultValue(reserve19))
            {
                rueckgabe.addMeldung("DBFEBW03560 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen19[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03570 VORZEICHEN + oder -                                             ");
            }
            if (!CheckMethods.isNDefaultValue(reserve20))
            {
                rueckgabe.addMeldung("DBFEBW03580 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isInCharSet(vzsum[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03590 VORZEICHEN SUMME + oder -                                       ");
            }
            if (!CheckMethods.isNumeric(sum))
            {
                rueckgabe.addMeldung("DBFEBW03600 SUMME nicht numerisch                                           ");
            }
            // DS-ID may be empty according to isEmptyOrNull. Otherwise each of its characters must
            // be a letter, digit, dot, slash, space or hyphen. The slice is always 32 long, so the
            // {32} quantifier only tests which characters appear.
            if (!CheckMethods.isEmptyOrNull(dsid) && !Regex.IsMatch(dsid, "^([a-zA-Z0-9./ \\-]){32}$"))
            {
                rueckgabe.addMeldung("DBFEBW03610 DS-ID unzulässiges Zeichen                                      ");
            }
            if (!CheckMethods.isNDefaultValue(reserve21))
            {
                rueckgabe.addMeldung("DBFEBW03660 RESERVE ungleich Grundstellung                                  ");
            }
            // The polarity flips here. For name1, plz and ort, a field that passes
            // isANDefaultValue counts as empty and is reported.
            if (CheckMethods.isANDefaultValue(name1))
            {
                rueckgabe.addMeldung("DBFEBW03670 NAME1 ZAHLSTELLE leer                                           ");
            }
            // inland stays 1 for three blanks or for D followed by two blanks. Any other code
            // makes the address foreign, and that code must then pass hasForeignLDKZ.
            int inland = 1;
            if (!ldkz.Equals("   ") && !ldkz.Equals("D  "))
            {
                inland = 0;
                if (!CheckMethods.hasForeignLDKZ(ldkz))
                {
                    rueckgabe.addMeldung("DBFEBW03680 Länderkennzeichen unzulässig                                    ");
                }
            }
            // The empty check runs for both domestic and foreign addresses, so an empty PLZ may
            // also be reported by the address-specific rule below.
            if (CheckMethods.isANDefaultValue(plz))
            {
                rueckgabe.addMeldung("DBFEBW03690 PLZ-ARBEITGEBER leer                                            ");
            }
            // A domestic PLZ goes through hasHomePLZ. A foreign PLZ goes through hasPLZCharsItl
            // and a separate rule against two hyphens in a row.
            if (inland != 0)
            {
                if (!CheckMethods.hasHomePLZ(plz))
                {
                    rueckgabe.addMeldung("DBFEBW03692 Unzulässige PLZ-ARBEITGEBER bei Inlandsanschrift                ");
                }
            }
            else
            {
                if (!CheckMethods.hasPLZCharsItl(plz))
                {
                    rueckgabe.addMeldung("DBFEBW03694 Unzulässiges Zeichen im Feld PLZ-ARBEITGEBER                    ");
                }
                if (plz.Contains("--"))
                {
                    rueckgabe.addMeldung("DBFEBW03696 Unzulässige Zeichenverwendung im Feld PLZ-Arbeitgeber           ");
                }
            }
            if (CheckMethods.isANDefaultValue(ort))
            {
                rueckgabe.addMeldung("DBFEBW03700 ORT-ZAHLSTELLE leer                                             ");
            }
            // vamm must be a blank or S. This is the same field that exempted reserve29 earlier.
            if (!CheckMethods.isInCharSet(vamm[0], " S"))
            {
                rueckgabe.addMeldung("DBFEBW03710 KENNZEICHEN VERARBEITUNGSMERKMAL nicht Blank oder S             ");
            }
            if (!CheckMethods.isNumeric(beitrsa))
            {
                rueckgabe.addMeldung("DBFEBW03720 BEITRAGSSATZ ALLGEM nicht numerisch                             ");
            }
            if (!CheckMethods.isNDefaultValue(reserve23))
            {
                rueckgabe.addMeldung("DBFEBW03730 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isNDefaultValue(reserve24))
            {
                rueckgabe.addMeldung("DBFEBW03740 RESERVE ungleich Grundstellung                                  ");
            }
            // reserve25 and reserve28 are tested with isANDefaultValue, while the other reserve
            // slots use isNDefaultValue.
            if (!CheckMethods.isANDefaultValue(reserve25))
            {
                rueckgabe.addMeldung("DBFEBW03750 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isNDefaultValue(reserve26))
            {
                rueckgabe.addMeldung("DBFEBW03760 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isNumeric(lfdnr))
            {
                rueckgabe.addMeldung("DBFEBW03770 LAUFENDE NR nicht numerisch                                     ");
            }
            // wg is one character and must be exactly E.
            if (!CheckMethods.isInCharSet(wg[0], "E"))
            {
                rueckgabe.addMeldung("DBFEBW03780 WAEHRUNGS-KENNZ ungleich E                                      ");
            }
            if (!CheckMethods.isInCharSet(vorzeichen22[0], "+-"))
            {
                rueckgabe.addMeldung("DBFEBW03790 VORZEICHEN ungleich + oder -                                    ");
            }
            if (!CheckMethods.isNDefaultValue(reserve27))
            {
                rueckgabe.addMeldung("DBFEBW03800 RESERVE ungleich Grundstellung                                  ");
            }
            if (!CheckMethods.isANDefaultValue(reserve28))
            {
                rueckgabe.addMeldung("DBFEBW03810 RESERVE ungleich Grundstellung                                  ");
            }
        }

        /// <summary>
        /// Joins all split fields with | in record order, with a leading and a trailing |, and
        /// keeps each value's padding. It reads only the fields, so call it after a pruefe call
        /// that got past the length check.
        /// </summary>
        [LineNumberTable(new byte[] {
            162, 184, 127, 160, 167, 127, 160, 115, 127, 160,
            94, 127, 160, 84, 127, 160, 94, 127, 160, 83,
            127, 160, 241, 127, 160, 105, 255, 0, 56
        })]
        internal string bw03ToString()
        {
            return new StringBuilder("|").append(ke).append("|").append(vf).append("|").append(bbnrab)
                    .append("|")
                .append(bbnrep).append("|").append(vernr).append("|").append(ed)
                .append("|").append(fekz).append("|")
                .append(fean).append("|").append(reserve1)
                .append("|").append(azkk).append("|")
                .append(keart).append("|")
                .append(reserve29).append("|")
                .append(reserve).append("|")
                .append(bbnrza).append("|")
                .append(zrbeg).append("|")
                .append(zrend).append("|").append(vzkv1)
                .append("|").append(kvbeitr1).append("|")
                .append(vorzeichen).append("|").append(reserve2).append("|")
                .append(vorzeichen2).append("|").append(reserve3).append("|")
                .append(vzpv).append("|").append(pvbeitr).append("|").append(vorzeichen3)
                .append("|")
                .append(reserve4).append("|").append(vzzbp)
                .append("|").append(zbp).append("|")
                .append(vorzeichen5).append("|").append(reserve6).append("|")
                .append(vorzeichen6).append("|").append(reserve7).append("|")
                .append(vorzeichen7).append("|").append(reserve8).append("|")
                .append(vorzeichen8).append("|").append(reserve9).append("|")
                .append(vorzeichen9).append("|")
                .append(reserve10).append("|")
                .append(vorzeichen10).append("|")
                .append(reserve11).append("|")
                .append(vorzeichen11).append("|")
                .append(reserve12).append("|")
                .append(vorzeichen12).append("|")
                .append(reserve13).append("|")
                .append(vorzeichen13).append("|")
                .append(reserve14)
                .append("|").append(vzzws)
                .append("|").append(zws).append("|").append(vorzeichen14)
                .append("|")
                .append(reserve15).append("|")
                .append(vorzeichen15).append("|")
                .append(reserve16).append("|")
                .append(vorzeichen16).append("|")
                .append(reserve17).append("|")
                .append(vorzeichen17).append("|")
                .append(reserve18).append("|").append(vorzeichen18)
                .append("|")
                .append(reserve19).append("|").append(vorzeichen19)
                .append("|").append(reserve20)
                .append("|").append(vzsum).append("|")
                .append(sum).append("|").append(dsid)
                .append("|").append(reserve21)
                .append("|").append(name1).append("|")
                .append(name2).append("|").append(str)
                .append("|").append(ldkz).append("|")
                .append(plz).append("|").append(ort).append("|")
                .append(abrechn1).append("|").append(abrechn2).append("|")
                .append(ordn).append("|").append(vamm).append("|")
                .append(beitrsa).append("|").append(reserve23)
                .append("|").append(reserve24)
                .append("|").append(reserve25).append("|")
                .append(reserve26).append("|").append(lfdnr).append("|").append(wg)
                .append("|")
                .append(vorzeichen22).append("|")
                .append(reserve27).append("|").append(reserve28).append("|")
                .toString();
        }
    }
}
