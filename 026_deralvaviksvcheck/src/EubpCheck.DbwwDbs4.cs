/*
 * Validates two fixed-width record layouts held in a byte buffer, reporting problems into a shared
 * Misc.ErrorRecord. Each method first checks the length and the 4-byte tag, and returns the result
 * of Misc.pfd_svchk_add_error at once if either fails. After that it moves pos forward field by
 * field. Each bad field is passed to EUBP_ADD_ERROR and the walk goes on, so a single call can
 * report many codes. At the end the method returns check.m_iErrorCount. The only state shared
 * between steps is check and the moving pos, and in eubp_dbww both the version and bit 1 of
 * check.m_iFlags decide how many bytes the record must have.
 */
using System;

namespace de.ralvavik.svcheck
{
    public partial class EubpCheck : java.lang.Object
    {

        /// <summary>
        /// Checks one fixed-width record tagged Misc.m_bytearrayDBWW: a 4-byte tag, a one-digit flag, then
        /// sign-plus-10-digit amount pairs, one trailing digit and a 3-byte field that must be
        /// blank. Returns the error count in check, or the result of Misc.pfd_svchk_add_error when
        /// the record is rejected outright.
        /// </summary>
        internal static int eubp_dbww(Misc.ErrorRecord check, byte[] data, int pos, int len, int version)
        {
            // The length a record needs depends on the version. From version 4 on, two extra
            // sign-plus-10-digit pairs of 11 bytes each are added, so every limit rises by 22: 416
            // becomes 438 and 413 becomes 435. The version >= 4 tests further down must stay in
            // step with these numbers.
            if (version >= 4)
            {

                if (len < 438)
                {
                    // If bit 1 of m_iFlags is set, the record may be up to 3 bytes shorter than
                    // the full length. This covers the trailing 3-byte field that must be blank.
                    // Without the bit, anything under the full length is rejected with 940 before
                    // any field is read.
                    if ((check.m_iFlags & 1) != 1)
                    {
                        return Misc.pfd_svchk_add_error(check, 940);
                    }

                    // Even with the flag set, the record must reach at least the end of the single
                    // trailing digit, which is 435 bytes for version 4 and later. Otherwise the
                    // fixed fields below would be read past the record.
                    if (len < 435)
                    {
                        return Misc.pfd_svchk_add_error(check, 940);
                    }
                }
            }
            else
            {
                // Before version 4 the limits are 416 for the full record and 413 when the flag
                // allows the blank tail to be missing. For example, version 3 with len 414 and the
                // flag set passes this check.
                if (len < 416)
                {
                    if ((check.m_iFlags & 1) != 1)
                    {
                        return Misc.pfd_svchk_add_error(check, 940);
                    }

                    if (len < 413)
                    {
                        return Misc.pfd_svchk_add_error(check, 940);
                    }
                }
            }

            // A wrong tag ends the check at once with 856, so the rest of the layout is never
            // checked against data of another record type.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBWW, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(check, 856);
            }

