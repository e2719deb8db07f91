/*
 * Validates one base notification record of fixed-width ASCII fields and then the sub-blocks it
 * announces, moving a single cursor pos from the header through sender, receiver, version,
 * creation stamp, person fields, reason, state key and a row of 'J'/'N' flags, then through an
 * optional tail whose layout depends on version and processing date. Most field faults are only
 * recorded through DUA_ADD_ERROR so checking goes on. Faults that make later offsets unreliable
 * return through pfd_svchk_add_error at once. Values gathered on the way are kept in locals and
 * passed to the sub-block checkers, which run in flag order, each advancing pos and reducing
 * remaining by its own length.
 */
namespace de.ralvavik.svcheck
{
    public partial class DuaCheck
    {
        /// <summary>
        /// Checks one base notification record starting at offset 0 of data and then each sub-block
        /// it announces, in a fixed order. The return value depends on how the check ends. On a
        /// fatal structural error it returns whatever pfd_svchk_add_error returns. If a sub-block
        /// check reports 9, it returns 9 at once. Otherwise it returns errors.m_iErrorCount.
        /// result.m_iDataLength receives the expected base length plus the length of every
        /// sub-block accepted.
        /// </summary>
        internal static int dua_dsme(Misc.ErrorRecord errors,
                                   Misc.Return_pfd_svchk_ds_ncsz result,
                                   byte[] data,
                                   int procedure,
                                   byte[] referenceRecord,
                                   string processingDateText)
        {
            // statusKey keeps the two status bytes after pos has moved on, because the employer
            // checks, several reason rules and dua_dbme all test them later. dua_dbme receives the
            // whole 3-byte array.
            byte[] statusKey = new byte[3];
            // insuranceNumberInfo starts as an empty result so that m_iGebDat can be read and
            // passed to dua_dbme even when pfd_svchk_svnr is never called. That happens for an
            // empty field, a known-block match or an interim number.
            Misc.Return_pfd_svchk_svnr insuranceNumberInfo = new Misc.Return_pfd_svchk_svnr();
            // periodStart and periodEnd stay 0 unless a DBME block is checked. They then feed the
            // DBGB birth-date rule, dua_dbuv_v2 and dua_dbks.
            int periodStart = 0;
            int periodEnd = 0;
            // birthDate stays -1 unless a DBGB block supplies one. ValidateProcessingRecord
            // receives it in either case.
            int birthDate = -1;
            // cancellation is overwritten by DBME, then DBSO, then DBKV, in that order. The
            // deferred checks after each of these blocks therefore use the flag from the latest
            // block checked.
            int cancellation = 0;
            // avIndicator comes from DBME and is handed to the DBGB check, so DBME has to be
            // checked before DBGB.
            int avIndicator = 0;
            // namePlusUsed comes from DBNA and is also handed to the DBGB check, which is one
            // reason DBNA is checked before DBGB.
            int namePlusUsed = 0;
            // Threshold tests such as m_iVerarbDate >= 20180101 compare the raw value. A
            // processing date of -1 therefore acts like a very early date in them. Only the tests
            // that compare with -1 explicitly are skipped.
            Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDateText);
            // pos is the one cursor through data. Every field step advances it by the field width
            // whether or not the field passed, because every later offset is counted from it. A
            // step of the wrong size shifts every field after it.
            int pos = 0;
            // hasDbbf and hasDbbm are set only in the version-3 tail from 20111201 on. Otherwise
            // both stay 0 and neither block is looked for at the end.
            int hasDbbf = 0;
            int hasDbbm = 0;
            // missingField7, missingField8 and invalidContact hold findings from the version-3
            // tail until a cancellation flag is known. The matching errors are raised only after
            // DBME, DBSO or DBKV, and only when the record is not a cancellation.
            int missingField7 = 0;
            int missingField8 = 0;
            int invalidContact = 0;
            // remaining counts the bytes not yet assigned to a block. It drops by the base length
            // and then by each sub-block length, and must reach zero or trailing blanks at the
            // end.
            int remaining = data.Length;
            // tailRemaining tracks only the optional tail of the base block, from offset 184 on.
            // It lets short records be read through padded copies instead of indexing past the end
            // of data.
            int tailRemaining = data.Length;
            // Anything under 41 bytes cannot hold the fixed header: 4 tag, 5 header, 15 sender, 15
            // receiver and 2 version bytes. Reading on would run past the array, so this is fatal.
            if (remaining < 41)
            {
                return Misc.pfd_svchk_add_error(errors, 234);
            }
            // The first 4 bytes must match the record tag. A mismatch is only recorded, because
            // the field positions further on are fixed anyway.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSME, 0, 4) != 0)
            {
                DUA_ADD_ERROR(errors, 250);
            }
            // specialProcedure is 1 only for procedures 55 and 59. Many later rules use it to
            // switch on extra mandatory fields or to forbid certain sub-blocks.
            int specialProcedure;
            // The listed procedures and the default branch both give specialProcedure 0; only the
            // default adds 59. Accepting a new procedure without error 59 therefore means adding a
            // case label to the first group.
            switch (procedure)
            {
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 22:
                case 24:
                case 25:
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                    specialProcedure = 0;
                    break;
                case 55:
                case 59:
                    specialProcedure = 1;
                    break;
                // An unknown procedure is reported but treated like a normal one, so the rest of
                // the record is still checked.
                default:
                    specialProcedure = 0;
                    DUA_ADD_ERROR(errors, 59);
                    break;
            }
            // The procedure switch does not read data, so pos is still at the tag here and this
            // step moves it to the 5-byte header at offset 4.
            pos += 4;
            // headerVariant records which of the three accepted 5-byte headers is present. An
            // unrecognised header counts as variant 0 after the error, so later rules that depend
            // on variant 1 do not fire.
            int headerVariant;
            // The first test reports when none of the three headers match. The following branches
            // compare again to pick the variant. For example, a header that matches only
            // Misc.m_bytearrayRVSNR fails the first two comparisons in the chain and gives variant
            // 2.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDEUEV, 0, 5) != 0 && Misc.CompareBytes(data, pos, Misc.m_bytearrayKVNR_, 0, 5) != 0 && Misc.CompareBytes(data, pos, Misc.m_bytearrayRVSNR, 0, 5) != 0)
            {
                headerVariant = 0;
                DUA_ADD_ERROR(errors, 251);
            }
            else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDEUEV, 0, 5) == 0)
            {
                headerVariant = 0;
            }
            else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVNR_, 0, 5) == 0)
            {
                headerVariant = 1;
            }
            else
            {
                headerVariant = 2;
            }
            // Variant 1 is allowed only for procedures 5, 6, 7 and 38. Variant 2 is forbidden for
            // procedures 7 and 9 to 14.
            if (headerVariant == 1)
            {
                if (procedure != 5 && procedure != 6 && procedure != 7 && procedure != 38)
                {
                    DUA_ADD_ERROR(errors, 60);
                }
            }
            else if (headerVariant == 2)
            {
                // This switch has no default, so every procedure not listed accepts variant 2
                // without an error.
                switch (procedure)
                {
                    case 7:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        DUA_ADD_ERROR(errors, 252);
                        break;
                }
            }

            pos += 5;
            // The sender occupies 15 bytes: an 8-character number followed by 7 blanks, which are
            // checked below. pfd_svchk_get_bbnr returns -1 when the 8 characters cannot be read as
            // a number.
            int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            // Only a number that passes pfd_svchk_betrnr reaches the comparisons with the values
            // fixed for procedures 8, 10, 11, 12, 13 and 14. An unreadable number or one rejected
            // by pfd_svchk_betrnr skips them, so a single sender field never gets both 61 and 62.
            if (senderNumber == -1)
            {
                DUA_ADD_ERROR(errors, 61);
            }
            else if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
            {
                if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
                {
                    DUA_ADD_ERROR(errors, 63);
                }
                // For procedures 3 and 15, the 8 sender bytes must equal bytes 5 to 12 of the
                // reference record when one is given.
                if ((procedure == 3 || procedure == 15) && referenceRecord != null && Misc.CompareBytes(referenceRecord, 5, data, pos, 8) != 0)
                {
                    DUA_ADD_ERROR(errors, 256);
                }
            }
            else if (Misc.pfd_svchk_betrnr(senderNumber, 2L, 0) != 0)
            {
                DUA_ADD_ERROR(errors, 61);
            }
            else if (procedure == 8)
            {
                if (senderNumber != 76641777)
                {
                    DUA_ADD_ERROR(errors, 62);
                }
            }
            else if (procedure == 10)
            {
                if (senderNumber != 32349289)
                {
                    DUA_ADD_ERROR(errors, 62);
                }
            }
            else if (procedure == 11)
            {
                if (senderNumber != 38065304)
                {
                    DUA_ADD_ERROR(errors, 62);
                }
            }
            else if (procedure == 12)
            {
                // For procedure 12 only the first three characters are compared with
                // Misc.m_bytearray996, so any readable sender with that prefix passes.
                if (Misc.CompareBytes(data, pos, Misc.m_bytearray996, 0, 3) != 0)
                {
                    DUA_ADD_ERROR(errors, 62);
                }
            }
            else if (procedure == 13)
            {
                if (senderNumber != 28180427)
                {
                    DUA_ADD_ERROR(errors, 62);
                }
            }
            else if (procedure == 14 && senderNumber != 2998824)
            {
                DUA_ADD_ERROR(errors, 62);
            }
            // Skips the 8 number bytes. The 7 filler bytes of the 15-byte field must be blank.
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                DUA_ADD_ERROR(errors, 61);
            }
            pos += 7;

            // The receiver field has the same 8+7 layout and the same special-number rule from
            // 20180101 on as the sender field.
            int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            // Unlike the sender, the receiver is never compared with the reference record. Its
            // procedure rules compare with fixed values for procedures 6 to 11, 14, 15, 24 and 39.
            // Procedure 55 has its own lookup at the end of the chain.
            if (receiverNumber == -1)
            {
                DUA_ADD_ERROR(errors, 64);
            }
            else if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
            {
                if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
                {
                    DUA_ADD_ERROR(errors, 66);
                }
            }
            else if (Misc.pfd_svchk_betrnr(receiverNumber, 2L, 0) != 0)
            {
                DUA_ADD_ERROR(errors, 64);
            }
            else if (procedure == 6 || procedure == 7 || procedure == 24)
            {
                if (receiverNumber != 66667777)
                {
                    DUA_ADD_ERROR(errors, 65);
                }
            }
            else if (procedure == 14)
            {
                if (receiverNumber != 90209055)
                {
                    DUA_ADD_ERROR(errors, 65);
                }
            }
            else if (procedure == 8 || procedure == 9)
            {
                if (receiverNumber != 66667777)
                {
                    DUA_ADD_ERROR(errors, 65);
                }
            }
            else if (procedure == 39)
            {
                if (receiverNumber != 76641777)
                {
                    DUA_ADD_ERROR(errors, 65);
                }
            }
            else if (procedure == 10 || procedure == 11 || procedure == 15)
            {
                if (receiverNumber != 66667777)
                {
                    DUA_ADD_ERROR(errors, 65);
                }
            }
            else if (procedure == 55 && Misc.pfd_bv_get_bvn(receiverNumber) == -1)
            {
                DUA_ADD_ERROR(errors, 281);
            }
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                DUA_ADD_ERROR(errors, 64);
            }
            pos += 7;

            // A non-numeric version makes every later offset and length uncertain, so this is
            // fatal rather than just recorded.
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                return Misc.pfd_svchk_add_error(errors, 67);
            }
            // The two characters "03", for example, give version 3, which then selects the long
            // base layout, the version-3 tail fields and the DBME length used further down.
            int version = Misc.pfd_svchk_get_int(data, pos, 2);
            // Each version is valid only within a processing-date window. The windows overlap, so
            // during a changeover both layouts are accepted. For example, on 20160201 both version
            // 2 and version 3 pass. Version 4 has no upper bound.
            if (version == 1)
            {
                // With a processing date of -1 this test passes, while versions 2, 3 and 4 all
                // fail their lower bounds. Only version 1 can therefore be accepted when the
                // processing date could not be parsed.
                if (processing.m_iVerarbDate >= 20110801)
                {
                    return Misc.pfd_svchk_add_error(errors, 68);
                }
            }
            else if (version == 2)
            {
                if (processing.m_iVerarbDate < 20110601 || processing.m_iVerarbDate > 20160331)
                {
                    return Misc.pfd_svchk_add_error(errors, 68);
                }
            }
            else if (version == 3)
            {
                if (processing.m_iVerarbDate < 20160101 || processing.m_iVerarbDate > 20180331)
                {
                    return Misc.pfd_svchk_add_error(errors, 68);
                }
            }
            else if (version == 4)
            {
                if (processing.m_iVerarbDate < 20180101)
                {
                    return Misc.pfd_svchk_add_error(errors, 68);
                }
            }
            else
            {
                return Misc.pfd_svchk_add_error(errors, 68);
            }
            // Versions 3 and up use the long base layout; versions 1 and 2 use the 190-byte
            // layout. When the length differs, result.m_iDataLength is set to the expected base
            // length so the caller sees what should have been there.
            if (version >= 3)
            {
                // A longer record is not rejected here. The extra bytes are handled at the end,
                // where bit 2 of errors.m_iFlags decides. When the length is exact,
                // result.m_iDataLength keeps the value the caller passed in, and sub-block lengths
                // are added to it.
                if (remaining != DUA_DSME_LENGTH_V3)
                {
                    result.m_iDataLength = DUA_DSME_LENGTH_V3;
                    if (remaining < DUA_DSME_LENGTH_V3)
                    {
                        // A shorter record is fatal unless bit 1 of errors.m_iFlags is set. Even
                        // with the bit set, the record must still reach the minimum length for its
                        // version, because fields are read up to that point without bounds checks.
                        if ((errors.m_iFlags & 1) == 0 || remaining < DUA_DSME_MIN_LENGTH_V3)
                        {
                            return Misc.pfd_svchk_add_error(errors, 234);
                        }
                    }
                }
            }
            else if (remaining != 190)
            {
                result.m_iDataLength = 190;
                if (remaining < 190)
                {
                    // For versions 1 and 2, bit 1 allows a short record only down to
                    // DUA_DSME_MIN_LENGTH. The long layout uses DUA_DSME_MIN_LENGTH_V3 instead.
                    if ((errors.m_iFlags & 1) == 0 || remaining < DUA_DSME_MIN_LENGTH)
                    {
                        return Misc.pfd_svchk_add_error(errors, 234);
                    }
                }
            }

            // pos is now 41. The creation block is 20 bytes: an 8-byte date, a 6-byte time and 6
            // further bytes that are skipped.
            pos += 2;
            int creationDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 20))
            {
                // When the block is not numeric, the whole 20 bytes are skipped at once and
                // creationDate becomes -1. Later date comparisons test for a positive creation
                // date and so stay silent.
                pos += 20;
                creationDate = -1;
                DUA_ADD_ERROR(errors, 69);
            }
            else
            {
                // The date is compared with the processing date only when it parsed and the
                // processing date is known. An unparsed date of -1 is kept in creationDate, and
                // later comparisons test for a positive value before using it.
                creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (creationDate == -1)
                {
                    DUA_ADD_ERROR(errors, 70);
                }
                else if (processing.m_iVerarbDate != -1 && creationDate > processing.m_iVerarbDate)
                {
                    DUA_ADD_ERROR(errors, 71);
                }
                pos += 8;
                int creationTime = Misc.pfd_svchk_get_time(data, pos);
                if (creationTime == -1)
                {
                    DUA_ADD_ERROR(errors, 72);
                }
                else if (processing.m_iVerarbDate != -1 && processing.m_iVerarbTime != -1)
                {
                    // Before 20120101 procedures 3 and 5 may carry a creation time later than the
                    // processing time on the same day. From then on procedure 15 is also exempt.
                    // For example, creation 20130405 at 140000 against processing 20130405 at
                    // 120000 gives 73 for procedure 4 but not for procedure 15.
                    if (processing.m_iVerarbDate < 20120101)
                    {
                        if (procedure != 3 && procedure != 5 && creationDate == processing.m_iVerarbDate && creationTime > processing.m_iVerarbTime)
                        {
                            DUA_ADD_ERROR(errors, 73);
                        }
                    }
                    else if (procedure != 3 && procedure != 15 && procedure != 5 && creationDate == processing.m_iVerarbDate && creationTime > processing.m_iVerarbTime)
                    {
                        DUA_ADD_ERROR(errors, 73);
                    }
                }
                // The second 6-byte step skips the last part of the block unchecked, so pos lands
                // on the source kind at offset 61, the same place the non-numeric branch reaches
                // with its single 20-byte step.
                pos += 6;
                pos += 6;
            }

            int sourceKind;
            // The source kind is one digit from 0 to 4. Subtracting 48 ('0') turns
            // the character into that number. A non-numeric byte leaves sourceKind at 0, so no
            // error blocks are expected later.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                sourceKind = 0;
                DUA_ADD_ERROR(errors, 74);
            }
            else
            {
                // A digit out of range, such as '7', is reported with 75 but kept as 7. It still
                // counts as a positive kind later, so the sub-block loop at the end expects that
                // many error blocks.
                sourceKind = (sbyte)data[pos] - 48;
                if (sourceKind < 0 || sourceKind > 4)
                {
                    DUA_ADD_ERROR(errors, 75);
                }
                // The listed procedures and procedure 55 only accept source kind 0; they report
                // different error codes.
                if (procedure == 3 || procedure == 7 || procedure == 8 || procedure == 9 || procedure == 10 || procedure == 11 || procedure == 12 || procedure == 13 || procedure == 16 || procedure == 24)
                {
                    if (sourceKind != 0)
                    {
                        DUA_ADD_ERROR(errors, 259);
                    }
                }
                else if (procedure == 55)
                {
                    if (sourceKind != 0)
                    {
                        DUA_ADD_ERROR(errors, 278);
                    }
                }
                // Kind 2 is forbidden for procedures 3, 4, 15 and 37. Kind 3 is allowed only for
                // procedures 4 and 5. Kind 4 requires sender 90209055.
                if (sourceKind == 2)
                {
                    if (procedure == 3 || procedure == 4 || procedure == 15 || procedure == 37)
                    {
                        DUA_ADD_ERROR(errors, 261);
                    }
                }
                else if (sourceKind == 3)
                {
                    if (procedure != 4 && procedure != 5)
                    {
                        DUA_ADD_ERROR(errors, 260);
                    }
                }
                else if (sourceKind == 4 && senderNumber != 90209055)
                {
                    DUA_ADD_ERROR(errors, 262);
                }
            }
            pos++;

            // errorBlockCount is the number of error sub-blocks that the loop near the end must
            // find. It must be 0 when sourceKind is 0 and at least 1 otherwise. For procedure 55
            // it must be 0 in both cases.
            int errorBlockCount;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                DUA_ADD_ERROR(errors, 76);
                errorBlockCount = 0;
            }
            else
            {
                // The count is a single digit, so at most 9 error sub-blocks can be announced. The
                // value is kept as read even when an error is added for it, and the final loop
                // uses it directly.
                errorBlockCount = (sbyte)data[pos] - 48;
                if (sourceKind == 0)
                {
                    if (errorBlockCount != 0)
                    {
                        DUA_ADD_ERROR(errors, 77);
                    }
                }
                else
                {
                    if (errorBlockCount == 0)
                    {
                        DUA_ADD_ERROR(errors, 263);
                    }
                    // For procedure 55 a positive source kind therefore always leads to an error
                    // here: 263 for a zero count or 279 for a nonzero one, on top of the 278 added
                    // for the kind itself.
                    if (procedure == 55 && errorBlockCount != 0)
                    {
                        DUA_ADD_ERROR(errors, 279);
                    }
                }
            }
            pos++;

            // Look ahead to person group and reason, which the insurance-number rules need before
            // those fields are reached. From offset 63 the 99 bytes skipped are: 12 insurance
            // number, 2 status, 15 employer, 20 reference, 15 secondary, 20 member and 15 extra
            // number. That makes person group offset 162 and reason offset 165.
            pos += 99;
            int personGroup;
            if (!Misc.pfd_svchk_is_num(data, pos, 3))
            {
                // The look-ahead values default to 0 when not numeric. The real fields are
                // validated and reported later at their own position, so no error is raised here.
                personGroup = 0;
            }
            else
            {
                // The three digits become the look-ahead person group. For example, "110" gives
                // 110, which the empty-insurance-number rule for reason 40 accepts.
                personGroup = Misc.pfd_svchk_get_int(data, pos, 3);
            }
            pos += 3;
            int reason;
            // The look-ahead stops at the reason. pos is then stepped back instead of past it, so
            // the reason field is read again in order when its own position is reached.
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                reason = 0;
            }
            else
            {
                reason = Misc.pfd_svchk_get_int(data, pos, 2);
            }
            // Steps back 102 bytes (the 99 skipped plus the 3-byte person group) to offset 63, the
            // insurance number.
            pos -= 102;

            // A copy of the 12 bytes is kept because later reason checks test whether the
            // insurance number was empty after pos has moved on.
            byte[] insuranceNumber = Misc.CopySegment(data, pos, 12, 12);
            // hasInsuranceNumber becomes 1 for any non-blank field, including one rejected by the
            // checks that follow. It means present, not valid, and the flag table and the
            // state-key rule use it in that sense.
            int hasInsuranceNumber = 0;
            int areaNumber = 0;
            int interimNumber = 0;
            int interimValid = 0;
            // m_iGebDat is reset so that the birth-date adjustment below only acts when
            // pfd_svchk_svnr has actually parsed a number.
            insuranceNumberInfo.m_iGebDat = 0;
            // An empty insurance number is allowed only for some reason and procedure
            // combinations. Reason 58 is an exception only before 20170101. Reason 20 is allowed
            // only with procedure 15. Reason 40 is allowed only with person group 110 or 210 and
            // procedures 3, 4, 5 or 55.
            if (Misc.pfd_svchk_is_empty(data, pos, 12))
            {
                // Reasons 0 and 1 appear only in this look-ahead list, and 0 is also what a
                // non-numeric reason field gives here. The same empty-field rule is repeated with
                // error 142 once a numeric reason is read at its own offset.
                if (reason == 0 || reason == 1 || reason == 10 || reason == 11 || reason == 12 || reason == 13 || reason == 58)
                {
                    if (procedure == 3 || procedure == 4 || procedure == 5 || procedure == 16 || procedure == 55)
                    {
                        if (reason == 58 && processing.m_iVerarbDate >= 20170101)
                        {
                            DUA_ADD_ERROR(errors, 78);
                        }
                    }
                    else
                    {
                        DUA_ADD_ERROR(errors, 78);
                    }
                }
                else if (reason == 20)
                {
                    if (procedure != 15)
                    {
                        DUA_ADD_ERROR(errors, 78);
                    }
                }
                else if (reason == 40)
                {
                    if (personGroup != 110 && personGroup != 210)
                    {
                        DUA_ADD_ERROR(errors, 78);
                    }
                    if (procedure != 3 && procedure != 4 && procedure != 5 && procedure != 55)
                    {
                        DUA_ADD_ERROR(errors, 78);
                    }
                }
                else
                {
                    DUA_ADD_ERROR(errors, 78);
                }
            }
            else if (Misc.MatchesKnownBlock(data, pos) != 0)
            {
                hasInsuranceNumber = 1;
                DUA_ADD_ERROR(errors, 84);
            }
            else
            {
                hasInsuranceNumber = 1;
                // The first two digits form the area number. If they are not numeric, areaNumber
                // stays 0, which falls into the interim branch below.
                if (!Misc.pfd_svchk_is_num(data, pos, 2))
                {
                    DUA_ADD_ERROR(errors, 79);
                }
                else
                {
                    areaNumber = Misc.pfd_svchk_get_int(data, pos, 2);
                }
                // These area numbers mark an interim number, which has its own check routine.
                // Procedures 3, 15 and 16 must not use interim numbers at all.
                if (areaNumber == 0 || areaNumber == 41 || areaNumber == 77 || areaNumber == 83 || areaNumber == 84 || areaNumber == 85 || areaNumber == 86 || areaNumber == 87 || areaNumber == 88 || areaNumber == 91 || areaNumber == 92 || areaNumber == 94)
                {
                    interimNumber = 1;
                    if (procedure == 3 || procedure == 15 || procedure == 16)
                    {
                        DUA_ADD_ERROR(errors, 85);
                    }
                    else
                    {
                        // pfd_svchk_svnr_interim shares its negative return codes with
                        // pfd_svchk_svnr, and both switches map them to the same errors 79, 80, 82
                        // and 83.
                        switch (Misc.pfd_svchk_svnr_interim(data, pos))
                        {
                            case -1:
                                DUA_ADD_ERROR(errors, 79);
                                break;
                            case -2:
                                DUA_ADD_ERROR(errors, 80);
                                break;
                            case -3:
                                DUA_ADD_ERROR(errors, 82);
                                break;
                            // Result -4 is accepted only for procedure 12. That is why
                            // interimValid is set there instead of raising error 83.
                            case -4:
                                if (procedure != 12)
                                {
                                    DUA_ADD_ERROR(errors, 83);
                                }
                                else
                                {
                                    interimValid = 1;
                                }
                                break;
                            case 0:
                                interimValid = 1;
                                break;
                            default:
                                DUA_ADD_ERROR(errors, 78);
                                break;
                        }
                        // Area-to-procedure rules are only applied to interim numbers that passed
                        // the routine. The chain is ordered, so at most one of these errors is
                        // added per record.
                        if (interimValid == 1)
                        {
                            // Only the first failing rule reports. For example, procedure 7 with
                            // area 41 passes the sender test and the procedure 14/45 test, then
                            // fails the area-41 test with 91. The test for 93 is never reached.
                            if ((senderNumber == 98000001 || senderNumber == 98000006 || senderNumber == 99086875) && areaNumber != 0)
                            {
                                DUA_ADD_ERROR(errors, 90);
                            }
                            else if ((procedure == 14 || procedure == 45) && areaNumber != 41)
                            {
                                DUA_ADD_ERROR(errors, 89);
                            }
                            else if (areaNumber == 41 && procedure != 14 && procedure != 45)
                            {
                                DUA_ADD_ERROR(errors, 91);
                            }
                            else if (procedure == 13 && areaNumber != 77)
                            {
                                DUA_ADD_ERROR(errors, 92);
                            }
                            else if (procedure == 7 && (areaNumber < 83 || areaNumber > 87))
                            {
                                DUA_ADD_ERROR(errors, 93);
                            }
                            else if ((procedure == 8 || procedure == 9) && areaNumber != 88)
                            {
                                DUA_ADD_ERROR(errors, 94);
                            }
                            else if (procedure == 10 && areaNumber != 91)
                            {
                                DUA_ADD_ERROR(errors, 95);
                            }
                            else if (procedure == 11 && areaNumber != 92)
                            {
                                DUA_ADD_ERROR(errors, 96);
                            }
                            else if (procedure == 12 && areaNumber != 94)
                            {
                                DUA_ADD_ERROR(errors, 97);
                            }
                        }
                    }
                }
                else
                {
                    // A regular number with area 40 is allowed only for procedures 14 and 45.
                    // Procedures 8 and 9 never accept a regular number.
                    if (areaNumber == 40 && procedure != 14 && procedure != 45)
                    {
                        DUA_ADD_ERROR(errors, 81);
                    }
                    else if (procedure == 8 || procedure == 9)
                    {
                        DUA_ADD_ERROR(errors, 86);
                    }
                    // pfd_svchk_svnr also fills m_iGebDat, the birth date encoded in the number,
                    // which later checks use.
                    insuranceNumberInfo = Misc.pfd_svchk_svnr(data, pos, procedure, processing.m_iVerarbDate);
                    // A regular number never sets interimValid, so the area-to-procedure chain
                    // does not run for it. Result -4 is tolerated only for procedure 12, the same
                    // as for interim numbers.
                    switch (insuranceNumberInfo.m_iReturn)
                    {
                        case -1:
                            DUA_ADD_ERROR(errors, 79);
                            break;
                        case -2:
                            DUA_ADD_ERROR(errors, 80);
                            break;
                        case -3:
                            DUA_ADD_ERROR(errors, 82);
                            break;
                        case -4:
                            if (procedure != 12)
                            {
                                DUA_ADD_ERROR(errors, 83);
                            }
                            break;
                        case 0:
                            break;
                        default:
                            DUA_ADD_ERROR(errors, 78);
                            break;
                    }
                }
            }
            // Birth dates taken from the number may have an unknown day or month. The month and
            // day are both '0' (48) characters, the same digit base used above. If
            // both month bytes are that character, the date becomes 1 July, for example 19800000
            // becomes 19800701. If only the day is zero, the 15th is used, for example 19800300
            // becomes 19800315.
            if (insuranceNumberInfo.m_iGebDat > 0)
            {
                // pos is still at the start of the insurance number here, so pos + 4 and pos + 5
                // address the two month characters. m_iGebDat is set only by pfd_svchk_svnr, so
                // for other numbers it stays 0 and this block does nothing.
                if ((sbyte)data[pos + 4] == 48 && (sbyte)data[pos + 5] == 48)
                {
                    insuranceNumberInfo.m_iGebDat = insuranceNumberInfo.m_iGebDat / 10000 * 10000 + 701;
                }
                else if (insuranceNumberInfo.m_iGebDat % 100 == 0)
                {
                    insuranceNumberInfo.m_iGebDat += 15;
                }
            }
            // pos moves past the 12 insurance-number bytes to the status key at offset 75.
            pos += 12;

            // The status key is two bytes. Either both are blank, or the first byte is one of a
            // fixed set and the second byte is allowed for that first byte.
            sbyte statusFirst = (sbyte)data[pos];
            sbyte statusSecond = (sbyte)data[pos + 1];
            // statusSecondLetter is true for 'A', 'B', 'C' and 'G' (65, 66, 67, 71). First bytes
            // '0', 'B' and 'P' accept any of them. 'A' accepts only 'B', 'C' or 'G', and 'I' (73)
            // accepts only 'L' (76).
            bool statusSecondLetter = statusSecond == 65 || statusSecond == 66 || statusSecond == 67 || statusSecond == 71;
            if (statusFirst == 32)
            {
                if (statusSecond != 32)
                {
                    DUA_ADD_ERROR(errors, 98);
                }
            }
            else if (statusFirst == 48 || statusFirst == 66 || statusFirst == 80)
            {
                if (!statusSecondLetter)
                {
                    DUA_ADD_ERROR(errors, 98);
                }
            }
            else if (statusFirst == 65)
            {
                if (statusSecond != 66 && statusSecond != 67 && statusSecond != 71)
                {
                    DUA_ADD_ERROR(errors, 98);
                }
            }
            else if (statusFirst == 73)
            {
                if (statusSecond != 76)
                {
                    DUA_ADD_ERROR(errors, 98);
                }
            }
            else
            {
                DUA_ADD_ERROR(errors, 98);
            }
            // Procedures 3 and 5 accept a blank status or one starting with 48 ('0')
            // and followed by a letter from the set. Procedures 6 to 12 require that form.
            // Procedure 19 requires first byte 66 with a letter from the set.
            switch (procedure)
            {
                case 3:
                case 5:
                    // For procedures 3 and 5, "  " and "0A" pass, while "BA" fails with 99 even
                    // though it passed the general status test.
                    if ((statusFirst != 32 || statusSecond != 32) && (statusFirst != 48 || !statusSecondLetter))
                    {
                        DUA_ADD_ERROR(errors, 99);
                    }
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                    if (statusFirst != 48 || !statusSecondLetter)
                    {
                        DUA_ADD_ERROR(errors, 100);
                    }
                    break;
                case 19:
                    if (statusFirst != 66 || !statusSecondLetter)
                    {
                        DUA_ADD_ERROR(errors, 101);
                    }
                    break;
            }
            // Only the two status bytes are stored. The third byte of statusKey is never written
            // here.
            statusKey[0] = data[pos];
            statusKey[1] = data[pos + 1];
            pos += 2;

            // The employer field is 15 bytes: 8 number characters and 7 blanks. An empty field is
            // allowed only for person group 205 outside the special procedures, using the
            // look-ahead person group.
            int employerNumber = Misc.pfd_svchk_get_int(data, pos, 8);
            // An unreadable number and one rejected by pfd_svchk_betrnr both land here. Only then
            // does emptiness of all 15 bytes decide between 102 for a missing number and 104 for a
            // malformed one.
            if (employerNumber == -1 || Misc.pfd_svchk_betrnr(employerNumber, 2L, 0) != 0)
            {
                if (Misc.pfd_svchk_is_empty(data, pos, 15))
                {
                    if (personGroup != 205 || specialProcedure == 1)
                    {
                        DUA_ADD_ERROR(errors, 102);
                    }
                }
                else
                {
                    DUA_ADD_ERROR(errors, 104);
                }
            }
            else
            {
                // These employer numbers are rejected outright, before any procedure-specific
                // expectation is checked.
                if (employerNumber == 15000002 || employerNumber == 33333330 || employerNumber == 66662226 || employerNumber == 77773336 || employerNumber == 80000008 || employerNumber == 80000031 || employerNumber == 99999993)
                {
                    DUA_ADD_ERROR(errors, 103);
                }
                else if (procedure == 3 || procedure == 5 || procedure == 55)
                {
                    // For procedures 3, 5 and 55, a status of '0C' or '0G' requires the employer
                    // to start with one of the two 3-byte prefixes. Any other prefix gives 105.
                    if (statusKey[0] == 48 && (statusKey[1] == 67 || statusKey[1] == 71) && Misc.CompareBytes(data, pos, Misc.m_bytearray980, 0, 3) != 0 && Misc.CompareBytes(data, pos, Misc.m_bytearray098, 0, 3) != 0)
                    {
                        DUA_ADD_ERROR(errors, 105);
                    }
                }
                else if (procedure == 10)
                {
                    if (employerNumber != 32349289)
                    {
                        DUA_ADD_ERROR(errors, 107);
                    }
                }
                else if (procedure == 11)
                {
                    if (employerNumber != 38065304)
                    {
                        DUA_ADD_ERROR(errors, 108);
                    }
                }
                else if (procedure == 12)
                {
                    if (Misc.CompareBytes(data, pos, Misc.m_bytearray996, 0, 3) != 0)
                    {
                        DUA_ADD_ERROR(errors, 109);
                    }
                }
                else if (procedure == 13 || procedure == 16)
                {
                    if (employerNumber != 1085914 && employerNumber != 28180427)
                    {
                        DUA_ADD_ERROR(errors, 110);
                    }
                }
                else if (procedure == 14)
                {
                    if (employerNumber != 2998824)
                    {
                        DUA_ADD_ERROR(errors, 111);
                    }
                }
                else if (procedure == 45 && employerNumber != 90209055)
                {
                    DUA_ADD_ERROR(errors, 112);
                }
                // The 3-byte prefix comparisons with Misc.m_bytearray980 and Misc.m_bytearray098 go with particular status
                // keys in both directions. Error 105 covers the status without the prefix, and
                // error 106 covers the prefix with the wrong status.
                if ((Misc.CompareBytes(data, pos, Misc.m_bytearray980, 0, 3) == 0 || Misc.CompareBytes(data, pos, Misc.m_bytearray098, 0, 3) == 0)
                    && statusKey[0] == 48
                    && (statusKey[1] == 65 || statusKey[1] == 66))
                {
                    DUA_ADD_ERROR(errors, 106);
                }
            }
            // employerRange is digits 3 to 5 of the employer number counted from the most
            // significant digit of an 8-digit value. For example, 98512345 gives 985, and a
            // 7-digit 9912345 gives 99. An unreadable number (-1) gives 0.
            int employerRange = employerNumber / 100000 % 1000;
            // Only the 8 number characters are stepped over here. A non-blank filler is reported
            // as 102, the same code as a missing number.
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                DUA_ADD_ERROR(errors, 102);
            }
            pos += 7;

            // The reference text is copied now because it is checked after its position has been
            // left: against the person group further down and, once a cancellation flag is known,
            // in several sub-block branches.
            int referenceEmpty = Misc.pfd_svchk_is_empty(data, pos, 20) ? 1 : 0;
            byte[] referenceText = Misc.CopySegment(data, pos, 20, 20);
            // invalid is a scratch flag reused later by the status-key rule for reasons 60 to 99
            // and by the person-group-190 rule. Each use assigns it before reading it.
            int invalid;
            // For procedure 8 a filled reference must be 8 digits, one upper-case letter
            // (character codes 65 to 90) and 3 digits. The remaining 8 bytes are
            // not checked.
            if (referenceEmpty == 0 && procedure == 8)
            {
                invalid = 0;
                if (!Misc.pfd_svchk_is_num(data, pos, 8))
                {
                    invalid = 1;
                }
                // The signed cast makes every byte above 127 negative. Such a byte, for example
                // 0xC4 read as -60, fails the 65 to 90 range as well.
                if ((sbyte)data[pos + 8] < 65 || (sbyte)data[pos + 8] > 90)
                {
                    invalid = 1;
                }
                if (!Misc.pfd_svchk_is_num(data, pos + 9, 3))
                {
                    invalid = 1;
                }
                if (invalid == 1)
                {
                    DUA_ADD_ERROR(errors, 113);
                }
            }
            // pos passes the 20 reference bytes and reaches the secondary number at offset 112.
            pos += 20;

            // secondaryNumber stays 0 for an empty field and -1 for an unreadable one. Both values
            // are passed on to dua_dbme and dua_dbks.
            int secondaryNumber;
            // An empty secondary number is tolerated for reason 20, procedure 14 and person groups
            // 301 to 306, except that 304 gets its own error. Area 88 is also exempt.
            if (Misc.pfd_svchk_is_empty(data, pos, 8))
            {
                secondaryNumber = 0;
                // reason here is still the look-ahead value, because the reason field has not yet
                // been read at its own offset.
                if (reason != 20 && procedure != 14)
                {
                    switch (personGroup)
                    {
                        case 301:
                        case 302:
                        case 303:
                        case 305:
                        case 306:
                            break;
                        case 304:
                            DUA_ADD_ERROR(errors, 116);
                            break;
                        default:
                            if (areaNumber != 88)
                            {
                                DUA_ADD_ERROR(errors, 117);
                            }
                            break;
                    }
                }
            }
            else
            {
                secondaryNumber = Misc.pfd_svchk_get_int(data, pos, 8);
                // The tests form one chain, so only the first failing rule reports. Procedure 14
                // rejects any readable value before pfd_svchk_betrnr is asked.
                if (secondaryNumber == -1)
                {
                    DUA_ADD_ERROR(errors, 117);
                }
                else if (procedure == 14)
                {
                    DUA_ADD_ERROR(errors, 115);
                }
                else if (Misc.pfd_svchk_betrnr(secondaryNumber, 2L, 0) != 0)
                {
                    DUA_ADD_ERROR(errors, 117);
                }
                else if (secondaryNumber == 15000002 || secondaryNumber == 33333330 || secondaryNumber == 80000008 || secondaryNumber == 80000031 || secondaryNumber == 99999993)
                {
                    DUA_ADD_ERROR(errors, 118);
                }
                else if ((procedure == 12 || procedure == 13) && secondaryNumber != employerNumber)
                {
                    DUA_ADD_ERROR(errors, 119);
                }
                else if (procedure == 3 || procedure == 55)
                {
                    if (secondaryNumber == 15451439 || secondaryNumber == 32023311 || secondaryNumber == 35382142 || secondaryNumber == 37912580 || secondaryNumber == 47056789)
                    {
                        DUA_ADD_ERROR(errors, 120);
                    }
                    // For procedures 3 and 55 the secondary number must equal the receiver. A
                    // value on the listed set gives 120 regardless of that comparison.
                    if (secondaryNumber != receiverNumber)
                    {
                        DUA_ADD_ERROR(errors, 121);
                    }
                }
                // This compares 15 bytes starting at the secondary number with offset 20 of the
                // reference record. A match is an error only in the special procedures.
                if (referenceRecord != null && Misc.CompareBytes(data, pos, referenceRecord, 20, 15) == 0 && specialProcedure == 1)
                {
                    DUA_ADD_ERROR(errors, 121);
                }
            }
            pos += 8;
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
            {
                DUA_ADD_ERROR(errors, 117);
            }
            pos += 7;

            // dummyIndicator stays -1 unless a member number is present in a special procedure.
            // Later rules test for exactly 1, so -1 and 0 act the same way.
            int dummyIndicator = -1;
            // Outside procedures 55 and 59 the 20-byte member field is skipped without any check,
            // and dummyIndicator stays -1.
            if (specialProcedure == 1)
            {
                if (Misc.pfd_svchk_is_empty(data, pos, 20))
                {
                    DUA_ADD_ERROR(errors, 283);
                }
                else
                {
                    // Results -2 and -1 map to 285 and 284, and other results pass. The BVN part
                    // of the result is still checked for procedure 55 even when the member number
                    // itself was rejected.
                    Misc.Return_pfd_svchk_mnrbv memberCheck = Misc.pfd_svchk_mnrbv(data, pos);
                    if (memberCheck.m_iReturn == -2)
                    {
                        DUA_ADD_ERROR(errors, 285);
                    }
                    else if (memberCheck.m_iReturn == -1)
                    {
                        DUA_ADD_ERROR(errors, 284);
                    }
                    // For procedure 55 the member number must belong to the receiver: the number
                    // derived from m_iBVN has to equal receiverNumber.
                    if (procedure == 55 && Misc.pfd_bv_get_betrnr(memberCheck.m_iBVN) != receiverNumber)
                    {
                        DUA_ADD_ERROR(errors, 280);
                    }
                    // Only a result of exactly 1 counts as a dummy member. dummyIndicator then
                    // selects rows in the flag table and is passed to the DBGB and DBVR checks.
                    dummyIndicator = Misc.pfd_svchk_bv_is_dummy(receiverNumber, data, pos);
                    if (referenceEmpty == 1 && dummyIndicator == 1)
                    {
                        DUA_ADD_ERROR(errors, 282);
                    }
                }
            }
            pos += 20;

            // The optional extra number follows the same 8+7 layout. When it is empty, the whole
            // 15 bytes are skipped.
            if (!Misc.pfd_svchk_is_empty(data, pos, 15))
            {
                int extraNumber = Misc.pfd_svchk_get_int(data, pos, 8);
                if (extraNumber == -1 || Misc.pfd_svchk_betrnr(extraNumber, 2L, 0) != 0)
                {
                    DUA_ADD_ERROR(errors, 122);
                }
                // The blacklist check runs even after 122 was added. This list matches the one
                // used for the secondary number and lacks two values that the employer list
                // rejects.
                if (extraNumber == 15000002 || extraNumber == 33333330 || extraNumber == 80000008 || extraNumber == 80000031 || extraNumber == 99999993)
                {
                    DUA_ADD_ERROR(errors, 123);
                }
                pos += 8;
                if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                {
                    DUA_ADD_ERROR(errors, 122);
                }
                pos += 7;
            }
            else
            {
                pos += 15;
            }

            // The person group is read again, this time at its own offset 162, and replaces the
            // look-ahead value. A non-numeric value becomes 0 with an error.
            if (!Misc.pfd_svchk_is_num(data, pos, 3))
            {
                personGroup = 0;
                DUA_ADD_ERROR(errors, 124);
            }
            else
            {
                // The value read here replaces the look-ahead person group for every rule that
                // follows, including the arguments of the sub-block checks.
                personGroup = Misc.pfd_svchk_get_int(data, pos, 3);
                // Before version 3, procedure 3 requires a person group starting with digit 1.
                // From version 3 on, the same rule is checked after the reason, because reason 92
                // is exempt.
                if (version < 3 && procedure == 3 && (sbyte)data[pos] != 49)
                {
                    // '1' is byte 49. This test uses the raw first character, while the version-3
                    // form of the rule divides the number by 100.
                    DUA_ADD_ERROR(errors, 125);
                }
                if (personGroup != 0)
                {
                    // When a group in the 121 to 123 or 144 set is rejected before 20111201, it is
                    // reset to 0. For example, group 121 on 20110901 becomes 0, so the
                    // person-group-0 rule after the reason can add 152 as well.
                    if (Misc.pfd_svchk_is_anl2persgrp(personGroup, processing.m_iVerarbDate) == 1)
                    {
                        DUA_ADD_ERROR(errors, 126);
                    }
                    else if ((personGroup == 121 || personGroup == 122 || personGroup == 123 || personGroup == 144) && processing.m_iVerarbDate < 20111201)
                    {
                        personGroup = 0;
                        DUA_ADD_ERROR(errors, 126);
                    }
                }
                if (employerRange == 985 || employerRange == 987)
                {
                    if (personGroup != 102 && personGroup != 103 && personGroup != 107 && personGroup != 111 && personGroup != 121 && personGroup != 122 && personGroup != 204)
                    {
                        // For employer ranges 985 and 987, version 3 and up tolerates person group
                        // 0, because reason 92 may go without a group.
                        if (version < 3)
                        {
                            DUA_ADD_ERROR(errors, 128);
                        }
                        else if (personGroup > 0)
                        {
                            DUA_ADD_ERROR(errors, 128);
                        }
                    }
                }
                // Groups 140 to 144 and 149, and from 20170701 also 150, are tied
                // to employer ranges 99 and 990 to 992.
                bool rangeIs99 = employerRange == 99 || employerRange == 990 || employerRange == 991 || employerRange == 992;
                if (processing.m_iVerarbDate < 20170701)
                {
                    if ((personGroup >= 140 && personGroup <= 144 || personGroup == 149) && !rangeIs99)
                    {
                        DUA_ADD_ERROR(errors, 129);
                    }
                }
                else if ((personGroup >= 140 && personGroup <= 144 || personGroup == 149 || personGroup == 150) && !rangeIs99)
                {
                    DUA_ADD_ERROR(errors, 129);
                }
                // For the two listed employer numbers only person group 203, or 0, is accepted.
                // The reverse direction, group 203 with other employers, is checked after the
                // reason.
                if ((employerNumber == 1085914 || employerNumber == 28180427) && personGroup != 203 && personGroup != 0)
                {
                    DUA_ADD_ERROR(errors, 131);
                }
                if ((procedure == 8 || procedure == 9) && personGroup != 0)
                {
                    DUA_ADD_ERROR(errors, 132);
                }
                if ((personGroup == 301 || personGroup == 302 || personGroup == 305) && employerNumber != 32349289)
                {
                    DUA_ADD_ERROR(errors, 133);
                }
                if ((personGroup == 303 || personGroup == 304) && employerNumber != 38065304)
                {
                    DUA_ADD_ERROR(errors, 134);
                }
                // Groups 207 and 208 and employer range 996 belong together in both directions.
                // Either one without the other gives 135 or 136, and group 0 is exempt from the
                // second direction.
                if ((personGroup == 207 || personGroup == 208) && employerRange != 996)
                {
                    DUA_ADD_ERROR(errors, 135);
                }
                if (personGroup != 207 && personGroup != 208 && personGroup != 0 && employerRange == 996)
                {
                    DUA_ADD_ERROR(errors, 136);
                }
                // Group 306 joins this rule only from 20121201 on.
                if ((personGroup == 301 || personGroup == 302 || personGroup == 303 || personGroup == 305 || personGroup == 306)
                    && !(processing.m_iVerarbDate < 20121201 && personGroup == 306))
                {
                    // Steps back 70 bytes (20 reference, 15 secondary, 20 member, 15 extra) from
                    // the person group to the reference text. The same 70 bytes are added back
                    // below, so pos is unchanged afterwards.
                    pos -= 70;
                    referenceText = Misc.CopySegment(data, pos, 20, 20);
                    // Before 20180701, a filled reference for these groups must be 8 digits, a
                    // letter, 5 digits and 6 blanks, or 6 digits, a letter, 5 digits and 8 blanks.
                    // Both forms total 20 bytes.
                    if (processing.m_iVerarbDate < 20180701 && !Misc.pfd_svchk_is_empty(referenceText, 0, 20))
                    {
                        if (Misc.pfd_svchk_is_num(referenceText, 0, 8))
                        {
                            sbyte letter = (sbyte)referenceText[8];
                            // Letters of both cases are accepted here, unlike the procedure-8
                            // reference check, which allows only upper case.
                            if (letter >= 65 && letter <= 90 || letter >= 97 && letter <= 122)
                            {
                                if (!Misc.pfd_svchk_is_num(referenceText, 9, 5) || !Misc.pfd_svchk_is_empty(referenceText, 14, 6))
                                {
                                    DUA_ADD_ERROR(errors, 268);
                                }
                            }
                            else
                            {
                                DUA_ADD_ERROR(errors, 268);
                            }
                        }
                        else if (Misc.pfd_svchk_is_num(referenceText, 0, 6))
                        {
                            sbyte letter = (sbyte)referenceText[6];
                            if (letter >= 65 && letter <= 90 || letter >= 97 && letter <= 122)
                            {
                                if (!Misc.pfd_svchk_is_num(referenceText, 7, 5) || !Misc.pfd_svchk_is_empty(referenceText, 12, 8))
                                {
                                    DUA_ADD_ERROR(errors, 268);
                                }
                            }
                            else
                            {
                                DUA_ADD_ERROR(errors, 268);
                            }
                        }
                        else
                        {
                            DUA_ADD_ERROR(errors, 268);
                        }
                    }
                    pos += 70;
                }
            }
            // The person group is stepped over whether or not it was numeric, which brings pos to
            // the reason at offset 165.
            pos += 3;

            // When the reason is not numeric, it becomes 0. Every later reason rule then sees 0,
            // which matches no accepted code.
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                reason = 0;
                DUA_ADD_ERROR(errors, 138);
            }
            else
            {
                reason = Misc.pfd_svchk_get_int(data, pos, 2);
                // The switch only tests membership. An unlisted numeric reason such as 41 gets 140
                // but keeps its value, so later rules see 41, and the flag table, having no row
                // for it, adds nothing.
                switch (reason)
                {
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 20:
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 36:
                    case 40:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                    case 61:
                    case 62:
                    case 63:
                    case 70:
                    case 71:
                    case 72:
                    case 80:
                    case 90:
                    case 91:
                    case 92:
                    case 94:
                    case 95:
                    case 99:
                        break;
                    default:
                        DUA_ADD_ERROR(errors, 140);
                        break;
                }
                // Reason 20 is allowed only for procedure 15 before 20190101. From that date
                // procedure 37 may also use it.
                if (reason == 20)
                {
                    if (processing.m_iVerarbDate < 20190101)
                    {
                        if (procedure != 15)
                        {
                            DUA_ADD_ERROR(errors, 141);
                        }
                    }
                    else if (procedure != 15 && procedure != 37)
                    {
                        DUA_ADD_ERROR(errors, 141);
                    }
                }
                else if (procedure == 15)
                {
                    DUA_ADD_ERROR(errors, 145);
                }
                // Reasons 58 and 91 are valid only from 20111201 on, and 91 is not valid from
                // version 3 on. When either is rejected, the reason is reset to 0 so the
                // flag-combination table does not apply its rules.
                if ((reason == 58 || reason == 91) && processing.m_iVerarbDate < 20111201)
                {
                    reason = 0;
                    DUA_ADD_ERROR(errors, 140);
                }
                // Reason 92 exists only from version 3 on. It then requires person group 0 and is
                // forbidden for procedures 5 and 6.
                if (reason == 92)
                {
                    if (version < 3)
                    {
                        reason = 0;
                        DUA_ADD_ERROR(errors, 140);
                    }
                    else
                    {
                        if (personGroup != 0)
                        {
                            DUA_ADD_ERROR(errors, 127);
                        }
                        if (procedure == 5 || procedure == 6)
                        {
                            DUA_ADD_ERROR(errors, 266);
                        }
                    }
                }
                else if (version >= 3 && procedure == 3 && personGroup / 100 != 1)
                {
                    DUA_ADD_ERROR(errors, 125);
                }
                if (reason == 91 && version >= 3)
                {
                    reason = 0;
                    DUA_ADD_ERROR(errors, 140);
                }
                // This repeats the empty-insurance-number rules with the reason from its own
                // field, because the earlier check used the look-ahead value.
                if (Misc.pfd_svchk_is_empty(insuranceNumber, 0, 12))
                {
                    if (reason == 10 || reason == 11 || reason == 12 || reason == 13 || reason == 58)
                    {
                        if (procedure == 3 || procedure == 4 || procedure == 5 || procedure == 16 || procedure == 55)
                        {
                            if (reason == 58 && processing.m_iVerarbDate >= 20170101)
                            {
                                DUA_ADD_ERROR(errors, 142);
                            }
                        }
                        else
                        {
                            DUA_ADD_ERROR(errors, 142);
                        }
                    }
                    else if (reason == 20)
                    {
                        if (procedure != 15)
                        {
                            DUA_ADD_ERROR(errors, 142);
                        }
                    }
                    else if (reason == 40)
                    {
                        if (personGroup != 110 && personGroup != 210)
                        {
                            DUA_ADD_ERROR(errors, 142);
                        }
                        if (procedure != 3 && procedure != 4 && procedure != 5 && procedure != 55)
                        {
                            DUA_ADD_ERROR(errors, 142);
                        }
                    }
                    else
                    {
                        DUA_ADD_ERROR(errors, 142);
                    }
                }
                // areaNumber is 0 for an empty field, a known-block match or a non-numeric area,
                // so group 203 with such a number fails here unless the employer is one of the two
                // listed.
                if (personGroup == 203 && areaNumber != 60 && areaNumber != 61 && areaNumber != 90 && areaNumber != 99
                    && employerNumber != 1085914 && employerNumber != 28180427)
                {
                    DUA_ADD_ERROR(errors, 143);
                }
                // Procedures 8, 9 and 14, and header variant 1, allow only reason 99.
                if (procedure == 8 || procedure == 9 || procedure == 14)
                {
                    if (reason != 99)
                    {
                        DUA_ADD_ERROR(errors, 144);
                    }
                }
                else if (headerVariant == 1 && reason != 99)
                {
                    DUA_ADD_ERROR(errors, 144);
                }
                // The reasons allowed for procedures 10 and 11 widen with the
                // processing date and the version.
                if (procedure == 10 || procedure == 11)
                {
                    if (processing.m_iVerarbDate < 20111201)
                    {
                        if (reason != 30 && reason != 99)
                        {
                            DUA_ADD_ERROR(errors, 146);
                        }
                    }
                    else if (version < 3)
                    {
                        if (reason != 30 && reason != 49 && reason != 99)
                        {
                            DUA_ADD_ERROR(errors, 146);
                        }
                    }
                    else if (reason != 10 && reason != 30 && reason != 49 && reason != 50 && reason != 57 && reason != 99)
                    {
                        DUA_ADD_ERROR(errors, 146);
                    }
                }
                // Reason 59 is accepted only for procedures 5, 6, 7, 18 and 19. The same procedure
                // set applies to reasons 94 and 95 further down with error 157.
                if (reason == 59)
                {
                    switch (procedure)
                    {
                        case 5:
                        case 6:
                        case 7:
                        case 18:
                        case 19:
                            break;
                        default:
                            DUA_ADD_ERROR(errors, 147);
                            break;
                    }
                }
                // Procedure 12 accepts only reasons 30, 50, 57, 60, 61 and 99, with no date or
                // version dependence.
                if (procedure == 12 && reason != 30 && reason != 50 && reason != 57 && reason != 60 && reason != 61 && reason != 99)
                {
                    DUA_ADD_ERROR(errors, 148);
                }
                // These reasons require a blank status key, or first byte 48 ('0')
                // with second byte 65 ('A') or 67.
                if (reason == 60 || reason == 61 || reason == 63 || reason == 80 || reason == 90 || reason == 99)
                {
                    // For example, status "0C" first sets invalid to 1, then passes the second
                    // test, so no error is added. Status "0B" fails both tests and gives 149.
                    if (statusKey[0] != 32 || statusKey[1] != 32)
                    {
                        invalid = 1;
                    }
                    else
                    {
                        invalid = 0;
                    }
                    if (invalid == 1)
                    {
                        if (statusKey[0] != 48 || statusKey[1] != 65 && statusKey[1] != 67)
                        {
                            invalid = 1;
                        }
                        else
                        {
                            invalid = 0;
                        }
                    }
                    if (invalid == 1)
                    {
                        DUA_ADD_ERROR(errors, 149);
                    }
                }
                // An interim number needs reason 99 except in procedures 3, 4, 15 and 37.
                // Procedures 3 and 15 have already rejected interim numbers with 85.
                if (procedure != 3 && procedure != 4 && procedure != 15 && procedure != 37 && interimNumber == 1 && reason != 99)
                {
                    DUA_ADD_ERROR(errors, 150);
                }
                if (reason == 56 && personGroup != 103 && personGroup != 142)
                {
                    DUA_ADD_ERROR(errors, 151);
                }
                // Person group 0 is tolerated only for reasons 20, 60, 61, 90 and 99, and from
                // version 3 on also for 92.
                if (personGroup == 0 && reason != 20 && reason != 60 && reason != 61 && reason != 90 && reason != 99)
                {
                    if (version < 3)
                    {
                        DUA_ADD_ERROR(errors, 152);
                    }
                    else if (reason != 92)
                    {
                        DUA_ADD_ERROR(errors, 152);
                    }
                }
                // Groups 107 and 204 need one of the reasons 60, 61, 80, 90 or 99 unless the
                // employer range is 985 or 987.
                if ((personGroup == 107 || personGroup == 204)
                    && reason != 60 && reason != 61 && reason != 80 && reason != 90 && reason != 99
                    && employerRange != 985 && employerRange != 987)
                {
                    DUA_ADD_ERROR(errors, 153);
                }
                // An empty insurance number is accepted only with reasons 10 to 13, 20, 40, 58 and
                // 99. Reason 58 loses that exemption from 20170101, when it gives 154 like any
                // other reason.
                if (reason == 10 || reason == 11 || reason == 12 || reason == 13 || reason == 20 || reason == 40 || reason == 58 || reason == 99)
                {
                    if (reason == 58 && processing.m_iVerarbDate >= 20170101 && Misc.pfd_svchk_is_empty(insuranceNumber, 0, 12))
                    {
                        DUA_ADD_ERROR(errors, 154);
                    }
                }
                else if (Misc.pfd_svchk_is_empty(insuranceNumber, 0, 12))
                {
                    DUA_ADD_ERROR(errors, 154);
                }
                // Outside procedures 3, 4, 15 and 37, person group 202 must not use reason 63 or
                // 90.
                if (procedure != 3 && procedure != 4 && procedure != 15 && procedure != 37 && personGroup == 202 && (reason == 63 || reason == 90))
                {
                    DUA_ADD_ERROR(errors, 155);
                }
                if (reason == 94 || reason == 95)
                {
                    switch (procedure)
                    {
                        case 5:
                        case 6:
                        case 7:
                        case 18:
                        case 19:
                            break;
                        default:
                            DUA_ADD_ERROR(errors, 157);
                            break;
                    }
                }
                // Person group 190 allows only a fixed set of reasons. From 20111201 on, reason 54
                // is removed from the set and reasons 91 and 92 are added.
                if (personGroup == 190)
                {
                    // For example, group 190 with reason 54 on 20111201 first gets invalid 0 from
                    // the 30 to 55 range, and is then reset to 1, giving 159. Reason 91 on that
                    // date starts at 1 and is cleared to 0.
                    if (reason >= 10 && reason <= 13)
                    {
                        invalid = 0;
                    }
                    else if (reason == 20 && processing.m_iVerarbDate >= 20101201)
                    {
                        invalid = 0;
                    }
                    else if (reason >= 30 && reason <= 55)
                    {
                        invalid = 0;
                    }
                    else if (reason >= 60 && reason <= 63)
                    {
                        invalid = 0;
                    }
                    else if (reason == 71 || reason == 94 || reason == 95 || reason == 99)
                    {
                        invalid = 0;
                    }
                    else
                    {
                        invalid = 1;
                    }
                    if (processing.m_iVerarbDate >= 20111201)
                    {
                        if (reason == 54)
                        {
                            invalid = 1;
                        }
                        else if (reason == 91 || reason == 92)
                        {
                            invalid = 0;
                        }
                    }
                    if (invalid == 1)
                    {
                        DUA_ADD_ERROR(errors, 159);
                    }
                }
                // From 20111201 reason 58 is refused for groups 109, 110 and 190. Outside
                // procedures 3, 5 and 16 it gives 137, except that procedure 4 is accepted from
                // 20180701.
                if (processing.m_iVerarbDate >= 20111201 && reason == 58)
                {
                    if (personGroup == 109 || personGroup == 110 || personGroup == 190)
                    {
                        DUA_ADD_ERROR(errors, 139);
                    }
                    else if (procedure != 3 && procedure != 5 && procedure != 16)
                    {
                        if (procedure == 4)
                        {
                            if (processing.m_iVerarbDate < 20180701)
                            {
                                DUA_ADD_ERROR(errors, 137);
                            }
                        }
                        else
                        {
                            DUA_ADD_ERROR(errors, 137);
                        }
                    }
                }
                // A dummy member in a special procedure, from 20170701 on, allows only reasons 10
                // to 13 and 40.
                if (specialProcedure == 1 && processing.m_iVerarbDate >= 20170701 && dummyIndicator == 1
                    && (reason < 10 || reason > 13) && reason != 40)
                {
                    DUA_ADD_ERROR(errors, 286);
                }
            }
            // pos passes the 2 reason bytes and reaches the state key at offset 167.
            pos += 2;

            // stateKey is -1 when the field is blank. It stays 0 when the field is filled but not
            // numeric, so the blank-field rules below do not fire again for that case.
            int stateKey = 0;
            if (Misc.pfd_svchk_is_empty(data, pos, 3))
            {
                stateKey = -1;
            }
            else if (!Misc.pfd_svchk_is_num(data, pos, 3))
            {
                DUA_ADD_ERROR(errors, 160);
            }
            else
            {
                stateKey = Misc.pfd_svchk_get_int(data, pos, 3);
            }
            // A blank state key is allowed for reasons 60, 61 and 92. For reason 20 it is allowed
            // only when an insurance number is given. In employer range 996 it is allowed for any
            // reason except 99.
            if (stateKey == -1)
            {
                // Reason 20 with a blank key needs an insurance number. hasInsuranceNumber is 1
                // for any non-blank field here, even one that failed its checks.
                if (reason == 20)
                {
                    if (hasInsuranceNumber == 0)
                    {
                        DUA_ADD_ERROR(errors, 158);
                    }
                }
                else if (reason == 60 || reason == 61 || reason == 92)
                {
                }
                else if (employerRange == 996)
                {
                    if (reason == 99)
                    {
                        DUA_ADD_ERROR(errors, 158);
                    }
                }
                else
                {
                    DUA_ADD_ERROR(errors, 158);
                }
            }
            else if (Misc.pfd_svchk_ldkz_key(stateKey, processing.m_iVerarbDate) == 1)
            {
                DUA_ADD_ERROR(errors, 160);
            }
            else
            {
                if (reason == 63 || reason == 99)
                {
                    // Before 20180701 a fixed list of keys is rejected for reasons 63 and 99. Some
                    // keys are rejected only from a given date on, and key 465 is accepted again
                    // from 20141201. Later, pfd_svchk_is_anl8_TeilB decides instead.
                    if (processing.m_iVerarbDate < 20180701)
                    {
                        if (stateKey == 132 || stateKey == 133 || stateKey == 138 || stateKey == 195 || stateKey == 199
                            || stateKey == 276 || stateKey == 295 || stateKey == 299 || stateKey == 395 || stateKey == 399
                            || stateKey == 465 || stateKey == 495 || stateKey == 499 || stateKey == 527 || stateKey == 533
                            || stateKey == 595 || stateKey == 599)
                        {
                            // For example, key 276 passes on 20120601 and gives 161 on 20121201.
                            // Key 132 gives 161 on any date before 20180701.
                            if (stateKey == 465 && processing.m_iVerarbDate >= 20141201)
                            {
                            }
                            else if (stateKey == 276)
                            {
                                if (processing.m_iVerarbDate >= 20121201)
                                {
                                    DUA_ADD_ERROR(errors, 161);
                                }
                            }
                            else if (stateKey == 465 || stateKey == 527 || stateKey == 533)
                            {
                                if (processing.m_iVerarbDate >= 20131201)
                                {
                                    DUA_ADD_ERROR(errors, 161);
                                }
                            }
                            else
                            {
                                DUA_ADD_ERROR(errors, 161);
                            }
                        }
                    }
                    else if (Misc.pfd_svchk_is_anl8_TeilB(stateKey, processing.m_iVerarbDate))
                    {
                        DUA_ADD_ERROR(errors, 161);
                    }
                }
                // Any key that reaches this point counts against procedures 10 and 11, while a
                // blank key never gets here.
                if ((procedure == 10 || procedure == 11) && stateKey != 0)
                {
                    DUA_ADD_ERROR(errors, 162);
                }
            }
            // pos moves past the 3 key bytes to the first flag at offset 170.
            pos += 3;

            // Each following flag byte is 'N' (78) for absent or 'J' (74) for present. An invalid
            // byte is reported and treated as absent. The flags decide which sub-blocks must
            // follow, in this same order.
            int hasDbme;
            if ((sbyte)data[pos] == 78)
            {
                hasDbme = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbme = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 163);
                hasDbme = 0;
            }
            // Procedures 8 and 9 fix several flags: this one must be 'N', and the next ones must
            // be 'J'.
            if ((procedure == 8 || procedure == 9) && (sbyte)data[pos] != 78)
            {
                DUA_ADD_ERROR(errors, 164);
            }
            pos++;

            int hasDbna;
            if ((sbyte)data[pos] == 78)
            {
                hasDbna = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbna = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 165);
                hasDbna = 0;
            }
            // Procedures 8 and 9 require this flag and the next two to be 'J'. The error is added
            // even when the byte was already reported as invalid, so both 165 and 166 can appear.
            if ((procedure == 8 || procedure == 9) && (sbyte)data[pos] != 74)
            {
                DUA_ADD_ERROR(errors, 166);
            }
            // A dummy member requires the blocks flagged here and in the following field.
            if (dummyIndicator == 1 && hasDbna == 0)
            {
                DUA_ADD_ERROR(errors, 287);
            }
            pos++;

            int hasDbgb;
            if ((sbyte)data[pos] == 78)
            {
                hasDbgb = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbgb = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 167);
                hasDbgb = 0;
            }
            if ((procedure == 8 || procedure == 9) && (sbyte)data[pos] != 74)
            {
                DUA_ADD_ERROR(errors, 168);
            }
            if (dummyIndicator == 1 && hasDbgb == 0)
            {
                DUA_ADD_ERROR(errors, 288);
            }
            pos++;

            int hasDban;
            if ((sbyte)data[pos] == 78)
            {
                hasDban = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDban = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 169);
                hasDban = 0;
            }
            // DBAN has no dummy-member rule at this point. The flag table decides for it later.
            if ((procedure == 8 || procedure == 9) && (sbyte)data[pos] != 74)
            {
                DUA_ADD_ERROR(errors, 170);
            }
            pos++;

            int hasDbeu;
            if ((sbyte)data[pos] == 78)
            {
                hasDbeu = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbeu = 1;
                // When this block is present, only the listed state keys are accepted. Key 130 is
                // accepted from 20141201 on.
                switch (stateKey)
                {
                    case 124:
                    case 125:
                    case 126:
                    case 127:
                    case 128:
                    case 129:
                    case 131:
                    case 134:
                    case 135:
                    case 136:
                    case 137:
                    case 139:
                    case 141:
                    case 142:
                    case 143:
                    case 145:
                    case 148:
                    case 149:
                    case 151:
                    case 152:
                    case 153:
                    case 154:
                    case 155:
                    case 157:
                    case 161:
                    case 164:
                    case 165:
                    case 168:
                    case 181:
                        break;
                    default:
                        if (stateKey == 130 && processing.m_iVerarbDate >= 20141201)
                        {
                            break;
                        }
                        DUA_ADD_ERROR(errors, 172);
                        break;
                }
                // DBEU is refused outright for procedures 10 and 11 and for the special
                // procedures, in addition to the state-key list.
                if (procedure == 10 || procedure == 11)
                {
                    DUA_ADD_ERROR(errors, 173);
                }
                if (specialProcedure == 1)
                {
                    DUA_ADD_ERROR(errors, 289);
                }
            }
            else
            {
                // Only a 'J' byte triggers the state-key list. 'N' sets nothing, and an invalid
                // byte reports 171 and is treated as absent.
                DUA_ADD_ERROR(errors, 171);
                hasDbeu = 0;
            }
            pos++;

            int hasDbuv;
            if ((sbyte)data[pos] == 78)
            {
                hasDbuv = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbuv = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 174);
                hasDbuv = 0;
            }
            // The rules test the raw byte rather than hasDbuv, which gives the same result. The
            // listed person groups may carry DBUV only from version 3 on.
            if ((sbyte)data[pos] == 74)
            {
                if ((personGroup == 108 || personGroup == 143 || personGroup == 203 || personGroup == 204 || personGroup == 205
                    || personGroup == 207 || personGroup == 208 || personGroup == 209 || personGroup == 210
                    || personGroup == 301 || personGroup == 304 || personGroup == 305 || personGroup == 306)
                    && version < 3)
                {
                    DUA_ADD_ERROR(errors, 175);
                }
                // These procedures refuse DBUV whatever the person group or version.
                switch (procedure)
                {
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 19:
                    case 20:
                    case 22:
                        DUA_ADD_ERROR(errors, 176);
                        break;
                }
                if (specialProcedure == 1)
                {
                    DUA_ADD_ERROR(errors, 290);
                }
            }
            pos++;

            int hasDbks;
            if ((sbyte)data[pos] == 78)
            {
                hasDbks = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbks = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 177);
                hasDbks = 0;
            }
            if ((sbyte)data[pos] == 74)
            {
                // DBKS is refused for procedures 8 to 13 and 16. For procedure 3 it additionally
                // depends on the employer range, and for the special procedures it is always
                // refused.
                switch (procedure)
                {
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 16:
                        DUA_ADD_ERROR(errors, 178);
                        break;
                }
                // For procedure 3 this block is allowed only in employer ranges 98, 99, 980 and
                // 990 to 992.
                if (procedure == 3 && employerRange != 98 && employerRange != 99 && employerRange != 980 && employerRange != 990 && employerRange != 991 && employerRange != 992)
                {
                    DUA_ADD_ERROR(errors, 179);
                }
                if (specialProcedure == 1)
                {
                    DUA_ADD_ERROR(errors, 291);
                }
            }
            pos++;

            int hasDbsv;
            if ((sbyte)data[pos] == 78)
            {
                hasDbsv = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbsv = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 185);
                hasDbsv = 0;
            }
            if ((sbyte)data[pos] == 74)
            {
                // DBSV is refused for procedures 3, 5, 8 to 13 and 16. It is required only where
                // the flag table demands it, as for reason 90.
                switch (procedure)
                {
                    case 3:
                    case 5:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 16:
                        DUA_ADD_ERROR(errors, 186);
                        break;
                }
            }
            pos++;

            int hasDbvr;
            if ((sbyte)data[pos] == 78)
            {
                hasDbvr = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbvr = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 187);
                hasDbvr = 0;
            }
            // DBVR is refused for procedures 3 and 16 and required for procedures 8 and 9. For
            // those two, an invalid byte gives only 187, because 189 tests for 'N' exactly.
            if ((sbyte)data[pos] == 74 && (procedure == 3 || procedure == 16))
            {
                DUA_ADD_ERROR(errors, 188);
            }
            if ((sbyte)data[pos] == 78 && (procedure == 8 || procedure == 9))
            {
                DUA_ADD_ERROR(errors, 189);
            }
            pos++;

            int hasDbrg;
            if ((sbyte)data[pos] == 78)
            {
                hasDbrg = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbrg = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 190);
                hasDbrg = 0;
            }
            // DBRG is accepted only for procedures 5 and 38. Any other procedure with 'J' gives
            // 191.
            if ((sbyte)data[pos] == 74 && procedure != 38 && procedure != 5)
            {
                DUA_ADD_ERROR(errors, 191);
            }
            // pos passes the 10 flag bytes and reaches the mark at offset 180.
            pos++;

            // The mark is a blank or a digit 1 to 8 (49 to 56). The byte 65 ('A') is
            // also accepted from 20130601 on.
            sbyte markKind = (sbyte)data[pos];
            if (markKind != 32 && (markKind < 49 || markKind > 56))
            {
                if (markKind == 65)
                {
                    if (processing.m_iVerarbDate < 20130601)
                    {
                        DUA_ADD_ERROR(errors, 192);
                    }
                }
                else
                {
                    DUA_ADD_ERROR(errors, 192);
                }
            }
            // Procedures 10, 11, 12 and 14 require a blank mark, so any digit or 'A' there gives
            // 193 on top of the reservation rules that follow.
            switch (procedure)
            {
                case 10:
                case 11:
                case 12:
                case 14:
                    if (markKind != 32)
                    {
                        DUA_ADD_ERROR(errors, 193);
                    }
                    break;
            }
            // Digits 1 to 7 and 65 ('A') are reserved for procedures 8, 18, 19 and 39.
            // Digit 8 is reserved for procedures 9, 18, 19 and 38.
            if ((markKind >= 49 && markKind <= 55 || markKind == 65)
                && procedure != 8 && procedure != 39 && procedure != 19 && procedure != 18)
            {
                DUA_ADD_ERROR(errors, 194);
            }
            // '8' is byte 56, the only digit not covered by the 1 to 7 rule.
            if (markKind == 56 && procedure != 9 && procedure != 18 && procedure != 19 && procedure != 38)
            {
                DUA_ADD_ERROR(errors, 195);
            }
            pos++;

            int digitKey;
            sbyte digitChar = (sbyte)data[pos];
            // Accepted characters are blank, 1, 2, 4, 5, 6 and 9. The error code
            // for others depends on the version and the processing date.
            if (digitChar != 49 && digitChar != 50 && digitChar != 52 && digitChar != 53 && digitChar != 54 && digitChar != 57 && digitChar != 32)
            {
                // digitKey -1 marks a rejected character. Later rules test for digitKey 2 exactly,
                // so -1 never triggers them.
                digitKey = -1;
                // The error code depends on version first. From version 3 any unlisted character
                // gives 198. Before that, it gives 197 from 20130601 and 196 before.
                if (version >= 3)
                {
                    DUA_ADD_ERROR(errors, 198);
                }
                else if (processing.m_iVerarbDate >= 20130601)
                {
                    DUA_ADD_ERROR(errors, 197);
                }
                else
                {
                    DUA_ADD_ERROR(errors, 196);
                }
            }
            else
            {
                // Digit 4 is valid from 20130601 on for procedures 5, 6, 7 and 38, and from
                // 20131201 on also for procedure 19. Digit 5 is valid from 20121201 on. Digit 6 is
                // valid from version 3 on. A blank gives digitKey 0.
                switch (digitChar)
                {
                    case 49:
                    case 50:
                    case 57:
                        // Subtracting 48 turns the character into its digit. For example '9' (57)
                        // gives 9, and '2' (50) gives 2, the value the deferred 202 check looks
                        // for.
                        digitKey = digitChar - 48;
                        break;
                    case 52:
                        if (processing.m_iVerarbDate < 20130601)
                        {
                            digitKey = -1;
                            DUA_ADD_ERROR(errors, 196);
                        }
                        else
                        {
                            digitKey = digitChar - 48;
                            if (procedure != 7 && procedure != 6 && procedure != 5 && procedure != 38)
                            {
                                // For example, digit 4 for procedure 19 gives 199 on 20130901 but
                                // passes on 20140101. For procedure 20 it gives 199 whenever the
                                // digit itself is allowed.
                                if (processing.m_iVerarbDate < 20131201)
                                {
                                    digitKey = -1;
                                    DUA_ADD_ERROR(errors, 199);
                                }
                                else if (procedure != 19)
                                {
                                    digitKey = -1;
                                    DUA_ADD_ERROR(errors, 199);
                                }
                            }
                        }
                        break;
                    case 53:
                        if (processing.m_iVerarbDate < 20121201)
                        {
                            digitKey = -1;
                            DUA_ADD_ERROR(errors, 196);
                        }
                        else
                        {
                            digitKey = digitChar - 48;
                        }
                        break;
                    case 54:
                        if (version < 3)
                        {
                            digitKey = -1;
                            DUA_ADD_ERROR(errors, 198);
                        }
                        else
                        {
                            digitKey = digitChar - 48;
                        }
                        break;
                    default:
                        digitKey = 0;
                        break;
                }
                // Procedures 8 to 12 and 14 require the blank here whenever the character itself
                // was accepted.
                if (digitKey != -1)
                {
                    switch (procedure)
                    {
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 14:
                            if (digitChar != 32)
                            {
                                DUA_ADD_ERROR(errors, 200);
                            }
                            break;
                    }
                }
            }
            pos++;

            // This byte is a blank or 'D' (68), and 'D' requires reason 99.
            if ((sbyte)data[pos] != 32 && (sbyte)data[pos] != 68)
            {
                DUA_ADD_ERROR(errors, 201);
            }
            else if ((sbyte)data[pos] == 68 && reason != 99)
            {
                DUA_ADD_ERROR(errors, 203);
            }
            else
            {
                switch (procedure)
                {
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 14:
                        if ((sbyte)data[pos] != 32)
                        {
                            DUA_ADD_ERROR(errors, 204);
                        }
                        break;
                }
            }
            pos++;

            int hasDbso;
            if ((sbyte)data[pos] == 78)
            {
                hasDbso = 0;
            }
            else if ((sbyte)data[pos] == 74)
            {
                hasDbso = 1;
            }
            else
            {
                DUA_ADD_ERROR(errors, 205);
                hasDbso = 0;
            }
            // DBSO is accepted only for procedure 15. The flag table also requires it for reason
            // 20 in procedures 3 and 15.
            if ((sbyte)data[pos] == 74 && procedure != 15)
            {
                DUA_ADD_ERROR(errors, 206);
            }
            pos++;

            // The fixed part just checked ends at offset 184: 63 + 99 + 3 group + 2 reason + 3
            // state key + 10 flags + mark + digit + 'D' byte + one more flag. The remaining base
            // bytes may be missing in a short record.
            tailRemaining -= 184;
            byte[] padded;
            // When no byte is left, the value is read from a 1-byte buffer from CopySegment
            // instead of indexing data past its end.
            if (tailRemaining < 1)
            {
                padded = Misc.CopySegment(null, 0, 0, 1);
            }
            else
            {
                padded = null;
            }
            // markerChar is later cast to byte and passed to dua_dbme, so the raw character, not
            // markerValue, reaches that check.
            int markerChar = padded != null ? (sbyte)padded[0] : (sbyte)data[pos];
            int markerValue;
            if (markerChar != 49 && markerChar != 50 && markerChar != 32)
            {
                // markerValue -1 marks an invalid character, and the deferred rule for 209 skips
                // that value. A blank gives 0.
                markerValue = -1;
                DUA_ADD_ERROR(errors, 207);
            }
            else
            {
                if (markerChar == 49)
                {
                    markerValue = 1;
                }
                else if (markerChar == 50)
                {
                    markerValue = 2;
                }
                else
                {
                    markerValue = 0;
                }
                // Before 20111201 in version 2, markers 1 and 2 are valid only with reasons 10 and
                // 40. From 20111201 on, the same rule is checked after the sub-block cancellation
                // flag is known.
                if (version == 2 && processing.m_iVerarbDate < 20111201 && (markerChar == 49 || markerChar == 50) && reason != 10 && reason != 40)
                {
                    DUA_ADD_ERROR(errors, 208);
                }
                // Before 20121201, procedures 10, 11 and 12 require a blank marker.
                if (processing.m_iVerarbDate < 20121201 && (procedure == 10 || procedure == 11 || procedure == 12) && markerChar != 32)
                {
                    DUA_ADD_ERROR(errors, 210);
                }
            }
            pos++;
            // tailRemaining is reduced in step with pos so that the next short-record test sees
            // exactly the bytes left after this field.
            tailRemaining -= 1;
            if (tailRemaining < 1)
            {
                padded = Misc.CopySegment(null, 0, 0, 1);
            }
            else
            {
                padded = null;
            }
            // 'J' here is accepted only for procedure 19. 'N' and a blank pass for every
            // procedure.
            int flagChar = padded != null ? (sbyte)padded[0] : (sbyte)data[pos];
            if (flagChar != 74 && flagChar != 78 && flagChar != 32)
            {
                DUA_ADD_ERROR(errors, 212);
            }
            else if (flagChar == 74 && procedure != 19)
            {
                DUA_ADD_ERROR(errors, 213);
            }
            pos++;
            tailRemaining -= 1;
            // Two bytes may be partly missing, so only the bytes present are copied into a 2-byte
            // buffer for the blank test.
            if (tailRemaining < 2)
            {
                padded = Misc.CopySegment(data, pos, tailRemaining, 2);
            }
            else
            {
                padded = null;
            }
            // The two bytes are blank or numeric. A filled value is allowed only for procedures 7
            // to 15.
            if ((padded != null ? (sbyte)padded[0] : (sbyte)data[pos]) != 32 || (padded != null ? (sbyte)padded[1] : (sbyte)data[pos + 1]) != 32)
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 2))
                {
                    DUA_ADD_ERROR(errors, 214);
                }
                // A filled value is accepted only for procedures 7 to 15. For every other
                // procedure it gives 215, whether or not it was numeric.
                switch (procedure)
                {
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                        break;
                    default:
                        DUA_ADD_ERROR(errors, 215);
                        break;
                }
            }
            pos += 2;
            tailRemaining -= 2;

            // hasDbkv stays 0 before 20111201, when the DBKV flag does not exist. blankDbkv
            // records a blank flag and is passed to dua_dbme.
            int hasDbkv = 0;
            int blankDbkv = 0;
            // The tail layout changed on 20111201. Before that date only a blank 2-byte field
            // follows. From that date on, a flag for DBKV follows, and from version 3 on further
            // fields.
            if (processing.m_iVerarbDate >= 20111201)
            {
                // The DBKV flag accepts a blank in addition to 'J' and 'N'. A blank counts as
                // absent but is noted separately in blankDbkv.
                if ((sbyte)data[pos] == 74)
                {
                    hasDbkv = 1;
                    if (specialProcedure == 1)
                    {
                        DUA_ADD_ERROR(errors, 292);
                    }
                }
                else if ((sbyte)data[pos] == 78)
                {
                    hasDbkv = 0;
                }
                else if ((sbyte)data[pos] == 32)
                {
                    hasDbkv = 0;
                    blankDbkv = 1;
                }
                else
                {
                    hasDbkv = 0;
                    DUA_ADD_ERROR(errors, 216);
                }
                pos++;
                tailRemaining -= 1;
                // The filler byte is read only if it exists. Without this guard a record that ends
                // exactly here would be indexed past its end.
                if (tailRemaining > 0)
                {
                    if ((sbyte)data[pos] != 32)
                    {
                        DUA_ADD_ERROR(errors, 217);
                    }
                    pos++;
                }
                // Only versions 3 and 4 carry the further tail fields. Versions 1 and 2 end after
                // the filler byte, with pos at 190.
                if (version >= 3)
                {
                    if (!Misc.pfd_svchk_is_num(data, pos, 20))
                    {
                        DUA_ADD_ERROR(errors, 218);
                        pos += 20;
                    }
                    else
                    {
                        int sentDate = Misc.pfd_svchk_get_date2(data, pos, 1);
                        if (sentDate == -1)
                        {
                            DUA_ADD_ERROR(errors, 218);
                        }
                        else if (sentDate > 0 && creationDate > 0 && sentDate < creationDate)
                        {
                            DUA_ADD_ERROR(errors, 219);
                        }
                        pos += 8;
                        int sentTime = Misc.pfd_svchk_get_time(data, pos);
                        if (sentTime == -1)
                        {
                            DUA_ADD_ERROR(errors, 220);
                        }
                        pos += 6;
                        pos += 6;
                    }
                    // Before version 4 this field had to be 1 or 2 until 20160701. From version 4
                    // on it must be blank.
                    if (version < 4)
                    {
                        // pfd_svchk_get_int is called twice on the same bytes. A non-numeric field
                        // yields neither 1 nor 2 and therefore gives 221 before 20160701.
                        if (processing.m_iVerarbDate < 20160701 && Misc.pfd_svchk_get_int(data, pos, 2) != 1 && Misc.pfd_svchk_get_int(data, pos, 2) != 2)
                        {
                            DUA_ADD_ERROR(errors, 221);
                        }
                    }
                    else if (!Misc.pfd_svchk_is_empty(data, pos, 2))
                    {
                        DUA_ADD_ERROR(errors, 222);
                    }
                    pos += 2;
                    // The 7- and 8-byte fields are only recorded as empty here. Whether emptiness
                    // is an error depends on the cancellation flag, which a sub-block provides
                    // later, so the errors are raised there.
                    if (Misc.pfd_svchk_is_empty(data, pos, 7))
                    {
                        missingField7 = 1;
                    }
                    pos += 7;
                    if (Misc.pfd_svchk_is_empty(data, pos, 8))
                    {
                        missingField8 = 1;
                    }
                    pos += 8;
                    // Content errors in this 32-byte field are likewise deferred: invalidContact
                    // is reported only when the record is not a cancellation.
                    if (Misc.pfd_svchk_azvu(data, pos, 32, errors.m_iCharset) != 0)
                    {
                        invalidContact = 1;
                    }
                    pos += 32;
                    // Before version 4 the next 100 bytes must all be blank. Version 4 puts a
                    // 15-byte payer number and DUA_DBTN_MIN_LENGTH blank bytes there instead.
                    if (version < 4)
                    {
                        if (!Misc.pfd_svchk_is_empty(data, pos, 100))
                        {
                            DUA_ADD_ERROR(errors, 229);
                        }
                        pos += 100;
                    }
                    else
                    {
                        // From version 4 on, a 15-byte payer number follows. It may be empty,
                        // except for person groups 100 to 199 unless the reason is 94 or 95. When
                        // given, it must match the sender for procedures 3 and 15.
                        if (Misc.pfd_svchk_is_empty(data, pos, 15))
                        {
                            if (reason != 94 && reason != 95 && personGroup >= 100 && personGroup <= 199)
                            {
                                DUA_ADD_ERROR(errors, 226);
                            }
                            pos += 15;
                        }
                        else
                        {
                            int payerNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
                            if (payerNumber == -1)
                            {
                                DUA_ADD_ERROR(errors, 227);
                            }
                            else
                            {
                                // Unlike the sender and receiver, this 'A' test has no
                                // processing-date threshold. The tail is read only from 20111201
                                // on in any case.
                                if ((sbyte)data[pos] == 65)
                                {
                                    if (Misc.pfd_svchk_special_betrnr(payerNumber, 0) != 0)
                                    {
                                        DUA_ADD_ERROR(errors, 228);
                                    }
                                }
                                else if (Misc.pfd_svchk_betrnr(payerNumber, 1L, 0) != 0)
                                {
                                    DUA_ADD_ERROR(errors, 227);
                                }
                                // For procedures 3 and 15 a readable payer must equal the sender.
                                // The test runs after the betrnr checks whatever their result.
                                if ((procedure == 3 || procedure == 15) && payerNumber != senderNumber)
                                {
                                    DUA_ADD_ERROR(errors, 269);
                                }
                            }
                            pos += 8;
                            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                            {
                                DUA_ADD_ERROR(errors, 227);
                            }
                            pos += 7;
                        }
                        // The bytes after the payer field must be blank. A non-blank byte gives
                        // the same 229 as the version-3 blank area.
                        if (!Misc.pfd_svchk_is_empty(data, pos, DUA_DBTN_MIN_LENGTH))
                        {
                            DUA_ADD_ERROR(errors, 229);
                        }
                        pos += DUA_DBTN_MIN_LENGTH;
                    }
                    // The same flag byte announces a DBBF block before 20180101 and a DBBM block
                    // from that date on. Only one of hasDbbf and hasDbbm can therefore be set.
                    if (processing.m_iVerarbDate < 20180101)
                    {
                        if ((sbyte)data[pos] == 74)
                        {
                            hasDbbf = 1;
                            if (procedure == 3 || procedure == 15)
                            {
                                DUA_ADD_ERROR(errors, 231);
                            }
                        }
                        else if ((sbyte)data[pos] == 78)
                        {
                            hasDbbf = 0;
                        }
                        else
                        {
                            hasDbbf = 0;
                            DUA_ADD_ERROR(errors, 230);
                        }
                    }
                    else if ((sbyte)data[pos] == 74)
                    {
                        hasDbbm = 1;
                        if (procedure == 3 || procedure == 15)
                        {
                            DUA_ADD_ERROR(errors, 231);
                        }
                        // From 20190701 the special procedures may not carry DBBM either. Such a
                        // record gets 231, the same code used for procedures 3 and 15.
                        if (specialProcedure == 1 && processing.m_iVerarbDate >= 20190701)
                        {
                            DUA_ADD_ERROR(errors, 231);
                        }
                    }
                    else if ((sbyte)data[pos] == 78)
                    {
                        hasDbbm = 0;
                    }
                    else
                    {
                        hasDbbm = 0;
                        DUA_ADD_ERROR(errors, 230);
                    }
                    pos++;
                    // tailLength is the number of bytes past the minimum version 3 length. Blocks
                    // beyond it are copied at their real size into buffers of full size so the
                    // blank check can run on short records.
                    int tailLength = remaining - DUA_DSME_MIN_LENGTH_V3;
                    // tailLength counts from the minimum version-3 length, not from tailRemaining.
                    // For example, a record 150 bytes longer than the minimum reads the 99-byte
                    // area in place, and then copies the remaining 51 bytes into a 100-byte
                    // buffer.
                    if (tailLength < 99)
                    {
                        padded = Misc.CopySegment(data, pos, tailLength, 99);
                    }
                    else
                    {
                        padded = null;
                    }
                    if (!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : pos, 99))
                    {
                        DUA_ADD_ERROR(errors, 232);
                    }
                    pos += 99;
                    tailLength -= 99;
                    if (tailLength < 100)
                    {
                        padded = Misc.CopySegment(data, pos, tailLength, 100);
                    }
                    else
                    {
                        padded = null;
                    }
                    if (!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : pos, 100))
                    {
                        DUA_ADD_ERROR(errors, 233);
                    }
                    pos += 100;
                }
            }
            else
            {
                // Before 20111201 the two bytes after the numeric field must both be blank. Short
                // records are read through the padded copy as before.
                if (tailRemaining < 2)
                {
                    padded = Misc.CopySegment(data, pos, tailRemaining, 2);
                }
                else
                {
                    padded = null;
                }
                if ((padded != null ? (sbyte)padded[0] : (sbyte)data[pos]) != 32 || (padded != null ? (sbyte)padded[1] : (sbyte)data[pos + 1]) != 32)
                {
                    DUA_ADD_ERROR(errors, 211);
                }
                pos += 2;
            }

            // employerPrefix keeps all leading digits. For example, 98012345 gives 980 and 9812345
            // gives 98.
            int employerPrefix = employerNumber / 100000;
            // isSpecialEmployer selects the stricter rows for reasons 10 to 13 and 40 in the flag
            // table, where DBGB must then be present. It also drives the early DBKS rule.
            int isSpecialEmployer = (employerPrefix == 98 || employerPrefix == 980) ? 1 : 0;
            // Before 20110601, these person groups and employer prefixes 98 and 980 required DBKS
            // except for the listed reasons.
            if (processing.m_iVerarbDate < 20110601
                && (personGroup >= 140 && personGroup <= 143 || personGroup == 149 || isSpecialEmployer != 0 && personGroup != 109 && personGroup != 110)
                && hasDbks == 0)
            {
                // These reasons are exempt from the early DBKS requirement. Any other reason gives
                // 156, which then suppresses the flag table.
                switch (reason)
                {
                    case 20:
                    case 59:
                    case 60:
                    case 61:
                    case 62:
                    case 63:
                    case 80:
                    case 90:
                    case 99:
                        break;
                    default:
                        DUA_ADD_ERROR(errors, 156);
                        break;
                }
            }

            int dbuvConflict = 0;
            // When error 156 was just added, the flag-combination table is skipped so that the
            // same error is not reported twice.
            if (errors.m_iErrorCount == 0 || errors.m_iError[errors.m_iErrorCount - 1] != 156)
            {
                // excludedGroup is used only to decide whether a missing DBUV is a conflict before
                // 20110601, for reason 40 and for the 30 to 95 row.
                bool excludedGroup = personGroup == 108 || personGroup == 111 || personGroup == 143
                    || personGroup >= 203 && personGroup <= 205
                    || personGroup >= 207 && personGroup <= 210
                    || personGroup >= 301 && personGroup <= 305;
                // For each reason, this table fixes which flags must be 'J' (== 0 is an error) and
                // which must be 'N' (== 1 is an error). Some rows depend on a present insurance
                // number, a dummy member or a special employer. A DBUV flag that does not fit is
                // only noted in dbuvConflict, because a DBME block may still make it acceptable.
                switch (reason)
                {
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        // With a number and a special employer or dummy: DBME, DBNA, DBGB and DBAN
                        // required, DBEU, DBSV, DBVR, DBRG, DBSO and DBKV forbidden. With a number
                        // otherwise: DBGB is forbidden instead. Without a number: DBEU is not
                        // tested. DBKS is free in all three.
                        if (hasInsuranceNumber != 0)
                        {
                            if (isSpecialEmployer != 0 || dummyIndicator == 1)
                            {
                                if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 0 || hasDban == 0 || hasDbeu == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                                {
                                    DUA_ADD_ERROR(errors, 156);
                                }
                            }
                            else if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 1 || hasDban == 0 || hasDbeu == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 0 || hasDban == 0 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 20:
                        // With a number, DBME, DBAN, DBEU, DBKS, DBSV, DBRG and DBKV are
                        // forbidden, and DBGB is required for a dummy and forbidden otherwise.
                        // Without a number, DBGB and DBAN are required. Then procedures 3 and 15
                        // need DBSO and DBNA but no DBVR, and other procedures refuse DBVR before
                        // 20131201.
                        if (hasInsuranceNumber != 0)
                        {
                            if (dummyIndicator == 1)
                            {
                                if (hasDbme == 1 || hasDbgb == 0 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbrg == 1 || hasDbkv == 1)
                                {
                                    DUA_ADD_ERROR(errors, 156);
                                }
                                else if (procedure == 3 || procedure == 15)
                                {
                                    if (hasDbso == 0 || hasDbvr == 1 || hasDbna == 0)
                                    {
                                        DUA_ADD_ERROR(errors, 156);
                                    }
                                }
                                else if (hasDbvr == 1 && processing.m_iVerarbDate < 20131201)
                                {
                                    DUA_ADD_ERROR(errors, 156);
                                }
                            }
                            else if (hasDbme == 1 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbrg == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                            else if (procedure == 3 || procedure == 15)
                            {
                                if (hasDbso == 0 || hasDbvr == 1 || hasDbna == 0)
                                {
                                    DUA_ADD_ERROR(errors, 156);
                                }
                            }
                            else if (hasDbvr == 1 && processing.m_iVerarbDate < 20131201)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 1 || hasDbgb == 0 || hasDban == 0 || hasDbks == 1 || hasDbsv == 1 || hasDbrg == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        else if (procedure == 3 || procedure == 15)
                        {
                            if (hasDbso == 0 || hasDbvr == 1 || hasDbna == 0)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbvr == 1 && processing.m_iVerarbDate < 20131201)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 36:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                    case 70:
                    case 71:
                    case 72:
                    case 91:
                    case 94:
                    case 95:
                        // For a dummy member DBME, DBNA and DBGB are required. Otherwise only DBME
                        // is required and DBGB is forbidden. DBEU, DBSV, DBVR, DBRG, DBSO and DBKV
                        // are forbidden in both cases. DBAN and DBKS are free here.
                        if (dummyIndicator == 1)
                        {
                            if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 0 || hasDbeu == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 0 || hasDbgb == 1 || hasDbeu == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        // Reasons 56, 70, 72, 94 and 95 must not carry DBUV, reason 91 must carry
                        // it, and the remaining reasons of this row need it only before 20110601
                        // outside the excluded groups.
                        if (reason == 56 || reason == 70 || reason == 72 || reason == 94 || reason == 95)
                        {
                            if (hasDbuv == 1)
                            {
                                dbuvConflict = 1;
                            }
                        }
                        else if (reason == 91)
                        {
                            if (hasDbuv == 0)
                            {
                                dbuvConflict = 1;
                            }
                        }
                        else if (!excludedGroup && hasDbuv == 0 && processing.m_iVerarbDate < 20110601)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 92:
                        // Reason 92 allows exactly DBME and DBUV. Every other block is forbidden,
                        // and both of these must be present.
                        if (hasDbme == 0 || hasDbna == 1 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbuv == 0 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        break;
                    case 40:
                        // Reason 40 uses the same block rules as reasons 10 to 13. Its DBUV
                        // conflict arises only when DBUV is missing before 20110601 outside the
                        // excluded groups.
                        if (hasInsuranceNumber != 0)
                        {
                            if (isSpecialEmployer != 0 || dummyIndicator == 1)
                            {
                                if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 0 || hasDban == 0 || hasDbeu == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                                {
                                    DUA_ADD_ERROR(errors, 156);
                                }
                            }
                            else if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 1 || hasDban == 0 || hasDbeu == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 0 || hasDban == 0 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (!excludedGroup && hasDbuv == 0 && processing.m_iVerarbDate < 20110601)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 58:
                        // Before 20111201 reason 58 has no row. Until 20150531 DBNA and DBKV are
                        // required and every other block forbidden, except that without a number
                        // DBGB and DBAN are required and DBEU is untested. From 20150601 the same
                        // holds regardless of the number, and from 20180101 DBNA becomes free.
                        if (processing.m_iVerarbDate < 20111201)
                        {
                            break;
                        }
                        if (processing.m_iVerarbDate < 20150601)
                        {
                            if (hasInsuranceNumber != 0)
                            {
                                if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbuv == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 0)
                                {
                                    DUA_ADD_ERROR(errors, 156);
                                }
                            }
                            else if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 0 || hasDban == 0 || hasDbuv == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 0)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (processing.m_iVerarbDate < 20180101)
                        {
                            if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbuv == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 0)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 1 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbuv == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 0)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        break;
                    case 59:
                        // For a dummy member DBME, DBNA and DBGB are required. Otherwise only DBME
                        // is required and DBNA and DBGB are forbidden. All other blocks are
                        // forbidden in both cases.
                        if (dummyIndicator == 1)
                        {
                            if (hasDbme == 0 || hasDbna == 0 || hasDbgb == 0 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 0 || hasDbna == 1 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 60:
                        // DBME is forbidden and DBNA required. DBGB is required for a dummy and
                        // forbidden otherwise. DBAN is free, and the remaining blocks are
                        // forbidden.
                        if (dummyIndicator == 1)
                        {
                            if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 0 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 61:
                        // For a dummy member DBNA, DBGB and DBAN are required. Otherwise only DBAN
                        // is required and DBNA and DBGB are forbidden. DBME and all other blocks
                        // are forbidden.
                        if (dummyIndicator == 1)
                        {
                            if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 0 || hasDban == 0 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 1 || hasDbna == 1 || hasDbgb == 1 || hasDban == 0 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 62:
                    case 63:
                        // For a dummy member DBNA and DBGB are required and everything else is
                        // forbidden. Otherwise every block tested here must be absent.
                        if (dummyIndicator == 1)
                        {
                            if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 0 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 1 || hasDbna == 1 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 80:
                        // DBRG is required in both cases. A dummy member also needs DBNA and DBGB,
                        // while otherwise those are forbidden, and all further blocks are
                        // forbidden.
                        if (dummyIndicator == 1)
                        {
                            if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 0 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 0 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 1 || hasDbna == 1 || hasDbgb == 1 || hasDban == 1 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 1 || hasDbrg == 0 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 90:
                        // DBNA, DBAN and DBSV are required in both cases. DBGB is required for a
                        // dummy member and forbidden otherwise, and the remaining blocks are
                        // forbidden.
                        if (dummyIndicator == 1)
                        {
                            if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 0 || hasDban == 0 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 0 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                            {
                                DUA_ADD_ERROR(errors, 156);
                            }
                        }
                        else if (hasDbme == 1 || hasDbna == 0 || hasDbgb == 1 || hasDban == 0 || hasDbeu == 1 || hasDbks == 1 || hasDbsv == 0 || hasDbvr == 1 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                    case 99:
                        // Reason 99 requires DBVR and forbids DBME, DBKS, DBSV, DBRG, DBSO and
                        // DBKV. DBNA, DBGB, DBAN and DBEU are not tested.
                        if (hasDbme == 1 || hasDbks == 1 || hasDbsv == 1 || hasDbvr == 0 || hasDbrg == 1 || hasDbso == 1 || hasDbkv == 1)
                        {
                            DUA_ADD_ERROR(errors, 156);
                        }
                        if (hasDbuv == 1)
                        {
                            dbuvConflict = 1;
                        }
                        break;
                }
            }
            // From version 3 on, DBUV is allowed only with reason 92, and the deferred conflict is
            // dropped.
            if (version >= 3)
            {
                // From version 3 on, a DBUV flag with any reason other than 92 gives 156 directly,
                // whatever the flag table decided.
                if (reason != 92 && hasDbuv == 1)
                {
                    DUA_ADD_ERROR(errors, 156);
                }
                dbuvConflict = 0;
            }
            // The base block length is removed from remaining. Sub-blocks then start at pos with
            // this many bytes available.
            if (version >= 3)
            {
                // After the tail steps pos equals the same figure when the filler byte was
                // present. For example, 184 plus 6 tail bytes gives 190, and the version-3 fields
                // take it on to 559. The sub-blocks therefore start right after the base block.
                remaining -= 559;
            }
            else
            {
                remaining -= 190;
            }

            // Only with DBME present do the cancellation-aware checks run here. Without it, the
            // else-if reports a pending DBUV conflict instead.
            if (hasDbme == 1)
            {
                // Each flagged block must start with its tag. A missing tag is fatal, because the
                // lengths of the blocks after it cannot be determined.
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBME, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 236);
                }
                // dua_dbme receives the look-ahead-independent values gathered so far. Those are
                // the final person group and reason, the status key, the employer, secondary,
                // sender and receiver numbers, and dbuvConflict, which it may resolve.
                pfd_svchk_dua_dbme_return dbmeResult = dua_dbme(errors, data, pos, remaining, stateKey, (byte)markerChar, reason, personGroup, procedure, insuranceNumber, employerNumber, secondaryNumber, statusKey, processing, hasDbks, creationDate, hasDbuv, senderNumber, referenceRecord, specialProcedure, receiverNumber, dbuvConflict, insuranceNumberInfo, blankDbkv, version);
                // A result of 9 from a sub-block check stops the whole check immediately.
                if (dbmeResult.m_iErrorCount == 9)
                {
                    return 9;
                }
                // The period dates and the cancellation flag from DBME feed later sub-block checks
                // and the birth-date comparison.
                periodStart = dbmeResult.m_iDatumBeginn;
                periodEnd = dbmeResult.m_iDatumEnde;
                cancellation = dbmeResult.m_iKennzStorno;
                avIndicator = dbmeResult.AvIndicator;
                // DBME spans 46 bytes before version 3 and 147 from version 3 on. pos, remaining
                // and result.m_iDataLength all move by the same amount.
                if (version < 3)
                {
                    pos += DUA_DBME_LENGTH;
                    remaining -= 46;
                    result.m_iDataLength += DUA_DBME_LENGTH;
                }
                else
                {
                    pos += DUA_DBME_LENGTH_V3;
                    remaining -= 147;
                    result.m_iDataLength += DUA_DBME_LENGTH_V3;
                }
                if (version == 2)
                {
                    // In version 2, DBKS with groups 109, 110 or 190 gives 181 before 20121201,
                    // and after that only when the record is not a cancellation. From version 3
                    // group 0 joins the set and only non-cancellations are reported.
                    if (hasDbks == 1 && (personGroup == 109 || personGroup == 110 || personGroup == 190))
                    {
                        if (processing.m_iVerarbDate < 20121201)
                        {
                            DUA_ADD_ERROR(errors, 181);
                        }
                        else if (cancellation == 0)
                        {
                            DUA_ADD_ERROR(errors, 181);
                        }
                    }
                }
                else if (version >= 3 && hasDbks == 1 && (personGroup == 109 || personGroup == 110 || personGroup == 190 || personGroup == 0) && cancellation == 0)
                {
                    DUA_ADD_ERROR(errors, 181);
                }
                // These checks wait for the cancellation flag from DBME, so that a cancellation
                // does not report missing or invalid data. The same group of checks appears again
                // after DBSO and DBKV, which can also set the flag.
                if (processing.m_iVerarbDate >= 20111201)
                {
                    if (processing.m_iVerarbDate >= 20120601)
                    {
                        // The reference text copied earlier is checked for content only now,
                        // because a cancellation from DBME must silence error 114.
                        if (cancellation == 0 && referenceEmpty == 0 && Misc.pfd_svchk_azvu(referenceText, 0, 20, errors.m_iCharset) != 0)
                        {
                            DUA_ADD_ERROR(errors, 114);
                        }
                        if (version >= 3)
                        {
                            if (invalidContact == 1 && cancellation == 0)
                            {
                                DUA_ADD_ERROR(errors, 225);
                            }
                            if (procedure == 3 || procedure == 15)
                            {
                                if (missingField7 == 1 && cancellation == 0)
                                {
                                    DUA_ADD_ERROR(errors, 223);
                                }
                                if (missingField8 == 1 && cancellation == 0)
                                {
                                    DUA_ADD_ERROR(errors, 224);
                                }
                            }
                        }
                        // Without DBKS, groups 140 to 144, 149 and 150 need it outside the special
                        // procedures, with group 150 exempt before 20170701. Employer ranges 98
                        // and 980 need it as well, except groups 109, 110 and 190, and group 0
                        // from version 3.
                        if (hasDbks == 0)
                        {
                            if (personGroup == 109 || personGroup == 110 || personGroup == 190)
                            {
                            }
                            else if (personGroup >= 140 && personGroup <= 144 || personGroup == 149 || personGroup == 150)
                            {
                                if (specialProcedure == 0)
                                {
                                    if (processing.m_iVerarbDate < 20121201)
                                    {
                                        DUA_ADD_ERROR(errors, 180);
                                    }
                                    else if (!(processing.m_iVerarbDate < 20170701 && personGroup == 150) && cancellation == 0)
                                    {
                                        DUA_ADD_ERROR(errors, 180);
                                    }
                                }
                            }
                            else if (!(version >= 3 && personGroup == 0) && specialProcedure == 0 && (employerRange == 98 || employerRange == 980))
                            {
                                if (processing.m_iVerarbDate < 20121201)
                                {
                                    DUA_ADD_ERROR(errors, 184);
                                }
                                else if (cancellation == 0)
                                {
                                    DUA_ADD_ERROR(errors, 184);
                                }
                            }
                        }
                        else if (employerRange == 99 || employerRange == 990 || employerRange == 991 || employerRange == 992)
                        {
                            if (processing.m_iVerarbDate < 20170701)
                            {
                                if ((personGroup < 140 || personGroup > 144) && personGroup != 149)
                                {
                                    if (processing.m_iVerarbDate < 20121201)
                                    {
                                        DUA_ADD_ERROR(errors, 182);
                                    }
                                    else if (cancellation == 0)
                                    {
                                        DUA_ADD_ERROR(errors, 182);
                                    }
                                }
                            }
                            else if ((personGroup < 140 || personGroup > 144) && personGroup != 149 && personGroup != 150 && cancellation == 0)
                            {
                                DUA_ADD_ERROR(errors, 183);
                            }
                        }
                    }
                    // digitKey is 2 only when the character '2' was accepted. A cancellation
                    // suppresses 202 from 20121201 on.
                    if (processing.m_iVerarbDate >= 20121201 && digitKey == 2 && cancellation == 0)
                    {
                        DUA_ADD_ERROR(errors, 202);
                    }
                    if (cancellation == 0)
                    {
                        if ((markerValue == 1 || markerValue == 2) && reason != 10 && reason != 40)
                        {
                            DUA_ADD_ERROR(errors, 208);
                        }
                        // From 20121201 a marker of 1 or 2 is accepted only for person groups 100
                        // to 199. Group 0 and an invalid marker are exempt.
                        if (processing.m_iVerarbDate >= 20121201 && markerValue != -1 && personGroup != 0 && (personGroup < 100 || personGroup >= 200) && markerValue != 0)
                        {
                            DUA_ADD_ERROR(errors, 209);
                        }
                    }
                    // From 20141201, employer ranges 985 and 987 with reasons 10 to 13 or 40 need
                    // group 103, 107, 111 or 204 unless the record is a cancellation.
                    if (processing.m_iVerarbDate >= 20141201 && cancellation == 0 && (employerRange == 985 || employerRange == 987)
                        && (reason == 10 || reason == 11 || reason == 12 || reason == 13 || reason == 40)
                        && personGroup != 103 && personGroup != 107 && personGroup != 111 && personGroup != 204)
                    {
                        DUA_ADD_ERROR(errors, 130);
                    }
                }
            }
            else if (dbuvConflict == 1 && (errors.m_iErrorCount == 0 || errors.m_iError[errors.m_iErrorCount - 1] != 156) && specialProcedure == 0)
            {
                DUA_ADD_ERROR(errors, 156);
            }

            if (hasDbna == 1)
            {
                // DBNA is recognised by the tag in Misc.RecordTagFr. A missing tag is fatal,
                // because the blocks after it could not be located.
                if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 237);
                }
                pfd_svchk_dua_dbna_return dbnaResult = ValidateDbnaSegment(errors, data, pos, remaining, procedure, processing);
                if (dbnaResult.m_iErrorCount == 9)
                {
                    return 9;
                }
                // namePlusUsed is kept for the DBGB check, which receives it as an argument.
                namePlusUsed = dbnaResult.m_nPlusUsedVona;
                pos += DUA_DBNA_LENGTH;
                remaining -= 125;
                result.m_iDataLength += DUA_DBNA_LENGTH;
            }

            // birthPlace stays -1 without DBGB and is passed to ValidateProcessingRecord together
            // with birthDate.
            int birthPlace;
            if (hasDbgb == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBGB, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 238);
                }
                // Besides the block position, ValidateDbgbSegment receives values from the base
                // block and from DBME and DBNA. These include cancellation, avIndicator,
                // namePlusUsed and the copied insurance number.
                pfd_svchk_dua_dbgb_return dbgbResult = ValidateDbgbSegment(errors, data, pos, remaining, procedure, processing, insuranceNumber, interimNumber, personGroup, cancellation, avIndicator, stateKey, dummyIndicator, reason, namePlusUsed, version, 0);
                if (dbgbResult.m_iErrorCount == 9)
                {
                    return 9;
                }
                birthDate = dbgbResult.m_iGebDat;
                birthPlace = dbgbResult.m_iGebOrt;
                pos += DUA_DBGB_LENGTH;
                remaining -= 117;
                result.m_iDataLength += DUA_DBGB_LENGTH;
                // From 20190101 on, the period start must not lie before the birth date from DBGB
                // for the listed non-cancellation reasons.
                if (processing.m_iVerarbDate >= 20190101 && cancellation == 0 && hasDbme == 1
                    && (reason >= 10 && reason <= 13 || reason == 40)
                    && periodStart < birthDate)
                {
                    // For example, a period start of 20190315 with a birth date of 20190401 gives
                    // 327. Without DBME the hasDbme test keeps the rule off, because periodStart
                    // would still be 0.
                    DUA_ADD_ERROR(errors, 327);
                }
            }
            else
            {
                birthPlace = -1;
            }
            if (hasDban == 1)
            {
                // DBAN is recognised by the tag in Misc.RecordTagDz.
                if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 239);
                }
                // dua_dban receives only the block position, the procedure and the processing
                // date.
                if (dua_dban(errors, data, pos, remaining, procedure, processing) == 9)
                {
                    return 9;
                }
                pos += DUA_DBAN_LENGTH;
                remaining -= 133;
                result.m_iDataLength += DUA_DBAN_LENGTH;
            }
            if (hasDbeu == 1)
            {
                // DBEU spans 27 bytes, as subtracted from remaining, and its check needs only the
                // processing date.
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBEU, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 240);
                }
                if (dua_dbeu(errors, data, pos, remaining, processing) == 9)
                {
                    return 9;
                }
                pos += DUA_DBEU_LENGTH;
                remaining -= 27;
                result.m_iDataLength += DUA_DBEU_LENGTH;
            }
            if (hasDbuv == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBUV, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 241);
                }
                pfd_svchk_dua_dbuv_return dbuvResult;
                int entryCount;
                int headerLength;
                int entryLength;
                // Version 1 checks DBUV with dua_dbuv against the creation date. Later versions
                // use dua_dbuv_v2 with the employer, reason and DBME period dates. The two layouts
                // differ in header and entry size.
                if (version == 1)
                {
                    dbuvResult = dua_dbuv(errors, data, pos, remaining, procedure, creationDate, cancellation);
                    if (dbuvResult.m_iErrorCount == 9)
                    {
                        return 9;
                    }
                    entryCount = dbuvResult.m_iANUV;
                    headerLength = 41;
                    entryLength = 33;
                }
                else
                {
                    dbuvResult = dua_dbuv_v2(errors, data, pos, remaining, procedure, employerNumber, cancellation, reason, periodStart, periodEnd, processing, version);
                    if (dbuvResult.m_iErrorCount == 9)
                    {
                        return 9;
                    }
                    entryCount = dbuvResult.m_iANUV;
                    headerLength = 20;
                    entryLength = 71;
                }
                // The DBUV length is a header plus a number of entries. For example, version 2
                // with 3 entries gives 20 + 71 × 3 = 233 bytes. Version 1 uses 41 + 33 per entry.
                pos += headerLength + entryLength * entryCount;
                remaining -= headerLength + entryLength * entryCount;
                result.m_iDataLength += headerLength + entryLength * entryCount;
            }
            if (hasDbks == 1)
            {
                // dua_dbks receives the employer, sender and secondary numbers, the final person
                // group and the DBME period start. It then spans 220 bytes.
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBKS, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 242);
                }
                if (dua_dbks(errors, data, pos, remaining, procedure, employerNumber, senderNumber, secondaryNumber, personGroup, periodStart, processing) == 9)
                {
                    return 9;
                }
                pos += DUA_DBKS_LENGTH;
                remaining -= 220;
                result.m_iDataLength += DUA_DBKS_LENGTH;
            }
            if (hasDbsv == 1)
            {
                // DBSV is 5 bytes long, and its check needs nothing from the base block.
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSV, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 243);
                }
                if (dua_dbsv(errors, data, pos, remaining) == 9)
                {
                    return 9;
                }
                pos += 5;
                remaining -= 5;
                result.m_iDataLength += 5;
            }
            if (hasDbvr == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBVR, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 244);
                }
                // ValidateProcessingRecord receives the DBGB birth date and place, the area number
                // from the insurance number and the interim flag. For that reason DBVR is checked
                // after DBGB.
                if (ValidateProcessingRecord(errors, data, pos, remaining, procedure, processing, birthDate, areaNumber, birthPlace, interimNumber, dummyIndicator, reason) == 9)
                {
                    return 9;
                }
                pos += 20;
                remaining -= 20;
                result.m_iDataLength += 20;
            }
            if (hasDbrg == 1)
            {
                // DBRG is 208 bytes long, and its check needs nothing from the base block.
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBRG, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 245);
                }
                if (ValidateRegisterRecord(errors, data, pos, remaining) == 9)
                {
                    return 9;
                }
                pos += 208;
                remaining -= 208;
                result.m_iDataLength += 208;
            }
            if (hasDbso == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSO, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 246);
                }
                pfd_svchk_dua_dbso_return dbsoResult = dua_dbso(errors, data, pos, remaining, processing);
                if (dbsoResult.m_iErrorCount == 9)
                {
                    return 9;
                }
                // A cancellation flag from DBSO replaces the one from DBME. The checks that follow
                // run only from 20121201 on, not from 20111201 as after DBME.
                cancellation = dbsoResult.m_iKennzStorno;
                // Only part of the deferred group is repeated after DBSO. The DBKS rules, rule 209
                // and rule 130 run only in the DBME branch.
                if (processing.m_iVerarbDate >= 20121201)
                {
                    if (cancellation == 0 && referenceEmpty == 0 && Misc.pfd_svchk_azvu(referenceText, 0, 20, errors.m_iCharset) != 0)
                    {
                        DUA_ADD_ERROR(errors, 114);
                    }
                    if (version >= 3)
                    {
                        if (invalidContact == 1 && cancellation == 0)
                        {
                            DUA_ADD_ERROR(errors, 225);
                        }
                        if (procedure == 3 || procedure == 15)
                        {
                            if (missingField7 == 1 && cancellation == 0)
                            {
                                DUA_ADD_ERROR(errors, 223);
                            }
                            if (missingField8 == 1 && cancellation == 0)
                            {
                                DUA_ADD_ERROR(errors, 224);
                            }
                        }
                    }
                    if (digitKey == 2 && cancellation == 0)
                    {
                        DUA_ADD_ERROR(errors, 202);
                    }
                    if (cancellation == 0 && (markerValue == 1 || markerValue == 2) && reason != 10 && reason != 40)
                    {
                        DUA_ADD_ERROR(errors, 208);
                    }
                }
                pos += DUA_DBSO_LENGTH;
                remaining -= 13;
                result.m_iDataLength += DUA_DBSO_LENGTH;
            }
            if (hasDbkv == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBKV, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 247);
                }
                // dua_dbkv receives the creation date, hasInsuranceNumber and the version, and
                // reports its own cancellation flag and layout version.
                pfd_svchk_dua_dbkv_return dbkvResult = dua_dbkv(errors, data, pos, remaining, procedure, personGroup, employerNumber, processing, creationDate, hasInsuranceNumber, version);
                if (dbkvResult.m_iErrorCount == 9)
                {
                    return 9;
                }
                cancellation = dbkvResult.m_iKennzStorno;
                int kvVersion = dbkvResult.m_iVersion255;
                if (processing.m_iVerarbDate >= 20121201)
                {
                    if (cancellation == 0 && referenceEmpty == 0 && Misc.pfd_svchk_azvu(referenceText, 0, 20, errors.m_iCharset) != 0)
                    {
                        DUA_ADD_ERROR(errors, 114);
                    }
                    if (version >= 3)
                    {
                        if (invalidContact == 1 && cancellation == 0)
                        {
                            DUA_ADD_ERROR(errors, 225);
                        }
                        if (procedure == 3 || procedure == 15)
                        {
                            if (missingField7 == 1 && cancellation == 0)
                            {
                                DUA_ADD_ERROR(errors, 223);
                            }
                            if (missingField8 == 1 && cancellation == 0)
                            {
                                DUA_ADD_ERROR(errors, 224);
                            }
                        }
                    }
                    if (digitKey == 2 && cancellation == 0)
                    {
                        DUA_ADD_ERROR(errors, 202);
                    }
                }
                // From 20150101 on, DBKV is always taken as the long layout, whatever version
                // dua_dbkv reported.
                if (processing.m_iVerarbDate >= 20150101)
                {
                    kvVersion = 1;
                }
                // A layout version of 0 is possible only before 20150101, and then DBKV spans 82
                // bytes instead of DUA_DBKV_LENGTH_V254.
                if (kvVersion == 0)
                {
                    pos += 82;
                    remaining -= 82;
                    result.m_iDataLength += 82;
                }
                else
                {
                    pos += DUA_DBKV_LENGTH_V254;
                    remaining -= 150;
                    result.m_iDataLength += DUA_DBKV_LENGTH_V254;
                }
            }
            if (hasDbbf == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBF, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 248);
                }
                // dua_dbbf reports the number of fault entries in m_iAnzahlBF. That count sets the
                // block length used next.
                pfd_svchk_dua_dbbf_return dbbfResult = dua_dbbf(errors, data, pos, remaining, processing);
                if (dbbfResult.m_iErrorCount == 9)
                {
                    return 9;
                }
                int faultCount = dbbfResult.m_iAnzahlBF;
                // DBBF is a 20-byte head plus one fixed-size entry per fault reported by dua_dbbf.
                pos += 20 + faultCount * DUA_DBBF_FEHLER_LENGTH;
                remaining -= 20 + faultCount * DUA_DBBF_FEHLER_LENGTH;
                result.m_iDataLength += 20 + faultCount * DUA_DBBF_FEHLER_LENGTH;
            }
            if (hasDbbm == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBM, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 249);
                }
                // dua_dbbm receives hasDbme and hasDbkv so it can relate its content to the blocks
                // already announced.
                if (dua_dbbm(errors, data, pos, remaining, personGroup, reason, hasDbme, hasDbkv, procedure, processing) == 9)
                {
                    return 9;
                }
                pos += DUA_DBBM_LENGTH;
                remaining -= 611;
                result.m_iDataLength += DUA_DBBM_LENGTH;
            }
            // Exactly errorBlockCount error blocks must follow when sourceKind is above 0. When
            // sourceKind is 0, finding an error-block tag is fatal.
            if (sourceKind > 0)
            {
                // Each pass checks one error block at pos. dua_dbfe refuses a block shorter than
                // PFD_SVCHK_DUA_DBFE_LENGTH unless bit 1 is set, and it reports its own wrong tag.
                while (errorBlockCount > 0)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 234);
                    }
                    if (dua_dbfe(errors, data, pos, remaining) == 9)
                    {
                        return 9;
                    }
                    pos += PFD_SVCHK_DUA_DBFE_LENGTH;
                    remaining -= 76;
                    result.m_iDataLength += PFD_SVCHK_DUA_DBFE_LENGTH;
                    errorBlockCount--;
                }
            }
            else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
            {
                return Misc.pfd_svchk_add_error(errors, 234);
            }
            // Leftover bytes are fatal unless bit 2 of errors.m_iFlags is set, and even then they
            // must all be blanks.
            if (remaining > 0)
            {
                if ((errors.m_iFlags & 2) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 234);
                }
                // For example, with bit 2 set and three trailing blanks, remaining counts down
                // from 3 to 0 and the record passes. A non-blank byte among them returns 234 at
                // once.
                while (remaining > 0)
                {
                    if ((sbyte)data[pos] != 32)
                    {
                        return Misc.pfd_svchk_add_error(errors, 234);
                    }
                    remaining--;
                    pos++;
                }
            }
            // When every block fitted, the result is the number of errors recorded so far. It is 0
            // only if no rule added an error.
            return errors.m_iErrorCount;
        }
    }
}
