/*
 * Checks one fixed-layout DBBM record in a byte buffer field by field, and supplies two helpers
 * that work on dates held as yyyymmdd integers. dua_dbbm moves a single offset forward through
 * consecutive fields and checks each one against format rules and lookup routines in Misc. Most
 * faults add an error code to the shared ErrorRecord and checking continues, so one call can
 * report several faults. Only a record that is too short or has a wrong header returns at once.
 * comp_zahltage counts days as if every month had 30 days and passes partial months to
 * comp_zahltage_month.
 */
namespace de.ralvavik.svcheck
{
    using System.Runtime.CompilerServices;

    public partial class DuaCheck
    {
        /// <summary>
        /// Returns errors.m_iErrorCount after all checks. Each field is read at offset, and offset
        /// then grows by that field's width whether the field passed or not, so a bad field never
        /// shifts the fields after it. personGroup, reason, the two permission flags and
        /// processingDate decide which rules apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int dua_dbbm(Misc.ErrorRecord errors, byte[] data, int offset, int length, int personGroup, int reason, int firstDatesAllowed, int secondDatesAllowed, int svnrOption, Misc.Return_pfd_svchk_get_verarbdate processingDate)
        {
            new Misc.Return_pfd_svchk_svnr();
            // Keeps the full input length because length shrinks field by field, and the optional
            // tail after DUA_DBBM_MIN_LENGTH is measured against this original value.
            var remaining = length;

            if (length < DUA_DBBM_MIN_LENGTH)
            {
                return Misc.pfd_svchk_add_error(errors, 1427);
            }

            // The first four bytes must match Misc.m_bytearrayDBBM; if they don't, no later field
            // is examined.
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBBM, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(errors, 1393);
            }

            offset += 4;
            length -= 4;

            if (data[offset] != 'J' && data[offset] != 'N')
            {
                DUA_ADD_ERROR(errors, 1394);
            }

            offset += 1;
            length -= 1;

            // The 12-byte field is optional, and a blank one skips the check. Result codes -1 to
            // -4 map to errors 1395 to 1398, and any other nonzero code is reported as 1395, the
            // same as -1.
            if (!Misc.pfd_svchk_is_empty(data, offset, 12))
            {
                var svnrResult = Misc.pfd_svchk_svnr(data, offset, svnrOption, 0);

                switch (svnrResult.m_iReturn)
                {
                    case -1:
                        DUA_ADD_ERROR(errors, 1395);
                        break;
                    case -2:
                        DUA_ADD_ERROR(errors, 1396);
                        break;
                    case -3:
                        DUA_ADD_ERROR(errors, 1397);
                        break;
                    case -4:
                        DUA_ADD_ERROR(errors, 1398);
                        break;
                    case 0:
                        break;
                    default:
                        DUA_ADD_ERROR(errors, 1395);
                        break;
                }
            }

            offset += 12;
            length -= 12;

            if (!Misc.pfd_svchk_is_num(data, offset, 3))
            {
                DUA_ADD_ERROR(errors, 1399);
            }
            else
            {
                var groupKey = Misc.pfd_svchk_get_int(data, offset, 3);

                // Key 0 is accepted without a lookup; any other key must pass the person-group
                // lookup for the processing date, where 0 means it passed.
                if (groupKey != 0 && Misc.pfd_svchk_is_anl2persgrp(groupKey, processingDate.m_iVerarbDate) != 0)
                {
                    DUA_ADD_ERROR(errors, 1399);
                }
            }

            offset += 3;
            length -= 3;

            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                DUA_ADD_ERROR(errors, 1400);
            }
            else
            {
                var partAKey = Misc.pfd_svchk_get_int(data, offset, 2);

                // This lookup counts as passed only when it returns exactly 1, unlike the
                // neighbouring lookups, which pass on 0.
                if (partAKey != 0 && Misc.pfd_svchk_is_anl1_TeilA(partAKey) != 1)
                {
                    DUA_ADD_ERROR(errors, 1400);
                }
            }

            offset += 2;
            length -= 2;

