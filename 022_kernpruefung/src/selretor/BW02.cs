/*
 * Validates one fixed-width BW02 record of 678 characters and renders its fields as a
 * pipe-delimited string. The constructor only stores the record, the procedure code vfmm and the
 * sender number from the VOSZ record. pruefe checks the total length and stops on a mismatch;
 * otherwise it cuts the record into fields at fixed offsets and runs an ordered series of checks,
 * each failure adding one coded message to the RueckgabeSELRETORImpl passed in. The flags ed_ok,
 * fekz_ok and zrbeg_ok pass earlier results forward so dependent checks are skipped. bw02ToString
 * shows field values only after pruefe has passed the length check.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using kernpruefung.selretor.util;

namespace kernpruefung.selretor
{
    /**
     * Entity-Klasse BW02
     *
     */
    sealed class BW02
    {
        /// <summary>
        /// Raw record exactly as passed to the constructor; it is never changed, and fields are
        /// only cut from it once its length equals datensatzLength.
        /// </summary>
        private string datensatz;
        /// <summary>
        /// Procedure code from the caller; pruefe compares it only with "BWNAC", which narrows the
        /// allowed error flag to "0".
        /// </summary>
        private string vfmm;
        /// <summary>
        /// Sender number from the VOSZ record; compared with the untrimmed 15-character bbnrab by
        /// exact string equality, so any difference in padding also raises DBFEBW02034.
        /// </summary>
        private string bbnrabV;

        private RueckgabeSELRETORImpl rueckgabe;

        /// <summary>
        /// Set to true at the start of the creation-date checks and cleared when the first 8
        /// characters of ed are not numeric, not a valid date or later than today; a false value
        /// skips the period-begin versus creation-month check.
        /// </summary>
        private bool ed_ok;

        /// <summary>
        /// False when zrbeg is not numeric, not a date, before 19900101 or too late against the
        /// creation date. While false, every check that compares zrbeg with a date or with zrend is
        /// skipped, including the default-value rules for kvbeitr2, zbp, zbf and beitrse.
        /// </summary>
        private bool zrbeg_ok;

        /// <summary>
        /// Set to true before the period-end checks and cleared by each failed end-of-period check.
        /// </summary>
        private bool zrend_ok;

        /// <summary>
        /// Cleared when the error flag is not numeric, not one of 0, 1 or 3, or not 0 under BWNAC;
        /// the consistency check between fekz and fean only runs while it is true.
        /// </summary>
        private bool fekz_ok;

        /// <summary>
        /// ke, vf, azkk, name2, str, abrechn1, abrechn2, ordn and stnr are filled by the split but
        /// no check in pruefe reads them; they only reach the output of bw02ToString.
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

        private string reserve1;

        private string azkk;

        private string keart;

        private string keinsbn;

        private string reserve;

        private string bbnrag;

        private string zrbeg;

        private string zrend;

        private string vzkv1;

        private string kvbeitr1;

        private string vzkv2;

        private string kvbeitr2;

        private string vzkv3;

        private string kvbeitr3;

        private string vzpv;

        private string pvbeitr;

        private string vzrv1;

        private string rvbeitr1;

        private string vzzbp;

        private string zbp;

        private string vzav1;

        private string avbeitr1;

        private string vzrv3;

        private string rvbeitr3;

        private string vzinsg;

        private string insgu;

        private string vzav2;

        private string avbeitr2;

        private string vzu1;

        private string u1;

        private string vzu2;

        private string u2;

        private string vzkv6;

        private string kvbeitr6;

        /// <summary>
        /// Although named like a KV field, this is the sign of rvbeitr5: the two sit next to each
        /// other in the record and its message names RV-BEITRAG5.
        /// </summary>
        private string vzkv5;

        private string rvbeitr5;

        /// <summary>
        /// Sign belonging to reserve2; the sign must still be + or - while the amount must stay in
        /// its default value.
        /// </summary>
        private string vorzeichen1;

        private string reserve2;

        private string vzzws;

        private string zws;

        private string vzkvf;

        private string kvbeitrf;

        private string vzpvf;

        private string pvbeitrf;

        private string vzerstu1;

        /// <summary>
        /// From here through sum the fields come in pairs of a one-character sign that must be + or
        /// - and an 11-character amount that is only checked for being numeric; sign and amount are
        /// checked independently, so a bad pair can raise two messages.
        /// </summary>
        private string erstaag;

        private string vzzbf;

        private string zbf;

        private string vzbeitr2;

        private string beitr2;

        private string vzbeitr3;

        private string beitr3;

        private string vzsum;

        private string sum;

        private string reserve3;

        private string name1;

        private string name2;

        private string str;

        private string ldkz;

        private string plz;

        private string ort;

        private string abrechn1;

        private string abrechn2;

        //neu 2016
        private string ordn;

        private string vamm;

        private string beitrsa;

        private string beitrse;

        private string beitrsh;

        private string kennzrk;

        private string kennzuml;

        private string lfdnr;

        private string wg;

        private string vzbeitr;

        private string beitr;

        // mit neu 2016
        private string stnr;

        /// <summary>
        /// Fixed at 678 in the constructor, which is exactly where the last field, stnr (offset
        /// 658, length 20), ends; changing the layout in splitBW02_Datensatz requires changing this
        /// value too.
        /// </summary>
        private int datensatzLength;

        /**
         * Teilstring von Position begin bis ausschließlich Position end
         */
        private static string substring(string s, int begin, int end)
        {
            // Converts end-exclusive bounds into the start-and-length form of String.Substring;
            // for example substring(s, 4, 9) returns the 5 characters at positions 4 to 8. An end
            // past the string length makes Substring throw ArgumentOutOfRangeException.
            return s.Substring(begin, end - begin);
        }

        /// <summary>
        /// Cuts the record at fixed offsets; each field starts where the previous one ends, so the
        /// fields cover positions 0 to 678 without gaps. It relies on pruefe having confirmed the
        /// length, because a shorter record would throw on the first field that runs past its end.
        /// </summary>
        private void splitBW02_Datensatz()
        {
            ke = substring(datensatz, 0, 4);
            vf = substring(datensatz, 4, (4 + 5));
            // Each offset is written as start plus length, so the second argument minus the first
            // is the field width; here 15 characters from position 9.
            bbnrab = substring(datensatz, 9, (9 + 15));
            bbnrep = substring(datensatz, 24, (24 + 15));
            vernr = substring(datensatz, 39, (39 + 2));
            ed = substring(datensatz, 41, (41 + 20));
            fekz = substring(datensatz, 61, (61 + 1));
            fean = substring(datensatz, 62, (62 + 1));
            reserve1 = substring(datensatz, 63, (63 + 20));
            azkk = substring(datensatz, 83, (83 + 20));
            keart = substring(datensatz, 103, (103 + 1));
            keinsbn = substring(datensatz, 104, (104 + 1));
            reserve = substring(datensatz, 105, (105 + 1));
            bbnrag = substring(datensatz, 106, (106 + 15));
            zrbeg = substring(datensatz, 121, (121 + 8));
            zrend = substring(datensatz, 129, (129 + 8));
            vzkv1 = substring(datensatz, 137, (137 + 1));
            kvbeitr1 = substring(datensatz, 138, (138 + 11));
            vzkv2 = substring(datensatz, 149, (149 + 1));
            kvbeitr2 = substring(datensatz, 150, (150 + 11));
            vzkv3 = substring(datensatz, 161, (161 + 1));
            kvbeitr3 = substring(datensatz, 162, (162 + 11));
            vzpv = substring(datensatz, 173, (173 + 1));
            pvbeitr = substring(datensatz, 174, (174 + 11));
            vzrv1 = substring(datensatz, 185, (185 + 1));
            rvbeitr1 = substring(datensatz, 186, (186 + 11));
            vzzbp = substring(datensatz, 197, (197 + 1));
            zbp = substring(datensatz, 198, (198 + 11));
            vzav1 = substring(datensatz, 209, (209 + 1));
            avbeitr1 = substring(datensatz, 210, (210 + 11));
            vzrv3 = substring(datensatz, 221, (221 + 1));
            rvbeitr3 = substring(datensatz, 222, (222 + 11));
            vzinsg = substring(datensatz, 233, (233 + 1));
            insgu = substring(datensatz, 234, (234 + 11));
            vzav2 = substring(datensatz, 245, (245 + 1));
            avbeitr2 = substring(datensatz, 246, (246 + 11));
            vzu1 = substring(datensatz, 257, (257 + 1));
            u1 = substring(datensatz, 258, (258 + 11));
            vzu2 = substring(datensatz, 269, (269 + 1));
            u2 = substring(datensatz, 270, (270 + 11));
            vzkv6 = substring(datensatz, 281, (281 + 1));
            kvbeitr6 = substring(datensatz, 282, (282 + 11));
            vzkv5 = substring(datensatz, 293, (293 + 1));
            rvbeitr5 = substring(datensatz, 294, (294 + 11));
            vorzeichen1 = substring(datensatz, 305, (305 + 1));
            reserve2 = substring(datensatz, 306, (306 + 11));
            vzzws = substring(datensatz, 317, (317 + 1));
            zws = substring(datensatz, 318, (318 + 11));
            vzkvf = substring(datensatz, 329, (329 + 1));
            kvbeitrf = substring(datensatz, 330, (330 + 11));
            vzpvf = substring(datensatz, 341, (341 + 1));
            pvbeitrf = substring(datensatz, 342, (342 + 11));
            vzerstu1 = substring(datensatz, 353, (353 + 1));
            erstaag = substring(datensatz, 354, (354 + 11));
            vzzbf = substring(datensatz, 365, (365 + 1));
            zbf = substring(datensatz, 366, (366 + 11));
            vzbeitr2 = substring(datensatz, 377, (377 + 1));
            beitr2 = substring(datensatz, 378, (378 + 11));
            vzbeitr3 = substring(datensatz, 389, (389 + 1));
            beitr3 = substring(datensatz, 390, (390 + 11));
            vzsum = substring(datensatz, 401, (401 + 1));
            sum = substring(datensatz, 402, (402 + 11));
            // The record identifier follows directly after the total amount, which ends at 402 +
            // 11 = 413.
            dsid = substring(datensatz, 413, (413 + 32));
            reserve3 = substring(datensatz, 445, (445 + 4));
            name1 = substring(datensatz, 449, (449 + 30));
            name2 = substring(datensatz, 479, (479 + 30));
            str = substring(datensatz, 509, (509 + 30));
            ldkz = substring(datensatz, 539, (539 + 3));
            plz = substring(datensatz, 542, (542 + 10));
            ort = substring(datensatz, 552, (552 + 25));
            abrechn1 = substring(datensatz, 577, (577 + 15));
            abrechn2 = substring(datensatz, 592, (592 + 15));
            // neu 2016
            ordn = substring(datensatz, 607, (607 + 20));
            vamm = substring(datensatz, 627, (627 + 1));
            beitrsa = substring(datensatz, 628, (628 + 4));
            beitrse = substring(datensatz, 632, (632 + 4));
            beitrsh = substring(datensatz, 636, (636 + 4));
            kennzrk = substring(datensatz, 640, (640 + 1));
            kennzuml = substring(datensatz, 641, (641 + 1));
            lfdnr = substring(datensatz, 642, (642 + 3));
            wg = substring(datensatz, 645, (645 + 1));
            vzbeitr = substring(datensatz, 646, (646 + 1));
            beitr = substring(datensatz, 647, (647 + 11));
            // Last field; 658 + 20 = 678 matches datensatzLength.
            stnr = substring(datensatz, 658, (658 + 20));
        }

        /**
         * @param datensatz: String BW02-Satz
         * @param vfmm: String Verfahrenskennung Meldeverfahren - zur Prüfung der Verbindung zum BW30-Satz 
         * @param bbnrabVosz: String Betriebsnummer des Absenders aus den VOSZ - zur Prüfung der Verbindung zum BW30-Satz 
         * @throws RuntimeException
         */
        internal BW02(string datensatz, string vfmm, string bbnrabVosz)
        {
            // Only stores the inputs; no parsing or validation happens here, and a null record
            // would first fail when pruefe reads its Length.
            this.datensatz = datensatz;
            this.vfmm = vfmm;
            bbnrabV = bbnrabVosz;
            datensatzLength = 678;
        }

        //prüfungen
        /**
         * @function pruefe
         * @throws RuntimeException
         */
        internal void pruefe(RueckgabeSELRETORImpl ergebnis)
        {
            rueckgabe = ergebnis;

            // BW02
            if (datensatz.Length != datensatzLength)
            {
                ergebnis.addMeldung("DBFEBW02010 Gesamtlänge BW02 nicht korrekt                                  ");
                return;
            }

            // Safe only after the length check above, since every field offset assumes exactly 678
            // characters.
            splitBW02_Datensatz();

            //Absender-BNR
            if (!CheckMethods.isCheckDigit(bbnrab, 2) && !CheckMethods.isCheckDigit(bbnrab, 1))
            {
                ergebnis.addMeldung("DBFEBW02032 ABSENDERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                    ");
            }

            // Runs regardless of the check-digit result, so an invalid number that also differs
            // from the VOSZ value raises two messages.
            if (!bbnrab.Equals(bbnrabV))
            {
                ergebnis.addMeldung("DBFEBW02034 ABSENDERNUMMER ungleich ABSENDERNUMMER im VOSZ                  ");
            }

            //Empfänger-BNR
            if (!CheckMethods.isCheckDigit(bbnrep, 2) && !CheckMethods.isCheckDigit(bbnrep, 1))
            {
                ergebnis.addMeldung("DBFEBW02040 EMPFAENGERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                  ");
            }

            //VERNR
            if (!CheckMethods.isNumeric(vernr))
            {
                ergebnis.addMeldung("DBFEBW02050 VERSIONS-NR nicht numerisch                                     ");
            }
            else
            {
                if (!vernr.Equals("12"))
                {
                    ergebnis.addMeldung("DBFEBW02052 VERSIONS-NR ungleich 12                                         ");
                }
            }

            // ED
            ed_ok = true;
            // ed is 20 characters: the first 8 are read as a date and the next 6 as a time; the
            // checks form a chain in which each step runs only if the previous one passed, and the
            // first failure clears ed_ok.
            if (!CheckMethods.isNumeric(ed))
            {
                ergebnis.addMeldung("DBFEBW02060 DATUM ERSTELLUNG nicht numerisch                                ");
                ed_ok = false;
            }
            else
            {
                if (!CheckMethods.isDate(ed.Substring(0, 8)))
                {
                    ergebnis.addMeldung("DBFEBW02062 DATUM ERSTELLUNG nicht logisch                                  ");
                    ed_ok = false;
                }
                else
                {
                    // Last link of the chain: a creation date after the processing day also counts
                    // as an invalid creation date for the later period-begin check.
                    if (!CheckMethods.isDateNotLaterToday(ed.Substring(0, 8)))
                    {
                        ergebnis.addMeldung("DBFEBW02064 DATUM ERSTELLUNG größer Verarbeitungsdatum                      ");
                        ed_ok = false;
                    }
                }
            }

            // Runs regardless of the date results above and does not touch ed_ok; the last 6
            // characters of ed are not checked here.
            if (!CheckMethods.isTime(ed.Substring(8, 6)))
            {
                ergebnis.addMeldung("DBFEBW02066 Uhrzeit in DATUM ERSTELLUNG nicht logisch                       ");
            }

            fekz_ok = true;
            // A non-numeric flag skips the value checks below and, through fekz_ok, also the fean
            // consistency check.
            if (!CheckMethods.isNumeric(fekz))
            {
                fekz_ok = false;
                ergebnis.addMeldung("DBFEBW02070 FEHLER-KENNZ nicht numerisch                                    ");
            }
            else
            {
                if (!CheckMethods.isInCharSet(fekz[0], "013"))
                {
                    fekz_ok = false;
                    ergebnis.addMeldung("DBFEBW02072 FEKZ ungleich 0, 1 oder 3                                       ");
                }

                // Not exclusive with the previous check: under BWNAC a flag of "5" fails both and
                // adds DBFEBW02072 and DBFEBW02074.
                if (vfmm.Equals("BWNAC") && !fekz.Equals("0"))
                {
                    fekz_ok = false;
                    ergebnis.addMeldung("DBFEBW02074 FEKZ ungleich 0                                                 ");
                }
            }

            if (!CheckMethods.isNumeric(fean))
            {
                ergebnis.addMeldung("DBFEBW02080 FEHLER-ANZAHL nicht numerisch                                   ");
            }
            else
            {
                // Consistency needs a valid flag. With fekz "0" the count must be "0"; with fekz
                // "1" or "3" its character must be 1 to 9, so fekz "3" with fean "0" gives
                // DBFEBW02084.
                if (fekz_ok)
                {
                    if (fekz.Equals("0"))
                    {
                        if (!fean.Equals("0"))
                        {
                            ergebnis.addMeldung("DBFEBW02082 FEHLER-ANZAHL ungleich 0, FEKZ gleich 0                         ");
                        }
                    }
                    else
                    {
                        if (!CheckMethods.isInCharSet(fean[0], "123456789"))
                        {
                            ergebnis.addMeldung("DBFEBW02084 FEKZ größer 0, FEAN ungleich 1-9                                ");
                        }
                    }
                }
            }

            //RESERVE
            if (!CheckMethods.isANDefaultValue(reserve1))
            {
                ergebnis.addMeldung("DBFEBW02086 RESERVE ungleich Grundstellung                                  ");
            }

            // Both indicators are single characters, so indexing [0] reads the whole field; only
            // "0" and "1" are accepted.
            if (!CheckMethods.isInCharSet(keart[0], "01"))
            {
                ergebnis.addMeldung("DBFEBW02090 KENNZEICHEN ART ungleich 0 oder 1                               ");
            }

            if (!CheckMethods.isInCharSet(keinsbn[0], "01"))
            {
                ergebnis.addMeldung("DBFEBW02100 KEINSBN ungleich 0 oder 1                                       ");
            }

            //RESERVE
            if (!CheckMethods.isNDefaultValue(reserve))
            {
                ergebnis.addMeldung("DBFEBW02110 RESERVE ungleich Grundstellung                                  ");
            }

            //BBNR-AG
            // 2017
            if (!CheckMethods.isCheckDigit(bbnrag, 3) && !CheckMethods.isCheckDigit(bbnrag, 1))
            {
                ergebnis.addMeldung("DBFEBW02120 BBNR-AG fehlerhaft (1.3.2.2 gRS DEÜV)                           ");
            }

            //ZRBEG
            zrbeg_ok = true;
            // The period-begin checks form a chain: numeric, valid date, not before 19900101, and,
            // only when ed_ok is true, not later than the creation date plus one month; the first
            // failure clears zrbeg_ok and stops the chain.
            if (!CheckMethods.isNumeric(zrbeg))
            {
                zrbeg_ok = false;
                ergebnis.addMeldung("DBFEBW02130 ZEITRAUM-BEGINN nicht numerisch                                 ");
            }
            else
            {
                if (!CheckMethods.isDate(zrbeg))
                {
                    zrbeg_ok = false;
                    ergebnis.addMeldung("DBFEBW02134 ZEITRAUM-BEGINN logisch falsch                                  ");
                }
                else
                {
                    // Begin dates earlier than the literal 19900101 are rejected here. zrbeg_ok
                    // then blocks every later check that depends on the period.
                    if (CheckMethods.isDate1LaterDate2("19900101", zrbeg))
                    {
                        zrbeg_ok = false;
                        ergebnis.addMeldung("DBFEBW02135 ZEITRAUM-BEGINN vor 01.01.1990                                  ");
                    }
                    else
                    {
                        // Compares with the first 8 characters of ed, which ed_ok guarantees to be
                        // a valid date; when ed_ok is false this limit is not checked and zrbeg_ok
                        // stays true.
                        if (ed_ok && !CheckMethods.isDate1NotLaterDate2PlusXMonths(zrbeg, ed.Substring(0, 8), 1))
                        {
                            zrbeg_ok = false;
                            ergebnis.addMeldung("DBFEBW02136 ZEITRAUM-BEGINN größer Erstellungsmonat +1                      ");
                        }
                    }
                }
            }

            zrend_ok = true;
            // Period end is checked on its own first; comparisons with zrbeg only run while
            // zrbeg_ok is true.
            if (!CheckMethods.isNumeric(zrend))
            {
                zrend_ok = false;
                ergebnis.addMeldung("DBFEBW02140 ZEITRAUM-ENDE nicht numerisch                                   ");
            }
            else
            {
                if (!CheckMethods.isDate(zrend))
                {
                    zrend_ok = false;
                    ergebnis.addMeldung("DBFEBW02148 ZEITRAUM-ENDE logisch falsch                                    ");
                }
                else
                {
                    // zrend_ok was set just above, so this comparison depends on zrbeg_ok; an end
                    // before the begin adds DBFEBW02144.
                    if (zrbeg_ok && zrend_ok && CheckMethods.isDate1LaterDate2(zrbeg, zrend))
                    {
                        zrend_ok = false;
                        ergebnis.addMeldung("DBFEBW02144 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN                           ");
                    }
                }

                // Runs for any numeric end, even one that failed isDate: the first 6 characters,
                // year and month, must match zrbeg, so begin 20150310 with end 20150405 compares
                // "201503" with "201504" and adds DBFEBW02146.
                if (zrbeg_ok && !zrbeg.Substring(0, 6).Equals(zrend.Substring(0, 6)))
                {
                    zrend_ok = false;
                    ergebnis.addMeldung("DBFEBW02146 ZEITRAUM-ENDE Monat und Jahr ungleich ZEITRAUM-BEGINN           ");
                }
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzkv1[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02150 VORZEICHEN KV-BEITRAG1 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(kvbeitr1))
            {
                ergebnis.addMeldung("DBFEBW02160 KV-BEITRAG ALLGEMEIN nicht numerisch                            ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzkv2[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02170 VORZEICHEN KV-BEITRAG2 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(kvbeitr2))
            {
                ergebnis.addMeldung("DBFEBW02180 KV-BEITRAG ERHOEHT nicht numerisch                              ");
            }

            // After 20081231 the increased KV amount must be in its default value; for example
            // zrbeg 20090101 with a non-default kvbeitr2 adds DBFEBW02182. The same boundary
            // appears for beitrse as a year above 2008.
            if (zrbeg_ok && CheckMethods.isDate1LaterDate2(zrbeg, "20081231") && !CheckMethods.isNDefaultValue(kvbeitr2))
            {
                ergebnis.addMeldung("DBFEBW02182 KV-BEITRAG ERHOEHT ungleich Grundstellung                       ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzkv3[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02190 VORZEICHEN KV-BEITRAG3 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(kvbeitr3))
            {
                ergebnis.addMeldung("DBFEBW02200 KV-BEITRAG ERMAESSIGT nicht numerisch                           ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzpv[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02210 VORZEICHEN PV-BEITRAG ungleich + oder -                         ");
            }

            if (!CheckMethods.isNumeric(pvbeitr))
            {
                ergebnis.addMeldung("DBFEBW02220 PV-BEITRAG nicht numerisch                                      ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzrv1[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02230 VORZEICHEN RV-BEITRAG1 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(rvbeitr1))
            {
                ergebnis.addMeldung("DBFEBW02240 RV-BEITRAG1 nicht numerisch                                     ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzzbp[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02250 VORZEICHEN ZUSATZBEITRAG PFLICHTBEITRAEGE + oder -              ");
            }

            if (!CheckMethods.isNumeric(zbp))
            {
                ergebnis.addMeldung("DBFEBW02260 ZUSATZBEITRAG PFLICHTBEITRAEGE nicht numerisch                  ");
            }

            // Inverted against the KV rule: zbp must stay default when zrbeg is not later than
            // 20141231, so 20141201 requires the default and only 20150101 or later may carry a
            // value.
            if (zrbeg_ok && !CheckMethods.isDate1LaterDate2(zrbeg, "20141231") && !CheckMethods.isNDefaultValue(zbp))
            {
                ergebnis.addMeldung("DBFEBW02262 ZUSATZBEITRAG PFLICHTBEITRAEGE ungleich Grundstellung           ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzav1[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02270 VORZEICHEN AV-BEITRAG1 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(avbeitr1))
            {
                ergebnis.addMeldung("DBFEBW02280 AV-BEITRAG1 nicht numerisch                                     ");
            }

            if (!CheckMethods.isInCharSet(vzrv3[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02290 VORZEICHEN RV-BEITRAG3 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(rvbeitr3))
            {
                ergebnis.addMeldung("DBFEBW02300 RV-BEITRAG3 nicht numerisch                                     ");
            }

            if (!CheckMethods.isInCharSet(vzinsg[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02310 VORZEICHEN INSG-UMLAGE ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(insgu))
            {
                ergebnis.addMeldung("DBFEBW02320 INSG-UMLAGE nicht numerisch                                     ");
            }

            if (!CheckMethods.isInCharSet(vzav2[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02330 VORZEICHEN AV-BEITRAG2 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(avbeitr2))
            {
                ergebnis.addMeldung("DBFEBW02340 AV-BEITRAG2 nicht numerisch                                     ");
            }

            if (!CheckMethods.isInCharSet(vzu1[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02350 VORZEICHEN UMLAGE1 ungleich + oder -                            ");
            }

            if (!CheckMethods.isNumeric(u1))
            {
                ergebnis.addMeldung("DBFEBW02360 UMLAGE KRANKHEIT nicht numerisch                                ");
            }

            if (!CheckMethods.isInCharSet(vzu2[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02370 VORZEICHEN UMLAGE2 ungleich + oder -                            ");
            }

            if (!CheckMethods.isNumeric(u2))
            {
                ergebnis.addMeldung("DBFEBW02380 UMLAGE MUTTERSCHAFT nicht numerisch                             ");
            }

            if (!CheckMethods.isInCharSet(vzkv6[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02390 VORZEICHEN KV-BEITRAG6 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(kvbeitr6))
            {
                ergebnis.addMeldung("DBFEBW02400 KV-BEITRAG PAUSCHAL nicht numerisch                             ");
            }

            // A non-default kvbeitr6 is only accepted when the trimmed receiver number equals one
            // of the five literal numbers listed; the same list guards rvbeitr5 and beitr.
            if (!bbnrep.Trim().Equals("98000006") && !bbnrep.Trim().Equals("98000001") && !bbnrep.Trim().Equals("98094037") && !bbnrep.Trim().Equals("98094032") && !bbnrep.Trim().Equals("99086875") && !CheckMethods.isNDefaultValue(kvbeitr6))
            {
                ergebnis.addMeldung("DBFEBW02402 KV-BEITRAG PAUSCHAL nur bei KBS zulässig                        ");
            }

            if (!CheckMethods.isInCharSet(vzkv5[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02410 VORZEICHEN RV-BEITRAG5 ungleich + oder -                        ");
            }

            if (!CheckMethods.isNumeric(rvbeitr5))
            {
                ergebnis.addMeldung("DBFEBW02420 RV-BEITRAG PAUSCHAL nicht numerisch                             ");
            }

            // Same receiver list and rule as for kvbeitr6, applied to rvbeitr5.
            if (!bbnrep.Trim().Equals("98000006") && !bbnrep.Trim().Equals("98000001") && !bbnrep.Trim().Equals("98094037") && !bbnrep.Trim().Equals("98094032") && !bbnrep.Trim().Equals("99086875") && !CheckMethods.isNDefaultValue(rvbeitr5))
            {
                ergebnis.addMeldung("DBFEBW02422 RV-BEITRAG PAUSCHAL nur bei KBS zulässig                        ");
            }

            // Sign of reserve2 is validated like any other sign even though its amount must remain
            // default.
            if (!CheckMethods.isInCharSet(vorzeichen1[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02430 VORZEICHEN + oder -                                             ");
            }

            //RESERVE
            if (!CheckMethods.isNDefaultValue(reserve2))
            {
                ergebnis.addMeldung("DBFEBW02440 RESERVE ungleich Grundstellung                                  ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzzws[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02450 VORZEICHEN ZWISCHENSUMME + oder -                               ");
            }

            if (!CheckMethods.isNumeric(zws))
            {
                ergebnis.addMeldung("DBFEBW02460 ZWISCHENSUMME nicht numerisch                                   ");
            }

            if (!CheckMethods.isInCharSet(vzkvf[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02470 VORZEICHEN KV-FREIW + oder -                                    ");
            }

            if (!CheckMethods.isNumeric(kvbeitrf))
            {
                ergebnis.addMeldung("DBFEBW02480 KV-BEITRAG FREIW-MITG nicht numerisch                           ");
            }

            if (!CheckMethods.isInCharSet(vzpvf[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02490 VORZEICHEN PV-FREIW + oder -                                    ");
            }

            if (!CheckMethods.isNumeric(pvbeitrf))
            {
                ergebnis.addMeldung("DBFEBW02500 PV-BEITRAG FREIW-MITG nicht numerisch                           ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzerstu1[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02510 VORZEICHEN ERSTATTUNG AAG + oder -                              ");
            }

            if (!CheckMethods.isNumeric(erstaag))
            {
                ergebnis.addMeldung("DBFEBW02520 ERSTATTUNG AAG nicht numerisch                                  ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzzbf[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02530 VORZEICHEN + oder -                                             ");
            }

            if (!CheckMethods.isNumeric(zbf))
            {
                ergebnis.addMeldung("DBFEBW02540 ZUSATZBEITRAG KV-FREIW nicht numerisch                          ");
            }

            // Same boundary and direction as for zbp: up to 20141231 this amount must stay
            // default.
            if (zrbeg_ok && !CheckMethods.isDate1LaterDate2(zrbeg, "20141231") && !CheckMethods.isNDefaultValue(zbf))
            {
                ergebnis.addMeldung("DBFEBW02542 ZUSATZBEITRAG KV-FREIW ungleich Grundstellung                   ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzbeitr2[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02550 VORZEICHEN BETRAG2 + oder -                                     ");
            }

            if (!CheckMethods.isNumeric(beitr2))
            {
                ergebnis.addMeldung("DBFEBW02560 BETRAG2 nicht numerisch                                         ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzbeitr3[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02570 VORZEICHEN BETRAG3 + oder -                                     ");
            }

            if (!CheckMethods.isNumeric(beitr3))
            {
                ergebnis.addMeldung("DBFEBW02580 BETRAG3 nicht numerisch                                         ");
            }

            //VORZEICHEN
            if (!CheckMethods.isInCharSet(vzsum[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02590 VORZEICHEN SUMME + oder -                                       ");
            }

            if (!CheckMethods.isNumeric(sum))
            {
                ergebnis.addMeldung("DBFEBW02600 SUMME nicht numerisch                                           ");
            }

            // DS-ID
            if (!CheckMethods.isEmptyOrNull(dsid) && !Regex.IsMatch(dsid, "^([a-zA-Z0-9./ \\-]){32}$"))
            {
                ergebnis.addMeldung("DBFEBW02610 DS-ID unzulässige Zeichen                                       ");
            }

            //RESERVE
            if (!CheckMethods.isNDefaultValue(reserve3))
            {
                ergebnis.addMeldung("DBFEBW02660 RESERVE ungleich Grundstellung                                  ");
            }

            //NAME1
            if (CheckMethods.isANDefaultValue(name1))
            {
                ergebnis.addMeldung("DBFEBW02670 NAME1 ARBEITGEBER leer                                          ");
            }

            // Starts as a domestic address and is set to 0 for any other country code; it decides
            // which postal-code rules apply below.
            int inlandsanschrift = 1;

            // Exact 3-character comparison: only three blanks or "D" followed by two blanks count
            // as domestic, so " D " is treated as foreign and must pass hasForeignLDKZ.
            if (!ldkz.Equals("   ") && !ldkz.Equals("D  "))
            {
                inlandsanschrift = 0;
                if (!CheckMethods.hasForeignLDKZ(ldkz))
                {
                    ergebnis.addMeldung("DBFEBW02680 Länderkennzeichen unzulässig                                    ");
                }
            }

            // An empty postal code is reported, but the domestic or foreign checks below still
            // run, so further messages for the same field can follow.
            if (CheckMethods.isANDefaultValue(plz))
            {
                ergebnis.addMeldung("DBFEBW02690 PLZ-ARBEITGEBER leer                                            ");
            }
            if (inlandsanschrift > 0)
            {
                if (!CheckMethods.hasHomePLZ(plz))
                {
                    ergebnis.addMeldung("DBFEBW02692 Unzulässige PLZ-ARBEITGEBER bei Inlandsanschrift                ");
                }
            }
            else
            {
                if (!CheckMethods.hasPLZCharsItl(plz))
                {
                    ergebnis.addMeldung("DBFEBW02694 Unzulässiges Zeichen im Feld PLZ-ARBEITGEBER                    ");
                }
                // Foreign postal codes may not contain two hyphens in a row, even when every
                // single character is allowed.
                if (plz.Contains("--"))
                {
                    ergebnis.addMeldung("DBFEBW02696 Unzulässige Zeichenverwendung im Feld PLZ-Arbeitgeber           ");
                }
            }

            //ORT-Arbeitgeber
            if (CheckMethods.isANDefaultValue(ort))
            {
                ergebnis.addMeldung("DBFEBW02700 ORT-ARBEITGEBER leer                                            ");
            }

            //VAMM
            if (!CheckMethods.isInCharSet(vamm[0], " S"))
            {
                ergebnis.addMeldung("DBFEBW02710 KENNZEICHEN VERARBEITUNGSMERKMAL nicht Blank oder S             ");
            }

            //Beitragssatz
            if (!CheckMethods.isNumeric(beitrsa))
            {
                ergebnis.addMeldung("DBFEBW02720 BEITRAGSSATZ ALLGEM nicht numerisch                             ");
            }

            if (!CheckMethods.isNumeric(beitrse))
            {
                ergebnis.addMeldung("DBFEBW02730 BEITRAGSSATZ ERHOEHT nicht numerisch                            ");
            }

            // int.Parse is safe here because zrbeg_ok implies a numeric, valid date; a year above
            // 2008 is the same boundary as the 20081231 check for kvbeitr2.
            if (zrbeg_ok && int.Parse(zrbeg.Substring(0, 4)) > 2008 && !CheckMethods.isNDefaultValue(beitrse))
            {
                ergebnis.addMeldung("DBFEBW02732 BEITRAGSSATZ ERHOEHT nicht Grundstellung                        ");
            }

            if (!CheckMethods.isNumeric(beitrsh))
            {
                ergebnis.addMeldung("DBFEBW02740 BEITRAGSSATZ ERMAESSIGT nicht numerisch                         ");
            }

            // KENNZEICHEN RECHTSKREIS
            if (!CheckMethods.isInCharSet(kennzrk[0], "WO"))
            {
                // Only "W" and "O" are accepted, with no dependence on the period or the address.
                ergebnis.addMeldung("DBFEBW02750 KENNZEICHEN RECHTSKREIS ungleich W oder O                       ");
            }

            // KENNZEICHEN UMLAGE
            if (!CheckMethods.isInCharSet(kennzuml[0], "01"))
            {
                ergebnis.addMeldung("DBFEBW02760 KENNZEICHEN UMLAGE ungleich 0 oder 1                            ");
            }

            // LFDNR
            if (!CheckMethods.isNumeric(lfdnr))
            {
                ergebnis.addMeldung("DBFEBW02770 LAUFENDE NR nicht numerisch                                     ");
            }

            // WAEHRUNGSKENNZEICHEN
            if (!CheckMethods.isInCharSet(wg[0], "E"))
            {
                ergebnis.addMeldung("DBFEBW02780 WAEHRUNGS-KENNZ ungleich E                                      ");
            }

            // VZBEITR
            if (!CheckMethods.isInCharSet(vzbeitr[0], "+-"))
            {
                ergebnis.addMeldung("DBFEBW02790 VORZEICHEN ungleich + oder -                                    ");
            }

            if (!CheckMethods.isNumeric(beitr))
            {
                ergebnis.addMeldung("DBFEBW02800 BEITRAG nicht numerisch                                         ");
            }

            // Third use of the same five receiver numbers: a non-default beitr is only allowed for
            // them, and for any other receiver it adds DBFEBW02802.
            if (!bbnrep.Trim().Equals("98000006") && !bbnrep.Trim().Equals("98000001") && !bbnrep.Trim().Equals("98094037") && !bbnrep.Trim().Equals("98094032") && !bbnrep.Trim().Equals("99086875") && !CheckMethods.isNDefaultValue(beitr))
            {
                ergebnis.addMeldung("DBFEBW02802 BEITRAG nur bei KBS zulässig.                                   ");
            }
        }

        /**
         * @function bw02ToString
         * @param empty
         * @return gepaarste BW02 im String-Format
         */
        internal string bw02ToString()
        {
            // Builds one line that starts with "|" and puts "|" after every field, in the order of
            // splitBW02_Datensatz, with values untrimmed. Fields that were never split are null,
            // and StringBuilder.Append adds nothing for a null string, so before a successful
            // pruefe only the separators remain.
            return (new System.Text.StringBuilder()).Append("|").Append(ke).Append("|").Append(vf).Append("|").Append(bbnrab).Append("|").Append(bbnrep).Append("|").Append(vernr).Append("|").Append(ed).Append("|").Append(fekz).Append("|").Append(fean).Append("|").Append(reserve1).Append("|").Append(azkk).Append("|").Append(keart).Append("|").Append(keinsbn).Append("|").Append(reserve).Append("|").Append(bbnrag).Append("|")
                .Append(zrbeg).Append("|").Append(zrend).Append("|").Append(vzkv1).Append("|").Append(kvbeitr1).Append("|").Append(vzkv2).Append("|").Append(kvbeitr2).Append("|").Append(vzkv3).Append("|").Append(kvbeitr3).Append("|").Append(vzpv).Append("|").Append(pvbeitr).Append("|").Append(vzrv1).Append("|").Append(rvbeitr1).Append("|").Append(vzzbp).Append("|").Append(zbp).Append("|").Append(vzav1).Append("|")
                .Append(avbeitr1).Append("|").Append(vzrv3).Append("|").Append(rvbeitr3).Append("|").Append(vzinsg).Append("|").Append(insgu).Append("|").Append(vzav2).Append("|").Append(avbeitr2).Append("|").Append(vzu1).Append("|").Append(u1).Append("|").Append(vzu2).Append("|").Append(u2).Append("|").Append(vzkv6).Append("|").Append(kvbeitr6).Append("|").Append(vzkv5).Append("|")
                .Append(rvbeitr5).Append("|").Append(vorzeichen1).Append("|").Append(reserve2).Append("|").Append(vzzws).Append("|").Append(zws).Append("|").Append(vzkvf).Append("|").Append(kvbeitrf).Append("|").Append(vzpvf).Append("|").Append(pvbeitrf).Append("|").Append(vzerstu1).Append("|").Append(erstaag).Append("|").Append(vzzbf).Append("|").Append(zbf).Append("|").Append(vzbeitr2)
                .Append("|").Append(beitr2).Append("|").Append(vzbeitr3).Append("|").Append(beitr3).Append("|").Append(vzsum).Append("|").Append(sum).Append("|").Append(dsid).Append("|").Append(reserve3).Append("|").Append(name1).Append("|").Append(name2).Append("|").Append(str).Append("|").Append(ldkz).Append("|").Append(plz).Append("|").Append(ort).Append("|").Append(abrechn1)
                .Append("|").Append(abrechn2).Append("|")
                // neu 2016
                .Append(ordn).Append("|").Append(vamm).Append("|").Append(beitrsa).Append("|").Append(beitrse).Append("|").Append(beitrsh).Append("|").Append(kennzrk).Append("|").Append(kennzuml).Append("|").Append(lfdnr).Append("|").Append(wg).Append("|").Append(vzbeitr).Append("|").Append(beitr).Append("|")
                // mit neu 2016
                .Append(stnr).Append("|").ToString();
        }
    }
}
