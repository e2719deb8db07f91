/*
 * Validates three fixed-layout record segments held in a byte array: a name segment, a birth-data
 * segment and a foreign-address segment. Each validator first checks the segment length and its
 * 4-byte tag and returns at once if either check fails. It then walks the fields in order by
 * advancing offset and length together, hands each field to a Misc checker, and maps that
 * checker's negative result codes onto segment-specific error numbers. Errors accumulate on the
 * shared Misc.ErrorRecord, and the processing date selects which rules and error numbers apply.
 * The two result objects pass derived facts (plus sign used, birth date, birthplace present) back
 * to the caller so that later segment checks can use them.
 */
namespace de.ralvavik.svcheck
{
    public partial class DuaCheck : global::java.lang.Object
    {
        /// <summary>
        /// Checks a name segment laid out after its 4-byte tag as a 30-byte surname at relative
        /// offset 4, a 30-byte given name at 34, three 20-byte fields at 64, 84 and 104, and a
        /// one-byte indicator at 124. The IKVM Throws attribute declares that
        /// Misc$PfdMaxErrorException can escape from the error-adding calls. The returned
        /// m_nPlusUsedVona is set only when the given-name checker reports a plus and the surname
        /// did not. m_iErrorCount is assigned only on the two early exits.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static pfd_svchk_dua_dbna_return ValidateDbnaSegment(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, int reasonCode, Misc.Return_pfd_svchk_get_verarbdate processingDate)
        {
            pfd_svchk_dua_dbna_return result = new pfd_svchk_dua_dbna_return();
            // In strict mode (bit 0 of m_iFlags clear), any segment shorter than DUA_DBNA_LENGTH
            // is rejected with 499. In tolerant mode, a short segment is accepted down to
            // DUA_DBNA_MIN_LENGTH, and the fields beyond its end are then checked from padded
            // copies.
            if (length < DUA_DBNA_LENGTH)
            {
                if ((errorRecord.m_iFlags & 1) != 0)
                {
                    if (length < DUA_DBNA_MIN_LENGTH)
                    {
                        result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 499);
                        return result;
                    }
                }
                else
                {
                    result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 499);
                    return result;
                }
            }
            // A wrong tag stops the check at once, because none of the following offsets would
            // mean anything.
            if (Misc.CompareBytes(data, offset, Misc.RecordTagFr, 0, 4) != 0)
            {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 454);
                return result;
            }
            // This records whether the surname used a plus, so that a second plus in the given
            // name can be reported later with 479.
            bool plusUsedInName = false;
            offset += 4;
            length -= 4;
            // The surname is read straight from data without a padded copy, so tolerant mode
            // relies on DUA_DBNA_MIN_LENGTH covering at least the tag and these 30 bytes.
            switch (Misc.CheckNameField(data, offset, 30, errorRecord.m_iCharset, processingDate.m_iVerarbDate, 4))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 455);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 457);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 458);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 459);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 460);
                    break;
                case -6:
                    DUA_ADD_ERROR(errorRecord, 461);
                    break;
                case -7:
                    DUA_ADD_ERROR(errorRecord, 462);
                    break;
                case -8:
                    DUA_ADD_ERROR(errorRecord, 463);
                    break;
                case -9:
                    // The same checker result maps to two different error numbers, and the
                    // processing date against the cutoff decides which one is used.
                    if (processingDate.m_iVerarbDate < 20140601)
                    {
                        DUA_ADD_ERROR(errorRecord, 464);
                    }
                    else
                    {
                        DUA_ADD_ERROR(errorRecord, 465);
                    }
                    break;
                case -10:
                    DUA_ADD_ERROR(errorRecord, 467);
                    break;
                case -11:
                    DUA_ADD_ERROR(errorRecord, 466);
                    break;
                // Result 1 is not an error. It only notes that the surname used a plus sign.
                case 1:
                    plusUsedInName = true;
                    break;
            }
            // Reason codes 6 through 15 inclusive require a surname of at least two characters,
            // but only before the date cutoff. A one-character surname under reason 10 adds 456
            // before the cutoff and adds nothing after it.
            if (reasonCode >= 6 && reasonCode <= 15)
            {
                if (Misc.pfd_svchk_string_length(data, offset, 30) < 2 && processingDate.m_iVerarbDate < 20140601)
                {
                    DUA_ADD_ERROR(errorRecord, 456);
                }
            }
            // The offset and the remaining length move in step, so length always counts the bytes
            // left after the current field.
            offset += 30;
            length -= 30;

            // When fewer than 30 bytes remain, the checker gets a 30-byte buffer built by
            // CopySegment from the leftover bytes. Otherwise it reads data in place, and
            // source/sourceOffset hide the difference from the code below.
            byte[] padded = length < 30 ? Misc.CopySegment(data, offset, length, 30) : null;
            byte[] source = padded ?? data;
            int sourceOffset = padded != null ? 0 : offset;
            // offset - 30 points back at the surname, so this flag tells the given-name checker
            // whether the two 30-byte fields are identical byte for byte.
            bool sameAsName = Misc.CompareBytes(data, offset - 30, source, sourceOffset, 30) == 0;
            switch (Misc.pfd_svchk_vona(source, sourceOffset, 30, sameAsName, errorRecord.m_iCharset, processingDate.m_iVerarbDate, 4))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 468);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 470);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 471);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 472);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 473);
                    break;
                case -7:
                case -6:
                    if (processingDate.m_iVerarbDate < 20140601)
                    {
                        DUA_ADD_ERROR(errorRecord, 475);
                    }
                    else
                    {
                        DUA_ADD_ERROR(errorRecord, 476);
                    }
                    break;
                case -8:
                    DUA_ADD_ERROR(errorRecord, 478);
                    break;
                case -9:
                    DUA_ADD_ERROR(errorRecord, 474);
                    break;
                case -11:
                    DUA_ADD_ERROR(errorRecord, 477);
                    break;
                // Only one of the two name fields may use a plus. A second plus is reported, and a
                // single plus in the given name is returned to the caller.
                case 1:
                    if (plusUsedInName)
                    {
                        DUA_ADD_ERROR(errorRecord, 479);
                    }
                    else
                    {
                        result.m_nPlusUsedVona = 1;
                    }
                    break;
            }
            if (reasonCode >= 6 && reasonCode <= 15)
            {
                // This reads the same, possibly padded, field as the checker. Unlike the surname
                // rule, it applies on every processing date.
                if (Misc.pfd_svchk_string_length(source, sourceOffset, 30) < 2)
                {
                    DUA_ADD_ERROR(errorRecord, 469);
                }
            }
            offset += 30;
            length -= 30;

            // The same padding scheme repeats for each 20-byte field. For example, with a segment
            // length of 110, 6 bytes remain at the title field (110 - 104), so that field is
            // checked from a 20-byte copy.
            padded = length < 20 ? Misc.CopySegment(data, offset, length, 20) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            switch (Misc.pfd_svchk_vosa(source, sourceOffset, 20, errorRecord.m_iCharset))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 480);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 481);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 482);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 483);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 484);
                    break;
            }
            offset += 20;
            length -= 20;

            padded = length < 20 ? Misc.CopySegment(data, offset, length, 20) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            // This field is checked by CheckNameAddition, and its five failure codes map to 485
            // through 489.
            switch (Misc.CheckNameAddition(source, sourceOffset, 20, errorRecord.m_iCharset))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 485);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 486);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 487);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 488);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 489);
                    break;
            }
            offset += 20;
            length -= 20;

            padded = length < 20 ? Misc.CopySegment(data, offset, length, 20) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            // This 20-byte field, at relative offset 104, is checked by pfd_svchk_titel with seven
            // failure codes.
            switch (Misc.pfd_svchk_titel(source, sourceOffset, 20, errorRecord.m_iCharset))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 490);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 491);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 492);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 493);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 494);
                    break;
                case -6:
                    DUA_ADD_ERROR(errorRecord, 495);
                    break;
                case -7:
                    DUA_ADD_ERROR(errorRecord, 496);
                    break;
            }
            offset += 20;
            length -= 20;
            // The indicator byte is checked only if it exists, meaning the segment length is at
            // least 125. Shorter tolerant-mode segments skip it silently.
            if (length > 0)
            {
                byte indicator = data[offset];
                // Only 'A', 'M' or a space is accepted here.
                if (indicator != 'A' && indicator != 'M' && indicator != ' ')
                {
                    DUA_ADD_ERROR(errorRecord, 497);
                }
                // Under reason code 3, an 'M' is rejected even though it passes the general check
                // above, so both 497 and 498 cannot be added for the same byte.
                if (reasonCode == 3 && indicator == 'M')
                {
                    DUA_ADD_ERROR(errorRecord, 498);
                }
            }
            // On this path the result carries no error count. The caller reads errors from
            // errorRecord.
            return result;
        }

        /// <summary>
        /// Checks a birth-data segment: a 4-byte tag, a 30-byte name, two 20-byte fields, an
        /// 8-digit birth date, a gender byte at relative offset 82, and a birthplace field. The
        /// caller passes in facts from other segments: the insurance number and whether it is
        /// present, nationality, whether the name segment used a plus, the format version and a
        /// birthplace exemption. The returned m_iGebDat holds the parsed birth date (0 when not
        /// numeric, -1 when invalid), and m_iGebOrt records whether a birthplace was given.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static pfd_svchk_dua_dbgb_return ValidateDbgbSegment(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, int reasonCode, Misc.Return_pfd_svchk_get_verarbdate processingDate, byte[] insuranceNumber, int hasInsuranceNumber, int reserved1, int reserved2, int reserved3, int birthDateFlag, int birthplaceCount, int nationality, int namePlusUsed, int formatVersion, int birthplaceExempt)
        {
            pfd_svchk_dua_dbgb_return result = new pfd_svchk_dua_dbgb_return();
            // Tolerant mode accepts down to 82 bytes, which reaches exactly up to the gender byte.
            // At length 82, the gender byte comes from a one-byte padded copy.
            if (length < DUA_DBGB_LENGTH)
            {
                if ((errorRecord.m_iFlags & 1) != 0)
                {
                    if (length < 82)
                    {
                        result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 543);
                        return result;
                    }
                }
                else
                {
                    result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 543);
                    return result;
                }
            }
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBGB, 0, 4) != 0)
            {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 500);
                return result;
            }
            offset += 4;
            length -= 4;
            // Here the name checker's plus result is compared with the plus flag from the name
            // segment, given as namePlusUsed, rather than with a local flag.
            switch (Misc.CheckNameField(data, offset, 30, errorRecord.m_iCharset, processingDate.m_iVerarbDate, 4))
            {
                case -2:
                    DUA_ADD_ERROR(errorRecord, 502);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 503);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 504);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 505);
                    break;
                case -6:
                    DUA_ADD_ERROR(errorRecord, 506);
                    break;
                case -7:
                    DUA_ADD_ERROR(errorRecord, 507);
                    break;
                case -8:
                    DUA_ADD_ERROR(errorRecord, 508);
                    break;
                case -9:
                    if (processingDate.m_iVerarbDate < 20140601)
                    {
                        DUA_ADD_ERROR(errorRecord, 509);
                    }
                    else
                    {
                        DUA_ADD_ERROR(errorRecord, 510);
                    }
                    break;
                case -10:
                    DUA_ADD_ERROR(errorRecord, 512);
                    break;
                case -11:
                    DUA_ADD_ERROR(errorRecord, 511);
                    break;
                case 1:
                    // A plus in this name is an error (513) only when the name segment already
                    // reported one.
                    if (namePlusUsed == 1)
                    {
                        DUA_ADD_ERROR(errorRecord, 513);
                    }
                    break;
            }
            // For reason codes 7 through 15, the first two name bytes must each pass
            // pfd_svchk_is_allowed_alpha in mode 1. The alpha test always runs, but 501 is added
            // only before the date cutoff.
            if (reasonCode >= 7 && reasonCode <= 15)
            {
                if (!Misc.pfd_svchk_is_allowed_alpha(data[offset], 1) || !Misc.pfd_svchk_is_allowed_alpha(data[offset + 1], 1))
                {
                    if (processingDate.m_iVerarbDate < 20140601)
                    {
                        DUA_ADD_ERROR(errorRecord, 501);
                    }
                }
            }
            offset += 30;
            length -= 30;
            // Unlike the name segment, the fields from here to the birth date read data in place
            // without padding, which is consistent with the tolerant minimum of 82 covering all of
            // them.
            switch (Misc.pfd_svchk_vosa(data, offset, 20, errorRecord.m_iCharset))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 514);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 515);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 516);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 517);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 518);
                    break;
            }
            offset += 20;
            length -= 20;
            switch (Misc.CheckNameAddition(data, offset, 20, errorRecord.m_iCharset))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 519);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 520);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 521);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 522);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 523);
                    break;
            }
            offset += 20;
            length -= 20;

            int birthDate;
            // The birth date occupies 8 bytes at relative offset 74. A non-numeric value stores 0
            // in the result and skips every later date rule.
            if (!Misc.pfd_svchk_is_num(data, offset, 8))
            {
                birthDate = 0;
                result.m_iGebDat = birthDate;
                DUA_ADD_ERROR(errorRecord, 524);
            }
            else
            {
                // pfd_svchk_get_gebdat returns -1 for an invalid date. Otherwise it returns a
                // value whose month is (value / 100) % 100 and whose day is value % 100, as the
                // checks below use it.
                birthDate = Misc.pfd_svchk_get_gebdat(data, offset, 1);
                result.m_iGebDat = birthDate;
                if (birthDate == -1)
                {
                    DUA_ADD_ERROR(errorRecord, 526);
                }
                else
                {
                    // The range checks are skipped when the processing date is unknown (-1). A
                    // birth date after the processing date adds 528, and one more than 150 years
                    // earlier adds 527.
                    if (processingDate.m_iVerarbDate != -1)
                    {
                        if (birthDate > processingDate.m_iVerarbDate)
                        {
                            DUA_ADD_ERROR(errorRecord, 528);
                        }
                        else if (birthDate < Misc.pfd_svchk_sub_150years(processingDate.m_iVerarbDate))
                        {
                            DUA_ADD_ERROR(errorRecord, 527);
                        }
                    }
                    // When birthDateFlag is 0, a zero month or day is rejected. For example,
                    // 19800015 gives (19800015 / 100) % 100 = 0, so 525 is added.
                    if (birthDateFlag == 0)
                    {
                        if ((birthDate / 100) % 100 == 0 || birthDate % 100 == 0)
                        {
                            DUA_ADD_ERROR(errorRecord, 525);
                        }
                    }
                }
            }

            // Bytes 2-3, 4-5 and 6-7 of the birth date are compared with insuranceNumber bytes
            // 6-7, 4-5 and 2-3 respectively, so the pairs match in reverse order. Bytes 0-1 are
            // skipped. Any differing pair sets mismatch, and a single 529 is added.
            if (hasInsuranceNumber == 1)
            {
                bool mismatch = false;
                offset += 2;
                if (Misc.CompareBytes(data, offset, insuranceNumber, 6, 2) != 0)
                {
                    mismatch = true;
                }
                offset += 2;
                if (Misc.CompareBytes(data, offset, insuranceNumber, 4, 2) != 0)
                {
                    mismatch = true;
                }
                offset += 2;
                if (Misc.CompareBytes(data, offset, insuranceNumber, 2, 2) != 0)
                {
                    mismatch = true;
                }
                offset += 2;
                if (mismatch)
                {
                    DUA_ADD_ERROR(errorRecord, 529);
                }
            }
            else
            {
                // Both branches move offset past all 8 date bytes, so the gender byte is at the
                // same position whether or not an insurance number was compared.
                offset += 8;
            }
            length -= 8;

            // When the segment ends before the gender byte (length 0), a one-byte padded copy
            // stands in for it.
            byte gender = length > 0 ? data[offset] : Misc.CopySegment(data, offset, length, 1)[0];
            if (gender != 'M' && gender != 'W' && gender != 'X')
            {
                DUA_ADD_ERROR(errorRecord, 530);
            }
            else
            {
                // 'X' passes the first test but is still rejected with 530 for format versions
                // below 3.
                if (formatVersion < 3 && gender == 'X')
                {
                    DUA_ADD_ERROR(errorRecord, 530);
                }
                // The serial number is computed from insuranceNumber bytes 9 and 10 as two decimal
                // digits whenever the gender byte is valid, even without an insurance number. So
                // insuranceNumber must have at least 11 bytes at this point. For example, '0' and
                // '7' give 7.
                int serialNumber = ((sbyte)insuranceNumber[9] - '0') * 10 + ((sbyte)insuranceNumber[10] - '0');
                // With an insurance number, 'M' requires a serial number from 0 to 49 (error 531),
                // and 'W' or 'X' requires 50 to 99 (error 532). A serial number of 7 with 'W'
                // therefore adds 532.
                if (hasInsuranceNumber == 1)
                {
                    if (gender == 'M')
                    {
                        if (serialNumber < 0 || serialNumber > 49)
                        {
                            DUA_ADD_ERROR(errorRecord, 531);
                        }
                    }
                    else if (serialNumber < 50 || serialNumber > 99)
                    {
                        DUA_ADD_ERROR(errorRecord, 532);
                    }
                }
                // From format version 3, 'X' outside reason codes 55, 15 and 3 needs a birth date
                // on or after the cutoff and nationality 99. Otherwise 533 is added. A birth date
                // of 0 or -1 from the failed parses above also fails this rule.
                if (formatVersion >= 3 && reasonCode != 55 && reasonCode != 15 && reasonCode != 3 && gender == 'X')
                {
                    if (birthDate < 20131101 || nationality != 99)
                    {
                        DUA_ADD_ERROR(errorRecord, 533);
                    }
                }
            }
            offset++;
            length -= 1;

            // The birthplace field is DUA_DBNA_MIN_LENGTH bytes wide and is padded like the
            // name-segment fields when the segment ends early.
            byte[] birthplace = length < DUA_DBNA_MIN_LENGTH ? Misc.CopySegment(data, offset, length, DUA_DBNA_MIN_LENGTH) : null;
            byte[] source = birthplace ?? data;
            int sourceOffset = birthplace != null ? 0 : offset;
            // An empty birthplace is an error (534) only when no birthplace count is given,
            // nationality is not 99 and the caller has not set birthplaceExempt to 1.
            if (Misc.pfd_svchk_is_empty(source, sourceOffset, DUA_DBNA_MIN_LENGTH))
            {
                result.m_iGebOrt = 0;
                if (birthplaceCount < 1 && nationality != 99 && birthplaceExempt != 1)
                {
                    DUA_ADD_ERROR(errorRecord, 534);
                }
            }
            else
            {
                result.m_iGebOrt = 1;
                // birthDateFlag and the processing date are passed to pfd_svchk_ort2 along with
                // the field. Its result codes are mapped out of numeric order.
                switch (Misc.pfd_svchk_ort2(source, sourceOffset, DUA_DBNA_MIN_LENGTH, errorRecord.m_iCharset, birthDateFlag, processingDate.m_iVerarbDate))
                {
                    case -2:
                        DUA_ADD_ERROR(errorRecord, 535);
                        break;
                    case -3:
                        DUA_ADD_ERROR(errorRecord, 536);
                        break;
                    case -6:
                        DUA_ADD_ERROR(errorRecord, 537);
                        break;
                    case -4:
                        DUA_ADD_ERROR(errorRecord, 538);
                        break;
                    case -5:
                        DUA_ADD_ERROR(errorRecord, 539);
                        break;
                    case -12:
                        DUA_ADD_ERROR(errorRecord, 540);
                        break;
                    case -9:
                        DUA_ADD_ERROR(errorRecord, 541);
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Checks a foreign-address segment: a 4-byte tag, a 3-byte country code, a 10-byte postal
        /// code, a city field, a 33-byte street, a 9-byte house number and a 40-byte supplement.
        /// The country lookup's length and address type drive the postal-code, city and street
        /// checks. Unlike the other two validators, it returns an int: on success this is
        /// errorRecord.m_iErrorCount, the total count on the record rather than this segment's own
        /// count.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int dua_dban(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, int reasonCode, Misc.Return_pfd_svchk_get_verarbdate processingDate)
        {
            // Tolerant mode accepts any segment that still holds its 4-byte tag. Every field after
            // the tag can then be checked from a padded copy.
            if (length < DUA_DBAN_LENGTH)
            {
                if ((errorRecord.m_iFlags & 1) != 0)
                {
                    if (length < 4)
                    {
                        return Misc.pfd_svchk_add_error(errorRecord, 581);
                    }
                }
                else
                {
                    return Misc.pfd_svchk_add_error(errorRecord, 581);
                }
            }
            // The early exits return the value of pfd_svchk_add_error directly, in place of the
            // final count.
            if (Misc.CompareBytes(data, offset, Misc.RecordTagDz, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(errorRecord, 544);
            }
            offset += 4;
            length -= 4;

            byte[] padded = length < 3 ? Misc.CopySegment(data, offset, length, 3) : null;
            byte[] source = padded ?? data;
            int sourceOffset = padded != null ? 0 : offset;
            int codeLength = 3;
            // countryCode is a separate 3-byte copy of the code, which stays valid after source is
            // reassigned for the next fields and is passed to CheckPostalCode.
            byte[] countryCode = Misc.CopySegment(source, sourceOffset, codeLength, codeLength);
            // The lookup result supplies m_iReturn (-2 for an unknown code), m_iLength and
            // m_iAddressType, which the later field checks use.
            Misc.Return_pfd_svchk_ldkz country = Misc.LookupKennzeichen(source, sourceOffset, codeLength, processingDate.m_iVerarbDate);
            if (country.m_iReturn == -2)
            {
                DUA_ADD_ERROR(errorRecord, 545);
            }
            else
            {
                // Codes that are found but match the YuTable prefix on 2 bytes or PrefixKm on 3
                // bytes are rejected with 546. From the date cutoff, a 3-byte match on SudTable is
                // rejected the same way.
                if (Misc.CompareBytes(source, sourceOffset, Misc.YuTable, 0, 2) == 0 || Misc.CompareBytes(source, sourceOffset, Misc.PrefixKm, 0, 3) == 0)
                {
                    DUA_ADD_ERROR(errorRecord, 546);
                }
                if (processingDate.m_iVerarbDate >= 20121201)
                {
                    if (Misc.CompareBytes(source, sourceOffset, Misc.SudTable, 0, 3) == 0)
                    {
                        DUA_ADD_ERROR(errorRecord, 546);
                    }
                }
            }
            // This PrefixJs check runs whether or not the lookup found the code.
            if (Misc.CompareBytes(source, sourceOffset, Misc.PrefixJs, 0, 3) == 0)
            {
                bool allowed;
                // PrefixJs is allowed only for the reason codes listed here. Codes 68 through 71
                // are allowed only from the later cutoff, and any other reason code adds 547.
                switch (reasonCode)
                {
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 18:
                    case 19:
                    case 38:
                    case 39:
                    case 40:
                        allowed = true;
                        break;
                    case 68:
                    case 69:
                    case 70:
                    case 71:
                        allowed = processingDate.m_iVerarbDate >= 20141201;
                        break;
                    default:
                        allowed = false;
                        break;
                }
                if (!allowed)
                {
                    DUA_ADD_ERROR(errorRecord, 547);
                }
            }
            offset += 3;
            length -= 3;

            padded = length < 10 ? Misc.CopySegment(data, offset, length, 10) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            // The postal code is checked against the country code copy and the length from the
            // lookup. Each failure code maps to its own error number.
            switch (Misc.CheckPostalCode(source, sourceOffset, 10, countryCode, 0, country.m_iLength, errorRecord.m_iCharset, processingDate.m_iVerarbDate))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 548);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 549);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 550);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 551);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 552);
                    break;
            }
            offset += 10;
            length -= 10;

            padded = length < DUA_DBNA_MIN_LENGTH ? Misc.CopySegment(data, offset, length, DUA_DBNA_MIN_LENGTH) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            // The city check depends on the country's address type and maps eleven failure codes,
            // with -5 through -9 going to non-consecutive error numbers.
            switch (Misc.CheckCity(source, sourceOffset, DUA_DBNA_MIN_LENGTH, country.m_iAddressType, errorRecord.m_iCharset))
            {
                case -11:
                    DUA_ADD_ERROR(errorRecord, 553);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 554);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 555);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 556);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 559);
                    break;
                case -6:
                    DUA_ADD_ERROR(errorRecord, 557);
                    break;
                case -7:
                    DUA_ADD_ERROR(errorRecord, 561);
                    break;
                case -8:
                    DUA_ADD_ERROR(errorRecord, 558);
                    break;
                case -9:
                    DUA_ADD_ERROR(errorRecord, 560);
                    break;
                case -10:
                    DUA_ADD_ERROR(errorRecord, 562);
                    break;
            }
            offset += DUA_DBNA_MIN_LENGTH;
            length -= 34;

            padded = length < 33 ? Misc.CopySegment(data, offset, length, 33) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            // The street field is 33 bytes, and its checker also depends on the address type and
            // the processing date.
            switch (Misc.pfd_svchk_str(source, sourceOffset, 33, country.m_iAddressType, errorRecord.m_iCharset, processingDate.m_iVerarbDate))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 565);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 567);
                    break;
                case -3:
                    DUA_ADD_ERROR(errorRecord, 563);
                    break;
                case -4:
                    DUA_ADD_ERROR(errorRecord, 564);
                    break;
                case -6:
                    DUA_ADD_ERROR(errorRecord, 568);
                    break;
                case -5:
                    DUA_ADD_ERROR(errorRecord, 566);
                    break;
                case -7:
                    DUA_ADD_ERROR(errorRecord, 569);
                    break;
                case -8:
                    DUA_ADD_ERROR(errorRecord, 570);
                    break;
                case -9:
                    DUA_ADD_ERROR(errorRecord, 571);
                    break;
                case -10:
                    DUA_ADD_ERROR(errorRecord, 572);
                    break;
            }
            offset += 33;
            length -= 33;

            padded = length < 9 ? Misc.CopySegment(data, offset, length, 9) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            switch (Misc.pfd_svchk_hausnr(source, sourceOffset, 9, errorRecord.m_iCharset))
            {
                case -1:
                    DUA_ADD_ERROR(errorRecord, 573);
                    break;
                case -2:
                    DUA_ADD_ERROR(errorRecord, 574);
                    break;
                // Results -3 and -4 from the house-number checker both map to 575.
                case -3:
                case -4:
                    DUA_ADD_ERROR(errorRecord, 575);
                    break;
            }
            offset += 9;
            length -= 9;

            padded = length < 40 ? Misc.CopySegment(data, offset, length, 40) : null;
            source = padded ?? data;
            sourceOffset = padded != null ? 0 : offset;
            // The 40-byte supplement is validated only before the date cutoff. From the cutoff on,
            // its content is not checked at all.
            if (processingDate.m_iVerarbDate < 20140601)
            {
                switch (Misc.CheckAddressSupplement(source, sourceOffset, 40, errorRecord.m_iCharset))
                {
                    case -1:
                        DUA_ADD_ERROR(errorRecord, 576);
                        break;
                    case -2:
                        DUA_ADD_ERROR(errorRecord, 577);
                        break;
                    case -3:
                        DUA_ADD_ERROR(errorRecord, 578);
                        break;
                    case -4:
                        DUA_ADD_ERROR(errorRecord, 579);
                        break;
                    case -5:
                        DUA_ADD_ERROR(errorRecord, 580);
                        break;
                }
            }
            // The returned count includes errors added by earlier segments on the same
            // errorRecord.
            return errorRecord.m_iErrorCount;
        }
    }
}