            // A blank field is allowed, but a numeric one is always looked up, including the value
            // 0.
            if (!Misc.pfd_svchk_is_num(data, offset, 3))
            {
                if (!Misc.pfd_svchk_is_empty(data, offset, 3))
                {
                    DUA_ADD_ERROR(errors, 1401);
                }
            }
            else
            {
                var countryKey = Misc.pfd_svchk_get_int(data, offset, 3);

                if (Misc.pfd_svchk_ldkz_key(countryKey, processingDate.m_iVerarbDate) != 0)
                {
                    DUA_ADD_ERROR(errors, 1401);
                }
            }

            offset += 3;
            length -= 3;

            // A blank byte skips both checks. A digit outside 0 to 2 is set to -1, so the
            // person-group rule below cannot add 1403 for the same byte; for example, '5' gives
            // only 1402.
            if (data[offset] != ' ')
            {
                var indicator = data[offset] - '0';

                if (indicator is < 0 or > 2)
                {
                    indicator = -1;
                    DUA_ADD_ERROR(errors, 1402);
                }

                // For the listed person groups, only 0 or a blank is allowed here.
                switch (personGroup)
                {
                    case 102 or 103 or 105 or 107 or 109:
                    case 110 or 111 or 121 or 122 or 127:
                    case >= 141 and <= 144:
                        if (indicator == 1 || indicator == 2)
                        {
                            DUA_ADD_ERROR(errors, 1403);
                        }

                        break;
                }
            }

            offset += 1;
            length -= 1;

            int firstDate;

            // firstDate becomes -1 when the field is not all digits, and that value is later
            // passed to pfd_svchk_anl1. A get_date2 result of 0 skips the range and permission
            // checks.
            if (!Misc.pfd_svchk_is_num(data, offset, 8))
            {
                firstDate = -1;
                DUA_ADD_ERROR(errors, 1404);
            }
            else
            {
                firstDate = Misc.pfd_svchk_get_date2(data, offset, 1);

                if (firstDate == -1)
                    DUA_ADD_ERROR(errors, 1404);

                if (firstDate > 0)
                {
                    if (firstDate < 19730101)
                    {
                        DUA_ADD_ERROR(errors, 1405);
                    }

                    if (firstDatesAllowed == 0)
                    {
                        DUA_ADD_ERROR(errors, 1406);
                    }
                }
            }

            offset += 8;
            length -= 8;

            // This date is not checked for digits first, so only get_date2's result counts. For
            // reasons 10 to 13 the result must be 0; for other reasons, -1 is rejected.
            var secondDate = Misc.pfd_svchk_get_date2(data, offset, 1);

            if (reason is >= 10 and <= 13)
            {
                if (secondDate != 0)
                {
                    DUA_ADD_ERROR(errors, 1407);
                }
            }
            else if (secondDate == -1)
            {
                DUA_ADD_ERROR(errors, 1408);
            }

            // Any nonzero result, including the -1 for an invalid date, adds 1409 when
            // firstDatesAllowed is 0.
            if (secondDate != 0 && firstDatesAllowed == 0)
            {
                DUA_ADD_ERROR(errors, 1409);
            }

            offset += 8;
            length -= 8;

            int numericField;

            // numericField is -1 when the field is not all digits, whether it is blank or not.
            if (!Misc.pfd_svchk_is_num(data, offset, 6))
            {
                numericField = -1;
                if (!Misc.pfd_svchk_is_empty(data, offset, 6))
                {
                    DUA_ADD_ERROR(errors, 1410);
                }
            }
            else
            {
                numericField = Misc.pfd_svchk_get_int(data, offset, 6);
            }

            // Before 20180701 the rule looks at the parsed value, and also covers person groups
            // 110 and 190. From that date on, only reasons 10 to 13 matter and the test is whether
            // the field is blank.
            if (processingDate.m_iVerarbDate < 20180701)
            {
                if ((reason is >= 10 and <= 13 || personGroup is 110 or 190) && numericField != 0)
                {
                    DUA_ADD_ERROR(errors, 1411);
                }
            }
            else
            {
                if (reason is >= 10 and <= 13 && !Misc.pfd_svchk_is_empty(data, offset, 6))
                {
                    DUA_ADD_ERROR(errors, 1412);
                }
            }

            offset += 6;
            length -= 6;

