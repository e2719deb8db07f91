/*
 * Validates fixed-layout byte records of the EEL format, one segment per method: a DBVO segment
 * with a header and a counted run of repeated blocks, then DBAP, DBID and DBEE segments. Each
 * method reads the buffer d from offset i within the available length l, steps through fields of
 * fixed width, and records problems in the shared ErrorRecord b. A record that is too short, or
 * whose first four bytes do not match the expected tag, adds one error and returns at once. Other
 * field problems are added and checking continues, so one record can collect many errors. Fields
 * are linked through locals such as j, k and m, which carry earlier values forward to later
 * cross-field rules.
 */
namespace de.ralvavik.svcheck
{
    using static Misc;

    public partial class EelCheck
    {
        /// <summary>
        /// Checks the header, reads a two-digit block count n, then checks n blocks. Blocks are 33
        /// bytes below version 9 and 50 bytes from version 9 on, which adds a code digit and two
        /// 8-digit dates. Judging by the offset steps in the loop, that is 8+8+1+8+8 bytes before
        /// version 9 and 17 more after it. The result carries the block count in m_iAnVo and the
        /// error count.
        /// </summary>
        internal static pfd_svchk_eel_dbvo_return eel_dbvo_v7(ErrorRecord b, byte[]  d, int i, int l, int f, int bankcode_present, Return_pfd_svchk_get_verarbdate verarbdate, int eel_version)
        {
            int n = 0;
            int j;
            int k;
            int m = 0;
            pfd_svchk_eel_dbvo_return v_dbvo = new pfd_svchk_eel_dbvo_return();

            k = 0;

            // The header reads below go without bounds checks, so they rely on this minimum
            // length. The per-block length is checked later, once n is known.
            if (l < EEL_DBVO_V7_MIN_LENGTH)
            {
                v_dbvo.m_iErrorCount = pfd_svchk_add_error(b, 1131);
                return v_dbvo;
            }

            // The first four bytes must match the first four bytes of gt. A mismatch is fatal
            // because the field offsets would make no sense.
            if (CompareBytes(d, i, gt, 0, 4) != 0)
            {
                v_dbvo.m_iErrorCount = pfd_svchk_add_error(b, 971);
                return v_dbvo;
            }

            i += 4;

            // The byte must be ASCII '1' or '2'. A wrong value is recorded, and i still advances,
            // so later fields are read at their usual offsets.
            if ((sbyte)d[i] != 49 && (sbyte)d[i] != 50)
            {
                EEL_ADD_ERROR(b, 973);
            }

            i += 1;

            // j keeps the first date, or -1 when it is not numeric or does not parse. Later
            // comparisons test j != -1 so that a bad date raises no follow-on errors.
            if (!pfd_svchk_is_num(d, i, 8))
            {
                j = -1;
                EEL_ADD_ERROR(b, 975);
            }
            else
            {
                j = pfd_svchk_get_date(d, i, 1);
                if (j == -1)
                {
                    EEL_ADD_ERROR(b, 975);
                }
            }

            i += 8;

            // k is the second date. A result of 0 is accepted here, and only a positive value
            // triggers the checks below. Note that the block loop later reuses k.
            if (!pfd_svchk_is_num(d, i, 8))
            {
                k = -1;
                EEL_ADD_ERROR(b, 978);
            }
            else
            {
                k = pfd_svchk_get_date2(d, i, 1);
                if (k == -1)
                {
                    EEL_ADD_ERROR(b, 978);
                }
                else if (k > 0)
                {
                    // When f is 41, any positive second date is an error. Otherwise the error is
                    // raised only when the second date parses to the same value as a valid first
                    // date.
                    if (f == 41)
                    {
                        EEL_ADD_ERROR(b, 981);
                    }
                    else if (j == k && j != -1)
                    {
                        EEL_ADD_ERROR(b, 982);
                    }
                }
            }

            i += 8;

            // The byte must be ASCII '0' or '4', which gives m = 0 or 4, and -1 for anything else.
            // m is read again inside every block, at the checks of lvfzw.
            if ((sbyte)d[i] != 48 && (sbyte)d[i] != 52)
            {
                m = -1;
                EEL_ADD_ERROR(b, 984);
            }
            else
            {
                m = (sbyte)d[i] - 48;
                if (f == 41 && m != 0)
                {
                    EEL_ADD_ERROR(b, 986);
                }
                // The rule depends on the processing date. Before the cutoff, error 980 needs f
                // 61, k 0 and m other than 4. From the cutoff on, it needs m 4 with a non-zero k.
                // When m is -1, neither rule runs.
                if (verarbdate.m_iVerarbDate < 20150101)
                {
                    if (k == 0 && m != 4 && f == 61)
                    {
                        EEL_ADD_ERROR(b, 980);
                    }
                }
                else
                {
                    if (m == 4 && k != 0)
                    {
                        EEL_ADD_ERROR(b, 980);
                    }
                }
            }

            i++;
            // The count is reset to 0 before the count field is parsed, so every early return from
            // here on reports zero blocks.
            v_dbvo.m_iAnVo = 0;

            // The count is two ASCII digits, giving 0 to 99. A bad count is fatal because it
            // bounds the loop.
            if (!pfd_svchk_is_num(d, i, 2))
            {
                v_dbvo.m_iErrorCount = pfd_svchk_add_error(b, 990);
                return v_dbvo;
            }
            else
            {
                n = pfd_svchk_get_int(d, i, 2);
                if (n < 0)
                {
                    v_dbvo.m_iErrorCount = pfd_svchk_add_error(b, 990);
                    return v_dbvo;
                }
            }

            // A count of zero is accepted only when bankcode_present is non-zero.
            if (bankcode_present == 0 && n == 0)
            {
                v_dbvo.m_iErrorCount = pfd_svchk_add_error(b, 992);
                return v_dbvo;
            }

            // The record must hold the header plus n blocks of the width for this version. For
            // example, n = 3 at version 8 needs 3 * EEL_DBVO_V7_BLOCK_LENGTH +
            // EEL_DBVO_V7_MIN_LENGTH bytes. The loop reads each block at fixed offsets without
            // further length checks.
            if (eel_version < 9)
            {
                if (l < (n * EEL_DBVO_V7_BLOCK_LENGTH + EEL_DBVO_V7_MIN_LENGTH))
                {
                    v_dbvo.m_iErrorCount = pfd_svchk_add_error(b, 1131);
                    return v_dbvo;
                }
            }
            else if (l < (n * EEL_DBVO_V9_BLOCK_LENGTH + EEL_DBVO_V7_MIN_LENGTH))
            {
                v_dbvo.m_iErrorCount = pfd_svchk_add_error(b, 1131);
                return v_dbvo;
            }

            i += 2;

            // n is stored only after every header and length check has passed.
            v_dbvo.m_iAnVo = n;

            // Every field advances i by its width whether or not it is valid, so one bad field
            // does not shift the rest of the block.
            for (int nOccur = 0; nOccur < n; nOccur++)
            {
                int lgueltvon;
                int lgueltbis;

                // This is the first "from" date. A value of 0 is accepted only with
                // bankcode_present, and a positive value must be less than the header date j.
                // lgueltvon is set to -1 on these errors so that the from/to ordering check below
                // is skipped.
                if (!pfd_svchk_is_num(d, i, 8))
                {
                    lgueltvon = -1;
                    EEL_ADD_ERROR(b, 994);
                }
                else
                {
                    lgueltvon = pfd_svchk_get_date2(d, i, 1);
                    if (lgueltvon == -1)
                    {
                        EEL_ADD_ERROR(b, 994);
                    }
                    else if (lgueltvon == 0)
                    {
                        if (bankcode_present == 0)
                        {
                            lgueltvon = -1;
                            EEL_ADD_ERROR(b, 996);
                        }
                    }
                    else
                    {
                        if (j != -1 && lgueltvon >= j)
                        {
                            lgueltvon = -1;
                            EEL_ADD_ERROR(b, 998);
                        }
                    }
                }

                i += 8;

                // The same faults report different codes below version 9 and from version 9 on.
                // This pattern repeats through the rest of the block.
                if (!pfd_svchk_is_num(d, i, 8))
                {
                    if (eel_version < 9)
                    {
                        EEL_ADD_ERROR(b, 1006);
                    }
                    else
                    {
                        EEL_ADD_ERROR(b, 1001);
                    }
                }
                else
                {
                    lgueltbis = pfd_svchk_get_date2(d, i, 1);
                    if (lgueltbis == -1)
                    {
                        if (eel_version < 9)
                        {
                            EEL_ADD_ERROR(b, 1006);
                        }
                        else
                        {
                            EEL_ADD_ERROR(b, 1001);
                        }
                    }
                    else if (lgueltbis == 0)
                    {
                        if (bankcode_present == 0)
                        {
                            if (eel_version < 9)
                            {
                                EEL_ADD_ERROR(b, 1009);
                            }
                            else
                            {
                                EEL_ADD_ERROR(b, 1002);
                            }
                        }
                    }
                    else
                    {
                        // A positive "to" date must be less than j. After that, a valid "to" date
                        // that is less than a valid "from" date is an ordering error. Setting
                        // lgueltbis to -1 first keeps the two errors from both firing.
                        if (j != -1 && lgueltbis >= j)
                        {
                            lgueltbis = -1;
                            if (eel_version < 9)
                            {
                                EEL_ADD_ERROR(b, 1010);
                            }
                            else
                            {
                                EEL_ADD_ERROR(b, 1003);
                            }
                        }
                        if (lgueltvon != -1 && lgueltbis != -1 && lgueltbis < lgueltvon)
                        {
                            if (eel_version < 9)
                            {
                                EEL_ADD_ERROR(b, 1012);
                            }
                            else
                            {
                                EEL_ADD_ERROR(b, 1004);
                            }
                        }
                    }
                }

                i += 8;

                // From version 9 on, k is overwritten with this block's code digit. It keeps that
                // value for the lvfzw checks below and until the next block replaces it. Below
                // version 9, k still holds the header's second date.
                if (eel_version >= 9)
                {
                    int lnrkon;
                    int lverf;

                    if (!pfd_svchk_is_num(d, i, 1))
                    {
                        k = -1;
                        EEL_ADD_ERROR(b, 1007);
                    }
                    else
                    {
                        k = (sbyte)d[i] - 48;

                        // Codes 0, 1, 2 and 4 pass the range check. Because k comes from a single
                        // digit, it is 0 to 9 here, so 3 and 5 to 9 are the rejected values.
                        if (k < 0 || k > 2)
                        {
                            if (k != 4)
                            {
                                EEL_ADD_ERROR(b, 1007);
                            }
                        }

                        // f 41 demands code 0 and f 61 demands 1, 2 or 4. These errors come in
                        // addition to the range error above.
                        if (f == 41)
                        {
                            if (k != 0)
                            {
                                EEL_ADD_ERROR(b, 1011);
                            }
                        }
                        else if (f == 61)
                        {
                            if (k != 1 && k != 2 && k != 4)
                            {
                                EEL_ADD_ERROR(b, 1013);
                            }
                        }
                    }

                    i += 1;

                    if (!pfd_svchk_is_num(d, i, 8))
                    {
                        lnrkon = -1;
                        EEL_ADD_ERROR(b, 1014);
                    }
                    else
                    {
                        lnrkon = pfd_svchk_get_date2(d, i, 1);
                        if (lnrkon == -1)
                        {
                            EEL_ADD_ERROR(b, 1014);
                        }
                        else
                        {
                            // Codes 1 and 4 require lnrkon to be 0, and code 2 requires it to be
                            // non-zero. With f 41, any non-zero lnrkon is a further error.
                            if (k == 1 || k == 4)
                            {
                                if (lnrkon != 0)
                                {
                                    EEL_ADD_ERROR(b, 1015);
                                }
                            }
                            else if (k == 2 && lnrkon == 0)
                            {
                                EEL_ADD_ERROR(b, 1016);
                            }

                            if (f == 41 && lnrkon != 0)
                            {
                                EEL_ADD_ERROR(b, 1017);
                            }
                        }
                    }

                    i += 8;

                    if (!pfd_svchk_is_num(d, i, 8))
                    {
                        EEL_ADD_ERROR(b, 1020);
                    }
                    else
                    {
                        lverf = pfd_svchk_get_date2(d, i, 1);
                        if (lverf == -1)
                        {
                            EEL_ADD_ERROR(b, 1020);
                        }
                        else
                        {
                            // lnrkon is always set before this point, and is -1 when invalid. Then
                            // lnrkon > 0 is false, and lverf (0 or more) is never less than -1, so
                            // both checks stay quiet. A positive lnrkon with lverf 0 raises both
                            // 1023 and 1026.
                            if (lnrkon > 0 && lverf == 0)
                            {
                                EEL_ADD_ERROR(b, 1023);
                            }

                            if (lverf < lnrkon)
                            {
                                EEL_ADD_ERROR(b, 1026);
                            }

                            if (f == 41 && lverf != 0)
                            {
                                EEL_ADD_ERROR(b, 1028);
                            }
                        }
                    }

                    i += 8;
                }

                // lvfzw is one digit. Its accepted range depends on the version, and the
                // "from"/"to" date pair that follows is checked against it.
                int lvfzw;
                if (!pfd_svchk_is_num(d, i, 1))
                {
                    lvfzw = -1;

                    if (eel_version < 9)
                    {
                        EEL_ADD_ERROR(b, 1019);
                    }
                    else
                    {
                        EEL_ADD_ERROR(b, 1031);
                    }
                }
                else
                {
                    lvfzw = (sbyte)d[i] - 48;

                    // Below version 9, the else-if chain stops at the first fault. Range errors (0
                    // to 8, or 0 to 5 at version 7) reset lvfzw to -1, which skips the later date
                    // checks that depend on it.
                    if (eel_version < 9)
                    {
                        if (lvfzw < 0 || lvfzw > 8)
                        {
                            lvfzw = -1;
                            EEL_ADD_ERROR(b, 1019);
                        }
                        else if (eel_version == 7 && lvfzw > 5)
                        {
                            lvfzw = -1;
                            EEL_ADD_ERROR(b, 1019);
                        }
                        else if (f == 41)
                        {
                            if (lvfzw != 0)
                            {
                                lvfzw = -1;
                                EEL_ADD_ERROR(b, 1022);
                            }
                        }
                        else if (f == 61)
                        {
                            if (lvfzw == 0)
                            {
                                lvfzw = -1;
                                EEL_ADD_ERROR(b, 1025);
                            }

                            // From this processing-date cutoff on, value 8 is allowed only when
                            // the header digit m is 4.
                            if (verarbdate.m_iVerarbDate >= 20160701)
                            {
                                if (lvfzw == 8 && m != 4)
                                {
                                    EEL_ADD_ERROR(b, 1030);
                                }
                            }
                        }
                    }
                    else
                    {
                        // From version 9 on, lvfzw is not reset on errors, so the later checks
                        // still see the raw digit. Values 0 to 3 and 5 pass the range check.
                        if (lvfzw < 0 || lvfzw > 3)
                        {
                            if (lvfzw != 5)
                            {
                                EEL_ADD_ERROR(b, 1031);
                            }
                        }

                        if (f == 41)
                        {
                            if (lvfzw != 0)
                            {
                                EEL_ADD_ERROR(b, 1032);
                            }
                        }
                        else if (f == 61)
                        {
                            // With f 61, a value of 0 needs either the header m or the block code
                            // k to be 4. Conversely, when either one is 4, the value must be 0.
                            if (lvfzw == 0 && m != 4)
                            {
                                if (k != 4)
                                {
                                    EEL_ADD_ERROR(b, 1033);
                                }
                            }
                        }

                        if (m == 4 || k == 4)
                        {
                            if (lvfzw != 0)
                            {
                                EEL_ADD_ERROR(b, 1034);
                            }
                        }
                    }
                }

                i += 1;

                // This second date pair reuses lgueltvon and lgueltbis, so the first pair's values
                // are gone. A -1 from parsing matches neither the == 0 branch nor the > 0 branch
                // below, so only 1036 is raised.
                if (!pfd_svchk_is_num(d, i, 8))
                {
                    lgueltvon = -1;
                    EEL_ADD_ERROR(b, 1036);
                }
                else
                {
                    lgueltvon = pfd_svchk_get_date2(d, i, 1);

                    if (lgueltvon == -1)
                    {
                        EEL_ADD_ERROR(b, 1036);
                    }

                    // Below version 9, the else branch covers every version other than 7. There,
                    // zero is an error for lvfzw 5, 6 or 7, and a positive value is an error for 1
                    // to 4 or 8. Version 7 checks only 5 and only 1 to 4.
                    if (eel_version < 9)
                    {
                        if (lgueltvon == 0)
                        {
                            if (eel_version == 7)
                            {
                                if (lvfzw == 5)
                                {
                                    lgueltvon = -1;
                                    EEL_ADD_ERROR(b, 1038);
                                }
                            }
                            else if (lvfzw == 5 || lvfzw == 6 || lvfzw == 7)
                            {
                                lgueltvon = -1;
                                EEL_ADD_ERROR(b, 1038);
                            }
                        }
                        else if (lgueltvon > 0)
                        {
                            if (f == 41)
                            {
                                lgueltvon = -1;
                                EEL_ADD_ERROR(b, 1042);
                            }
                            else if (eel_version == 7)
                            {
                                if (lvfzw >= 1 && lvfzw <= 4)
                                {
                                    lgueltvon = -1;
                                    EEL_ADD_ERROR(b, 1040);
                                }
                            }
                            else if ((lvfzw >= 1 && lvfzw <= 4) || lvfzw == 8)
                            {
                                lgueltvon = -1;
                                EEL_ADD_ERROR(b, 1040);
                            }
                        }
                    }
                    else
                    {
                        if (lgueltvon == 0)
                        {
                            if (lvfzw == 5)
                            {
                                lgueltvon = -1;
                                EEL_ADD_ERROR(b, 1039);
                            }
                        }
                        else if (lgueltvon > 0)
                        {
                            // From version 9 on, the lvfzw error and the f 41 error are separate
                            // ifs, so a positive date can raise both.
                            if (lvfzw >= 1 && lvfzw <= 3)
                            {
                                lgueltvon = -1;
                                EEL_ADD_ERROR(b, 1041);
                            }

                            if (f == 41)
                            {
                                lgueltvon = -1;
                                EEL_ADD_ERROR(b, 1043);
                            }
                        }
                    }
                }

                i += 8;

                if (!pfd_svchk_is_num(d, i, 8))
                {
                    EEL_ADD_ERROR(b, 1045);
                }
                else
                {
                    lgueltbis = pfd_svchk_get_date2(d, i, 1);

                    // lgueltvon was set to -1 on earlier errors. That makes the > 0 test and the
                    // != -1 test skip the cross-date checks instead of reporting follow-on errors.
                    if (lgueltbis == -1)
                    {
                        EEL_ADD_ERROR(b, 1045);
                    }
                    else if (lgueltbis == 0)
                    {
                        if (lgueltvon > 0)
                        {
                            EEL_ADD_ERROR(b, 1047);
                        }
                    }
                    else
                    {
                        if (f == 41)
                        {
                            EEL_ADD_ERROR(b, 1051);
                        }
                        else if (lgueltvon != -1 && lgueltbis < lgueltvon)
                        {
                            EEL_ADD_ERROR(b, 1049);
                        }
                    }
                }

                i += 8;
            }

            // The count is taken from b after all additions made during the loop.
            v_dbvo.m_iErrorCount = b.m_iErrorCount;
            return v_dbvo;
        }

