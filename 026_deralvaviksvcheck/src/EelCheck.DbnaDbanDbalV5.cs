/*
 * Validates three fixed-layout record segments read from a byte buffer: a name block tagged with
 * Misc.RecordTagFr, an address block tagged with Misc.RecordTagDz and a version-5 period block
 * tagged with Misc.RecordTagDr. Each method moves an offset forward field by field and hands each
 * field to a Misc checker. It maps that checker's negative return codes to numbered errors on the
 * shared Misc.ErrorRecord, so errors from all three methods build up on one record. The name and
 * address checks also take the processing date from Misc.Return_pfd_svchk_get_verarbdate, which
 * switches some rules on or off. Except for a short record, a wrong tag and a missing trailing
 * byte in the name block, a failed field is recorded and checking goes on with the next field.
 */
using System;
using IKVM.Attributes;
using de.ralvavik.svcheck;
using de.ralvavik;

namespace de.ralvavik.svcheck {
    public partial class EelCheck : java.lang.Object {
        /// <summary>
        /// Checks the name block, laid out as a 4-byte tag, a 30-byte family name, a 30-byte first
        /// name, three 20-byte fields and one optional trailing byte at offset 124. The result is
        /// check.m_iErrorCount, the running total on the shared record, not only this block's
        /// errors. personGroup picks the groups that need names of at least two characters, and
        /// version decides which values the trailing byte may take. The attribute declares that
        /// Misc$PfdMaxErrorException may leave this method.
        /// </summary>
        [ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int ValidateDbnaRecord(Misc.ErrorRecord check, byte[] data, int offset, int length, int personGroup, Misc.Return_pfd_svchk_get_verarbdate processing, int version) {
            // With bit 1 of check.m_iFlags set, a record shorter than EEL_DBNA_LENGTH is still
            // checked if it reaches EEL_DBNA_MIN_LENGTH. Without that bit, any short record fails
            // at once with error 345 and no field is examined.
            if (length < EelCheck.EEL_DBNA_LENGTH) {
                if ((check.m_iFlags & 1) != 0) {
                    if (length < EelCheck.EEL_DBNA_MIN_LENGTH) {
                        return Misc.pfd_svchk_add_error(check, 345);
                    }
                } else {
                    return Misc.pfd_svchk_add_error(check, 345);
                }
            }
            // On a tag mismatch the method stops with error 302 and checks no field.
            if (Misc.CompareBytes(data, offset, Misc.RecordTagFr, 0, 4) != 0) {
                return Misc.pfd_svchk_add_error(check, 302);
            }
            // Set to 1 when CheckNameField returns 1. The first-name check later reads it and adds
            // error 325 when both name checks returned 1.
            int familyNameFlag = 0;
            offset += 4;
            // length keeps the count of bytes left after offset. Each later field compares it with
            // its own width to decide whether to read in place or from a copy.
            length += -4;
            // The family name is read straight from data, with no short-record copy, unlike the
            // later fields. Each listed negative code maps to one error, with -10 and -11 mapping
            // to 314 and 313 in crossed order. Codes that are not listed add nothing.
            switch (Misc.CheckNameField(data, offset, 30, check.m_iCharset, processing.m_iVerarbDate, 5)) {
            case -1:
                EEL_ADD_ERROR(check, 303); break;
            case -2:
                EEL_ADD_ERROR(check, 305); break;
            case -3:
                EEL_ADD_ERROR(check, 306); break;
            case -4:
                EEL_ADD_ERROR(check, 307); break;
            case -5:
                EEL_ADD_ERROR(check, 308); break;
            case -6:
                EEL_ADD_ERROR(check, 309); break;
            case -7:
                EEL_ADD_ERROR(check, 310); break;
            case -8:
                EEL_ADD_ERROR(check, 311); break;
            case -9:
                EEL_ADD_ERROR(check, 312); break;
            case -10:
                EEL_ADD_ERROR(check, 314); break;
            case -11:
                EEL_ADD_ERROR(check, 313); break;
            case 1:
                familyNameFlag = 1; break;
            }
            int firstGroup = personGroup;
            // For person groups 6, 24, 31 and 46, a family name shorter than two characters by
            // pfd_svchk_string_length gives error 304, but only for processing dates before the
            // cutoff in the comparison.
            if (firstGroup == 6 || firstGroup == 24 || firstGroup == 31 || firstGroup == 46) {
                if (Misc.pfd_svchk_string_length(data, offset, 30) < 2 && processing.m_iVerarbDate < 20140601) {
                    EEL_ADD_ERROR(check, 304);
                }
            }
            // After this step, offset - 30 still points at the family name, which the
            // identical-names test below uses.
            offset += 30;
            length += -30;
            byte[] padded;

            // When fewer than 30 bytes remain, the first name is checked from a 30-byte buffer
            // built by Misc.CopySegment, so the checker still gets a full-width field from a
            // cut-short record. padded stays null when the field lies wholly inside data. Each
            // ternary then picks the buffer and start offset, and every later field repeats this
            // pattern with its own width.
            if (length < 30) {
                padded = Misc.CopySegment(data, offset, length, 30);
            } else {
                padded = null;
            }
            // The flag passed in is true when the 30 first-name bytes (padded or in place) are
            // identical to the 30 family-name bytes just before them.
            switch (Misc.pfd_svchk_vona(padded != null ? padded : data, padded != null ? 0 : offset, 30, (Misc.CompareBytes(data, offset - 30, padded != null ? padded : data, padded != null ? 0 : offset, 30) != 0 ? 0 : 1) != 0, check.m_iCharset, processing.m_iVerarbDate, 5)) {
            // Codes -6 and -7 both give 322, and -10 has no case, so it adds nothing. A return of
            // 1 adds 325 only when familyNameFlag shows that the family-name check also returned
            // 1.
            case -1:
                EEL_ADD_ERROR(check, 315); break;
            case -2:
                EEL_ADD_ERROR(check, 317); break;
            case -3:
                EEL_ADD_ERROR(check, 318); break;
            case -4:
                EEL_ADD_ERROR(check, 319); break;
            case -5:
                EEL_ADD_ERROR(check, 320); break;
            case -6:
            case -7:
                EEL_ADD_ERROR(check, 322); break;
            case -8:
                EEL_ADD_ERROR(check, 324); break;
            case -9:
                EEL_ADD_ERROR(check, 321); break;
            case -11:
                EEL_ADD_ERROR(check, 323); break;
            case 1:
                if (familyNameFlag == 1) {
                    EEL_ADD_ERROR(check, 325);
                }
                break;
            }
            int secondGroup = personGroup;
            // This two-character minimum covers the same person groups as the family-name rule
            // above, but it applies at any processing date.
            if (secondGroup == 6 || secondGroup == 24 || secondGroup == 31 || secondGroup == 46) {
                if (Misc.pfd_svchk_string_length(padded != null ? padded : data, padded != null ? 0 : offset, 30) < 2) {
                    EEL_ADD_ERROR(check, 316);
                }
            }
            // offset now stands 64 bytes past the record start: 4 tag bytes plus two 30-byte
            // names.
            offset += 30;
            length += -30;
            if (length < 20) {
                padded = Misc.CopySegment(data, offset, length, 20);
            } else {
                padded = null;
            }
            // Codes -1 to -5 map in order to 326-330. Any other return, including a positive one,
            // adds nothing.
            switch (Misc.pfd_svchk_vosa(padded != null ? padded : data, padded != null ? 0 : offset, 20, check.m_iCharset)) {
            case -1:
                EEL_ADD_ERROR(check, 326); break;
            case -2:
                EEL_ADD_ERROR(check, 327); break;
            case -3:
                EEL_ADD_ERROR(check, 328); break;
            case -4:
                EEL_ADD_ERROR(check, 329); break;
            case -5:
                EEL_ADD_ERROR(check, 330); break;
            }
            offset += 20;
            length += -20;
            if (length < 20) {
                padded = Misc.CopySegment(data, offset, length, 20);
            } else {
                padded = null;
            }
            // Same short-record handling for the next 20-byte field, with codes -1 to -5 mapping
            // to 331-335.
            switch (Misc.CheckNameAddition(padded != null ? padded : data, padded != null ? 0 : offset, 20, check.m_iCharset)) {
            case -1:
                EEL_ADD_ERROR(check, 331); break;
            case -2:
                EEL_ADD_ERROR(check, 332); break;
            case -3:
                EEL_ADD_ERROR(check, 333); break;
            case -4:
                EEL_ADD_ERROR(check, 334); break;
            case -5:
                EEL_ADD_ERROR(check, 335); break;
            }
            offset += 20;
            length += -20;
            if (length < 20) {
                padded = Misc.CopySegment(data, offset, length, 20);
            } else {
                padded = null;
            }
            // The title checker has seven codes, mapped in order to 336-342.
            switch (Misc.pfd_svchk_titel(padded != null ? padded : data, padded != null ? 0 : offset, 20, check.m_iCharset)) {
            case -1:
                EEL_ADD_ERROR(check, 336); break;
            case -2:
                EEL_ADD_ERROR(check, 337); break;
            case -3:
                EEL_ADD_ERROR(check, 338); break;
            case -4:
                EEL_ADD_ERROR(check, 339); break;
            case -5:
                EEL_ADD_ERROR(check, 340); break;
            case -6:
                EEL_ADD_ERROR(check, 341); break;
            case -7:
                EEL_ADD_ERROR(check, 342); break;
            }
            offset += 20;
            length += -20;
            // After 4 + 30 + 30 + 20 + 20 + 20 = 124 bytes, length holds what is left. Zero or
            // less means the trailing byte is absent, and the method returns without checking it.
            if (length <= 0)
                return check.m_iErrorCount;
            // The byte must be 'A' (65), 'M' (77) or a space (32), or else error 343 is added. If
            // it is valid, version 5 with person group 3 rejects 'M' with 344. Versions 6 and 8 or
            // higher accept only a space, so 'A' or 'M' there also gives 343, and all other
            // versions accept all three values.
            if ((sbyte)data[offset] != 65 && (sbyte)data[offset] != 77 && (sbyte)data[offset] != 32) {
                EEL_ADD_ERROR(check, 343);
            } else {
                if (personGroup == 3 && (sbyte)data[offset] == 77 && version == 5) {
                    EEL_ADD_ERROR(check, 344);
                } else if (version == 6 || version >= 8) {
                    if ((sbyte)data[offset] != 32) {
                        EEL_ADD_ERROR(check, 343);
                    }
                }
            }
            return check.m_iErrorCount;
        }

        /// <summary>
        /// Checks the address block: a 4-byte tag, a 3-byte country code, a 10-byte postal code, a
        /// 34-byte city, a 33-byte street, a 9-byte house number and a 40-byte supplement, 133
        /// bytes in all. The country lookup, made first, feeds its length and address type into the
        /// postal, city and street checks. The result is the shared check.m_iErrorCount.
        /// </summary>
        [ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eel_dban(Misc.ErrorRecord check, byte[] data, int offset, int length, int personGroup, Misc.Return_pfd_svchk_get_verarbdate processing) {
            // In lenient mode (bit 1 of m_iFlags), a short record needs only the 4 tag bytes, and
            // every later field shorter than its width is checked from a copy. Without that bit,
            // any record shorter than EEL_DBAN_LENGTH fails with 383 at once.
            if (length < EelCheck.EEL_DBAN_LENGTH) {
                if ((check.m_iFlags & 1) != 0) {
                    if (length < 4) {
                        return Misc.pfd_svchk_add_error(check, 383);
                    }
                } else {
                    return Misc.pfd_svchk_add_error(check, 383);
                }
            }
            if (Misc.CompareBytes(data, offset, Misc.RecordTagDz, 0, 4) != 0) {
                return Misc.pfd_svchk_add_error(check, 346);
            }
            offset += 4;
            length += -4;
            byte[] field;
            if (length < 3) {
                field = Misc.CopySegment(data, offset, length, 3);
            } else {
                field = null;
            }
            int countryLength = 3;
            // countryCode is a separate 3-byte copy kept for CheckPostalCode, because field is
            // reused for each following segment.
            byte[] countryCode = Misc.CopySegment(field != null ? field : data, field != null ? 0 : offset, countryLength, countryLength);
            // A lookup result with m_iReturn of -2 gives error 347. Any other return goes on to
            // the prefix checks.
            Misc.Return_pfd_svchk_ldkz country = Misc.LookupKennzeichen(field != null ? field : data, field != null ? 0 : offset, countryLength, processing.m_iVerarbDate);
            if (country.m_iReturn == -2)
            {
                EEL_ADD_ERROR(check, 347);
            }
            else
            {
                // A code that starts with the 2-byte Misc.PrefixLa, or equals the 3-byte
                // Misc.PrefixKm, gives error 348. From the cutoff processing date onward, a code
                // equal to Misc.PrefixKo gives 348 too.
                if (Misc.CompareBytes(field != null ? field : data, field != null ? 0 : offset, Misc.PrefixLa, 0, 2) == 0 || Misc.CompareBytes(field != null ? field : data, field != null ? 0 : offset, Misc.PrefixKm, 0, 3) == 0)
                {
                    EEL_ADD_ERROR(check, 348);
                }
                if (processing.m_iVerarbDate >= 20121201) {
                    if (Misc.CompareBytes(field != null ? field : data, field != null ? 0 : offset, Misc.PrefixKo, 0, 3) == 0) {
                        EEL_ADD_ERROR(check, 348);
                    }
                }
            }
            // This test runs whatever the lookup returned. A code equal to Misc.PrefixJs is
            // allowed only for person groups 5, 6, 7 and 38; any other group gives error 349.
            if (Misc.CompareBytes(field != null ? field : data, field != null ? 0 : offset, Misc.PrefixJs, 0, 3) == 0) {
                int group = personGroup;
                if (group != 5 && group != 6 && group != 7 && group != 38) {
                    EEL_ADD_ERROR(check, 349);
                }
            }
            offset += 3;
            length += -3;
            if (length < 10) {
                field = Misc.CopySegment(data, offset, length, 10);
            } else {
                field = null;
            }
            // The postal code is checked together with the country-code copy and
            // country.m_iLength, so its length rule comes from the lookup result.
            switch (Misc.CheckPostalCode(field != null ? field : data, field != null ? 0 : offset, 10, countryCode, 0, country.m_iLength, check.m_iCharset, processing.m_iVerarbDate)) {
            case -1:
                EEL_ADD_ERROR(check, 350); break;
            case -2:
                EEL_ADD_ERROR(check, 351); break;
            case -3:
                EEL_ADD_ERROR(check, 352); break;
            case -4:
                EEL_ADD_ERROR(check, 353); break;
            case -5:
                EEL_ADD_ERROR(check, 354); break;
            }
            offset += 10;
            length += -10;
            if (length < 34) {
                field = Misc.CopySegment(data, offset, length, 34);
            } else {
                field = null;
            }
            // Here code -11, not -1, maps to 355, and codes -5 to -10 map out of numeric order:
            // for example, -5 gives 361 and -6 gives 359.
            switch (Misc.CheckCity(field != null ? field : data, field != null ? 0 : offset, 34, country.m_iAddressType, check.m_iCharset)) {
            case -11:
                EEL_ADD_ERROR(check, 355); break;
            case -2:
                EEL_ADD_ERROR(check, 356); break;
            case -3:
                EEL_ADD_ERROR(check, 357); break;
            case -4:
                EEL_ADD_ERROR(check, 358); break;
            case -5:
                EEL_ADD_ERROR(check, 361); break;
            case -6:
                EEL_ADD_ERROR(check, 359); break;
            case -7:
                EEL_ADD_ERROR(check, 363); break;
            case -8:
                EEL_ADD_ERROR(check, 360); break;
            case -9:
                EEL_ADD_ERROR(check, 362); break;
            case -10:
                EEL_ADD_ERROR(check, 364); break;
            }
            offset += 34;
            length += -34;
            if (length < 33) {
                field = Misc.CopySegment(data, offset, length, 33);
            } else {
                field = null;
            }
            // As with the city, codes map out of order: -1 and -2 give 367 and 369, -3 and -4 give
            // 365 and 366, and -5 gives 368.
            switch (Misc.pfd_svchk_str(field != null ? field : data, field != null ? 0 : offset, 33, country.m_iAddressType, check.m_iCharset, processing.m_iVerarbDate)) {
            case -1:
                EEL_ADD_ERROR(check, 367); break;
            case -2:
                EEL_ADD_ERROR(check, 369); break;
            case -3:
                EEL_ADD_ERROR(check, 365); break;
            case -4:
                EEL_ADD_ERROR(check, 366); break;
            case -6:
                EEL_ADD_ERROR(check, 370); break;
            case -5:
                EEL_ADD_ERROR(check, 368); break;
            case -7:
                EEL_ADD_ERROR(check, 371); break;
            case -8:
                EEL_ADD_ERROR(check, 372); break;
            case -9:
                EEL_ADD_ERROR(check, 373); break;
            case -10:
                EEL_ADD_ERROR(check, 374); break;
            }
            offset += 33;
            length += -33;
            if (length < 9) {
                field = Misc.CopySegment(data, offset, length, 9);
            } else {
                field = null;
            }
            // Codes -3 and -4 share error 377, and any other return adds nothing.
            switch (Misc.pfd_svchk_hausnr(field != null ? field : data, field != null ? 0 : offset, 9, check.m_iCharset)) {
            case -1:
                EEL_ADD_ERROR(check, 375); break;
            case -2:
                EEL_ADD_ERROR(check, 376); break;
            case -4:
            case -3:
                EEL_ADD_ERROR(check, 377); break;
            }
            offset += 9;
            length += -9;
            if (length < 40) {
                field = Misc.CopySegment(data, offset, length, 40);
            } else {
                field = null;
            }
            // The 40-byte supplement is checked only before the cutoff processing date. From that
            // date on, the field is not examined, although the short-record copy above is still
            // built.
            if (processing.m_iVerarbDate < 20140601) {
                switch (Misc.CheckAddressSupplement(field != null ? field : data, field != null ? 0 : offset, 40, check.m_iCharset)) {
                case -1:
                    EEL_ADD_ERROR(check, 378); break;
                case -2:
                    EEL_ADD_ERROR(check, 379); break;
                case -3:
                    EEL_ADD_ERROR(check, 380); break;
                case -4:
                    EEL_ADD_ERROR(check, 381); break;
                case -5:
                    EEL_ADD_ERROR(check, 382); break;
                }
            }
            return check.m_iErrorCount;
        }

        /// <summary>
        /// Checks the version-5 period block at fixed offsets. After the tag come three 8-byte
        /// dates, a one-byte flag with its own date, a start/end date pair, a two-digit count, four
        /// one-byte flags, two more start/end pairs and a final digit, 92 bytes from the tag start.
        /// reason, referenceDate, senderNumber and indicator come from the caller and gate several
        /// rules. The result carries the last-day date, the net flag, MmkugFlag and the shared
        /// error count.
        /// </summary>
        [ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static EelCheck.pfd_svchk_eel_dbal_return eel_dbal_v5(Misc.ErrorRecord check, byte[] data, int offset, int length, int referenceDate, int reason, int senderNumber, int indicator)
        {
            EelCheck.pfd_svchk_eel_dbal_return result = new EelCheck.pfd_svchk_eel_dbal_return();
            // Unlike the two checks above, there is no lenient flag: any record shorter than
            // EEL_DBAL_LENGTH_V5 gives error 467. After that single test, every field is read
            // directly from data with no copies.
            if (length < EelCheck.EEL_DBAL_LENGTH_V5) {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 467);
            } else {
                if (Misc.CompareBytes(data, offset, Misc.RecordTagDr, 0, 4) != 0) {
                    result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 392);
                } else {
                    offset += 4;
                    int firstDate;
                    // Each 8-byte date is first tested by pfd_svchk_is_num. A non-numeric field
                    // leaves the date at 0 for the later comparisons. A numeric but invalid field
                    // leaves the -1 from the date parser.
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        firstDate = 0;
                        EEL_ADD_ERROR(check, 393);
                    } else {
                        firstDate = Misc.pfd_svchk_get_date2(data, offset, 1);
                        if (firstDate == -1) {
                            EEL_ADD_ERROR(check, 393);
                        } else {
                            // A zero first date is treated as no date given. It is rejected for
                            // reasons 1, 4, 11, 12, 21, 22 and 31 (error 394), while a non-zero
                            // first date is rejected for reasons 2 and 23 (error 395).
                            if (firstDate == 0) {
                                int reasonCode = reason;
                                if (reasonCode == 1 || reasonCode == 4 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 31) {
                                    EEL_ADD_ERROR(check, 394);
                                }
                            } else if (reason == 2 || reason == 23) {
                                EEL_ADD_ERROR(check, 395);
                            }
                        }
                    }
                    offset += 8;
                    int lastDayDate;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        lastDayDate = 0;
                        EEL_ADD_ERROR(check, 396);
                    } else {
                        // This date is parsed with pfd_svchk_get_date, not with
                        // pfd_svchk_get_date2 as its neighbours are.
                        lastDayDate = Misc.pfd_svchk_get_date(data, offset, 1);
                        if (lastDayDate == -1) {
                            EEL_ADD_ERROR(check, 396);
                        } else {
                            // The last-day date may not be later than the first date when one is
                            // set (error 397). For reasons 1, 2, 4, 21 and 23, it also may not be
                            // later than referenceDate, unless referenceDate is -1 (error 400).
                            if (firstDate > 0 && lastDayDate > firstDate) {
                                EEL_ADD_ERROR(check, 397);
                            }
                            int reasonCheck = reason;
                            if (reasonCheck == 1 || reasonCheck == 2 || reasonCheck == 4 || reasonCheck == 21 || reasonCheck == 23) {
                                if (lastDayDate > referenceDate && referenceDate != -1) {
                                    EEL_ADD_ERROR(check, 400);
                                }
                            }
                        }
                    }
                    offset += 8;
                    int thirdDate;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        EEL_ADD_ERROR(check, 401);
                    } else {
                        thirdDate = Misc.pfd_svchk_get_date(data, offset, 1);
                        if (thirdDate == -1) {
                            EEL_ADD_ERROR(check, 401);
                        } else if (lastDayDate > thirdDate) {
                            EEL_ADD_ERROR(check, 403);
                        }
                    }
                    offset += 8;
                    int verglNetto;
                    // The byte must be 'N' (78) or 'J' (74). 'J' sets verglNetto to 1 and 'N' sets
                    // it to 0. Any other byte adds 404 and also counts as 0.
                    if ((sbyte)data[offset] != 78 && (sbyte)data[offset] != 74) {
                        verglNetto = 0;
                        EEL_ADD_ERROR(check, 404);
                    } else {
                        verglNetto = (sbyte)data[offset] != 78 ? 1 : 0;
                    }
                    result.m_iVerglNetto = verglNetto;
                    offset++;
                    int verglDate;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        EEL_ADD_ERROR(check, 406);
                    } else {
                        verglDate = Misc.pfd_svchk_get_date2(data, offset, 1);
                        // Misc.ValueBt stands in for a date only when verglNetto is 1; in that
                        // case the field must be ValueBt or a non-zero date, or else error 408 is
                        // added. With verglNetto 0, any value other than 0 gives 407, including
                        // the -1 left when the parse failed but the bytes matched ValueBt.
                        if (verglDate == -1 && Misc.CompareBytes(data, offset, Misc.ValueBt, 0, 8) != 0) {
                            EEL_ADD_ERROR(check, 406);
                        } else if (verglNetto == 0) {
                            if (verglDate != 0) {
                                EEL_ADD_ERROR(check, 407);
                            }
                        } else if (Misc.CompareBytes(data, offset, Misc.ValueBt, 0, 8) != 0 && verglDate == 0) {
                            EEL_ADD_ERROR(check, 408);
                        }
                    }
                    offset += 8;
                    int firstStart;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        firstStart = 0;
                        EEL_ADD_ERROR(check, 409);
                    } else {
                        firstStart = Misc.pfd_svchk_get_date2(data, offset, 1);
                        if (firstStart == -1) {
                            EEL_ADD_ERROR(check, 409);
                        }
                    }
                    offset += 8;
                    int firstEnd;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        EEL_ADD_ERROR(check, 412);
                    } else {
                        firstEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
                        if (firstEnd == -1) {
                            EEL_ADD_ERROR(check, 412);
                        } else if (firstStart == 0) {
                            if (firstEnd != 0) {
                                EEL_ADD_ERROR(check, 413);
                            }
                        } else if (firstEnd == 0) {
                            EEL_ADD_ERROR(check, 414);
                        } else if (firstEnd < firstStart) {
                            EEL_ADD_ERROR(check, 415);
                        }
                    }
                    offset += 8;
                    // The count must be '0' followed by '0' to '4' (bytes 48 and 48-52), or else
                    // error 416 is added. It must be "00" when no first-period start was given
                    // (otherwise 419), and it must not be "00" when a start was given (otherwise
                    // 420).
                    if ((sbyte)data[offset] != 48 || (sbyte)data[offset + 1] < 48 || (sbyte)data[offset + 1] > 52) {
                        EEL_ADD_ERROR(check, 416);
                    } else if (firstStart == 0) {
                        if ((sbyte)data[offset] != 48 || (sbyte)data[offset + 1] != 48) {
                            EEL_ADD_ERROR(check, 419);
                        }
                    } else if ((sbyte)data[offset] == 48 && (sbyte)data[offset + 1] == 48) {
                        EEL_ADD_ERROR(check, 420);
                    }
                    offset += 2;
                    // Three of these four one-byte flags only need to be 'N' or 'J', with errors
                    // 421, 422 and 427.
                    if ((sbyte)data[offset] != 78 && (sbyte)data[offset] != 74) {
                        EEL_ADD_ERROR(check, 421);
                    }
                    offset++;
                    if ((sbyte)data[offset] != 78 && (sbyte)data[offset] != 74) {
                        EEL_ADD_ERROR(check, 422);
                    }
                    offset++;
                    // The third flag is also returned: 1 for 'J', 0 for 'N', and -1 with error 423
                    // for any other byte.
                    if ((sbyte)data[offset] == 74) {
                        result.MmkugFlag = 1;
                    } else if ((sbyte)data[offset] == 78) {
                        result.MmkugFlag = 0;
                    } else {
                        result.MmkugFlag = -1;
                        EEL_ADD_ERROR(check, 423);
                    }
                    offset++;
                    if ((sbyte)data[offset] != 78 && (sbyte)data[offset] != 74) {
                        EEL_ADD_ERROR(check, 427);
                    }
                    offset++;
                    int secondStart;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        secondStart = 0;
                        EEL_ADD_ERROR(check, 431);
                    } else {
                        secondStart = Misc.pfd_svchk_get_date2(data, offset, 1);
                        if (secondStart == -1) {
                            EEL_ADD_ERROR(check, 431);
                        }
                    }
                    offset += 8;
                    int secondEnd;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        EEL_ADD_ERROR(check, 436);
                    } else {
                        secondEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
                        if (secondEnd == -1) {
                            EEL_ADD_ERROR(check, 436);
                        } else if (secondStart == 0) {
                            if (secondEnd != 0) {
                                EEL_ADD_ERROR(check, 438);
                            }
                        } else if (secondEnd == 0) {
                            EEL_ADD_ERROR(check, 439);
                        } else if (secondEnd > firstDate) {
                            EEL_ADD_ERROR(check, 440);
                        } else if (secondEnd < secondStart) {
                            EEL_ADD_ERROR(check, 441);
                        }
                    }
                    offset += 8;
                    int thirdStart;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        thirdStart = 0;
                        EEL_ADD_ERROR(check, 442);
                    } else {
                        thirdStart = Misc.pfd_svchk_get_date2(data, offset, 1);
                        if (thirdStart == -1) {
                            EEL_ADD_ERROR(check, 442);
                        }
                    }
                    offset += 8;
                    if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
                        EEL_ADD_ERROR(check, 444);
                    } else {
                        int thirdEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
                        if (thirdEnd == -1)
                        {
                            EEL_ADD_ERROR(check, 444);
                        }
                        else if (thirdStart == 0) {
                            if (thirdEnd != 0) {
                                EEL_ADD_ERROR(check, 446);
                            }
                        } else if (thirdEnd == 0) {
                            EEL_ADD_ERROR(check, 448);
                        } else if (thirdEnd >= secondStart) {
                            EEL_ADD_ERROR(check, 450);
                        } else if (thirdEnd < thirdStart) {
                            EEL_ADD_ERROR(check, 452);
                        }
                    }
                    offset += 8;
                    // The final byte must be '0', '1' or '2' (48-50), or else error 453 is added.
                    // senderNumber is divided by 100000 to keep its leading digits: 98012345 gives
                    // 980 and 9812345 gives 98. For '0', those two prefixes give 457; for '1' or
                    // '2', any other prefix gives 455, and '1' also needs indicator to be 1 (458).
                    if ((sbyte)data[offset] < 48 || (sbyte)data[offset] > 50) {
                        EEL_ADD_ERROR(check, 453);
                    } else {
                        senderNumber /= 100000;
                        if ((sbyte)data[offset] == 48) {
                            if (senderNumber == 980 || senderNumber == 98) {
                                EEL_ADD_ERROR(check, 457);
                            }
                        } else if (senderNumber != 980 && senderNumber != 98) {
                            EEL_ADD_ERROR(check, 455);
                        }
                        if ((sbyte)data[offset] == 49 && indicator != 1) {
                            EEL_ADD_ERROR(check, 458);
                        }
                    }
                    // m_iDatumLetzTag gets the last-day date even when that field failed, so a
                    // caller may find 0 or -1 there. m_iVerglNetto is set again to the same value
                    // stored right after the flag byte.
                    result.m_iDatumLetzTag = lastDayDate;
                    result.m_iVerglNetto = verglNetto;
                    result.m_iErrorCount = check.m_iErrorCount;
                    return result;
                }
            }
            // Reached only after a short record or a wrong tag. The result's other fields keep
            // whatever the pfd_svchk_eel_dbal_return constructor gave them.
            return result;
        }
    }
}
