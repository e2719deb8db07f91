/*
 * Drives a ten-row scrolling list dialog whose rows mirror entries of a linked pointer list held
 * inside the dialog object, with all state read and written at fixed byte offsets. A scroll
 * position picks the first entry shown. The scroll handlers move it, push it to the scroll bar,
 * then call okn and okk. okk recalculates the per-group and grand totals before copying entry data
 * into the row buffers and controls. Totals are filtered by the item data of the selected combo
 * entry, where zero counts every entry. Thin Win32 message wrappers, record-set field exchange
 * helpers and a list-owning destructor follow.
 */
using System;

internal partial class Module1
{
    private const int SchnellVariantComboHandle = 7440;
    private const int SchnellScrollPosition = 7552;
    private const int SchnellEntryCount = 7556;
    /// <summary>
    /// Each row buffer holds the shown number at +0, two strings at +4 and +8, and five doubles
    /// from +16 to +48. Ten rows of 56 bytes from 7560 end exactly at 8120, where the grand total
    /// begins.
    /// </summary>
    private const int SchnellFirstRow = 7560;
    private const int SchnellRowSize = 56;
    private const int SchnellRowCount = 10;
    private const int SchnellTotal = 8120;
    private const int SchnellScrollBarHandle = 8160;
    /// <summary>
    /// The head node pointer of this list sits 4 bytes in, at 8260. Each node keeps its next
    /// pointer at offset 0 and its entry pointer at offset 8.
    /// </summary>
    private const int SchnellEntryList = 8256;
    private const int SchnellEntryListHead = 8260;

    // Control ids of each visible row, in the order okm expects them.
    private static readonly int[][] SchnellRowControls =
    {
        new[] { 16326, 16325, 16377, 16378, 16376, 16327, 16328, 16329, 16030, 4428 },
        new[] { 16330, 16331, 4446, 4448, 16379, 16333, 16334, 16335, 16032, 4427 },
        new[] { 16336, 16337, 4452, 4453, 2251, 16338, 16339, 16340, 16035, 4426 },
        new[] { 16341, 16342, 4455, 4456, 4454, 16343, 16344, 16345, 16038, 4425 },
        new[] { 16346, 16347, 4458, 4459, 4457, 16348, 16349, 16350, 16041, 4424 },
        new[] { 16351, 16352, 4441, 4276, 4460, 16353, 16354, 16355, 16044, 4540 },
        new[] { 16356, 16357, 4439, 4438, 4440, 16358, 16359, 16360, 16047, 4541 },
        new[] { 16361, 16362, 4436, 4435, 4437, 16363, 16364, 16365, 16049, 4542 },
        new[] { 16366, 16367, 4433, 4432, 4434, 16368, 16369, 16370, 16051, 4543 },
        new[] { 16371, 16372, 4430, 4429, 4431, 16373, 16374, 16375, 16053, 4544 }
    };

    // Separator shown below each row.
    private static readonly int[] SchnellRowSeparators =
    {
        16600, 16605, 16606, 16607, 16608, 16609, 16610, 16611, 16612, 16613
    };

    // Order in which the row controls are shown or hidden.
    private static readonly int[] SchnellVisibilityOrder = { 0, 1, 5, 8, 6, 7, 2, 3, 4, 9 };

    /// <summary>
    /// Returns the start of the 56-byte buffer for the given visible row, so row 3 lies at 7560 +
    /// 168 = 7728 bytes into the dialog. There is no bounds check, so callers keep row below 10.
    /// </summary>
    private static unsafe byte* SchnellRow(CEasySchnellDlg* dialog, int row)
    {
        return (byte*)dialog + SchnellFirstRow + row * SchnellRowSize;
    }