        /// <summary>
        /// A record shorter than EEL_DBAP_LENGTH is accepted only when bit 1 of b.m_iFlags is set,
        /// and even then it must reach EEL_DBAP_MIN_LENGTH. Fields are then checked at fixed
        /// offsets, and the error count is returned.
        /// </summary>
        internal static int eel_dbap(ErrorRecord b, byte[] d, int i, int l)
        {
            if (l < EEL_DBAP_LENGTH)
            {
                if ((b.m_iFlags & 1) != 0)
                {
                    if (l < EEL_DBAP_MIN_LENGTH)
                    {
                        return pfd_svchk_add_error(b, 1303);
                    }
                }
                else
                {
                    return pfd_svchk_add_error(b, 1303);
                }
            }

            if (CompareBytes(d, i, dt, 0, 4) != 0)
            {
                return pfd_svchk_add_error(b, 1293);
            }

            i += 4;

            // The type byte must be ASCII 'M', 'W' or 'S'.
            if ((sbyte)d[i] != 77 && (sbyte)d[i] != 87 && (sbyte)d[i] != 83)
            {
                EEL_ADD_ERROR(b, 1294);
            }

            i += 1;

            if (pfd_svchk_is_empty(d, i, EEL_DBEE_LENGTH))
            {
                EEL_ADD_ERROR(b, 1295);
            }

            i += EEL_DBEE_LENGTH;

            if (pfd_svchk_is_empty(d, i, 20))
            {
                EEL_ADD_ERROR(b, 1296);
            }

            i += 20;
            // The second 20-byte field is skipped without any check.
            i += 20;

            {
                int h;
                // The 70-byte field is checked using the charset in b. Only the results -2 and -3
                // map to errors, and any other result is accepted.
                h = pfd_svchk_email(d, i, 70, b.m_iCharset);
                if (h == -2)
                {
                    EEL_ADD_ERROR(b, 1298);
                }
                else if (h == -3)
                {
                    EEL_ADD_ERROR(b, 1299);
                }
            }

            i += 70;

            if (pfd_svchk_is_empty(d, i, EEL_DBEE_LENGTH))
            {
                EEL_ADD_ERROR(b, 1300);
            }

            i += EEL_DBEE_LENGTH;
            // Two further EEL_DBEE_LENGTH-wide fields are skipped unchecked before the 10-byte
            // field.
            i += EEL_DBEE_LENGTH;
            i += EEL_DBEE_LENGTH;

            if (pfd_svchk_is_empty(d, i, 10))
            {
                EEL_ADD_ERROR(b, 1301);
            }

            i += 10;

            if (pfd_svchk_is_empty(d, i, 34))
            {
                EEL_ADD_ERROR(b, 1302);
            }

            i += 34;
            i += EEL_DBVO_V7_BLOCK_LENGTH;
            i += 9; /* fill */

            return b.m_iErrorCount;
        }