            // The optional 4-byte key is checked against one of two lookups chosen by processing
            // date. The later lookup receives firstDate, which may be -1.
            if (!Misc.pfd_svchk_is_empty(data, offset, 4))
            {
                if (processingDate.m_iVerarbDate < 20180701)
                {
                    if (Misc.pfd_svchk_anl16(data, offset, personGroup, processingDate.m_iVerarbDate) != 0)
                    {
                        DUA_ADD_ERROR(errors, 1413);
                    }
                }
                else
                {
                    if (Misc.pfd_svchk_anl1(data, offset, firstDate) != 0)
                    {
                        DUA_ADD_ERROR(errors, 1413);
                    }
                }
            }

            offset += 4;
            length -= 4;

            // These nine bytes are skipped without any check.
            offset += 9;
            length -= 9;

            if (data[offset] != 'W' && data[offset] != 'O' && data[offset] != ' ')
            {
                DUA_ADD_ERROR(errors, 1414);
            }

            offset += 1;
            length -= 1;

            if (data[offset] != 'N' && data[offset] != 'J' && data[offset] != ' ')
            {
                DUA_ADD_ERROR(errors, 1415);
            }

            offset += 1;
            length -= 1;

            int thirdDate;

            // Same pattern as the first date, but with the lower bound 20150101 and the
            // secondDatesAllowed flag.
            if (!Misc.pfd_svchk_is_num(data, offset, 8))
            {
                DUA_ADD_ERROR(errors, 1416);
            }
            else
            {
                thirdDate = Misc.pfd_svchk_get_date2(data, offset, 1);

                if (thirdDate == -1)
                {
                    DUA_ADD_ERROR(errors, 1416);
                }

                if (thirdDate > 0)
                {
                    if (thirdDate < 20150101)
                    {
                        DUA_ADD_ERROR(errors, 1417);
                    }

                    if (secondDatesAllowed == 0)
                    {
                        DUA_ADD_ERROR(errors, 1418);
                    }
                }
            }

            offset += 8;
            length -= 8;

            int fourthDate;

            // Same checks as the third date, each with its own error code.
            if (!Misc.pfd_svchk_is_num(data, offset, 8))
            {
                DUA_ADD_ERROR(errors, 1419);
            }
            else
            {
                fourthDate = Misc.pfd_svchk_get_date2(data, offset, 1);

                if (fourthDate == -1)
                {
                    DUA_ADD_ERROR(errors, 1419);
                }

                if (fourthDate > 0)
                {
                    if (fourthDate < 20150101)
                    {
                        DUA_ADD_ERROR(errors, 1420);
                    }

                    if (secondDatesAllowed == 0)
                    {
                        DUA_ADD_ERROR(errors, 1421);
                    }
                }
            }

            offset += 8;
            length -= 8;

            // remaining now holds how many bytes the record has beyond DUA_DBBM_MIN_LENGTH; the
            // tail fields that follow are measured against it.
            remaining -= DUA_DBBM_MIN_LENGTH;

            // When fewer than 8 tail bytes remain, the field is read from a copy made by
            // Misc.CopySegment, at index 0, instead of straight from data. The field may be blank
            // or all digits.
            var field = remaining < 8 ? Misc.CopySegment(data, offset, remaining, 8) : null;

            if (!Misc.pfd_svchk_is_empty(field ?? data, field != null ? 0 : offset, 8))
            {
                if (!Misc.pfd_svchk_is_num(field ?? data, field != null ? 0 : offset, 8))
                {
                    DUA_ADD_ERROR(errors, 1422);
                }
            }

            offset += 8;
            remaining -= 8;

            field = remaining < 8 ? Misc.CopySegment(data, offset, remaining, 8) : null;

            if (!Misc.pfd_svchk_is_empty(field ?? data, field != null ? 0 : offset, 8))
            {
                if (!Misc.pfd_svchk_is_num(field ?? data, field != null ? 0 : offset, 8))
                {
                    DUA_ADD_ERROR(errors, 1423);
                }
            }

            offset += 8;
            remaining -= 8;

            field = remaining < 8 ? Misc.CopySegment(data, offset, remaining, 8) : null;

