/*
 * Validates four kinds of fixed-layout byte records: the DBKN and DBS3 segments at a given offset,
 * and the DSEK and DSSM records starting at index 0. Each check walks the bytes with a running
 * position, matching a four-byte tag and then checking field by field. Problems are written to the
 * shared Misc.ErrorRecord. Faults that stop parsing return through Misc.pfd_svchk_add_error, while
 * other faults are recorded with EUBP_ADD_ERROR and checking goes on. A check that reaches its end
 * returns record.m_iErrorCount. The DSEK and DSSM checks hand each trailing 76-byte DBFE block to
 * eubp_dbfe, add its size to the data set's m_iDataLength, and use flag bits in record.m_iFlags to
 * decide whether a missing or padded tail is accepted.
 */
using System;
using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
    public partial class EubpCheck : java.lang.Object
    {
        #region /* -------------------------------------------- EUBP_DBKN ( pfd_svchk_eubp_dbkn ) ---- */

        /// <summary>
        /// Checks a DBKN segment of length bytes at offset: a four-byte tag, a 12-byte field that
        /// must not be blank, an optional 8-byte date and an optional 2-digit number, 26 bytes in
        /// all. With bit 1 of m_iFlags set, a segment cut short after the tag is accepted, and the
        /// missing tail is checked through copies made by CopySegment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eubp_dbkn(Misc.ErrorRecord record, byte[] data, int offset, int length
        )
        {
            // Anything shorter than the full 26 bytes ends the check with 203, unless flag bit 1
            // is set; then only the four tag bytes are required.
            if (length < 26)
            {
                if ((record.m_iFlags & 1) != 0)
                {
                    if (length < 4)
                    {
                        return Misc.pfd_svchk_add_error(record, 203);
                    }
                }
                else
                {
                    return Misc.pfd_svchk_add_error(record, 203);
                }
            }
            // A wrong tag ends the check at once, since none of the following offsets can be
            // trusted.
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBKN, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(record, 202);
            }
            // remaining counts the bytes still inside the segment and can drop below the width of
            // the next field when the short form is allowed.
            offset += 4;
            int remaining = length - 4;
            // A blank 12-byte field is recorded as 204 and checking goes on.
            if (Misc.pfd_svchk_is_empty(data, offset, 12))
            {
                EUBP_ADD_ERROR(record, 204);
            }
            offset += 12;
            remaining += -12;
            byte[] buffer;
            // When fewer than 8 bytes remain, the field is checked in the array CopySegment
            // returns, read from index 0, instead of in data. E.g. length 24 leaves 20 bytes after
            // the tag and 8 after the 12-byte field, so data is read directly; 0 are then left for
            // the last field, which goes through a copy.
            if (remaining < 8)
            {
                buffer = Misc.CopySegment(data, offset, remaining, 8);
            }
            else
            {
                buffer = null;
            }
            // A blank date is allowed; a non-blank one must be all digits (205), and digits must
            // form a date pfd_svchk_get_date accepts (206).
            if (!Misc.pfd_svchk_is_num(buffer != null ? buffer : data, buffer != null ? 0 : offset, 8)
                && !Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : offset, 8))
            {
                EUBP_ADD_ERROR(record, 205);
            }
            else if (Misc.pfd_svchk_is_num(buffer != null ? buffer : data, buffer != null ? 0 : offset, 8)
                && Misc.pfd_svchk_get_date(buffer != null ? buffer : data, buffer != null ? 0 : offset, 1) == -1)
            {
                EUBP_ADD_ERROR(record, 206);
            }
            offset += 8;
            remaining += -8;
            if (remaining < 2)
            {
                buffer = Misc.CopySegment(data, offset, remaining, 2);
            }
            else
            {
                buffer = null;
            }
            // Like the date, the last two bytes may be blank or digits; anything else is recorded
            // as 207.
            if (!Misc.pfd_svchk_is_num(buffer != null ? buffer : data, buffer != null ? 0 : offset, 2))
            {
                if (!Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : offset, 2))
                {
                    EUBP_ADD_ERROR(record, 207);
                }
            }
            return record.m_iErrorCount;
        }

        #endregion

        #region /* -------------------------------------------- EUBP_DBS3 ( pfd_svchk_eubp_dbs3 ) ---- */

        /// <summary>
        /// Checks a DBS3 segment: after the four-byte tag come seven digit fields of widths 2, 2,
        /// 2, 2, 1, 4 and 10, so 27 bytes from offset are read. Each failing field records its own
        /// code, from 210 to 216, and the rest are still checked. A segment shorter than
        /// EUBP_DBS3_LENGTH or with a wrong tag ends the check at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eubp_dbs3(Misc.ErrorRecord record, byte[] data, int offset, int length
            )
        {
            if (length < EUBP_DBS3_LENGTH)
            {
                return Misc.pfd_svchk_add_error(record, 209);
            }
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBS3, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(record, 208);
            }
            offset += 4;
            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                EUBP_ADD_ERROR(record, 210);
            }
            offset += 2;
            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                EUBP_ADD_ERROR(record, 211);
            }
            offset += 2;
            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                EUBP_ADD_ERROR(record, 212);
            }
            offset += 2;
            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                EUBP_ADD_ERROR(record, 213);
            }
            offset += 2;
            if (!Misc.pfd_svchk_is_num(data, offset, 1))
            {
                EUBP_ADD_ERROR(record, 214);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 4))
            {
                EUBP_ADD_ERROR(record, 215);
            }
            offset += 4;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 216);
            }
            return record.m_iErrorCount;
        }
        #endregion

        #region /* -------------------------------------------- EUBP_DSEK ( pfd_svchk_eubp_dsek ) ---- */

        /// <summary>
        /// Checks a DSEK record held alone in data, from index 0. The record is a 100-byte header,
        /// then entryCount entries of 30 bytes each, then as many 76-byte DBFE blocks as the
        /// header's block count, then at most a short tail. procedure must be 61 to 64. For 61 and
        /// 62, the first number must match header bytes 5 to 19 and the second must equal 66667777.
        /// dataSet.m_iDataLength is set to EUBP_DSEK_MIN_LENGTH and grows by 30 per entry and 76
        /// per block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eubp_dsek(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz dataSet, byte[] data, int procedure, byte[] header
            , string processingDate)
        {
            // The processing date decides which check applies to the two eight-byte numbers below.
            Misc.Return_pfd_svchk_get_verarbdate dateInfo = Misc.pfd_svchk_get_verarbdate(processingDate);

            int pos = 0;
            int remaining = data.Length;
            if (remaining < EUBP_DSEK_MIN_LENGTH)
            {
                return Misc.pfd_svchk_add_error(record, 219);
            }
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSEK, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(record, 217);
            }

            // An unknown procedure is recorded as 218 but does not stop the check.
            switch (procedure)
            {
                case 61:
                case 62:
                case 63:
                case 64:
                    break;
                default:
                    EUBP_ADD_ERROR(record, 218);
                    break;
            }
            pos += 4;
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayEUBP_, 0, 5) != 0)
            {
                EUBP_ADD_ERROR(record, 220);
            }
            pos += 5;
            // The first number is read from the 8 bytes after the tag and the five-byte EUBP_
            // marker; -1 from pfd_svchk_get_bbnr means it could not be read.
            int number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if (number == -1)
            {
                EUBP_ADD_ERROR(record, 221);
            }
            else
            {
                // From the cutoff processing date on, a number whose first byte is the character
                // 'A' (65) is checked by pfd_svchk_special_betrnr; otherwise pfd_svchk_betrnr is
                // used with 2 and 0. A nonzero result from either gives 221.
                if (dateInfo.m_iVerarbDate >= 20180101
                    && data[pos] == 65)
                {
                    if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
                    {
                        EUBP_ADD_ERROR(record, 221);
                    }
                }
                else if (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
                {
                    EUBP_ADD_ERROR(record, 221);
                }
                if ((procedure == 61) || (procedure == 62))
                {
                    if (header != null)
                    {
                        // The 15 compared bytes cover the 8-byte number and the 7 bytes after it,
                        // matched against header from index 5.
                        if (Misc.CompareBytes(header, 5, data, pos, 15) != 0)
                        {
                            EUBP_ADD_ERROR(record, 222);
                        }
                    }
                }
            }
            pos += 8;
            // The 7 bytes after the number must be blank; a failure reuses code 221.
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                EUBP_ADD_ERROR(record, 221);
            }
            pos += 7;
            // The second number goes through the same read and check, with code 223.
            number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if (number == -1)
            {
                EUBP_ADD_ERROR(record, 223);
            }
            else
            {
                if (dateInfo.m_iVerarbDate >= 20180101
                    && data[pos] == 65)
                {
                    if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
                    {
                        EUBP_ADD_ERROR(record, 223);
                    }
                }
                else if (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
                {
                    EUBP_ADD_ERROR(record, 223);
                }
                if ((procedure == 61) || (procedure == 62))
                {
                    if (number != 66667777)
                    {
                        EUBP_ADD_ERROR(record, 224);
                    }
                }
            }
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                EUBP_ADD_ERROR(record, 223);
            }
            pos += 7;
            // Both version failures end the check at once; a non-numeric field gives 225, and any
            // value other than 2 gives 226.
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                return Misc.pfd_svchk_add_error(record, 225);
            }
            if (Misc.pfd_svchk_get_int(data, pos, 2) != 2)
            {
                return Misc.pfd_svchk_add_error(record, 226);
            }
            pos += 2;
            // The 20-digit timestamp holds 8 date digits, 6 time digits and 6 digits that get no
            // further check. If any byte is not a digit, only 227 is recorded and all 20 bytes are
            // skipped, so the date and time checks don't run.
            if (!Misc.pfd_svchk_is_num(data, pos, 20))
            {
                EUBP_ADD_ERROR(record, 227);
                pos += 20;
            }
            else
            {
                if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                {
                    EUBP_ADD_ERROR(record, 228);
                }
                pos += 8;
                if (Misc.pfd_svchk_get_time(data, pos) == -1)
                {
                    EUBP_ADD_ERROR(record, 229);
                }
                pos += 6;
                pos += 6;
            }
            // indicator must be 0 or 1. A value above 1 is recorded and then set to -1, the same
            // value as an unreadable digit, so the block-count checks and the DBFE step below
            // treat it as invalid.
            int indicator = Misc.pfd_svchk_get_int(data, pos, 1);
            if (indicator == -1)
            {
                EUBP_ADD_ERROR(record, 230);
            }
            else
            {
                if (indicator > 1)
                {
                    indicator = -1;
                    EUBP_ADD_ERROR(record, 231);
                }
                else if ((procedure == 61) || (procedure == 62))
                {
                    if (indicator != 0)
                    {
                        EUBP_ADD_ERROR(record, 232);
                    }
                }
            }
            pos++;
            int blockCount;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                EUBP_ADD_ERROR(record, 233);
                blockCount = 0;
            }
            else
            {
                // blockCount is the digit's value, the byte minus the character '0' (48), so 0 to
                // 9. With indicator 0 it must be 0; with indicator 1 it must be at least 1; with
                // an invalid indicator it is not checked.
                blockCount = data[pos] - 48;
                if (indicator == 0)
                {
                    if (blockCount != 0)
                    {
                        EUBP_ADD_ERROR(record, 234);
                    }
                }
                else
                {
                    if ((blockCount == 0) && (indicator != -1))
                    {
                        EUBP_ADD_ERROR(record, 235);
                    }
                }
            }
            pos++;
            // These 20 bytes must not be all blank.
            if (Misc.pfd_svchk_is_empty(data, pos, 20))
            {
                EUBP_ADD_ERROR(record, 237);
            }
            pos += 20;
            // The third number is read with pfd_svchk_get_int, so unlike the first two it never
            // takes the 'A' path. An unreadable value and a failed pfd_svchk_betrnr check both
            // give 238.
            number = Misc.pfd_svchk_get_int(data, pos, 8);
            if (number == -1 || Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
            {
                EUBP_ADD_ERROR(record, 238);
            }
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                EUBP_ADD_ERROR(record, 238);
            }
            pos += 7;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                return Misc.pfd_svchk_add_error(record, 239);
            }
            // A count of zero or less ends the check; this count drives the entry loop below.
            int entryCount = Misc.pfd_svchk_get_int(data, pos, 2);
            if (entryCount <= 0)
            {
                return Misc.pfd_svchk_add_error(record, 240);
            }
            pos += 2;

            //--- Mehrere Datensaetze pro EU ---
            remaining += -100;
            // remaining has just been reduced by the 100 header bytes read so far
            // (4+5+8+7+8+7+2+20+1+1+20+8+7+2). m_iDataLength starts from EUBP_DSEK_MIN_LENGTH and
            // grows with each entry and block.
            dataSet.m_iDataLength = EUBP_DSEK_MIN_LENGTH;
            // Each entry is 30 bytes: an 8-digit date, a 20-digit timestamp laid out as in the
            // header, and 2 digits. The room check comes first, so a record that ends before its
            // last entry stops with 219 before that entry is read; e.g. with 2 entries, 60 bytes
            // must follow the header.
            for (int n = 0; n < entryCount; n++)
            {
                if (remaining < 30)
                {
                    return Misc.pfd_svchk_add_error(record, 219);
                }
                remaining += -30;
                dataSet.m_iDataLength += 30;
                if (!Misc.pfd_svchk_is_num(data, pos, 8))
                {
                    EUBP_ADD_ERROR(record, 241);
                }
                else
                {
                    if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                    {
                        EUBP_ADD_ERROR(record, 242);
                    }
                }
                pos += 8;
                if (!Misc.pfd_svchk_is_num(data, pos, 20))
                {
                    EUBP_ADD_ERROR(record, 243);
                    pos += 20;
                }
                else
                {
                    if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                    {
                        EUBP_ADD_ERROR(record, 244);
                    }
                    pos += 8;
                    if (Misc.pfd_svchk_get_time(data, pos) == -1)
                    {
                        EUBP_ADD_ERROR(record, 245);
                    }
                    pos += 6;
                    pos += 6;
                }
                if (!Misc.pfd_svchk_is_num(data, pos, 2))
                {
                    EUBP_ADD_ERROR(record, 246);
                }
                pos += 2;
            }

            // With indicator 1, exactly blockCount DBFE blocks must follow. Each is found by
            // pfd_svchk_isdb and validated by eubp_dbfe, and a 9 from eubp_dbfe is returned
            // unchanged. E.g. blockCount 3 consumes 228 bytes and adds 228 to m_iDataLength.
            if (indicator > 0)
            {
                while (blockCount > 0)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(record, 219);
                    }
                    if (eubp_dbfe(record, data, pos, remaining) == 9)
                    {
                        return 9;
                    }
                    pos += 76;
                    remaining += -76;
                    dataSet.m_iDataLength += 76;
                    blockCount += -1;
                }
            }
            else
            {
                // With indicator 0 or invalid, no DBFE block may start at this position.
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
                {
                    return Misc.pfd_svchk_add_error(record, 219);
                }
            }
            // What is left decides the tail. One byte must be a space (32) or 'E' (69), else 247
            // is recorded. Two or more bytes are allowed only with flag bit 2 and must all be
            // spaces. No bytes at all is accepted only with flag bit 1. Tail bytes are not added
            // to m_iDataLength.
            if (remaining > 0)
            {
                if (remaining == 1)
                {
                    if (data[pos] != 32)
                    {
                        if (data[pos] != 69)
                        {
                            EUBP_ADD_ERROR(record, 247);
                        }
                    }
                    pos++;
                }
                else
                {
                    if ((record.m_iFlags & 2) == 0)
                    {
                        return Misc.pfd_svchk_add_error(record, 219);
                    }
                    while (remaining > 0)
                    {
                        if (data[pos] != 32)
                        {
                            return Misc.pfd_svchk_add_error(record, 219);
                        }
                        remaining += -1;
                        pos++;
                    }
                }
            }
            else
            {
                if ((record.m_iFlags & 1) == 0)
                {
                    return Misc.pfd_svchk_add_error(record, 219);
                }
            }
            return record.m_iErrorCount;
        }
        #endregion

        #region /* -------------------------------------------- EUBP_DSSM ( pfd_svchk_eubp_dssm ) ---- */

        /// <summary>
        /// Checks a DSSM record from index 0 the way eubp_dsek does, but only procedures 63 and 64
        /// are valid, there is no entry list, and the header length depends on the version. It sets
        /// no base m_iDataLength; it only adds 76 per DBFE block to the value dataSet already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eubp_dssm(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz dataSet, byte[] data, int procedure, byte[] header
            , string processingDate)
        {
            Misc.Return_pfd_svchk_get_verarbdate dateInfo = Misc.pfd_svchk_get_verarbdate(processingDate);

            int pos = 0;
            int remaining = data.Length;
            if (remaining < EUBP_DSSM_MIN_LENGTH)
            {
                return Misc.pfd_svchk_add_error(record, 1578);
            }
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSSM, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(record, 1576);
            }
            switch (procedure)
            {
                case 63:
                case 64:
                    break;
                default:
                    {
                        EUBP_ADD_ERROR(record, 1577);
                        break;
                    }
            }
            pos += 4;
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayEUBP_, 0, 5) != 0)
            {
                EUBP_ADD_ERROR(record, 1579);
            }
            pos += 5;
            int number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if (number == -1)
            {
                EUBP_ADD_ERROR(record, 1580);
            }
            else
            {
                if (dateInfo.m_iVerarbDate >= 20180101
                    && data[pos] == 65)
                {
                    if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
                    {
                        EUBP_ADD_ERROR(record, 1580);
                    }
                }
                else if (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
                {
                    EUBP_ADD_ERROR(record, 1580);
                }
                // The header match applies to the same procedures that pass the switch above.
                if ((procedure == 63) || (procedure == 64))
                {
                    if (header != null)
                    {
                        if (Misc.CompareBytes(header, 5, data, pos, 15) != 0)
                        {
                            EUBP_ADD_ERROR(record, 1581);
                        }
                    }
                }
            }
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                EUBP_ADD_ERROR(record, 1580);
            }
            pos += 7;
            // The second number gets the same 'A'-dependent check with code 1582, but no
            // fixed-value requirement.
            number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if (number == -1)
            {
                EUBP_ADD_ERROR(record, 1582);
            }
            else
            {
                if (dateInfo.m_iVerarbDate >= 20180101
                    && data[pos] == 65)
                {
                    if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
                    {
                        EUBP_ADD_ERROR(record, 1582);
                    }
                }
                else if (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
                {
                    EUBP_ADD_ERROR(record, 1582);
                }
            }
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                EUBP_ADD_ERROR(record, 1582);
            }
            pos += 7;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                return Misc.pfd_svchk_add_error(record, 1584);
            }
            
            // Version 1 is accepted only up to one processing-date cutoff, and version 2 only from
            // another. Any other value, and either version outside its range, ends the check with
            // 1585.
            int version = Misc.pfd_svchk_get_int(data, pos, 2);
            if (version == 1)
            {
                if (dateInfo.m_iVerarbDate > 20160630)
                {
                    return Misc.pfd_svchk_add_error(record, 1585);
                }
            }
            else if (version == 2)
            {
                if (dateInfo.m_iVerarbDate < 20160101)
                {
                    return Misc.pfd_svchk_add_error(record, 1585);
                }
            }
            else
            {
                return Misc.pfd_svchk_add_error(record, 1585);
            }
            pos += 2;
            if (!Misc.pfd_svchk_is_num(data, pos, 20))
            {
                EUBP_ADD_ERROR(record, 1586);
                pos += 20;
            }
            else
            {
                if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                {
                    EUBP_ADD_ERROR(record, 1587);
                }
                pos += 8;
                if (Misc.pfd_svchk_get_time(data, pos) == -1)
                {
                    EUBP_ADD_ERROR(record, 1588);
                }
                pos += 6;
                pos += 6;
            }
            // The indicator follows the same rule as in eubp_dsek, without the procedure-specific
            // requirement of 0.
            int indicator = Misc.pfd_svchk_get_int(data, pos, 1);
            if (indicator == -1)
            {
                EUBP_ADD_ERROR(record, 1589);
            }
            else
            {
                if (indicator > 1)
                {
                    indicator = -1;
                    EUBP_ADD_ERROR(record, 1590);
                }
            }
            pos++;
            int blockCount;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                EUBP_ADD_ERROR(record, 1592);
                blockCount = 0;
            }
            else
            {
                blockCount = data[pos] - 48;
                if (indicator == 0)
                {
                    if (blockCount != 0)
                    {
                        EUBP_ADD_ERROR(record, 1593);
                    }
                }
                else
                {
                    if ((blockCount == 0) && (indicator != -1))
                    {
                        EUBP_ADD_ERROR(record, 1594);
                    }
                }
            }
            pos++;
            // A six-digit field follows the block count; a failure is recorded as 1596 and
            // checking goes on.
            if (!Misc.pfd_svchk_is_num(data, pos, 6))
            {
                EUBP_ADD_ERROR(record, 1596);
            }
            pos += 6;
            // The 69 header bytes read so far (4+5+8+7+8+7+2+20+1+1+6) are taken off remaining.
            // Version 2 adds 8 more bytes, and then 20 more are skipped; none of these get any
            // check.
            remaining += -69;
            if (version >= 2)
            {
                pos += 8;
                remaining += -8;
            }
            pos += 20;
            remaining += -20;
            // The next 3-byte and 150-byte fields must not be blank. If the record ends early,
            // each check runs on a copy from CopySegment, as in eubp_dbkn. E.g. version 1 needs
            // 69+20+3+150 = 242 bytes before any DBFE block, and version 2 needs 250.
            byte[] buffer;
            if (remaining < 3)
            {
                buffer = Misc.CopySegment(data, pos, remaining, 3);
            }
            else
            {
                buffer = null;
            }
            if (Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 3))
            {
                EUBP_ADD_ERROR(record, 1597);
            }
            pos += 3;
            remaining += -3;
            if (remaining < 150)
            {
                buffer = Misc.CopySegment(data, pos, remaining, 150);
            }
            else
            {
                buffer = null;
            }
            if (Misc.pfd_svchk_is_empty(buffer != null ? buffer : data, buffer != null ? 0 : pos, 150))
            {
                EUBP_ADD_ERROR(record, 1598);
            }
            pos += 150;
            remaining += -150;
            // DBFE blocks and the tail follow the same rules as in eubp_dsek, with 1578 for
            // structure errors and 1599 for a bad single tail byte.
            if (indicator > 0)
            {
                while (blockCount > 0)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(record, 1578);
                    }
                    if (eubp_dbfe(record, data, pos, remaining) == 9)
                    {
                        return 9;
                    }
                    pos += 76;
                    remaining += -76;
                    dataSet.m_iDataLength += 76;
                    blockCount += -1;
                }
            }
            else
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
                {
                    return Misc.pfd_svchk_add_error(record, 1578);
                }
            }
            if (remaining > 0)
            {
                if (remaining == 1)
                {
                    if (data[pos] != 32)
                    {
                        if (data[pos] != 69)
                        {
                            EUBP_ADD_ERROR(record, 1599);
                        }
                    }
                    pos++;
                }
                else
                {
                    if ((record.m_iFlags & 2) == 0)
                    {
                        return Misc.pfd_svchk_add_error(record, 1578);
                    }
                    while (remaining > 0)
                    {
                        if (data[pos] != 32)
                        {
                            return Misc.pfd_svchk_add_error(record, 1578);
                        }
                        remaining += -1;
                        pos++;
                    }
                }
            }
            else
            {
                if ((record.m_iFlags & 1) == 0)
                {
                    return Misc.pfd_svchk_add_error(record, 1578);
                }
            }
            return record.m_iErrorCount;
        }
        #endregion
    }
}
