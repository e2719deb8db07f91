/*
 * Validates fixed-layout text records and wraps separate checks behind public entry points that
 * return error messages. ValidateDbwaRecord and ValidateDbwaRecord's sibling ValidateDbs5Record
 * walk a byte buffer from a start offset. Each first rejects a record that is too short or has the
 * wrong four-byte identifier, then steps field by field, adding one error code per bad field to a
 * shared Misc.ErrorRecord, and returns that record's error count. The public Check and
 * pfd_svchk_eubp methods each validate the charset against a table, copy charset and flags into a
 * new ErrorRecord, run the matching eubp_ validator, and turn any collected errors into message
 * strings from EubpError.Messages.
 */
namespace de.ralvavik.svcheck
{
    public partial class EubpCheck : java.lang.Object
    {
        /// <summary>
        /// Layout: a 4-byte identifier, one format byte, then fields of one sign byte plus ten
        /// digits (11 bytes each), one single-digit field and a 3-byte blank tail. Before version 4
        /// there are 37 such pairs: 4 + 1 + 37*11 + 1 = 413 bytes, plus the tail = 416. Version 4
        /// inserts two more pairs (22 bytes), giving 435 and 438. Bytes past the tail are not
        /// examined. The return value is the record's total error count, which also includes errors
        /// that were already in record before the call.
        /// </summary>
        internal static int ValidateDbwaRecord(Misc.ErrorRecord record, byte[] data, int offset, int length, int version)
        {
            // Bit 0 of m_iFlags lets the 3-byte tail be shortened. Version 3 example: length 414
            // passes when the bit is set (414 < 413 is false), but raises 1515 when the bit is
            // clear (414 < 416). Length 412 fails either way. Version 4 applies the same rule with
            // 435 and 438.
            if (version < 4)
            {
                if (length < 416 && ((record.m_iFlags & 1) == 0 || length < 413))
                {
                    // The early return hands back pfd_svchk_add_error's result before any field is
                    // read, so no field offset is computed for a buffer declared too short.
                    return Misc.pfd_svchk_add_error(record, 1515);
                }
            }
            else if (length < 438 && ((record.m_iFlags & 1) == 0 || length < 435))
            {
                return Misc.pfd_svchk_add_error(record, 1515);
            }
            // The four-byte record identifier must match Misc.m_bytearrayDBWA. The fields cannot be located in
            // a foreign record, so this also ends validation.
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBWA, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(record, 1431);
            }
            // From here each check reads at the current offset and then advances by that field's
            // width. The fixed widths are all that locate later fields, so inserting or removing a
            // check shifts every field after it.
            offset += 4;
            // 49 is ASCII '1'. A wrong format byte is recorded, but checking goes on. From here
            // on, bad fields only add errors and never stop the walk.
            if ((sbyte)data[offset] != 49)
            {
                EUBP_ADD_ERROR(record, 1432);
            }
            offset++;
            // A sign byte must be ASCII space, '+' or '-'. Every 10-digit amount below is preceded
            // by such a byte with its own error code, one less than the amount's code. The sbyte
            // cast does not affect these comparisons, because all three values are below 128.
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1433);
            }
            offset++;
            // This amount is mandatory: it must be all digits, and an empty field is an error too.
            // The same strict rule applies to the amounts checked for 1436, 1442, 1444, 1474,
            // 1482, 1484, 1510 and 1512.
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1434);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1435);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1436);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1437);
            }
            offset++;
            // An optional amount: either ten digits or an empty field passes. Most of the
            // remaining amounts follow this rule.
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1438);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1439);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1440);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1441);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1442);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1443);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1444);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1445);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1446);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1447);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1448);
            }
            offset += 10;
            // Version 4 and later only. This pair moves every later field 11 bytes further on.
            // Together with the block guarded by the same test before 1461, it accounts for the
            // 22-byte difference in the minimum lengths.
            if (version >= 4)
            {
                if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
                {
                    EUBP_ADD_ERROR(record, 1449);
                }
                offset++;
                if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
                {
                    EUBP_ADD_ERROR(record, 1450);
                }
                offset += 10;
            }
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1451);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1452);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1453);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1454);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1455);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1456);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1457);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1458);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1459);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1460);
            }
            offset += 10;
            // The second pair that exists only in version 4 and later. Both pairs must stay inside
            // version checks, or fields in older records would be read at the wrong positions.
            if (version >= 4)
            {
                if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
                {
                    EUBP_ADD_ERROR(record, 1461);
                }
                offset++;
                if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
                {
                    EUBP_ADD_ERROR(record, 1462);
                }
                offset += 10;
            }
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1463);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1464);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1465);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1466);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1467);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1468);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1469);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1470);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1471);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1472);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1473);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1474);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1475);
            }
            offset++;
            // Set when the first amount of the following pair is empty or equals Misc.m_bytearray0000000000, in
            // versions before 4 only. It is read by the next amount check.
            int firstFieldZero = 0;
            // Older versions tell "empty" and "equal to Misc.m_bytearray0000000000" apart here, because the pair rule
            // below needs both. Version 4 and later only require numeric or empty.
            if (version < 4)
            {
                if (Misc.pfd_svchk_is_empty(data, offset, 10))
                {
                    firstFieldZero = 1;
                }
                else if (!Misc.pfd_svchk_is_num(data, offset, 10))
                {
                    // A non-numeric first amount leaves firstFieldZero at 0, so the pair rule
                    // below cannot also raise 1480 for this record.
                    EUBP_ADD_ERROR(record, 1476);
                }
                else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
                {
                    firstFieldZero = 1;
                }
            }
            else if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1476);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1478);
            }
            offset++;
            // In versions before 4, error 1480 is raised when both amounts are empty or equal to
            // Misc.m_bytearray0000000000; one of them alone is accepted. A non-numeric second amount gives 1479
            // instead, whatever the first held.
            if (version < 4)
            {
                // Example: a first amount of 0000000000 and an empty second amount give 1480. An
                // empty first amount and a second amount of 0000000123 give no error. Error 1480
                // never occurs in version 4 and later.
                if (Misc.pfd_svchk_is_empty(data, offset, 10))
                {
                    if (firstFieldZero == 1)
                    {
                        EUBP_ADD_ERROR(record, 1480);
                    }
                }
                else if (!Misc.pfd_svchk_is_num(data, offset, 10))
                {
                    EUBP_ADD_ERROR(record, 1479);
                }
                else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0 && firstFieldZero == 1)
                {
                    EUBP_ADD_ERROR(record, 1480);
                }
            }
            else if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1479);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1481);
            }
            offset++;
            // Like the two that follow, this amount is mandatory and may not be empty.
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1482);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1483);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1484);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1485);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1486);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1487);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1488);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1489);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1490);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1491);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1492);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1493);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1494);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1495);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1496);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1497);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1498);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1499);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1500);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1501);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1502);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1503);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1504);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1505);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1506);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1507);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1508);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1509);
            }
            offset++;
            // The last two amounts are mandatory again, unlike the optional run just before them.
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1510);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1511);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1512);
            }
            offset += 10;
            // A single digit, not preceded by a sign byte. It ends the 413-byte part that every
            // accepted record must contain.
            if (!Misc.pfd_svchk_is_num(data, offset, 1))
            {
                EUBP_ADD_ERROR(record, 1513);
            }
            offset++;
            // The number of tail bytes the record actually has. The length check above guarantees
            // this is at least 0. Example: version 3, length 414, flag bit set gives remaining =
            // 1. With the flag clear, length is at least 416, so remaining is at least 3.
            int remaining = length - (version < 4 ? 413 : 435);
            // Only when fewer than three tail bytes exist is a 3-byte buffer built from the
            // remaining bytes by Misc.CopySegment and checked instead. If that call returns null,
            // or the tail is complete, the original data is used.
            var padded = ((remaining < 3) ? Misc.CopySegment(data, offset, remaining, 3) : null) ?? data;
            // The copy starts its bytes at index 0, while the original buffer is read at the
            // current offset.
            int start = (padded == data) ? offset : 0;
            // Error 1514 is added when the three tail bytes are not empty according to
            // pfd_svchk_is_empty.
            if (!Misc.pfd_svchk_is_empty(padded, start, 3))
            {
                EUBP_ADD_ERROR(record, 1514);
            }
            return record.m_iErrorCount;
        }

        /// <summary>
        /// Layout: a 4-byte identifier followed by two sign-plus-ten-digit fields: 4 + 11 + 11 =
        /// 26, the minimum length. There is no version or flag handling here, and any bytes past 26
        /// are ignored. Both amounts are mandatory.
        /// </summary>
        internal static int ValidateDbs5Record(Misc.ErrorRecord record, byte[] data, int offset, int length)
        {
            if (length < 26)
            {
                return Misc.pfd_svchk_add_error(record, 1521);
            }
            // A foreign identifier returns at once, so neither amount is checked.
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBS5, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(record, 1516);
            }
            offset += 4;
            // The sign byte must be ASCII space, '+' or '-', as in ValidateDbwaRecord.
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1517);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1518);
            }
            offset += 10;
            if ((sbyte)data[offset] != 32 && (sbyte)data[offset] != 43 && (sbyte)data[offset] != 45)
            {
                EUBP_ADD_ERROR(record, 1519);
            }
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, 10))
            {
                EUBP_ADD_ERROR(record, 1520);
            }
            // Returns the cumulative count held in record, including errors that were there before
            // the call.
            return record.m_iErrorCount;
        }

        /// <summary>
        /// Every other member shown is static, so this only runs the java.lang.Object base
        /// constructor.
        /// </summary>
        public EubpCheck() : base()
        {
        }

        /// <summary>
        /// The charset is checked first. Then charset and flags go into a new ErrorRecord,
        /// eubp_vosz validates the data, and any errors are written out as messages. Each call
        /// works with its own record and result, so calls share no state through them.
        /// </summary>
        public static Misc.Return_pfd_svchk_vosz CheckVosz(int charset, int flags, byte[] data,
            string str)
        {
            Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            // A non-null array from the charset check is itself the error output. It is returned
            // with a count of 1, and the data is never validated.
            result.m_strarrayDbfe =
                Misc.pfd_svchk_charset(charset, Misc.VoszTable, 76);
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            // These must be set before validation runs, because the validators receive this
            // record. ValidateDbwaRecord, for example, reads bit 0 of m_iFlags to relax its
            // minimum length.
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try
            {
                result.m_iErrorCount =
                    eubp_vosz(record, result, data, str);
            }
            catch (Misc.PfdMaxErrorException)
            {
                // A Misc.PfdMaxErrorException leaving the validator replaces whatever count was
                // pending with 9. Errors already stored in record are still written below, because
                // 9 is nonzero.
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
            {
                // Messages are built only when errors occurred. Otherwise m_strarrayDbfe keeps the
                // null value from the charset step, and a count of 0 means success.
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record,
                    EubpError.Messages, 76);
            }
            return result;
        }

        /// <summary>
        /// Same flow as CheckVosz, with the charset validated against Misc.m_bytearrayNCSZ. The i3 and str
        /// arguments are not passed on to eubp_ncsz.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz CheckNcsz(int charset,
            int flags, byte[] barr1, int i3, byte[] barr2, string str, int i4)
        {
            Misc.Return_pfd_svchk_ds_ncsz result
                = new Misc.Return_pfd_svchk_ds_ncsz();
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            result.m_strarrayDbfe =
                Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, 76);
            // A rejected charset returns with a count of 1 and the charset message, before the
            // record is filled in.
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            // These are copied before the call so that eubp_ncsz sees the caller's charset and
            // flags on the record it fills.
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try
            {
                // The result object is passed in as well as receiving the returned count.
                result.m_iErrorCount =
                    eubp_ncsz(record, result, barr1, barr2, i4);
            }
            catch (Misc.PfdMaxErrorException)
            {
                // As in CheckVosz, the exception maps to a count of 9, and the stored errors are
                // still turned into messages.
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
            {
                // Runs only on a nonzero count. A clean result keeps a null message array.
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(
                    record, EubpError.Messages, 76);
            }
            return result;
        }

        /// <summary>
        /// Same flow, with the charset validated against Misc.m_bytearrayDSKO. All inputs except i4-style extras
        /// go to eubp_dsko.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eubp_dsko(int charset, int flags,
            byte[] barr1, int i3, byte[] barr2, string str)
        {
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result
                = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe =
                Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, 76);
            // A non-null array means the charset was rejected. It is returned as is with a count
            // of 1.
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            // Charset and flags must be set before eubp_dsko runs, as the validators read them
            // from the record.
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try
            {
                // i3 and str are passed on here, unlike in CheckNcsz.
                result.m_iErrorCount =
                    eubp_dsko(record, result, barr1, i3, barr2, str);
            }
            catch (Misc.PfdMaxErrorException)
            {
                // The exception caps the outcome at a count of 9, and the errors recorded up to
                // that point are still reported.
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
            {
                // Messages come from EubpError.Messages, the same table the other entry points
                // use.
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(
                    record, EubpError.Messages, 76);
            }
            return result;
        }

        /// <summary>
        /// Same flow, with the charset validated against Misc.m_bytearrayDSAG, delegating to eubp_dsag.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eubp_dsag(int charset, int flags,
            byte[] barr1, int i3, byte[] barr2, string str)
        {
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result
                = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe =
                Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSAG, 76);
            // A non-null array means the charset was rejected. It is returned as is with a count
            // of 1, and no validation runs.
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            // As in the other entry points, the record is filled in before delegation so that
            // eubp_dsag sees the caller's flags.
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try
            {
                result.m_iErrorCount =
                    eubp_dsag(record, result, barr1, i3, barr2, str);
            }
            catch (Misc.PfdMaxErrorException)
            {
                // A Misc.PfdMaxErrorException sets the count to 9, and the errors collected so far
                // are still written out below.
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
            {
                // Runs only when the count is nonzero, so a clean validation returns a null
                // message array.
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(
                    record, EubpError.Messages, 76);
            }
            return result;
        }
    }
}
