/*
 * Checks fixed-layout byte records field by field and collects numbered errors in a shared
 * ErrorRecord. Each public entry point first asks Misc.pfd_svchk_charset about the charset, then
 * stores charset and flags in a new ErrorRecord and runs one internal validator. If the count is
 * nonzero, it turns the collected errors into texts from TorritorError.ErrorTexts. Each validator
 * moves a position through the record in fixed steps, so a field's offset is the sum of the widths
 * before it. ValidateVoszRecord stores a procedure code and a 49-byte copy of header fields, which
 * torritor_dsko and ValidateNcszRecord compare against when given them. Attached blocks go to
 * torritor_dbap, ValidateDbfuBlock and torritor_dbfe, and any bytes left after that must be
 * blanks.
 */
namespace de.ralvavik.svcheck {
    
    
    /// <summary>
    /// Validates the fixed-length TORRITOR records and their attached blocks. Every check appends a
    /// numbered error to an ErrorRecord and keeps going, so one call can report many faults. When
    /// the error list is full, Misc throws PfdMaxErrorException, and the public Check* entry points
    /// turn that into a count of 9.
    /// </summary>
    public class TorritorCheck : java.lang.Object {
        /// <summary>
        /// The header check's field widths add up to this: 4 + 5 + 8 + 7 + 8 + 7 + 8 + 6 + 50 + 2 =
        /// 105.
        /// </summary>
        public const global::System.Int32 TORRITOR_VOSZ_LENGTH = 105;
        
        /// <summary>
        /// The fixed part of the master record: 340 bytes of checked and skipped fields, a 70-byte
        /// e-mail field and 5 blank bytes, so 340 + 70 + 5 = 415.
        /// </summary>
        public const global::System.Int32 TORRITOR_DSKO_LENGTH = 415;
        
        public const global::System.Int32 TORRITOR_DSKO_MIN_LENGTH = 410;
        
        /// <summary>
        /// One byte past the 340 bytes before the e-mail field, so a record accepted this short
        /// holds at least the first e-mail byte. The rest of the tail is padded before it is
        /// tested.
        /// </summary>
        public const global::System.Int32 TORRITOR_DSKO_MIN_LENGTH_V2 = 341;
        
        /// <summary>
        /// The widths add up to this: 4 + 5 + 15 + 15 + 8 + 6 + 8 + 2 = 63. ValidateNcszRecord
        /// writes the number 63 directly instead of this name.
        /// </summary>
        public const global::System.Int32 TORRITOR_NCSZ_LENGTH = 63;
        
        /// <summary>
        /// The size of the fixed part before the wage blocks. ValidateDslnRecord writes 494
        /// directly and rejects anything shorter with error 119.
        /// </summary>
        public const global::System.Int32 TORRITOR_DSLN_LENGTH = 494;
        
        public const global::System.Int32 TORRITOR_DSLN_MIN_LENGTH = 494;
        
        /// <summary>
        /// One wage block: carrier and blanks (15), date (8), amount (15), wage sum (15) and hours
        /// (6), so 15 + 8 + 15 + 15 + 6 = 59.
        /// </summary>
        public const global::System.Int32 TORRITOR_DSLN_BLOCK_LENGTH = 59;
        
        /// <summary>
        /// The fixed part of the record checked by torritor_dsas. It ends with the 4-byte UV field
        /// at offset 459, and no wage blocks follow it.
        /// </summary>
        public const global::System.Int32 TORRITOR_DSAS_LENGTH = 463;
        
        public const global::System.Int32 TORRITOR_DSAS_MIN_LENGTH = 463;
        
        /// <summary>
        /// The fixed part is 568 bytes of skipped fields plus a two-digit block count, so 568 + 2 =
        /// 570.
        /// </summary>
        public const global::System.Int32 TORRITOR_DSSD_LENGTH = 570;
        
        public const global::System.Int32 TORRITOR_DSSD_MIN_LENGTH = 570;
        
        /// <summary>
        /// The block width that ValidateDssdRecord steps over for each declared block, without
        /// reading it.
        /// </summary>
        public const global::System.Int32 TORRITOR_DSSD_BLOCK_LENGTH = 89;
        
        /// <summary>
        /// The contact block: 245 bytes up to the field that may be cut short, then 34 + 33 + 9, so
        /// 245 + 34 + 33 + 9 = 321.
        /// </summary>
        public const global::System.Int32 TORRITOR_DBAP_LENGTH = 321;
        
        /// <summary>
        /// The checked 34-byte field starts 245 bytes into the block, so a block accepted at 246
        /// bytes holds one byte of it.
        /// </summary>
        public const global::System.Int32 TORRITOR_DBAP_MIN_LENGTH = 246;
        
        /// <summary>
        /// The field-unit header is identifier (4), count digit (1) and 15 blanks, so 4 + 1 + 15 =
        /// 20. The validators also use this name as the plain number 20 for other 20-byte fields
        /// and offsets.
        /// </summary>
        public const global::System.Int32 TORRITOR_DBFU_LENGTH = 20;
        
        /// <summary>
        /// With flag bit 1, only the identifier and count digit need to be present: 4 + 1 = 5
        /// bytes.
        /// </summary>
        public const global::System.Int32 TORRITOR_DBFU_MIN_LENGTH = 5;
        
        /// <summary>
        /// One field unit: 72 bytes that are not read, then one byte that must be '0' or '1'.
        /// </summary>
        public const global::System.Int32 TORRITOR_DBFU_BLOCK_LENGTH = 73;
        
        /// <summary>
        /// The smallest error block that torritor_dbfe accepts under flag bit 1; without that flag
        /// it needs the full 76 bytes.
        /// </summary>
        public const global::System.Int32 TORRITOR_DBFE_MIN_LENGTH = 11;
        
        /// <summary>
        /// The width of one error block, by which the callers advance. It is also the third
        /// argument to pfd_svchk_charset and pfd_svchk_write_error.
        /// </summary>
        public const global::System.Int32 PFD_SVCHK_TORRITOR_DBFE_LENGTH = 76;
        
        /// <summary>
        /// This is one more than the zero-based offset 61 at which torritor_dsko reads the error
        /// flag, so it gives the position counted from 1.
        /// </summary>
        public const global::System.Int32 PFD_SVCHK_TORRITOR_DSKO_FEKZ_POS = 62;
        
        /// <summary>
        /// This is one more than offset 62, where torritor_dsko reads the one-digit error count.
        /// </summary>
        public const global::System.Int32 PFD_SVCHK_TORRITOR_DSKO_FEAN_POS = 63;
        
        /// <summary>
        /// This is one more than offset 86, where ValidateDslnRecord reads its error flag.
        /// </summary>
        public const global::System.Int32 PFD_SVCHK_TORRITOR_DSLN_FEKZ_POS = 87;
        
        /// <summary>
        /// This is one more than offset 87, where ValidateDslnRecord reads its error count.
        /// </summary>
        public const global::System.Int32 PFD_SVCHK_TORRITOR_DSLN_FEAN_POS = 88;
        
        /// <summary>
        /// This is one more than offset 66, where torritor_dsas reads its error flag.
        /// </summary>
        public const global::System.Int32 PFD_SVCHK_TORRITOR_DSAS_FEKZ_POS = 67;
        
        /// <summary>
        /// This is one more than offset 67, where torritor_dsas reads its error count.
        /// </summary>
        public const global::System.Int32 PFD_SVCHK_TORRITOR_DSAS_FEAN_POS = 68;
        
