/*
 * Validates two fixed-layout byte records and records any problems in the shared errorRecord.
 * dua_dbeu checks a record made of a 4-byte marker followed by a 3-digit key, which is tested
 * against the processing date. dua_dbuv checks a 41-byte header followed by 1 to 4 entries of 33
 * bytes each, moving offset forward by fixed field widths. A wrong length, wrong marker or
 * unusable count ends the check at once. Field-level problems go through DUA_ADD_ERROR, and
 * checking continues.
 */
namespace de.ralvavik.svcheck
{
    public partial class DuaCheck
    {
        internal static int dua_dbeu(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, Misc.Return_pfd_svchk_get_verarbdate verarbDate)
        {
            // When flag bit 1 is set, 7 bytes are enough: the 4-byte marker plus the 3-digit key.
            // Without that flag, any length below DUA_DBEU_LENGTH is fatal.
            if (length < DUA_DBEU_LENGTH)
            {
                if ((errorRecord.m_iFlags & 1) != 0)
                {
                    if (length < 7)
                    {
                        return Misc.pfd_svchk_add_error(errorRecord, 593);
                    }
                }
                else
                {
                    return Misc.pfd_svchk_add_error(errorRecord, 593);
                }
            }
            // A wrong marker returns at once, because the field offsets after it would not mean
            // anything.
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBEU, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(errorRecord, 590);
            }
            offset += 4;
            // A key that is not numeric is recorded and never looked up, since pfd_svchk_get_int
            // is only reached for digit fields.
            if (!Misc.pfd_svchk_is_num(data, offset, 3))
            {
                DUA_ADD_ERROR(errorRecord, 591);
            }
            else
            {
                int countryKey = Misc.pfd_svchk_get_int(data, offset, 3);
                if (Misc.pfd_svchk_ldkz_key(countryKey, verarbDate.m_iVerarbDate) == 1)
                {
                    DUA_ADD_ERROR(errorRecord, 592);
                }
            }
            // The count is the record's running total, so it includes errors recorded before this
            // call.
            return errorRecord.m_iErrorCount;
        }

