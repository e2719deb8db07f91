/*
 * Checks a byte segment laid out as a 4-byte marker matching Misc.m_bytearrayDBS1, a 2-digit
 * count, then that many 13-byte records. Each record holds 8 digits that Misc.pfd_svchk_get_date
 * must accept and 5 more digits. Every problem is added to the shared error record, and
 * m_iErrorCount keeps the value returned by the last addition.
 */
using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
    public partial class EubpCheck : global::java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static pfd_svchk_eubp_dbs1_return ValidateEubpDbs1(Misc.ErrorRecord errors, byte[] data, int offset, int length)
        {
            pfd_svchk_eubp_dbs1_return obj = new pfd_svchk_eubp_dbs1_return();
            // Six bytes cover the marker plus the count digits.
            if (length < 6)
            {
                obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 91);
                return obj;
            }
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBS1, 0, 4) != 0)
            {
                obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 90);
                return obj;
            }
            offset += 4;
            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                // AnwkCode is 0 only here; otherwise it keeps the parsed count, even when a later
                // check fails.
                obj.AnwkCode = 0;
                obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 92);
                return obj;
            }
            int count = Misc.pfd_svchk_get_int(data, offset, 2);
            obj.AnwkCode = count;
            if (count <= 0)
            {
                obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 93);
                return obj;
            }
            // Example: a length of 32 leaves 26 bytes, so a count of 3 needs 39 and fails with
            // error 91.
            if (count * 13 > length - 6)
            {
                obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 91);
                return obj;
            }
            offset += 2;
            int j;
            // Record errors don't stop the loop, and the offset still moves 13 bytes so later
            // records stay aligned.
            for (j = 0; j < count; j++)
            {
                if (!Misc.pfd_svchk_is_num(data, offset, 8))
                {
                    obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 94);
                }
                else if (Misc.pfd_svchk_get_date(data, offset, 1) == -1)
                {
                    obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 95);
                }
                offset += 8;
                if (!Misc.pfd_svchk_is_num(data, offset, 5))
                {
                    obj.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 96);
                }
                offset += 5;
            }
            return obj;
        }
    }
}