    /// <summary>
    /// Refills the row buffers and their controls from the entries starting at the scroll position,
    /// numbering them from position plus one; at position 5 the first row shows 6.
    /// </summary>
    internal static unsafe void okk(CEasySchnellDlg* dialog)
    {
        // Totals must be current first, because each row copies the group total from entry offset
        // 96.
        EasySchnellDlg_CalcGroupTotals(dialog);
        byte* self = (byte*)dialog;
        int comboHandle = *(int*)(self + SchnellVariantComboHandle);
        int selection = SendMessageW(comboHandle, 327u, 0u, 0); // CB_GETCURSEL
        SendMessageW(comboHandle, 336u, (uint)selection, 0); // CB_GETITEMDATA
        int firstIndex = *(int*)(self + SchnellScrollPosition);
        int number = firstIndex + 1;
        // Only the number field is cleared, so rows past the end of the list keep their old
        // strings and amounts.
        for (int row = 0; row < SchnellRowCount; row++)
            *(int*)SchnellRow(dialog, row) = 0;
        // Walks at most ten nodes from the first shown entry, and the loop stops early when the
        // list runs out.
        __POSITION* position = FindIndex((CPtrList*)(self + SchnellEntryList), firstIndex);
        for (int row = 0; row < SchnellRowCount && position != null; row++)
        {
            byte* entry = *(byte**)((byte*)position + 8);
            byte* rowData = SchnellRow(dialog, row);
            int[] ids = SchnellRowControls[row];
            *(int*)rowData = number;
            StringAssign((ATL.az*)(rowData + 4), (ATL.az*)(entry + 4));
            // Row 0 keeps whatever caption state oku gave it, since there is no row above to
            // compare with.
            if (row > 0)
            {
                // Same group as the row above: hide the group caption and separator.
                int showCommand = StringCompare((ATL.az*)(rowData - SchnellRowSize + 4), GetString((ATL.ba*)(rowData + 4))) == 0 ? 0 : 5;
                // Separator row - 1 is the one below the previous row, between the two compared
                // rows. 0 is SW_HIDE and 5 is SW_SHOW.
                ShowWindow(GetDlgItem((CWnd*)dialog, SchnellRowSeparators[row - 1]), showCommand);
                ShowWindow(GetDlgItem((CWnd*)dialog, ids[0]), showCommand);
            }
            // Row +24 receives the amount at entry +72 that the totals sum, and row +48 receives
            // the group total just computed at entry +96.
            StringAssign((ATL.az*)(rowData + 8), (ATL.az*)(entry + 40));
            *(double*)(rowData + 16) = *(double*)(entry + 48);
            *(double*)(rowData + 24) = *(double*)(entry + 72);
            *(double*)(rowData + 32) = *(double*)(entry + 56);
            *(double*)(rowData + 40) = *(double*)(entry + 64);
            *(double*)(rowData + 48) = *(double*)(entry + 96);
            // okm gets the ints at entry offsets 80 and 84 together with all ten control ids of
            // the row; offset 84 is the same field that chooses add or subtract in the totals.
            okm(dialog, *(int*)(entry + 80), *(int*)(entry + 84), ids[0], ids[1], ids[2], ids[3], ids[4], ids[5], ids[6], ids[7], ids[8], ids[9]);
            SetDlgItemText(dialog, ids[0], GetString((ATL.ba*)(rowData + 4)));
            SetDlgItemText(dialog, ids[1], GetString((ATL.ba*)(rowData + 8)));
            position = *(__POSITION**)position;
            number = number + 1;
        }
        // UpdateData with 0 moves member data into the controls rather than reading the controls
        // back.
        UpdateData((CWnd*)dialog, 0);
    }

