/*
 * Validates two fixed-width text records held in a byte array. Each record starts with a 4-byte
 * tag checked against a Misc constant, then a '0'/'1' byte, then runs of 11-byte signed fields
 * made of a sign byte (space, '+' or '-') and ten digits. Each validator moves one offset forward
 * field by field, and every failed check records its own error code in the shared Misc.ErrorRecord
 * and carries on, so one call can collect many errors. Only a short record or a wrong tag ends a
 * call early. The lowest bit of record.m_iFlags lowers the minimum length, and any missing tail
 * bytes are then checked through short buffers from Misc.CopySegment instead of being read from
 * data.
 */
using System;

namespace de.ralvavik.svcheck {
    public partial class EubpCheck : java.lang.Object {

       /// <summary>
       /// Checks a 128-byte record: tag at 0–3, a '0'/'1' byte at 4, two 5-digit fields at 5–9 and
       /// 10–14, then ten signed fields with field k's sign at 15+11k and digits at 16+11k, and
       /// three blank bytes at 125–127. The version only changes the check on the eighth signed
       /// field (digits at 93–102). Its errors run from 696 to 722, and the ThrowsAttribute
       /// declares Misc$PfdMaxErrorException to callers. It returns record.m_iErrorCount, or
       /// whatever Misc.pfd_svchk_add_error returns on an early exit.
       /// </summary>
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int ValidateDbkg(Misc.ErrorRecord record, byte[] data, int offset, int length, int version) {
            // Without the flag bit, any length under 128 fails. With it, lengths 125 to 127 pass,
            // because 125 is where the ten signed fields end and only the three trailing blank
            // bytes may be missing. Example: length 126 with the flag continues, while length 124
            // records error 722 and returns.
            if(length < 128) {
                if((record.m_iFlags & 1) != 0) {
                    if(length < 125) {
                        return Misc.pfd_svchk_add_error(record, 722);
                    }
                } else {
                    return Misc.pfd_svchk_add_error(record, 722);
                }
            }
            // A wrong tag returns at once with error 696, before any field is read. Like the
            // length check, it is one of only two fatal checks.
            if(Misc.CompareBytes(data, offset, Misc.m_bytearrayDBKG, 0, 4) != 0) {
                return Misc.pfd_svchk_add_error(record, 696);
            }
            offset += 4;
            // 48 and 49 are the ASCII codes of '0' and '1'. From here on, a failed check only adds
            // an error, and the offset still advances by the field width, so every later field is
            // checked at its fixed position even after earlier errors.
            if(data[offset] != 48 && data[offset] != 49) {
                EUBP_ADD_ERROR(record, 697);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 5)) {
                EUBP_ADD_ERROR(record, 698);
            }
            offset += 5;
            if(!Misc.pfd_svchk_is_num(data, offset, 5)) {
                EUBP_ADD_ERROR(record, 699);
            }
            offset += 5;
            // 32, 43 and 45 are ASCII space, '+' and '-'. This first signed field covers bytes
            // 15–25, and each later sign/digits pair repeats the pattern 11 bytes further on.
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 700);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 701);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 702);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 703);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 704);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 705);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 706);
            }
            offset++;
            // The fourth signed field (digits at 49–58) is the only one in this record that may be
            // all blank instead of numeric.
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 707);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 708);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 709);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 710);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 711);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 712);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 713);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 714);
            }
            offset++;
            // Before version 4 this field must match Misc.m_bytearray0000000000 exactly. From version 4 on it must be
            // numeric.
            if(version < 4) {
                if(Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) != 0) {
                    EUBP_ADD_ERROR(record, 715);
                }
            } else {
                if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                    EUBP_ADD_ERROR(record, 716);
                }
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 717);
            }
            offset++;
            // The last two amounts must always match Misc.m_bytearray0000000000, whatever the version.
            if(Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) != 0) {
                EUBP_ADD_ERROR(record, 718);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 719);
            }
            offset++;
            if(Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) != 0) {
                EUBP_ADD_ERROR(record, 720);
            }
            offset += 10;
            // remaining counts the bytes past the 125-byte body. It is 3 or more for a full
            // record, and 0 to 2 only when the flag bit let a short record through.
            int remaining = length - 125;
            byte[] padded;
            // When the trailer is partly missing, the blank check runs on a 3-byte buffer built by
            // Misc.CopySegment from the bytes that remain, so data is not indexed past length. For
            // example, length 126 copies the single byte at 125. Otherwise padded stays null and
            // bytes 125–127 are read directly from data.
            if(remaining < 3) {
                padded = Misc.CopySegment(data, offset, remaining, 3);
            } else {
                padded = null;
            }
            if(!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : offset, 3)) {
                EUBP_ADD_ERROR(record, 721);
            }
            return record.m_iErrorCount;
        }

       /// <summary>
       /// Checks a 250-byte record: tag at 0–3, a '0'/'1' byte at 4, eighteen signed fields at
       /// 5–202 with sign at 5+11k and digits at 6+11k, four more signed fields at 203–246, and
       /// three blank bytes at 247–249. Unlike ValidateDbkg it takes no version. Its errors run
       /// from 723 to 770, and it returns record.m_iErrorCount after the last check.
       /// </summary>
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eubp_dbat(Misc.ErrorRecord record, byte[] data, int offset, int length) {
            // With the flag bit, the minimum drops to 203, exactly the end of the eighteen fixed
            // fields, so only the last four signed fields and the trailer may be missing. Example:
            // length 230 with the flag continues, but without the flag it records error 724 and
            // returns.
            if(length < 250) {
                if((record.m_iFlags & 1) != 0) {
                    if(length < 203) {
                        return Misc.pfd_svchk_add_error(record, 724);
                    }
                } else {
                    return Misc.pfd_svchk_add_error(record, 724);
                }
            }
            // A wrong tag records error 723 and returns at once, like the length check; both skip
            // every field check.
            if(Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAT, 0, 4) != 0) {
                return Misc.pfd_svchk_add_error(record, 723);
            }
            offset += 4;
            if(data[offset] != 48 && data[offset] != 49) {
                EUBP_ADD_ERROR(record, 725);
            }
            offset++;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 726);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 727);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 728);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 729);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 730);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 731);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 732);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 733);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 734);
            }
            offset++;
            // Signed fields 5, 6, 7, 12, 13, 14, 16, 17 and 18 (counting from 1) accept all-blank
            // digits as well as numeric ones. The other fixed fields require digits.
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 735);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 736);
            }
            offset++;
            // firstEmpty only stores the blank test in a local. The condition is the same
            // numeric-or-blank rule used at the fifth field, and the later ...Empty locals work
            // the same way.
            int firstEmpty = Misc.pfd_svchk_is_empty(data, offset, 10) ? 1 : 0;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && firstEmpty == 0) {
                EUBP_ADD_ERROR(record, 737);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 738);
            }
            offset++;
            int secondEmpty = Misc.pfd_svchk_is_empty(data, offset, 10) ? 1 : 0;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && secondEmpty == 0) {
                EUBP_ADD_ERROR(record, 739);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 740);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 741);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 742);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 743);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 744);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 745);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 746);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 747);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 748);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 749);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 750);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 751);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 752);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && !Misc.pfd_svchk_is_empty(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 753);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 754);
            }
            offset++;
            if(!Misc.pfd_svchk_is_num(data, offset, 10)) {
                EUBP_ADD_ERROR(record, 755);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 756);
            }
            offset++;
            int thirdEmpty = Misc.pfd_svchk_is_empty(data, offset, 10) ? 1 : 0;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && thirdEmpty == 0) {
                EUBP_ADD_ERROR(record, 757);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 758);
            }
            offset++;
            int fourthEmpty = Misc.pfd_svchk_is_empty(data, offset, 10) ? 1 : 0;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && fourthEmpty == 0) {
                EUBP_ADD_ERROR(record, 759);
            }
            offset += 10;
            if(data[offset] != 32 && data[offset] != 43 && data[offset] != 45) {
                EUBP_ADD_ERROR(record, 760);
            }
            offset++;
            int fifthEmpty = Misc.pfd_svchk_is_empty(data, offset, 10) ? 1 : 0;
            if(!Misc.pfd_svchk_is_num(data, offset, 10) && fifthEmpty == 0) {
                EUBP_ADD_ERROR(record, 761);
            }
            offset += 10;
            // remaining counts the bytes after the fixed 203-byte part. Each tail field below
            // decreases it by its width, so every check knows how much of that field is actually
            // present. For a full 250-byte record it starts at 47 and ends at 3, enough for every
            // field, so everything is read from data.
            int remaining = length - 203;
            byte[] padded;
            // When no byte is left for this sign, the byte tested is padded[0] from a 1-byte
            // buffer that Misc.CopySegment builds with no source data, instead of data[offset].
            if(remaining < 1) {
                padded = Misc.CopySegment(null, 0, 0, 1);
            } else {
                padded = null;
            }
            // These nested tests are the same space/'+'/'-' check as in the fixed part. When a
            // buffer was built, they read padded[0] rather than data[offset].
            if((padded != null ? padded[0] : data[offset]) != 32) {
                if((padded != null ? padded[0] : data[offset]) != 43) {
                    if((padded != null ? padded[0] : data[offset]) != 45) {
                        EUBP_ADD_ERROR(record, 762);
                    }
                }
            }
            offset++;
            // After each step, remaining equals length minus the offset from the record start,
            // which keeps the buffer decisions below in step with the offset.
            remaining += -1;
            // Digits that are only partly present are tested in a 10-byte buffer built from the
            // bytes that remain, under the same numeric-or-blank rule. Example: length 210 gives
            // remaining 7, so the sign at 203 is read from data, remaining drops to 6, and the
            // digits come from a buffer built from bytes 204–209.
            if(remaining < 10) {
                padded = Misc.CopySegment(data, offset, remaining, 10);
            } else {
                padded = null;
            }
            if(!Misc.pfd_svchk_is_num(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                if(!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                    EUBP_ADD_ERROR(record, 763);
                }
            }
            offset += 10;
            remaining += -10;
            // The same one-byte buffer rule applies to the second tail sign, now judged after the
            // first tail field's 11 bytes have been subtracted.
            if(remaining < 1) {
                padded = Misc.CopySegment(null, 0, 0, 1);
            } else {
                padded = null;
            }
            if((padded != null ? padded[0] : data[offset]) != 32) {
                if((padded != null ? padded[0] : data[offset]) != 43) {
                    if((padded != null ? padded[0] : data[offset]) != 45) {
                        EUBP_ADD_ERROR(record, 764);
                    }
                }
            }
            offset++;
            remaining += -1;
            if(remaining < 10) {
                padded = Misc.CopySegment(data, offset, remaining, 10);
            } else {
                padded = null;
            }
            if(!Misc.pfd_svchk_is_num(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                if(!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                    EUBP_ADD_ERROR(record, 765);
                }
            }
            offset += 10;
            remaining += -10;
            if(remaining < 1) {
                padded = Misc.CopySegment(null, 0, 0, 1);
            } else {
                padded = null;
            }
            if((padded != null ? padded[0] : data[offset]) != 32) {
                if((padded != null ? padded[0] : data[offset]) != 43) {
                    if((padded != null ? padded[0] : data[offset]) != 45) {
                        EUBP_ADD_ERROR(record, 766);
                    }
                }
            }
            offset++;
            remaining += -1;
            if(remaining < 10) {
                padded = Misc.CopySegment(data, offset, remaining, 10);
            } else {
                padded = null;
            }
            if(!Misc.pfd_svchk_is_num(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                if(!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                    EUBP_ADD_ERROR(record, 767);
                }
            }
            offset += 10;
            remaining += -10;
            if(remaining < 1) {
                padded = Misc.CopySegment(null, 0, 0, 1);
            } else {
                padded = null;
            }
            if((padded != null ? padded[0] : data[offset]) != 32) {
                if((padded != null ? padded[0] : data[offset]) != 43) {
                    if((padded != null ? padded[0] : data[offset]) != 45) {
                        EUBP_ADD_ERROR(record, 768);
                    }
                }
            }
            offset++;
            remaining += -1;
            if(remaining < 10) {
                padded = Misc.CopySegment(data, offset, remaining, 10);
            } else {
                padded = null;
            }
            if(!Misc.pfd_svchk_is_num(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                if(!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : offset, 10)) {
                    EUBP_ADD_ERROR(record, 769);
                }
            }
            offset += 10;
            remaining += -10;
            // The trailer check works as in ValidateDbkg. When fewer than three bytes are left, it
            // uses a 3-byte buffer from the bytes that remain; otherwise it reads bytes 247–249 of
            // data.
            if(remaining < 3) {
                padded = Misc.CopySegment(data, offset, remaining, 3);
            } else {
                padded = null;
            }
            if(!Misc.pfd_svchk_is_empty(padded != null ? padded : data, padded != null ? 0 : offset, 3)) {
                EUBP_ADD_ERROR(record, 770);
            }
            return record.m_iErrorCount;
        }

    }
}