            // pos now moves through the record by fixed widths: 4 for the tag, 1 for the flag,
            // then 1 plus 10 bytes for each pair. The field offsets hold only if every step below
            // keeps these widths.
            pos += 4;
            // The flag byte must be the ASCII digit '0' or '1'. Any other byte is reported, and
            // the walk continues.
            if ((data[pos] != 48) & (data[pos] != 49))
            {

                EUBP_ADD_ERROR(check, 857);
            }
            pos += 1;
            // Each amount starts with a sign byte, which may be a space, '+' or '-' in ASCII. This
            // first pair starts at offset 5.
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 858);
            }
            pos += 1;

            // This amount must be all digits. Many later amounts also accept a field that is fully
            // blank, but this one does not, so leaving it empty is reported as 859.
            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 859);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 860);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 861);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 862);
            }
            pos += 1;

            // From here on, most amounts are checked with both tests. A field passes if it is all
            // digits or entirely blank, and only a mix of the two, or other bytes, raises the
            // error.
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 863);
            }

            pos += 10;

            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 864);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 865);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 866);
            }
            pos += 1;

            // This pair and the next one again require digits only, like the first two. In this
            // record only these four amounts, the last two amounts and the trailing digit cannot
            // be left blank.
            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 867);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 868);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 869);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 870);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 871);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 872);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 873);
            }

            pos += 10;
            // The first pair used only from version 4 on starts here, at offset 93 (5 + 8 * 11).
            // For older versions this block is skipped, and every later field sits 11 bytes
            // earlier than in a version 4 record.
            if (version >= 4)
            {
                if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
                {

                    EUBP_ADD_ERROR(check, 874);
                }
                pos += 1;
                if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
                {
                    EUBP_ADD_ERROR(check, 875);
                }

                pos += 10;
            }
            // Five pairs that all versions share follow here. Their error codes do not change with
            // the version; only their offsets do.
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 876);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 877);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 878);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 879);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 880);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 881);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 882);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 883);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 884);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 885);
            }

            pos += 10;
            // The second pair used only from version 4 on. After it, a version 4 record is 22
            // bytes ahead of an older one, which matches the 22-byte difference in the length
            // limits.
            if (version >= 4)
            {
                if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
                {

                    EUBP_ADD_ERROR(check, 886);
                }
                pos += 1;

                if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
                {
                    EUBP_ADD_ERROR(check, 887);
                }

                pos += 10;
            }
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 888);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 889);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 890);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 891);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 892);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 893);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 894);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 895);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 896);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 897);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 898);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 899);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 900);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 901);
            }

            // The error codes in this part skip some numbers between pairs. Each pair still takes
            // exactly 11 bytes, and pos moves on the same way.
            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 903);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 904);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 906);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 907);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 908);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 909);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 910);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 911);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 912);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 913);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 914);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 915);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 916);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 917);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 918);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 919);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 920);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 921);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 922);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 923);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 924);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 925);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 926);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 927);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 928);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 929);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 930);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 931);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 932);
            }
            pos += 1;
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 933);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 934);
            }
            pos += 1;

            // The last two amounts of the record must be all digits again, so a blank is reported
            // as 935 or 937.
            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 935);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 936);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 937);
            }

            pos += 10;

            // A single digit comes after the last pair. Once it has been read, pos is at offset
            // 412 before version 4 or 434 from version 4 on, so the record up to here is 413 or
            // 435 bytes long.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))

            {
                EUBP_ADD_ERROR(check, 938);
            }
            pos += 1;

            // remaining is the number of bytes left in the record for the trailing 3-byte field.
            // For example, version 4 with len 436 gives 436 - 435 = 1, and version 3 with len 416
            // gives 3.
            int remaining;
            if (version >= 4)
            {
                remaining = (len - 435);
            }
            else
            {
                remaining = (len - 413);
            }
            byte[] padded;
            // remaining can only be below 3 when the flag bit allowed a short record. In that case
            // the few bytes that are there go to Misc.CopySegment with a target size of 3, and the
            // blank test reads that buffer from offset 0 instead of reading from data.
            if ((remaining < 3))
            {
                padded = Misc.CopySegment(data, pos, remaining, 3);
            }
            else
            {
                padded = null;
            }

            // The ternary picks where the 3 bytes come from. It uses the copied buffer from offset
            // 0 when the tail is short, and otherwise data at pos. In both cases exactly 3 bytes
            // must be blank, or the record gets 939.
            if (!Misc.pfd_svchk_is_empty(padded != null
                                            ? padded
                                            : data, padded != null
                                                     ? 0
                                                     : pos, 3))
            {
                EUBP_ADD_ERROR(check, 939);
            }

            // The return value is the running error count in check, not only the errors found by
            // this call. Field errors do not stop the walk, so this count reflects every field
            // that was checked.
            return check.m_iErrorCount;
        }

        /// <summary>
        /// Checks one record tagged Misc.m_bytearrayDBS4: a 4-byte tag, a one-digit flag, 14 sign-plus-10-digit
        /// pairs and nothing after them. This comes to 4 + 1 + 14 * 11 = 159 bytes, which matches
        /// the length limit below.
        /// </summary>
        internal static int eubp_dbs4(Misc.ErrorRecord check, byte[] data, int pos, int len)
        {
            // The record must hold all 159 bytes: the 4-byte tag, the flag and 14 pairs of 11
            // bytes. Unlike eubp_dbww, no flag bit lets a shorter record through, so anything
            // under 159 is rejected with 971 before any byte is read.
            if (len < 159)
            {
                return Misc.pfd_svchk_add_error(check, 971);
            }

            // A tag mismatch returns 941 at once, and none of the other fields are checked.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBS4, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(check, 941);
            }

            pos += 4;
            // The flag must be the ASCII digit '0' or '1'. It is followed by the first sign byte
            // at offset 5.
            if ((data[pos] != 48) & (data[pos] != 49))
            {

                EUBP_ADD_ERROR(check, 942);
            }
            pos += 1;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 943);
            }
            pos += 1;

            // In this record type, every amount except one must be all digits, so a field that is
            // left blank is reported like any other non-digit field.
            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 944);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 945);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 946);
            }

            // The pairs follow one another with no gaps. Pair n (starting from 0) has its sign at
            // offset 5 + 11n and its digits at 6 + 11n, so the last pair starts at 5 + 13 * 11 =
            // 148.
            pos += 10;


            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 947);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 948);
            }

            pos += 10;


            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 949);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 950);
            }

            pos += 10;

            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 951);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 952);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 953);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 954);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 955);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 956);
            }

            pos += 10;


            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 957);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 958);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 959);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 960);
            }

            // pos moves on by 10 after each amount. A step of the wrong size here would shift
            // every later field and make the checks test the wrong bytes.
            pos += 10;


            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 961);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 962);
            }

            pos += 10;

            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 963);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 964);
            }

            pos += 10;

            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 965);
            }
            pos += 1;

            // This is the only amount in this record that may be fully blank as well as all
            // digits. It is the twelfth pair, with its digits at offset 127.
            if (!Misc.pfd_svchk_is_num(data, pos, 10) && !Misc.pfd_svchk_is_empty(data, pos, 10))
            {
                EUBP_ADD_ERROR(check, 966);
            }

            pos += 10;

            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 967);
            }
            pos += 1;

            // The last two amounts again accept digits only. The final one ends at offset 158, the
            // last byte covered by the 159-byte minimum.
            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 968);
            }

            pos += 10;
            if ((data[pos] != 32) & (data[pos] != 43) & (data[pos] != 45))
            {

                EUBP_ADD_ERROR(check, 969);
            }
            pos += 1;

            if (!Misc.pfd_svchk_is_num(data, pos, 10))

            {
                EUBP_ADD_ERROR(check, 970);
            }


            // No trailing field follows the last amount, so bytes after offset 158 are not
            // checked. The result is the running error count in check after all fields have been
            // tested.
            return check.m_iErrorCount;
        }
    }
}