            if (!Misc.pfd_svchk_is_empty(field ?? data, field != null ? 0 : offset, 8))
            {
                if (!Misc.pfd_svchk_is_num(field ?? data, field != null ? 0 : offset, 8))
                {
                    DUA_ADD_ERROR(errors, 1424);
                }
            }

            offset += 8;
            remaining -= 8;

            field = remaining < 8 ? Misc.CopySegment(data, offset, remaining, 8) : null;

            if (!Misc.pfd_svchk_is_empty(field ?? data, field != null ? 0 : offset, 8))
            {
                if (!Misc.pfd_svchk_is_num(field ?? data, field != null ? 0 : offset, 8))
                {
                    DUA_ADD_ERROR(errors, 1425);
                }
            }

            offset += 8;
            remaining -= 8;

            // The final 500-byte area must be empty; a short tail is read through a copy in the
            // same way as the 8-byte fields.
            field = remaining < 500 ? Misc.CopySegment(data, offset, remaining, 500) : null;

            if (!Misc.pfd_svchk_is_empty(field ?? data, field != null ? 0 : offset, 500))
            {
                DUA_ADD_ERROR(errors, 1426);
            }

            offset += 500;
            remaining -= 500;

            // The count covers every error held in errors, so it can include errors added before
            // this call.
            return errors.m_iErrorCount;
        }

        /// <summary>
        /// Compares only year (date / 10000) and month ((date / 100) % 100); the day is ignored.
        /// For example, 20240315 and 20240328 give 2024 and 3 each, so the result is true; 20240315
        /// and 20230315 differ in year, so it is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool is_same_month(int firstDate, int secondDate)
        {
            if (firstDate / 10000 != secondDate / 10000)
            {
                return false;
            }

            var firstYearMonth = firstDate / 100;
            const int firstDivisor = 100;
            var firstMonth = firstYearMonth % firstDivisor;

            var secondYearMonth = secondDate / 100;
            const int secondDivisor = 100;
            var secondMonth = secondYearMonth % secondDivisor;

            if (firstMonth != secondMonth)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts days on a 30-day-month basis. When fromDate is nonzero and reasonCode is neither
        /// 118 nor 205, the year comes from fromDate, and only the month and day of toDate are
        /// used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int comp_zahltage(int fromDate, int toDate, int reasonCode)
        {
            int year, fromMonth, fromDay;
            if (fromDate != 0 && reasonCode != 118 && reasonCode != 205)
            {
                year = fromDate / 10000;
                fromDate = fromDate % 10000;
                fromMonth = fromDate / 100;
                fromDay = fromDate % 100;
                toDate = toDate % 10000;
                var toMonth = toDate / 100;
                var toDay = toDate % 100;
                if (fromMonth == toMonth)
                {
                    return comp_zahltage_month(year, fromMonth, fromDay, toDay);
                }
                // Across months, a full month counts 30 days, and the two end months go through
                // comp_zahltage_month. For March to May, with X = comp_zahltage_month(year, 3,
                // fromDay, -1) and Y = comp_zahltage_month(year, 5, 1, toDay), the result is 120 +
                // Y - (90 - X) = 30 + X + Y.
                var daysBefore = 30 * fromMonth;
                daysBefore -= comp_zahltage_month(year, fromMonth, fromDay, -1);

                return (toMonth - 1) * 30 + comp_zahltage_month(year, toMonth, 1, toDay) - daysBefore;
            }
            // This branch runs when fromDate is 0 or reasonCode is 118 or 205, and takes its year
            // from toDate.
            year = toDate / 10000;
            toDate %= 10000;
            var month = toDate / 100;
            // These two reason codes count whole months up to toDate; for example, 20240415 gives
            // 4 * 30 = 120.
            if (reasonCode == 118 || reasonCode == 205)
            {
                return month * 30;
            }
            var day = toDate % 100;

            var skippedDays = 0;

            // Counts from January 1 of toDate's year; for example, 20240415 gives 90 plus
            // comp_zahltage_month(2024, 4, 1, 15).
            return (month - 1) * 30 + comp_zahltage_month(year, month, 1, day) - skippedDays;
        }

    }
}
