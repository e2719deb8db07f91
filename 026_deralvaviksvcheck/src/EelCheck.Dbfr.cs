/*
 * Validates one fixed-width record segment of 203 bytes. A cursor walks through the segment one
 * field at a time, and each field that is not numeric, does not parse as a date, or breaks an
 * ordering rule against an earlier field adds a numeric error code. Each field's parsed value
 * stays in a local so the next field can be compared with it. The caller passes the previous
 * record's date, so dates can be checked as strictly rising across successive calls. Errors
 * collect in the shared Misc.ErrorRecord, whose running count is returned; a short segment or a
 * wrong marker returns at once without reading any field.
 */
using System.Runtime.CompilerServices;
using de.ralvavik.svcheck;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using IKVM.Runtime;

namespace de.ralvavik.svcheck
{
    public partial class EelCheck : java.lang.Object
    {
        /// <summary>
        /// Checks one fixed-width record segment and returns the error count held in errors after
        /// the checks. That count includes anything recorded before this call. The declared
        /// Misc$PfdMaxErrorException can leave this method partway through, so later fields
        /// may go unchecked. previousDate is the date from the preceding record, or -1 when there
        /// is none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        [LineNumberTable(new byte[]
        {
            208, 47, 139, 104, 174, 112, 142, 165, 138, 98, 205, 137, 100, 173, 106,
            203, 165, 138, 98, 205, 137, 132, 98, 141, 132, 100, 203, 165, 138, 98, 205,
            137, 132, 98, 141, 131, 99, 141, 104, 171, 165, 138, 98, 205, 137, 132, 98,
            141, 131, 99, 141, 104, 171, 165, 138, 99, 205, 138, 133, 99, 141, 131, 100,
            141, 106, 171, 165, 138, 99, 205, 138, 133, 99, 141, 132, 100, 141, 107, 171,
            165, 138, 99, 205, 138, 133, 99, 141, 132, 100, 141, 107, 171, 165, 138, 99,
            205, 138, 133, 99, 141, 132, 100, 141, 107, 171, 165, 138, 99, 205, 138, 133,
            99, 141, 132, 100, 141, 107, 171, 165, 138, 99, 205, 138, 133, 99, 141, 132,
            100, 141, 107, 171, 165, 138, 99, 205, 138, 133, 99, 141, 132, 100, 141, 107,
            171, 165, 138, 99, 205, 138, 133, 99, 141, 132, 100, 141, 107, 171, 165, 138,
            99, 205, 138, 133, 99, 141, 132, 100, 141, 107, 171, 165, 138, 99, 205, 138,
            133, 99, 141, 132, 100, 141, 107, 171, 165, 138, 99, 205, 138, 133, 99, 141,
            132, 100, 141, 107, 171, 165, 138, 99, 205, 138, 133, 99, 141, 132, 100, 141,
            107, 171, 165, 138, 99, 205, 138, 133, 99, 141, 132, 100, 141, 107, 171, 165,
            138, 99, 205, 138, 133, 99, 141, 132, 100, 141, 107, 171, 165, 138, 99, 205,
            138, 133, 99, 141, 132, 100, 141, 107, 171, 165, 138, 99, 205, 138, 133, 99,
            141, 132, 100, 141, 107, 171, 165, 138, 99, 205, 138, 133, 99, 141, 132, 100,
            141, 107, 171, 165, 138, 99, 205, 138, 133, 99, 141, 132, 100, 141, 107, 171,
            165, 106, 173, 138, 101, 109, 132, 100, 141, 107, 171, 165, 138, 99, 205, 138,
            101, 171, 165, 106, 176, 138, 101, 112, 132, 100, 205, 133, 100, 107, 106, 109,
            101, 235, 69, 165, 106, 173, 138, 132, 100, 205, 105, 203, 165, 138, 99, 205,
            138, 101, 109, 132, 100, 203, 165, 106, 176, 138, 101, 109, 132, 100, 205, 133,
            100, 109, 102, 109, 102, 235, 69, 165, 106, 173, 138, 132, 100, 205, 105, 203,
            165, 142, 99, 173, 136, 165, 106, 173, 138, 107, 173, 116, 235, 69,
        })]
        internal static int eel_dbfr(Misc.ErrorRecord errors, byte[] data, int pos, int length, int previousDate)
        {
            // The fields below take exactly 203 bytes from pos: 4 for the marker, 8 for the record
            // date, 19 dates of 8 bytes (152), 8 + 8 + 2 for the first period, 8 + 8 + 2 for the
            // second, 1 for the indicator and 2 for a count, so 4 + 8 + 152 + 18 + 18 + 1 + 2 =
            // 203. Only length is compared, not data.Length - pos, so the caller must pass a
            // length that fits the buffer.
            if (length < 203)
            {
                // Returns at once with the value from pfd_svchk_add_error, so a short segment
                // reports only code 797 and no field is read.
                return Misc.pfd_svchk_add_error(errors, 797);
            }
            // The first 4 bytes must equal Misc.m_bytearrayDBFR. Every later offset is counted
            // from this marker, so on a mismatch code 687 is returned at once and no field is
            // checked.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBFR, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(errors, 687);
            }
            // pos moves past each field whether or not the field was valid, so every later field
            // is still read from its fixed offset.
            pos += 4;
            // recordDate stays -1 when the field is unusable. A positive date1 is never <= -1, so
            // date1's check against the record date is then skipped.
            int recordDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                recordDate = -1;
                // Code 688 covers both a field that is not numeric and one that pfd_svchk_get_date
                // rejects.
                EEL_ADD_ERROR(errors, 688);
            }
            else
            {
                // Only this field uses pfd_svchk_get_date; the fields after it use
                // pfd_svchk_get_date2. A -1 result here stays -1 rather than being turned into 0.
                recordDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (recordDate == -1)
                {
                    EEL_ADD_ERROR(errors, 688);
                }
                else if (recordDate <= previousDate && previousDate != -1)
                {
                    // Record dates must rise strictly from one call to the next: with previousDate
                    // 100, a recordDate of 100 or 90 raises 697 and 101 passes. previousDate -1
                    // turns this check off.
                    EEL_ADD_ERROR(errors, 697);
                }
            }
            pos += 8;
            // date1 through date19 form a chain. Each is read with pfd_svchk_get_date2, where 0
            // marks an empty slot, and each is compared only with the slot before it.
            int date1;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date1 = -1;
                EEL_ADD_ERROR(errors, 698);
            }
            else
            {
                date1 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date1 == -1)
                {
                    // A numeric field that fails to parse is stored as 0, so the next slot is
                    // checked as if this one were empty; a nonzero date2 then also raises 703. A
                    // non-numeric field stays -1 instead, and then the next slot skips both the
                    // empty rule and the ordering rule.
                    date1 = 0;
                    EEL_ADD_ERROR(errors, 698);
                }
                else if (date1 > 0 && date1 <= recordDate)
                {
                    // The first slot, when filled, must come after the record date: recordDate 100
                    // with date1 100 raises 700, while date1 0 (empty) passes.
                    EEL_ADD_ERROR(errors, 700);
                }
            }
            pos += 8;
            int date2;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date2 = -1;
                EEL_ADD_ERROR(errors, 701);
            }
            else
            {
                date2 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date2 == -1)
                {
                    date2 = 0;
                    EEL_ADD_ERROR(errors, 701);
                }
                else if (date1 == 0)
                {
                    // Once a slot is empty, every later slot must be empty too, so a gap in the
                    // list raises 703.
                    if (date2 != 0)
                    {
                        EEL_ADD_ERROR(errors, 703);
                    }
                }
                else if (date2 <= date1 && date2 > 0)
                {
                    // Filled slots must rise strictly: with date1 200, a date2 of 200 or 150
                    // raises 704. A date2 of 0 is allowed and ends the list.
                    EEL_ADD_ERROR(errors, 704);
                }
            }
            pos += 8;
            // Same pattern as date2: 706 when unreadable, 708 when filled after an empty date2,
            // 709 when not later than date2.
            int date3;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date3 = -1;
                EEL_ADD_ERROR(errors, 706);
            }
            else
            {
                date3 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date3 == -1)
                {
                    date3 = 0;
                    EEL_ADD_ERROR(errors, 706);
                }
                else if (date2 == 0)
                {
                    if (date3 != 0)
                    {
                        EEL_ADD_ERROR(errors, 708);
                    }
                }
                else if (date3 <= date2 && date3 > 0)
                {
                    EEL_ADD_ERROR(errors, 709);
                }
            }
            pos += 8;
            // Same pattern: 710 when unreadable, 712 when filled after an empty date3, 713 when
            // not later than date3.
            int date4;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date4 = -1;
                EEL_ADD_ERROR(errors, 710);
            }
            else
            {
                date4 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date4 == -1)
                {
                    date4 = 0;
                    EEL_ADD_ERROR(errors, 710);
                }
                else if (date3 == 0)
                {
                    if (date4 != 0)
                    {
                        EEL_ADD_ERROR(errors, 712);
                    }
                }
                else if (date4 <= date3 && date4 > 0)
                {
                    EEL_ADD_ERROR(errors, 713);
                }
            }
            pos += 8;
            // Same pattern: 714 when unreadable, 716 when filled after an empty date4, 717 when
            // not later than date4.
            int date5;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date5 = -1;
                EEL_ADD_ERROR(errors, 714);
            }
            else
            {
                date5 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date5 == -1)
                {
                    date5 = 0;
                    EEL_ADD_ERROR(errors, 714);
                }
                else if (date4 == 0)
                {
                    if (date5 != 0)
                    {
                        EEL_ADD_ERROR(errors, 716);
                    }
                }
                else if (date5 <= date4 && date5 > 0)
                {
                    EEL_ADD_ERROR(errors, 717);
                }
            }
            pos += 8;
            // Same pattern: 718 when unreadable, 720 when filled after an empty date5, 721 when
            // not later than date5.
            int date6;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date6 = -1;
                EEL_ADD_ERROR(errors, 718);
            }
            else
            {
                date6 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date6 == -1)
                {
                    date6 = 0;
                    EEL_ADD_ERROR(errors, 718);
                }
                else if (date5 == 0)
                {
                    if (date6 != 0)
                    {
                        EEL_ADD_ERROR(errors, 720);
                    }
                }
                else if (date6 <= date5 && date6 > 0)
                {
                    EEL_ADD_ERROR(errors, 721);
                }
            }
            pos += 8;
            // Same pattern: 724 when unreadable, 726 when filled after an empty date6, 727 when
            // not later than date6.
            int date7;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date7 = -1;
                EEL_ADD_ERROR(errors, 724);
            }
            else
            {
                date7 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date7 == -1)
                {
                    date7 = 0;
                    EEL_ADD_ERROR(errors, 724);
                }
                else if (date6 == 0)
                {
                    if (date7 != 0)
                    {
                        EEL_ADD_ERROR(errors, 726);
                    }
                }
                else if (date7 <= date6 && date7 > 0)
                {
                    EEL_ADD_ERROR(errors, 727);
                }
            }
            pos += 8;
            // Same pattern: 730 when unreadable, 732 when filled after an empty date7, 733 when
            // not later than date7.
            int date8;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date8 = -1;
                EEL_ADD_ERROR(errors, 730);
            }
            else
            {
                date8 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date8 == -1)
                {
                    date8 = 0;
                    EEL_ADD_ERROR(errors, 730);
                }
                else if (date7 == 0)
                {
                    if (date8 != 0)
                    {
                        EEL_ADD_ERROR(errors, 732);
                    }
                }
                else if (date8 <= date7 && date8 > 0)
                {
                    EEL_ADD_ERROR(errors, 733);
                }
            }
            pos += 8;
            // Same pattern: 736 when unreadable, 738 when filled after an empty date8, 739 when
            // not later than date8.
            int date9;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date9 = -1;
                EEL_ADD_ERROR(errors, 736);
            }
            else
            {
                date9 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date9 == -1)
                {
                    date9 = 0;
                    EEL_ADD_ERROR(errors, 736);
                }
                else if (date8 == 0)
                {
                    if (date9 != 0)
                    {
                        EEL_ADD_ERROR(errors, 738);
                    }
                }
                else if (date9 <= date8 && date9 > 0)
                {
                    EEL_ADD_ERROR(errors, 739);
                }
            }
            pos += 8;
            // Same pattern: 740 when unreadable, 742 when filled after an empty date9, 743 when
            // not later than date9.
            int date10;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date10 = -1;
                EEL_ADD_ERROR(errors, 740);
            }
            else
            {
                date10 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date10 == -1)
                {
                    date10 = 0;
                    EEL_ADD_ERROR(errors, 740);
                }
                else if (date9 == 0)
                {
                    if (date10 != 0)
                    {
                        EEL_ADD_ERROR(errors, 742);
                    }
                }
                else if (date10 <= date9 && date10 > 0)
                {
                    EEL_ADD_ERROR(errors, 743);
                }
            }
            pos += 8;
            // Same pattern: 744 when unreadable, 746 when filled after an empty date10, 747 when
            // not later than date10.
            int date11;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date11 = -1;
                EEL_ADD_ERROR(errors, 744);
            }
            else
            {
                date11 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date11 == -1)
                {
                    date11 = 0;
                    EEL_ADD_ERROR(errors, 744);
                }
                else if (date10 == 0)
                {
                    if (date11 != 0)
                    {
                        EEL_ADD_ERROR(errors, 746);
                    }
                }
                else if (date11 <= date10 && date11 > 0)
                {
                    EEL_ADD_ERROR(errors, 747);
                }
            }
            pos += 8;
            // Same pattern: 749 when unreadable, 751 when filled after an empty date11, 752 when
            // not later than date11.
            int date12;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date12 = -1;
                EEL_ADD_ERROR(errors, 749);
            }
            else
            {
                date12 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date12 == -1)
                {
                    date12 = 0;
                    EEL_ADD_ERROR(errors, 749);
                }
                else if (date11 == 0)
                {
                    if (date12 != 0)
                    {
                        EEL_ADD_ERROR(errors, 751);
                    }
                }
                else if (date12 <= date11 && date12 > 0)
                {
                    EEL_ADD_ERROR(errors, 752);
                }
            }
            pos += 8;
            // Same pattern: 753 when unreadable, 754 when filled after an empty date12, 755 when
            // not later than date12.
            int date13;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date13 = -1;
                EEL_ADD_ERROR(errors, 753);
            }
            else
            {
                date13 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date13 == -1)
                {
                    date13 = 0;
                    EEL_ADD_ERROR(errors, 753);
                }
                else if (date12 == 0)
                {
                    if (date13 != 0)
                    {
                        EEL_ADD_ERROR(errors, 754);
                    }
                }
                else if (date13 <= date12 && date13 > 0)
                {
                    EEL_ADD_ERROR(errors, 755);
                }
            }
            pos += 8;
            // Same pattern: 756 when unreadable, 757 when filled after an empty date13, 758 when
            // not later than date13.
            int date14;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date14 = -1;
                EEL_ADD_ERROR(errors, 756);
            }
            else
            {
                date14 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date14 == -1)
                {
                    date14 = 0;
                    EEL_ADD_ERROR(errors, 756);
                }
                else if (date13 == 0)
                {
                    if (date14 != 0)
                    {
                        EEL_ADD_ERROR(errors, 757);
                    }
                }
                else if (date14 <= date13 && date14 > 0)
                {
                    EEL_ADD_ERROR(errors, 758);
                }
            }
            pos += 8;
            // Same pattern: 759 when unreadable, 760 when filled after an empty date14, 761 when
            // not later than date14.
            int date15;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date15 = -1;
                EEL_ADD_ERROR(errors, 759);
            }
            else
            {
                date15 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date15 == -1)
                {
                    date15 = 0;
                    EEL_ADD_ERROR(errors, 759);
                }
                else if (date14 == 0)
                {
                    if (date15 != 0)
                    {
                        EEL_ADD_ERROR(errors, 760);
                    }
                }
                else if (date15 <= date14 && date15 > 0)
                {
                    EEL_ADD_ERROR(errors, 761);
                }
            }
            pos += 8;
            // Same pattern: 762 when unreadable, 763 when filled after an empty date15, 764 when
            // not later than date15.
            int date16;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date16 = -1;
                EEL_ADD_ERROR(errors, 762);
            }
            else
            {
                date16 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date16 == -1)
                {
                    date16 = 0;
                    EEL_ADD_ERROR(errors, 762);
                }
                else if (date15 == 0)
                {
                    if (date16 != 0)
                    {
                        EEL_ADD_ERROR(errors, 763);
                    }
                }
                else if (date16 <= date15 && date16 > 0)
                {
                    EEL_ADD_ERROR(errors, 764);
                }
            }
            pos += 8;
            // Same pattern: 765 when unreadable, 766 when filled after an empty date16, 767 when
            // not later than date16.
            int date17;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date17 = -1;
                EEL_ADD_ERROR(errors, 765);
            }
            else
            {
                date17 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date17 == -1)
                {
                    date17 = 0;
                    EEL_ADD_ERROR(errors, 765);
                }
                else if (date16 == 0)
                {
                    if (date17 != 0)
                    {
                        EEL_ADD_ERROR(errors, 766);
                    }
                }
                else if (date17 <= date16 && date17 > 0)
                {
                    EEL_ADD_ERROR(errors, 767);
                }
            }
            pos += 8;
            // Same pattern: 768 when unreadable, 769 when filled after an empty date17, 770 when
            // not later than date17.
            int date18;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                date18 = -1;
                EEL_ADD_ERROR(errors, 768);
            }
            else
            {
                date18 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date18 == -1)
                {
                    date18 = 0;
                    EEL_ADD_ERROR(errors, 768);
                }
                else if (date17 == 0)
                {
                    if (date18 != 0)
                    {
                        EEL_ADD_ERROR(errors, 769);
                    }
                }
                else if (date18 <= date17 && date18 > 0)
                {
                    EEL_ADD_ERROR(errors, 770);
                }
            }
            pos += 8;
            // Last slot of the chain: 771 when unreadable, 772 when filled after an empty date18,
            // 773 when not later than date18.
            int date19;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                EEL_ADD_ERROR(errors, 771);
            }
            else
            {
                date19 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (date19 == -1)
                {
                    EEL_ADD_ERROR(errors, 771);
                }
                else if (date18 == 0)
                {
                    if (date19 != 0)
                    {
                        EEL_ADD_ERROR(errors, 772);
                    }
                }
                else if (date19 <= date18 && date19 > 0)
                {
                    EEL_ADD_ERROR(errors, 773);
                }
            }
            pos += 8;
            // periodStart1 has three states: -1 for unreadable, 0 for empty, and a positive value
            // for a date. A numeric field that fails to parse stays -1 here, unlike in the chain
            // above, so the checks that depend on it for periodEnd1, periodCount1 and periodStart2
            // are skipped.
            int periodStart1;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                periodStart1 = -1;
                EEL_ADD_ERROR(errors, 774);
            }
            else
            {
                periodStart1 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (periodStart1 == -1)
                {
                    EEL_ADD_ERROR(errors, 774);
                }
            }
            pos += 8;
            int periodEnd1;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                EEL_ADD_ERROR(errors, 775);
            }
            else
            {
                periodEnd1 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (periodEnd1 == -1)
                {
                    EEL_ADD_ERROR(errors, 775);
                }
                else if (periodStart1 == 0)
                {
                    // An empty first period must also have an empty end, otherwise 776 is raised.
                    if (periodEnd1 != 0)
                    {
                        EEL_ADD_ERROR(errors, 776);
                    }
                }
                else if (periodStart1 != -1)
                {
                    // With a real start, the end must be filled (777), not before the start (778),
                    // and earlier than the record date (779). For example, start 50 with end 40
                    // gives 778, and start 50 with end 60 and recordDate 60 gives 779.
                    if (periodEnd1 == 0)
                    {
                        EEL_ADD_ERROR(errors, 777);
                    }
                    if (periodEnd1 < periodStart1 && periodEnd1 != 0)
                    {
                        EEL_ADD_ERROR(errors, 778);
                    }
                    else if (periodEnd1 >= recordDate)
                    {
                        EEL_ADD_ERROR(errors, 779);
                    }
                }
            }
            pos += 8;
            int periodCount1;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                EEL_ADD_ERROR(errors, 780);
            }
            else
            {
                // The two-digit count must be 0 exactly when the first period is empty: start 0
                // with count 3 raises 781, and a real start with count 0 raises 782.
                periodCount1 = Misc.pfd_svchk_get_int(data, pos, 2);
                if (periodStart1 == 0)
                {
                    if (periodCount1 != 0)
                    {
                        EEL_ADD_ERROR(errors, 781);
                    }
                }
                else if (periodCount1 == 0 && periodStart1 != -1)
                {
                    EEL_ADD_ERROR(errors, 782);
                }
            }
            // Count fields are two digits wide, so pos moves by 2 here instead of the 8 used for
            // dates.
            pos += 2;
            int periodStart2;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                periodStart2 = -1;
                EEL_ADD_ERROR(errors, 783);
            }
            else
            {
                periodStart2 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (periodStart2 == -1)
                {
                    EEL_ADD_ERROR(errors, 783);
                }
                else if (periodStart1 == 0 && periodStart2 != 0)
                {
                    // A second period may only be present when the first is: periodStart1 0 with a
                    // nonzero periodStart2 raises 784.
                    EEL_ADD_ERROR(errors, 784);
                }
            }
            pos += 8;
            int periodEnd2;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                EEL_ADD_ERROR(errors, 785);
            }
            else
            {
                periodEnd2 = Misc.pfd_svchk_get_date2(data, pos, 1);
                if (periodEnd2 == -1)
                {
                    EEL_ADD_ERROR(errors, 785);
                }
                else if (periodStart2 == 0)
                {
                    if (periodEnd2 != 0)
                    {
                        EEL_ADD_ERROR(errors, 786);
                    }
                }
                else if (periodStart2 != -1)
                {
                    // A real second period must have an end (787), must not end before its start
                    // (788), and must end before periodStart1 (789), so it lies wholly before the
                    // first period. For example, start2 10 and end2 20 with periodStart1 20 gives
                    // 789.
                    if (periodEnd2 == 0)
                    {
                        EEL_ADD_ERROR(errors, 787);
                    }
                    else if (periodEnd2 < periodStart2)
                    {
                        EEL_ADD_ERROR(errors, 788);
                    }
                    else if (periodEnd2 >= periodStart1)
                    {
                        EEL_ADD_ERROR(errors, 789);
                    }
                }
            }
            pos += 8;
            int periodCount2;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                EEL_ADD_ERROR(errors, 790);
            }
            else
            {
                // Same rule as the first count: 791 when the second period is empty but has a
                // count, and 792 when it is filled but the count is 0.
                periodCount2 = Misc.pfd_svchk_get_int(data, pos, 2);
                if (periodStart2 == 0)
                {
                    if (periodCount2 != 0)
                    {
                        EEL_ADD_ERROR(errors, 791);
                    }
                }
                else if (periodCount2 == 0 && periodStart2 != -1)
                {
                    EEL_ADD_ERROR(errors, 792);
                }
            }
            pos += 2;
            int indicator;
            // Bytes 48 to 51 are the ASCII digits '0' to '3'. The digit's value is kept, and any
            // other byte gives -1 and code 793.
            if (data[pos] < 48 || data[pos] > 51)
            {
                indicator = -1;
                EEL_ADD_ERROR(errors, 793);
            }
            else
            {
                indicator = data[pos] - 48;
            }
            pos++;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                EEL_ADD_ERROR(errors, 794);
            }
            else
            {
                // The two-digit count must lie in 0..20, otherwise 794 is raised. A nonzero count
                // is allowed only with indicator 0 or an invalid indicator (-1): indicator 2 with
                // count 5 raises 795.
                int extraCount = Misc.pfd_svchk_get_int(data, pos, 2);
                if (extraCount < 0 || extraCount >= 21)
                {
                    EEL_ADD_ERROR(errors, 794);
                }
                else if (extraCount > 0)
                {
                    if (indicator == 1 || indicator == 2 || indicator == 3)
                    {
                        EEL_ADD_ERROR(errors, 795);
                    }
                }
            }
            // Returns the running total from the shared ErrorRecord, so a caller that reuses it
            // across records sees the sum for all of them, not just this segment's errors.
            return errors.m_iErrorCount;
        }
    }
}
