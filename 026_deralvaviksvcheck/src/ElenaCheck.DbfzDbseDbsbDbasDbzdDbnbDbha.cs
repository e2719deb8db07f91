/*
 * Validates seven kinds of fixed-width segments in a byte buffer, one method per segment, each
 * starting with a 4-byte tag that is compared against a byte array held in Misc. Each method takes
 * the error record b, the buffer d, the start offset i and the bytes left l, and works the same
 * way: it checks the minimum length, then the tag, then usually skips the field checks when the
 * processing date is at least 20100914 and the caller's flag is 1, then walks the fields in order,
 * moving i forward by each field's width. Structural failures are added with
 * Misc.pfd_svchk_add_error and end the method at once. Field failures go through ELENA_ADD_ERROR,
 * after which the code goes on, so one segment can report several errors. Dates are compared as
 * eight-digit integers against fixed cut-offs such as 20100701.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace de.ralvavik.svcheck
{
    public partial class ElenaCheck : java.lang.Object
    {
        [Throws(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static pfd_svchk_elena_dbfz_return elena_dbfz(
            Misc.ErrorRecord b,
            byte[] d,
            int i,
            int l,
            int yymm,
            int validity,
            int max_validity,
            Misc.Return_pfd_svchk_get_verarbdate arbet,
            int nohmzh)
        {
            // The result carries FzCount plus, on an early return, the error count from
            // Misc.pfd_svchk_add_error. dat2h and beg hold each entry's first and second date,
            // sized 31 to match the largest count accepted below.
            var ergebnis = new pfd_svchk_elena_dbfz_return();
            int i2;
            var dat2h = new int[31];
            var beg = new int[31];
            ergebnis.FzCount = 0;
            // Six bytes are the 4-byte tag plus the 2-digit entry count; anything shorter cannot
            // even be read.
            if (l < 6)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 394);
                return ergebnis;
            }

            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBFZ, 0, 4) != 0)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 381);
                return ergebnis;
            }

            i += 4;
            l += -4;
            // A -1 from pfd_svchk_get_int is treated as an unreadable count. Zero and the 1..31
            // range each get their own error code.
            int anzfz = Misc.pfd_svchk_get_int(d, i, 2);
            if (anzfz == -1)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 382);
                return ergebnis;
            }

            if (anzfz == 0)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 383);
                return ergebnis;
            }

            if (anzfz < 1 || anzfz > 31)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 384);
                return ergebnis;
            }

            ergebnis.FzCount = anzfz;
            // With this date and flag only the count is reported; the per-entry checks and the
            // length check that follows them do not run.
            if (arbet.m_iVerarbDate >= 20100914 && nohmzh == 1)
            {
                return ergebnis;
            }

            // Allows at most max_validity + 1 - validity entries; for example, validity 3 and
            // max_validity 12 allow 10, so 11 entries are flagged. This is not fatal, so the
            // entries are still checked.
            if (anzfz > max_validity + 1 - validity)
            {
                ELENA_ADD_ERROR(b, 385);
            }
            i += 2;
            l += -2;
            // Each entry is 18 bytes: an 8-digit first date, a 2-digit code and an 8-digit second
            // date. For example, 3 entries need 54 bytes after the count.
            if (l < anzfz * 18)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 394);
                return ergebnis;
            }

            for (
                i2 = 1;
                i2 <= anzfz;
                i2++
            )
            {
                int num2;
                // A non-numeric or unparseable first date is stored as -1, which the overlap loop
                // treats as "skip this entry".
                if (Misc.pfd_svchk_is_num(d, i, 8))
                {
                    num2 = Misc.pfd_svchk_get_date(d, i, 1);
                    if (num2 == -1)
                    {
                        ELENA_ADD_ERROR(b, 386);
                    }
                }
                else
                {
                    ELENA_ADD_ERROR(b, 386);
                    num2 = -1;
                }

                dat2h[i2 - 1] = num2;
                i += 8;
                int num = Misc.pfd_svchk_get_int(d, i, 2);
                // Codes 1-4, 6-11, 13 and 16 are in the base set, but 16 is rejected from 20100701
                // when nohmzh is 0. Every other code, including -1 for unreadable digits, is
                // rejected, except 17 from 20100701 on.
                switch (num)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 13:
                    case 16:
                        if (arbet.m_iVerarbDate >= 20100701 && num == 16 && nohmzh == 0)
                        {
                            ELENA_ADD_ERROR(b, 388);
                        }
                        break;
                    default:
                        if (arbet.m_iVerarbDate < 20100701 || arbet.m_iVerarbDate >= 20100701 && num != 17)
                        {
                            ELENA_ADD_ERROR(b, 388);
                        }
                        break;
                }

                i += 2;
                int num3;
                if (Misc.pfd_svchk_is_num(d, i, 8))
                {
                    // An end-date field equal to the Misc.m_bytearray00000000 pattern is stored as 0 and means "no
                    // end date". The overlap loop below depends on 0 meaning an open period.
                    if (Misc.CompareBytes(d, i, Misc.m_bytearray00000000, 0, 8) == 0)
                    {
                        num3 = 0;
                    }
                    else
                    {
                        // Checks run in order and stop at the first failure: unparseable, before
                        // 20100101, earlier than this entry's first date (only when that date
                        // parsed), then the upper bound built from yymm, validity and
                        // max_validity.
                        num3 = Misc.pfd_svchk_get_date(d, i, 1);
                        if (num3 == -1)
                        {
                            ELENA_ADD_ERROR(b, 390);
                        }
                        else if (num3 < 20100101)
                        {
                            ELENA_ADD_ERROR(b, 391);
                        }
                        else if (num2 != -1 && num3 < num2)
                        {
                            ELENA_ADD_ERROR(b, 392);
                        }
                        else if (num3 > yymm - validity + max_validity)
                        {
                            ELENA_ADD_ERROR(b, 393);
                        }
                    }
                }

                else
                {
                    // A non-numeric second date becomes -1, so the overlap loop ignores this
                    // entry.
                    ELENA_ADD_ERROR(b, 389);
                    num3 = -1;
                }

                beg[i2 - 1] = num3;
                i += 8;
            }

            // Compares each entry with every earlier one, so every pair is tested once; the first
            // conflict adds error 387 and ends the method. Entries whose first or second date is
            // -1 take no part.
            for (
                i2 = 1;
                i2 < anzfz;
                i2++
            )
            {
                if (dat2h[i2] != -1 && beg[i2] != -1)
                {
                    int num3;
                    for (
                        num3 = 0;
                        num3 < i2;
                        num3++
                    )
                    {
                        if (dat2h[num3] != -1 && beg[num3] != -1)
                        {
                            // Two entries with the same first date always conflict, whatever their
                            // second dates.
                            if (dat2h[i2] == dat2h[num3])
                            {
                                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 387);
                                return ergebnis;
                            }

                            // Here the later-listed entry starts after the earlier one, so the
                            // earlier one must be closed (not 0) and end strictly before that
                            // start. For example, 20100101-20100331 followed by 20100315-0 fails
                            // because 20100331 >= 20100315.
                            if (dat2h[i2] > dat2h[num3])
                            {
                                if (beg[num3] == 0)
                                {
                                    ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 387);
                                    return ergebnis;
                                }

                                if (beg[num3] >= dat2h[i2])
                                {
                                    ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 387);
                                    return ergebnis;
                                }
                            }

                            else
                            {
                                // Mirror case: the later-listed entry starts first, so it must be
                                // closed and end strictly before the other entry's start.
                                if (beg[i2] == 0)
                                {
                                    ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 387);
                                    return ergebnis;
                                }

                                if (beg[i2] >= dat2h[num3])
                                {
                                    ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 387);
                                    return ergebnis;
                                }
                            }
                        }
                    }
                }
            }

            return ergebnis;
        }

        [Throws(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static pfd_svchk_elena_dbse_return elena_dbse(Misc.ErrorRecord b, byte[] d, int i, int l,
            Misc.Return_pfd_svchk_get_verarbdate arbet, int nosl, int ARTEN)
        {
            // m_iAnzahlSTSOB receives the entry count and m_iSTSOBART the type code of the last
            // entry whose type was accepted, or 0 if none was.
            var ergebnis = new pfd_svchk_elena_dbse_return();
            int j2;
            ergebnis.m_iAnzahlSTSOB = 0;
            ergebnis.m_iSTSOBART = 0;
            if (l < 6)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 403);
                return ergebnis;
            }

            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBSE, 0, 4) != 0)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 395);
                return ergebnis;
            }

            i += 4;
            l += -4;
            int anz = Misc.pfd_svchk_get_int(d, i, 2);
            if (anz == -1)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 396);
                return ergebnis;
            }

            if (anz < 1)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 397);
                return ergebnis;
            }

            i += 2;
            l += -2;
            // Each entry is 43 bytes: sign, 10 digits, 2-digit type and 30-byte text. When
            // m_iFlags is 1 or 3, the last entry only needs its first 13 bytes; for example, anz 2
            // needs 56 bytes instead of 86.
            int ll = ((b.m_iFlags == 1 || b.m_iFlags == 3) ? ((anz - 1) * 43 + 13) : (anz * 43));
            if (l < ll)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 403);
                return ergebnis;
            }

            // The length check runs before this skip, so a short segment is still reported even
            // when the field checks are skipped.
            if (arbet.m_iVerarbDate >= 20100914 && nosl == 1)
            {
                ergebnis.m_iAnzahlSTSOB = anz;
                return ergebnis;
            }

            for (j2 = 1;
                 j2 <= anz;
                 j2++)
            {
                // The sign byte must be a space, '+' or '-' (ASCII 32, 43, 45).
                if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
                {
                    ELENA_ADD_ERROR(b, 398);
                }

                i++;
                // l is reduced in step with i, so at the last entry it holds the bytes actually
                // left for the text field.
                l += -1;
                if (!Misc.pfd_svchk_is_num(d, i, 10))
                {
                    ELENA_ADD_ERROR(b, 399);
                }

                i += 10;
                l += -10;
                int num = Misc.pfd_svchk_get_int(d, i, 2);
                // An unreadable type is reset to 0 so the 99-specific text rule below cannot fire
                // for it.
                if (num == -1)
                {
                    ELENA_ADD_ERROR(b, 400);
                    num = 0;
                }
                else if (arbet.m_iVerarbDate < 20100701)
                {
                    if ((num < 1 || num > 7) && num != 99)
                    {
                        ELENA_ADD_ERROR(b, 400);
                    }
                    else
                    {
                        ergebnis.m_iSTSOBART = num;
                    }
                }

                else
                {
                    if ((num < 1 || num > 10) && num != 99)
                    {
                        ELENA_ADD_ERROR(b, 400);
                    }
                    else
                    {
                        ergebnis.m_iSTSOBART = num;
                    }
                }

                i += 2;
                l += -2;
                byte[] array;
                // Only the last entry can be shorter than 30 bytes (allowed by the flags above).
                // In that case CopySegment gets the remaining length l and width 30, and the
                // emptiness test reads its result at offset 0 instead of d.
                if (j2 == anz && l < 30)
                {
                    array = Misc.CopySegment(d, i, l, 30);
                }
                else
                {
                    array = null;
                }

                // With ARTEN 1, type 99 requires non-empty text; with ARTEN 2, any text at all is
                // an error.
                if (Misc.pfd_svchk_is_empty(array ?? d, array != null ? 0 : i, 30))
                {
                    if (num == 99 && ARTEN == 1)
                    {
                        ELENA_ADD_ERROR(b, 401);
                    }
                }

                else if (ARTEN == 2)
                {
                    ELENA_ADD_ERROR(b, 402);
                }

                i += 30;
                l += -30;
            }

            ergebnis.m_iAnzahlSTSOB = anz;
            return ergebnis;
        }

        [Throws(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static pfd_svchk_elena_dbsb_return elena_dbsb(Misc.ErrorRecord b, byte[] d, int i, int l,
            Misc.Return_pfd_svchk_get_verarbdate arbet, int nosl, int ARTEN)
        {
            // Same layout and flow as elena_dbse (43-byte entries, shortened last entry under
            // flags 1 or 3), with its own error codes 404-412 and its own type rules; SbCount gets
            // the entry count.
            var ergebnis = new pfd_svchk_elena_dbsb_return();
            int j;
            ergebnis.SbCount = 0;
            if (l < 6)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 412);
                return ergebnis;
            }

            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBSB, 0, 4) != 0)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 404);
                return ergebnis;
            }

            i += 4;
            l += -4;
            int anz = Misc.pfd_svchk_get_int(d, i, 2);
            if (anz == -1)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 405);
                return ergebnis;
            }

            if (anz < 1)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 406);
                return ergebnis;
            }

            i += 2;
            l += -2;
            int ll = ((b.m_iFlags == 1 || b.m_iFlags == 3) ? ((anz - 1) * 43 + 13) : (anz * 43));
            if (l < ll)
            {
                ergebnis.m_iErrorCount = Misc.pfd_svchk_add_error(b, 412);
                return ergebnis;
            }

            if (arbet.m_iVerarbDate >= 20100914 && nosl == 1)
            {
                ergebnis.SbCount = anz;
                return ergebnis;
            }

            for (j = 1;
                 j <= anz;
                 j++)
            {
                if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
                {
                    ELENA_ADD_ERROR(b, 407);
                }

                i++;
                l += -1;
                if (!Misc.pfd_svchk_is_num(d, i, 10))
                {
                    ELENA_ADD_ERROR(b, 408);
                }

                i += 10;
                l += -10;
                int num = Misc.pfd_svchk_get_int(d, i, 2);
                if (num == -1)
                {
                    ELENA_ADD_ERROR(b, 409);
                    num = 0;
                }
                else if (arbet.m_iVerarbDate < 20100701)
                {
                    if ((num < 1 || num > 17) && num != 99)
                    {
                        ELENA_ADD_ERROR(b, 409);
                    }
                }

                else if (num >= 1 && num <= 17)
                {
                    if (nosl == 0 && (num == 3 || num == 5))
                    {
                        ELENA_ADD_ERROR(b, 409);
                    }
                }

                else
                {
                    if (num != 18 && num != 99)
                    {
                        ELENA_ADD_ERROR(b, 409);
                    }
                }

                i += 2;
                l += -2;
                byte[] array;
                if (j == anz && l < 30)
                {
                    array = Misc.CopySegment(d, i, l, 30);
                }
                else
                {
                    array = null;
                }

                // Text rule as in elena_dbse: ARTEN 1 needs text for type 99, ARTEN 2 forbids
                // text.
                if (Misc.pfd_svchk_is_empty(array ?? d, array != null ? 0 : i, 30))
                {
                    if (num == 99 && ARTEN == 1)
                    {
                        ELENA_ADD_ERROR(b, 410);
                    }
                }

                else if (ARTEN == 2)
                {
                    ELENA_ADD_ERROR(b, 411);
                }

                i += 30;
                l += -30;
            }

            ergebnis.SbCount = anz;
            return ergebnis;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"
        })]
        internal static int elena_dbas(Misc.ErrorRecord b, byte[] d, int i, int l,
            Misc.Return_pfd_svchk_get_verarbdate arbet, int nohmzh)
        {
            // 29 bytes are the 4-byte tag, a 1-byte kind and three 8-digit date fields.
            if (l < 29)
            {
                return Misc.pfd_svchk_add_error(b, 424);
            }

            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBAS, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(b, 413);
            }

            if (arbet.m_iVerarbDate >= 20100914 && nohmzh == 1)
            {
                return b.m_iErrorCount;
            }

            i += 4;
            int num;
            // The kind byte must be '1' or '2' (ASCII 49, 50). Anything else becomes kind 0, so
            // neither kind's date rules below apply.
            switch ((sbyte)d[i])
            {
                case 49:
                    num = 1;
                    break;
                case 50:
                    num = 2;
                    break;
                default:
                    num = 0;
                    ELENA_ADD_ERROR(b, 414);
                    break;
            }

            i++;
            int num2;
            // The first date must be eight digits for every kind, but only kind 1 requires it to
            // parse as a date.
            if (Misc.pfd_svchk_is_num(d, i, 8))
            {
                num2 = Misc.pfd_svchk_get_date(d, i, 1);
                if (num == 1 && num2 == -1)
                {
                    ELENA_ADD_ERROR(b, 416);
                }
            }

            else
            {
                ELENA_ADD_ERROR(b, 415);
                num2 = -1;
            }

            i += 8;
            // The second date must always be numeric, but is only parsed and range-checked for
            // kind 1.
            if (!Misc.pfd_svchk_is_num(d, i, 8))
            {
                ELENA_ADD_ERROR(b, 417);
            }

            else if (num == 1)
            {
                int num3 = Misc.pfd_svchk_get_date(d, i, 1);
                if (num3 == -1)
                {
                    if (num == 1)
                    {
                        ELENA_ADD_ERROR(b, 418);
                    }
                }

                else if (num3 < 20100101)
                {
                    ELENA_ADD_ERROR(b, 419);
                }

                else if (num2 != -1 && num3 <= num2)
                {
                    ELENA_ADD_ERROR(b, 420);
                }
            }

            i += 8;
            // The third date must always be numeric, but is only parsed and checked against
            // 20100101 for kind 2.
            if (!Misc.pfd_svchk_is_num(d, i, 8))
            {
                ELENA_ADD_ERROR(b, 421);
            }

            else if (num == 2)
            {
                int num3 = Misc.pfd_svchk_get_date(d, i, 1);
                if (num3 == -1)
                {
                    ELENA_ADD_ERROR(b, 422);
                }
                else if (num3 < 20100101)
                {
                    ELENA_ADD_ERROR(b, 423);
                }
            }

            // Returns the running error count held in b rather than a result object.
            return b.m_iErrorCount;
        }

        [Throws(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int elena_dbzd(
            Misc.ErrorRecord b,
            byte[] d,
            int i,
            int l,
            int sart,
            int nob,
            Misc.Return_pfd_svchk_get_verarbdate arbet,
            int nohmzh)
        {
            // 135 bytes is the full segment: tag 4, a 10-byte decimal, three sign+10-digit pairs,
            // five 10-digit fields, three more sign+10-digit pairs, one digit and four digits.
            if (l < 135)
            {
                return Misc.pfd_svchk_add_error(b, 447);
            }

            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBZD, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(b, 448);
            }

            if (arbet.m_iVerarbDate >= 20100914 && nohmzh == 1)
            {
                return b.m_iErrorCount;
            }

            // sart comes from the caller, not from d; only 50 and 52 pass. It is checked after the
            // skip test, so it is not checked when the fields are skipped.
            switch (sart)
            {
                case 50:
                    break;
                case 52:
                    break;
                default:
                    ELENA_ADD_ERROR(b, 425);
                    break;
            }

            i += 4;
            // pfd_svchk_get_double returns -1.0 for a field it cannot read.
            double num = Misc.pfd_svchk_get_double(d, i, 10, 2);
            if (num == -1.0)
            {
                ELENA_ADD_ERROR(b, 426);
            }

            i += 10;
            // Each sign byte must be '-', '+' or a space, and each field has its own error code in
            // layout order, so the code tells which field failed.
            if ((sbyte)d[i] != 45 && (sbyte)d[i] != 43 && (sbyte)d[i] != 32)
            {
                ELENA_ADD_ERROR(b, 427);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 428);
            }

            i += 10;
            if ((sbyte)d[i] != 45 && (sbyte)d[i] != 43 && (sbyte)d[i] != 32)
            {
                ELENA_ADD_ERROR(b, 429);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 430);
            }

            i += 10;
            if ((sbyte)d[i] != 45 && (sbyte)d[i] != 43 && (sbyte)d[i] != 32)
            {
                ELENA_ADD_ERROR(b, 431);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 432);
            }

            i += 10;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 433);
            }

            i += 10;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 434);
            }

            i += 10;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 435);
            }

            i += 10;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 436);
            }

            i += 10;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 437);
            }

            i += 10;
            if ((sbyte)d[i] != 45 && (sbyte)d[i] != 43 && (sbyte)d[i] != 32)
            {
                ELENA_ADD_ERROR(b, 438);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 439);
            }

            i += 10;
            if ((sbyte)d[i] != 45 && (sbyte)d[i] != 43 && (sbyte)d[i] != 32)
            {
                ELENA_ADD_ERROR(b, 440);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 441);
            }

            i += 10;
            if ((sbyte)d[i] != 45 && (sbyte)d[i] != 43 && (sbyte)d[i] != 32)
            {
                ELENA_ADD_ERROR(b, 442);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                ELENA_ADD_ERROR(b, 443);
            }

            i += 10;
            // The single digit must be 0-8, with 8 only from 20100701; -1 means it was unreadable.
            int num2 = Misc.pfd_svchk_get_int(d, i, 1);
            if (num2 == -1)
            {
                ELENA_ADD_ERROR(b, 444);
            }
            else if (num2 > 8)
            {
                ELENA_ADD_ERROR(b, 444);
            }
            else if (num2 == 8 && arbet.m_iVerarbDate < 20100701)
            {
                ELENA_ADD_ERROR(b, 444);
            }

            i++;
            // A 4-digit value of 0 is only allowed when the digit above is 0 or 7, or, from
            // 20100701, 8. For example, digit 3 with value 0 fails on any date, and digit 8 with
            // value 0 fails before 20100701, where the digit itself also fails.
            int num3 = Misc.pfd_svchk_get_int(d, i, 4);
            if (num3 == -1)
            {
                ELENA_ADD_ERROR(b, 445);
            }
            else if (num3 == 0 && num2 != 0 && num2 != 7)
            {
                // When the digit was unreadable (-1), a zero value is only flagged before
                // 20100701, since from then on the -1 is excluded here.
                if (arbet.m_iVerarbDate >= 20100701 && num2 != 8 && num2 != -1)
                {
                    ELENA_ADD_ERROR(b, 446);
                }
                else if (arbet.m_iVerarbDate < 20100701)
                {
                    ELENA_ADD_ERROR(b, 446);
                }
            }

            return b.m_iErrorCount;
        }

        [Throws(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int elena_dbnb(Misc.ErrorRecord b, byte[] d, int i, int l, Misc.Return_pfd_svchk_get_verarbdate arbet, int nohmzh)
        {
            // The full segment is 108 bytes, but with m_iFlags 1 or 3 only 28 are required: the
            // tag plus the six 4-digit fields checked below, so the trailing bytes may be absent.
            if (l < 108)
            {
                if (b.m_iFlags == 1 || b.m_iFlags == 3)
                {
                    if (l < 28)
                    {
                        return Misc.pfd_svchk_add_error(b, 456);
                    }
                }

                else
                {
                    return Misc.pfd_svchk_add_error(b, 456);
                }
            }

            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBNB, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(b, 449);
            }

            if (arbet.m_iVerarbDate >= 20100914 && nohmzh == 1)
            {
                return b.m_iErrorCount;
            }

            // Six consecutive 4-digit numeric fields, each with its own error code 450-455; their
            // values are not range-checked.
            i += 4;
            if (!Misc.pfd_svchk_is_num(d, i, 4))
            {
                ELENA_ADD_ERROR(b, 450);
            }

            i += 4;
            if (!Misc.pfd_svchk_is_num(d, i, 4))
            {
                ELENA_ADD_ERROR(b, 451);
            }

            i += 4;
            if (!Misc.pfd_svchk_is_num(d, i, 4))
            {
                ELENA_ADD_ERROR(b, 452);
            }

            i += 4;
            if (!Misc.pfd_svchk_is_num(d, i, 4))
            {
                ELENA_ADD_ERROR(b, 453);
            }

            i += 4;
            if (!Misc.pfd_svchk_is_num(d, i, 4))
            {
                ELENA_ADD_ERROR(b, 454);
            }

            i += 4;
            if (!Misc.pfd_svchk_is_num(d, i, 4))
            {
                ELENA_ADD_ERROR(b, 455);
            }

            return b.m_iErrorCount;
        }

        [Throws(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int elena_dbha(Misc.ErrorRecord b, byte[] d, int i, int l,
            Misc.Return_pfd_svchk_get_verarbdate arbet, int nohmzh)
        {
            // 21 bytes are the tag, a 3-digit count, 3 digits, a 10-byte decimal and a 1-digit
            // code.
            if (l < 21)
            {
                return Misc.pfd_svchk_add_error(b, 464);
            }

            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBHA, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(b, 457);
            }

            if (arbet.m_iVerarbDate >= 20100914 && nohmzh == 1)
            {
                return b.m_iErrorCount;
            }

            i += 4;
            // The first 3-digit field must parse and be nonzero.
            int num = Misc.pfd_svchk_get_int(d, i, 3);
            if (num == -1)
            {
                ELENA_ADD_ERROR(b, 458);
            }

            else if (num == 0)
            {
                ELENA_ADD_ERROR(b, 459);
            }

            i += 3;
            if (!Misc.pfd_svchk_is_num(d, i, 3))
            {
                ELENA_ADD_ERROR(b, 460);
            }

            i += 3;
            double num2 = Misc.pfd_svchk_get_double(d, i, 10, 2);
            if (num2 == -1.0)
            {
                ELENA_ADD_ERROR(b, 461);
            }

            i += 10;
            // The code must be 0, 1 or 2; code 0 with an amount above 0.0 adds error 463. For
            // example, code 0 and amount 12.50 fails, code 1 with the same amount passes.
            num = Misc.pfd_svchk_get_int(d, i, 1);
            if (num == -1 || num > 2)
            {
                ELENA_ADD_ERROR(b, 462);
            }
            else if (num == 0 && num2 > 0.0)
            {
                ELENA_ADD_ERROR(b, 463);
            }

            return b.m_iErrorCount;
        }
    }
}
