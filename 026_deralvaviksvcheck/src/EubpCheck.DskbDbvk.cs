/*
 * Checks two fixed-layout byte records. eubp_dskb checks a header record: sender and receiver
 * numbers, version, timestamp, amounts, a counted run of detail blocks, optional attached DBFE
 * sub-records and trailing bytes. eubp_dbvk checks a single record of signed amounts. Both walk
 * the buffer with one running offset that advances by each field's width whether or not the field
 * passed. Recoverable problems are recorded through EUBP_ADD_ERROR, while structural problems
 * return the result of Misc.pfd_svchk_add_error at once. Both return the ErrorRecord's error
 * count, and eubp_dskb also writes the consumed length to result.m_iDataLength.
 */
namespace de.ralvavik.svcheck
{
    public partial class EubpCheck : java.lang.Object
    {
        /// <summary>
        /// Procedures 61 and 62 count as test procedures and get extra checks on the sender,
        /// receiver and attachment flag. headerRecord is optional and is only compared when it is
        /// non-null.
        /// </summary>
        internal static int eubp_dskb(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] headerRecord, string processingDateText)
        {
            int pos = 0;
            // remaining starts at the whole buffer length. It is reduced by the fixed part, each
            // detail block and each attachment, so what is left at the end is checked as trailing
            // bytes.
            int remaining = data.Length;
            Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
            bool isTestProcedure = procedure == 61 || procedure == 62;

            // This first check covers the fixed part. Once the version is known, version 3 gets a
            // second check against EUBP_DSKB_MIN_LENGTH_V2.
            if (remaining < EUBP_DSKB_MIN_LENGTH)
                return Misc.pfd_svchk_add_error(errors, 1524);

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKB, 0, 4) != 0)
                return Misc.pfd_svchk_add_error(errors, 1522);
            pos += 4;

            // An out-of-range procedure is only recorded, so checking goes on with the remaining
            // fields.
            if (procedure < 61 || procedure > 64)
                EUBP_ADD_ERROR(errors, 1523);

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayEUBP_, 0, 5) != 0)
                EUBP_ADD_ERROR(errors, 1525);
            pos += 5;

            // sender company number
            int companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if (companyNumber == -1)
            {
                EUBP_ADD_ERROR(errors, 1526);
            }
            else
            {
                // From processing date 20180101, a number whose first byte is 'A' goes to the
                // special check. Otherwise the general check with arguments 2L and 0 is used. For
                // example, date 20170515 with a leading 'A' still goes to pfd_svchk_betrnr.
                if (processingDate.m_iVerarbDate >= 20180101 && data[pos] == 'A')
                {
                    if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
                        EUBP_ADD_ERROR(errors, 1526);
                }
                else if (Misc.pfd_svchk_betrnr(companyNumber, 2L, 0) != 0)
                {
                    EUBP_ADD_ERROR(errors, 1526);
                }

                // For test procedures, the 15 bytes from the sender number (8 number bytes plus 7
                // filler bytes) must match headerRecord bytes 5 to 19.
                if (isTestProcedure && headerRecord != null && Misc.CompareBytes(headerRecord, 5, data, pos, 15) != 0)
                    EUBP_ADD_ERROR(errors, 1527);
            }
            // The number field is 8 bytes wide and is followed by 7 bytes that must be blank. pos
            // moves past both even when the number could not be read.
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                EUBP_ADD_ERROR(errors, 1526);
            pos += 7;

            // receiver company number
            companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if (companyNumber == -1)
            {
                EUBP_ADD_ERROR(errors, 1528);
            }
            else
            {
                if (processingDate.m_iVerarbDate >= 20180101 && data[pos] == 'A')
                {
                    if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
                        EUBP_ADD_ERROR(errors, 1528);
                }
                else if (Misc.pfd_svchk_betrnr(companyNumber, 2L, 0) != 0)
                {
                    EUBP_ADD_ERROR(errors, 1528);
                }

                // Test procedures require this one fixed receiver number.
                if (isTestProcedure && companyNumber != 66667777)
                    EUBP_ADD_ERROR(errors, 1529);
            }
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                EUBP_ADD_ERROR(errors, 1528);
            pos += 7;

            // record version
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
                return Misc.pfd_svchk_add_error(errors, 1530);
            // A version is only accepted within a processing-date window. Version 2 is valid up to
            // 20160630 and version 3 from 20160101, so both pass in the first half of 2016. Any
            // other version is fatal. For example, version 2 with date 20170101 returns at once
            // with 1531.
            int version = Misc.pfd_svchk_get_int(data, pos, 2);
            bool versionValid;
            if (version == 2)
                versionValid = processingDate.m_iVerarbDate <= 20160630;
            else if (version == 3)
                versionValid = processingDate.m_iVerarbDate >= 20160101;
            else
                versionValid = false;
            if (!versionValid)
                return Misc.pfd_svchk_add_error(errors, 1531);
            pos += 2;

            if (version >= 3 && remaining < EUBP_DSKB_MIN_LENGTH_V2)
                return Misc.pfd_svchk_add_error(errors, 1524);

            // creation timestamp
            if (!Misc.pfd_svchk_is_num(data, pos, 20))
            {
                EUBP_ADD_ERROR(errors, 1532);
            }
            else
            {
                // The 20 digits start with an 8-digit date, and the time is read from offset 8.
                // The digits after that are not checked separately here.
                if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                    EUBP_ADD_ERROR(errors, 1533);
                if (Misc.pfd_svchk_get_time(data, pos + 8) == -1)
                    EUBP_ADD_ERROR(errors, 1534);
            }
            pos += 20;

            // Parsing can give -1, and values above 1 are also turned into -1. The count check
            // below and the attachment loop then treat the flag as unknown instead of as present.
            int attachmentFlag = Misc.pfd_svchk_get_int(data, pos, 1);
            if (attachmentFlag == -1)
            {
                EUBP_ADD_ERROR(errors, 1535);
            }
            else if (attachmentFlag > 1)
            {
                attachmentFlag = -1;
                EUBP_ADD_ERROR(errors, 1536);
            }
            else if (isTestProcedure && attachmentFlag != 0)
            {
                EUBP_ADD_ERROR(errors, 1537);
            }
            pos++;

            int attachmentCount;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                EUBP_ADD_ERROR(errors, 1538);
                attachmentCount = 0;
            }
            else
            {
                // A non-numeric count is taken as 0. Flag 0 requires a count of 0, and flag 1
                // requires a nonzero count. With an unknown flag the count is not checked against
                // it.
                attachmentCount = data[pos] - '0';
                if (attachmentFlag == 0)
                {
                    if (attachmentCount != 0)
                        EUBP_ADD_ERROR(errors, 1539);
                }
                else if (attachmentCount == 0 && attachmentFlag != -1)
                {
                    EUBP_ADD_ERROR(errors, 1540);
                }
            }
            pos++;

            if (Misc.pfd_svchk_is_empty(data, pos, 20))
                EUBP_ADD_ERROR(errors, 1542);
            pos += 20;

            // Version 3 inserts this one-byte 0/1 field, which shifts every later offset in the
            // fixed part by one.
            if (version >= 3)
            {
                if (data[pos] != '0' && data[pos] != '1')
                    EUBP_ADD_ERROR(errors, 1543);
                pos++;
            }

            // These 35 bytes must not be blank and may hold only digits and spaces.
            if (Misc.pfd_svchk_is_empty(data, pos, 35))
                EUBP_ADD_ERROR(errors, 1545);
            else if (!Misc.pfd_svchk_is_num_space(data, pos, 35))
                EUBP_ADD_ERROR(errors, 1544);
            pos += 35;

            // period start
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                EUBP_ADD_ERROR(errors, 1546);
            else if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                EUBP_ADD_ERROR(errors, 1547);
            pos += 8;

            // period end
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                EUBP_ADD_ERROR(errors, 1548);
            else if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                EUBP_ADD_ERROR(errors, 1549);
            pos += 8;

            // The name field is 35 bytes in version 2 and 150 in version 3, matching the two
            // minimum lengths used above.
            int nameLength = version < 3 ? 35 : 150;
            if (Misc.pfd_svchk_is_empty(data, pos, nameLength))
                EUBP_ADD_ERROR(errors, 1550);
            pos += nameLength;

            // signed amounts
            if (data[pos] != '+' && data[pos] != '-' && data[pos] != ' ')
                EUBP_ADD_ERROR(errors, 1551);
            pos++;
            if (!Misc.pfd_svchk_is_num(data, pos, 25))
                EUBP_ADD_ERROR(errors, 1552);
            pos += 25;

            if (data[pos] != '+' && data[pos] != '-' && data[pos] != ' ')
                EUBP_ADD_ERROR(errors, 1553);
            pos++;
            if (!Misc.pfd_svchk_is_num(data, pos, 25))
                EUBP_ADD_ERROR(errors, 1554);
            pos += 25;

            if (data[pos] != '+' && data[pos] != '-' && data[pos] != ' ')
                EUBP_ADD_ERROR(errors, 1555);
            pos++;
            if (!Misc.pfd_svchk_is_num(data, pos, 25) && !Misc.pfd_svchk_is_empty(data, pos, 25))
                EUBP_ADD_ERROR(errors, 1556);
            pos += 25;

            if (data[pos] != '+' && data[pos] != '-' && data[pos] != ' ')
                EUBP_ADD_ERROR(errors, 1557);
            pos++;
            if (!Misc.pfd_svchk_is_num(data, pos, 25) && !Misc.pfd_svchk_is_empty(data, pos, 25))
                EUBP_ADD_ERROR(errors, 1558);
            pos += 25;

            // number of detail blocks
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                return Misc.pfd_svchk_add_error(errors, 1559);
            // The block count is fatal when non-numeric, because every later offset depends on it.
            int blockCount = Misc.pfd_svchk_get_int(data, pos, 8);
            pos += 8;

            // The fixed part's length becomes the starting data length. Each detail block and
            // attachment then adds to both this length and remaining.
            if (version < 3)
            {
                remaining -= EUBP_DSKB_MIN_LENGTH;
                result.m_iDataLength = EUBP_DSKB_MIN_LENGTH;
            }
            else
            {
                remaining -= EUBP_DSKB_MIN_LENGTH_V2;
                result.m_iDataLength = EUBP_DSKB_MIN_LENGTH_V2;
            }

            // 172 is the sum of the version 2 widths walked in the loop: 8+8+35+85+1+14+1+14+1+5.
            // Version 3 adds the extra flag byte inside the loop.
            int blockLength = version < 3 ? 172 : EUBP_DSKB_BLOCK_LENGTH_V2;
            for (int block = 0; block < blockCount; block++)
            {
                // Each block is checked against remaining before any of its bytes are read, so a
                // short buffer ends the check with 1524.
                if (remaining < blockLength)
                    return Misc.pfd_svchk_add_error(errors, 1524);
                remaining -= blockLength;
                result.m_iDataLength += blockLength;

                if (!Misc.pfd_svchk_is_num(data, pos, 8))
                    EUBP_ADD_ERROR(errors, 1560);
                else if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                    EUBP_ADD_ERROR(errors, 1561);
                pos += 8;

                // The second date is optional. All blanks are accepted; otherwise it must be 8
                // digits forming a valid date.
                if (!Misc.pfd_svchk_is_num(data, pos, 8) && !Misc.pfd_svchk_is_empty(data, pos, 8))
                    EUBP_ADD_ERROR(errors, 1562);
                else if (!Misc.pfd_svchk_is_empty(data, pos, 8) && Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                    EUBP_ADD_ERROR(errors, 1563);
                pos += 8;

                if (Misc.pfd_svchk_is_empty(data, pos, 35))
                    EUBP_ADD_ERROR(errors, 1564);
                pos += 35;
                // These 85 bytes are skipped with no checks.
                pos += 70 + 15;

                if (version >= 3)
                {
                    if (data[pos] != '0' && data[pos] != '1')
                        EUBP_ADD_ERROR(errors, 1565);
                    pos++;
                }

                if (data[pos] != '+' && data[pos] != '-' && data[pos] != ' ')
                    EUBP_ADD_ERROR(errors, 1566);
                pos++;
                if (!Misc.pfd_svchk_is_num(data, pos, 14) && !Misc.pfd_svchk_is_empty(data, pos, 14))
                    EUBP_ADD_ERROR(errors, 1567);
                pos += 14;

                if (data[pos] != '+' && data[pos] != '-' && data[pos] != ' ')
                    EUBP_ADD_ERROR(errors, 1568);
                pos++;
                if (!Misc.pfd_svchk_is_num(data, pos, 14) && !Misc.pfd_svchk_is_empty(data, pos, 14))
                    EUBP_ADD_ERROR(errors, 1569);
                pos += 14;

                if (version < 3)
                {
                    // In version 2 the indicator is 0 or 1. With 1, the following 5-digit value
                    // must not be zero.
                    int indicator;
                    if (data[pos] == '0')
                    {
                        indicator = 0;
                    }
                    else if (data[pos] == '1')
                    {
                        indicator = 1;
                    }
                    else
                    {
                        indicator = -1;
                        EUBP_ADD_ERROR(errors, 1570);
                    }
                    pos++;

                    if (!Misc.pfd_svchk_is_num(data, pos, 5))
                        EUBP_ADD_ERROR(errors, 1572);
                    else if (indicator == 1 && Misc.pfd_svchk_get_int(data, pos, 5) == 0)
                        EUBP_ADD_ERROR(errors, 1573);
                    pos += 5;
                }
                else
                {
                    // In version 3, indicator 0 needs a nonzero value, 2 needs zero, and 1 accepts
                    // any value. An unknown indicator (-1) skips the value rule. For example,
                    // indicator 2 with 00005 adds 1574.
                    int indicator;
                    if (data[pos] == '0')
                    {
                        indicator = 0;
                    }
                    else if (data[pos] == '1')
                    {
                        indicator = 1;
                    }
                    else if (data[pos] == '2')
                    {
                        indicator = 2;
                    }
                    else
                    {
                        indicator = -1;
                        EUBP_ADD_ERROR(errors, 1571);
                    }
                    pos++;

                    if (!Misc.pfd_svchk_is_num(data, pos, 5))
                    {
                        EUBP_ADD_ERROR(errors, 1572);
                    }
                    else
                    {
                        int amount = Misc.pfd_svchk_get_int(data, pos, 5);
                        if ((indicator == 0 && amount == 0) || (indicator == 2 && amount != 0))
                            EUBP_ADD_ERROR(errors, 1574);
                    }
                    pos += 5;
                }
            }

            // attached sub-records
            if (attachmentFlag > 0)
            {
                for (; attachmentCount > 0; attachmentCount--)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
                        return Misc.pfd_svchk_add_error(errors, 1524);
                    if (eubp_dbfe(errors, data, pos, remaining) == 9)
                        return 9;
                    pos += 76;
                    remaining -= 76;
                    result.m_iDataLength += 76;
                }
            }
            else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
            {
                return Misc.pfd_svchk_add_error(errors, 1524);
            }

            // trailing bytes
            if (remaining == 1)
            {
                if (data[pos] != ' ' && data[pos] != 'E')
                    EUBP_ADD_ERROR(errors, 1575);
            }
            else if (remaining > 1)
            {
                if ((errors.m_iFlags & 2) == 0)
                    return Misc.pfd_svchk_add_error(errors, 1524);
                for (; remaining > 0; remaining--, pos++)
                {
                    if (data[pos] != ' ')
                        return Misc.pfd_svchk_add_error(errors, 1524);
                }
            }
            else if ((errors.m_iFlags & 1) == 0)
            {
                return Misc.pfd_svchk_add_error(errors, 1524);
            }

            return errors.m_iErrorCount;
        }

        /// <summary>
        /// Records normally need at least 128 bytes. With flag bit 1 set, lengths from 125 to 127
        /// are also accepted, and the short tail is handled at the end.
        /// </summary>
        internal static int eubp_dbvk(Misc.ErrorRecord errors, byte[] data, int pos, int length, int version)
        {
            bool shortRecordAllowed = (errors.m_iFlags & 1) != 0;
            if (length < 128 && !(shortRecordAllowed && length >= 125))
                return Misc.pfd_svchk_add_error(errors, 1052);

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBVK, 0, 4) != 0)
                return Misc.pfd_svchk_add_error(errors, 1026);
            pos += 4;

            if (data[pos] != '0')
                EUBP_ADD_ERROR(errors, 1027);
            pos++;

            if (!Misc.pfd_svchk_is_empty(data, pos, 5))
                EUBP_ADD_ERROR(errors, 1028);
            pos += 5;

            if (!Misc.pfd_svchk_is_empty(data, pos, 5))
                EUBP_ADD_ERROR(errors, 1029);
            pos += 5;

            // seven signed amounts; the fourth may be left blank
            for (int field = 0; field < 7; field++)
            {
                // Each amount is a sign byte and 10 digits. Error codes come in pairs per field:
                // field 0 uses 1030/1031 and field 6 uses 1042/1043. Only field 3 may be all blank
                // instead of numeric.
                int signError = 1030 + 2 * field;
                if (data[pos] != ' ' && data[pos] != '+' && data[pos] != '-')
                    EUBP_ADD_ERROR(errors, signError);
                pos++;

                bool numeric = Misc.pfd_svchk_is_num(data, pos, 10);
                if (!numeric && !(field == 3 && Misc.pfd_svchk_is_empty(data, pos, 10)))
                    EUBP_ADD_ERROR(errors, signError + 1);
                pos += 10;
            }

            if (data[pos] != ' ' && data[pos] != '+' && data[pos] != '-')
                EUBP_ADD_ERROR(errors, 1044);
            pos++;
            // Below version 4, this amount must equal the bytes of m_bytearray0000000000. From
            // version 4 on, any 10 digits are accepted.
            if (version < 4)
            {
                if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) != 0)
                    EUBP_ADD_ERROR(errors, 1045);
            }
            else if (!Misc.pfd_svchk_is_num(data, pos, 10))
            {
                EUBP_ADD_ERROR(errors, 1046);
            }
            pos += 10;

            if (data[pos] != ' ' && data[pos] != '+' && data[pos] != '-')
                EUBP_ADD_ERROR(errors, 1047);
            pos++;
            if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) != 0)
                EUBP_ADD_ERROR(errors, 1048);
            pos += 10;

            if (data[pos] != ' ' && data[pos] != '+' && data[pos] != '-')
                EUBP_ADD_ERROR(errors, 1049);
            pos++;
            if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) != 0)
                EUBP_ADD_ERROR(errors, 1050);
            pos += 10;

            // After the fixed fields pos sits at offset 125 (4+1+5+5+7×11+3×11). For lengths 125
            // to 127, tailLength is under 3, so the tail is taken through Misc.CopySegment with
            // width 3 instead of reading three bytes from data. For example, length 126 gives
            // tailLength 1.
            int tailLength = length - 125;
            byte[] paddedTail = tailLength < 3 ? Misc.CopySegment(data, pos, tailLength, 3) : null;
            bool tailEmpty = paddedTail != null
                ? Misc.pfd_svchk_is_empty(paddedTail, 0, 3)
                : Misc.pfd_svchk_is_empty(data, pos, 3);
            if (!tailEmpty)
                EUBP_ADD_ERROR(errors, 1051);

            return errors.m_iErrorCount;
        }
    }
}
