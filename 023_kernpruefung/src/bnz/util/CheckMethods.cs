using CharSets = kernpruefung.selretor.util.CharSets;

namespace kernpruefung.bnz.util
{
    /// <summary>
    /// Static checks that return true only when the value passes. Wherever isEmptyOrNull is used, a
    /// whitespace-only string counts as empty.
    /// </summary>
    public class CheckMethods : object
    {
        /// <summary>
        /// For this kind the check digit is not verified; only the prefix 106 to 108 is checked.
        /// </summary>
        public const int ZAHLSTELLENNUMMER0 = 0;

        public const int ZAHLSTELLENNUMMER = 1;

        /// <summary>
        /// Only this kind accepts the form with a leading 'A'.
        /// </summary>
        public const int BETRIEBSNUMMER = 2;

        /// <summary>
        /// Checked like BETRIEBSNUMMER, except that a value with a leading 'A' is rejected.
        /// </summary>
        public const int BETRIEBSNUMMER0 = 3;

        /// <summary>
        /// Exclusive upper bound for the year in isDate0000, so 2008 passes and 2009 fails.
        /// </summary>
        public const int STICHJAHR = 2009;

        /// <summary>
        /// Not instantiable; every member is static.
        /// </summary>
        private CheckMethods()
        {
        }

