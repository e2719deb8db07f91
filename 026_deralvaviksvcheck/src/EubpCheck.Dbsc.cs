/*
 * Checks one fixed-layout DBSC record in a byte buffer and adds each problem found as a numbered
 * error to the given Misc.ErrorRecord. ValidateDbscRecord first enforces a minimum length that
 * depends on the version and on flag bit 1. It then requires the 4-byte tag, and returns at once
 * if either check fails. After that it advances offset through a chain of slots, each a sign byte
 * followed by a field of EUBP_DBFE_MIN_LENGTH bytes, adding an error for every bad slot and
 * carrying on. The trailing slots are guarded by copy_size, which is the record length less 184.
 */
namespace de.ralvavik.svcheck {
    public partial class EubpCheck {

        /// <summary>
        /// data[offset] is the first byte of the record and length is its size. version picks both
        /// the minimum size and which slots exist. The fixed slots are read from data with no check
        /// against length, so the buffer must really contain them; only the trailing slots are
        /// protected by copy_size.
        /// </summary>
        internal static int ValidateDbscRecord(Misc.ErrorRecord record, byte[] data, int offset, int length, int version) {
            // Below version 4 the minimum is 220 bytes, or 184 when bit 1 of m_iFlags is set. For
            // example, version 3 with length 200 returns error 416 if the flags are 0, but passes
            // this check if the flags are 1.
            if ((version < 4)) {
                if ((length < 220)) {
                    if ((record.m_iFlags & 1) != 0) {
                        if ((length < 184)) {
                            return Misc.pfd_svchk_add_error(record, 416);
                        }
                    }
                    else {
                        return Misc.pfd_svchk_add_error(record, 416);
                    }
                }
            }
            else {
                // From version 4 on the minimum is 256 bytes, or 220 with flag bit 1. For example,
                // version 4 with length 230 passes only when bit 1 is set.
                if ((length < 256)) {
                    if ((record.m_iFlags & 1) != 0) {
                        if ((length < 220)) {
                            return Misc.pfd_svchk_add_error(record, 416);
                        }
                    }
                    else {
                        return Misc.pfd_svchk_add_error(record, 416);
                    }
                }
            }
            // The first 4 bytes must equal Misc.m_bytearrayDBSC exactly; a mismatch aborts before any field is
            // read.
            if ((Misc.CompareBytes(data, offset, Misc.m_bytearrayDBSC, 0, 4) != 0)) {
                return Misc.pfd_svchk_add_error(record, 372);
            }
            // offset now points at the first sign byte. From here on, every check records its
            // error and continues instead of returning.
            offset += 4;
            // A sign byte is accepted only if it is an ASCII space (32), '+' (43) or '-' (45). The
            // same test repeats for every slot, and each slot has its own pair of error codes in
            // rising order.
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 373);
            offset++;
            // A field passes if either helper accepts its EUBP_DBFE_MIN_LENGTH bytes, so an empty
            // field is allowed here. Each slot moves offset forward by 1 + EUBP_DBFE_MIN_LENGTH.
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 374);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 375);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 376);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 377);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 378);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 379);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 380);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 381);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 382);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 383);
            offset++;
            // This slot changes meaning with the version: below 4 it must match Misc.m_bytearray00000000000 byte for
            // byte (384), from 4 on it must be numeric and may not be empty (385).
            if ((version < 4)) {
                if ((Misc.CompareBytes(data, offset, Misc.m_bytearray00000000000, 0, EUBP_DBFE_MIN_LENGTH) != 0)) {
                    EUBP_ADD_ERROR(record, 384);
                }
            }
            else {
                if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH))
                    EUBP_ADD_ERROR(record, 385);
            }
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 386);
            offset++;
            // This slot and the ones after it to code 401 follow the usual
            // sign-then-number-or-empty pattern; only the codes change.
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 387);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 388);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 389);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 390);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 391);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 392);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 393);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 394);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 395);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 396);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 397);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 398);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 399);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 400);
            offset++;
            if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(data, offset, EUBP_DBFE_MIN_LENGTH))
                EUBP_ADD_ERROR(record, 401);
            offset += EUBP_DBFE_MIN_LENGTH;
            if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
                EUBP_ADD_ERROR(record, 402);
            offset++;
            // Must match Misc.m_bytearray00000000000 regardless of version; its sign byte was checked just before with
            // code 402.
            if ((Misc.CompareBytes(data, offset, Misc.m_bytearray00000000000, 0, EUBP_DBFE_MIN_LENGTH) != 0)) {
                EUBP_ADD_ERROR(record, 403);
            }
            // offset is now past the fifteenth fixed slot. Everything after this is checked
            // against copy_size rather than being read blindly.
            offset += EUBP_DBFE_MIN_LENGTH;
            // copy_size tracks how many record bytes remain beyond 184. Each trailing step
            // subtracts what it consumes, so the guards below know when the record has run out.
            // For example, length 184, allowed below version 4 with flag bit 1, gives 0.
            int copy_size = (length - 184);
            byte[] o;
            // When no byte is left, o is set to a 1-byte buffer from CopySegment and the sign test
            // reads o[0] instead of data[offset]. As a result the test does not read past the
            // record.
            if ((copy_size < 1)) {
                o = Misc.CopySegment(null, 0, 0, 1);
            }
            else
                o = null;
            // Only below version 4 does a slot reporting 404/405 come first in the trailing part.
            // From version 4 on, those two codes are reported by the last slot instead.
            if ((version < 4)) {
                if ((((o != null) ? o[0] : data[offset]) != 32) && (((o != null) ? o[0] : data[offset]) != 43) && (((o != null) ? o[0] : data[offset]) != 45)) {
                    EUBP_ADD_ERROR(record, 404);
                }
                offset++;
                copy_size = (copy_size - 1);
                // If fewer than EUBP_DBFE_MIN_LENGTH bytes remain, the field is checked in a
                // buffer of that length built by CopySegment from the remaining copy_size bytes,
                // starting at index 0. With enough bytes, o is null and the check reads data at
                // offset.
                if ((copy_size < EUBP_DBFE_MIN_LENGTH)) {
                    o = Misc.CopySegment(data, offset, copy_size, EUBP_DBFE_MIN_LENGTH);
                }
                else
                    o = null;
                if (!Misc.pfd_svchk_is_num(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH)) {
                    EUBP_ADD_ERROR(record, 405);
                }
                // offset always advances by the full field length, even when the field was short.
                // copy_size drops by the same amount and may go negative, which keeps later guards
                // choosing the copied buffer.
                offset += EUBP_DBFE_MIN_LENGTH;
                copy_size = (copy_size - EUBP_DBFE_MIN_LENGTH);
            }
            // These two guarded slots (406/407 and 408/409) are checked for every version.
            if (((copy_size) < 1)) {
                o = Misc.CopySegment(null, 0, 0, 1);
            }
            else
                o = null;
            if ((((o != null) ? o[0] : data[offset]) != 32) && (((o != null) ? o[0] : data[offset]) != 43) && (((o != null) ? o[0] : data[offset]) != 45)) {
                EUBP_ADD_ERROR(record, 406);
            }
            offset++;
            copy_size = (copy_size - 1);
            // This is the same short-field handling as above. The choice between o and data is
            // made afresh for each field.
            if ((copy_size < EUBP_DBFE_MIN_LENGTH)) {
                o = Misc.CopySegment(data, offset, copy_size, EUBP_DBFE_MIN_LENGTH);
            }
            else
                o = null;
            if (!Misc.pfd_svchk_is_num(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH)) {
                EUBP_ADD_ERROR(record, 407);
            }
            offset += EUBP_DBFE_MIN_LENGTH;
            copy_size = (copy_size - EUBP_DBFE_MIN_LENGTH);
            if (((copy_size) < 1)) {
                o = Misc.CopySegment(null, 0, 0, 1);
            }
            else
                o = null;
            if ((((o != null) ? o[0] : data[offset]) != 32) && (((o != null) ? o[0] : data[offset]) != 43) && (((o != null) ? o[0] : data[offset]) != 45)) {
                EUBP_ADD_ERROR(record, 408);
            }
            offset++;
            copy_size = (copy_size - 1);
            if ((copy_size < EUBP_DBFE_MIN_LENGTH)) {
                o = Misc.CopySegment(data, offset, copy_size, EUBP_DBFE_MIN_LENGTH);
            }
            else
                o = null;
            if (!Misc.pfd_svchk_is_num(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH)) {
                EUBP_ADD_ERROR(record, 409);
            }
            offset += EUBP_DBFE_MIN_LENGTH;
            copy_size = (copy_size - EUBP_DBFE_MIN_LENGTH);
            // Version 4 and later adds four more slots, making 256 bytes where the flag is not
            // set.
            if ((version >= 4)) {
                // Slot 410/411 is read straight from data without the copy_size guard. Its field
                // must pass the numeric test alone, because an empty field is not accepted here.
                // copy_size is still reduced so the guards after it stay aligned.
                if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45)) {
                    EUBP_ADD_ERROR(record, 410);
                }
                offset++;
                copy_size = (copy_size - 1);
                if (!Misc.pfd_svchk_is_num(data, offset, EUBP_DBFE_MIN_LENGTH))
                    EUBP_ADD_ERROR(record, 411);
                offset += EUBP_DBFE_MIN_LENGTH;
                copy_size = (copy_size - EUBP_DBFE_MIN_LENGTH);
                // From here, each remaining slot uses the same fallback to CopySegment buffers as
                // the shared trailing slots.
                if (((copy_size) < 1)) {
                    o = Misc.CopySegment(null, 0, 0, 1);
                }
                else
                    o = null;
                if ((((o != null) ? o[0] : data[offset]) != 32) && (((o != null) ? o[0] : data[offset]) != 43) && (((o != null) ? o[0] : data[offset]) != 45)) {
                    EUBP_ADD_ERROR(record, 412);
                }
                offset++;
                copy_size = (copy_size - 1);
                if ((copy_size < EUBP_DBFE_MIN_LENGTH)) {
                    o = Misc.CopySegment(data, offset, copy_size, EUBP_DBFE_MIN_LENGTH);
                }
                else
                    o = null;
                if (!Misc.pfd_svchk_is_num(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH)) {
                    EUBP_ADD_ERROR(record, 413);
                }
                offset += EUBP_DBFE_MIN_LENGTH;
                copy_size = (copy_size - EUBP_DBFE_MIN_LENGTH);
                if (((copy_size) < 1)) {
                    o = Misc.CopySegment(null, 0, 0, 1);
                }
                else
                    o = null;
                if ((((o != null) ? o[0] : data[offset]) != 32) && (((o != null) ? o[0] : data[offset]) != 43) && (((o != null) ? o[0] : data[offset]) != 45)) {
                    EUBP_ADD_ERROR(record, 414);
                }
                offset++;
                copy_size = (copy_size - 1);
                if ((copy_size < EUBP_DBFE_MIN_LENGTH)) {
                    o = Misc.CopySegment(data, offset, copy_size, EUBP_DBFE_MIN_LENGTH);
                }
                else
                    o = null;
                if (!Misc.pfd_svchk_is_num(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH)) {
                    EUBP_ADD_ERROR(record, 415);
                }
                offset += EUBP_DBFE_MIN_LENGTH;
                copy_size = (copy_size - EUBP_DBFE_MIN_LENGTH);
                if (((copy_size) < 1)) {
                    o = Misc.CopySegment(null, 0, 0, 1);
                }
                else
                    o = null;
                // This last slot reports codes 404 and 405, the same codes as the first trailing
                // slot of the version-below-4 layout. An error from either layout therefore cannot
                // be told apart by code alone.
                if ((((o != null) ? o[0] : data[offset]) != 32) && (((o != null) ? o[0] : data[offset]) != 43) && (((o != null) ? o[0] : data[offset]) != 45)) {
                    EUBP_ADD_ERROR(record, 404);
                }
                offset++;
                copy_size = (copy_size - 1);
                if ((copy_size < EUBP_DBFE_MIN_LENGTH)) {
                    o = Misc.CopySegment(data, offset, copy_size, EUBP_DBFE_MIN_LENGTH);
                }
                else
                    o = null;
                if (!Misc.pfd_svchk_is_num(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH) && !Misc.pfd_svchk_is_empty(((o != null) ? o : data), ((o != null) ? 0 : offset), EUBP_DBFE_MIN_LENGTH)) {
                    EUBP_ADD_ERROR(record, 405);
                }
            }
            // The result is the error count stored in the record after all checks. The two early
            // returns instead pass back whatever Misc.pfd_svchk_add_error returns.
            return record.m_iErrorCount;
        }
    }
}
