/*
 * Checks one fixed-layout DBME block inside a byte record and records numeric error codes on the
 * shared Misc.ErrorRecord. dua_dbme first tests the block length against version-dependent limits
 * and then the four-byte tag, and returns at once if either fails. After that, each check only
 * adds errors and parsing continues to the last field. Values decoded early, such as the first
 * flag, the two dates, the amount and the four key digits, feed the cross-field checks further
 * down, so the order of the steps matters. activity_key_group sorts person groups into the classes
 * that the activity key checks use.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using de.ralvavik.svcheck;

namespace de.ralvavik.svcheck
{
    public partial class DuaCheck : java.lang.Object
    {
        /// <summary>
        /// Parses the block at data[pos] with len bytes remaining and returns its decoded fields.
        /// The other arguments are context values that the checks compare against. The Throws
        /// attribute declares that Misc$PfdMaxErrorException may leave this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static DuaCheck.pfd_svchk_dua_dbme_return dua_dbme(Misc.ErrorRecord record, byte[] data, int pos, int len, int nationality, byte indicator, int reason, int personGroup, int senderType, byte[] extraData, int companyNumber, int senderNumber, byte[] keyCode, Misc.Return_pfd_svchk_get_verarbdate processing, int legacyFlag, int compareDate, int caseFlag, int expectedNumber, byte[] headerData, int specialFlag, int reserved, int checkFlag, Misc.Return_pfd_svchk_svnr insuranceNumber, int repeatFlag, int version)
        {
            // The signed cast makes the byte compare as a character code; the only use is the test
            // against 32 (space) in the reason 10 start date check.
            int indicatorChar = (sbyte)indicator;
            // Only the early returns set m_iErrorCount. On the normal path, only the four fields
            // filled at the end are set.
            DuaCheck.pfd_svchk_dua_dbme_return result = new DuaCheck.pfd_svchk_dua_dbme_return();
            // Versions below 3 use DUA_DBME_LENGTH and later versions use DUA_DBME_LENGTH_V3. When
            // bit 1 of record.m_iFlags is set, a shorter block is still accepted down to the
            // matching MIN length. Without that bit, any block below the full length is rejected
            // with 453.
            if (version < 3)
            {
                if (len < DUA_DBME_LENGTH)
                {
                    if ((record.m_iFlags & 1) != 0)
                    {
                        if (len < DUA_DBME_MIN_LENGTH)
                        {
                            result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 453);
                            return result;
                        }
                    }
                    else
                    {
                        result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 453);
                        return result;
                    }
                }
            }
            else if (len < DUA_DBME_LENGTH_V3)
            {
                if ((record.m_iFlags & 1) != 0)
                {
                    if (len < DUA_DBME_MIN_LENGTH_V3)
                    {
                        result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 453);
                        return result;
                    }
                }
                else
                {
                    result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 453);
                    return result;
                }
            }
            // The first four bytes must match Misc.m_bytearrayDBME. A mismatch records 293 and
            // stops, because the rest of the layout cannot be trusted.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBME, 0, 4) != 0)
            {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 293);
                return result;
            }
            // pos and len move in step throughout, so len always counts the bytes left after pos.
            // The later padding decisions depend on this.
            pos += 4;
            len += -4;
            // Integer division keeps the leading digits of companyNumber, for example 98512345 /
            // 100000 = 985. The activity key checks compare this prefix with 985 and 987.
            int companyPrefix = companyNumber / 100000;
            int cancelFlag;
            // Byte 74 ('J') gives cancelFlag 1 and byte 78 ('N') gives 0. Any other byte gives -1
            // and records 294, so later tests on cancelFlag == 0 or == 1 treat an invalid byte as
            // neither value.
            if ((sbyte)data[pos] == 74)
                cancelFlag = 1;
            else if ((sbyte)data[pos] == 78)
                cancelFlag = 0;
            else
            {
                cancelFlag = -1;
                DUA_ADD_ERROR(record, 294);
            }
            if (cancelFlag == 0 && caseFlag == 1 && personGroup == 111)
                DUA_ADD_ERROR(record, 175);
            // For sender types 3 and 6, an 8-digit number at offset 5 of headerData must equal
            // expectedNumber when cancelFlag is 0. A header value of 0 or less skips the check.
            if ((senderType == 3 || senderType == 6) && headerData != null)
            {
                int headerNumber = Misc.pfd_svchk_get_int(headerData, 5, 8);
                if (headerNumber > 0 && cancelFlag == 0 && headerNumber != expectedNumber)
                    DUA_ADD_ERROR(record, 254);
            }
            // These two tests read the raw byte rather than cancelFlag, but byte 78 and cancelFlag
            // 0 are the same case.
            if (personGroup == 202 && (sbyte)data[pos] == 78 && reason != 40)
                DUA_ADD_ERROR(record, 295);
            if ((sbyte)data[pos] == 78 && reason == 59 && personGroup != 205)
                DUA_ADD_ERROR(record, 296);
            // For reasons 10 through 13 with byte 78, error 298 depends on
            // nationality. Before July 2018 a fixed list with per-nationality start dates decides;
            // from then on pfd_svchk_is_anl8_TeilB decides.
            if (reason >= 10 && reason <= 13 && (sbyte)data[pos] == 78)
            {
                if (processing.m_iVerarbDate < 20180701)
                {
                    bool listed;
                    // Nationality 133 joins the listed set through the default branch. The if
                    // below then removes 465 once the processing date reaches its later cutoff,
                    // and adds per-nationality start cutoffs for 276 and for 465, 527 and 533.
                    switch (nationality)
                    {
                        case 132:
                        case 138:
                        case 195:
                        case 199:
                        case 276:
                        case 295:
                        case 299:
                        case 395:
                        case 399:
                        case 465:
                        case 495:
                        case 499:
                        case 527:
                        case 533:
                        case 595:
                        case 599:
                            listed = true;
                            break;
                        default:
                            listed = nationality == 133;
                            break;
                    }
                    if (listed && !(nationality == 465 && processing.m_iVerarbDate >= 20141201))
                    {
                        if (nationality == 276)
                        {
                            if (processing.m_iVerarbDate >= 20121201)
                                DUA_ADD_ERROR(record, 298);
                        }
                        else if (nationality == 465 || nationality == 527 || nationality == 533)
                        {
                            if (processing.m_iVerarbDate >= 20131201)
                                DUA_ADD_ERROR(record, 298);
                        }
                        else
                            DUA_ADD_ERROR(record, 298);
                    }
                }
                else if (Misc.pfd_svchk_is_anl8_TeilB(nationality, processing.m_iVerarbDate))
                    DUA_ADD_ERROR(record, 298);
            }
            // The second one-byte flag follows the first.
            ++pos;
            --len;
            // secondFlag starts as a copy of the raw byte but may be replaced below. Tests on
            // secondFlag see the replacement, while tests that read data[pos] directly still see
            // the byte as sent.
            int secondFlag = (sbyte)data[pos];
            // Allowed bytes are 78, 74, 48, 49, 50 and 32; anything else records 300 but parsing
            // continues.
            if ((sbyte)data[pos] != 78 && (sbyte)data[pos] != 74 && (sbyte)data[pos] != 48 && (sbyte)data[pos] != 49 && (sbyte)data[pos] != 50 && (sbyte)data[pos] != 32)
                DUA_ADD_ERROR(record, 300);
            if ((sbyte)data[pos] == 32)
            {
                // A blank second flag is allowed only for reasons 10 through 13, or
                // for cancellations. A cancelFlag of -1 from an invalid first flag still raises
                // 301 here.
                if ((reason < 10 || reason > 13) && cancelFlag != 1)
                    DUA_ADD_ERROR(record, 301);
            }
            if (cancelFlag == 0)
            {
                // Only when the first flag is 78 (cancelFlag 0) and the sender type is 3, 4, 7 or
                // 38 does a 74 or 78 in the second flag matter.
                if (senderType == 3 || senderType == 4 || senderType == 7 || senderType == 38)
                {
                    if ((sbyte)data[pos] == 78 || (sbyte)data[pos] == 74)
                    {
                        // Before 2007 a value of 74 or 78 from these sender types is not reported.
                        // Instead secondFlag is overwritten with 48 ('0'), so every
                        // later test on secondFlag treats it as that value.
                        if (processing.m_iVerarbDate <= 20061231)
                            secondFlag = 48;
                        else
                            DUA_ADD_ERROR(record, 302);
                    }
                }
            }
            // This test reads the raw byte, so the replacement with 48 above does not stop 49 or
            // 50 from raising 305 for these groups.
            switch (personGroup)
            {
                case 102:
                case 103:
                case 105:
                case 107:
                case 109:
                case 110:
                case 111:
                case 121:
                case 122:
                case 123:
                case 127:
                case 141:
                case 142:
                case 143:
                case 144:
                case 202:
                case 203:
                case 207:
                case 208:
                case 209:
                case 210:
                    if ((sbyte)data[pos] == 49 || (sbyte)data[pos] == 50)
                        DUA_ADD_ERROR(record, 305);
                    break;
            }
            // Because this test uses secondFlag, a 74 or 78 that was replaced with 48 for an early
            // processing date passes for groups 301 to 306.
            if (personGroup >= 301 && personGroup <= 306 && secondFlag != 48)
                DUA_ADD_ERROR(record, 306);
            // For version 3 and later, reason 92 needs a second flag of 48, again judged on the
            // raw byte.
            if (version >= 3 && reason == 92 && (sbyte)data[pos] != 48)
                DUA_ADD_ERROR(record, 299);
            ++pos;
            --len;
            int startDate;
            // The start date is 8 bytes. A non-numeric or unparseable value leaves startDate at
            // -1, which later checks test for or compare against.
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                startDate = -1;
                DUA_ADD_ERROR(record, 311);
            }
            else
            {
                startDate = Misc.pfd_svchk_get_date(data, pos, 1);
                // All the start date checks below run only when the date parsed and is not below
                // the earliest accepted start constant.
                if (startDate == -1)
                    DUA_ADD_ERROR(record, 315);
                else if (startDate < 19730101)
                    DUA_ADD_ERROR(record, 317);
                else
                {
                    // For these reasons the start must lie before the processing date plus two
                    // months, as computed by pfd_svchk_add_2months.
                    if (reason == 0 || reason == 1 || reason == 10 || reason == 11 || reason == 12 || reason == 13 || reason == 40)
                    {
                        if (startDate >= Misc.pfd_svchk_add_2months(processing.m_iVerarbDate))
                            DUA_ADD_ERROR(record, 319);
                    }
                    bool registrationReason = reason == 0 || reason == 1 || reason == 8 || reason == 10 || reason == 11 || reason == 12 || reason == 13 || reason == 40 || reason == 70 || reason == 72;
                    // Reasons outside the registration set get a one-month limit instead. Reason
                    // 92 is exempt from that limit; from version 3 it must instead start on or
                    // after its cutoff and on the first day of a year.
                    if (!registrationReason)
                    {
                        if (reason == 92)
                        {
                            if (version >= 3)
                            {
                                if (startDate < 20090101)
                                    DUA_ADD_ERROR(record, 304);
                                else if (startDate % 10000 != 101)
                                    DUA_ADD_ERROR(record, 297);
                            }
                        }
                        else if (startDate >= Misc.pfd_svchk_add_1month(processing.m_iVerarbDate))
                            DUA_ADD_ERROR(record, 321);
                    }
                    if (reason == 57 && startDate < 20070101)
                        DUA_ADD_ERROR(record, 308);
                    // Reason 10 with the first flag 78 triggers 309 for an early start only when
                    // the indicator byte is not a space.
                    if (reason == 10 && cancelFlag == 0 && indicatorChar != 32 && startDate < 20050101)
                        DUA_ADD_ERROR(record, 309);
                    switch (personGroup)
                    {
                        case 109:
                        case 110:
                        case 202:
                        case 209:
                        case 210:
                            if (startDate < 19990401)
                                DUA_ADD_ERROR(record, 322);
                            if (legacyFlag == 1 && startDate >= 20030401)
                                DUA_ADD_ERROR(record, 310);
                            break;
                        case 205:
                            if (startDate >= 20110101)
                                DUA_ADD_ERROR(record, 126);
                            break;
                        case 121:
                        case 122:
                        case 123:
                        case 144:
                            if (processing.m_iVerarbDate >= 20111201 && startDate < 20120101)
                                DUA_ADD_ERROR(record, 324);
                            break;
                    }
                    // Reasons 70 and 72 may start up to two years after the processing date,
                    // instead of the limits used for the other reasons.
                    if (reason == 70 || reason == 72)
                    {
                        if (startDate >= Misc.pfd_svchk_add_2years(processing.m_iVerarbDate))
                            DUA_ADD_ERROR(record, 323);
                    }
                    // % 100 leaves the day, so reasons 54, 55 and 91 need a start on day 01.
                    if ((reason == 54 || reason == 55 || reason == 91) && startDate % 100 != 1)
                        DUA_ADD_ERROR(record, 325);
                    if ((reason == 55 || reason == 56) && startDate < 19990101)
                        DUA_ADD_ERROR(record, 313);
                    if (processing.m_iVerarbDate >= 20120601 && startDate != -1 && personGroup == 124 && startDate < 20111201)
                        DUA_ADD_ERROR(record, 307);
                    if (processing.m_iVerarbDate < 20170701 && personGroup == 120 && (startDate < 19990101 || startDate > 20021231))
                        DUA_ADD_ERROR(record, 326);
                    // The first two bytes of keyCode are compared with the table
                    // Misc.m_bytearray0B. The check applies only when cancelFlag is 0 and the
                    // start falls after its cutoff.
                    if (cancelFlag == 0 && Misc.CompareBytes(keyCode, 0, Misc.m_bytearray0B, 0, 2) == 0 && startDate > 20041231)
                        DUA_ADD_ERROR(record, 312);
                    if (personGroup == 207 || personGroup == 208)
                    {
                        if (startDate < 19950401)
                            DUA_ADD_ERROR(record, 328);
                    }
                    if (personGroup == 203 && startDate < 19890101)
                        DUA_ADD_ERROR(record, 447);
                    if ((personGroup == 103 || personGroup == 142) && cancelFlag == 0 && startDate < 19890101)
                        DUA_ADD_ERROR(record, 336);
                    if (personGroup == 304 && startDate <= 20020731)
                        DUA_ADD_ERROR(record, 334);
                    if (cancelFlag == 0 && personGroup == 201 && (startDate <= 19970101 || startDate >= 20030331))
                        DUA_ADD_ERROR(record, 331);
                    if (reason == 40 && Misc.pfd_svchk_is_empty(extraData, 0, 12) && startDate < 20030401)
                        DUA_ADD_ERROR(record, 332);
                    if ((secondFlag == 49 || secondFlag == 50) && cancelFlag == 0 && startDate < 20030101)
                        DUA_ADD_ERROR(record, 320);
                    // Groups 140 to 143 and 149 with an early start record 349, except for the one
                    // sender number written in the condition.
                    if (cancelFlag == 0 && (personGroup == 149 || personGroup >= 140 && personGroup <= 143) && (startDate < 20080101 && senderNumber != 99086875))
                        DUA_ADD_ERROR(record, 349);
                    // Error 303 has two rule sets chosen by the processing date, and both need
                    // version < 3. The older set covers reasons 0 to 9, 21 to 55, 57, 58 and 71,
                    // because the condition rejects 10 to 20, 56, 59 to 70 and anything from 72
                    // up. The older set also needs caseFlag and specialFlag to be 0.
                    if (processing.m_iVerarbDate < 20110601)
                    {
                        if ((reason < 10 || reason > 20) && (reason < 72 && reason != 56) && (reason < 59 || reason > 70))
                        {
                            bool exempt;
                            switch (personGroup)
                            {
                                case 111:
                                case 143:
                                case 203:
                                case 204:
                                case 205:
                                case 207:
                                case 208:
                                case 209:
                                case 210:
                                case 301:
                                case 302:
                                case 303:
                                case 304:
                                case 305:
                                    exempt = true;
                                    break;
                                default:
                                    exempt = personGroup == 108;
                                    break;
                            }
                            if (!exempt && version < 3 && compareDate > 20081231 && startDate > 20081231 && caseFlag == 0 && specialFlag == 0)
                                DUA_ADD_ERROR(record, 303);
                        }
                    }
                    else if (caseFlag == 0 && specialFlag == 0 && cancelFlag == 0 && (reason >= 30 && reason <= 55 || reason == 57 || reason == 71))
                    {
                        bool exempt;
                        switch (personGroup)
                        {
                            case 111:
                            case 143:
                            case 203:
                            case 204:
                            case 205:
                            case 207:
                            case 208:
                            case 209:
                            case 210:
                            case 301:
                            case 302:
                            case 303:
                            case 304:
                            case 305:
                            case 306:
                                exempt = true;
                                break;
                            default:
                                exempt = personGroup == 108;
                                break;
                        }
                        if (!exempt && version < 3 && compareDate > 20081231 && startDate > 20081231)
                            DUA_ADD_ERROR(record, 303);
                    }
                    if (personGroup == 305 && startDate < 20071218)
                        DUA_ADD_ERROR(record, 350);
                    if (personGroup == 190 && startDate < 20100101)
                        DUA_ADD_ERROR(record, 354);
                    if (processing.m_iVerarbDate >= 20121201 && personGroup == 306 && startDate < 20111213)
                        DUA_ADD_ERROR(record, 351);
                }
            }
            pos += 8;
            len += -8;
            // Error 156 is recorded directly for an early valid start with caseFlag 1. Otherwise
            // it is recorded only when checkFlag is 1, and the nested cases decide by specialFlag,
            // reason, cancelFlag and the start date range.
            if (startDate != -1 && startDate < 20080101 && caseFlag == 1)
            {
                DUA_ADD_ERROR(record, 156);
            }
            else if (checkFlag == 1)
            {
                if (specialFlag == 0)
                {
                    if (reason == 91 && caseFlag == 0)
                    {
                        // Looking at the last recorded code in record.m_iError avoids adding 156
                        // twice in a row. An empty record (m_iErrorCount 0) always allows it.
                        if (record.m_iErrorCount == 0 || record.m_iError[record.m_iErrorCount - 1] != 156)
                            DUA_ADD_ERROR(record, 156);
                    }
                    else if (cancelFlag == 0)
                    {
                        if (startDate >= 20080101 && startDate <= 20081231)
                        {
                            if (caseFlag == 1 && (record.m_iErrorCount == 0 || record.m_iError[record.m_iErrorCount - 1] != 156))
                                DUA_ADD_ERROR(record, 156);
                        }
                        else if (startDate > 20081231 && (record.m_iErrorCount == 0 || record.m_iError[record.m_iErrorCount - 1] != 156))
                            DUA_ADD_ERROR(record, 156);
                    }
                }
                else
                {
                    if (reason == 91 && caseFlag == 0)
                    {
                        if (record.m_iErrorCount == 0 || record.m_iError[record.m_iErrorCount - 1] != 156)
                            DUA_ADD_ERROR(record, 156);
                    }
                }
            }
            int endDate;
            // A non-numeric end date becomes 0, not -1 as for the start date, so the tests that
            // skip endDate == 0 also skip this case after 333 is recorded.
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                endDate = 0;
                DUA_ADD_ERROR(record, 333);
            }
            else
            {
                endDate = Misc.pfd_svchk_get_date2(data, pos, 1);
                // Reasons 10 to 13 must send an end date that pfd_svchk_get_date2 reads as 0. The
                // code tests this before the -1 check, so an invalid date with these reasons
                // records both 337 and 335.
                switch (reason)
                {
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        if (endDate != 0)
                            DUA_ADD_ERROR(record, 337);
                        break;
                }
                if (endDate == -1)
                {
                    DUA_ADD_ERROR(record, 335);
                }
                else
                {
                    switch (personGroup)
                    {
                        case 109:
                        case 110:
                        case 202:
                        case 209:
                        case 210:
                            if (endDate >= 20030401 && legacyFlag != 0)
                                DUA_ADD_ERROR(record, 314);
                            break;
                    }
                    if (cancelFlag == 0 && personGroup == 201 && endDate > 20030331)
                        DUA_ADD_ERROR(record, 318);
                    if (personGroup == 210 && endDate > 19990401 && reason >= 50 && reason <= 54)
                        DUA_ADD_ERROR(record, 348);
                    // Reasons 0, 1 and 10 through 13 skip all of the period tests
                    // below.
                    if (reason != 0 && reason != 1 && (reason < 10 || reason > 13))
                    {
                        if (endDate < startDate)
                            DUA_ADD_ERROR(record, 339);
                        // /10000 % 10000 takes the yyyy part, so start and end must be in the same
                        // year. A startDate of -1 gives 0 here, so an invalid start also records
                        // 340.
                        if (endDate / 10000 % 10000 != startDate / 10000 % 10000)
                            DUA_ADD_ERROR(record, 340);
                        // Reasons 70 and 72 use a two-year end limit. The one-month limit below
                        // skips them, and from version 3 it also skips reason 92.
                        if (reason == 70 || reason == 72)
                        {
                            if (endDate > Misc.pfd_svchk_add_2years_to_end(processing.m_iVerarbDate))
                                DUA_ADD_ERROR(record, 341);
                        }
                        if (version < 3)
                        {
                            if (reason != 70 && reason != 72 && endDate > Misc.pfd_svchk_add_1month_to_end(processing.m_iVerarbDate))
                                DUA_ADD_ERROR(record, 342);
                        }
                        else if (reason != 70 && reason != 72 && reason != 92 && endDate > Misc.pfd_svchk_add_1month_to_end(processing.m_iVerarbDate))
                            DUA_ADD_ERROR(record, 342);
                        if (reason == 49 && endDate > processing.m_iVerarbDate)
                            DUA_ADD_ERROR(record, 343);
                        if (version < 3)
                        {
                            // The end must fall on mmdd 1231 for these reasons, except for the two
                            // company numbers in the condition. Version 3 adds reason 92 to the
                            // reasons checked.
                            if ((reason == 50 || reason == 70) && companyNumber != 1085914 && companyNumber != 28180427 && endDate % 10000 != 1231)
                                DUA_ADD_ERROR(record, 344);
                        }
                        else if ((reason == 50 || reason == 70 || reason == 92) && companyNumber != 1085914 && companyNumber != 28180427 && endDate % 10000 != 1231)
                            DUA_ADD_ERROR(record, 344);
                        if (reason == 54 || reason == 55 || reason == 91)
                        {
                            // /100 % 100 takes the month, so the period must stay within one
                            // month. The end day must also equal the last day of that month as
                            // returned by pfd_svchk_get_last_day_month.
                            if (endDate / 100 % 100 != startDate / 100 % 100)
                                DUA_ADD_ERROR(record, 345);
                            if (endDate % 100 != Misc.pfd_svchk_get_last_day_month(endDate))
                                DUA_ADD_ERROR(record, 346);
                        }
                        if (personGroup == 304 && endDate > 20041231)
                            DUA_ADD_ERROR(record, 347);
                        if ((secondFlag == 49 || secondFlag == 50) && (cancelFlag == 0 && endDate < 20030401))
                            DUA_ADD_ERROR(record, 352);
                    }
                    // This runs for any valid end date whatever the reason, once the processing
                    // date reaches its cutoff.
                    if (processing.m_iVerarbDate >= 20120101 && repeatFlag == 1 && cancelFlag == 0)
                        DUA_ADD_ERROR(record, 216);
                }
            }
            pos += 8;
            len += -8;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                DUA_ADD_ERROR(record, 353);
            }
            else
            {
                // The 2-digit count must be 0 except for group 202 outside reason 92, where it
                // must be 1 to 6. For example, 07 with group 202 records 357.
                int groupCount = Misc.pfd_svchk_get_int(data, pos, 2);
                if ((personGroup != 202 || reason == 92) && groupCount != 0)
                    DUA_ADD_ERROR(record, 355);
                else if (personGroup == 202 && (groupCount < 1 || groupCount > 6))
                    DUA_ADD_ERROR(record, 357);
            }
            pos += 2;
            len += -2;
            int currency;
            // The currency byte may be 69 ('E'), 68 ('D') or 32 (space). An invalid byte is stored
            // as 32, so the later test for amount != 0 with currency 32 also records 366 for it.
            if ((sbyte)data[pos] != 69 && (sbyte)data[pos] != 68 && (sbyte)data[pos] != 32)
            {
                currency = 32;
                DUA_ADD_ERROR(record, 358);
            }
            else
            {
                currency = (sbyte)data[pos];
                // Each currency is tied to a start date range: 69 may not start before its cutoff
                // and 68 may not start at or after its cutoff.
                if (startDate != -1)
                {
                    if (currency == 69 && startDate < 19990101)
                        DUA_ADD_ERROR(record, 359);
                    else if (currency == 68 && startDate >= 20020101)
                        DUA_ADD_ERROR(record, 360);
                }
            }
            ++pos;
            --len;
            int amount;
            int flag;
            if (!Misc.pfd_svchk_is_num(data, pos, 6))
            {
                amount = -1;
                DUA_ADD_ERROR(record, 361);
            }
            else
            {
                // The six digits are scaled by 100, so "001234" gives 123400. A non-numeric field
                // sets amount to -1 and skips every amount check in this block.
                amount = Misc.pfd_svchk_get_int(data, pos, 6) * 100;
                flag = 0;
                // flag collects the cases where a nonzero amount is not allowed: reasons 10 to 13,
                // 91, 92, 94 and 95, and the listed person groups.
                if (reason >= 10 && reason <= 13 || reason == 94 || reason == 95 || reason == 91 || reason == 92)
                {
                    if (amount != 0)
                        flag = 1;
                }
                switch (personGroup)
                {
                    case 110:
                    case 190:
                    case 202:
                    case 210:
                    case 301:
                    case 303:
                    case 304:
                    case 306:
                        if (amount != 0)
                            flag = 1;
                        break;
                }
                if (flag == 1)
                {
                    // With specialFlag 1, only group 190 with a start after its cutoff may carry
                    // an amount; every other case records 363.
                    if (specialFlag == 1)
                    {
                        if (personGroup != 190 || startDate <= 20091231)
                            DUA_ADD_ERROR(record, 363);
                    }
                    else
                        DUA_ADD_ERROR(record, 363);
                }
                if (personGroup == 302 && startDate < 19900101 && amount != 0)
                    DUA_ADD_ERROR(record, 362);
                switch (personGroup)
                {
                    case 110:
                    case 140:
                    case 190:
                    case 202:
                    case 203:
                    case 210:
                        break;
                    default:
                        // A zero amount is checked for groups outside this list, and for group 120
                        // only from its processing date cutoff. For reasons 51 to 53, startDate /
                        // 100 and endDate / 100 compare yyyymm, so the period must lie in one
                        // month.
                        if ((personGroup != 120 || processing.m_iVerarbDate >= 20170701) && amount == 0)
                        {
                            if (reason >= 51 && reason <= 53)
                            {
                                if (startDate / 100 != endDate / 100)
                                    DUA_ADD_ERROR(record, 364);
                            }
                            else if (reason == 50 || reason == 54 || reason == 59 || reason == 70)
                            {
                                // The outcome for a zero amount depends on the processing date. In
                                // the earliest period, reasons other than 54 record 365. In the
                                // middle period, 365 is recorded unless the reason is 54 and the
                                // end is on or before its cutoff. In the latest period, reason 54
                                // records 365 only when cancelFlag is 0, and the others always do.
                                if (processing.m_iVerarbDate < 20110601 && reason != 54)
                                    DUA_ADD_ERROR(record, 365);
                                else if (processing.m_iVerarbDate < 20131201)
                                {
                                    if (endDate > 20111231 || reason != 54)
                                        DUA_ADD_ERROR(record, 365);
                                }
                                else if (reason == 54)
                                {
                                    if (cancelFlag == 0)
                                        DUA_ADD_ERROR(record, 365);
                                }
                                else
                                    DUA_ADD_ERROR(record, 365);
                            }
                        }
                        break;
                }
                if (senderType == 19 && reason == 54 && amount == 0)
                    DUA_ADD_ERROR(record, 450);
                // Reason 34 with a zero amount is rejected when the end minus two months is still
                // on or after the start. For example, a three-month period fails, while a period
                // inside one month passes. After the later processing cutoff, group 110 is exempt,
                // and from version 3 so is group 190.
                if (processing.m_iVerarbDate < 20141201)
                {
                    if (processing.m_iVerarbDate >= 20140601 && cancelFlag == 0 && reason == 34 && amount == 0 && startDate > 0 && endDate > 0 && Misc.pfd_svchk_sub_2months(endDate) >= startDate)
                        DUA_ADD_ERROR(record, 373);
                }
                else if (processing.m_iVerarbDate >= 20141201 && cancelFlag == 0 && reason == 34 && amount == 0 && startDate > 0 && endDate > 0 && personGroup > 0)
                {
                    if (version < 3)
                    {
                        if (Misc.pfd_svchk_sub_2months(endDate) >= startDate && personGroup != 110)
                            DUA_ADD_ERROR(record, 373);
                    }
                    else if (Misc.pfd_svchk_sub_2months(endDate) >= startDate && personGroup != 110 && personGroup != 190)
                        DUA_ADD_ERROR(record, 373);
                }
                if (amount != 0 && currency == 32)
                    DUA_ADD_ERROR(record, 366);
                switch (senderType)
                {
                    case 3:
                    case 5:
                    case 6:
                        break;
                    default:
                        // amount == 100 means the digits were 000001. Sender types 3, 5 and 6 are
                        // exempt, and so is type 4 after its processing cutoff.
                        if (!(senderType == 4 && processing.m_iVerarbDate >= 20180701) && cancelFlag != 1 && amount == 100)
                            DUA_ADD_ERROR(record, 368);
                        break;
                }
                // The limits are in scaled units, so 150000 is 1500 in the field for currency 68
                // and 76700 is 767 for currency 69.
                if ((personGroup == 201 || personGroup == 209) && startDate < 20030401 && (currency == 68 && amount > 150000 || currency == 69 && amount > 76700))
                    DUA_ADD_ERROR(record, 372);
                if (processing.m_iVerarbDate < 20160701)
                {
                    if (personGroup == 305 && amount == 0)
                        DUA_ADD_ERROR(record, 374);
                }
                else if (personGroup == 305 && reason != 10 && amount == 0)
                    DUA_ADD_ERROR(record, 374);
            }
            pos += 6;
            len += -6;
            int healthKey;
            int unemploymentKey;
            // Everything from here to the activity key field runs only when the 4-digit key field
            // is numeric. That covers the key rules, the age tests, the keyCode tests and the
            // sender exemptions. Otherwise only 381 is recorded, and healthKey and unemploymentKey
            // stay 0.
            if (!Misc.pfd_svchk_is_num(data, pos, 4))
            {
                healthKey = 0;
                unemploymentKey = 0;
                DUA_ADD_ERROR(record, 381);
            }
            else
            {
                // The four digits are kept as one number, for example "1021" gives 1021. Each byte
                // is also split into a key by subtracting 48 ('0'): health, pension,
                // unemployment and care.
                int groupKey = Misc.pfd_svchk_get_int(data, pos, 4);
                healthKey = (sbyte)data[pos] - 48;
                int pensionKey = (sbyte)data[pos + 1] - 48;
                unemploymentKey = (sbyte)data[pos + 2] - 48;
                int careKey = (sbyte)data[pos + 3] - 48;
                // From version 3, reason 92 must send 0000 and skips all other key rules in this
                // branch.
                if (reason == 92 && version >= 3)
                {
                    if (groupKey != 0)
                        DUA_ADD_ERROR(record, 383);
                }
                else
                {
                    // Group 140 repeats the zero-amount checks with its own reason set. Note that
                    // 364 here compares the full dates, not just yyyymm.
                    if (personGroup == 140 && (nationality == 0 || groupKey != 0))
                    {
                        if (reason >= 51 && reason <= 53 && amount == 0 && startDate != endDate)
                            DUA_ADD_ERROR(record, 364);
                        if ((reason == 3 || reason == 5 || reason == 50 || reason >= 51 && reason <= 54 || reason == 59 || reason == 70) && amount == 0)
                            DUA_ADD_ERROR(record, 365);
                    }
                    // pfd_svchk_anl1 is consulted first. pfd_svchk_anl16 is checked only when anl1
                    // reports no problem, so one field cannot get both 382 and 379.
                    if (Misc.pfd_svchk_anl1(data, pos, startDate) != 0)
                        DUA_ADD_ERROR(record, 382);
                    else if (Misc.pfd_svchk_anl16(data, pos, personGroup, processing.m_iVerarbDate) != 0 && cancelFlag == 0)
                        DUA_ADD_ERROR(record, 379);
                    // An all-zero key is rejected for most groups. The exceptions are group 140
                    // with a nonzero nationality, group 205 when cancelFlag is 1, the listed
                    // groups, and groups 106 and 109 with specialFlag 1 and an early start.
                    if (groupKey == 0 && (personGroup != 140 || nationality == 0) && (cancelFlag != 1 || personGroup != 205))
                    {
                        switch (personGroup)
                        {
                            case 110:
                            case 190:
                            case 202:
                            case 210:
                            case 304:
                            case 306:
                                break;
                            default:
                                if (!(specialFlag == 1 && startDate < 20100101 && (personGroup == 106 || personGroup == 109)))
                                    DUA_ADD_ERROR(record, 378);
                                break;
                        }
                    }
                    // 377 is tested only when 380 did not fire. 380 reads secondFlag, so a
                    // replaced 74 or 78 counts as 48 here.
                    if ((pensionKey == 5 || pensionKey == 6) && (secondFlag == 49 || secondFlag == 50))
                        DUA_ADD_ERROR(record, 380);
                    else if ((pensionKey == 2 || pensionKey == 4 || pensionKey == 6) && startDate > 20041231)
                        DUA_ADD_ERROR(record, 377);
                    switch (personGroup)
                    {
                        case 110:
                        case 202:
                        case 210:
                        case 304:
                        case 306:
                            if (groupKey != 0)
                                DUA_ADD_ERROR(record, 384);
                            break;
                    }
                    if ((pensionKey == 5 || pensionKey == 6) && personGroup != 109 && personGroup != 209)
                        DUA_ADD_ERROR(record, 386);
                    // The 6-in-health with 1-in-pension combination is rejected only for
                    // cancelFlag 0. Group 109 is exempt, and after the later processing cutoff so
                    // is group 209.
                    if (cancelFlag == 0 && processing.m_iVerarbDate >= 20140601)
                    {
                        if (processing.m_iVerarbDate < 20141201)
                        {
                            if (healthKey == 6 && pensionKey == 1 && personGroup != 109)
                                DUA_ADD_ERROR(record, 385);
                        }
                        else if (healthKey == 6 && pensionKey == 1 && (personGroup != 109 && personGroup != 209))
                            DUA_ADD_ERROR(record, 385);
                    }
                    // Groups 108 and 116 accept only set digit values. Group 108 needs health 0,
                    // 3, 4 or 9, and group 116 needs health 0 or 3. Both need pension 0 to 2 or 9,
                    // unemployment 0 or 9 and care 0 to 2 or 9. Any other digit records the
                    // group's one error code.
                    if (personGroup == 108)
                    {
                        if (healthKey == 0 || healthKey == 3 || healthKey == 4 || healthKey == 9)
                        {
                            if ((pensionKey < 0 || pensionKey > 2) && pensionKey != 9)
                                DUA_ADD_ERROR(record, 387);
                            else if (unemploymentKey != 0 && unemploymentKey != 9 || (careKey < 0 || careKey > 2) && careKey != 9)
                                DUA_ADD_ERROR(record, 387);
                        }
                        else
                            DUA_ADD_ERROR(record, 387);
                    }
                    else if (personGroup == 116)
                    {
                        if (healthKey == 0 || healthKey == 3)
                        {
                            if ((pensionKey < 0 || pensionKey > 2) && pensionKey != 9)
                                DUA_ADD_ERROR(record, 390);
                            else if (unemploymentKey != 0 && unemploymentKey != 9 || (careKey < 0 || careKey > 2) && careKey != 9)
                                DUA_ADD_ERROR(record, 390);
                        }
                        else
                            DUA_ADD_ERROR(record, 390);
                    }
                    else if (personGroup == 119)
                    {
                        if (pensionKey != 3 && pensionKey != 4 && pensionKey != 9)
                            DUA_ADD_ERROR(record, 392);
                    }
                    else if (personGroup >= 301 && personGroup <= 303)
                    {
                        // Before version 4, groups 301 to 303 reject key 0110 with an early start.
                        // From version 4, key 0010 with a later start is rejected except for
                        // sender types 3, 4, 15 and 37.
                        if (version < 4)
                        {
                            if (groupKey == 110 && startDate < 20060201)
                                DUA_ADD_ERROR(record, 393);
                        }
                        else if (senderType != 3 && senderType != 4 && senderType != 15 && senderType != 37 && groupKey == 10 && startDate >= 20060201)
                            DUA_ADD_ERROR(record, 394);
                    }
                    if (healthKey == 5 && startDate < 19950101)
                        DUA_ADD_ERROR(record, 395);
                    else if (healthKey == 2 && startDate > 20081231)
                        DUA_ADD_ERROR(record, 398);
                    if (careKey == 1 || careKey == 2)
                    {
                        if (startDate < 19950101)
                            DUA_ADD_ERROR(record, 397);
                    }
                    // Only version 4 and later apply this check. It needs unemployment digit 2,
                    // cancelFlag 0, a start on or after one cutoff and an end before another.
                    if (version >= 4 && cancelFlag == 0 && (unemploymentKey == 2 && startDate >= 20170101) && endDate < 20220101)
                        DUA_ADD_ERROR(record, 396);
                }
                // For reasons 10 through 13 and reason 40 the age reference is the
                // start date; otherwise it is the end date. For the younger-age tests the start
                // date is still used directly.
                int refDate;
                if (reason >= 10 && reason <= 13 || reason == 40)
                    refDate = startDate;
                else
                    refDate = endDate;
                // The tests need both dates and insuranceNumber.m_iGebDat to be positive. They
                // form an if-else chain, so at most one of 329, 330, 316, 338, 399, 400 or 401 is
                // recorded.
                if (startDate > 0 && refDate > 0 && insuranceNumber.m_iGebDat > 0)
                {
                    // pfd_svchk_sub_17years(startDate) < m_iGebDat holds when m_iGebDat lies less
                    // than 17 years before the start. The processing date decides whether groups
                    // 301, 302 and 305 record 329, or only 302 and 305 record 330.
                    if ((personGroup == 301 || personGroup == 302 || personGroup == 305) && Misc.pfd_svchk_sub_17years(startDate) < insuranceNumber.m_iGebDat && processing.m_iVerarbDate < 20121201)
                        DUA_ADD_ERROR(record, 329);
                    else if ((personGroup == 302 || personGroup == 305) && Misc.pfd_svchk_sub_17years(startDate) < insuranceNumber.m_iGebDat && processing.m_iVerarbDate >= 20121201)
                        DUA_ADD_ERROR(record, 330);
                    else if ((personGroup == 303 || personGroup == 304) && Misc.pfd_svchk_sub_16years(startDate) < insuranceNumber.m_iGebDat)
                        DUA_ADD_ERROR(record, 316);
                    else if (cancelFlag == 0 && (personGroup == 103 || personGroup == 142) && Misc.pfd_svchk_sub_55years(startDate) < insuranceNumber.m_iGebDat)
                        DUA_ADD_ERROR(record, 338);
                    else if (unemploymentKey == 1 && startDate < processing.m_iVerarbDate)
                    {
                        int birthRef;
                        // When m_iGebDat falls on day 01, the month before it is used instead. The
                        // chosen value is then compared with refDate moved back 65 or 67 years to
                        // the end of the month, and is_same_month suppresses the error within that
                        // month.
                        if (insuranceNumber.m_iGebDat % 100 == 1)
                            birthRef = Misc.pfd_svchk_sub_1month(insuranceNumber.m_iGebDat);
                        else
                            birthRef = insuranceNumber.m_iGebDat;
                        if (processing.m_iVerarbDate < 20111201)
                        {
                            if (Misc.pfd_svchk_sub_65yearsToEndOfMonth(refDate) > birthRef && !is_same_month(Misc.pfd_svchk_sub_65yearsToEndOfMonth(refDate), birthRef))
                                DUA_ADD_ERROR(record, 399);
                        }
                        else if (Misc.pfd_svchk_sub_67yearsToEndOfMonth(refDate) > birthRef && !is_same_month(Misc.pfd_svchk_sub_67yearsToEndOfMonth(refDate), birthRef))
                            DUA_ADD_ERROR(record, 400);
                    }
                    else if (cancelFlag == 0 && (unemploymentKey == 2 && Misc.pfd_svchk_sub_55years(refDate) < insuranceNumber.m_iGebDat))
                        DUA_ADD_ERROR(record, 401);
                }
                flag = 0;
                // keyCode pairs 0A, 0C, BA, BC and AC (bytes 48, 66 or 65 followed by 65 or 67)
                // allow only pension digits 0, 1, 3, 5 and 9.
                if ((sbyte)keyCode[0] == 48 || (sbyte)keyCode[0] == 66)
                {
                    if ((sbyte)keyCode[1] == 65 || (sbyte)keyCode[1] == 67)
                        flag = 1;
                }
                else if ((sbyte)keyCode[0] == 65 && (sbyte)keyCode[1] == 67)
                    flag = 1;
                if (flag == 1)
                {
                    switch (pensionKey)
                    {
                        case 0:
                        case 1:
                        case 3:
                        case 5:
                        case 9:
                            break;
                        default:
                            DUA_ADD_ERROR(record, 403);
                            break;
                    }
                }
                // keyCode pairs with a first byte of 48, 65 or 66 and a second byte of 66 or 71
                // ('B' or 'G') allow only pension digits 0, 2, 4, 6 and 9.
                if ((sbyte)keyCode[0] == 48 || (sbyte)keyCode[0] == 65 || (sbyte)keyCode[0] == 66)
                {
                    if ((sbyte)keyCode[1] == 66 || (sbyte)keyCode[1] == 71)
                    {
                        switch (pensionKey)
                        {
                            case 0:
                            case 2:
                            case 4:
                            case 6:
                            case 9:
                                break;
                            default:
                                DUA_ADD_ERROR(record, 405);
                                break;
                        }
                    }
                }
                flag = 0;
                // For cancelFlag 0 and reasons other than 92, flag marks the combinations handled
                // below: health 6, pension 5 or 6, groups 109, 110, 202 and 210, or group 209 with
                // pension 1 or 2. If either date reaches its cutoff, 406 is recorded unless the
                // sender number is exempt.
                if (cancelFlag == 0 && reason != 92)
                {
                    if (healthKey == 6 || pensionKey == 5 || pensionKey == 6)
                    {
                        flag = 1;
                    }
                    else
                    {
                        switch (personGroup)
                        {
                            case 109:
                            case 110:
                            case 202:
                            case 210:
                                flag = 1;
                                break;
                            case 209:
                                if (pensionKey == 1 || pensionKey == 2)
                                    flag = 1;
                                break;
                        }
                    }
                    if (flag == 1 && (startDate >= 20030401 || endDate >= 20030401))
                    {
                        bool exemptSender;
                        // Bit 4 of record.m_iFlags adds a third exempt sender number. With
                        // specialFlag 1, keys 6000 and 6010 are exempt as well.
                        if ((record.m_iFlags & 4) != 0)
                            exemptSender = senderNumber == 98000006 || senderNumber == 98094032 || senderNumber == 99300933;
                        else
                            exemptSender = senderNumber == 98000006 || senderNumber == 98094032;
                        if (!exemptSender && !(specialFlag == 1 && (groupKey == 6000 || groupKey == 6010)))
                            DUA_ADD_ERROR(record, 406);
                    }
                }
                if (reason != 92)
                {
                    if (personGroup == 205 && pensionKey > 4 && pensionKey < 9)
                        DUA_ADD_ERROR(record, 407);
                    if (senderType == 13 && personGroup == 203 && (startDate < 20050101 && groupKey != 200))
                        DUA_ADD_ERROR(record, 409);
                    // groupValue is the first three digits as one number, for example "1021" gives
                    // 1*100 + 0*10 + 2 = 102, the same as groupKey / 10. The care digit is left
                    // out.
                    int groupValue = healthKey * 100;
                    groupValue += pensionKey * 10;
                    groupValue += unemploymentKey;
                    if (personGroup == 203 && senderType == 16 && (groupValue != 100 && groupValue != 200) && groupValue != 300)
                        DUA_ADD_ERROR(record, 410);
                    if (senderType == 13 && personGroup == 203 && startDate >= 20050101 && groupKey != 100)
                        DUA_ADD_ERROR(record, 412);
                    if ((personGroup == 207 || personGroup == 208) && (groupKey != 100 && groupKey != 200))
                        DUA_ADD_ERROR(record, 411);
                    // For groups 301 to 303 and 305, version 4 checks the key against a ladder of
                    // start cutoffs, newest first. The latest start allows 0010 and 0110, the next
                    // adds 0100, the next allows only 0100, and anything earlier allows 0100 and
                    // 0200.
                    if (personGroup >= 301 && personGroup <= 303 || personGroup == 305)
                    {
                        if (version < 4)
                        {
                            if (startDate > 20061231 && groupKey == 100)
                                DUA_ADD_ERROR(record, 388);
                        }
                        else if (startDate >= 20070101)
                        {
                            if (groupKey != 10 && groupKey != 110)
                                DUA_ADD_ERROR(record, 389);
                        }
                        else if (startDate >= 20060201)
                        {
                            switch (groupKey)
                            {
                                case 10:
                                case 100:
                                case 110:
                                    break;
                                default:
                                    DUA_ADD_ERROR(record, 389);
                                    break;
                            }
                        }
                        else if (startDate >= 20050101)
                        {
                            if (groupKey != 100)
                                DUA_ADD_ERROR(record, 389);
                        }
                        else if (groupKey != 100 && groupKey != 200)
                            DUA_ADD_ERROR(record, 389);
                        // Before version 4, error 408 uses its own list of allowed keys, chosen by
                        // the start cutoff.
                        if (version < 4)
                        {
                            if (startDate < 20050101 && groupKey != 100 && (groupKey != 110 && groupKey != 200))
                                DUA_ADD_ERROR(record, 408);
                            else if (startDate >= 20050101 && groupKey != 100 && groupKey != 110)
                                DUA_ADD_ERROR(record, 408);
                        }
                    }
                    // Bit 4 of record.m_iFlags again adds a third exempt sender number for the
                    // group 140 zero-key rule.
                    if ((record.m_iFlags & 4) != 0)
                    {
                        if (cancelFlag == 0 && personGroup == 140 && (nationality != 0 && groupKey == 0 && (senderNumber != 99086875 && senderNumber != 98000006 && senderNumber != 99300933)))
                            DUA_ADD_ERROR(record, 404);
                    }
                    else if (cancelFlag == 0 && personGroup == 140 && (nationality != 0 && groupKey == 0 && (senderNumber != 99086875 && senderNumber != 98000006)))
                        DUA_ADD_ERROR(record, 404);
                    if (cancelFlag == 0 && startDate < 20070401 && pensionKey != 0)
                    {
                        // /100000 % 1000 keeps three digits of the prefix, for example 98012345
                        // gives 980 and 9812345 gives 98. Both values count as the listed carrier
                        // prefix.
                        int carrierPrefix = companyNumber / 100000 % 1000;
                        if ((carrierPrefix == 980 || carrierPrefix == 98) && senderNumber != 98094032 && senderNumber != 98094037)
                            DUA_ADD_ERROR(record, 402);
                    }
                }
            }
            pos += 4;
            len += -4;
            // When fewer than 9 bytes remain, CopySegment gives a padded 9-byte copy and reads use
            // offset 0. Otherwise buffer is null and reads use data at pos, so each access below
            // picks its source with buffer != null.
            byte[] buffer;
            if (len < 9)
                buffer = Misc.CopySegment(data, pos, len, 9);
            else
                buffer = null;
            // When either date or the processing date reaches its cutoff, the newer activity key
            // rules apply. Otherwise reason 92 must leave the field empty, and the older
            // pfd_svchk_anl5 rules apply to the remaining cases.
            if (startDate >= 20111201 || endDate >= 20111201 || processing.m_iVerarbDate >= 20111201)
            {
                // When the processing date is late but both dates are old, a non-empty field is
                // only checked for digits and spaces and by pfd_svchk_anl5.
                if (processing.m_iVerarbDate >= 20141201 && startDate < 20111201 && endDate < 20111201)
                {
                    if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 9))
                    {
                        if (!Misc.pfd_svchk_is_num_space(buffer != null ? buffer : data, buffer != null ? 0 : pos, 9))
                            DUA_ADD_ERROR(record, 417);
                        else if (Misc.pfd_svchk_anl5(buffer != null ? buffer : data, buffer != null ? 0 : pos, personGroup) != 0)
                            DUA_ADD_ERROR(record, 416);
                    }
                }
                else if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 9))
                {
                    // flag starts at 1, meaning the full pfd_svchk_ttsc_anl5 check still runs.
                    // Each branch that records a group-specific error clears it, so that check is
                    // skipped once such an error is found.
                    flag = 1;
                    if (processing.m_iVerarbDate < 20141201)
                    {
                        if (processing.m_iVerarbDate >= 20120601 && cancelFlag == 0 && (startDate >= 20111201 || endDate >= 20111201))
                        {
                            // Class 1 groups may fill the field only when companyPrefix is 985 or
                            // 987. Classes 2 and 3 record 420 when they fill it.
                            int keyGroup = activity_key_group(personGroup);
                            if (keyGroup >= 2 || keyGroup == 1 && (companyPrefix == 985 || companyPrefix == 987))
                            {
                                flag = 0;
                                DUA_ADD_ERROR(record, 420);
                            }
                        }
                    }
                    else if (reason == 92)
                    {
                        flag = 0;
                        DUA_ADD_ERROR(record, 416);
                    }
                    else if (cancelFlag == 0)
                    {
                        if (startDate >= 20141201 || endDate >= 20141201)
                        {
                            int keyGroup = activity_key_group(personGroup);
                            // Class 2 groups must send digits at offsets 5 to 8 within set ranges.
                            // Only when all four fit are the first five bytes, if not empty, read
                            // as a number and checked by pfd_svchk_ttsc_is_anl5b1.
                            if (keyGroup == 2)
                            {
                                flag = 0;
                                // These four digits are read at offsets 5..8 of the field, from
                                // the padded copy when the block is short and from data at
                                // pos+5..pos+8 otherwise.
                                int keyDigit1 = (buffer != null ? (sbyte)buffer[5] : (sbyte)data[pos + 5]) - 48;
                                int keyDigit2 = (buffer != null ? (sbyte)buffer[6] : (sbyte)data[pos + 6]) - 48;
                                int keyDigit3 = (buffer != null ? (sbyte)buffer[7] : (sbyte)data[pos + 7]) - 48;
                                int keyDigit4 = (buffer != null ? (sbyte)buffer[8] : (sbyte)data[pos + 8]) - 48;
                                if ((keyDigit1 < 1 || keyDigit1 > 4) && keyDigit1 != 9)
                                    DUA_ADD_ERROR(record, 427);
                                else if ((keyDigit2 < 1 || keyDigit2 > 6) && keyDigit2 != 9)
                                    DUA_ADD_ERROR(record, 427);
                                else if (keyDigit3 != 1 && keyDigit3 != 2)
                                    DUA_ADD_ERROR(record, 427);
                                else if (keyDigit4 < 1 || keyDigit4 > 4)
                                    DUA_ADD_ERROR(record, 427);
                                else if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 5))
                                {
                                    int activityKey = Misc.pfd_svchk_get_int(buffer != null ? buffer : data, buffer != null ? 0 : pos, 5);
                                    if (!Misc.pfd_svchk_ttsc_is_anl5b1(activityKey))
                                        DUA_ADD_ERROR(record, 427);
                                }
                            }
                            else if (keyGroup == 3)
                            {
                                flag = 0;
                                DUA_ADD_ERROR(record, 424);
                            }
                        }
                        else if ((startDate >= 20111201 || endDate >= 20111201) && endDate <= 20141130)
                        {
                            int keyGroup = activity_key_group(personGroup);
                            if (keyGroup >= 2 || keyGroup == 1 && (companyPrefix == 985 || companyPrefix == 987))
                            {
                                flag = 0;
                                DUA_ADD_ERROR(record, 420);
                            }
                        }
                    }
                    // pfd_svchk_ttsc_anl5 results 0 and 1 pass. Any other result records 417 or
                    // 419, chosen by the processing date.
                    if (flag == 1)
                    {
                        switch (Misc.pfd_svchk_ttsc_anl5(buffer != null ? buffer : data, buffer != null ? 0 : pos, startDate, endDate, reason, personGroup))
                        {
                            case 0:
                            case 1:
                                break;
                            default:
                                if (processing.m_iVerarbDate < 20141201)
                                    DUA_ADD_ERROR(record, 417);
                                else
                                    DUA_ADD_ERROR(record, 419);
                                break;
                        }
                    }
                }
                else if (processing.m_iVerarbDate < 20141201)
                {
                    if (processing.m_iVerarbDate >= 20120601 && (startDate >= 20111201 || endDate >= 20111201))
                    {
                        int keyGroup = activity_key_group(personGroup);
                        if (keyGroup == 1)
                        {
                            if (companyPrefix != 985 && companyPrefix != 987 && cancelFlag != 1)
                                DUA_ADD_ERROR(record, 422);
                        }
                        else if (keyGroup == 0 && cancelFlag != 1)
                            DUA_ADD_ERROR(record, 422);
                    }
                }
                else if (cancelFlag == 0 && reason != 92)
                {
                    if (startDate >= 20141201 || endDate >= 20141201)
                    {
                        int keyGroup = activity_key_group(personGroup);
                        if (keyGroup == 1)
                        {
                            if (companyPrefix != 985 && companyPrefix != 987)
                                DUA_ADD_ERROR(record, 422);
                        }
                        else if (keyGroup == 2)
                            DUA_ADD_ERROR(record, 427);
                        else if (keyGroup == 0)
                            DUA_ADD_ERROR(record, 422);
                    }
                    else if (startDate >= 20111201 || endDate >= 20111201)
                    {
                        int keyGroup = activity_key_group(personGroup);
                        if (keyGroup == 1)
                        {
                            if (companyPrefix != 985 && companyPrefix != 987)
                                DUA_ADD_ERROR(record, 422);
                        }
                        else if (keyGroup == 0)
                            DUA_ADD_ERROR(record, 422);
                    }
                }
            }
            else if (reason == 92)
            {
                if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 9))
                    DUA_ADD_ERROR(record, 416);
            }
            else if (!(senderType == 3 && legacyFlag == 1 && ((personGroup < 140 || personGroup > 144) && personGroup != 149)))
            {
                switch (personGroup)
                {
                    case 205:
                    case 301:
                    case 302:
                    case 303:
                    case 304:
                    case 305:
                        if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 9))
                            DUA_ADD_ERROR(record, 413);
                        break;
                    default:
                        // pfd_svchk_anl5 result codes map to errors as follows: -1 to 415, -2 to
                        // 421, -3 to 416, -4 to 418 and any unknown code to 415. Code -5 is
                        // accepted only when the first four bytes are all 56 ('8').
                        switch (Misc.pfd_svchk_anl5(buffer != null ? buffer : data, buffer != null ? 0 : pos, personGroup))
                        {
                            case 0:
                                break;
                            case -1:
                                DUA_ADD_ERROR(record, 415);
                                break;
                            case -3:
                                DUA_ADD_ERROR(record, 416);
                                break;
                            case -4:
                                DUA_ADD_ERROR(record, 418);
                                break;
                            case -5:
                                {
                                    byte[] keySource = buffer != null ? buffer : data;
                                    int keyOffset = buffer != null ? 0 : pos;
                                    if ((sbyte)keySource[keyOffset] != 56 || (sbyte)keySource[keyOffset + 1] != 56 || (sbyte)keySource[keyOffset + 2] != 56 || (sbyte)keySource[keyOffset + 3] != 56)
                                        DUA_ADD_ERROR(record, 418);
                                }
                                break;
                            case -2:
                                DUA_ADD_ERROR(record, 421);
                                break;
                            default:
                                DUA_ADD_ERROR(record, 415);
                                break;
                        }
                        // Sender types 13 and 16 must match the first 5 bytes of
                        // Misc.m_bytearray99147. Sender type 12 must match one of two 9-byte
                        // tables, and the second table is rejected for a start after its cutoff.
                        if (senderType == 13 || senderType == 16)
                        {
                            if (Misc.CompareBytes(buffer != null ? buffer : data, buffer != null ? 0 : pos, Misc.m_bytearray99147, 0, 5) != 0)
                                DUA_ADD_ERROR(record, 414);
                        }
                        if (senderType == 12)
                        {
                            if (Misc.CompareBytes(buffer != null ? buffer : data, buffer != null ? 0 : pos, Misc.m_bytearray85417____, 0, 9) != 0 && Misc.CompareBytes(buffer != null ? buffer : data, buffer != null ? 0 : pos, Misc.m_bytearray85427____, 0, 9) != 0)
                                DUA_ADD_ERROR(record, 423);
                            else if (Misc.CompareBytes(buffer != null ? buffer : data, buffer != null ? 0 : pos, Misc.m_bytearray85427____, 0, 9) == 0 && startDate > 20041231)
                                DUA_ADD_ERROR(record, 426);
                        }
                        break;
                }
            }
            pos += 9;
            len += -9;
            // Each one-byte field below gets a padded copy only when no bytes remain.
            if (len < 1)
                buffer = Misc.CopySegment(data, pos, len, 1);
            else
                buffer = null;
            // The byte must be 32, 87 ('W') or 79 ('O'). A blank is needed for group 304 and for
            // reason 92, and is rejected otherwise.
            if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32 && (sbyte)data[pos] != 87 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 79)
            {
                DUA_ADD_ERROR(record, 428);
            }
            else if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 32 && personGroup != 304)
            {
                if (reason != 92)
                    DUA_ADD_ERROR(record, 430);
            }
            else if (personGroup == 304 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
                DUA_ADD_ERROR(record, 432);
            else if (reason == 92 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
                DUA_ADD_ERROR(record, 435);
            // flag marks groups outside the listed set whose period ended early. An end on or
            // after the cutoff, or no end with a start on or after it, clears flag. For flagged
            // records, 87 is tied to certain company prefixes and 79 to the rest.
            flag = 0;
            switch (personGroup)
            {
                case 205:
                case 207:
                case 208:
                case 301:
                case 302:
                case 303:
                case 305:
                    break;
                default:
                    flag = 1;
                    break;
            }
            if (endDate >= 19990101 || endDate == 0 && startDate >= 19990101)
                flag = 0;
            // companyNumber has not changed, so this gives the same prefix as at the start of the
            // method.
            companyPrefix = companyNumber / 100000;
            if (flag == 1)
            {
                if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 87)
                {
                    if (companyPrefix >= 1 && companyPrefix <= 99 || companyPrefix == 987)
                        DUA_ADD_ERROR(record, 429);
                }
                else if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 79 && companyPrefix != 987 && (companyPrefix < 1 || companyPrefix > 99))
                    DUA_ADD_ERROR(record, 431);
            }
            // A 79 byte brings its own earliest start limits per group. From one processing cutoff
            // it is rejected for group 306.
            if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 79)
            {
                if (personGroup == 203)
                {
                    if (startDate < 19920101)
                        DUA_ADD_ERROR(record, 448);
                }
                else if (personGroup == 301 || personGroup == 302 || personGroup == 303)
                {
                    if (startDate < 19901003)
                        DUA_ADD_ERROR(record, 433);
                }
                if (startDate < 19900701)
                    DUA_ADD_ERROR(record, 451);
                if (processing.m_iVerarbDate >= 20120601 && personGroup == 306)
                    DUA_ADD_ERROR(record, 434);
            }
            // The amount limit checks need a nonzero amount and an end date that is neither 0 nor
            // -1, and reason 92 skips them. The values passed along are the payment days from
            // comp_zahltage, the end year (endDate / 10000), whether the byte was 79 and whether
            // the currency is 69.
            if (amount != 0 && endDate != 0 && (endDate != -1 && reason != 92))
            {
                int payDays;
                if (personGroup == 109 || personGroup == 209)
                    payDays = comp_zahltage(startDate, endDate, personGroup);
                else
                    payDays = comp_zahltage(0, endDate, personGroup);
                // Groups 207 and 208 use pfd_svchk_bezgr80 before one processing cutoff and
                // pfd_svchk_bezgr100 after it. From a later processing cutoff, starts before the
                // change are also held to the bezgr80 limit, which records 371.
                if (personGroup == 207 || personGroup == 208)
                {
                    if (processing.m_iVerarbDate < 20170101)
                    {
                        if (Misc.pfd_svchk_bezgr80(amount, payDays, endDate / 10000, (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 79, currency == 69) != 0)
                            DUA_ADD_ERROR(record, 369);
                    }
                    else
                    {
                        if (Misc.pfd_svchk_bezgr100(amount, payDays, endDate / 10000, (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 79, currency == 69) != 0)
                            DUA_ADD_ERROR(record, 370);
                        if (processing.m_iVerarbDate >= 20170701 && startDate < 20170101 && Misc.pfd_svchk_bezgr80(amount, payDays, endDate / 10000, (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 79, currency == 69) != 0)
                            DUA_ADD_ERROR(record, 371);
                    }
                }
                else if (reason != 55 && Misc.pfd_svchk_rvbbg(amount, payDays, endDate / 10000, (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 79, currency == 69, personGroup, companyNumber, processing.m_iVerarbDate) != 0)
                {
                    // When pfd_svchk_rvbbg rejects the amount for groups 109 and 209, the error
                    // code depends on the processing date and then on the end date, or on the
                    // start date when there is no positive end. Other groups record 367.
                    switch (personGroup)
                    {
                        case 109:
                        case 209:
                            if (processing.m_iVerarbDate < 20150601)
                                DUA_ADD_ERROR(record, 376);
                            else if (endDate > 0)
                            {
                                if (endDate < 20150101)
                                    DUA_ADD_ERROR(record, 376);
                                else
                                    DUA_ADD_ERROR(record, 375);
                            }
                            else if (startDate > 0 && startDate < 20150101)
                                DUA_ADD_ERROR(record, 376);
                            else if (startDate >= 20150101)
                                DUA_ADD_ERROR(record, 375);
                            break;
                        default:
                            DUA_ADD_ERROR(record, 367);
                            break;
                    }
                }
            }
            ++pos;
            len += -1;
            // This flag byte may be the last in the block, so a padded copy is used when nothing
            // remains.
            if (len < 1)
                buffer = Misc.CopySegment(data, pos, len, 1);
            else
                buffer = null;
            // The flag byte must be 74 or 78. Sender types 10 and 11, and reason
            // 92, require 78.
            if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78)
                DUA_ADD_ERROR(record, 436);
            else if ((senderType == 10 || senderType == 11) && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78)
                DUA_ADD_ERROR(record, 437);
            else if (reason == 92 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78)
                DUA_ADD_ERROR(record, 438);
            if (version >= 3)
            {
                ++pos;
                --len;
                if (len < 1)
                    buffer = Misc.CopySegment(data, pos, len, 1);
                else
                    buffer = null;
                // The version 3 digit byte must be 48 or 50 to 57, so byte 49 records 439. Groups
                // other than 207 and 208 must send 48.
                if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 48 && ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) < 50 || (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) > 57))
                {
                    DUA_ADD_ERROR(record, 439);
                }
                else
                {
                    if (personGroup != 207 && personGroup != 208 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 48)
                        DUA_ADD_ERROR(record, 440);
                }
                ++pos;
                --len;
                // Before version 4 the block ends with 100 empty bytes. Version 4 turns the first
                // of them into a flag byte followed by 99 empty bytes, so the total length is the
                // same.
                if (version < 4)
                {
                    if (len < 100)
                        buffer = Misc.CopySegment(data, pos, len, 100);
                    else
                        buffer = null;
                    if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 100))
                        DUA_ADD_ERROR(record, 441);
                }
                else
                {
                    if (len < 1)
                        buffer = Misc.CopySegment(data, pos, len, 1);
                    else
                        buffer = null;
                    // The version 4 flag must be 78, 74 or 32. It must be blank for early starts,
                    // and also for reasons other than 10 and 40. For reasons 10 and 40, health
                    // digits 1 to 3 with cancelFlag 0 in groups 100 to 199 need it filled, and
                    // other health digits need it blank.
                    if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
                        DUA_ADD_ERROR(record, 442);
                    else if (startDate < 20180101)
                    {
                        if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
                            DUA_ADD_ERROR(record, 443);
                    }
                    else if (reason == 10 || reason == 40)
                    {
                        if (healthKey >= 1 && healthKey <= 3)
                        {
                            if (cancelFlag == 0 && personGroup >= 100 && personGroup <= 199 && (buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) == 32)
                                DUA_ADD_ERROR(record, 445);
                        }
                        else if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
                            DUA_ADD_ERROR(record, 446);
                    }
                    else if ((buffer != null ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
                        DUA_ADD_ERROR(record, 444);
                    ++pos;
                    --len;
                    if (len < 99)
                        buffer = Misc.CopySegment(data, pos, len, 99);
                    else
                        buffer = null;
                    if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 99))
                        DUA_ADD_ERROR(record, 441);
                }
            }
            // AvIndicator receives the unemployment key digit, which is 0 when the key field was
            // not numeric. startDate may be -1 and endDate 0 or -1 when parsing failed, so callers
            // should test for these values.
            result.AvIndicator = unemploymentKey;
            result.m_iKennzStorno = cancelFlag;
            result.m_iDatumBeginn = startDate;
            result.m_iDatumEnde = endDate;
            return result;
        }

        // 1: groups 102, 121, 122; 2: groups 107, 111, 204; 3: the other groups with a required activity key; 0: all else
        private static int activity_key_group(int personGroup)
        {
            // The tests run in order, so a group gets the first class whose list contains it. Any
            // group not listed, such as 202, returns 0.
            if (personGroup == 102 || personGroup == 121 || personGroup == 122)
                return 1;
            if (personGroup == 107 || personGroup == 111 || personGroup == 204)
                return 2;
            if (personGroup == 108 || personGroup == 116 || personGroup == 203 || personGroup >= 207 && personGroup <= 210 || personGroup >= 301 && personGroup <= 306)
                return 3;
            return 0;
        }
    }
}
