/*
 * Validates one fixed-layout record in data: a 219-byte base part of digit, blank and J/N fields,
 * followed by optional blocks that J/N flags in the base part announce. Problems in single fields
 * are recorded through EEL_ADD_ERROR and parsing carries on, while structural problems (input too
 * short, a missing or unannounced block tag, leftover bytes) return at once through
 * Misc.pfd_svchk_add_error. The base part yields values used further down, such as the creation
 * date, the reason code, the two indicators and the FE flag and count. Each block validator
 * receives some of these, and results of earlier blocks (DBAL, DBAE, DBZA) feed later validators.
 * Blocks are read in the same order as their flags, and each one advances offset, shrinks
 * remaining and grows dataSetInfo.m_iDataLength.
 */
using System;

namespace de.ralvavik.svcheck
{
    public partial class EelCheck : java.lang.Object
    {
        /// <summary>
        /// Returns the error count held in errors, or 9 when a block validator reports 9. offset
        /// must point at the first byte of the base part, and version selects the block lengths and
        /// several error codes (below 9, exactly 8, 7). senderType, recipientNumber and
        /// processing.m_iVerarbDate/m_iVerarbTime switch individual rules on or off.
        /// </summary>
        internal static int eel_dslw_v8(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz dataSetInfo, byte[] data, int offset, int senderType, byte[] auxData, Misc.Return_pfd_svchk_get_verarbdate processing, int recipientNumber, int version)
        {
            // These result objects exist even when their block is absent, so later calls can read
            // them without null checks. dbalResult.MmkugFlag, for example, is passed to the DBAE
            // check whatever the DBAL flag says.
            EelCheck.pfd_svchk_eel_dbal_return dbalResult = new EelCheck.pfd_svchk_eel_dbal_return();
            EelCheck.pfd_svchk_eel_dbae_return dbaeResult = new EelCheck.pfd_svchk_eel_dbae_return();
            EelCheck.pfd_svchk_eel_dbza_return dbzaResult = new EelCheck.pfd_svchk_eel_dbza_return();
            // -1 marks "no start value". The same default is kept in azBeginn2/azBeginn3 and
            // passed to eel_dbaw and eel_dbun when no DBZA block is present.
            dbzaResult.m_iAZBeginn2 = -1;
            dbzaResult.m_iAZBeginn3 = -1;
            int azBeginn2 = -1;
            int azBeginn3 = -1;
            int datumAb = -1;
            // Set to 1 further down when the 7-byte or 8-byte field after the name is all blank.
            // They are only checked after the second indicator is known, because that indicator
            // decides whether the fields are required.
            int field7Empty = 0;
            int field8Empty = 0;
            // remaining counts the bytes still to be validated. It starts as the whole array
            // length and later drops by 219 for the base part and by each block length.
            int remaining = data.Length;
            // When the length differs from 219, m_iDataLength is reset to 219 so that block
            // lengths can be added on top of it. Shorter input is rejected with 286 before any
            // field is read, which is what makes the fixed data[offset] reads below stay inside
            // the array.
            if (remaining != 219)
            {
                dataSetInfo.m_iDataLength = 219;
                if (remaining < 219)
                {
                    if ((errors.m_iFlags & 1) != 0)
                    {
                        if (remaining < 219)
                        {
                            return Misc.pfd_svchk_add_error(errors, 286);
                        }
                    }
                    else
                    {
                        return Misc.pfd_svchk_add_error(errors, 286);
                    }
                }
            }
            int creationDate;
            // The creation stamp spans 20 bytes: 8 date digits, 6 time digits and 6 further
            // digits. If the 20 bytes are not all numeric, creationDate becomes -1, and that value
            // later disables the end-date comparison.
            if (!Misc.pfd_svchk_is_num(data, offset, 20))
            {
                creationDate = -1;
                if (version < 9)
                {
                    EEL_ADD_ERROR(errors, 60);
                }
                else
                {
                    EEL_ADD_ERROR(errors, 61);
                }
                // Skips the whole 20-byte stamp in one step, so the offset ends where the numeric
                // path would also leave it (8 + 6 + 6).
                offset += 20;
            }
            else
            {
                // A date after the processing date gives error 62. The time is compared only when
                // both dates are equal, so a stamp made later on the processing day is also
                // rejected.
                creationDate = Misc.pfd_svchk_get_date(data, offset, 1);
                if (creationDate == -1)
                {
                    EEL_ADD_ERROR(errors, 61);
                }
                else if (processing.m_iVerarbDate != -1 && creationDate > processing.m_iVerarbDate)
                {
                    EEL_ADD_ERROR(errors, 62);
                }
                // Steps past the 8 date digits so that the time is read from the 6 bytes that
                // follow.
                offset += 8;
                int creationTime = Misc.pfd_svchk_get_time(data, offset);
                if (creationTime == -1)
                {
                    EEL_ADD_ERROR(errors, 63);
                }
                else if (processing.m_iVerarbDate != -1 && processing.m_iVerarbTime != -1 && creationDate == processing.m_iVerarbDate && creationTime > processing.m_iVerarbTime)
                {
                    EEL_ADD_ERROR(errors, 62);
                }
                // The second 6-byte step skips the trailing part of the stamp without checking it;
                // the field is already known to be numeric.
                offset += 6;
                offset += 6;
            }
            int feFlag;
            // feFlag is a single digit that announces DBFE blocks at the end of the record. A
            // non-numeric byte counts as 0, so no DBFE blocks are expected.
            if (!Misc.pfd_svchk_is_num(data, offset, 1))
            {
                feFlag = 0;
                if (version < 9)
                {
                    EEL_ADD_ERROR(errors, 64);
                }
                else
                {
                    EEL_ADD_ERROR(errors, 65);
                }
            }
            else if (senderType != 1)
            {
                // Subtracting 48 (ASCII '0') turns the digit into its value. Anything other than 0
                // or 1 is reported and forced to 0, so later logic only ever sees 0 or 1.
                feFlag = data[offset] - 48;
                if (feFlag != 0 && feFlag != 1)
                {
                    EEL_ADD_ERROR(errors, 65);
                    feFlag = 0;
                }
            }
            else
            {
                // For sender type 1 the flag must be '0'. The error code depends on the version,
                // and feFlag is 0 in every case, so this sender type never gets DBFE blocks from
                // this path.
                if (data[offset] != 48)
                {
                    if (version == 8)
                    {
                        EEL_ADD_ERROR(errors, 298);
                    }
                    else
                    {
                        EEL_ADD_ERROR(errors, 66);
                    }
                }
                feFlag = 0;
            }
            offset++;
            int feCount;
            // feCount is the number of DBFE blocks and is later used as a loop counter. It must be
            // 0 when feFlag is 0 and non-zero when feFlag is 1. A non-numeric byte yields 0.
            if (!Misc.pfd_svchk_is_num(data, offset, 1))
            {
                EEL_ADD_ERROR(errors, 67);
                feCount = 0;
            }
            else
            {
                feCount = data[offset] - 48;
                if (feFlag == 0)
                {
                    if (feCount != 0)
                    {
                        EEL_ADD_ERROR(errors, 68);
                    }
                }
                else if (feCount == 0)
                {
                    if (version == 8)
                    {
                        EEL_ADD_ERROR(errors, 299);
                    }
                    else
                    {
                        EEL_ADD_ERROR(errors, 69);
                    }
                }
            }
            offset++;
            // A blank field of EEL_DBAV_LENGTH_V5 bytes is allowed and skipped. Otherwise
            // Misc.pfd_svchk_svnr checks it, and each negative result code maps to its own error;
            // any positive code maps to 71.
            if (!Misc.pfd_svchk_is_empty(data, offset, EEL_DBAV_LENGTH_V5))
            {
                Misc.Return_pfd_svchk_svnr svnrResult = Misc.pfd_svchk_svnr(data, offset, senderType, 0);
                switch (svnrResult.m_iReturn)
                {
                    case -4:
                        EEL_ADD_ERROR(errors, 75);
                        break;
                    case -3:
                        EEL_ADD_ERROR(errors, 74);
                        break;
                    case -2:
                        EEL_ADD_ERROR(errors, 73);
                        break;
                    case -1:
                        EEL_ADD_ERROR(errors, 72);
                        break;
                    case 0:
                        break;
                    default:
                        EEL_ADD_ERROR(errors, 71);
                        break;
                }
            }
            offset += EEL_DBAV_LENGTH_V5;
            // The birth date must be 8 digits and a valid date. When a processing date is known,
            // it must fall between that date minus 150 years and the processing date itself, with
            // both ends allowed.
            if (!Misc.pfd_svchk_is_num(data, offset, 8))
            {
                if (version < 9)
                {
                    EEL_ADD_ERROR(errors, 77);
                }
                else
                {
                    EEL_ADD_ERROR(errors, 79);
                }
            }
            else
            {
                int birthDate = Misc.pfd_svchk_get_gebdat(data, offset, 1);
                if (birthDate == -1)
                {
                    EEL_ADD_ERROR(errors, 79);
                }
                else if (processing.m_iVerarbDate != -1)
                {
                    if (birthDate < Misc.pfd_svchk_sub_150years(processing.m_iVerarbDate))
                    {
                        EEL_ADD_ERROR(errors, 80);
                    }
                    else if (birthDate > processing.m_iVerarbDate)
                    {
                        EEL_ADD_ERROR(errors, 81);
                    }
                }
            }
            offset += 8;
            // The 8-digit employer number is kept in savedEmployerNumber for the DBAL check. It
            // must pass Misc.pfd_svchk_betrnr, and the 7 bytes after it must be blank; both
            // problems report 82.
            int employerNumber = Misc.pfd_svchk_get_int(data, offset, 8);
            int savedEmployerNumber = employerNumber;
            if (Misc.pfd_svchk_betrnr(employerNumber, 2L, 0) != 0)
            {
                EEL_ADD_ERROR(errors, 82);
            }
            offset += 8;
            if (!Misc.pfd_svchk_is_empty(data, offset, 7))
            {
                EEL_ADD_ERROR(errors, 82);
            }
            offset += 7;
            // The 32-byte name is copied here but checked with Misc.pfd_svchk_azvu only once the
            // second indicator turns out to be N.
            byte[] nameBytes = Misc.CopySegment(data, offset, 32, 32);
            offset += 32;
            // Only the blankness of these two fields is recorded here. Whether blank is allowed
            // depends on the second indicator and the sender type, which are read later.
            if (Misc.pfd_svchk_is_empty(data, offset, 7))
            {
                field7Empty = 1;
            }
            offset += 7;
            if (Misc.pfd_svchk_is_empty(data, offset, 8))
            {
                field8Empty = 1;
            }
            offset += 8;
            // When the 20 bytes equal Misc.m_bytearray00000000000000000000, the field is skipped unchecked. Otherwise it is
            // parsed like the creation stamp: 8 date digits, 6 time digits, then 6 more bytes. The
            // end date must not be before a valid creation date.
            if (Misc.CompareBytes(data, offset, Misc.m_bytearray00000000000000000000, 0, 20) != 0)
            {
                if (!Misc.pfd_svchk_is_num(data, offset, 20))
                {
                    EEL_ADD_ERROR(errors, 87);
                    offset += 20;
                }
                else
                {
                    int endDate = Misc.pfd_svchk_get_date(data, offset, 1);
                    if (endDate == -1)
                    {
                        EEL_ADD_ERROR(errors, 87);
                    }
                    else if (creationDate != -1 && endDate < creationDate)
                    {
                        EEL_ADD_ERROR(errors, 88);
                    }
                    offset += 8;
                    int endTime = Misc.pfd_svchk_get_time(data, offset);
                    if (endTime == -1)
                    {
                        EEL_ADD_ERROR(errors, 89);
                    }
                    offset += 6;
                    offset += 6;
                }
            }
            else
            {
                offset += 20;
            }
            // Version 8 requires the two bytes to be "00"; every other version requires two
            // blanks.
            if (version == 8)
            {
                if (data[offset] != 48 || data[offset + 1] != 48)
                {
                    EEL_ADD_ERROR(errors, 90);
                }
            }
            else if (!Misc.pfd_svchk_is_empty(data, offset, 2))
            {
                EEL_ADD_ERROR(errors, 91);
            }
            offset += 2;
            // The sender number must parse (-1 means it did not) and pass the same
            // Misc.pfd_svchk_betrnr check as the employer number. For sender type 1 a fixed set of
            // five numbers is also rejected with 93.
            int senderNumber = Misc.pfd_svchk_get_int(data, offset, 8);
            if (senderNumber == -1 || Misc.pfd_svchk_betrnr(senderNumber, 2L, 0) != 0)
            {
                EEL_ADD_ERROR(errors, 92);
            }
            else if (senderType == 1)
            {
                if (senderNumber == 15451439 || senderNumber == 32023311 || senderNumber == 35382142 || senderNumber == 37912580 || senderNumber == 47056789)
                {
                    EEL_ADD_ERROR(errors, 93);
                }
            }
            offset += 8;
            // The 7 bytes after the sender number must be blank; otherwise 92 is reported again.
            if (!Misc.pfd_svchk_is_empty(data, offset, 7))
            {
                EEL_ADD_ERROR(errors, 92);
            }
            offset += 7;
            // This 15-byte field is optional. When it is not all blank it must hold an 8-digit
            // number that passes Misc.pfd_svchk_betrnr, followed by 7 blanks. Both branches move
            // offset by 15 in total.
            if (!Misc.pfd_svchk_is_empty(data, offset, 15))
            {
                int otherNumber = Misc.pfd_svchk_get_int(data, offset, 8);
                if (otherNumber == -1 || Misc.pfd_svchk_betrnr(otherNumber, 2L, 0) != 0)
                {
                    EEL_ADD_ERROR(errors, 95);
                }
                offset += 8;
                if (!Misc.pfd_svchk_is_empty(data, offset, 7))
                {
                    EEL_ADD_ERROR(errors, 95);
                }
                offset += 7;
            }
            else
            {
                offset += 15;
            }
            int firstIndicator;
            // 74 and 78 are ASCII 'J' and 'N'. 'J' is not allowed for sender type 2. Any other
            // byte counts as 'N', but it is reported only for sender type 1.
            if (data[offset] == 74)
            {
                firstIndicator = 1;
                if (senderType == 2)
                {
                    EEL_ADD_ERROR(errors, 107);
                }
            }
            else if (data[offset] == 78)
            {
                firstIndicator = 0;
            }
            else
            {
                firstIndicator = 0;
                if (senderType == 1)
                {
                    EEL_ADD_ERROR(errors, 106);
                }
            }
            offset++;
            int reasonCode;
            // The reason code is two digits. A non-numeric value becomes 0, which is in none of
            // the reason lists below, so it skips every per-flag requirement and, with an N second
            // indicator, also gets error 115.
            if (!Misc.pfd_svchk_is_num(data, offset, 2))
            {
                reasonCode = 0;
                if (version < 9)
                {
                    EEL_ADD_ERROR(errors, 113);
                }
                else
                {
                    EEL_ADD_ERROR(errors, 114);
                }
            }
            else
            {
                reasonCode = Misc.pfd_svchk_get_int(data, offset, 2);
            }
            offset += 2;
            int secondIndicator;
            // secondIndicator is 1 for J, 0 for N and -1 for anything else. Rules keyed on "== 0"
            // therefore do not fire for an invalid byte.
            if (data[offset] == 74)
            {
                secondIndicator = 1;
                if (version < 9 && senderType == 2)
                {
                    EEL_ADD_ERROR(errors, 127);
                }
            }
            else if (data[offset] == 78)
            {
                secondIndicator = 0;
            }
            else
            {
                secondIndicator = -1;
                EEL_ADD_ERROR(errors, 125);
            }
            offset++;
            // Only with an N second indicator are the name and, for sender type 1, the two earlier
            // fields required. Example: senderType 1, N, and a blank 8-byte field give error 86.
            if (secondIndicator == 0)
            {
                if (field7Empty == 1 && senderType == 1)
                {
                    EEL_ADD_ERROR(errors, 84);
                }
                if (field8Empty == 1 && senderType == 1)
                {
                    EEL_ADD_ERROR(errors, 86);
                }
                if (Misc.pfd_svchk_azvu(nameBytes, 0, 32, errors.m_iCharset) != 0)
                {
                    EEL_ADD_ERROR(errors, 83);
                }
            }
            // This is the list of accepted reason codes. An unknown code is reported (115) only
            // when the second indicator is N.
            if (reasonCode == 1 || reasonCode == 2 || reasonCode == 3 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 23 || reasonCode == 31 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                // recipientNumber 0 turns these checks off. Otherwise reason codes 11/12, 22 and
                // 31 each allow only the recipient numbers named in their branch.
                if (recipientNumber != 0)
                {
                    if (reasonCode == 11 || reasonCode == 12)
                    {
                        if (recipientNumber != 66667777)
                        {
                            EEL_ADD_ERROR(errors, 54);
                        }
                    }
                    else if (reasonCode == 22)
                    {
                        if (recipientNumber != 22672327 && recipientNumber != 47056789)
                        {
                            EEL_ADD_ERROR(errors, 55);
                        }
                    }
                    else if (reasonCode == 31 && recipientNumber != 76641777)
                    {
                        EEL_ADD_ERROR(errors, 56);
                    }
                }
                // Reason code 99 is rejected below version 9. The same condition exempts 99 from
                // the flag requirements further down, so such records get only this error.
                if (reasonCode == 99 && version < 9)
                {
                    EEL_ADD_ERROR(errors, 117);
                }
            }
            else if (secondIndicator == 0)
            {
                EEL_ADD_ERROR(errors, 115);
            }
            // Sender type 1 with a J first indicator may not use reason codes 41 or 42.
            if (senderType == 1 && firstIndicator == 1)
            {
                if (reasonCode == 41 || reasonCode == 42)
                {
                    EEL_ADD_ERROR(errors, 108);
                }
            }
            // These rules depend on the recipient and the reason alone, whatever the sender type
            // or indicators are.
            if (recipientNumber == 76641777 && (reasonCode == 41 || reasonCode == 42))
            {
                EEL_ADD_ERROR(errors, 122);
            }
            if (recipientNumber == 66667777 && reasonCode == 41)
            {
                EEL_ADD_ERROR(errors, 123);
            }
            // The DBNA and DBAN flags accept only J; any other byte is reported and treated as
            // absent, so the matching block is not read.
            int hasDbna;
            if (data[offset] == 74)
            {
                hasDbna = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 131);
                hasDbna = 0;
            }
            offset++;
            int hasDban;
            if (data[offset] == 74)
            {
                hasDban = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 139);
                hasDban = 0;
            }
            offset++;
            // From here on every flag follows the same pattern: N gives 0, J gives 1, anything
            // else is reported and counted as 0. A reason-code check then requires J for one list
            // of codes and N for another, while codes in neither list may use either value.
            int hasDbal;
            if (data[offset] == 78)
            {
                hasDbal = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbal = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 147);
                hasDbal = 0;
            }
            // Example: reasonCode 11 with an N flag here gives error 151; reasonCode 41 with a J
            // gives 153; reasonCode 99 passes either way, because it is in neither list.
            if (reasonCode == 1 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 31)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 151);
                }
            }
            else if (reasonCode == 2 || reasonCode == 3 || reasonCode == 23 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71)
            {
                if (data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 153);
                }
            }
            offset++;
            int hasDbae;
            if (data[offset] == 78)
            {
                hasDbae = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbae = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 156);
                hasDbae = 0;
            }
            if (reasonCode == 1 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 31)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 160);
                }
            }
            else if (reasonCode == 2 || reasonCode == 23 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                // Reason 99 is exempt below version 9 because 404 already reported it; otherwise
                // it must be N.
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 161);
                }
            }
            offset++;
            int hasDbza;
            if (data[offset] == 78)
            {
                hasDbza = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbza = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 166);
                hasDbza = 0;
            }
            // Only the N requirement exists for this flag; no reason code requires a DBZA block.
            if (reasonCode == 2 || reasonCode == 23 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71)
            {
                if (data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 170);
                }
            }
            offset++;
            int hasDbee;
            if (data[offset] == 78)
            {
                hasDbee = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbee = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 176);
                hasDbee = 0;
            }
            // Reason codes 42 and 62 require a DBEE block, and the other listed codes forbid it.
            if (reasonCode == 42 || reasonCode == 62)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 186);
                }
            }
            else if (reasonCode == 1 || reasonCode == 2 || reasonCode == 3 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 23 || reasonCode == 31 || reasonCode == 41 || reasonCode == 51 || reasonCode == 61 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 182);
                }
            }
            offset++;
            int hasDbaw;
            if (data[offset] == 78)
            {
                hasDbaw = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbaw = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 188);
                hasDbaw = 0;
            }
            // As with DBZA, no reason code requires DBAW; the listed ones forbid it.
            if (reasonCode == 2 || reasonCode == 23 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 192);
                }
            }
            offset++;
            int hasDbfr;
            if (data[offset] == 78)
            {
                hasDbfr = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbfr = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 197);
                hasDbfr = 0;
            }
            // Reason codes 2 and 23 require a DBFR block.
            if (reasonCode == 2 || reasonCode == 23)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 201);
                }
            }
            else if (reasonCode == 1 || reasonCode == 3 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 31 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 202);
                }
            }
            offset++;
            int hasDbun;
            if (data[offset] == 78)
            {
                hasDbun = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbun = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 205);
                hasDbun = 0;
            }
            // Reason codes 21 to 23 require DBUN only when the second indicator is N.
            if (reasonCode == 21 || reasonCode == 22 || reasonCode == 23)
            {
                if (data[offset] != 74 && secondIndicator == 0)
                {
                    EEL_ADD_ERROR(errors, 212);
                }
            }
            else if (reasonCode == 1 || reasonCode == 2 || reasonCode == 3 || reasonCode == 11 || reasonCode == 12 || reasonCode == 31 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                // Past the processing-date thresholds, reason 51 (from the first threshold) and
                // reason 99 (from the second) are no longer forced to N. Before the second
                // threshold, 99 is still exempt below version 9.
                if (!(reasonCode == 51 && processing.m_iVerarbDate >= 20160701)
                    && !(reasonCode == 99 && (version < 9 || processing.m_iVerarbDate >= 20180701))
                    && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 209);
                }
            }
            // From the first threshold on, this recipient needs a DBUN block whatever the reason
            // code.
            if (processing.m_iVerarbDate >= 20160701 && recipientNumber == 22672327 && hasDbun == 0)
            {
                EEL_ADD_ERROR(errors, 214);
            }
            // From the second threshold on, reason 99 may carry DBUN only for that same recipient.
            if (processing.m_iVerarbDate >= 20180701 && reasonCode == 99 && recipientNumber != 22672327 && hasDbun != 0)
            {
                EEL_ADD_ERROR(errors, 215);
            }
            offset++;
            int hasDbmu;
            if (data[offset] == 78)
            {
                hasDbmu = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbmu = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 217);
                hasDbmu = 0;
            }
            // Reason code 3 requires a DBMU block; every other accepted code forbids it.
            if (reasonCode == 3)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 221);
                }
            }
            else if (reasonCode == 1 || reasonCode == 2 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 23 || reasonCode == 31 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 223);
                }
            }
            offset++;
            int hasDbvo;
            if (data[offset] == 78)
            {
                hasDbvo = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbvo = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 235);
                hasDbvo = 0;
            }
            // Reason codes 41 and 61 require a DBVO block.
            if (reasonCode == 41 || reasonCode == 61)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 239);
                }
            }
            else if (reasonCode == 1 || reasonCode == 2 || reasonCode == 3 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 23 || reasonCode == 31 || reasonCode == 42 || reasonCode == 51 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 240);
                }
            }
            offset++;
            int hasDbhe;
            if (data[offset] == 78)
            {
                hasDbhe = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbhe = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 243);
                hasDbhe = 0;
            }
            // Reason code 71 requires a DBHE block.
            if (reasonCode == 71)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 247);
                }
            }
            else if (reasonCode == 1 || reasonCode == 2 || reasonCode == 3 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 23 || reasonCode == 31 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 249);
                }
            }
            offset++;
            int hasDbbe;
            if (data[offset] == 78)
            {
                hasDbbe = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbbe = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 252);
                hasDbbe = 0;
            }
            // Reason code 51 requires a DBBE block.
            if (reasonCode == 51)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 256);
                }
            }
            else if (reasonCode == 1 || reasonCode == 2 || reasonCode == 3 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 23 || reasonCode == 31 || reasonCode == 41 || reasonCode == 42 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 258);
                }
            }
            offset++;
            int hasDblt;
            if (data[offset] == 78)
            {
                hasDblt = 0;
            }
            else if (data[offset] == 74)
            {
                hasDblt = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 261);
                hasDblt = 0;
            }
            // Reason codes 11, 12, 22 and 31 require a DBLT block.
            if (reasonCode == 11 || reasonCode == 12 || reasonCode == 22 || reasonCode == 31)
            {
                if (data[offset] != 74)
                {
                    EEL_ADD_ERROR(errors, 265);
                }
            }
            else if (reasonCode == 1 || reasonCode == 2 || reasonCode == 3 || reasonCode == 21 || reasonCode == 23 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 266);
                }
            }
            offset++;
            int hasDbsf;
            if (data[offset] == 78)
            {
                hasDbsf = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbsf = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 268);
                hasDbsf = 0;
            }
            // No reason code requires DBSF; the listed ones forbid it.
            if (reasonCode == 2 || reasonCode == 23 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9) && data[offset] != 78)
                {
                    EEL_ADD_ERROR(errors, 270);
                }
            }
            offset++;
            int hasDbtk;
            if (data[offset] == 78)
            {
                hasDbtk = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbtk = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 272);
                hasDbtk = 0;
            }
            // Reason codes 1, 3 and 21 are missing from this list, so they may carry DBTK freely.
            if (reasonCode == 2 || reasonCode == 11 || reasonCode == 12 || reasonCode == 22 || reasonCode == 23 || reasonCode == 31 || reasonCode == 41 || reasonCode == 42 || reasonCode == 51 || reasonCode == 61 || reasonCode == 62 || reasonCode == 71 || reasonCode == 99)
            {
                if (!(reasonCode == 99 && version < 9))
                {
                    // Reason codes 11 and 12 are exempt from the
                    // N requirement from the later processing-date threshold on.
                    if (!((reasonCode == 11 || reasonCode == 12) && processing.m_iVerarbDate >= 20180701) && data[offset] != 78)
                    {
                        EEL_ADD_ERROR(errors, 274);
                    }
                }
            }
            offset++;
            int hasDbap;
            // Before the second threshold the DBAP flag must be J and anything else is error 279.
            // From the threshold on, N is also accepted, and only bytes other than J/N are
            // reported (278).
            if (processing.m_iVerarbDate < 20180701)
            {
                if (data[offset] == 74)
                {
                    hasDbap = 1;
                }
                else
                {
                    EEL_ADD_ERROR(errors, 279);
                    hasDbap = 0;
                }
            }
            else if (data[offset] == 74)
            {
                hasDbap = 1;
            }
            else if (data[offset] == 78)
            {
                hasDbap = 0;
            }
            else
            {
                EEL_ADD_ERROR(errors, 278);
                hasDbap = 0;
            }
            offset++;
            int hasDbid;
            // The DBID flag has no reason-code requirement; its use is checked only against the
            // block tag further down.
            if (data[offset] == 78)
            {
                hasDbid = 0;
            }
            else if (data[offset] == 74)
            {
                hasDbid = 1;
            }
            else
            {
                EEL_ADD_ERROR(errors, 283);
                hasDbid = 0;
            }
            offset++;
            // With fewer than 219 bytes no block can follow, so any set flag is reported as 286;
            // otherwise the count gathered so far is returned.
            if (remaining < 219)
            {
                if (hasDbna != 0 || hasDban != 0 || hasDbal != 0 || hasDbae != 0 || hasDbza != 0 || hasDbee != 0 || hasDbaw != 0 || hasDbfr != 0 || hasDbun != 0 || hasDbmu != 0 || hasDbvo != 0 || hasDbhe != 0 || hasDbbe != 0 || hasDblt != 0 || hasDbsf != 0 || hasDbtk != 0 || hasDbap != 0 || hasDbid != 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 286);
                }
                return errors.m_iErrorCount;
            }
            else
            {
                // After this subtraction, remaining is the number of bytes after the base part.
                // Every block below checks its tag with Misc.pfd_svchk_isdb, which is given
                // remaining, then calls its validator. A missing tag returns at once, and a
                // validator result of 9 is returned unchanged.
                remaining -= 219;
                // Each consumed block moves offset forward and remaining down by the same amount.
                // That keeps remaining equal to the bytes after offset, which the trailing-byte
                // check at the end relies on.
                if (hasDbna == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 135);
                    }
                    if (ValidateDbnaRecord(errors, data, offset, remaining, senderType, processing, 8) == 9)
                    {
                        return 9;
                    }
                    offset += EEL_DBNA_LENGTH;
                    remaining -= 125;
                    dataSetInfo.m_iDataLength += EEL_DBNA_LENGTH;
                }
                if (hasDban == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 143);
                    }
                    if (eel_dban(errors, data, offset, remaining, senderType, processing) == 9)
                    {
                        return 9;
                    }
                    offset += EEL_DBAN_LENGTH;
                    remaining -= 133;
                    dataSetInfo.m_iDataLength += EEL_DBAN_LENGTH;
                }
                // comparisonNet is -1 when there is no DBAL block, and the DBAE and DBSF checks
                // receive it as their comparison value.
                int comparisonNet;
                if (hasDbal == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.RecordTagDr, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 149);
                    }
                    // The DBAL check also sees base-part values such as the creation date, the
                    // reason code, the employer number and the DBZA and DBTK flags. It returns
                    // comparisonNet, datumAb (later passed to eel_dblt) and MmkugFlag.
                    dbalResult = eel_dbal_v6(errors, data, offset, remaining, creationDate, reasonCode, savedEmployerNumber, hasDbza, hasDbtk, firstIndicator, secondIndicator, processing, version);
                    if (dbalResult.m_iErrorCount == 9)
                    {
                        return 9;
                    }
                    comparisonNet = dbalResult.m_iVergleichNetto;
                    datumAb = dbalResult.m_iDatumAB;
                    // The DBAL length depends on the version: version 7, versions below 9, and
                    // version 9 and above each use their own length.
                    if (version == 7)
                    {
                        offset += EEL_DBAL_LENGTH_V7;
                        remaining -= EEL_DBAL_LENGTH_V7;
                        dataSetInfo.m_iDataLength += EEL_DBAL_LENGTH_V7;
                    }
                    else if (version < 9)
                    {
                        offset += EEL_DBAL_LENGTH_V8;
                        remaining -= 99;
                        dataSetInfo.m_iDataLength += EEL_DBAL_LENGTH_V8;
                    }
                    else
                    {
                        offset += EEL_DBAL_LENGTH_V9;
                        remaining -= 90;
                        dataSetInfo.m_iDataLength += EEL_DBAL_LENGTH_V9;
                    }
                }
                else
                {
                    comparisonNet = -1;
                }
                if (hasDbae == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAE, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 158);
                    }
                    // dbalResult.MmkugFlag comes from the default object when DBAL is absent. The
                    // DBAE result is reused by the DBZA, DBAW, DBUN, DBSF and DBTK checks.
                    dbaeResult = ValidateDbaeV7Record(errors, data, offset, remaining, reasonCode, comparisonNet, hasDbza, dbalResult.MmkugFlag, secondIndicator, processing, version);
                    if (dbaeResult.m_iErrorCount == 9)
                    {
                        return 9;
                    }
                    if (version == 7)
                    {
                        offset += EEL_DBAE_LENGTH_V7;
                        remaining -= EEL_DBAE_LENGTH_V7;
                        dataSetInfo.m_iDataLength += EEL_DBAE_LENGTH_V7;
                    }
                    else if (version < 9)
                    {
                        offset += EEL_DBAE_LENGTH_V8;
                        remaining -= 157;
                        dataSetInfo.m_iDataLength += EEL_DBAE_LENGTH_V8;
                    }
                    else
                    {
                        offset += EEL_DBAE_LENGTH_V9;
                        remaining -= 165;
                        dataSetInfo.m_iDataLength += EEL_DBAE_LENGTH_V9;
                    }
                }
                else
                {
                    // Without a DBAE block these neutral values stand in: amounts 0 and the six
                    // period dates -1. The later validators that take dbaeResult therefore always
                    // get defined fields.
                    dbaeResult.m_iDBAE = 0;
                    dbaeResult.m_iWaehrEelBrutto = 0;
                    dbaeResult.m_iBruttoAE2 = 0;
                    dbaeResult.m_iBruttoAE3 = 0;
                    dbaeResult.m_iEAZBeginn1 = -1;
                    dbaeResult.m_iEAZBeginn2 = -1;
                    dbaeResult.m_iEAZBeginn3 = -1;
                    dbaeResult.m_iEAZEnde1 = -1;
                    dbaeResult.m_iEAZEnde2 = -1;
                    dbaeResult.m_iEAZEnde3 = -1;
                    dbaeResult.m_iEntgart = 0;
                    dbaeResult.m_iNettoAE2 = 0;
                    dbaeResult.m_iNettoAE3 = 0;
                    dbaeResult.m_iEZKV = 0;
                    dbaeResult.m_iEZRV = 0;
                    dbaeResult.m_iEZALV = 0;
                    dbaeResult.m_iUMGEWAE = 0;
                    dbaeResult.m_iBrutto1 = 0;
                }
                if (hasDbza == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZA, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 168);
                    }
                    // DBZA is checked against the DBAE amounts and dates, and its second and third
                    // start values are handed on to the DBAW and DBUN checks.
                    dbzaResult = ValidateDbzaRecord(errors, data, offset, remaining, dbaeResult, version);
                    if (dbzaResult.m_iErrorCount == 9)
                    {
                        return 9;
                    }
                    azBeginn2 = dbzaResult.m_iAZBeginn2;
                    azBeginn3 = dbzaResult.m_iAZBeginn3;
                    // DBZA has a single length for all versions.
                    offset += EEL_DBZA_LENGTH_V7;
                    remaining -= 60;
                    dataSetInfo.m_iDataLength += EEL_DBZA_LENGTH_V7;
                }
                // DBEE is read when announced. When it is not announced but its tag appears at
                // this position anyway, the record is rejected with 184 instead of failing later
                // on unexpected bytes.
                if (hasDbee == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBEE, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 179);
                    }
                    if (eel_dbee(errors, data, offset, remaining, senderType, version, reasonCode, secondIndicator, processing) == 9)
                    {
                        return 9;
                    }
                    offset += EEL_DBEE_LENGTH;
                    remaining -= 30;
                    dataSetInfo.m_iDataLength += EEL_DBEE_LENGTH;
                }
                else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBEE, 0, data, offset, remaining) != 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 184);
                }
                if (hasDbaw == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAW, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 190);
                    }
                    // DBAW uses the DBAE result and the DBZA start values, which stay -1 when DBZA
                    // was absent.
                    if (eel_dbaw(errors, data, offset, remaining, dbaeResult, azBeginn2, azBeginn3, version) == 9)
                    {
                        return 9;
                    }
                    offset += EEL_DBAW_LENGTH_V7;
                    remaining -= 10;
                    dataSetInfo.m_iDataLength += EEL_DBAW_LENGTH_V7;
                }
                if (hasDbfr == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFR, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 199);
                    }
                    // Below version 8 the block is the older one: 11 bytes and 8 per period.
                    if (version < 8)
                    {
                        pfd_svchk_eel_dbfr_return dbfrResult = ValidateDbfrV7Record(errors, data, offset, remaining, secondIndicator, reasonCode, processing);
                        if (dbfrResult.m_iErrorCount == 9)
                        {
                            return 9;
                        }
                        // The length grows with dbfrResult.m_iAnFr. Example: 2 periods add 2 * 8 =
                        // 16 bytes to EEL_DBFR_V7_MIN_LENGTH.
                        offset += EEL_DBFR_V7_MIN_LENGTH + dbfrResult.m_iAnFr * 8;
                        remaining -= EEL_DBFR_V7_MIN_LENGTH + dbfrResult.m_iAnFr * 8;
                        dataSetInfo.m_iDataLength += EEL_DBFR_V7_MIN_LENGTH + dbfrResult.m_iAnFr * 8;
                    }
                    else
                    {
                        // From version 8 on, DBFR has a single fixed length.
                        if (eel_dbfr_v8(errors, data, offset, remaining, secondIndicator, reasonCode, processing, version) == 9)
                        {
                            return 9;
                        }
                        offset += EEL_DBFR_LENGTH_V8;
                        remaining -= 69;
                        dataSetInfo.m_iDataLength += EEL_DBFR_LENGTH_V8;
                    }
                }
                if (hasDbun == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBUN, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 207);
                    }
                    // DBUN gets the widest context: creation date, DBAE result, recipient, reason
                    // code, second indicator and the DBZA start values.
                    if (eel_dbun(errors, data, offset, remaining, creationDate, dbaeResult, recipientNumber, version, reasonCode, secondIndicator, processing, azBeginn2, azBeginn3) == 9)
                    {
                        return 9;
                    }
                    if (version == 7)
                    {
                        offset += EEL_DBUN_LENGTH_V7;
                        remaining -= EEL_DBUN_LENGTH_V7;
                        dataSetInfo.m_iDataLength += EEL_DBUN_LENGTH_V7;
                    }
                    else
                    {
                        offset += EEL_DBUN_LENGTH_V8;
                        remaining -= 87;
                        dataSetInfo.m_iDataLength += EEL_DBUN_LENGTH_V8;
                    }
                }
                if (hasDbmu == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBMU, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 219);
                    }
                    // DBMU is told whether DBAE exists, and its m_iBVGekuend result feeds the
                    // checks after the length step.
                    EelCheck.pfd_svchk_eel_dbmu_return dbmuResult = ValidateDbmuV7(errors, data, offset, remaining, senderType, reasonCode, hasDbae, processing, secondIndicator, version);
                    if (dbmuResult.m_iErrorCount == 9)
                    {
                        return 9;
                    }
                    // The length of this block depends on the version: 216 bytes in version 7, 215 in
                    // version 8.
                    if (version == 7)
                    {
                        offset += EEL_DBMU_LENGTH_V7;
                        remaining -= EEL_DBMU_LENGTH_V7;
                        dataSetInfo.m_iDataLength += EEL_DBMU_LENGTH_V7;
                    }
                    else if (version < 9)
                    {
                        offset += 215;
                        remaining -= 215;
                        dataSetInfo.m_iDataLength += 215;
                    }
                    else
                    {
                        offset += EEL_DBMU_LENGTH_V9;
                        remaining -= 214;
                        dataSetInfo.m_iDataLength += EEL_DBMU_LENGTH_V9;
                    }
                    // From the first DBMU date threshold on, reason code 3 with m_iBVGekuend 0 may
                    // not carry DBZA (173) or DBAW (195). Before the second threshold this applies
                    // to senders other than type 1; from then on it applies when the second
                    // indicator is N.
                    if (processing.m_iVerarbDate >= 20130101)
                    {
                        if (hasDbza == 1)
                        {
                            if (processing.m_iVerarbDate < 20130318)
                            {
                                if (reasonCode == 3 && dbmuResult.m_iBVGekuend == 0 && senderType != 1)
                                {
                                    EEL_ADD_ERROR(errors, 173);
                                }
                            }
                            else if (reasonCode == 3 && dbmuResult.m_iBVGekuend == 0 && secondIndicator == 0)
                            {
                                EEL_ADD_ERROR(errors, 173);
                            }
                        }
                        if (hasDbaw == 1)
                        {
                            if (processing.m_iVerarbDate < 20130318)
                            {
                                if (reasonCode == 3 && dbmuResult.m_iBVGekuend == 0 && senderType != 1)
                                {
                                    EEL_ADD_ERROR(errors, 195);
                                }
                            }
                            else if (reasonCode == 3 && dbmuResult.m_iBVGekuend == 0 && secondIndicator == 0)
                            {
                                EEL_ADD_ERROR(errors, 195);
                            }
                        }
                    }
                }
                if (hasDbvo == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBVO, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 237);
                    }
                    // DBVO has variable length: a fixed head plus m_iAnVo repeated parts whose
                    // size depends on whether the version is below 9. Example: 3 parts add 3 *
                    // EEL_DBVO_V7_BLOCK_LENGTH below version 9.
                    EelCheck.pfd_svchk_eel_dbvo_return dbvoResult = eel_dbvo_v7(errors, data, offset, remaining, reasonCode, secondIndicator, processing, version);
                    if (dbvoResult.m_iErrorCount == 9)
                    {
                        return 9;
                    }
                    if (version < 9)
                    {
                        offset += EEL_DBVO_V7_MIN_LENGTH + dbvoResult.m_iAnVo * EEL_DBVO_V7_BLOCK_LENGTH;
                        remaining -= EEL_DBVO_V7_MIN_LENGTH + dbvoResult.m_iAnVo * EEL_DBVO_V7_BLOCK_LENGTH;
                        dataSetInfo.m_iDataLength += EEL_DBVO_V7_MIN_LENGTH + dbvoResult.m_iAnVo * EEL_DBVO_V7_BLOCK_LENGTH;
                    }
                    else
                    {
                        offset += EEL_DBVO_V7_MIN_LENGTH + dbvoResult.m_iAnVo * EEL_DBVO_V9_BLOCK_LENGTH;
                        remaining -= EEL_DBVO_V7_MIN_LENGTH + dbvoResult.m_iAnVo * EEL_DBVO_V9_BLOCK_LENGTH;
                        dataSetInfo.m_iDataLength += EEL_DBVO_V7_MIN_LENGTH + dbvoResult.m_iAnVo * EEL_DBVO_V9_BLOCK_LENGTH;
                    }
                }
                if (hasDbhe == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBHE, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 245);
                    }
                    // DBHE and DBBE are both 28 bytes long, whatever the version.
                    if (eel_dbhe(errors, data, offset, remaining, version, reasonCode) == 9)
                    {
                        return 9;
                    }
                    offset += 28;
                    remaining -= 28;
                    dataSetInfo.m_iDataLength += 28;
                }
                if (hasDbbe == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBE, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 254);
                    }
                    if (eel_dbbe(errors, data, offset, remaining, version) == 9)
                    {
                        return 9;
                    }
                    offset += 28;
                    remaining -= 28;
                    dataSetInfo.m_iDataLength += 28;
                }
                if (hasDblt == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBLT, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 263);
                    }
                    // datumAb comes from the DBAL result and stays -1 when no DBAL block was read.
                    if (eel_dblt(errors, data, offset, remaining, reasonCode, secondIndicator, version, datumAb) == 9)
                    {
                        return 9;
                    }
                    offset += 197;
                    remaining -= 197;
                    dataSetInfo.m_iDataLength += 197;
                }
                if (hasDbsf == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSF, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 269);
                    }
                    // DBSF reuses the DBAE result and comparisonNet, the same inputs as the DBAE
                    // check.
                    if (eel_dbsf(errors, data, offset, remaining, dbaeResult, comparisonNet, secondIndicator, processing, version) == 9)
                    {
                        return 9;
                    }
                    offset += 58;
                    remaining -= 58;
                    dataSetInfo.m_iDataLength += 58;
                }
                if (hasDbtk == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBTK, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 273);
                    }
                    // Only the m_iEZKV value from DBAE reaches the DBTK check, and it is 0 when
                    // DBAE was absent.
                    if (eel_dbtk(errors, data, offset, remaining, dbaeResult.m_iEZKV, version) == 9)
                    {
                        return 9;
                    }
                    offset += EEL_DBTK_V7_LENGTH;
                    remaining -= 52;
                    dataSetInfo.m_iDataLength += EEL_DBTK_V7_LENGTH;
                }
                // When DBAP is not announced, a DBAP tag found here gives error 282 only from the
                // second threshold on. Before it, such bytes are left for the later checks.
                if (hasDbap == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAP, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 280);
                    }
                    if (eel_dbap(errors, data, offset, remaining) == 9)
                    {
                        return 9;
                    }
                    offset += EEL_DBAP_LENGTH;
                    remaining -= 321;
                    dataSetInfo.m_iDataLength += EEL_DBAP_LENGTH;
                }
                else if (processing.m_iVerarbDate >= 20180701 && Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAP, 0, data, offset, remaining) != 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 282);
                }
                // An unannounced DBID tag at this position is rejected with 284.
                if (hasDbid == 1)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBID, 0, data, offset, remaining) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 285);
                    }
                    if (eel_dbid(errors, data, offset, remaining) == 9)
                    {
                        return 9;
                    }
                    offset += 44;
                    remaining -= 44;
                    dataSetInfo.m_iDataLength += 44;
                }
                else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBID, 0, data, offset, remaining) != 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 284);
                }
                // feCount DBFE blocks of 76 bytes must follow in a row. Example: feCount 2
                // consumes 152 bytes, and a missing tag on either block returns 286.
                if (feFlag > 0)
                {
                    while (feCount > 0)
                    {
                        if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, remaining) == 0)
                        {
                            return Misc.pfd_svchk_add_error(errors, 286);
                        }
                        if (eel_dbfe(errors, data, offset, remaining) == 9)
                        {
                            return 9;
                        }
                        offset += 76;
                        remaining -= 76;
                        dataSetInfo.m_iDataLength += 76;
                        feCount--;
                    }
                }
                else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, remaining) != 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 286);
                }
                // Leftover bytes are allowed only when bit 2 of errors.m_iFlags is set, and then
                // only as ASCII spaces (32); any other byte returns 286.
                if (remaining > 0)
                {
                    if ((errors.m_iFlags & 2) == 0)
                    {
                        return Misc.pfd_svchk_add_error(errors, 286);
                    }
                    while (remaining > 0)
                    {
                        if (data[offset] != 32)
                        {
                            return Misc.pfd_svchk_add_error(errors, 286);
                        }
                        remaining--;
                        offset++;
                    }
                }
                // Returns the number of errors recorded while checking the base part and the
                // blocks.
                return errors.m_iErrorCount;
            }
        }
    }
}