    /// <summary>
    /// Line, page and end steps keep the position within 0..count - 10; thumb codes take nPos
    /// unchanged. With 25 entries lastTop is 15, so page down from 12 gives Math.Min(22, 15) = 15.
    /// </summary>
    internal static unsafe void EasySchnellDlg_OnVScroll(CEasySchnellDlg* dialog, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
    {
        byte* self = (byte*)dialog;
        int* scrollPosition = (int*)(self + SchnellScrollPosition);
        int lastTop = *(int*)(self + SchnellEntryCount) - SchnellRowCount;
        switch (nSBCode)
        {
            case 0: // SB_LINEUP
                if (*scrollPosition > 0)
                    *scrollPosition = *scrollPosition - 1;
                break;
            case 1: // SB_LINEDOWN
                if (*scrollPosition < lastTop)
                    *scrollPosition = *scrollPosition + 1;
                break;
            case 2: // SB_PAGEUP
                *scrollPosition = Math.Max(*scrollPosition - SchnellRowCount, 0);
                break;
            case 3: // SB_PAGEDOWN
                *scrollPosition = Math.Min(*scrollPosition + SchnellRowCount, lastTop);
                break;
            case 4: // SB_THUMBPOSITION
                *scrollPosition = (int)nPos;
                break;
            case 5: // SB_THUMBTRACK
                *scrollPosition = (int)nPos;
                break;
            case 6: // SB_TOP
                *scrollPosition = 0;
                break;
            case 7: // SB_BOTTOM
                *scrollPosition = lastTop;
                break;
        }
        // The bar is moved to the new value before the rows are rebuilt, and the base handler
        // still runs afterwards.
        SetScrollPos(*(int*)(self + SchnellScrollBarHandle), 2, *scrollPosition, 1); // SB_CTL
        okn(dialog);
        okk(dialog);
        WndOnVScroll((CWnd*)dialog, nSBCode, nPos, pScrollBar);
    }

    /// <summary>
    /// After okl, writes the amount at row offset 24 as currency into column 8 of every row,
    /// including rows not backed by an entry.
    /// </summary>
    internal static unsafe void okp(CEasySchnellDlg* dialog)
    {
        okl(dialog);
        for (int row = 0; row < SchnellRowCount; row++)
            SetDlgItemText(dialog, SchnellRowControls[row][8], CurrencyString(*(double*)(SchnellRow(dialog, row) + 24)));
    }

    internal static unsafe void okq(CEasySchnellDlg* dialog)
    {
        okl(dialog);
    }

    /// <summary>
    /// Shows the controls and separator of rows below the entry count and hides the rest, so with 3
    /// entries rows 0 to 2 are shown and rows 3 to 9 hidden. SchnellVisibilityOrder lists each of
    /// the ten columns once, so every row control is toggled.
    /// </summary>
    internal static unsafe void oku(CEasySchnellDlg* dialog)
    {
        int count = *(int*)((byte*)dialog + SchnellEntryCount);
        for (int row = 0; row < SchnellRowCount; row++)
        {
            int showCommand = count <= row ? 0 : 5;
            foreach (int column in SchnellVisibilityOrder)
                ShowWindow(GetDlgItem((CWnd*)dialog, SchnellRowControls[row][column]), showCommand);
            ShowWindow(GetDlgItem((CWnd*)dialog, SchnellRowSeparators[row]), showCommand);
        }
        // Control 16332 appears only when the entries do not all fit in the ten rows.
        ShowWindow(GetDlgItem((CWnd*)dialog, 16332), count > SchnellRowCount ? 5 : 0);
    }

    /// <summary>
    /// Advances one row the way a line-down step does, then moves focus to the bottom row.
    /// </summary>
    internal static unsafe void okv(CEasySchnellDlg* dialog)
    {
        byte* self = (byte*)dialog;
        int* scrollPosition = (int*)(self + SchnellScrollPosition);
        if (*scrollPosition < *(int*)(self + SchnellEntryCount) - SchnellRowCount)
            *scrollPosition = *scrollPosition + 1;
        SetScrollPos(*(int*)(self + SchnellScrollBarHandle), 2, *scrollPosition, 1); // SB_CTL
        okn(dialog);
        okk(dialog);
        // These ids are columns 5 to 8 of row 9, so focus lands on the first visible one in that
        // order. If none is visible, focus is left as it was.
        foreach (int id in new[] { 16373, 16374, 16375, 16053 })
        {
            // The window handle is read from offset 32 of the control object, as in
            // CWnd_IsWindowVisible.
            if (IsWindowVisible(*(int*)((byte*)GetDlgItem((CWnd*)dialog, id) + 32)) != 0)
            {
                SetFocus(GetDlgItem((CWnd*)dialog, id));
                break;
            }
        }
    }

    /// <summary>
    /// For every entry, computes a signed sum over all entries sharing its group string at offset
    /// 4, then a grand total over all entries at dialog offset 8120. Kind 0 at offset 84 adds the
    /// amount at offset 72, kind 1 subtracts it, and any other kind is ignored.
    /// </summary>
    internal static unsafe void EasySchnellDlg_CalcGroupTotals(CEasySchnellDlg* dialog)
    {
        byte* self = (byte*)dialog;
        int comboHandle = *(int*)(self + SchnellVariantComboHandle);
        int selection = SendMessageW(comboHandle, 327u, 0u, 0); // CB_GETCURSEL
        // Item data of the selected combo entry. A value of 0 disables the filter; otherwise only
        // entries whose int at offset 8 equals it are counted.
        int wageTypeId = SendMessageW(comboHandle, 336u, (uint)selection, 0); // CB_GETITEMDATA
        for (__POSITION* outer = *(__POSITION**)(self + SchnellEntryListHead); outer != null; outer = *(__POSITION**)outer)
        {
            byte* entry = *(byte**)((byte*)outer + 8);
            double groupTotal = 0d;
            // Each entry rescans the whole list, so the entry itself is included when it passes
            // the filter. For example, a group with a kind 0 amount of 100 and a kind 1 amount of
            // 30 stores 70 in each member.
            for (__POSITION* inner = *(__POSITION**)(self + SchnellEntryListHead); inner != null; inner = *(__POSITION**)inner)
            {
                byte* other = *(byte**)((byte*)inner + 8);
                if (StringCompare((ATL.az*)(entry + 4), GetString((ATL.ba*)(other + 4))) == 0
                    && (wageTypeId == 0 || *(int*)(other + 8) == wageTypeId))
                {
                    int kind = *(int*)(other + 84);
                    if (kind == 0)
                        groupTotal = *(double*)(other + 72) + groupTotal;
                    if (kind == 1)
                        groupTotal = groupTotal - *(double*)(other + 72);
                }
            }
            *(double*)(entry + 96) = groupTotal;
        }
        double* total = (double*)(self + SchnellTotal);
        *total = 0d;
        for (__POSITION* position = *(__POSITION**)(self + SchnellEntryListHead); position != null; position = *(__POSITION**)position)
        {
            byte* entry = *(byte**)((byte*)position + 8);
            if (wageTypeId == 0 || *(int*)(entry + 8) == wageTypeId)
            {
                if (*(int*)(entry + 84) == 0)
                    *total = *(double*)(entry + 72) + *total;
                if (*(int*)(entry + 84) == 1)
                    *total = *total - *(double*)(entry + 72);
            }
        }
    }

    /// <summary>
    /// The window handle is the int at offset 32 of the wrapper object; the scroll bar and combo
    /// box helpers below read it the same way.
    /// </summary>
    internal static unsafe int CWnd_IsWindowVisible(CWnd* window)
    {
        return IsWindowVisible(*(int*)((byte*)window + 32));
    }

    internal static unsafe int ScrollBar_SetScrollPos(CScrollBar* scrollBar, int nPos, int bRedraw)
    {
        return SetScrollPos(*(int*)((byte*)scrollBar + 32), 2, nPos, bRedraw); // SB_CTL
    }

    internal static unsafe void ScrollBar_SetScrollRange(CScrollBar* scrollBar, int nMinPos, int nMaxPos, int bRedraw)
    {
        SetScrollRange(*(int*)((byte*)scrollBar + 32), 2, nMinPos, nMaxPos, bRedraw); // SB_CTL
    }

    internal static unsafe int ComboBox_FindString(CComboBox* comboBox, int nStartAfter, char* lpszString)
    {
        // Finds the first item whose text starts with lpszString after index nStartAfter, where -1
        // searches the whole list; returns CB_ERR when nothing matches.
        return SendMessageW(*(int*)((byte*)comboBox + 32), 332u, (uint)nStartAfter, lpszString); // CB_FINDSTRING
    }

    internal static unsafe int ComboBox_FindStringExact(CComboBox* comboBox, int nIndexStart, char* lpszFind)
    {
        // Like the prefix search, but the whole item text must match, ignoring case.
        return SendMessageW(*(int*)((byte*)comboBox + 32), 344u, (uint)nIndexStart, lpszFind); // CB_FINDSTRINGEXACT
    }

    /// <summary>
    /// Sets the ints at offsets 152 and 164 to zero and touches nothing else.
    /// </summary>
    internal static unsafe void olh(CProSetLongLong* recordSet)
    {
        *(int*)((byte*)recordSet + 152) = 0;
        *(int*)((byte*)recordSet + 164) = 0;
    }

    /// <summary>
    /// Exchanges value as a long field named lpszName through DAO field exchange with bind option
    /// 1; olj does the same.
    /// </summary>
    internal static unsafe void oli(CProSetLongLong* recordSet, CDaoFieldExchange* pFX, char* lpszName, int* value)
    {
        DFX_Long(pFX, lpszName, value, 1u);
    }

    internal static unsafe void olj(CProSetLongLong* recordSet, CDaoFieldExchange* pFX, char* lpszName, int* value)
    {
        DFX_Long(pFX, lpszName, value, 1u);
    }

    internal static unsafe void oll(CProSetLongLong* recordSet)
    {
        sjr((CDaoRecordset*)recordSet);
    }

    internal static unsafe void olm(dw* recordSet)
    {
        sjr((CDaoRecordset*)recordSet);
    }

    internal static unsafe CRuntimeClass* oln()
    {
        return sqv();
    }

    /// <summary>
    /// Empties the pointer list at offset 64, then frees the 96-byte object only when bit 0 of
    /// flags is set; either way it returns the pointer it was given. CPtrList::RemoveAll drops the
    /// nodes, not the objects they point to.
    /// </summary>
    internal static unsafe void* BundeslandwerteDeletingDestructor(Bundeslandwerte* values, uint flags)
    {
        PtrListRemoveAll((CPtrList*)((byte*)values + 64));
        if ((flags & 1u) != 0u)
            delete(values, 96u);
        return values;
    }
}