        /// <summary>
        /// Checks the header record and fills result with a procedure code and the 49 bytes after
        /// the identifier. Flag bit 1 admits a short record and flag bit 2 a long one. Any other
        /// wrong length ends the check with error 13. The value returned is the shared error count,
        /// or whatever pfd_svchk_add_error gives when a length fault stops the check.
        /// </summary>
        internal static global::System.Int32 ValidateVoszRecord(Misc.ErrorRecord record, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDate) {
            // This is reset first, so a length fault that returns at once reports procedure 0. In
            // that case m_bytearrayVoszData is left as it was.
            result.m_iVFMM = 0;
            // The processing date and time come back as integers. The code treats -1 as no date:
            // each window test is then skipped, and each threshold comparison fails.
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            global::System.Int32 pos = 0;
            global::System.Int32 length = data.Length;
            if ((length != TORRITOR_VOSZ_LENGTH)) {
                // This reports the expected size back to the caller whenever the length is wrong,
                // even if a flag then lets the record through.
                result.m_iDataLength = TORRITOR_VOSZ_LENGTH;
                // For example, a 100-byte record without flag bit 1, or a 110-byte record without
                // flag bit 2, stops here with error 13.
                if ((((length < TORRITOR_VOSZ_LENGTH) 
                            && ((record.m_iFlags & 1) == 0)) 
                            || ((length > TORRITOR_VOSZ_LENGTH) 
                            && ((record.m_iFlags & 2) == 0)))) {
                    return Misc.pfd_svchk_add_error(record, 13);
                }
                // A short record let through by flag bit 1 is padded with blanks, so the fixed
                // offsets below never read past its end.
                if ((length < TORRITOR_VOSZ_LENGTH)) {
                    data = Misc.CopySegment(data, 0, length, TORRITOR_VOSZ_LENGTH);
                }
            }
            // The first 4 bytes must match Misc.VoszTable. A mismatch is counted, but the fields
            // are still read at their fixed offsets.
            if ((Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 0);
            }
            pos = (pos + 4);
            // The procedure codes are 75, 76 and 77. Later checks and the other record validators
            // compare against these same numbers.
            global::System.Int32 procedure;
            // The three tables are each compared over 5 bytes at offset 4, and the first match
            // sets the code.
            if ((Misc.CompareBytes(data, pos, Misc.UnuvsTable, 0, 5) == 0)) {
                procedure = 75;
            }
            else {
                if ((Misc.CompareBytes(data, pos, Misc.UvtunTable, 0, 5) == 0)) {
                    procedure = 76;
                }
                else {
                    if ((Misc.CompareBytes(data, pos, Misc.UnuvlTable, 0, 5) == 0)) {
                        procedure = 77;
                    }
                    else {
                        // An unknown procedure is stored as 0. That matches none of the flag bit 4
                        // procedure rules, but it still meets the non-76 condition of error 5
                        // further down.
                        procedure = 0;
                        TORRITOR_ADD_ERROR(record, 1);
                    }
                }
            }
            result.m_iVFMM = procedure;
            // This copies bytes 4 to 52: procedure (5), first number with blanks (15), second
            // number with blanks (15), date (8) and time (6), so 5 + 15 + 15 + 8 + 6 = 49. The
            // copy is taken before these fields are validated. ValidateNcszRecord reads it at
            // offsets 0, 5, 20, 35 and 43.
            result.m_bytearrayVoszData = new byte[49];
            {
                global::System.Int32 index = 0;
                for (
                ; (index < 49); 
                index = (index + 1)) {
                    result.m_bytearrayVoszData[index] = data[(pos + index)];
                }
            }
            pos = (pos + 5);
            // The first operator number is at offset 9. A result of -1 from pfd_svchk_get_bbnr is
            // error 2 and skips every other test on this number.
            global::System.Int32 operatorNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((operatorNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 2);
            }
            else {
                // If the processing value is at least 20180101 and the number's first byte has the
                // value 65, pfd_svchk_special_betrnr decides, and a failure is error 3. Otherwise,
                // including when the date is -1, pfd_svchk_betrnr decides, and a failure is error
                // 2.
                if (((verarb.m_iVerarbDate >= 20180101) 
                            && ((global::System.SByte)(data[pos]) == 65))) {
                    if ((Misc.pfd_svchk_special_betrnr(operatorNumber, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 3);
                    }
                }
                else {
                    if ((Misc.pfd_svchk_betrnr(operatorNumber, 1, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 2);
                    }
                }
                // Flag bit 4 adds rules that depend on the procedure. For 75 and 77, the first
                // number must pass pfd_svchk_is_evpt_bbnr and the second must be one of three
                // listed numbers. For 76 the two rules swap places.
                if (((record.m_iFlags & 4) != 0)) {
                    if ((((procedure == 75) 
                                || (procedure == 77)) 
                                && !(Misc.pfd_svchk_is_evpt_bbnr(operatorNumber)))) {
                        TORRITOR_ADD_ERROR(record, 2);
                    }
                    else {
                        if (((procedure == 76) 
                                    && ((operatorNumber != 99300001) 
                                    && ((operatorNumber != 99300222) 
                                    && (operatorNumber != 95783331))))) {
                            TORRITOR_ADD_ERROR(record, 2);
                        }
                    }
                }
            }
            pos = (pos + 8);
            // The 7 bytes after each 8-digit number must be blank, so each number takes up a
            // 15-byte field.
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 2);
            }
            pos = (pos + 7);
            // The second operator number is at offset 24 (4 + 5 + 8 + 7). Its faults use error 4,
            // except for the two checks that apply without flag bit 4.
            operatorNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((operatorNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 4);
            }
            else {
                if (((record.m_iFlags & 4) != 0)) {
                    if ((((procedure == 75) 
                                || (procedure == 77)) 
                                && (((operatorNumber != 99300001) 
                                && (operatorNumber != 99300222)) 
                                && (operatorNumber != 95783331)))) {
                        TORRITOR_ADD_ERROR(record, 4);
                    }
                    else {
                        if (((procedure == 76) 
                                    && !(Misc.pfd_svchk_is_evpt_bbnr(operatorNumber)))) {
                            TORRITOR_ADD_ERROR(record, 4);
                        }
                    }
                }
                else {
                    // Without flag bit 4, the second number must be 95783331 unless the procedure
                    // is 76. This test runs before the special-number test and does not depend on
                    // it.
                    if (((operatorNumber != 95783331) 
                                && (procedure != 76))) {
                        TORRITOR_ADD_ERROR(record, 5);
                    }
                    // A failing special check on the second number is its own error 6. On this
                    // path the plain pfd_svchk_betrnr test is not made for the second number.
                    if (((verarb.m_iVerarbDate >= 20180101) 
                                && (((global::System.SByte)(data[pos]) == 65) 
                                && (Misc.pfd_svchk_special_betrnr(operatorNumber, 0) != 0)))) {
                        TORRITOR_ADD_ERROR(record, 6);
                    }
                }
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 4);
            }
            pos = (pos + 7);
            // The date is at offset 39 and must be 8 digits, otherwise error 7. Error 8 covers
            // both a date that pfd_svchk_get_date rejects and one outside the window described
            // below.
            if (!(Misc.pfd_svchk_is_num(data, pos, 8))) {
                TORRITOR_ADD_ERROR(record, 7);
            }
            else {
                global::System.Int32 creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if ((creationDate == -1)) {
                    TORRITOR_ADD_ERROR(record, 8);
                }
                else {
                    // The window runs from pfd_svchk_sub_6months of the processing value up to
                    // that value, both ends included. Without a processing date only the date's
                    // own form is checked.
                    if ((verarb.m_iVerarbDate != -1)) {
                        if (((creationDate > verarb.m_iVerarbDate) 
                                    || (creationDate < Misc.pfd_svchk_sub_6months(verarb.m_iVerarbDate)))) {
                            TORRITOR_ADD_ERROR(record, 8);
                        }
                    }
                }
            }
            pos = (pos + 8);
            // The time at offset 47 is only tested for being six digits (error 9).
            if (!(Misc.pfd_svchk_is_num(data, pos, 6))) {
                TORRITOR_ADD_ERROR(record, 9);
            }
            pos = (pos + 6);
            // Bytes 53 to 102 are stepped over without being read.
            pos = (pos + 50);
            // The last two bytes of the fixed part, at offset 103, must be the digits '0' then
            // '1'. Non-digits give error 11, and other digits such as "02" give error 12.
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                TORRITOR_ADD_ERROR(record, 11);
            }
            else {
                if (((((global::System.SByte)(data[pos])) != '0') 
                            || (((global::System.SByte)(data[(pos + 1)])) != '1'))) {
                    TORRITOR_ADD_ERROR(record, 12);
                }
            }
            pos = (pos + 2);
            // Only a long record that flag bit 2 let through gets here. Each byte from offset 105
            // on must be a blank, and the first non-blank byte ends the check with error 13.
            if ((length > TORRITOR_VOSZ_LENGTH)) {
                length = (length - 105);
                for (
                ; (length > 0); 
                length = (length - 1)) {
                    if ((((global::System.SByte)(data[pos])) != ' ')) {
                        return Misc.pfd_svchk_add_error(record, 13);
                    }
                    pos = (pos + 1);
                }
            }
            // Errors added above only raise this count, because none of them stops the walk
            // through the fields.
            return record.m_iErrorCount;
        }
        
        /// <summary>
        /// Records an error and drops the value pfd_svchk_add_error returns, so the caller goes on
        /// to the next field. Checks that must stop call pfd_svchk_add_error directly and return
        /// its value.
        /// </summary>
        internal static void TORRITOR_ADD_ERROR(Misc.ErrorRecord record, global::System.Int32 errorNumber) {
            Misc.pfd_svchk_add_error(record, errorNumber);
        }
        
        /// <summary>
        /// Checks the 63-byte record. When voszData is given, its middle fields are compared with
        /// the header copy. When expectedCount is not 0, the 8-digit count is compared with it. No
        /// flag admits a short record, while flag bit 2 admits a long one whose extra bytes are all
        /// blanks.
        /// </summary>
        internal static global::System.Int32 ValidateNcszRecord(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] voszData, global::System.Int32 expectedCount) {
            global::System.Int32 pos = 0;
            global::System.Int32 length = data.Length;
            // Any length other than 63 ends the check with error 205, except a longer record under
            // flag bit 2.
            if ((length != 63)) {
                result.m_iDataLength = 63;
                if (!((length > 63) 
                            && ((record.m_iFlags & 2) != 0))) {
                    return Misc.pfd_svchk_add_error(record, 205);
                }
            }
            // The identifier must match Misc.m_bytearrayNCSZ (error 193). Checking goes on either
            // way.
            if ((Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 193);
            }
            pos = (pos + 4);
            // With voszData, this record's bytes at offsets 4, 9, 24, 39 and 47 must equal the
            // copy's bytes at offsets 0, 5, 20, 35 and 43, over widths 5, 15, 15, 8 and 6. Each
            // mismatch has its own error from 194 to 199.
            if ((voszData != null)) {
                if ((Misc.CompareBytes(voszData, 0, data, pos, 5) != 0)) {
                    TORRITOR_ADD_ERROR(record, 194);
                }
                pos = (pos + 5);
                if ((Misc.CompareBytes(voszData, 5, data, pos, 15) != 0)) {
                    TORRITOR_ADD_ERROR(record, 195);
                }
                pos = (pos + 15);
                // Here TORRITOR_DBFU_LENGTH is used only as the number 20, the offset of the
                // second operator field inside the header copy.
                if ((Misc.CompareBytes(voszData, TORRITOR_DBFU_LENGTH, data, pos, 15) != 0)) {
                    TORRITOR_ADD_ERROR(record, 196);
                }
                pos = (pos + 15);
                // The digit test and the equality test both run, so one bad date can add errors
                // 198 and 197 together. The time at 280 works the same way.
                if (!(Misc.pfd_svchk_is_num(data, pos, 8))) {
                    TORRITOR_ADD_ERROR(record, 198);
                }
                if ((Misc.CompareBytes(voszData, 35, data, pos, 8) != 0)) {
                    TORRITOR_ADD_ERROR(record, 197);
                }
                pos = (pos + 8);
                if (!(Misc.pfd_svchk_is_num(data, pos, 6))) {
                    TORRITOR_ADD_ERROR(record, 200);
                }
                if ((Misc.CompareBytes(voszData, 43, data, pos, 6) != 0)) {
                    TORRITOR_ADD_ERROR(record, 199);
                }
                pos = (pos + 6);
            }
            else {
                // Without a header copy, the same 35 bytes are stepped over, and only the date and
                // time are tested for digits.
                pos = (pos + 5);
                pos = (pos + 15);
                pos = (pos + 15);
                if (!(Misc.pfd_svchk_is_num(data, pos, 8))) {
                    TORRITOR_ADD_ERROR(record, 198);
                }
                pos = (pos + 8);
                if (!(Misc.pfd_svchk_is_num(data, pos, 6))) {
                    TORRITOR_ADD_ERROR(record, 200);
                }
                pos = (pos + 6);
            }
            // The count is at offset 53. Error 202 marks non-digits, but the comparison with
            // expectedCount still runs on whatever pfd_svchk_get_int reads.
            if (!(Misc.pfd_svchk_is_num(data, pos, 8))) {
                TORRITOR_ADD_ERROR(record, 202);
            }
            // An expectedCount of 0 skips the comparison, so error 201 can only arise when the
            // caller passes a nonzero expected count.
            if ((expectedCount != 0)) {
                global::System.Int32 recordCount = Misc.pfd_svchk_get_int(data, pos, 8);
                if ((recordCount != expectedCount)) {
                    TORRITOR_ADD_ERROR(record, 201);
                }
            }
            pos = (pos + 8);
            // Offset 61 must hold "01". Non-digits give error 204 and other digits give error 203,
            // the same rule as the header's last field.
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                TORRITOR_ADD_ERROR(record, 204);
            }
            else {
                if (((((global::System.SByte)(data[pos])) != '0') 
                            || (((global::System.SByte)(data[(pos + 1)])) != '1'))) {
                    TORRITOR_ADD_ERROR(record, 203);
                }
            }
            pos = (pos + 2);
            // Bytes past offset 63 are possible only under flag bit 2, and each one must be a
            // blank, or error 205 ends the check.
            if ((length > 63)) {
                length = (length - 63);
                for (
                ; (length > 0); 
                length = (length - 1)) {
                    if ((((global::System.SByte)(data[pos])) != ' ')) {
                        return Misc.pfd_svchk_add_error(record, 205);
                    }
                    pos = (pos + 1);
                }
            }
            return record.m_iErrorCount;
        }
        
        /// <summary>
        /// Master data record check, 415 bytes. With flag bit 1 it may be as short as 341 bytes
        /// (TORRITOR_DSKO_MIN_LENGTH_V2). In that case the e-mail field and the last 5 bytes are padded
        /// before checking, because they may be cut off. After the fixed part come errorCount error
        /// blocks of 76 bytes each.
        /// </summary>
        internal static global::System.Int32 torritor_dsko(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            // The processing value drives the date and operator-number rules in the same way as in
            // the header check; -1 skips the date comparisons.
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            global::System.Int32 length = data.Length;
            // remaining counts the bytes left for the two tail fields that a short record may
            // lack. length is used later for the error blocks and the trailing blanks.
            global::System.Int32 remaining = data.Length;
            global::System.Int32 pos = 0;
            // A short record needs flag bit 1 and at least 341 bytes, and a long one needs flag
            // bit 2. For example, 400 bytes with flag bit 1 passes, while 340 bytes with or
            // without the flag stops with error 48.
            if ((length != TORRITOR_DSKO_LENGTH)) {
                result.m_iDataLength = TORRITOR_DSKO_LENGTH;
                if ((length < TORRITOR_DSKO_LENGTH)) {
                    if ((((record.m_iFlags & 1) == 0) 
                                || (length < TORRITOR_DSKO_MIN_LENGTH_V2))) {
                        return Misc.pfd_svchk_add_error(record, 48);
                    }
                }
                else {
                    if (((record.m_iFlags & 2) == 0)) {
                        return Misc.pfd_svchk_add_error(record, 48);
                    }
                }
            }
            // The identifier must match Misc.m_bytearrayDSKO (error 14).
            if ((Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKO, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 14);
            }
            pos = (pos + 4);
            // The 5 bytes at offset 4 must match UvelnTable or UvsddTable (error 15). Procedure 75
            // then requires UvsddTable and 77 requires UvelnTable (error 16), while 76 or any
            // other value accepts either table.
            if (((Misc.CompareBytes(data, pos, Misc.UvelnTable, 0, 5) != 0) 
                        && (Misc.CompareBytes(data, pos, Misc.UvsddTable, 0, 5) != 0))) {
                TORRITOR_ADD_ERROR(record, 15);
            }
            else {
                if ((procedure == 75)) {
                    if ((Misc.CompareBytes(data, pos, Misc.UvsddTable, 0, 5) != 0)) {
                        TORRITOR_ADD_ERROR(record, 16);
                    }
                }
                else {
                    if (((procedure == 77) 
                                && (Misc.CompareBytes(data, pos, Misc.UvelnTable, 0, 5) != 0))) {
                        TORRITOR_ADD_ERROR(record, 16);
                    }
                }
            }
            pos = (pos + 5);
            // Bytes 9 to 23 must equal bytes 5 to 19 of the header copy, which are the header's
            // first number and its blanks (error 17). The test is skipped when voszData is null.
            if (((voszData != null) 
                        && (Misc.CompareBytes(voszData, 5, data, pos, 15) != 0))) {
                TORRITOR_ADD_ERROR(record, 17);
            }
            pos = (pos + 15);
            // The operator number is at offset 24, and every fault on it is error 18. Its flag bit
            // 4 rules match those of the header's second number: 75 and 77 need a listed number,
            // and 76 needs pfd_svchk_is_evpt_bbnr.
            global::System.Int32 operatorNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((operatorNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 18);
            }
            else {
                if (((verarb.m_iVerarbDate >= 20180101) 
                            && ((global::System.SByte)(data[pos]) == 65))) {
                    if ((Misc.pfd_svchk_special_betrnr(operatorNumber, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 18);
                    }
                }
                else {
                    if ((Misc.pfd_svchk_betrnr(operatorNumber, 1, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 18);
                    }
                }
                if (((record.m_iFlags & 4) != 0)) {
                    if ((((procedure == 75) 
                                || (procedure == 77)) 
                                && (((operatorNumber != 99300001) 
                                && (operatorNumber != 99300222)) 
                                && (operatorNumber != 95783331)))) {
                        TORRITOR_ADD_ERROR(record, 18);
                    }
                    else {
                        if (((procedure == 76) 
                                    && !(Misc.pfd_svchk_is_evpt_bbnr(operatorNumber)))) {
                            TORRITOR_ADD_ERROR(record, 18);
                        }
                    }
                }
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 18);
            }
            pos = (pos + 7);
            global::System.Int32 version;
            // Two digits at offset 39, where a non-digit is error 19 and skips the version test.
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                TORRITOR_ADD_ERROR(record, 19);
            }
            else {
                // Only version 4 is accepted.
                version = Misc.pfd_svchk_get_int(data, pos, 2);
                if ((version != 4)) {
                    TORRITOR_ADD_ERROR(record, 20);
                }
            }
            pos = (pos + 2);
            global::System.Int32 creationDate;
            global::System.Int32 creationTime;
            // The 20-byte block at offset 41 holds date (8), time (6) and 6 bytes that are not
            // read. If any of its 20 bytes is not a digit, error 21 is added and the block is
            // skipped. Both branches move pos forward by 20.
            if (!(Misc.pfd_svchk_is_num(data, pos, TORRITOR_DBFU_LENGTH))) {
                pos = (pos + TORRITOR_DBFU_LENGTH);
                TORRITOR_ADD_ERROR(record, 21);
            }
            else {
                creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if ((creationDate == -1)) {
                    TORRITOR_ADD_ERROR(record, 22);
                }
                else {
                    // Only a date later than the processing date fails. Unlike the header check,
                    // there is no lower limit.
                    if (((verarb.m_iVerarbDate != -1) 
                                && (creationDate > verarb.m_iVerarbDate))) {
                        TORRITOR_ADD_ERROR(record, 23);
                    }
                }
                pos = (pos + 8);
                creationTime = Misc.pfd_svchk_get_time(data, pos);
                if ((creationTime == -1)) {
                    TORRITOR_ADD_ERROR(record, 24);
                }
                else {
                    // The time counts only when the creation date equals the processing date. Then
                    // a creation time greater than the processing time is also error 23, the same
                    // error as a later date.
                    if ((((verarb.m_iVerarbDate != -1) 
                                && (verarb.m_iVerarbTime != -1)) 
                                && ((creationDate == verarb.m_iVerarbDate) 
                                && (creationTime > verarb.m_iVerarbTime)))) {
                        TORRITOR_ADD_ERROR(record, 23);
                    }
                }
                pos = (pos + 6);
                pos = (pos + 6);
            }
            global::System.Int32 errorFlag;
            // The error flag at offset 61 must be 0 or 1. A non-digit or another digit is reported
            // and then treated as 0, so no error blocks are expected.
            if (!(Misc.pfd_svchk_is_num(data, pos, 1))) {
                errorFlag = 0;
                TORRITOR_ADD_ERROR(record, 25);
            }
            else {
                errorFlag = ((((global::System.SByte)(data[pos])) 
                            - '0'));
                if (((errorFlag != 0) 
                            && (errorFlag != 1))) {
                    errorFlag = 0;
                    TORRITOR_ADD_ERROR(record, 26);
                }
            }
            pos = (pos + 1);
            global::System.Int32 errorCount;
            // The count at offset 62 is a single digit, so at most 9 blocks can be declared. A
            // non-digit gives error 29 and -1, and with -1 the block loop never runs.
            if (!(Misc.pfd_svchk_is_num(data, pos, 1))) {
                errorCount = -1;
                TORRITOR_ADD_ERROR(record, 29);
            }
            else {
                errorCount = ((((global::System.SByte)(data[pos])) 
                            - '0'));
                // With flag 0 the count must be 0 (error 30), and with flag 1 it must be above 0
                // (error 27).
                if ((errorFlag == 0)) {
                    if ((errorCount != 0)) {
                        TORRITOR_ADD_ERROR(record, 30);
                    }
                }
                else {
                    if ((errorCount == 0)) {
                        TORRITOR_ADD_ERROR(record, 27);
                    }
                }
            }
            pos = (pos + 1);
            // The second operator number is at offset 63. It gets the special or plain check, but
            // none of the flag bit 4 rules, and every fault on it is error 32.
            operatorNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((operatorNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 32);
            }
            else {
                if (((verarb.m_iVerarbDate >= 20180101) 
                            && ((global::System.SByte)(data[pos]) == 65))) {
                    if ((Misc.pfd_svchk_special_betrnr(operatorNumber, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 32);
                    }
                }
                else {
                    if ((Misc.pfd_svchk_betrnr(operatorNumber, 1, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 32);
                    }
                }
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 32);
            }
            pos = (pos + 7);
            // From offset 78 the test reverses: these fields must not be blank. The widths 7, 8
            // and 30 go with errors 33, 35 and 38.
            if (Misc.pfd_svchk_is_empty(data, pos, 7)) {
                TORRITOR_ADD_ERROR(record, 33);
            }
            pos = (pos + 7);
            if (Misc.pfd_svchk_is_empty(data, pos, 8)) {
                TORRITOR_ADD_ERROR(record, 35);
            }
            pos = (pos + 8);
            if (Misc.pfd_svchk_is_empty(data, pos, 30)) {
                TORRITOR_ADD_ERROR(record, 38);
            }
            // Bytes 123 to 182 are stepped over without being read.
            pos = (pos + 30);
            pos = (pos + 30);
            pos = (pos + 30);
            // The 10-byte field at 183 and the 34-byte field at 193 must not be blank (errors 39
            // and 40).
            if (Misc.pfd_svchk_is_empty(data, pos, 10)) {
                TORRITOR_ADD_ERROR(record, 39);
            }
            pos = (pos + 10);
            if (Misc.pfd_svchk_is_empty(data, pos, 34)) {
                TORRITOR_ADD_ERROR(record, 40);
            }
            pos = (pos + 34);
            // Bytes 227 to 268 are stepped over, so pos is 269 for the one-byte check below.
            pos = (pos + 33);
            pos = (pos + 9);
            // The byte must be 'M' or 'W'.
            if ((((global::System.SByte)(data[pos])) != 'M') 
                        && (((global::System.SByte)(data[pos])) != 'W')) {
                TORRITOR_ADD_ERROR(record, 41);
            }
            pos = (pos + 1);
            // The 30-byte field at 270 and the 20-byte field at 300 must not be blank (errors 42
            // and 43).
            if (Misc.pfd_svchk_is_empty(data, pos, 30)) {
                TORRITOR_ADD_ERROR(record, 42);
            }
            pos = (pos + 30);
            if (Misc.pfd_svchk_is_empty(data, pos, TORRITOR_DBFU_LENGTH)) {
                TORRITOR_ADD_ERROR(record, 43);
            }
            pos = (pos + TORRITOR_DBFU_LENGTH);
            // Bytes 320 to 339 are stepped over, which leaves pos at 340, where the tail that a
            // short record may lack begins.
            pos = (pos + TORRITOR_DBFU_LENGTH);
            // Subtracting 340 gives the number of bytes present from the e-mail field on. For
            // example, a 412-byte record under flag bit 1 leaves 72: the 70-byte e-mail is read in
            // place, and only 2 of the last 5 bytes exist.
            remaining = (remaining - 340);
            byte[] padded;
            if ((remaining < 70)) {
                // A copy padded to 70 bytes lets pfd_svchk_email read a full field when the record
                // ends inside it.
                padded = Misc.CopySegment(data, pos, remaining, 70);
            }
            else {
                padded = null;
            }
            // pfd_svchk_email receives either the padded copy at offset 0 or the record at pos.
            // Results -1, -2 and -3 map to errors 44, 45 and 46, and any other value passes.
            global::System.Int32 emailResult = Misc.pfd_svchk_email((padded != null) ? padded : data, (padded != null) ? 0 : pos, 70, record.m_iCharset);
            if ((emailResult == -1)) {
                TORRITOR_ADD_ERROR(record, 44);
            }
            else {
                if ((emailResult == -2)) {
                    TORRITOR_ADD_ERROR(record, 45);
                }
                else {
                    if ((emailResult == -3)) {
                        TORRITOR_ADD_ERROR(record, 46);
                    }
                }
            }
            pos = (pos + 70);
            // After this subtraction, remaining is the number of the last 5 bytes that actually
            // exist. In the 412-byte example that is 2, so a padded 5-byte copy is tested instead.
            remaining = (remaining - 70);
            if ((remaining < 5)) {
                padded = Misc.CopySegment(data, pos, remaining, 5);
            }
            else {
                padded = null;
            }
            // The last 5 bytes of the fixed part must be blank (error 47).
            if (!(Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 5))) {
                TORRITOR_ADD_ERROR(record, 47);
            }
            pos = (pos + 5);
            // What is left after the fixed 415 bytes is where the error blocks go. For a record
            // cut short under flag bit 1 this is negative, and a flag of 1 is then error 48.
            length = (length - 415);
            if ((length > 0)) {
                // For example, 415 + 2 × 76 = 567 bytes with flag 1 and count 2 runs the loop
                // twice and leaves length at 0.
                if ((errorFlag > 0)) {
                    for (
                    ; (errorCount > 0); 
                    errorCount = (errorCount - 1)) {
                        // Each error block must start with its identifier (Misc.m_bytearrayDBFE). If that is
                        // missing, the whole record is rejected with error 48 and no further
                        // checks are made.
                        if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, length) == 0)) {
                            return Misc.pfd_svchk_add_error(record, 48);
                        }
                        // torritor_dbfe returns 9 only when the error list is full, so the value is
                        // passed upward unchanged.
                        if ((torritor_dbfe(record, data, pos, length) == 9)) {
                            return 9;
                        }
                        pos = (pos + PFD_SVCHK_TORRITOR_DBFE_LENGTH);
                        length = (length - 76);
                        // m_iDataLength was set to 415 by the length test, because blocks mean the
                        // length differs from 415. It grows by 76 for each block accepted.
                        result.m_iDataLength = (result.m_iDataLength + PFD_SVCHK_TORRITOR_DBFE_LENGTH);
                    }
                }
            }
            else {
                // With no bytes after the fixed part, a flag of 1 means the blocks it promises are
                // missing.
                if ((errorFlag > 0)) {
                    return Misc.pfd_svchk_add_error(record, 48);
                }
            }
            // Bytes left after the blocks, or after the fixed part when the flag is 0, are allowed
            // only under flag bit 2 and only as blanks. So a record with more blocks than its
            // count ends here with error 48.
            if ((length > 0)) {
                if (((record.m_iFlags & 2) != 0)) {
                    for (
                    ; (length > 0); 
                    length = (length - 1)) {
                        if ((((global::System.SByte)(data[pos])) != ' ')) {
                            return Misc.pfd_svchk_add_error(record, 48);
                        }
                        pos = (pos + 1);
                    }
                }
                else {
                    return Misc.pfd_svchk_add_error(record, 48);
                }
            }
            return record.m_iErrorCount;
        }
        
        /// <summary>
        /// Checks one error block at offset, with length bytes left in the buffer. With fewer than
        /// 76 bytes it needs flag bit 1 and at least 11 (error 192). After that only the 4-byte
        /// identifier is compared with m_bytearrayDBFE (error 191). The callers advance 76 bytes no
        /// matter how many were present. It returns 9 when pfd_svchk_add_error does, and otherwise
        /// the shared count.
        /// </summary>
        internal static global::System.Int32 torritor_dbfe(Misc.ErrorRecord record, byte[] data, global::System.Int32 offset, global::System.Int32 length) {
            if ((length < PFD_SVCHK_TORRITOR_DBFE_LENGTH)) {
                if (((record.m_iFlags & 1) 
                            != 0)) {
                    if ((length < TORRITOR_DBFE_MIN_LENGTH)) {
                        return Misc.pfd_svchk_add_error(record, 192);
                    }
                }
                else {
                    return Misc.pfd_svchk_add_error(record, 192);
                }
            }
            if ((Misc.CompareBytes(data, offset, Misc.m_bytearrayDBFE, 0, 4) != 0)) {
                // Unlike TORRITOR_ADD_ERROR, this call's return value is checked, so that a 9
                // reaches the record validator that called this method.
                if ((Misc.pfd_svchk_add_error(record, 191) == 9)) {
                    return 9;
                }
            }
            return record.m_iErrorCount;
        }
        
        /// <summary>
        /// Checks a 494-byte record and the blockCount wage blocks of 59 bytes that follow it.
        /// Then, in this order, come an optional contact block (torritor_dbap), an optional
        /// field-unit block (ValidateDbfuBlock) and errorCount error blocks (torritor_dbfe). A
        /// structural fault ends the check at once with error 119, while field faults are
        /// collected. No flag admits a record shorter than 494 bytes.
        /// </summary>
        internal static global::System.Int32 ValidateDslnRecord(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            global::System.Int32 pos = 0;
            global::System.Int32 length = data.Length;
            if ((length < 494)) {
                return Misc.pfd_svchk_add_error(record, 119);
            }
            // The identifier must match Misc.m_bytearrayDSLN (error 50).
            if ((Misc.CompareBytes(data, pos, Misc.m_bytearrayDSLN, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 50);
            }
            pos = (pos + 4);
            // Only UvelnTable is accepted at offset 4 (error 51). Unlike the master record, there
            // is no procedure-dependent choice.
            if ((Misc.CompareBytes(data, pos, Misc.UvelnTable, 0, 5) != 0)) {
                TORRITOR_ADD_ERROR(record, 51);
            }
            pos = (pos + 5);
            // The sender at offset 9 gets the same special or plain check as the header's first
            // number, without the flag bit 4 rules. All its faults are error 52.
            global::System.Int32 senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((senderNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 52);
            }
            else {
                if (((verarb.m_iVerarbDate >= 20180101) 
                            && ((global::System.SByte)(data[pos]) == 65))) {
                    if ((Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 52);
                    }
                }
                else {
                    if ((Misc.pfd_svchk_betrnr(senderNumber, 1, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 52);
                    }
                }
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 52);
            }
            pos = (pos + 7);
            // The receiver at offset 24 must be 95783331. With flag bit 4 it may instead be either
            // of two further listed numbers. Every fault is error 53.
            global::System.Int32 receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((receiverNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 53);
            }
            else {
                if (((record.m_iFlags & 4) != 0)) {
                    if ((((receiverNumber != 99300222) 
                                && (receiverNumber != 99300001)) 
                                && (receiverNumber != 95783331))) {
                        TORRITOR_ADD_ERROR(record, 53);
                    }
                }
                else {
                    if ((receiverNumber != 95783331)) {
                        TORRITOR_ADD_ERROR(record, 53);
                    }
                }
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 53);
            }
            pos = (pos + 7);
            // The version at 39 and the two-digit fields at 41 and 43 end the check at once if
            // they are not digits (errors 54, 56 and 57). A version other than 1 also ends it
            // (error 55).
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                return Misc.pfd_svchk_add_error(record, 54);
            }
            global::System.Int32 version = Misc.pfd_svchk_get_int(data, pos, 2);
            if ((version != 1)) {
                return Misc.pfd_svchk_add_error(record, 55);
            }
            pos = (pos + 2);
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                return Misc.pfd_svchk_add_error(record, 56);
            }
            pos = (pos + 2);
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                return Misc.pfd_svchk_add_error(record, 57);
            }
            pos = (pos + 2);
            global::System.Int32 creationDate;
            global::System.Int32 creationTime;
            // The same 20-byte date and time block as in torritor_dsko, here at offset 45, with
            // errors 58, 59, 60 and 61.
            if (!(Misc.pfd_svchk_is_num(data, pos, TORRITOR_DBFU_LENGTH))) {
                pos = (pos + TORRITOR_DBFU_LENGTH);
                TORRITOR_ADD_ERROR(record, 58);
            }
            else {
                creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if ((creationDate == -1)) {
                    TORRITOR_ADD_ERROR(record, 59);
                }
                else {
                    if (((verarb.m_iVerarbDate != -1) 
                                && (creationDate > verarb.m_iVerarbDate))) {
                        TORRITOR_ADD_ERROR(record, 60);
                    }
                }
                pos = (pos + 8);
                creationTime = Misc.pfd_svchk_get_time(data, pos);
                if ((creationTime == -1)) {
                    TORRITOR_ADD_ERROR(record, 61);
                }
                else {
                    if ((((verarb.m_iVerarbDate != -1) 
                                && (verarb.m_iVerarbTime != -1)) 
                                && ((creationDate == verarb.m_iVerarbDate) 
                                && (creationTime > verarb.m_iVerarbTime)))) {
                        TORRITOR_ADD_ERROR(record, 60);
                    }
                }
                pos = (pos + 6);
                pos = (pos + 6);
            }
            // Bytes 65 to 84 are stepped over.
            pos = (pos + TORRITOR_DBFU_LENGTH);
            global::System.Int32 hasFieldUnits;
            // The byte at 85 is 'J' when a field-unit block follows the contact block. 'N' means
            // there is none, and any other byte also means none but adds error 63.
            if ((((global::System.SByte)(data[pos])) == 'N')) {
                hasFieldUnits = 0;
            }
            else {
                if ((((global::System.SByte)(data[pos])) == 'J')) {
                    hasFieldUnits = 1;
                }
                else {
                    hasFieldUnits = 0;
                    TORRITOR_ADD_ERROR(record, 63);
                }
            }
            pos = (pos + 1);
            global::System.Int32 errorFlag;
            // The error flag at 86 may be any digit, or -1 when it is not a digit (error 64).
            // Unlike torritor_dsko, values above 1 are not rejected, and every value above 0
            // expects error blocks.
            if (!(Misc.pfd_svchk_is_num(data, pos, 1))) {
                errorFlag = -1;
                TORRITOR_ADD_ERROR(record, 64);
            }
            else {
                errorFlag = ((((global::System.SByte)(data[pos])) 
                            - '0'));
            }
            pos = (pos + 1);
            global::System.Int32 errorCount;
            // The count at 87 is -1 for a non-digit (error 65). When the flag itself is -1,
            // neither branch of the rule below adds an error.
            if (!(Misc.pfd_svchk_is_num(data, pos, 1))) {
                errorCount = -1;
                TORRITOR_ADD_ERROR(record, 65);
            }
            else {
                errorCount = ((((global::System.SByte)(data[pos])) 
                            - '0'));
                // A count is required exactly when the error flag is above 0.
                if ((errorFlag == 0)) {
                    if ((errorCount != 0)) {
                        TORRITOR_ADD_ERROR(record, 66);
                    }
                }
                else {
                    if (((errorFlag > 0) 
                                && (errorCount == 0))) {
                        TORRITOR_ADD_ERROR(record, 67);
                    }
                }
            }
            pos = (pos + 1);
            // Bytes 88 to 187 are stepped over. The fields at 188 (7 bytes) and 195 (8 bytes) must
            // not be blank (errors 68 and 70).
            pos = (pos + 100);
            if (Misc.pfd_svchk_is_empty(data, pos, 7)) {
                TORRITOR_ADD_ERROR(record, 68);
            }
            pos = (pos + 7);
            if (Misc.pfd_svchk_is_empty(data, pos, 8)) {
                TORRITOR_ADD_ERROR(record, 70);
            }
            pos = (pos + 8);
            // The 32-byte fields at 203 and 235 must not be blank (errors 73 and 75), and each
            // must pass pfd_svchk_azvu under the record's charset (errors 74 and 76).
            if (Misc.pfd_svchk_is_empty(data, pos, 32)) {
                TORRITOR_ADD_ERROR(record, 73);
            }
            else {
                if ((Misc.pfd_svchk_azvu(data, pos, 32, record.m_iCharset) != 0)) {
                    TORRITOR_ADD_ERROR(record, 74);
                }
            }
            pos = (pos + 32);
            if (Misc.pfd_svchk_is_empty(data, pos, 32)) {
                TORRITOR_ADD_ERROR(record, 75);
            }
            else {
                if ((Misc.pfd_svchk_azvu(data, pos, 32, record.m_iCharset) != 0)) {
                    TORRITOR_ADD_ERROR(record, 76);
                }
            }
            pos = (pos + 32);
            global::System.Int32 cancelFlag;
            // The byte at 267 is the cancel flag. 'J' sets cancelFlag to 1, which turns off the
            // carrier member check, the employer and accounting checks, the marker branch and most
            // wage-block rules below.
            if ((((global::System.SByte)(data[pos])) == 'N')) {
                cancelFlag = 0;
            }
            else {
                if ((((global::System.SByte)(data[pos])) == 'J')) {
                    cancelFlag = 1;
                }
                else {
                    cancelFlag = 0;
                    TORRITOR_ADD_ERROR(record, 77);
                }
            }
            pos = (pos + 1);
            // Bytes 268 to 299 are stepped over. The byte at 300 must be '1' or '5' (error 79).
            pos = (pos + 32);
            if (((((global::System.SByte)(data[pos])) != '1') 
                        && (((global::System.SByte)(data[pos])) != '5'))) {
                TORRITOR_ADD_ERROR(record, 79);
            }
            pos = (pos + 1);
            pos = (pos + 100);
            // The carrier number is at 401. It stays -1 when unreadable, and only the marker
            // branch further down tests for that value before using it.
            global::System.Int32 carrierNumber = Misc.pfd_svchk_get_int(data, pos, 8);
            if ((carrierNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 82);
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 82);
            }
            pos = (pos + 7);
            // The 20-byte field at 416 must not be blank (error 84). For an uncancelled record,
            // pfd_svchk_anl20_TeilB checks it together with the carrier, and results -2 and -1 map
            // to errors 86 and 85.
            if (Misc.pfd_svchk_is_empty(data, pos, TORRITOR_DBFU_LENGTH)) {
                TORRITOR_ADD_ERROR(record, 84);
            }
            else {
                if ((cancelFlag == 0)) {
                    global::System.Int32 memberCheck = Misc.pfd_svchk_anl20_TeilB(carrierNumber, data, pos, TORRITOR_DBFU_LENGTH, verarb.m_iVerarbDate, 1, record.m_iCharset);
                    if ((memberCheck == -2)) {
                        TORRITOR_ADD_ERROR(record, 86);
                    }
                    else {
                        if ((memberCheck == -1)) {
                            TORRITOR_ADD_ERROR(record, 85);
                        }
                    }
                }
            }
            pos = (pos + TORRITOR_DBFU_LENGTH);
            global::System.Int32 memberNumber;
            // A five-digit value of 9999 or less fails, so it must lie between 10000 and 99999.
            if (!(Misc.pfd_svchk_is_num(data, pos, 5))) {
                TORRITOR_ADD_ERROR(record, 89);
            }
            else {
                memberNumber = Misc.pfd_svchk_get_int(data, pos, 5);
                if ((memberNumber <= 9999)) {
                    TORRITOR_ADD_ERROR(record, 90);
                }
            }
            pos = (pos + 5);
            // Three digits at 441 (error 91). They are not read as a value.
            if (!(Misc.pfd_svchk_is_num(data, pos, 3))) {
                TORRITOR_ADD_ERROR(record, 91);
            }
            pos = (pos + 3);
            global::System.Int32 year;
            // The year at 444 fails with error 93 at 2015 or below. From a processing value of
            // 20170701 on, it may not exceed the processing value's first four digits Y, or Y + 1
            // once the last four digits pass 1031. For example, a value ending in 1115 allows Y +
            // 1, while one ending in 0601 allows only Y.
            if (!(Misc.pfd_svchk_is_num(data, pos, 4))) {
                year = -1;
                TORRITOR_ADD_ERROR(record, 92);
            }
            else {
                year = Misc.pfd_svchk_get_int(data, pos, 4);
                if ((year <= 2015)) {
                    TORRITOR_ADD_ERROR(record, 93);
                }
                if ((verarb.m_iVerarbDate >= 20170701)) {
                    global::System.Int32 monthDay = (verarb.m_iVerarbDate % 10000);
                    if ((monthDay > 1031)) {
                        if ((year > (verarb.m_iVerarbDate / 10000) + 1)) {
                            TORRITOR_ADD_ERROR(record, 94);
                        }
                    }
                    else {
                        if ((year > verarb.m_iVerarbDate / 10000)) {
                            TORRITOR_ADD_ERROR(record, 94);
                        }
                    }
                }
            }
            pos = (pos + 4);
            // The employer number at 448 must be readable and pass pfd_svchk_betrnr (error 98),
            // and the 7 bytes after it must be blank.
            global::System.Int32 employerNumber = Misc.pfd_svchk_get_int(data, pos, 8);
            if (((employerNumber == -1) 
                        || (Misc.pfd_svchk_betrnr(employerNumber, 1, 0) != 0))) {
                TORRITOR_ADD_ERROR(record, 98);
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 98);
            }
            pos = (pos + 7);
            // Error 100 applies from 20170701 on, to an uncancelled record whose employer number
            // fails pfd_svchk_anl20_TeilA. It applies only while IsTorritorAccidentCode is false
            // for carrier and year and the carrier is not 84411550. The accounting test below
            // instead fires when IsTorritorAccidentCode is true or the carrier is one of two other
            // listed numbers.
            if (((((verarb.m_iVerarbDate >= 20170701) 
                        && (cancelFlag == 0)) 
                        && (Misc.pfd_svchk_anl20_TeilA(employerNumber, verarb.m_iVerarbDate) != 1)) 
                        && (!(Misc.IsTorritorAccidentCode(carrierNumber, year)) 
                        && (carrierNumber != 84411550)))) {
                TORRITOR_ADD_ERROR(record, 100);
            }
            // The accounting number at 463 gets the same readability, pfd_svchk_betrnr and
            // blank-tail checks as the employer number, under error 99.
            global::System.Int32 accountingNumber = Misc.pfd_svchk_get_int(data, pos, 8);
            if (((accountingNumber == -1) 
                        || (Misc.pfd_svchk_betrnr(accountingNumber, 1, 0) != 0))) {
                TORRITOR_ADD_ERROR(record, 99);
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 99);
            }
            pos = (pos + 7);
            if (((((verarb.m_iVerarbDate >= 20170701) 
                        && (cancelFlag == 0)) 
                        && (Misc.pfd_svchk_anl20_TeilA(accountingNumber, verarb.m_iVerarbDate) != 1)) 
                        && ((Misc.IsTorritorAccidentCode(carrierNumber, year) 
                        || (carrierNumber == 83485736)) 
                        || (carrierNumber == 69212210)))) {
                TORRITOR_ADD_ERROR(record, 101);
            }
            global::System.Int32 hasContactBlock;
            // The byte at 478 is 'J' when a contact block follows the wage blocks. 'N' means none,
            // and any other byte means none and adds error 102.
            if ((((global::System.SByte)(data[pos])) == 'N')) {
                hasContactBlock = 0;
            }
            else {
                if ((((global::System.SByte)(data[pos])) == 'J')) {
                    hasContactBlock = 1;
                }
                else {
                    hasContactBlock = 0;
                    TORRITOR_ADD_ERROR(record, 102);
                }
            }
            pos = (pos + 1);
            // The 4 bytes at 479 must be "UV" followed by a two-digit code of 1, 5, 6 or 8 (error
            // 103). Both branches move pos forward by 4, so the marker field is always read at
            // 483.
            if (((((global::System.SByte)(data[pos])) != 'U') 
                        || (((global::System.SByte)(data[(pos + 1)])) != 'V'))) {
                pos = (pos + 4);
                TORRITOR_ADD_ERROR(record, 103);
            }
            else {
                pos = (pos + 2);
                global::System.Int32 uvCode = Misc.pfd_svchk_get_int(data, pos, 2);
                if (((((uvCode != 1) 
                            && (uvCode != 5)) 
                            && (uvCode != 6)) 
                            && (uvCode != 8))) {
                    TORRITOR_ADD_ERROR(record, 103);
                }
                pos = (pos + 2);
            }
            // The 3-byte field may be blank. If it is not blank, it must equal Misc.m_bytearrayA09, and then
            // hasMarker is 1. A marker also forbids non-zero amounts in the wage blocks (error
            // 115).
            global::System.Int32 hasMarker = 0;
            if (!(Misc.pfd_svchk_is_empty(data, pos, 3))) {
                if ((Misc.CompareBytes(data, pos, Misc.m_bytearrayA09, 0, 3) != 0)) {
                    TORRITOR_ADD_ERROR(record, 104);
                }
                else {
                    hasMarker = 1;
                }
            }
            // With a marker on an uncancelled record, the carrier goes to pfd_svchk_anl19_TeilB
            // (error 83). Otherwise, including every cancelled record, a readable carrier must
            // make IsTorritorAccidentCode true for the year, or error 82 is added.
            if (((cancelFlag == 0) 
                        && (hasMarker == 1))) {
                if ((Misc.pfd_svchk_anl19_TeilB(carrierNumber, verarb.m_iVerarbDate) != 0)) {
                    TORRITOR_ADD_ERROR(record, 83);
                }
            }
            else {
                if (((carrierNumber != -1) 
                            && !(Misc.IsTorritorAccidentCode(carrierNumber, year)))) {
                    TORRITOR_ADD_ERROR(record, 82);
                }
            }
            pos = (pos + 3);
            // Six digits at 486 (error 107). They are not read as a value.
            if (!(Misc.pfd_svchk_is_num(data, pos, 6))) {
                TORRITOR_ADD_ERROR(record, 107);
            }
            pos = (pos + 6);
            global::System.Int32 blockCount;
            // The block count at 492 is two digits, so 0 to 99. A non-digit is error 108 and
            // counts as 0. From 20170701 on, an uncancelled record with no blocks fails with error
            // 109 unless IsTorritorAccidentCode holds.
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                blockCount = 0;
                TORRITOR_ADD_ERROR(record, 108);
            }
            else {
                blockCount = Misc.pfd_svchk_get_int(data, pos, 2);
                if (((((verarb.m_iVerarbDate >= 20170701) 
                            && (cancelFlag == 0)) 
                            && (blockCount == 0)) 
                            && !(Misc.IsTorritorAccidentCode(carrierNumber, year)))) {
                    TORRITOR_ADD_ERROR(record, 109);
                }
            }
            pos = (pos + 2);
            // This stops before the loop if the declared blocks do not fit. For example, 3 blocks
            // need 494 + 3 × 59 = 671 bytes.
            if ((length < (494 + (TORRITOR_DSLN_BLOCK_LENGTH * blockCount)))) {
                return Misc.pfd_svchk_add_error(record, 119);
            }
            {
                global::System.Int32 blockIndex = 0;
                for (
                ; (blockIndex < blockCount); 
                blockIndex = (blockIndex + 1)) {
                    // A block whose first 15 bytes are all blank is exempt from the date check
                    // below.
                    global::System.Int32 isBlockEmpty = 1;
                    if (!(Misc.pfd_svchk_is_empty(data, pos, 15))) {
                        isBlockEmpty = 0;
                    }
                    // The carrier is read before the cancel test. On a cancelled record the
                    // carrier and its blanks are stepped over without any check.
                    global::System.Int32 blockCarrier = Misc.pfd_svchk_get_int(data, pos, 8);
                    if ((cancelFlag == 0)) {
                        if ((blockCarrier == -1)) {
                            TORRITOR_ADD_ERROR(record, 110);
                        }
                        else {
                            // Each block carrier must make IsTorritorAccidentCode true for the
                            // year, or be one of two listed numbers (error 110).
                            if ((!(Misc.IsTorritorAccidentCode(blockCarrier, year)) 
                                        && ((blockCarrier != 47009510) 
                                        && (blockCarrier != 58466580)))) {
                                TORRITOR_ADD_ERROR(record, 110);
                            }
                            // Error 111 requires the block carrier to equal the record carrier,
                            // except for the listed record carriers and the employer number
                            // 09584001. C# has no octal literals, so it reads 09584001 as the
                            // decimal 9584001, which matches an 8-digit field.
                            if ((((carrierNumber != 58466580) 
                                        && (employerNumber != 09584001)) 
                                        && ((((carrierNumber != 14066582) 
                                        && (carrierNumber != 63800761)) 
                                        && (((carrierNumber != 42139177) 
                                        && (carrierNumber != 34237370)) 
                                        && (carrierNumber != 61300014))) 
                                        && ((carrierNumber != blockCarrier) 
                                        && (((carrierNumber != 23592084) 
                                        && (carrierNumber != 69212210)) 
                                        && (carrierNumber != 69212202)))))) {
                                TORRITOR_ADD_ERROR(record, 111);
                            }
                        }
                        pos = (pos + 8);
                        if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                            TORRITOR_ADD_ERROR(record, 110);
                        }
                        pos = (pos + 7);
                    }
                    else {
                        pos = (pos + 15);
                    }
                    // The date at block offset 15 must pass pfd_svchk_is_valid_datum (error 112).
                    // The exceptions are a cancelled record, a blank carrier field, or employer
                    // number 09602187.
                    if (((((cancelFlag == 0) 
                                && (isBlockEmpty == 0)) 
                                && !(Misc.pfd_svchk_is_valid_datum(data, pos))) 
                                && (employerNumber != 09602187))) {
                        TORRITOR_ADD_ERROR(record, 112);
                    }
                    pos = (pos + 8);
                    global::System.Int64 amount;
                    // The amount at block offset 23 must be 15 digits (error 114). With a marker,
                    // an uncancelled record may only carry 0 there (error 115).
                    if (!(Misc.pfd_svchk_is_num(data, pos, 15))) {
                        TORRITOR_ADD_ERROR(record, 114);
                    }
                    else {
                        amount = Misc.pfd_svchk_get_int(data, pos, 15);
                        if ((((cancelFlag == 0) 
                                    && (amount != 0)) 
                                    && (hasMarker != 0))) {
                            TORRITOR_ADD_ERROR(record, 115);
                        }
                    }
                    pos = (pos + 15);
                    global::System.Int64 wageSum;
                    // The wage sum at block offset 38 must be digits. A non-digit gives error 116
                    // and sets -1, which the hours rule below treats as non-zero.
                    if (!(Misc.pfd_svchk_is_num(data, pos, 15))) {
                        wageSum = -1;
                        TORRITOR_ADD_ERROR(record, 116);
                    }
                    else {
                        wageSum = Misc.pfd_svchk_get_int(data, pos, 15);
                    }
                    pos = (pos + 15);
                    // The hours at block offset 53 must be 6 digits (error 117). A non-zero sum
                    // with zero hours is error 118 unless the record is cancelled.
                    if (!(Misc.pfd_svchk_is_num(data, pos, 6))) {
                        TORRITOR_ADD_ERROR(record, 117);
                    }
                    else {
                        global::System.Int32 workHours = Misc.pfd_svchk_get_int(data, pos, 6);
                        if ((((cancelFlag == 0) 
                                    && (wageSum != 0)) 
                                    && (workHours == 0))) {
                            TORRITOR_ADD_ERROR(record, 118);
                        }
                    }
                    pos = (pos + 6);
                }
            }
            // length now counts the bytes after the wage blocks. They must hold exactly the
            // optional blocks that the fixed part announces, followed by nothing but blanks.
            length = (length - (494 + (TORRITOR_DSLN_BLOCK_LENGTH * blockCount)));
            if ((hasContactBlock == 1)) {
                // The contact block has to begin here, which pfd_svchk_isdb confirms for the
                // m_bytearrayDBAP identifier. If it does not, the record ends with error 119.
                if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAP, 0, data, pos, length) == 0)) {
                    return Misc.pfd_svchk_add_error(record, 119);
                }
                // torritor_dbap reports 9 only when the error list is full. The count it returns
                // otherwise is not used. On success, pos always moves the full 321 bytes, even if
                // flag bit 1 accepted a shorter block.
                TorritorCheck.pfd_svchk_torritor_dbap_return contactResult = torritor_dbap(record, data, pos, length);
                if ((contactResult.m_iErrorCount == 9)) {
                    return 9;
                }
                pos = (pos + TORRITOR_DBAP_LENGTH);
                length = (length - 321);
                result.m_iDataLength = (result.m_iDataLength + TORRITOR_DBAP_LENGTH);
            }
            // A field-unit block takes 20 bytes plus 73 per unit. For example, 2 units move pos
            // forward and shrink length by 20 + 146 = 166.
            if ((hasFieldUnits == 1)) {
                if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFU, 0, data, pos, length) == 0)) {
                    return Misc.pfd_svchk_add_error(record, 119);
                }
                TorritorCheck.pfd_svchk_torritor_dbfu_return fieldUnitResult = ValidateDbfuBlock(record, data, pos, length);
                if ((fieldUnitResult.m_iErrorCount == 9)) {
                    return 9;
                }
                // The step follows the count the block declares. If the count digit was not a
                // digit, FieldUnitCount is 0 and the step is 20 bytes.
                global::System.Int32 fieldUnitCount = fieldUnitResult.FieldUnitCount;
                pos = (pos + (TORRITOR_DBFU_LENGTH + (TORRITOR_DBFU_BLOCK_LENGTH * fieldUnitCount)));
                length = (length - (TORRITOR_DBFU_LENGTH + (TORRITOR_DBFU_BLOCK_LENGTH * fieldUnitCount)));
                result.m_iDataLength = (result.m_iDataLength + (TORRITOR_DBFU_LENGTH + (TORRITOR_DBFU_BLOCK_LENGTH * fieldUnitCount)));
            }
            // With a flag above 0, each of the errorCount blocks must start with the
            // m_bytearrayDBFE identifier. With a flag of 0 or -1, an error block found here is
            // itself rejected with error 119.
            if ((errorFlag > 0)) {
                for (
                ; (errorCount > 0); 
                errorCount = (errorCount - 1)) {
                    if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, length) == 0)) {
                        return Misc.pfd_svchk_add_error(record, 119);
                    }
                    if ((torritor_dbfe(record, data, pos, length) == 9)) {
                        return 9;
                    }
                    pos = (pos + PFD_SVCHK_TORRITOR_DBFE_LENGTH);
                    length = (length - 76);
                    result.m_iDataLength = (result.m_iDataLength + PFD_SVCHK_TORRITOR_DBFE_LENGTH);
                }
            }
            else {
                if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, length) != 0)) {
                    return Misc.pfd_svchk_add_error(record, 119);
                }
            }
            // Bytes left over are allowed only under flag bit 2 and only as blanks, so surplus
            // blocks of any kind end here with error 119.
            if ((length > 0)) {
                if (((record.m_iFlags & 2) == 0)) {
                    return Misc.pfd_svchk_add_error(record, 119);
                }
                for (
                ; (length > 0); 
                length = (length - 1)) {
                    if ((((global::System.SByte)(data[pos])) != ' ')) {
                        return Misc.pfd_svchk_add_error(record, 119);
                    }
                    pos = (pos + 1);
                }
            }
            return record.m_iErrorCount;
        }
        
        /// <summary>
        /// Checks a contact block at offset, with length bytes left. Fewer than 321 bytes need flag
        /// bit 1 and at least 246 (error 185). After the identifier, five fields must not be blank,
        /// and the other 193 bytes are stepped over without being read. The result holds a count
        /// only after a length error, and the caller looks at nothing else.
        /// </summary>
        internal static TorritorCheck.pfd_svchk_torritor_dbap_return torritor_dbap(Misc.ErrorRecord record, byte[] data, global::System.Int32 offset, global::System.Int32 length) {
            TorritorCheck.pfd_svchk_torritor_dbap_return result = new TorritorCheck.pfd_svchk_torritor_dbap_return();
            global::System.Int32 remaining = length;
            if ((length < TORRITOR_DBAP_LENGTH)) {
                if (((record.m_iFlags & 1) 
                            != 0)) {
                    if ((length < TORRITOR_DBAP_MIN_LENGTH)) {
                        result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 185);
                        return result;
                    }
                }
                else {
                    result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 185);
                    return result;
                }
            }
            // The identifier must match Misc.m_bytearrayDBAP (error 179). The byte after it is not
            // checked.
            if ((Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAP, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 179);
            }
            offset = (offset + 4);
            offset = (offset + 1);
            // Inside the block, the 30 bytes at 5 and the 20 bytes at 35 must not be blank (errors
            // 180 and 181). Then 90 bytes, from 55 to 144, are stepped over.
            if (Misc.pfd_svchk_is_empty(data, offset, 30)) {
                TORRITOR_ADD_ERROR(record, 180);
            }
            offset = (offset + 30);
            if (Misc.pfd_svchk_is_empty(data, offset, TORRITOR_DBFU_LENGTH)) {
                TORRITOR_ADD_ERROR(record, 181);
            }
            offset = (offset + TORRITOR_DBFU_LENGTH);
            offset = (offset + TORRITOR_DBFU_LENGTH);
            offset = (offset + 70);
            // The 30 bytes at 145 must not be blank (error 182). The two 30-byte fields after them
            // are stepped over, and the 10 bytes at 235 must not be blank (error 183).
            if (Misc.pfd_svchk_is_empty(data, offset, 30)) {
                TORRITOR_ADD_ERROR(record, 182);
            }
            offset = (offset + 30);
            offset = (offset + 30);
            offset = (offset + 30);
            if (Misc.pfd_svchk_is_empty(data, offset, 10)) {
                TORRITOR_ADD_ERROR(record, 183);
            }
            offset = (offset + 10);
            // remaining becomes the number of bytes from block offset 245 on. For example, a
            // 260-byte block under flag bit 1 leaves 15, which are copied into a padded 34-byte
            // buffer before the blank test.
            remaining = (remaining - 245);
            byte[] padded;
            if ((remaining < 34)) {
                padded = Misc.CopySegment(data, offset, remaining, 34);
            }
            else {
                padded = null;
            }
            // The 34-byte field at 245 must not be blank (error 184). The last 42 bytes of the
            // block are not read.
            if (Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : offset, 34)) {
                TORRITOR_ADD_ERROR(record, 184);
            }
            offset = (offset + 34);
            remaining = (remaining - 34);
            offset = (offset + 33);
            offset = (offset + 9);
            return result;
        }
        
        /// <summary>
        /// Checks a field-unit block: a 4-byte identifier, a one-digit unit count, 15 blanks, then
        /// count units of 73 bytes each, whose last byte must be '0' or '1'. Fewer than 20 bytes
        /// need flag bit 1 and at least 5 (error 190). A non-digit count returns at once with error
        /// 187, leaving FieldUnitCount at its default of 0.
        /// </summary>
        internal static TorritorCheck.pfd_svchk_torritor_dbfu_return ValidateDbfuBlock(Misc.ErrorRecord record, byte[] data, global::System.Int32 offset, global::System.Int32 length) {
            TorritorCheck.pfd_svchk_torritor_dbfu_return result = new TorritorCheck.pfd_svchk_torritor_dbfu_return();
            if ((length < TORRITOR_DBFU_LENGTH)) {
                if (((record.m_iFlags & 1) 
                            != 0)) {
                    if ((length < TORRITOR_DBFU_MIN_LENGTH)) {
                        result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 190);
                        return result;
                    }
                }
                else {
                    result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 190);
                    return result;
                }
            }
            // The identifier must match Misc.m_bytearrayDBFU (error 186). Checking goes on either
            // way.
            if ((Misc.CompareBytes(data, offset, Misc.m_bytearrayDBFU, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 186);
            }
            offset = (offset + 4);
            if (!(Misc.pfd_svchk_is_num(data, offset, 1))) {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 187);
                return result;
            }
            // The count is stored before the length test below, so the caller advances by the
            // declared size even when that test ends the check.
            global::System.Int32 count = Misc.pfd_svchk_get_int(data, offset, 1);
            result.FieldUnitCount = count;
            offset = (offset + 1);
            // The 15 bytes after the count must be blank (error 188).
            if (!(Misc.pfd_svchk_is_empty(data, offset, 15))) {
                TORRITOR_ADD_ERROR(record, 188);
            }
            offset = (offset + 15);
            // A shortfall is reported here and ends the check, so the loop never reads past the
            // end of the array.
            if ((length < (TORRITOR_DBFU_LENGTH + (TORRITOR_DBFU_BLOCK_LENGTH * count)))) {
                result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 190);
                return result;
            }
            {
                global::System.Int32 index = 0;
                for (
                ; (index < count); 
                index = (index + 1)) {
                    // In each unit the first 72 bytes are stepped over and only the last byte is
                    // read. With 2 units, the bytes checked are at block offsets 92 and 165.
                    offset = (offset + 72);
                    if (((((global::System.SByte)(data[offset])) != '0') 
                                && (((global::System.SByte)(data[offset])) != '1'))) {
                        TORRITOR_ADD_ERROR(record, 189);
                    }
                    offset = (offset + 1);
                }
            }
            result.FieldUnitCount = count;
            return result;
        }
        
        /// <summary>
        /// Checks a 463-byte record laid out like ValidateDslnRecord's up to the UV field. It has
        /// no 20-byte gap after the date block, uses UvsddTable, and has no marker and no wage
        /// blocks. Optional contact, field-unit and error blocks follow in the same order and under
        /// the same rules. Structural faults end the check at once with error 175.
        /// </summary>
        internal static global::System.Int32 torritor_dsas(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            global::System.Int32 pos = 0;
            global::System.Int32 length = data.Length;
            // No flag admits a record shorter than 463 bytes.
            if ((length < 463)) {
                return Misc.pfd_svchk_add_error(record, 175);
            }
            if ((Misc.CompareBytes(data, pos, Misc.m_bytearrayDSAS, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 121);
            }
            pos = (pos + 4);
            // Only UvsddTable is accepted at offset 4 (error 122).
            if ((Misc.CompareBytes(data, pos, Misc.UvsddTable, 0, 5) != 0)) {
                TORRITOR_ADD_ERROR(record, 122);
            }
            pos = (pos + 5);
            // Sender and receiver at offsets 9 and 24 follow the same rules as in
            // ValidateDslnRecord, under errors 123 and 124.
            global::System.Int32 senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((senderNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 123);
            }
            else {
                if (((verarb.m_iVerarbDate >= 20180101) 
                            && ((global::System.SByte)(data[pos]) == 65))) {
                    if ((Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 123);
                    }
                }
                else {
                    if ((Misc.pfd_svchk_betrnr(senderNumber, 1, 0) != 0)) {
                        TORRITOR_ADD_ERROR(record, 123);
                    }
                }
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 123);
            }
            pos = (pos + 7);
            global::System.Int32 receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
            if ((receiverNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 124);
            }
            else {
                if (((record.m_iFlags & 4) != 0)) {
                    if ((((receiverNumber != 99300222) 
                                && (receiverNumber != 99300001)) 
                                && (receiverNumber != 95783331))) {
                        TORRITOR_ADD_ERROR(record, 124);
                    }
                }
                else {
                    if ((receiverNumber != 95783331)) {
                        TORRITOR_ADD_ERROR(record, 124);
                    }
                }
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 124);
            }
            pos = (pos + 7);
            // The version and the two-digit fields at 39, 41 and 43 end the check at once when
            // they fail (errors 125 to 128), and the version must be 1.
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                return Misc.pfd_svchk_add_error(record, 125);
            }
            global::System.Int32 version = Misc.pfd_svchk_get_int(data, pos, 2);
            if ((version != 1)) {
                return Misc.pfd_svchk_add_error(record, 126);
            }
            pos = (pos + 2);
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                return Misc.pfd_svchk_add_error(record, 127);
            }
            pos = (pos + 2);
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                return Misc.pfd_svchk_add_error(record, 128);
            }
            pos = (pos + 2);
            global::System.Int32 creationDate;
            global::System.Int32 creationTime;
            // The date and time block at offset 45 uses errors 129 to 132, with the same rules as
            // the other records.
            if (!(Misc.pfd_svchk_is_num(data, pos, TORRITOR_DBFU_LENGTH))) {
                pos = (pos + TORRITOR_DBFU_LENGTH);
                TORRITOR_ADD_ERROR(record, 129);
            }
            else {
                creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if ((creationDate == -1)) {
                    TORRITOR_ADD_ERROR(record, 130);
                }
                else {
                    if (((verarb.m_iVerarbDate != -1) 
                                && (creationDate > verarb.m_iVerarbDate))) {
                        TORRITOR_ADD_ERROR(record, 131);
                    }
                }
                pos = (pos + 8);
                creationTime = Misc.pfd_svchk_get_time(data, pos);
                if ((creationTime == -1)) {
                    TORRITOR_ADD_ERROR(record, 132);
                }
                else {
                    if ((((verarb.m_iVerarbDate != -1) 
                                && (verarb.m_iVerarbTime != -1)) 
                                && ((creationDate == verarb.m_iVerarbDate) 
                                && (creationTime > verarb.m_iVerarbTime)))) {
                        TORRITOR_ADD_ERROR(record, 131);
                    }
                }
                pos = (pos + 6);
                pos = (pos + 6);
            }
            // The field-unit indicator is at offset 65, directly after the date block. The error
            // flag is at 66 and the count at 67.
            global::System.Int32 hasFieldUnits;
            if ((((global::System.SByte)(data[pos])) == 'N')) {
                hasFieldUnits = 0;
            }
            else {
                if ((((global::System.SByte)(data[pos])) == 'J')) {
                    hasFieldUnits = 1;
                }
                else {
                    hasFieldUnits = 0;
                    TORRITOR_ADD_ERROR(record, 134);
                }
            }
            pos = (pos + 1);
            global::System.Int32 errorFlag;
            if (!(Misc.pfd_svchk_is_num(data, pos, 1))) {
                errorFlag = -1;
                TORRITOR_ADD_ERROR(record, 135);
            }
            else {
                errorFlag = ((((global::System.SByte)(data[pos])) 
                            - '0'));
            }
            pos = (pos + 1);
            global::System.Int32 errorCount;
            if (!(Misc.pfd_svchk_is_num(data, pos, 1))) {
                errorCount = -1;
                TORRITOR_ADD_ERROR(record, 136);
            }
            else {
                errorCount = ((((global::System.SByte)(data[pos])) 
                            - '0'));
                if ((errorFlag == 0)) {
                    if ((errorCount != 0)) {
                        TORRITOR_ADD_ERROR(record, 137);
                    }
                }
                else {
                    if (((errorFlag > 0) 
                                && (errorCount == 0))) {
                        TORRITOR_ADD_ERROR(record, 138);
                    }
                }
            }
            pos = (pos + 1);
            // Bytes 68 to 167 are stepped over. After them come non-blank fields of 7 and 8 bytes
            // and two 32-byte fields that must pass pfd_svchk_azvu.
            pos = (pos + 100);
            if (Misc.pfd_svchk_is_empty(data, pos, 7)) {
                TORRITOR_ADD_ERROR(record, 139);
            }
            pos = (pos + 7);
            if (Misc.pfd_svchk_is_empty(data, pos, 8)) {
                TORRITOR_ADD_ERROR(record, 141);
            }
            pos = (pos + 8);
            if (Misc.pfd_svchk_is_empty(data, pos, 32)) {
                TORRITOR_ADD_ERROR(record, 144);
            }
            else {
                if ((Misc.pfd_svchk_azvu(data, pos, 32, record.m_iCharset) != 0)) {
                    TORRITOR_ADD_ERROR(record, 145);
                }
            }
            pos = (pos + 32);
            if (Misc.pfd_svchk_is_empty(data, pos, 32)) {
                TORRITOR_ADD_ERROR(record, 146);
            }
            else {
                if ((Misc.pfd_svchk_azvu(data, pos, 32, record.m_iCharset) != 0)) {
                    TORRITOR_ADD_ERROR(record, 147);
                }
            }
            pos = (pos + 32);
            global::System.Int32 cancelFlag;
            // The cancel flag is at 247. As in ValidateDslnRecord, it turns off the member,
            // employer and accounting checks.
            if ((((global::System.SByte)(data[pos])) == 'N')) {
                cancelFlag = 0;
            }
            else {
                if ((((global::System.SByte)(data[pos])) == 'J')) {
                    cancelFlag = 1;
                }
                else {
                    cancelFlag = 0;
                    TORRITOR_ADD_ERROR(record, 148);
                }
            }
            pos = (pos + 1);
            pos = (pos + 32);
            // Bytes 248 to 279 are stepped over. The byte at 280 must be '1' or '5' (error 150).
            if (((((global::System.SByte)(data[pos])) != '1') 
                        && (((global::System.SByte)(data[pos])) != '5'))) {
                TORRITOR_ADD_ERROR(record, 150);
            }
            pos = (pos + 1);
            pos = (pos + 100);
            // The carrier number is at 381, after 100 bytes that are not read. -1 marks an
            // unreadable value.
            global::System.Int32 carrierNumber = Misc.pfd_svchk_get_int(data, pos, 8);
            if ((carrierNumber == -1)) {
                TORRITOR_ADD_ERROR(record, 153);
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 153);
            }
            pos = (pos + 7);
            // The 20-byte field at 396 is checked against the carrier by pfd_svchk_anl20_TeilB,
            // with errors 154 to 156.
            if (Misc.pfd_svchk_is_empty(data, pos, TORRITOR_DBFU_LENGTH)) {
                TORRITOR_ADD_ERROR(record, 154);
            }
            else {
                if ((cancelFlag == 0)) {
                    global::System.Int32 memberCheck = Misc.pfd_svchk_anl20_TeilB(carrierNumber, data, pos, TORRITOR_DBFU_LENGTH, verarb.m_iVerarbDate, 1, record.m_iCharset);
                    if ((memberCheck == -2)) {
                        TORRITOR_ADD_ERROR(record, 156);
                    }
                    else {
                        if ((memberCheck == -1)) {
                            TORRITOR_ADD_ERROR(record, 155);
                        }
                    }
                }
            }
            pos = (pos + TORRITOR_DBFU_LENGTH);
            global::System.Int32 memberNumber;
            if (!(Misc.pfd_svchk_is_num(data, pos, 5))) {
                TORRITOR_ADD_ERROR(record, 159);
            }
            else {
                memberNumber = Misc.pfd_svchk_get_int(data, pos, 5);
                if ((memberNumber <= 9999)) {
                    TORRITOR_ADD_ERROR(record, 160);
                }
            }
            pos = (pos + 5);
            if (!(Misc.pfd_svchk_is_num(data, pos, 3))) {
                TORRITOR_ADD_ERROR(record, 161);
            }
            pos = (pos + 3);
            global::System.Int32 year;
            if (!(Misc.pfd_svchk_is_num(data, pos, 4))) {
                year = -1;
                TORRITOR_ADD_ERROR(record, 164);
            }
            else {
                // The year at 424 has the same limits as in ValidateDslnRecord, under errors 165
                // and 166.
                year = Misc.pfd_svchk_get_int(data, pos, 4);
                if ((year <= 2015)) {
                    TORRITOR_ADD_ERROR(record, 165);
                }
                if ((verarb.m_iVerarbDate >= 20170701)) {
                    global::System.Int32 monthDay = (verarb.m_iVerarbDate % 10000);
                    if ((monthDay > 1031)) {
                        if ((year > (verarb.m_iVerarbDate / 10000) + 1)) {
                            TORRITOR_ADD_ERROR(record, 166);
                        }
                    }
                    else {
                        if ((year > verarb.m_iVerarbDate / 10000)) {
                            TORRITOR_ADD_ERROR(record, 166);
                        }
                    }
                }
            }
            // Without any marker test, a readable carrier must make IsTorritorAccidentCode true
            // for the year, else error 153. A year of -1 from a bad field is passed as it is.
            if (((carrierNumber != -1) 
                        && !(Misc.IsTorritorAccidentCode(carrierNumber, year)))) {
                TORRITOR_ADD_ERROR(record, 153);
            }
            pos = (pos + 4);
            global::System.Int32 employerNumber = Misc.pfd_svchk_get_int(data, pos, 8);
            if (((employerNumber == -1) 
                        || (Misc.pfd_svchk_betrnr(employerNumber, 1, 0) != 0))) {
                TORRITOR_ADD_ERROR(record, 169);
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 169);
            }
            pos = (pos + 7);
            // Error 171 mirrors ValidateDslnRecord's error 100, with carrier 21892431 as the
            // listed exemption.
            if (((((verarb.m_iVerarbDate >= 20170701) 
                        && (cancelFlag == 0)) 
                        && (Misc.pfd_svchk_anl20_TeilA(employerNumber, verarb.m_iVerarbDate) != 1)) 
                        && (!(Misc.IsTorritorAccidentCode(carrierNumber, year)) 
                        && (carrierNumber != 21892431)))) {
                TORRITOR_ADD_ERROR(record, 171);
            }
            global::System.Int32 accountingNumber = Misc.pfd_svchk_get_int(data, pos, 8);
            if (((accountingNumber == -1) 
                        || (Misc.pfd_svchk_betrnr(accountingNumber, 1, 0) != 0))) {
                TORRITOR_ADD_ERROR(record, 170);
            }
            pos = (pos + 8);
            if (!(Misc.pfd_svchk_is_empty(data, pos, 7))) {
                TORRITOR_ADD_ERROR(record, 170);
            }
            pos = (pos + 7);
            // Error 172 mirrors error 101, with two other listed carriers added to the
            // IsTorritorAccidentCode case.
            if (((((verarb.m_iVerarbDate >= 20170701) 
                        && (cancelFlag == 0)) 
                        && (Misc.pfd_svchk_anl20_TeilA(accountingNumber, verarb.m_iVerarbDate) != 1)) 
                        && ((Misc.IsTorritorAccidentCode(carrierNumber, year) 
                        || (carrierNumber == 42164048)) 
                        || (carrierNumber == 42891855)))) {
                TORRITOR_ADD_ERROR(record, 172);
            }
            global::System.Int32 hasContactBlock;
            if ((((global::System.SByte)(data[pos])) == 'N')) {
                hasContactBlock = 0;
            }
            else {
                if ((((global::System.SByte)(data[pos])) == 'J')) {
                    hasContactBlock = 1;
                }
                else {
                    hasContactBlock = 0;
                    TORRITOR_ADD_ERROR(record, 173);
                }
            }
            pos = (pos + 1);
            // Here the UV code at 461 must be 10 (error 174).
            if (((((global::System.SByte)(data[pos])) != 'U') 
                        || (((global::System.SByte)(data[(pos + 1)])) != 'V'))) {
                pos = (pos + 4);
                TORRITOR_ADD_ERROR(record, 174);
            }
            else {
                pos = (pos + 2);
                global::System.Int32 uvCode = Misc.pfd_svchk_get_int(data, pos, 2);
                if ((uvCode != 10)) {
                    TORRITOR_ADD_ERROR(record, 174);
                }
                pos = (pos + 2);
            }
            // There are no wage blocks, so what follows starts straight after the 463-byte fixed
            // part.
            length = (length - 463);
            if ((hasContactBlock == 1)) {
                if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAP, 0, data, pos, length) == 0)) {
                    return Misc.pfd_svchk_add_error(record, 175);
                }
                TorritorCheck.pfd_svchk_torritor_dbap_return contactResult = torritor_dbap(record, data, pos, length);
                if ((contactResult.m_iErrorCount == 9)) {
                    return 9;
                }
                pos = (pos + TORRITOR_DBAP_LENGTH);
                length = (length - 321);
                result.m_iDataLength = (result.m_iDataLength + TORRITOR_DBAP_LENGTH);
            }
            if ((hasFieldUnits == 1)) {
                if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFU, 0, data, pos, length) == 0)) {
                    return Misc.pfd_svchk_add_error(record, 175);
                }
                TorritorCheck.pfd_svchk_torritor_dbfu_return fieldUnitResult = ValidateDbfuBlock(record, data, pos, length);
                if ((fieldUnitResult.m_iErrorCount == 9)) {
                    return 9;
                }
                global::System.Int32 fieldUnitCount = fieldUnitResult.FieldUnitCount;
                pos = (pos + (TORRITOR_DBFU_LENGTH + (TORRITOR_DBFU_BLOCK_LENGTH * fieldUnitCount)));
                length = (length - (TORRITOR_DBFU_LENGTH + (TORRITOR_DBFU_BLOCK_LENGTH * fieldUnitCount)));
                result.m_iDataLength = (result.m_iDataLength + (TORRITOR_DBFU_LENGTH + (TORRITOR_DBFU_BLOCK_LENGTH * fieldUnitCount)));
            }
            if ((errorFlag > 0)) {
                for (
                ; (errorCount > 0); 
                errorCount = (errorCount - 1)) {
                    if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, length) == 0)) {
                        return Misc.pfd_svchk_add_error(record, 175);
                    }
                    if ((torritor_dbfe(record, data, pos, length) == 9)) {
                        return 9;
                    }
                    pos = (pos + PFD_SVCHK_TORRITOR_DBFE_LENGTH);
                    length = (length - 76);
                    result.m_iDataLength = (result.m_iDataLength + PFD_SVCHK_TORRITOR_DBFE_LENGTH);
                }
            }
            else {
                if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, length) != 0)) {
                    return Misc.pfd_svchk_add_error(record, 175);
                }
            }
            if ((length > 0)) {
                if (((record.m_iFlags & 2) == 0)) {
                    return Misc.pfd_svchk_add_error(record, 175);
                }
                for (
                ; (length > 0); 
                length = (length - 1)) {
                    if ((((global::System.SByte)(data[pos])) != ' ')) {
                        return Misc.pfd_svchk_add_error(record, 175);
                    }
                    pos = (pos + 1);
                }
            }
            return record.m_iErrorCount;
        }
        
        /// <summary>
        /// Checks the 570-byte record only for its identifier, overall size and trailing blanks.
        /// Every field is stepped over without being read, except the two-digit block count at
        /// offset 568. A non-digit count counts as 0 and adds no error. Short records end with
        /// error 178 whether or not flag bit 1 is set.
        /// </summary>
        internal static global::System.Int32 ValidateDssdRecord(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            global::System.Int32 pos = 0;
            global::System.Int32 length = data.Length;
            if ((length < 570)) {
                if (((record.m_iFlags & 1) 
                            != 0)) {
                    if ((length < 570)) {
                        return Misc.pfd_svchk_add_error(record, 178);
                    }
                }
                else {
                    return Misc.pfd_svchk_add_error(record, 178);
                }
            }
            if ((Misc.CompareBytes(data, pos, Misc.m_bytearrayDSSD, 0, 4) != 0)) {
                TORRITOR_ADD_ERROR(record, 177);
            }
            pos = (pos + 4);
            // From offset 4, the steps 5, 15, 15, 2, 2, 2, 20, 100, 32, 32, 100, 15, 15, 3, 15,
            // 20, 8, 8, 4, five times 30, and 1 add up to 564, so pos reaches 568.
            pos = (pos + 5);
            pos = (pos + 15);
            pos = (pos + 15);
            pos = (pos + 2);
            pos = (pos + 2);
            pos = (pos + 2);
            pos = (pos + TORRITOR_DBFU_LENGTH);
            pos = (pos + 100);
            pos = (pos + 32);
            pos = (pos + 32);
            pos = (pos + 100);
            pos = (pos + 15);
            pos = (pos + 15);
            pos = (pos + 3);
            pos = (pos + 15);
            pos = (pos + TORRITOR_DBFU_LENGTH);
            pos = (pos + 8);
            pos = (pos + 8);
            pos = (pos + 4);
            pos = (pos + 30);
            pos = (pos + 30);
            pos = (pos + 30);
            pos = (pos + 30);
            pos = (pos + 30);
            pos = (pos + 1);
            global::System.Int32 blockCount;
            if (!(Misc.pfd_svchk_is_num(data, pos, 2))) {
                blockCount = 0;
            }
            else {
                blockCount = Misc.pfd_svchk_get_int(data, pos, 2);
            }
            pos = (pos + 2);
            {
                global::System.Int32 blockIndex = 0;
                for (
                ; (blockIndex < blockCount); 
                blockIndex = (blockIndex + 1)) {
                    // The skips per block add up to 15 + 8 + 50 + 8 + 8 = 89 bytes, the value of
                    // TORRITOR_DSSD_BLOCK_LENGTH.
                    pos = (pos + 15);
                    pos = (pos + 8);
                    pos = (pos + 50);
                    pos = (pos + 8);
                    pos = (pos + 8);
                }
            }
            // For example, 2 blocks leave length = data.Length - (570 + 178). A negative result,
            // where the declared blocks do not fit, is reported with error 178.
            length = (length - (570 
                        + (TORRITOR_DSSD_BLOCK_LENGTH * blockCount)));
            if ((length < 0)) {
                return Misc.pfd_svchk_add_error(record, 178);
            }
            // Leftover bytes need flag bit 2 and must all be blank. The first non-blank one ends
            // the check with error 178.
            if ((length > 0)) {
                if (((record.m_iFlags & 2) 
                            == 0)) {
                    return Misc.pfd_svchk_add_error(record, 178);
                }
                for (
                ; (length > 0); 
                length = (length - 1)) {
                    if ((((global::System.SByte)(data[pos])) != ' ')) {
                        return Misc.pfd_svchk_add_error(record, 178);
                    }
                    pos = (pos + 1);
                }
            }
            return record.m_iErrorCount;
        }
        
        /// <summary>
        /// Result of torritor_dbap. The count is set only when the block length is rejected.
        /// </summary>
        public class pfd_svchk_torritor_dbap_return : java.lang.Object {
            public global::System.Int32 m_iErrorCount;
        }
        
        public class pfd_svchk_torritor_dbfe_return : java.lang.Object {
            public global::System.Int32 m_iErrorCount;
        }
        
        /// <summary>
        /// Returned by ValidateDbfuBlock to tell its caller how far to advance.
        /// </summary>
        public class pfd_svchk_torritor_dbfu_return : java.lang.Object {
            /// <summary>
            /// Set only when the block check ends early. A check that runs to the end leaves 0 and
            /// reports through the shared record.
            /// </summary>
            public global::System.Int32 m_iErrorCount;
            
            /// <summary>
            /// The unit count read from the single digit, from 0 to 9. The caller advances 20 + 73
            /// × this value bytes.
            /// </summary>
            public global::System.Int32 FieldUnitCount;
        }
        
        /// <summary>
        /// Entry point for the header record. A non-null answer from Misc.pfd_svchk_charset ends
        /// the call with count 1 before any byte is read. Otherwise ValidateVoszRecord runs inside
        /// a handler that turns PfdMaxErrorException into count 9, and any nonzero count is
        /// rendered through pfd_svchk_write_error.
        /// </summary>
        public static Misc.Return_pfd_svchk_vosz CheckVosz(global::System.Int32 charset, global::System.Int32 flags, byte[] data, string processingDate) {
            Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            // The result object is also the validator's output, so m_iVFMM and m_bytearrayVoszData
            // are filled in even when errors are found.
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            if ((result.m_strarrayDbfe != null)) {
                result.m_iErrorCount = 1;
                return result;
            }
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try {
                result.m_iErrorCount = ValidateVoszRecord(record, result, data, processingDate);
            }
            catch (Misc.PfdMaxErrorException ) {
                // The ErrorRecord lives outside the try block, so the errors collected before the
                // exception can still be rendered below.
                result.m_iErrorCount = 9;
            }
            if ((result.m_iErrorCount != 0)) {
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, TorritorError.ErrorTexts, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            }
            return result;
        }
        
        /// <summary>
        /// Entry point for the 63-byte record, with the same sequence as CheckVosz. voszData and
        /// expectedCount are passed on to ValidateNcszRecord.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz CheckNcsz(global::System.Int32 charset, global::System.Int32 flags, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate, global::System.Int32 expectedCount) {
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            if ((result.m_strarrayDbfe != null)) {
                result.m_iErrorCount = 1;
                return result;
            }
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try {
                result.m_iErrorCount = ValidateNcszRecord(record, result, data, voszData, expectedCount);
            }
            catch (Misc.PfdMaxErrorException ) {
                result.m_iErrorCount = 9;
            }
            if ((result.m_iErrorCount != 0)) {
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, TorritorError.ErrorTexts, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            }
            return result;
        }
        
        /// <summary>
        /// Entry point for the master record. procedure, voszData and processingDate feed the table
        /// choice, the header comparison and the date rules in torritor_dsko.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_torritor_dsko(global::System.Int32 charset, global::System.Int32 flags, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            if ((result.m_strarrayDbfe != null)) {
                result.m_iErrorCount = 1;
                return result;
            }
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try {
                result.m_iErrorCount = torritor_dsko(record, result, data, procedure, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException ) {
                result.m_iErrorCount = 9;
            }
            if ((result.m_iErrorCount != 0)) {
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, TorritorError.ErrorTexts, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            }
            return result;
        }
        
        /// <summary>
        /// Entry point for the record checked by ValidateDslnRecord, with the same charset test,
        /// exception handling and error rendering as CheckVosz.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz CheckDsln(global::System.Int32 charset, global::System.Int32 flags, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSLN, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            if ((result.m_strarrayDbfe != null)) {
                result.m_iErrorCount = 1;
                return result;
            }
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try {
                result.m_iErrorCount = ValidateDslnRecord(record, result, data, procedure, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException ) {
                result.m_iErrorCount = 9;
            }
            if ((result.m_iErrorCount != 0)) {
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, TorritorError.ErrorTexts, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            }
            return result;
        }
        
        /// <summary>
        /// Entry point for the record checked by torritor_dsas, following the same sequence as the
        /// other entry points.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_torritor_dsas(global::System.Int32 charset, global::System.Int32 flags, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSAS, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            if ((result.m_strarrayDbfe != null)) {
                result.m_iErrorCount = 1;
                return result;
            }
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try {
                result.m_iErrorCount = torritor_dsas(record, result, data, procedure, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException ) {
                result.m_iErrorCount = 9;
            }
            if ((result.m_iErrorCount != 0)) {
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, TorritorError.ErrorTexts, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            }
            return result;
        }
        
        /// <summary>
        /// Entry point for the record checked by ValidateDssdRecord. Its charset test uses
        /// Misc.m_bytearrayDSSD, and the rest follows the same sequence as the other entry points.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz CheckDssd(global::System.Int32 charset, global::System.Int32 flags, byte[] data, global::System.Int32 procedure, byte[] voszData, string processingDate) {
            Misc.ErrorRecord record = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSSD, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            if ((result.m_strarrayDbfe != null)) {
                result.m_iErrorCount = 1;
                return result;
            }
            record.m_iCharset = charset;
            record.m_iFlags = flags;
            try {
                result.m_iErrorCount = ValidateDssdRecord(record, result, data, procedure, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException ) {
                result.m_iErrorCount = 9;
            }
            if ((result.m_iErrorCount != 0)) {
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, TorritorError.ErrorTexts, PFD_SVCHK_TORRITOR_DBFE_LENGTH);
            }
            return result;
        }
    }
}