        internal static DuaCheck.pfd_svchk_dua_dbuv_return dua_dbuv(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, int reasonCode, int processingDate, int suppressCompanyCheck)
        {
            DuaCheck.pfd_svchk_dua_dbuv_return result = new DuaCheck.pfd_svchk_dua_dbuv_return();
            // 41 bytes is the fixed header: 4 marker, 8 number, 7 filler, 20 name, 2 count.
            if (length < 41)
            {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 644);
                return result;
            }
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBUV, 0, 4) != 0)
            {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 594);
                return result;
            }
            offset += 4;
            int companyNumber = Misc.pfd_svchk_get_int(data, offset, 8);
            // Emptiness is tested over 15 bytes, the 8-digit number plus its 7 trailing bytes. A
            // blank field sets companyNumber to 0, which the per-entry checks below rely on.
            if (Misc.pfd_svchk_is_empty(data, offset, 15))
            {
                companyNumber = 0;
            }
            else if (companyNumber == -1 || Misc.pfd_svchk_anl20_TeilA(companyNumber, processingDate) != 0)
            {
                // Company errors are only raised from processing date 20100101 on, and only when
                // suppressCompanyCheck is 0.
                if (processingDate >= 20100101 && suppressCompanyCheck == 0)
                {
                    DUA_ADD_ERROR(errorRecord, 595);
                }
            }
            offset += 8;
            if (!Misc.pfd_svchk_is_empty(data, offset, 7))
            {
                DUA_ADD_ERROR(errorRecord, 595);
            }
            offset += 7;
            int hasName;
            if (Misc.pfd_svchk_is_empty(data, offset, 20))
            {
                hasName = 0;
            }
            else
            {
                hasName = 1;
            }
            // TeilB results map to errors as follows: -2 gives 598, -1 gives 596, and any other
            // value gives no error.
            if (processingDate >= 20100101 && hasName == 1 && suppressCompanyCheck == 0)
            {
                int nameCheckResult = Misc.pfd_svchk_anl20_TeilB(companyNumber, data, offset, 20, 0, 0, errorRecord.m_iCharset);
                if (nameCheckResult == -2)
                {
                    DUA_ADD_ERROR(errorRecord, 598);
                }
                else if (nameCheckResult == -1)
                {
                    DUA_ADD_ERROR(errorRecord, 596);
                }
            }
            offset += 20;
            // Without a numeric count the entries cannot be sized, so m_iANUV is set to 0 and the
            // check stops.
            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                result.m_iANUV = 0;
                result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 600);
                return result;
            }
            int entryCount = Misc.pfd_svchk_get_int(data, offset, 2);
            // m_iANUV is stored before the range test, so callers still see an out-of-range count.
            result.m_iANUV = entryCount;
            if (entryCount < 1 || entryCount > 4)
            {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 601);
                return result;
            }
            // Each entry is 8+7+8+6+4 = 33 bytes. For example, 3 entries need 41+99 = 140 bytes.
            if (length < 41 + 33 * entryCount)
            {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 644);
                return result;
            }
            offset += 2;
            // Offsets always advance by the fixed widths, even after errors, so later entries stay
            // aligned.
            for (int entryIndex = 0; entryIndex < entryCount; entryIndex++)
            {
                int entryCompanyNumber = Misc.pfd_svchk_get_int(data, offset, 8);

                if (Misc.pfd_svchk_is_empty(data, offset, 15))
                {
                    entryCompanyNumber = 0;
                }
                else if (entryCompanyNumber == -1 || Misc.pfd_svchk_betrnr(entryCompanyNumber, 2L, 0) != 0)
                {
                    DUA_ADD_ERROR(errorRecord, 608);
                }
                offset += 8;

                if (!Misc.pfd_svchk_is_empty(data, offset, 7))
                {
                    DUA_ADD_ERROR(errorRecord, 608);
                }
                offset += 7;

                // Set to 1 by three of the marker values below. When it is 1, the following
                // 6-digit amount must be zero.
                int zeroAmountRequired = 0;

                // An empty 8-byte field skips all marker comparisons, so zeroAmountRequired stays
                // 0 for this entry.
                if (Misc.pfd_svchk_is_empty(data, offset, 8))
                {
                    DUA_ADD_ERROR(errorRecord, 616);
                }
                else
                {
                    // The first matching value wins. m_bytearray66666666 is only accepted for
                    // reason codes 5, 6, 7 and 38.
                    if (Misc.CompareBytes(data, offset, Misc.m_bytearray66666666, 0, 8) == 0)
                    {
                        if (reasonCode != 5 && reasonCode != 6 && reasonCode != 7 && reasonCode != 38)
                        {
                            DUA_ADD_ERROR(errorRecord, 618);
                        }
                    }
                    else if (Misc.CompareBytes(data, offset, Misc.m_bytearray88888888, 0, 8) == 0)
                    {
                        if (Misc.pfd_svchk_anl19_TeilA(entryCompanyNumber) != 0)
                        {
                            DUA_ADD_ERROR(errorRecord, 622);
                        }
                        zeroAmountRequired = 1;
                    }
                    else if (Misc.CompareBytes(data, offset, Misc.ValueBt, 0, 8) == 0)
                    {
                        if (Misc.pfd_svchk_anl19_TeilB(entryCompanyNumber, processingDate) != 0)
                        {
                            DUA_ADD_ERROR(errorRecord, 623);
                        }
                        zeroAmountRequired = 1;
                    }
                    else if (Misc.CompareBytes(data, offset, Misc.m_bytearray77777777, 0, 8) == 0)
                    {
                        zeroAmountRequired = 1;
                    }
                    else if (hasName == 0)
                    {
                        DUA_ADD_ERROR(errorRecord, 619);
                    }

                    // A blank header number (0) or a blank entry number (0) is only allowed
                    // alongside m_bytearray66666666. Both errors can be raised for the same entry.
                    if (companyNumber == 0 && Misc.CompareBytes(data, offset, Misc.m_bytearray66666666, 0, 8) != 0)
                    {
                        DUA_ADD_ERROR(errorRecord, 624);
                    }
                    if (entryCompanyNumber == 0 && Misc.CompareBytes(data, offset, Misc.m_bytearray66666666, 0, 8) != 0)
                    {
                        DUA_ADD_ERROR(errorRecord, 625);
                    }
                }
                offset += 8;

                // If the amount is not numeric, the zero-amount rule cannot be checked, so only
                // 626 is recorded.
                if (!Misc.pfd_svchk_is_num(data, offset, 6))
                {
                    DUA_ADD_ERROR(errorRecord, 626);
                }
                else
                {
                    int amount = Misc.pfd_svchk_get_int(data, offset, 6);
                    if (zeroAmountRequired == 1 && amount != 0)
                    {
                        DUA_ADD_ERROR(errorRecord, 627);
                    }
                }
                offset += 6;

                // This 4-byte field is only checked for digits. Its value is not used.
                if (!Misc.pfd_svchk_is_num(data, offset, 4))
                {
                    DUA_ADD_ERROR(errorRecord, 628);
                }
                offset += 4;
            }
            // The returned count includes every non-fatal error recorded along the way.
            result.m_iErrorCount = errorRecord.m_iErrorCount;
            return result;
        }
    }
}