        /// <summary>
        /// Uses the same short-record rule as eel_dbap, with a full length of 44 and a minimum of 4
        /// when bit 1 of the flags is set. Only the four-byte tag from fa is checked.
        /// </summary>
        internal static int eel_dbid(ErrorRecord b, byte[] d, int i, int l)
        {
            if (l < 44)
            {
                if ((b.m_iFlags & 1) != 0)
                {
                    if (l < 4)
                    {
                        return pfd_svchk_add_error(b, 1305);
                    }
                }
                else
                {
                    return pfd_svchk_add_error(b, 1305);
                }
            }

            if (CompareBytes(d, i, fa, 0, 4) != 0)
            {
                return pfd_svchk_add_error(b, 1304);
            }

            i += 4;

            return b.m_iErrorCount;
        }


        /// <summary>
        /// Checks three 8-digit dates j, k and l_ and a two-digit code m, applying cross-field
        /// rules that depend on f, eel_version, formatversion and the processing date.
        /// </summary>
        internal static int eel_dbee(ErrorRecord b, byte[] d, int i, int l, int f, int eel_version, int formatversion, int reserved, Return_pfd_svchk_get_verarbdate verarbdate)
        {
            if (l < EEL_DBEE_LENGTH)
            {
                return pfd_svchk_add_error(b, 570);
            }

            if (CompareBytes(d, i, el, 0, 4) != 0)
            {
                return pfd_svchk_add_error(b, 553);
            }

            i += 4;

            int j;

            if (!pfd_svchk_is_num(d, i, 8))
            {
                j = -1;
                EEL_ADD_ERROR(b, 554);
            }
            else
            {
                j = pfd_svchk_get_date2(d, i, 1);
                if (j == -1)
                {
                    EEL_ADD_ERROR(b, 554);
                }
                else if (j == 0)
                {
                    // A result of 0 is accepted only from the processing-date cutoff on, and only
                    // for formatversion 62. Before the cutoff it is reported with the same code as
                    // a parse failure.
                    if (verarbdate.m_iVerarbDate < 20180701)
                    {
                        EEL_ADD_ERROR(b, 554);
                    }
                    else if (formatversion != 62)
                    {
                        EEL_ADD_ERROR(b, 555);
                    }
                }
            }

            i += 8;

            int k;

            if (!pfd_svchk_is_num(d, i, 8))
            {
                k = -1;
                EEL_ADD_ERROR(b, 556);
            }
            else
            {
                k = pfd_svchk_get_date2(d, i, 1);
                if (k == -1)
                {
                    EEL_ADD_ERROR(b, 556);
                }
                else if (formatversion == 42 && k > 0 && f == 1)
                {
                    EEL_ADD_ERROR(b, 557);
                }
                else if (j != -1 && k > 0 && k == j)
                {
                    EEL_ADD_ERROR(b, 558);
                }
            }

            i += 8;

            int l_;

            if (!pfd_svchk_is_num(d, i, 8))
            {
                l_ = -1;
                EEL_ADD_ERROR(b, 559);
            }
            else
            {
                l_ = pfd_svchk_get_date2(d, i, 1);
                // When the 8 bytes match the first 8 bytes of ValueBt, l_ is forced to 1 whatever
                // the parse returned. That leaves l_ as -1 (invalid), 0, 1 (this match) or a
                // parsed value above 1.
                if (CompareBytes(d, i, ValueBt, 0, 8) == 0)
                {
                    l_ = 1;
                }
                if (l_ == -1)
                {
                    EEL_ADD_ERROR(b, 559);
                }
                else
                {
                    if (l_ > 1)
                    {
                        // A parsed value above 1 must lie within the window between the helper
                        // results for five years before and five years after the processing date.
                        // The match value 1 skips this window.
                        if (l_ < pfd_svchk_sub_5years(verarbdate.m_iVerarbDate) || l_ > pfd_svchk_add_5years(verarbdate.m_iVerarbDate))
                        {
                            EEL_ADD_ERROR(b, 560);
                        }
                    }

                    if (f == 1 && formatversion == 42 && l_ > 0)
                    {
                        EEL_ADD_ERROR(b, 561);
                    }
                    else if (l_ > 1 && k != -1 && l_ < k)
                    {
                        EEL_ADD_ERROR(b, 562);
                    }
                }
            }

            i += 8;

            int m;

            if (!pfd_svchk_is_num(d, i, 2))
            {
                if (eel_version < 9)
                {
                    EEL_ADD_ERROR(b, 565);
                }
                else
                {
                    EEL_ADD_ERROR(b, 566);
                }
            }
            else
            {
                m = pfd_svchk_get_int(d, i, 2);
                // get_int can still return -1 after the digit test, and that case is reported like
                // a non-numeric field.
                if (m == -1)
                {
                    if (eel_version < 9)
                    {
                        EEL_ADD_ERROR(b, 565);
                    }
                    else
                    {
                        EEL_ADD_ERROR(b, 566);
                    }
                }
                else
                {
                    int n;
                    // rejected keeps the cross-field rules below from adding a second error for a
                    // code that is already refused.
                    bool rejected = false;

                    // Codes 0 to 5 and 99 are accepted; 6 only from version 9;
                    // everything else is rejected.
                    switch (n = m)
                    {
                        case 0://intentional fallthrough
                        case 1://intentional fallthrough
                        case 2://intentional fallthrough
                        case 3://intentional fallthrough
                        case 4://intentional fallthrough
                        case 5://intentional fallthrough
                            break;
                        case 6:
                            if (eel_version < 9)
                            {
                                EEL_ADD_ERROR(b, 565);
                                rejected = true;
                            }

                            break;
                        case 99:
                            break;
                        default:
                            {
                                if (eel_version < 9)
                                {
                                    EEL_ADD_ERROR(b, 565);
                                }
                                else
                                {
                                    EEL_ADD_ERROR(b, 566);
                                }

                                rejected = true;
                                break;
                            }
                    }

                    if (!rejected)
                    {
                        // Only the first matching rule reports. Examples: l_ above 1 with m 0
                        // gives 567, and l_ 1 with any m but 2 gives 568. Because of that order,
                        // l_ 1 with m 1 gives 568 and never 563. An invalid l_ (-1) can only reach
                        // the 569 rule.
                        if (l_ > 1 && m == 0)
                        {
                            EEL_ADD_ERROR(b, 567);
                        }

                        else if (l_ == 1 && m != 2)
                        {
                            EEL_ADD_ERROR(b, 568);
                        }

                        else if (f == 1 && formatversion == 42 && m != 0)
                        {
                            EEL_ADD_ERROR(b, 569);
                        }

                        else if (m == 1 && l_ > 0 && f != 1)
                        {
                            EEL_ADD_ERROR(b, 563);
                        }

                        else if (l_ == 0 && f != 1 && m != 1 && m != 0)
                        {
                            EEL_ADD_ERROR(b, 564);
                        }
                    }
                }
            }

            return b.m_iErrorCount;
        }
    }
}
