/*
 * Validates one fixed-layout DSAE record of 190 bytes and the data blocks that follow it. A byte
 * cursor walks through the fields in order, and numbered errors are added to the shared
 * ErrorRecord. Most failures only record an error, so later fields are still checked. A too-short
 * record, a missing announced block, an unexpected FE block and bad trailing bytes end the check
 * at once through Misc.pfd_svchk_add_error. Values read from the fixed part are handed to dua_dbaz
 * and dua_dbez. A nested check that returns 9 makes the method return 9; otherwise it returns
 * errors.m_iErrorCount.
 */
using System;

namespace de.ralvavik.svcheck
{
	public partial class DuaCheck : java.lang.Object
	{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
    internal static int dua_dsae(Misc.ErrorRecord errors, byte[] data, Misc.Return_pfd_svchk_ds_ncsz sizeInfo, int procedure, byte[] additionalData, string processingDateText)
    {
        // Only the first two bytes are filled from the record, so the third stays zero. The array
        // is passed to both dua_dbaz and dua_dbez.
        byte[] groupKey = new byte[3];
        // Stays a default instance with m_iGebDat 0 whenever the insurance number is not parsed,
        // so the block checks always receive an object.
        Misc.Return_pfd_svchk_svnr insuranceNumber = new Misc.Return_pfd_svchk_svnr();
        Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDateText);
        // Counts the input bytes. After the fixed part it is reduced by 190 and then by each
        // checked block, so it tracks the bytes still unchecked.
        int remaining = data.Length;
        // Fixed offsets: identifier 0(4), second identifier 4(5), sender 9(8) plus 7 blanks,
        // receiver 24(8) plus 7 blanks, count 39(2), date/time 41(20), block mode 61, block count
        // 62, insurance number 63(12), group key 75(2), agency 77(8) plus 7 blanks, reference
        // 92(20), blanks 112(58), AZ flag 170, EZ flag 171, blanks 172(8), kind 180, blanks
        // 181(5), digits 186(2), blanks 188(2). pos ends at 190.
        int pos = 0;
        // Longer input keeps its extra bytes for the data blocks read after offset 190.
        if (remaining != 190)
        {
            sizeInfo.m_iDataLength = 190;
            if (remaining < 190)
            {
                // When flag bit 1 is set, a short record is tolerated down to 63 bytes and is read
                // as padded with blanks to 190. Without that flag, any record shorter than 190
                // bytes is rejected before a single field is read.
                if ((errors.m_iFlags & 1) != 0)
                {
                    // 63 bytes covers every field up to and including the block-count byte at
                    // offset 62.
                    if (remaining < 63)
                    {
                        return Misc.pfd_svchk_add_error(errors, 794);
                    }
                }
                else
                {
                    return Misc.pfd_svchk_add_error(errors, 794);
                }
                data = Misc.CopySegment(data, 0, remaining, 190);
            }
        }
        if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSAE, 0, 4) != 0)
        {
            DUA_ADD_ERROR(errors, 798);
        }
        // Only the listed procedures are accepted. Procedures 12 and 43, and 10 and 41, are also
        // rejected while m_iVerarbDate is below their numeric thresholds.
        switch (procedure)
        {
        case 6:
        case 7:
        case 8:
        case 9:
        case 10:
        case 12:
        case 18:
        case 19:
        case 20:
        case 22:
        case 39:
        case 40:
        case 41:
        case 43:
            if (processing.m_iVerarbDate < 20150601 && (procedure == 12 || procedure == 43))
            {
                DUA_ADD_ERROR(errors, 750);
            }
            if (processing.m_iVerarbDate < 20160701 && (procedure == 10 || procedure == 41))
            {
                DUA_ADD_ERROR(errors, 750);
            }
            break;
        default:
            DUA_ADD_ERROR(errors, 750);
            break;
        }
        pos += 4;
        if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDEUEV, 0, 5) != 0)
        {
            DUA_ADD_ERROR(errors, 799);
        }
        pos += 5;
        // pfd_svchk_get_bbnr yields -1 for an unreadable field. From the threshold on, a field
        // starting with 'A' is checked only by pfd_svchk_special_betrnr, and the
        // procedure-specific sender lists are skipped.
        int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
        if (senderNumber == -1)
        {
            DUA_ADD_ERROR(errors, 751);
        }
        else if (processing.m_iVerarbDate >= 20180101 && data[pos] == 'A')
        {
            if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
            {
                DUA_ADD_ERROR(errors, 751);
            }
        }
        else if (Misc.pfd_svchk_betrnr(senderNumber, 2L, 0) != 0)
        {
            DUA_ADD_ERROR(errors, 751);
        }
        else
        {
            // Procedures 8 and 22 each allow two fixed sender numbers. For 12 the integer quotient
            // by 100000 must be 996: 99600000 and 99699999 pass, while 99700000 gives 997 and
            // fails.
            if (procedure == 8)
            {
                if (senderNumber != 76641777 && senderNumber != 12621621)
                {
                    DUA_ADD_ERROR(errors, 752);
                }
            }
            else if (procedure == 22)
            {
                if (senderNumber != 98503184 && senderNumber != 98702232)
                {
                    DUA_ADD_ERROR(errors, 752);
                }
            }
            else if (procedure == 12 && senderNumber / 100000 != 996)
            {
                DUA_ADD_ERROR(errors, 752);
            }
            if (processing.m_iVerarbDate >= 20160701 && procedure == 10 && senderNumber != 32349289)
            {
                DUA_ADD_ERROR(errors, 752);
            }
        }
        pos += 8;
        // The seven bytes after the eight-digit number must be blank.
        if (!Misc.pfd_svchk_is_empty(data, pos, 7))
        {
            DUA_ADD_ERROR(errors, 751);
        }
        pos += 7;
        int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
        if (receiverNumber == -1)
        {
            DUA_ADD_ERROR(errors, 753);
        }
        else if (processing.m_iVerarbDate >= 20180101 && data[pos] == 'A')
        {
            if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
            {
                DUA_ADD_ERROR(errors, 753);
            }
        }
        else if (Misc.pfd_svchk_betrnr(receiverNumber, 2L, 0) != 0)
        {
            DUA_ADD_ERROR(errors, 753);
        }
        else
        {
            // Receiver rules differ by procedure. 6/7 allow two numbers, 8/9/12 one, and 39 one.
            // For 43 the number must lie in the 996xxxxx range, tested the same way as the sender.
            if (procedure == 6 || procedure == 7)
            {
                if (receiverNumber != 66667777 && receiverNumber != 98094032)
                {
                    DUA_ADD_ERROR(errors, 754);
                }
            }
            else if (procedure == 8 || procedure == 9 || procedure == 12)
            {
                if (receiverNumber != 66667777)
                {
                    DUA_ADD_ERROR(errors, 754);
                }
            }
            else if (procedure == 39)
            {
                if (receiverNumber != 76641777)
                {
                    DUA_ADD_ERROR(errors, 754);
                }
            }
            else if (procedure == 43 && receiverNumber / 100000 != 996)
            {
                DUA_ADD_ERROR(errors, 754);
            }
            if (processing.m_iVerarbDate >= 20160701)
            {
                if (procedure == 10)
                {
                    if (receiverNumber != 66667777)
                    {
                        DUA_ADD_ERROR(errors, 754);
                    }
                }
                else if (procedure == 41 && receiverNumber != 32349289)
                {
                    DUA_ADD_ERROR(errors, 754);
                }
            }
        }
        pos += 8;
        if (!Misc.pfd_svchk_is_empty(data, pos, 7))
        {
            DUA_ADD_ERROR(errors, 751);
        }
        pos += 7;
        // A non-numeric field records 755; a numeric value other than 1 records 756.
        if (!Misc.pfd_svchk_is_num(data, pos, 2))
        {
            DUA_ADD_ERROR(errors, 755);
        }
        else if (Misc.pfd_svchk_get_int(data, pos, 2) != 1)
        {
            DUA_ADD_ERROR(errors, 756);
        }
        pos += 2;
        // The 20 digits are an 8-byte date, a 6-byte time and 6 bytes that are only skipped. Both
        // paths advance pos by 20, so later offsets stay aligned.
        if (!Misc.pfd_svchk_is_num(data, pos, 20))
        {
            pos += 20;
            DUA_ADD_ERROR(errors, 757);
        }
        else
        {
            // The date must not lie after m_iVerarbDate. The check is skipped when the processing
            // date is -1.
            int createdDate = Misc.pfd_svchk_get_date(data, pos, 1);
            if (createdDate == -1)
            {
                DUA_ADD_ERROR(errors, 758);
            }
            else if (processing.m_iVerarbDate != -1 && createdDate > processing.m_iVerarbDate)
            {
                DUA_ADD_ERROR(errors, 759);
            }
            pos += 8;
            // On the same date as processing, the time must be earlier than m_iVerarbTime. For
            // example, creation at 120000 against a processing time of 120000 records 761.
            int createdTime = Misc.pfd_svchk_get_time(data, pos);
            if (createdTime == -1)
            {
                DUA_ADD_ERROR(errors, 760);
            }
            else if (processing.m_iVerarbDate != -1 && processing.m_iVerarbTime != -1 && createdDate == processing.m_iVerarbDate && createdTime >= processing.m_iVerarbTime)
            {
                DUA_ADD_ERROR(errors, 761);
            }
            pos += 6;
            pos += 6;
        }
        int blockMode;
        if (!Misc.pfd_svchk_is_num(data, pos, 1))
        {
            blockMode = 0;
            DUA_ADD_ERROR(errors, 762);
        }
        else
        {
            // blockMode should be 0–2. A non-numeric byte is treated as 0, which drives the
            // block-count rule and the FE handling at the end.
            blockMode = data[pos] - '0';
            if (blockMode < 0 || blockMode > 2)
            {
                DUA_ADD_ERROR(errors, 763);
            }
            switch (procedure)
            {
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 12:
            case 20:
            case 22:
                // These procedures require mode 0, except procedure 10 below its threshold.
                if (!(procedure == 10 && processing.m_iVerarbDate < 20160701) && blockMode != 0)
                {
                    DUA_ADD_ERROR(errors, 803);
                }
                break;
            }
        }
        pos++;
        int blockCount;
        if (!Misc.pfd_svchk_is_num(data, pos, 1))
        {
            DUA_ADD_ERROR(errors, 764);
            blockCount = 0;
        }
        else
        {
            // Mode 0 needs count 0, and any other mode needs a non-zero count. Mode 1 with count 3
            // makes the end of the method read three FE blocks.
            blockCount = data[pos] - '0';
            if (blockMode == 0)
            {
                if (blockCount != 0)
                {
                    DUA_ADD_ERROR(errors, 765);
                }
            }
            else if (blockCount == 0)
            {
                DUA_ADD_ERROR(errors, 805);
            }
        }
        pos++;
        // The raw 12 bytes are copied before validation and passed to dua_dbaz unchanged.
        byte[] insuranceNumberText = Misc.CopySegment(data, pos, 12, 12);
        insuranceNumber.m_iGebDat = 0;
        if (!Misc.pfd_svchk_is_num(data, pos, 2))
        {
            DUA_ADD_ERROR(errors, 766);
        }
        // When Misc.MatchesKnownBlock returns non-zero, 770 is recorded and pfd_svchk_svnr is not
        // called.
        if (Misc.MatchesKnownBlock(data, pos) != 0)
        {
            DUA_ADD_ERROR(errors, 770);
        }
        else
        {
            insuranceNumber = Misc.pfd_svchk_svnr(data, pos, procedure, 0);
            // Only a return of 0 derives m_iGebDat. Codes -2, -3 and -4 map to their own errors,
            // and any other code maps to 766.
            switch (insuranceNumber.m_iReturn)
            {
            case 0:
                insuranceNumber.m_iGebDat = Misc.pfd_svchk_get_vsnrgebdat(data, pos, processing.m_iVerarbDate);
                break;
            case -2:
                DUA_ADD_ERROR(errors, 767);
                break;
            case -3:
                DUA_ADD_ERROR(errors, 768);
                break;
            case -4:
                DUA_ADD_ERROR(errors, 769);
                break;
            default:
                DUA_ADD_ERROR(errors, 766);
                break;
            }
        }
        pos += 12;
        groupKey[0] = data[pos];
        groupKey[1] = data[pos + 1];
        byte groupFirst = data[pos];
        byte groupSecond = data[pos + 1];
        // Valid keys are two blanks, '0' or 'B' followed by A/B/C/G, and 'A' followed by B/C/G. So
        // "0A" and "BG" pass, while "AA" and "A " fail.
        bool groupSecondIsLetter = groupSecond == 'A' || groupSecond == 'B' || groupSecond == 'C' || groupSecond == 'G';
        bool groupValid;
        switch ((char)groupFirst)
        {
        case ' ':
            groupValid = groupSecond == ' ';
            break;
        case '0':
        case 'B':
            groupValid = groupSecondIsLetter;
            break;
        case 'A':
            groupValid = groupSecond == 'B' || groupSecond == 'C' || groupSecond == 'G';
            break;
        default:
            groupValid = false;
            break;
        }
        if (!groupValid)
        {
            DUA_ADD_ERROR(errors, 771);
        }
        // For procedures 6–10 and 12, the key must be '0' followed by A/B/C/G, except procedure 10
        // below its threshold.
        switch (procedure)
        {
        case 6:
        case 7:
        case 8:
        case 9:
        case 10:
        case 12:
            if (!(procedure == 10 && processing.m_iVerarbDate < 20160701) && (groupFirst != '0' || !groupSecondIsLetter))
            {
                DUA_ADD_ERROR(errors, 772);
            }
            break;
        }
        // For procedure 19, '0' pairs only with 'B' and 'A' is never allowed. A blank key passes.
        if (procedure == 19)
        {
            if (groupFirst == '0' && groupSecond != 'B')
            {
                DUA_ADD_ERROR(errors, 773);
            }
            else if (groupFirst == 'B' && !groupSecondIsLetter)
            {
                DUA_ADD_ERROR(errors, 773);
            }
            else if (groupFirst == 'A')
            {
                DUA_ADD_ERROR(errors, 773);
            }
        }
        pos += 2;
        // A rejected agency number is reset to 0, so dua_dbez receives 0 instead of the unreadable
        // value.
        int agencyNumber = Misc.pfd_svchk_get_int(data, pos, 8);
        if (Misc.pfd_svchk_betrnr(agencyNumber, 2L, 0) != 0)
        {
            agencyNumber = 0;
            DUA_ADD_ERROR(errors, 774);
        }
        else
        {
            if (procedure == 22)
            {
                if (agencyNumber != 98503184 && agencyNumber != 98702232)
                {
                    DUA_ADD_ERROR(errors, 776);
                }
            }
            else if (procedure == 12 && agencyNumber / 100000 != 996)
            {
                DUA_ADD_ERROR(errors, 777);
            }
            if (processing.m_iVerarbDate >= 20160701 && procedure == 10 && agencyNumber != 98799972)
            {
                DUA_ADD_ERROR(errors, 775);
            }
        }
        pos += 8;
        if (!Misc.pfd_svchk_is_empty(data, pos, 7))
        {
            DUA_ADD_ERROR(errors, 774);
        }
        pos += 7;
        // Only procedure 8 checks the first 12 bytes of the reference field: 8 digits, an
        // uppercase letter and 3 digits, such as "12345678A123".
        if (procedure == 8)
        {
            bool referenceInvalid = false;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                referenceInvalid = true;
            }
            if (data[pos + 8] < 'A' || data[pos + 8] > 'Z')
            {
                referenceInvalid = true;
            }
            if (!Misc.pfd_svchk_is_num(data, pos + 9, 3))
            {
                referenceInvalid = true;
            }
            if (referenceInvalid)
            {
                DUA_ADD_ERROR(errors, 778);
            }
        }
        pos += 20;
        if (!Misc.pfd_svchk_is_empty(data, pos, 58))
        {
            DUA_ADD_ERROR(errors, 782);
        }
        pos += 58;
        // When these rules apply, the AZ flag must be 'N' and the EZ flag 'J', in addition to the
        // general flag checks.
        bool flagRulesApply = (procedure == 10 && processing.m_iVerarbDate >= 20160701) || procedure == 12 || procedure == 20 || procedure == 22;
        int requiredExtraLength = 0;
        bool hasAzBlock;
        // Each 'J' adds its block length to requiredExtraLength. Exactly one of the two flags must
        // be 'J'; both 'N' records 787 and both 'J' records 784.
        if (data[pos] == 'N')
        {
            hasAzBlock = false;
        }
        else if (data[pos] == 'J')
        {
            hasAzBlock = true;
            requiredExtraLength += DUA_DBAZ_LENGTH;
        }
        else
        {
            DUA_ADD_ERROR(errors, 783);
            hasAzBlock = false;
        }
        if (flagRulesApply && data[pos] != 'N')
        {
            DUA_ADD_ERROR(errors, 785);
        }
        pos++;
        bool hasEzBlock;
        if (data[pos] == 'N')
        {
            hasEzBlock = false;
        }
        else if (data[pos] == 'J')
        {
            hasEzBlock = true;
            requiredExtraLength += 41;
        }
        else
        {
            DUA_ADD_ERROR(errors, 786);
            hasEzBlock = false;
        }
        if (!hasEzBlock && !hasAzBlock)
        {
            DUA_ADD_ERROR(errors, 787);
        }
        else if (hasAzBlock && hasEzBlock)
        {
            DUA_ADD_ERROR(errors, 784);
        }
        if (flagRulesApply && data[pos] != 'J')
        {
            DUA_ADD_ERROR(errors, 788);
        }
        pos++;
        if (!Misc.pfd_svchk_is_empty(data, pos, 8))
        {
            DUA_ADD_ERROR(errors, 789);
        }
        pos += 8;
        byte kind = data[pos];
        // Valid kinds are a blank, '1'–'9', and 'A' from the threshold on. '1'–'7' and '9' are
        // limited to procedures 8, 18 and 19, and '8' to procedures 9, 18, 19 and 40.
        if ((kind < '1' || kind > '9') && kind != ' ')
        {
            if (kind != 'A' || processing.m_iVerarbDate < 20130601)
            {
                DUA_ADD_ERROR(errors, 779);
            }
        }
        else if ((kind >= '1' && kind <= '7') || kind == '9' || kind == 'A')
        {
            if (procedure != 8 && procedure != 18 && procedure != 19)
            {
                DUA_ADD_ERROR(errors, 780);
            }
        }
        else if (kind == '8')
        {
            if (procedure != 9 && procedure != 18 && procedure != 19 && procedure != 40)
            {
                DUA_ADD_ERROR(errors, 781);
            }
        }
        pos++;
        if (!Misc.pfd_svchk_is_empty(data, pos, 5))
        {
            DUA_ADD_ERROR(errors, 790);
        }
        pos += 5;
        // The two bytes are either blank or, for procedures 7, 8 and 9 only, numeric.
        if (!Misc.pfd_svchk_is_num(data, pos, 2))
        {
            if (!Misc.pfd_svchk_is_empty(data, pos, 2))
            {
                DUA_ADD_ERROR(errors, 792);
            }
        }
        else if (procedure != 7 && procedure != 8 && procedure != 9)
        {
            DUA_ADD_ERROR(errors, 793);
        }
        pos += 2;
        if (!Misc.pfd_svchk_is_empty(data, pos, 2))
        {
            DUA_ADD_ERROR(errors, 791);
        }
        pos += 2;
        // Falling short of the announced blocks only records 794. Each block below still requires
        // pfd_svchk_isdb to find its identifier at pos.
        remaining -= 190;
        if (remaining < requiredExtraLength)
        {
            DUA_ADD_ERROR(errors, 794);
        }
        // Blocks are taken in the order AZ, EZ, then FE. Each accepted block advances pos, lowers
        // remaining and adds its length to sizeInfo.m_iDataLength.
        if (hasAzBlock)
        {
            if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAZ, 0, data, pos, remaining) == 0)
            {
                return Misc.pfd_svchk_add_error(errors, 796);
            }
            if (dua_dbaz(errors, data, pos, remaining, procedure, insuranceNumberText, groupKey, processing, insuranceNumber) == 9)
            {
                return 9;
            }
            pos += DUA_DBAZ_LENGTH;
            remaining -= DUA_DBAZ_LENGTH;
            sizeInfo.m_iDataLength += DUA_DBAZ_LENGTH;
        }
        if (hasEzBlock)
        {
            if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBEZ, 0, data, pos, remaining) == 0)
            {
                return Misc.pfd_svchk_add_error(errors, 797);
            }
            if (dua_dbez(errors, data, pos, remaining, procedure, groupKey, processing, insuranceNumber, agencyNumber) == 9)
            {
                return 9;
            }
            pos += 41;
            remaining -= 41;
            sizeInfo.m_iDataLength += 41;
        }
        // FE blocks are read blockCount times. With blockMode 0, an FE identifier at this position
        // ends the check with 794.
        if (blockMode > 0)
        {
            while (blockCount > 0)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 794);
                }
                if (dua_dbfe(errors, data, pos, remaining) == 9)
                {
                    return 9;
                }
                pos += PFD_SVCHK_DUA_DBFE_LENGTH;
                remaining -= PFD_SVCHK_DUA_DBFE_LENGTH;
                sizeInfo.m_iDataLength += PFD_SVCHK_DUA_DBFE_LENGTH;
                blockCount--;
            }
        }
        else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
        {
            return Misc.pfd_svchk_add_error(errors, 794);
        }
        // Leftover bytes are allowed only when flag bit 2 is set, and then only if every leftover
        // byte is a blank.
        if (remaining > 0)
        {
            if ((errors.m_iFlags & 2) == 0)
            {
                return Misc.pfd_svchk_add_error(errors, 794);
            }
            while (remaining > 0)
            {
                if (data[pos] != ' ')
                {
                    return Misc.pfd_svchk_add_error(errors, 794);
                }
                remaining--;
                pos++;
            }
        }
        // The result is the number of errors recorded so far.
        return errors.m_iErrorCount;
    }
	}
}