        /// <summary>
        /// Prueft die Pruefziffer des entsprechenden Strings </summary>
        /// <param name="testString"> der zu pruefende String </param>
        /// <param name="p"> die Art der Nummer (Zahlstellennummer oder Betriebsnummer) </param>
        /// <returns> true, falls die Pruefziffer korrekt ist, sonst false </returns>
        public static bool isCheckDigit(string testString, int p)
        {
            int ret = 1;
            // A value starting with 'A' takes the second branch. Null falls into the first branch
            // and fails its empty check.
            if (testString == null || !testString.StartsWith("A", System.StringComparison.Ordinal))
            {
                // Expected layout is eight digits followed by exactly seven blanks, 15 characters
                // in total.
                if (isEmptyOrNull(testString) || testString.Length != 15 || !isNumeric(testString.Substring(0, 8)) || !isConstantString(testString.Substring(8, 7), "       ") || p != ZAHLSTELLENNUMMER && p != ZAHLSTELLENNUMMER0 && p != BETRIEBSNUMMER && p != BETRIEBSNUMMER0)
                {
                    ret = 0;
                }
                else
                {
                    try
                    {
                        // The first three digits decide the allowed range. The digit check below
                        // still runs after this sets ret to 0, but it can only keep the result
                        // false.
                        int zstId = java.lang.Integer.valueOf(testString.Substring(0, 3)).intValue();
                        if (BETRIEBSNUMMER == p || BETRIEBSNUMMER0 == p)
                        {
                            // A Betriebsnummer prefix must be 001 to 099 or above 110, so 100 to
                            // 110 fail.
                            if (zstId < 1 || zstId > 99 && zstId <= 110)
                            {
                                ret = 0;
                            }
                        }
                        else if (zstId != 106 && zstId != 107 && zstId != 108)
                        {
                            ret = 0;
                        }
                    }
                    catch (java.lang.NumberFormatException)
                    {
                        ret = 0;
                    }
                    // The check digit at position 8 covers digits 1 to 7. Every second digit
                    // (positions 2, 4 and 6) is doubled, and 9 is subtracted when the product
                    // exceeds 9. Either the sum mod 10 or that value plus 5 (mod 10) is accepted.
                    // Example: 1234567 gives 1+4+3+8+5+3+7 = 31, so 12345671 and 12345676 both
                    // pass.
                    if (p != ZAHLSTELLENNUMMER0)
                    {
                        int[] z1 = new int[8];
                        int sum = 0;
                        int i;
                        for (i = 0; i < 8; i++)
                        {
                            z1[i] = java.lang.Character.getNumericValue(testString[i]);
                        }
                        for (i = 0; i < 7; i++)
                        {
                            int multiplikand = z1[i];
                            if (i > 0 && i % 2 == 1)
                            {
                                multiplikand *= 2;
                            }
                            sum += ((multiplikand <= 9) ? multiplikand : (multiplikand - 9));
                        }
                        int checksum1 = sum % 10;
                        int checksum2 = (checksum1 + 5) % 10;
                        if (checksum1 != z1[7] && checksum2 != z1[7])
                        {
                            ret = 0;
                        }
                    }
                }
            }
            else if (isEmptyOrNull(testString) || testString.Length != 15 || !isNumeric(testString.Substring(1, 7)) || !isConstantString(testString.Substring(8, 7), "       ") || p != BETRIEBSNUMMER || p == ZAHLSTELLENNUMMER || p == ZAHLSTELLENNUMMER0 || p == BETRIEBSNUMMER0)
            {
                ret = 0;
            }
            else
            {
                // The 'A' form is 'A', seven digits and seven blanks, for BETRIEBSNUMMER only. It
                // uses the same weighting over six digits, with the check digit again at position
                // 8. Example: A123456 gives 1+4+3+8+5+3 = 24, so A1234564 and A1234569 pass.
                int[] z1 = new int[7];
                int sum = 0;
                int i;
                for (i = 0; i < 7; i++)
                {
                    z1[i] = java.lang.Character.getNumericValue(testString[i + 1]);
                }
                for (i = 0; i < 6; i++)
                {
                    int multiplikand = z1[i];
                    if (i > 0 && i % 2 == 1)
                    {
                        multiplikand *= 2;
                    }
                    sum += ((multiplikand <= 9) ? multiplikand : (multiplikand - 9));
                }
                int checksum1 = sum % 10;
                int checksum2 = (checksum1 + 5) % 10;
                if (checksum1 != z1[6] && checksum2 != z1[6])
                {
                    ret = 0;
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der String 'testString' einen ganzzahligen Wert hat </summary>
        /// <param name="testString"> der zu prüfenden String
        /// @return true, falls die oben genannte Bedingung erfüllt ist, sonst false </param>
        public static bool isNumeric(string testString)
        {
            int ret = 1;
            // A blank or empty string gives false; otherwise every character must pass
            // CharSets.isDigit.
            if (isEmptyOrNull(testString))
            {
                ret = 0;
            }
            else
            {
                for (int i = 0; i < testString.Length; i++)
                {
                    if (!CharSets.isDigit(testString[i]))
                    {
                        ret = 0;
                        break;
                    }
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der String 'testDate' ein echtes Datum im Format 'yyyymmdd' ist. </summary>
        /// <param name="testDate"> der zu prüfende String </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code> </returns>
        public static bool isDate(string testDate)
        {
            int ret = 1;
            if (isEmptyOrNull(testDate))
            {
                ret = 0;
            }
            else
            {
                // Non-lenient parsing rejects impossible days such as 20210230.
                java.text.SimpleDateFormat formatter = new java.text.SimpleDateFormat("yyyyMMdd");
                formatter.setLenient(false);
                try
                {
                    java.util.Date testNum = formatter.parse(testDate);
                    // Parsing can succeed on a leading part of the input. Comparing the
                    // re-formatted date with the input also rejects trailing characters or any
                    // other length than eight.
                    if (!java.lang.String.instancehelper_equals(formatter.format(testNum), testDate))
                    {
                        ret = 0;
                    }
                }
                catch (java.text.ParseException)
                {
                    ret = 0;
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der String 'testDate' ein echtes Datum im Format 'yyyymmdd' ist
        /// und nicht ein Datum später als der der aktuelle Tag ist. </summary>
        /// <param name="testDate"> der zu prüfende String </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>.
        /// </returns>
        public static bool isDateNotLaterToday(string testDate)
        {
            int ret = 1;
            if (!isDate(testDate))
            {
                ret = 0;
            }
            else
            {
                // Both calendars are cut to midnight, so only the day is compared and today itself
                // passes.
                java.util.Calendar dtmTest = java.util.Calendar.getInstance();
                dtmTest.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(testDate.Substring(6, 2)).intValue());
                dtmTest.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(testDate.Substring(4, 2)).intValue() - 1);
                dtmTest.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(testDate.Substring(0, 4)).intValue());
                dtmTest.set(java.util.Calendar.HOUR_OF_DAY, 0);
                dtmTest.set(java.util.Calendar.MINUTE, 0);
                dtmTest.set(java.util.Calendar.SECOND, 0);
                dtmTest.set(java.util.Calendar.MILLISECOND, 0);
                java.util.Calendar dtmAct = java.util.Calendar.getInstance();
                dtmAct.set(java.util.Calendar.HOUR_OF_DAY, 0);
                dtmAct.set(java.util.Calendar.MINUTE, 0);
                dtmAct.set(java.util.Calendar.SECOND, 0);
                dtmAct.set(java.util.Calendar.MILLISECOND, 0);
                if (dtmTest.after(dtmAct))
                {
                    ret = 0;
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der String 'testTime' eine Uhrzeit im Format [hh][mm][ss] ist. </summary>
        /// <param name="testTime"> der zu prüfende String </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>.
        /// </returns>
        public static bool isTime(string testTime)
        {
            int ret = 1;
            // Exactly six digits are required, from 000000 to 235959.
            if (isEmptyOrNull(testTime) || testTime.Length != 6 || !isNumeric(testTime))
            {
                ret = 0;
            }
            else
            {
                int hh = java.lang.Integer.valueOf(testTime.Substring(0, 2)).intValue();
                int mm = java.lang.Integer.valueOf(testTime.Substring(2, 2)).intValue();
                int ss = java.lang.Integer.valueOf(testTime.Substring(4, 2)).intValue();
                if (hh < 0 || hh > 23 || mm < 0 || mm > 59 || ss < 0 || ss > 59)
                {
                    ret = 0;
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der übergebene Char 'testChar' im Zeichensatz 'charSet' ist. </summary>
        /// <param name="testChar"> der zu prüfende Char </param>
        /// <param name="charSet"> der übergebene Zeichensatz </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>.
        /// </returns>
        public static bool isInCharSet(char testChar, string charSet)
        {
            // Widened to int to use the indexOf(int) overload.
            int ch = testChar;
            int ret = 1;
            if (java.lang.String.instancehelper_indexOf(charSet, ch) < 0)
            {
                ret = 0;
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der übergebene String 'testString' nur '0'‚en enthält. </summary>
        /// <param name="testString"> der zu prüfende Char </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>.
        /// </returns>
        public static bool isNDefaultValue(string testString)
        {
            int ret = 1;
            // A blank-only string is rejected here rather than tested for zeros.
            if (isEmptyOrNull(testString))
            {
                ret = 0;
            }
            else
            {
                for (int i = 0; i < testString.Length; i++)
                {
                    if (testString[i] != '0')
                    {
                        ret = 0;
                        break;
                    }
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob das erste als String übergebene Datum testDate1 (Format 'yyyymmdd') später ist
        /// als das zweite als String übergebene Datum testDate2 (Format 'yyyymmdd'). </summary>
        /// <param name="testDate1"> der erste zu prüfende String </param>
        /// <param name="testDate2"> der zweite zu prüfende String </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>, z.b. wenn die Parameter nicht mit dem Format yyyymmdd passen </returns>
        public static bool isDate1LaterDate2(string testDate1, string testDate2)
        {
            // A null date stands for today. If both are null, both names refer to the same
            // calendar, so the result is false.
            int ret = 1;
            java.util.Calendar dtmTest1 = java.util.Calendar.getInstance();
            java.util.Calendar dtmTest2 = java.util.Calendar.getInstance();
            java.util.Calendar dtmTest = java.util.Calendar.getInstance();
            if (testDate1 != null)
            {
    // Month and day 0000 are read as 1 January, so 20150000 compares as 20150101.
    if (java.lang.String.instancehelper_length(testDate1) >= 4 && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_substring(testDate1, 4), "0000"))
    {
                    testDate1 = new java.lang.StringBuilder().append(java.lang.String.instancehelper_substring(testDate1, 0, 4)).append("0101").toString();
    }
    // An invalid date sets the result to false. The comparison below still runs but can only keep
    // it false.
    if (!isDate(testDate1))
    {
                    ret = 0;
    }
    else
    {
                    dtmTest1.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 6, 8)).intValue());
                    dtmTest1.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 4, 6)).intValue() - 1);
                    dtmTest1.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 0, 4)).intValue());
    }
            }
            else
            {
                dtmTest1 = dtmTest;
            }
            // Time is cut to midnight on both sides so that only days are compared.
            dtmTest1.set(java.util.Calendar.HOUR_OF_DAY, 0);
            dtmTest1.set(java.util.Calendar.MINUTE, 0);
            dtmTest1.set(java.util.Calendar.SECOND, 0);
            dtmTest1.set(java.util.Calendar.MILLISECOND, 0);

            if (testDate2 != null)
            {
    if (java.lang.String.instancehelper_length(testDate2) >= 4 && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_substring(testDate2, 4), "0000"))
    {
                    testDate2 = new java.lang.StringBuilder().append(java.lang.String.instancehelper_substring(testDate2, 0, 4)).append("0101").toString();
    }
    if (!isDate(testDate2))
    {
                    ret = 0;
    }
    else
    {
                    dtmTest2.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 6, 8)).intValue());
                    dtmTest2.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 4, 6)).intValue() - 1);
                    dtmTest2.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 0, 4)).intValue());
    }
            }
            else
            {
                dtmTest2 = dtmTest;
            }
            dtmTest2.set(java.util.Calendar.HOUR_OF_DAY, 0);
            dtmTest2.set(java.util.Calendar.MINUTE, 0);
            dtmTest2.set(java.util.Calendar.SECOND, 0);
            dtmTest2.set(java.util.Calendar.MILLISECOND, 0);

            // The check is strictly later, so equal days give false.
            if (dtmTest1.before(dtmTest2) || dtmTest1.equals(dtmTest2))
            {
                ret = 0;
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft ob das erste als String übergebene Datum nicht später ist
        /// als das zweite übergebene Datum + X Monate. </summary>
        /// <param name="testDate1"> erstes zu prüfendes Datum </param>
        /// <param name="testDate2"> zweites zu prüfendes Datum </param>
        /// <param name="months"> Monate die zu testDate2 addiert werden sollen. Werden Monate subtrahiert, so muss der Wert negativ sein, z.B. -3 für drei Monate. Werden keine Monate addiert/subtrahiert, muss der Wert 0 eingetragen werden. </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>.
        /// </returns>
        public static bool isDate1NotLaterDate2PlusXMonths(string testDate1, string testDate2, int months)
        {
            // A null date stands for today here too. Unlike isDate1LaterDate2, month and day 0000
            // are not accepted and give false.
            int ret = 1;
            java.util.Calendar dtmTest1 = java.util.Calendar.getInstance();
            java.util.Calendar dtmTest2 = java.util.Calendar.getInstance();
            java.util.Calendar dtmTest = java.util.Calendar.getInstance();
            if (testDate1 != null)
            {
                if (!isDate(testDate1))
                {
                    ret = 0;
                }
                else
                {
                    dtmTest1.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 6, 8)).intValue());
                    dtmTest1.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 4, 6)).intValue() - 1);
                    dtmTest1.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 0, 4)).intValue());
                }
            }
            else
            {
                dtmTest1 = dtmTest;
            }
            // The time is cut to midnight so that the comparison below sees only the day.
            dtmTest1.set(java.util.Calendar.HOUR_OF_DAY, 0);
            dtmTest1.set(java.util.Calendar.MINUTE, 0);
            dtmTest1.set(java.util.Calendar.SECOND, 0);
            dtmTest1.set(java.util.Calendar.MILLISECOND, 0);
            if (testDate2 != null)
            {
                if (!isDate(testDate2))
                {
                    ret = 0;
                }
                else
                {
                    dtmTest2.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 6, 8)).intValue());
                    dtmTest2.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 4, 6)).intValue() - 1);
                    dtmTest2.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 0, 4)).intValue());
                }
            }
            else
            {
                dtmTest2 = dtmTest;
            }
            // testDate2 auf letzten Tag setzen
            dtmTest2.set(java.util.Calendar.DATE, dtmTest2.getActualMaximum(java.util.Calendar.DATE));
            // xx Monate hinzufügen
            dtmTest2.add(java.util.Calendar.MONTH, months);
            // ansonsten Vergleich durchführen,
            // dazu muss der Zeitanteil gleich sein
            dtmTest2.set(java.util.Calendar.HOUR_OF_DAY, 0);
            dtmTest2.set(java.util.Calendar.MINUTE, 0);
            dtmTest2.set(java.util.Calendar.SECOND, 0);
            dtmTest2.set(java.util.Calendar.MILLISECOND, 0);
            // The limit is the last day of testDate2's month, shifted by months. Calendar.add
            // clamps the day to the target month, so 20200115 with months = 1 becomes 20200131 and
            // then 20200229. A date equal to the limit passes.
            if (dtmTest1.after(dtmTest2))
            {
                ret = 0;
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der String 'testString' Länge 0 hat oder nicht gesetzt ist (*null*). </summary>
        /// <param name="testString"> der zu prüfende String </param>
        /// <returns> Der Rückgabewert ist <code>true</code>, falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code> </returns>
        public static bool isEmptyOrNull(string testString)
        {
            // Java trim drops leading and trailing characters up to U+0020, so a blank-only string
            // counts as empty.
            if (!(testString == null || java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(testString)) == 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prüft, ob der String 'testString' nicht leer ist und nur aus Leerzeichen besteht. </summary>
        /// <param name="testString"> der zu prüfende String </param>
        /// <returns> Der Rückgabewert ist <code>true</code>, falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code> </returns>
        public static bool isANDefaultValue(string testString)
        {
            int ret = 1;
            // A plain length check is used because isEmptyOrNull would reject the blank-only
            // strings this method returns true for.
            if (testString == null || java.lang.String.instancehelper_length(testString) == 0)
            {
                ret = 0;
            }
            else
            {
                for (int i = 0; i < testString.Length; i++)
                {
                    if (testString[i] != ' ')
                    {
                        ret = 0;
                        break;
                    }
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der übergebene LDKZ in der zulässigen LDKZ-Liste vorhanden ist </summary>
        /// <param name="testLDKZ"> der zu prüfende LDKZ </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>
        /// 
        /// </returns>
        //09.03.2009 aktualisiert
        //10.03.2009 aktualisiert
        //22.04.2013 aktualisiert
        //27.06.2013 aktualisiert: LDKZ SRB und MNE rein
        //06.03.2020 aktualisiert: LDKZ KOS rein
        public static bool hasForeignLDKZ(string testLDKZ)
        {
            int ret = 1;
            // Codes must match exactly, including case and the blank padding to three characters,
            // so "D" does not match "D  ".
            if (isEmptyOrNull(testLDKZ))
            {
                ret = 0;
            }
            else
            {
                string[] validLdkz = new string[] {"AFG", "ET ", "AL ", "DZ ", "AJ ", "AS ", "AND", "AGO", "ANG", "ANT", "AQU", "RA ", "ARM", "ASE", "ETH", "AUS", "BS ", "BRN", "BD ", "BDS", "B  ", "BH ", "DY ", "BER", "BHT", "BOL", "BIH", "RB ", "BR ", "BJ ", "BRU", "BG ", "HV ", "RU ", "RCH", "TJ ", "COI", "CR ", "CI ", "DK ", "D  ", "WD ", "DOM", "DSC", "EC ", "ES ", "ERI", "EST", "FAL", "FR ", "FJI", "FIN", "F  ", "FG ", "FP ", "GAB", "WAG", "GEO", "GH ", "GIB", "WG ", "GR ", "GRO", "GB ", "GUA", "GUM", "GCA", "RG ", "GUB", "GUY", "RH ", "HCA", "HKG", "IND", "RI ", "MAN", "IRQ", "IR ", "IRL", "IS ", "IL ", "I  ", "JA ", "J  ", "YEM", "JOR", "YU ", "KAI", "K  ", "CAM", "CDN", "KAN", "CV ", "KAS", "QAT", "EAK", "KIS", "KIB", "CO ", "KOM", "RCB", "ZRE", "KOR", "ROK", "HR ", "C  ", "KWT", "LAO", "LS ", "LV ", "RL ", "LB ", "LAR", "FL ", "LT ", "L  ", "MAC", "RM ", "MK ", "MW ", "MAL", "BIO", "RMM", "M  ", "MA ", "MAR", "MAT", "RIM", "MS ", "MAY", "MEX", "MIK", "MD ", "MC ", "MON", "MOT", "MOZ", "MYA", "SWA", "NAU", "NEP", "NKA", "NZ ", "NIC", "NL ", "NLA", "RN ", "WAN", "NIU", "NMA", "N  ", "MAO", "A  ", "PK ", "PSE", "PAL", "PA ", "PNG", "PY ", "PIN", "PE ", "RP ", "PIT", "PL ", "P  ", "PRI", "REU", "RWA", "RO ", "RUS", "PIE", "SOL", "Z  ", "WS ", "RSM", "STP", "SAU", "S  ", "CH ", "SN ", "SY ", "WAL", "ZW ", "SGP", "SK ", "SLO", "SP ", "E  ", "CL ", "HEL", "SCN", "WL ", "WV ", "ZA ", "SUD", "SDN", "SSD", "SME", "SD ", "SYR", "TAD", "TWN", "EAT", "T  ", "TJ", "TG ", "TOK", "TON", "TT ", "CHD", "CZ ", "TN ", "TR ", "TUR", "TUC", "TUV", "EAU", "UA ", "H  ", "ROU", "USB", "VAN", "V  ", "YV ", "UAE", "USA", "VN ", "BY ", "RCA", "CY ", "OTI", "SCG", "SRB", "MNE", "KOS"};
                if (!isIn(testLDKZ, validLdkz))
                {
                    ret = 0;
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der übergebene PLZ in der zulässigen PLZ-Liste vorhanden ist </summary>
        /// <param name="testPLZ"> die zu prüfende PLZ </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>
        /// 
        /// </returns>
        public static bool hasHomePLZ(string testPLZ)
        {
            int ret = 1;
            // The field has ten characters: five digits followed by five blanks.
            if (isEmptyOrNull(testPLZ) || testPLZ.Length != 10)
            {
                ret = 0;
            }
            else if (isNumeric(testPLZ.Substring(0, 5)) && isANDefaultValue(testPLZ.Substring(5, 5)))
            {
                try
                {
                    // Leading zeros are dropped, so the accepted range is 01000 to 99999. "01067
                    // " passes, while "00999     " is read as 999 and fails.
                    int dummy = java.lang.Integer.valueOf(testPLZ.Substring(0, 5)).intValue();
                    if (dummy < 1000 || dummy > 99999)
                    {
                        ret = 0;
                    }
                }
                catch (java.lang.NumberFormatException)
                {
                    ret = 0;
                }
            }
            else
            {
                ret = 0;
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob die übergebene PLZ nur Zeichen enthält, die für internationale PLZ
        /// zulässig sind. </summary>
        /// <param name="testPLZ"> die zu prüfende PLZ </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code>
        /// 
        /// </returns>
        public static bool hasPLZCharsItl(string testPLZ)
        {
            int ret = 1;
            // Every character, including any padding, goes through CharSets.isPLZCharsItl.
            if (isEmptyOrNull(testPLZ))
            {
                ret = 0;
            }
            else
            {
                for (int i = 0; i < testPLZ.Length; i++)
                {
                    if (!CharSets.isPLZCharsItl(testPLZ[i]))
                    {
                        ret = 0;
                        break;
                    }
                }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft ob der übergebene String nur Zeichen enthält, die in der E-Mail-Adresse
        /// in diesem Kontext vorkommen dürfen. </summary>
        /// <param name="testString"> die zu prüfende E-Mail
        /// @return </param>
        public static bool hasValidEmailCharacters(string testString)
        {
            int ret = 1;
            if (isEmptyOrNull(testString))
            {
                ret = 0;
            }
            else
            {
                // Folge von erlaubten Zeichen fuer E-Mail-Adressen
                string valid = "ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÜabcdefghijklmnopqrstuvwxyzäöü0123456789!\"#$%&'()*+,-./:;<=>?§@^_`";
    // The loop bound is the trimmed length, but indexing starts at the untrimmed start. Trailing
    // blanks are therefore not checked, while a leading blank fails because a space is not in the
    // set. '§' is allowed because hasCorrectAtChar counts it as '@'.
    for (int s = 0; s < java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(testString)); s++)
    {
                if (java.lang.String.instancehelper_indexOf(valid, java.lang.String.instancehelper_charAt(testString, s)) < 0)
                {
                    ret = 0;
                    break;
                }
    }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft ob der übergebene String das erforderte
        /// '@' an mittlerer Stelle enthält. </summary>
        /// <param name="testString"> ein für eine E-Mail Adresse zu prüfender String </param>
        public static bool hasCorrectAtChar(string testString)
        {
            int ret = 1;
            if (isEmptyOrNull(testString))
            {
                ret = 0;
            }
            else
            {
                // Ersetze '§' durch '@'
                string workString = java.lang.String.instancehelper_replace(testString, '§', '@');
    // Exactly one '@' or '§' is required in total, and it may not be first or last. a§b passes;
    // @ab, ab@ and a@b@c fail. The count is the length left after removing every other character.
    if (java.lang.String.instancehelper_startsWith(workString, "@") || java.lang.String.instancehelper_endsWith(workString, "@") || java.lang.String.instancehelper_length(java.lang.String.instancehelper_replaceAll(workString, "[^@]", "")) != 1)
    {
                    ret = 0;
    }
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft, ob der String 'testString' nicht leer ist und der Konstanten 'constant'
        /// entspricht. </summary>
        /// <param name="testString"> der zu prüfende String </param>
        /// <param name="constant"> die Konstante, mit der verglichen wird </param>
        /// <returns> Der Rückgabewert ist <code>true</code>, falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code> </returns>
        public static bool isConstantString(string testString, string constant)
        {
            int ret = 1;
            // Null or empty gives false even when constant is empty; otherwise this is exact,
            // case-sensitive equality. isCheckDigit uses it to require seven blanks.
            if (testString == null || java.lang.String.instancehelper_length(testString) == 0)
            {
                ret = 0;
            }
            else if (!java.lang.String.instancehelper_equals(testString, constant))
            {
                ret = 0;
            }
            return ret != 0;
        }

        /// <summary>
        /// Prüft ob das Element e in der Menge der übergebenen Elemente vorkommt. </summary>
        /// <param name="e"> das zu untersuchende Element </param>
        /// <param name="elts"> die übergebenen Elemente
        /// @return </param>
        private static bool isIn(string e, params string[] elts)
        {
            // A blank or null element is never found.
            if (isEmptyOrNull(e) || elts == null)
            {
                return false;
            }

            foreach (string comp in elts)
            {
    if (java.lang.String.instancehelper_equals(comp, e))
    {
                return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Prüft, ob der String 'testDate' ein Datum im Format 'yyyymmdd' vor dem Stichjahr ist,
        /// wobei Monat und Tag auch '0000' sein dürfen. </summary>
        /// <param name="testDate"> der zu prüfende String </param>
        /// <returns> Der Rückgabewert ist <code>true</code> falls die oben genannte Bedingung erfüllt ist,
        /// ansonsten <code>false</code> </returns>
        public static bool isDate0000(string testDate)
        {
            int ret = 1;
            if (isEmptyOrNull(testDate))
            {
                ret = 0;
            }
            else if (testDate.Length < 8 || !isNumeric(testDate.Substring(0, 4)) || java.lang.Integer.valueOf(testDate.Substring(0, 4)).intValue() >= STICHJAHR)
            {
                ret = 0;
            }
            else if (!java.lang.String.instancehelper_equals(testDate.Substring(4, 4), "0000"))
            {
                java.text.SimpleDateFormat formatter = new java.text.SimpleDateFormat("yyyyMMdd");
                formatter.setLenient(false);
                try
                {
                    java.util.Date testNum = formatter.parse(testDate);
                    if (!java.lang.String.instancehelper_equals(formatter.format(testNum), testDate))
                    {
                        ret = 0;
                    }
                }
                catch (java.text.ParseException)
                {
                    ret = 0;
                }
            }
            return ret != 0;
        }
    }
}
