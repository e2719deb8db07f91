/*
 * Glue for a group of sub-dialogs and the lists beside them, all hosted by one parent view that is
 * found from each window's handle at +32 through GetParent and FromHandle. The view keeps a
 * pointer to each dialog and each list at fixed offsets, and a view mode at +6868 that decides
 * which combos are bound, which combo events are acted on and which help topic is used. When a row
 * is selected or activated, a list forwards it to its dialog's window as message 10040 or 10026.
 * The dialogs in turn show or hide their list through the same view slot and exchange values with
 * a data block that they reach through a pointer. Each CreateObject factory allocates a fixed size
 * and constructs in place, and each InitHelpId must run before its OnHelp reads the stored ID.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Forwards a row selection in the wage-split list to its dialog as message 10040, passing both
    /// message parameters through unchanged.
    /// </summary>
    internal static unsafe int LohnaufteilungListe_OnRowSelected(CLohnaufteilungListe* list, uint lReturn, int pszReturn)
    {
        // The dialog pointer comes from the parent view at +1204 and may be null while no dialog
        // exists.
        CLohnaufteilungDlg* dialog = (CLohnaufteilungDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1204);
        *(int*)((System.IntPtr)list + 332) = pszReturn;
        // The row is stored at +332 before the null test, so it is recorded even when no dialog is
        // there to receive the message.
        if ((dialog != null))
        {
            // The dialog's own window handle sits at +32, the same offset the list uses for its
            // handle when finding the parent; wParam and lParam arrive unchanged.
            SendMessageW(*(int*)((System.IntPtr)dialog + 32), 10040u, lReturn, pszReturn);
        }

        // Always reports the selection as handled.
        return 1;
    }

    /// <summary>
    /// Row activation is forwarded as message 10026, but only when the list kind at +328 is 303;
    /// any other kind is ignored.
    /// </summary>
    internal static unsafe int LohnaufteilungListe_OnRowActivated(CLohnaufteilungListe* list, uint lReturn, int pszReturn)
    {
        // Kind 303 is the only value that forwards. Unlike selection, activation does not store
        // the row at +332.
        if ((*(int*)((System.IntPtr)list + 328) == 303))
        {
            // The parent view is looked up only inside the kind test, so for other kinds the view
            // is never touched.
            CLohnaufteilungDlg* dialog = (CLohnaufteilungDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1204);
            if ((dialog != null))
            {
                SendMessageW(*(int*)((System.IntPtr)dialog + 32), 10026u, lReturn, pszReturn);
            }

        }

        // Returns 1 whether or not a message was sent.
        return 1;
    }

    /// <summary>
    /// Window-class setup is passed unchanged to the shared form-view routine; the Winterausfall
    /// and Firmenwagen lists do the same.
    /// </summary>
    internal static unsafe int LohnaufteilungListe_PreCreateWindow(CLohnaufteilungListe* list, tagCREATESTRUCTW* cs)
    {
        return ProFormViewPreCreateWindow((CProFormView*)list, cs);
    }

    internal static unsafe void LohnaufteilungListe_RefreshGrid(CLohnaufteilungListe* list)
    {
        // The grid control is embedded in the list at +336, so its address is passed directly and
        // no pointer is read first.
        UpdateGridControl((CProGridControl*)((System.IntPtr)list + 336));
    }

    internal static unsafe CRuntimeClass* LohnaufteilungListe_GetBaseClass()
    {
        // This is the same runtime class that TaetigkeitPrueflaufDlg and EntgeltAusfallDlg report
        // and that FirmenwagenListe_GetFormViewClass returns.
        return ska();
    }

    internal static unsafe CRuntimeClass* TaetigkeitPrueflaufDlg_GetBaseClass()
    {
        return ska();
    }

    internal static unsafe void TaetigkeitPrueflaufDlg_DoDataExchange(CTaetigkeitPrueflaufDlg* dialog, CDataExchange* pDX)
    {
        // Only control 1005 is bound, to the member at +168; no value is exchanged with it.
        DDX_Control(pDX, 1005, (CWnd*)((System.IntPtr)dialog + 168));
    }

    internal static unsafe AFX_MSGMAP* TaetigkeitPrueflaufDlg_GetMessageMap(CTaetigkeitPrueflaufDlg* dialog)
    {
        return TaetigkeitPrueflaufDlgMessageMap();
    }

    /// <summary>
    /// Sets up the dialog's background: the configured default colour is packed into a COLORREF,
    /// kept at +476, and a solid brush of that colour is made.
    /// </summary>
    internal static unsafe int TaetigkeitPrueflaufDlg_OnCreate(CTaetigkeitPrueflaufDlg* dialog, tagCREATESTRUCTW* lpcs)
    {
        // A nonzero result aborts creation with -1, before any brush is made.
        if (Default((CWnd*)dialog) != 0)
        {
            return -1;
        }

        int colorRef;
        uint brushColor;
        int greenBlue;
        int blue;
        // Win32 colour values are packed as 0x00BBGGRR, so blue is shifted two bytes and green one
        // byte before red is OR-ed in. Example: R=0x10, G=0x20, B=0x30 gives 0x00302010.
        System.Windows.Media.Color background = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        blue = background.B << 8;
        greenBlue = (background.G | blue) << 8;
        colorRef = background.R | greenBlue;
        *(int*)((System.IntPtr)dialog + 476) = colorRef;
        brushColor = (uint)colorRef;
        // CreateSolidBrush takes the same packed value. Attach hands the new brush handle to the
        // GDI object at +468, so that object owns it from here on.
        Attach((CGdiObject*)((System.IntPtr)dialog + 468), CreateSolidBrush(brushColor));
        // Returning 0 lets window creation continue.
        return 0;
    }

    internal static unsafe CWinterausfallListe* AbrechnungView_GetWinterausfallListe(CAbrechnungView* view)
    {
        // The view slot at +1296 is the same one that WinterausfallDlg_OnShowList and OnHideList
        // pass to ShowWindow.
        return (CWinterausfallListe*)*(int*)((System.IntPtr)view + 1296);
    }

    /// <summary>
    /// Allocates 2168 bytes and constructs the dialog in place. The other CreateObject factories in
    /// this file follow the same pattern and differ only in size and constructor.
    /// </summary>
    internal static unsafe CObject* WinterausfallDlg_CreateObject()
    {
        // If the constructor call throws, the finally block hands the raw allocation to the unwind
        // delete helper so it is not leaked; a null allocation skips construction and the method
        // returns null.
        CWinterausfallDlg* memory = (CWinterausfallDlg*)@new(2168u);
        bool constructed = false;
        CWinterausfallDlg* dialog;
        try
        {
            if ((memory != null))
            {
                dialog = ConstructWinterausfallDlg(memory);
            }
            else
            {
                dialog = null;
            }
            // Set only after construction returns, so the finally block frees the memory only when
            // the constructor threw.
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        // Null when the allocation itself returned null; otherwise the constructed object seen as
        // its base class.
        return (CObject*)dialog;
    }

    internal static unsafe CRuntimeClass* WinterausfallDlg_GetBaseClass()
    {
        // Reports the runtime class from soh, which WinterausfallListe, FirmenwagenDlg,
        // FirmenwagenListe, AltersversorgungDlg, OffDienstDlg and EZ_BBGDlg report as well.
        return soh();
    }

    /// <summary>
    /// Every value lives in a data block whose pointer is read from +1928 of the dialog, so offsets
    /// 312, 336, 320, 220 and 524 refer to that block, while the controls at +1112, +1248, +1384,
    /// +360 and +1936 are members of the dialog.
    /// </summary>
    internal static unsafe void WinterausfallDlg_DoDataExchange(CWinterausfallDlg* dialog, CDataExchange* pDX)
    {
        // Each double field is exchanged first and its edit control bound next, with the same
        // control ID.
        ProDDX_DoubleMitFormat(pDX, 4185, *(int*)((System.IntPtr)dialog + 1928) + 312, 0, 2, 1);
        DDX_Control(pDX, 4185, (CWnd*)((System.IntPtr)dialog + 1112));
        ProDDX_DoubleMitFormat(pDX, 4422, *(int*)((System.IntPtr)dialog + 1928) + 336, 0, 2, 1);
        DDX_Control(pDX, 4422, (CWnd*)((System.IntPtr)dialog + 1248));
        // When the flag at +564 is nonzero, field 4188 shows 4 decimals instead of 2; the value is
        // stored at the same place either way.
        if (*(int*)((System.IntPtr)dialog + 564) != 0)
        {
            ProDDX_DoubleMitFormat(pDX, 4188, *(int*)((System.IntPtr)dialog + 1928) + 320, 0, 4, 1);
        }
        else
        {
            ProDDX_DoubleMitFormat(pDX, 4188, *(int*)((System.IntPtr)dialog + 1928) + 320, 0, 2, 1);
        }

        DDX_Control(pDX, 4188, (CWnd*)((System.IntPtr)dialog + 1384));
        // Field 4186 is a plain text exchange with no control bound. Control 4183 is bound without
        // any value and is the combo at +360 that OnHideList and OnComboSelectionChanged compare
        // with lParam.
        DDX_Text(pDX, 4186, *(int*)((System.IntPtr)dialog + 1928) + 220);
        DDX_Control(pDX, 4183, (CWnd*)((System.IntPtr)dialog + 360));
        // Combo 16116 is bound only when the view mode at +6868 is 106. OnHideList and
        // OnComboSelectionChanged use the same test, so the three must change together.
        if (*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 6868) == 106)
        {
            DDX_Control(pDX, 16116, (CWnd*)((System.IntPtr)dialog + 1936));
        }

        // The long at +524 of the data block is exchanged in every view mode.
        DDX_LongEdit(pDX, 16271, *(int*)((System.IntPtr)dialog + 1928) + 524);
    }

    internal static unsafe AFX_MSGMAP* WinterausfallDlg_GetMessageMap(CWinterausfallDlg* dialog)
    {
        return WinterausfallDlgMessageMap();
    }

    /// <summary>
    /// ShowWindow with 5 (SW_SHOW) makes the list visible. wParam and lParam are ignored, and 0 is
    /// returned.
    /// </summary>
    internal static unsafe int WinterausfallDlg_OnShowList(CWinterausfallDlg* dialog, uint wParam, int lParam)
    {
        // The list pointer at +1292 of the view is shown with 5 here and hidden with 0 in
        // OnHideList.
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1296), 5);
        return 0;
    }

    /// <summary>
    /// The list is hidden first with 0 (SW_HIDE); the combo reset below runs after it.
    /// </summary>
    internal static unsafe int WinterausfallDlg_OnHideList(CWinterausfallDlg* dialog, uint wParam, int lParam)
    {
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1296), 0);
        // A nonzero lParam names the control that closed the list. Every other combo involved gets
        // CancelEditCtrl, and the one equal to lParam is left alone.
        if ((lParam != 0))
        {
            CWinterausfallDlg* secondCombo;
            // The combo at +360 is checked in every view mode, the second combo only in mode 106.
            CWinterausfallDlg* firstCombo = (CWinterausfallDlg*)((System.IntPtr)dialog + 360);
            if (snh((CWnd*)firstCombo) != lParam)
            {
                CancelEditCtrl((CProComboBox_2*)firstCombo);
            }

            // The second combo exists only in view mode 106, the same test as in DoDataExchange.
            if (*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 6868) == 106)
            {
                secondCombo = (CWinterausfallDlg*)((System.IntPtr)dialog + 1936);
                if (snh((CWnd*)secondCombo) != lParam)
                {
                    CancelEditCtrl((CProComboBox_2*)secondCombo);
                }

            }

        }

        return 0;
    }

    /// <summary>
    /// The view is read once and reused for the mode test below.
    /// </summary>
    internal static unsafe int WinterausfallDlg_OnComboSelectionChanged(CWinterausfallDlg* dialog, uint wParam, int lParam)
    {
        CAbrechnungView* view = (CAbrechnungView*)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32)));
        // The two checks are independent: each combo handle compared with lParam triggers its own
        // follow-up, and lParam 0 triggers neither.
        if ((lParam != 0))
        {
            // The mode test comes first, so snh is never called on the combo at +1936 outside mode
            // 106, where DoDataExchange does not bind it. A match runs qau.
            if ((*(int*)((System.IntPtr)view + 6868) == 106) && (snh((CWnd*)((System.IntPtr)dialog + 1936)) == lParam))
            {
                qau(dialog);
            }

            // A match with the combo at +360 runs pzw, in any view mode.
            if (snh((CWnd*)((System.IntPtr)dialog + 360)) == lParam)
            {
                pzw(dialog);
            }

        }

        return 0;
    }

    internal static unsafe int WinterausfallDlg_ValidateRow(CWinterausfallDlg* dialog, int idx)
    {
        // Always reports the row as valid.
        return 1;
    }

    internal static unsafe int WinterausfallDlg_OnHelp(CWinterausfallDlg* dialog, uint wParam, int lParam)
    {
        // The help ID is read from +2128 when help is asked for, so InitHelpId must have run
        // before.
        snd((CProFormView*)dialog, (uint)(*(int*)((System.IntPtr)dialog + 2128)), 0);
        return 1;
    }

    /// <summary>
    /// Unlike the company-car and pension dialogs, the help ID here does not depend on the view
    /// mode and is 10074 every time.
    /// </summary>
    internal static unsafe void WinterausfallDlg_InitHelpId(CWinterausfallDlg* dialog)
    {
        *(int*)((System.IntPtr)dialog + 2128) = 10074;
    }

    internal static unsafe uint WinterausfallDlg_GetHelpId(CWinterausfallDlg* dialog)
    {
        return (uint)(*(int*)((System.IntPtr)dialog + 2128));
    }

    internal static unsafe int WinterausfallDlg_IsModified(CWinterausfallDlg* dialog)
    {
        // Always reports no changes.
        return 0;
    }

    /// <summary>
    /// Creation is passed unchanged to soo with the list seen as a form view;
    /// FirmenwagenListe_Create does the same.
    /// </summary>
    internal static unsafe int WinterausfallListe_Create(CWinterausfallListe* list, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return soo((CProFormView*)list, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }

    internal static unsafe CWinterausfallDlg* AbrechnungView_GetWinterausfallDlg(CAbrechnungView* view)
    {
        // The dialog pointer at +1292 of the view sits just before its list at +1296.
        return (CWinterausfallDlg*)*(int*)((System.IntPtr)view + 1292);
    }

    /// <summary>
    /// The list is allocated with 2552 bytes and constructed in place; if the constructor throws,
    /// the unwind helper frees the memory.
    /// </summary>
    internal static unsafe CObject* WinterausfallListe_CreateObject()
    {
        CWinterausfallListe* memory = (CWinterausfallListe*)@new(2552u);
        bool constructed = false;
        CWinterausfallListe* list;
        try
        {
            if ((memory != null))
            {
                list = ConstructWinterausfallListe(memory);
            }
            else
            {
                list = null;
            }
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        return (CObject*)list;
    }

    internal static unsafe CRuntimeClass* WinterausfallListe_GetBaseClass()
    {
        return soh();
    }

    internal static unsafe AFX_MSGMAP* WinterausfallListe_GetMessageMap(CWinterausfallListe* list)
    {
        return WinterausfallListeMessageMap();
    }

    /// <summary>
    /// Same forwarding as the wage-split list, but the dialog pointer is read from +1292 of the
    /// view.
    /// </summary>
    internal static unsafe int WinterausfallListe_OnRowSelected(CWinterausfallListe* list, uint lReturn, int pszReturn)
    {
        CWinterausfallDlg* dialog = (CWinterausfallDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1292);
        *(int*)((System.IntPtr)list + 332) = pszReturn;
        if ((dialog != null))
        {
            SendMessageW(*(int*)((System.IntPtr)dialog + 32), 10040u, lReturn, pszReturn);
        }

        return 1;
    }

    internal static unsafe int WinterausfallListe_OnRowActivated(CWinterausfallListe* list, uint lReturn, int pszReturn)
    {
        // Only list kind 324 forwards activations.
        if ((*(int*)((System.IntPtr)list + 328) == 324))
        {
            // The dialog is read from +1292, the same slot AbrechnungView_GetWinterausfallDlg
            // returns.
            CWinterausfallDlg* dialog = (CWinterausfallDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1292);
            if ((dialog != null))
            {
                SendMessageW(*(int*)((System.IntPtr)dialog + 32), 10026u, lReturn, pszReturn);
            }

        }

        return 1;
    }

    internal static unsafe int WinterausfallListe_PreCreateWindow(CWinterausfallListe* list, tagCREATESTRUCTW* cs)
    {
        return ProFormViewPreCreateWindow((CProFormView*)list, cs);
    }

    internal static unsafe void WinterausfallListe_RefreshGrid(CWinterausfallListe* list)
    {
        // Refreshes through a different grid type than the wage-split list, kept at the same
        // offset +336.
        srq((CProGridNetListControl*)((System.IntPtr)list + 336));
    }

    internal static unsafe CFirmenwagenListe* AbrechnungView_GetFirmenwagenListe(CAbrechnungView* view)
    {
        // The company-car list sits at +1216 of the view, the slot that FirmenwagenDlg_OnShowList
        // and OnHideList use.
        return (CFirmenwagenListe*)*(int*)((System.IntPtr)view + 1216);
    }

    /// <summary>
    /// The company-car dialog gets 2048 bytes, with the same construct-or-free pattern.
    /// </summary>
    internal static unsafe CObject* FirmenwagenDlg_CreateObject()
    {
        CFirmenwagenDlg* memory = (CFirmenwagenDlg*)@new(2048u);
        bool constructed = false;
        CFirmenwagenDlg* dialog;
        try
        {
            if ((memory != null))
            {
                dialog = ConstructFirmenwagenDlg(memory);
            }
            else
            {
                dialog = null;
            }
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        return (CObject*)dialog;
    }

    internal static unsafe CRuntimeClass* FirmenwagenDlg_GetBaseClass()
    {
        return soh();
    }

    /// <summary>
    /// Exchanges a mix of kinds: text, two-decimal doubles each followed by its edit control,
    /// checks, longs and one radio group. All of them use the data block at +1480 except the radio
    /// index, which lives in the dialog at +1704.
    /// </summary>
    internal static unsafe void FirmenwagenDlg_DoDataExchange(CFirmenwagenDlg* dialog, CDataExchange* pDX)
    {
        // Text field 16063 maps to +208 of the data block, with no control bound.
        DDX_Text(pDX, 16063, *(int*)((System.IntPtr)dialog + 1480) + 208);
        // Values go through the data block pointer at +1480, while the edit controls are members
        // of the dialog itself.
        ProDDX_DoubleMitFormat(pDX, 2001, *(int*)((System.IntPtr)dialog + 1480) + 216, 0, 2, 1);
        DDX_Control(pDX, 2001, (CWnd*)((System.IntPtr)dialog + 376));
        ProDDX_DoubleMitFormat(pDX, 2002, *(int*)((System.IntPtr)dialog + 1480) + 224, 0, 2, 1);
        DDX_Control(pDX, 2002, (CWnd*)((System.IntPtr)dialog + 512));
        DDX_Check(pDX, 2005, *(int*)((System.IntPtr)dialog + 1480) + 244);
        DDX_Check(pDX, 2007, *(int*)((System.IntPtr)dialog + 1480) + 240);
        DDX_LongEdit(pDX, 2006, *(int*)((System.IntPtr)dialog + 1480) + 232);
        DDX_LongEdit(pDX, 2008, *(int*)((System.IntPtr)dialog + 1480) + 236);
        // DDX_Radio stores the zero-based index of the chosen button in the group that starts at
        // 2009.
        DDX_Radio(pDX, 2009, (int*)((System.IntPtr)dialog + 1704));
        // Combo 16116 is bound only in view mode 107; OnHideList and OnComboSelectionChanged test
        // the same value.
        if (*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 6868) == 107)
        {
            DDX_Control(pDX, 16116, (CWnd*)((System.IntPtr)dialog + 1488));
        }

        // From here on the fields are exchanged in every view mode, whether or not combo 16116 was
        // bound.
        DDX_LongEdit(pDX, 16271, *(int*)((System.IntPtr)dialog + 1480) + 360);
        DDX_Check(pDX, 16380, *(int*)((System.IntPtr)dialog + 1480) + 368);
        DDX_LongEdit(pDX, 16381, *(int*)((System.IntPtr)dialog + 1480) + 372);
        // Control 2252 at +1712 is bound without exchanging a value; 30008 at +1840 below is the
        // same.
        DDX_Control(pDX, 2252, (CWnd*)((System.IntPtr)dialog + 1712));
        DDX_Check(pDX, 4281, *(int*)((System.IntPtr)dialog + 1480) + 396);
        ProDDX_DoubleMitFormat(pDX, 2003, *(int*)((System.IntPtr)dialog + 1480) + 400, 0, 2, 1);
        DDX_Control(pDX, 2003, (CWnd*)((System.IntPtr)dialog + 648));
        DDX_Check(pDX, 2257, *(int*)((System.IntPtr)dialog + 1480) + 408);
        DDX_Check(pDX, 2255, *(int*)((System.IntPtr)dialog + 1480) + 412);
        DDX_Control(pDX, 30008, (CWnd*)((System.IntPtr)dialog + 1840));
        ProDDX_DoubleMitFormat(pDX, 2004, *(int*)((System.IntPtr)dialog + 1480) + 424, 0, 2, 1);
        DDX_Control(pDX, 2004, (CWnd*)((System.IntPtr)dialog + 920));
        ProDDX_DoubleMitFormat(pDX, 2013, *(int*)((System.IntPtr)dialog + 1480) + 432, 0, 2, 1);
        DDX_Control(pDX, 2013, (CWnd*)((System.IntPtr)dialog + 1056));
    }

    internal static unsafe AFX_MSGMAP* FirmenwagenDlg_GetMessageMap(CFirmenwagenDlg* dialog)
    {
        return FirmenwagenDlgMessageMap();
    }

    internal static unsafe int FirmenwagenDlg_OnShowList(CFirmenwagenDlg* dialog, uint wParam, int lParam)
    {
        // Shows the company-car list stored at +1216 of the view.
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1216), 5);
        return 0;
    }

    internal static unsafe int FirmenwagenDlg_OnHideList(CFirmenwagenDlg* dialog, uint wParam, int lParam)
    {
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1216), 0);
        // Resets the combo at +1488 only when lParam is nonzero, the view mode is 107 and that
        // combo is not the control named by lParam.
        if (((lParam != 0) && (*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 6868) == 107)) && (snh((CWnd*)((System.IntPtr)dialog + 1488)) != lParam))
        {
            CancelEditCtrl((CProComboBoxNet*)((System.IntPtr)dialog + 1488));
        }

        return 0;
    }

    internal static unsafe int FirmenwagenDlg_OnComboSelectionChanged(CFirmenwagenDlg* dialog, uint wParam, int lParam)
    {
        CAbrechnungView* view = (CAbrechnungView*)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32)));
        // Reacts only to the combo at +1488 in view mode 107; all other sources are ignored.
        if (((lParam != 0) && (*(int*)((System.IntPtr)view + 6868) == 107)) && (snh((CWnd*)((System.IntPtr)dialog + 1488)) == lParam))
        {
            // qdf runs only when that combo raised the event in mode 107.
            qdf(dialog);
        }

        return 0;
    }

    internal static unsafe int FirmenwagenDlg_IsModified(CFirmenwagenDlg* dialog)
    {
        return 0;
    }

    internal static unsafe int FirmenwagenDlg_OnHelp(CFirmenwagenDlg* dialog, uint wParam, int lParam)
    {
        // The help ID at +1708 is the value InitHelpId chose from the view mode.
        snd((CProFormView*)dialog, (uint)(*(int*)((System.IntPtr)dialog + 1708)), 0);
        return 1;
    }

    /// <summary>
    /// Help topic by view mode: 107 and every unlisted mode give 10027, 102 gives 10069, 103 gives
    /// 10089, 101 gives 10109. The tests do not overlap, so their order does not change the result.
    /// </summary>
    internal static unsafe void FirmenwagenDlg_InitHelpId(CFirmenwagenDlg* dialog)
    {
        *(int*)((System.IntPtr)dialog + 1708) = 10027;
        // The first write makes 10027 the default, and each later test can overwrite it. Example:
        // with view mode 103, the tests for 107 and 102 fail and the third one writes 10089, which
        // stays.
        CAbrechnungView* view = (CAbrechnungView*)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32)));
        if (*(int*)((System.IntPtr)view + 6868) == 107)
        {
            *(int*)((System.IntPtr)dialog + 1708) = 10027;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 102)
        {
            *(int*)((System.IntPtr)dialog + 1708) = 10069;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 103)
        {
            *(int*)((System.IntPtr)dialog + 1708) = 10089;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 101)
        {
            *(int*)((System.IntPtr)dialog + 1708) = 10109;
        }

    }

    internal static unsafe uint FirmenwagenDlg_GetHelpId(CFirmenwagenDlg* dialog)
    {
        return (uint)(*(int*)((System.IntPtr)dialog + 1708));
    }

    internal static unsafe int FirmenwagenListe_Create(CFirmenwagenListe* list, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return soo((CProFormView*)list, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }

    internal static unsafe CFirmenwagenDlg* AbrechnungView_GetFirmenwagenDlg(CAbrechnungView* view)
    {
        // The company-car dialog pointer at +1212 sits just before its list at +1216.
        return (CFirmenwagenDlg*)*(int*)((System.IntPtr)view + 1212);
    }

    internal static unsafe CObject* FirmenwagenListe_CreateObject()
    {
        // The list gets 2552 bytes, the same size as the Winterausfall list.
        CFirmenwagenListe* memory = (CFirmenwagenListe*)@new(2552u);
        bool constructed = false;
        CFirmenwagenListe* list;
        try
        {
            if ((memory != null))
            {
                list = ConstructFirmenwagenListe(memory);
            }
            else
            {
                list = null;
            }
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        return (CObject*)list;
    }

    internal static unsafe CRuntimeClass* FirmenwagenListe_GetBaseClass()
    {
        return soh();
    }

    internal static unsafe AFX_MSGMAP* FirmenwagenListe_GetMessageMap(CFirmenwagenListe* list)
    {
        return FirmenwagenListeMessageMap();
    }

    internal static unsafe int FirmenwagenListe_OnRowSelected(CFirmenwagenListe* list, uint lReturn, int pszReturn)
    {
        // The dialog is read from +1212. As with the other lists, the row goes to +332 before the
        // null test.
        CFirmenwagenDlg* dialog = (CFirmenwagenDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1212);
        *(int*)((System.IntPtr)list + 332) = pszReturn;
        if ((dialog != null))
        {
            SendMessageW(*(int*)((System.IntPtr)dialog + 32), 10040u, lReturn, pszReturn);
        }

        return 1;
    }

    internal static unsafe int FirmenwagenListe_OnRowActivated(CFirmenwagenListe* list, uint lReturn, int pszReturn)
    {
        // Only list kind 304 forwards activations.
        if ((*(int*)((System.IntPtr)list + 328) == 304))
        {
            CFirmenwagenDlg* dialog = (CFirmenwagenDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1212);
            if ((dialog != null))
            {
                SendMessageW(*(int*)((System.IntPtr)dialog + 32), 10026u, lReturn, pszReturn);
            }

        }

        return 1;
    }

    internal static unsafe int FirmenwagenListe_PreCreateWindow(CFirmenwagenListe* list, tagCREATESTRUCTW* cs)
    {
        return ProFormViewPreCreateWindow((CProFormView*)list, cs);
    }

    internal static unsafe void FirmenwagenListe_RefreshGrid(CFirmenwagenListe* list)
    {
        // Refreshes through srq on the grid at +336, like the Winterausfall list.
        srq((CProGridNetListControl*)((System.IntPtr)list + 336));
    }

    /// <summary>
    /// Returns the same runtime class as the wage-split list's base class.
    /// </summary>
    internal static unsafe CRuntimeClass* FirmenwagenListe_GetFormViewClass()
    {
        return ska();
    }

    internal static unsafe CAltersversorgungListe* AbrechnungView_GetAltersversorgungListe(CAbrechnungView* view)
    {
        // The pension list slot at +1228 is shown and hidden by both the pension dialog and the
        // public-service dialog.
        return (CAltersversorgungListe*)*(int*)((System.IntPtr)view + 1228);
    }

    internal static unsafe CObject* AltersversorgungDlg_CreateObject()
    {
        // The pension dialog gets 1952 bytes.
        CAltersversorgungDlg* memory = (CAltersversorgungDlg*)@new(1952u);
        bool constructed = false;
        CAltersversorgungDlg* dialog;
        try
        {
            if ((memory != null))
            {
                dialog = ConstructAltersversorgungDlg(memory);
            }
            else
            {
                dialog = null;
            }
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        return (CObject*)dialog;
    }

    internal static unsafe CRuntimeClass* AltersversorgungDlg_GetBaseClass()
    {
        return soh();
    }

    internal static unsafe AFX_MSGMAP* AltersversorgungDlg_GetMessageMap(CAltersversorgungDlg* dialog)
    {
        return AltersversorgungDlgMessageMap();
    }

    /// <summary>
    /// Keep these three steps in this order: UpdateData with 1, UpdateData with 0, then qfr.
    /// </summary>
    internal static unsafe void AltersversorgungDlg_RefreshData(CAltersversorgungDlg* dialog)
    {
        // UpdateData with 1 first copies what the controls hold into the members, and UpdateData
        // with 0 then writes those members back into the controls. If the two were swapped, any
        // typed input would be overwritten by the old member values before it was read.
        UpdateData((CWnd*)dialog, 1);
        UpdateData((CWnd*)dialog, 0);
        // qfr runs only after both transfers, when the members and the controls agree.
        qfr(dialog);
    }

    internal static unsafe int AltersversorgungDlg_OnShowList(CAltersversorgungDlg* dialog, uint wParam, int lParam)
    {
        // Shows the list at +1228 of the view.
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1228), 5);
        return 0;
    }

    internal static unsafe int AltersversorgungDlg_OnHideList(CAltersversorgungDlg* dialog, uint wParam, int lParam)
    {
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1228), 0);
        // Same reset rule as the company-car dialog, for mode 108 and the combo at +1680.
        if (((lParam != 0) && (*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 6868) == 108)) && (snh((CWnd*)((System.IntPtr)dialog + 1680)) != lParam))
        {
            CancelEditCtrl((CProComboBoxNet*)((System.IntPtr)dialog + 1680));
        }

        return 0;
    }

    /// <summary>
    /// Only the combo at +1680 in view mode 108 runs qgq. lParam 0, another mode or any other
    /// control does nothing.
    /// </summary>
    internal static unsafe int AltersversorgungDlg_OnComboSelectionChanged(CAltersversorgungDlg* dialog, uint wParam, int lParam)
    {
        CAbrechnungView* view = (CAbrechnungView*)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32)));
        if (((lParam != 0) && (*(int*)((System.IntPtr)view + 6868) == 108)) && (snh((CWnd*)((System.IntPtr)dialog + 1680)) == lParam))
        {
            qgq(dialog);
        }

        return 0;
    }

    internal static unsafe int AltersversorgungDlg_IsModified(CAltersversorgungDlg* dialog)
    {
        return 0;
    }

    internal static unsafe int AltersversorgungDlg_OnHelp(CAltersversorgungDlg* dialog, uint wParam, int lParam)
    {
        // The help ID at +1896 is the one set by InitHelpId.
        snd((CProFormView*)dialog, (uint)(*(int*)((System.IntPtr)dialog + 1896)), 0);
        return 1;
    }

    /// <summary>
    /// Help topic by view mode: 108 and every unlisted mode give 10025, 102 gives 10070, 103 gives
    /// 10090, 101 gives 10110. OffDienstDlg uses the same table.
    /// </summary>
    internal static unsafe void AltersversorgungDlg_InitHelpId(CAltersversorgungDlg* dialog)
    {
        *(int*)((System.IntPtr)dialog + 1896) = 10025;
        // Example: mode 101 keeps the default 10025 until the last test writes 10110. Mode 105
        // matches no test and keeps 10025.
        CAbrechnungView* view = (CAbrechnungView*)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32)));
        if (*(int*)((System.IntPtr)view + 6868) == 108)
        {
            *(int*)((System.IntPtr)dialog + 1896) = 10025;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 102)
        {
            *(int*)((System.IntPtr)dialog + 1896) = 10070;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 103)
        {
            *(int*)((System.IntPtr)dialog + 1896) = 10090;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 101)
        {
            *(int*)((System.IntPtr)dialog + 1896) = 10110;
        }

    }

    internal static unsafe uint AltersversorgungDlg_GetHelpId(CAltersversorgungDlg* dialog)
    {
        return (uint)(*(int*)((System.IntPtr)dialog + 1896));
    }

    internal static unsafe CAltersversorgungDlg* AbrechnungView_GetAltersversorgungDlg(CAbrechnungView* view)
    {
        // The pension dialog at +1220 is the target AltersversorgungListe uses for kind 305.
        return (CAltersversorgungDlg*)*(int*)((System.IntPtr)view + 1220);
    }

    internal static unsafe COffDienstDlg* AbrechnungView_GetOffDienstDlg(CAbrechnungView* view)
    {
        // The public-service dialog at +1224 is the target AltersversorgungListe uses for kind
        // 307.
        return (COffDienstDlg*)*(int*)((System.IntPtr)view + 1224);
    }

    internal static unsafe CObject* AltersversorgungListe_CreateObject()
    {
        // Only 376 bytes are allocated. This list keeps its kind and row at +368 and +372 rather
        // than the +328 and +332 used by the other lists.
        CAltersversorgungListe* memory = (CAltersversorgungListe*)@new(376u);
        bool constructed = false;
        CAltersversorgungListe* list;
        try
        {
            if ((memory != null))
            {
                list = ConstructAltersversorgungListe(memory);
            }
            else
            {
                list = null;
            }
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        return (CObject*)list;
    }

    internal static unsafe CRuntimeClass* AltersversorgungListe_GetBaseClass()
    {
        // Reports the runtime class from sqd, not the soh or ska classes the other lists use.
        return sqd();
    }

    internal static unsafe AFX_MSGMAP* AltersversorgungListe_GetMessageMap(CAltersversorgungListe* list)
    {
        return AltersversorgungListeMessageMap();
    }

    /// <summary>
    /// One list serves two dialogs: kind 305 at +368 forwards to the pension dialog at +1220, kind
    /// 307 forwards to the public-service dialog at +1224, and any other kind forwards nothing.
    /// </summary>
    internal static unsafe int AltersversorgungListe_OnRowSelected(CAltersversorgungListe* list, uint lReturn, int pszReturn)
    {
        int listKind;
        COffDienstDlg* offDienstDialog;
        CAltersversorgungDlg* altersversorgungDialog = (CAltersversorgungDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1220);
        offDienstDialog = (COffDienstDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1224);
        *(int*)((System.IntPtr)list + 372) = pszReturn;
        // The row was already stored at +372 before routing, so it is kept for every kind,
        // including kinds that forward nothing.
        listKind = *(int*)((System.IntPtr)list + 368);
        // Example: kind 307 with a public-service dialog present sends 10040 to that dialog; kind
        // 305 with a null pension dialog sends nothing; kind 306 sends nothing.
        if (listKind != 305)
        {
            if ((listKind == 307) && (offDienstDialog != null))
            {
                SendMessageW(*(int*)((System.IntPtr)offDienstDialog + 32), 10040u, lReturn, pszReturn);
            }

        }
        else if ((altersversorgungDialog != null))
        {
            SendMessageW(*(int*)((System.IntPtr)altersversorgungDialog + 32), 10040u, lReturn, pszReturn);
        }

        return 1;
    }

    /// <summary>
    /// Activation follows the same kind routing as selection, but sends 10026 and stores no row.
    /// </summary>
    internal static unsafe int AltersversorgungListe_OnRowActivated(CAltersversorgungListe* list, uint lReturn, int pszReturn)
    {
        int listKind;
        COffDienstDlg* offDienstDialog;
        CAltersversorgungDlg* altersversorgungDialog = (CAltersversorgungDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1220);
        offDienstDialog = (COffDienstDlg*)*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)list + 32))) + 1224);
        listKind = *(int*)((System.IntPtr)list + 368);
        if (listKind != 305)
        {
            if ((listKind == 307) && (offDienstDialog != null))
            {
                SendMessageW(*(int*)((System.IntPtr)offDienstDialog + 32), 10026u, lReturn, pszReturn);
            }

        }
        else if ((altersversorgungDialog != null))
        {
            SendMessageW(*(int*)((System.IntPtr)altersversorgungDialog + 32), 10026u, lReturn, pszReturn);
        }

        return 1;
    }

    /// <summary>
    /// The body is empty, so this list does not refresh a grid at +336 the way the other lists'
    /// RefreshGrid methods do.
    /// </summary>
    internal static unsafe void AltersversorgungListe_RefreshGrid(CAltersversorgungListe* list)
    {
    }

    internal static unsafe void HinweisDVDlg_DoDataExchange(CHinweisDVDlg* dialog, CDataExchange* pDX)
    {
        // Binds control 16184 to the member at +336; no value is exchanged.
        DDX_Control(pDX, 16184, (CWnd*)((System.IntPtr)dialog + 336));
    }

    internal static unsafe AFX_MSGMAP* HinweisDVDlg_GetMessageMap(CHinweisDVDlg* dialog)
    {
        return HinweisDVDlgMessageMap();
    }

    /// <summary>
    /// Any nCtlColor other than 1, 2 and 3, such as 0 (message box), 4 (dialog) or 5 (scroll bar),
    /// skips SetBkMode but still receives the hollow stock brush.
    /// </summary>
    internal static unsafe HBRUSH__* HinweisDVDlg_OnCtlColor(CHinweisDVDlg* dialog, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        // For the control-colour values 1, 2 and 3 (edit, list box, button) null is returned, so
        // no brush of this dialog is supplied for them.
        switch (nCtlColor)
        {
            case 2:
            case 3:
            case 1:
                return null;
            default:
                break;
        }

        // Static controls (value 6) also get SetBkMode with 1 before the shared brush is returned.
        if ((nCtlColor == 6u))
        {
            SetBkMode(pDC, 1);
        }

        // Stock object 5 is the hollow brush, so no background fill is painted.
        return (HBRUSH__*)GetStockObject(5);
    }

    internal static unsafe CObject* OffDienstDlg_CreateObject()
    {
        // The public-service dialog gets 936 bytes.
        COffDienstDlg* memory = (COffDienstDlg*)@new(936u);
        bool constructed = false;
        COffDienstDlg* dialog;
        try
        {
            if ((memory != null))
            {
                dialog = ConstructOffDienstDlg(memory);
            }
            else
            {
                dialog = null;
            }
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        return (CObject*)dialog;
    }

    internal static unsafe CRuntimeClass* OffDienstDlg_GetBaseClass()
    {
        return soh();
    }

    /// <summary>
    /// Four two-decimal doubles from the data block at +872, each followed by its edit control. The
    /// last value sits at +224, below the others at +288 to +304.
    /// </summary>
    internal static unsafe void OffDienstDlg_DoDataExchange(COffDienstDlg* dialog, CDataExchange* pDX)
    {
        ProDDX_DoubleMitFormat(pDX, 17013, *(int*)((System.IntPtr)dialog + 872) + 288, 0, 2, 1);
        DDX_Control(pDX, 17013, (CWnd*)((System.IntPtr)dialog + 328));
        ProDDX_DoubleMitFormat(pDX, 17016, *(int*)((System.IntPtr)dialog + 872) + 296, 0, 2, 1);
        DDX_Control(pDX, 17016, (CWnd*)((System.IntPtr)dialog + 464));
        ProDDX_DoubleMitFormat(pDX, 17018, *(int*)((System.IntPtr)dialog + 872) + 304, 0, 2, 1);
        DDX_Control(pDX, 17018, (CWnd*)((System.IntPtr)dialog + 600));
        ProDDX_DoubleMitFormat(pDX, 17020, *(int*)((System.IntPtr)dialog + 872) + 224, 0, 2, 1);
        DDX_Control(pDX, 17020, (CWnd*)((System.IntPtr)dialog + 736));
    }

    internal static unsafe AFX_MSGMAP* OffDienstDlg_GetMessageMap(COffDienstDlg* dialog)
    {
        return OffDienstDlgMessageMap();
    }

    internal static unsafe void OffDienstDlg_UpdateControls(COffDienstDlg* dialog)
    {
    }

    internal static unsafe int OffDienstDlg_OnShowList(COffDienstDlg* dialog, uint wParam, int lParam)
    {
        // The public-service dialog shows and hides the same list slot, +1228 of the view, as the
        // pension dialog.
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1228), 5);
        return 0;
    }

    internal static unsafe int OffDienstDlg_OnHideList(COffDienstDlg* dialog, uint wParam, int lParam)
    {
        // Hides the pension list slot it shares. Unlike the pension dialog, it resets no combo and
        // ignores lParam.
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1228), 0);
        return 0;
    }

    internal static unsafe int OffDienstDlg_OnLoadRow(COffDienstDlg* dialog, uint wParam, int lParam)
    {
        // When OffDienstDlg_Validate returns 0 the row in lParam is not loaded and 0 is returned.
        if (OffDienstDlg_Validate(dialog) == 0)
        {
            return 0;
        }

        // qji gets lParam. Returning 1 tells the sender that the row was taken.
        qji(dialog, lParam);
        return 1;
    }

    internal static unsafe int OffDienstDlg_Validate(COffDienstDlg* dialog)
    {
        // Always returns 1, so OnLoadRow always goes on to qji.
        return 1;
    }

    internal static unsafe int OffDienstDlg_OnHelp(COffDienstDlg* dialog, uint wParam, int lParam)
    {
        // The help ID at +876 is the one set by InitHelpId.
        snd((CProFormView*)dialog, (uint)(*(int*)((System.IntPtr)dialog + 876)), 0);
        return 1;
    }

    /// <summary>
    /// Same help table as the pension dialog, stored at +876.
    /// </summary>
    internal static unsafe void OffDienstDlg_InitHelpId(COffDienstDlg* dialog)
    {
        *(int*)((System.IntPtr)dialog + 876) = 10025;
        // Example: mode 102 fails the first test and is then set to 10070. The tests for 103 and
        // 101 fail, so 10070 stays.
        CAbrechnungView* view = (CAbrechnungView*)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32)));
        if (*(int*)((System.IntPtr)view + 6868) == 108)
        {
            *(int*)((System.IntPtr)dialog + 876) = 10025;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 102)
        {
            *(int*)((System.IntPtr)dialog + 876) = 10070;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 103)
        {
            *(int*)((System.IntPtr)dialog + 876) = 10090;
        }

        if (*(int*)((System.IntPtr)view + 6868) == 101)
        {
            *(int*)((System.IntPtr)dialog + 876) = 10110;
        }

    }

    internal static unsafe uint OffDienstDlg_GetHelpId(COffDienstDlg* dialog)
    {
        return (uint)(*(int*)((System.IntPtr)dialog + 876));
    }

    internal static unsafe CRuntimeClass* EntgeltAusfallDlg_GetBaseClass()
    {
        return ska();
    }

    internal static unsafe void EntgeltAusfallDlg_DoDataExchange(CEntgeltAusfallDlg* dialog, CDataExchange* pDX)
    {
        // The value lives in the dialog itself at +304, not in a separate data block.
        ProDDX_DoubleMitFormat(pDX, 16233, (double*)((System.IntPtr)dialog + 304), 0, 2, 1);
        // Control 16233 at +168 is the edit that shows the double at +304.
        DDX_Control(pDX, 16233, (CWnd*)((System.IntPtr)dialog + 168));
    }

    internal static unsafe AFX_MSGMAP* EntgeltAusfallDlg_GetMessageMap(CEntgeltAusfallDlg* dialog)
    {
        return EntgeltAusfallDlgMessageMap();
    }

    /// <summary>
    /// Same colour handling as HinweisDVDlg.
    /// </summary>
    internal static unsafe HBRUSH__* EntgeltAusfallDlg_OnCtlColor(CEntgeltAusfallDlg* dialog, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        switch (nCtlColor)
        {
            case 2:
            case 3:
            case 1:
                return null;
            default:
                break;
        }

        if ((nCtlColor == 6u))
        {
            SetBkMode(pDC, 1);
        }

        return (HBRUSH__*)GetStockObject(5);
    }

    internal static unsafe CEZ_EinmalzahlungListe* AbrechnungView_GetEinmalzahlungListe(CAbrechnungView* view)
    {
        // The one-time-payment list slot at +1268 is the one EZ_BBGDlg shows and hides.
        return (CEZ_EinmalzahlungListe*)*(int*)((System.IntPtr)view + 1268);
    }

    internal static unsafe CObject* EZ_BBGDlg_CreateObject()
    {
        // The dialog gets 1024 bytes, the same construct-or-free pattern.
        CEZ_BBGDlg* memory = (CEZ_BBGDlg*)@new(1024u);
        bool constructed = false;
        CEZ_BBGDlg* dialog;
        try
        {
            if ((memory != null))
            {
                dialog = ConstructEZ_BBGDlg(memory);
            }
            else
            {
                dialog = null;
            }
            constructed = true;
        }
        finally
        {
            if ((!constructed))
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), memory);
            }

        }

        return (CObject*)dialog;
    }

    internal static unsafe CRuntimeClass* EZ_BBGDlg_GetBaseClass()
    {
        return soh();
    }

    internal static unsafe void EZ_BBGDlg_DoDataExchange(CEZ_BBGDlg* dialog, CDataExchange* pDX)
    {
        // Four fields, each a long at 344, 368, 392, 416 followed by a double 8 bytes later; each
        // block is 24 bytes.
        DDX_LongEdit(pDX, 16033, (int*)((System.IntPtr)dialog + 344));
        ProDDX_DoubleMitFormat(pDX, 16036, (double*)((System.IntPtr)dialog + 352), 0, 2, 1);
        // Only the double fields get an edit-control binding, while the longs are exchanged by
        // value alone. The controls sit 136 bytes apart, at +440, +576, +712 and +848.
        DDX_Control(pDX, 16036, (CWnd*)((System.IntPtr)dialog + 440));
        DDX_LongEdit(pDX, 16039, (int*)((System.IntPtr)dialog + 368));
        ProDDX_DoubleMitFormat(pDX, 16042, (double*)((System.IntPtr)dialog + 376), 0, 2, 1);
        DDX_Control(pDX, 16042, (CWnd*)((System.IntPtr)dialog + 576));
        DDX_LongEdit(pDX, 16045, (int*)((System.IntPtr)dialog + 392));
        ProDDX_DoubleMitFormat(pDX, 16048, (double*)((System.IntPtr)dialog + 400), 0, 2, 1);
        DDX_Control(pDX, 16048, (CWnd*)((System.IntPtr)dialog + 712));
        DDX_LongEdit(pDX, 16050, (int*)((System.IntPtr)dialog + 416));
        ProDDX_DoubleMitFormat(pDX, 16052, (double*)((System.IntPtr)dialog + 424), 0, 2, 1);
        DDX_Control(pDX, 16052, (CWnd*)((System.IntPtr)dialog + 848));
    }

    internal static unsafe AFX_MSGMAP* EZ_BBGDlg_GetMessageMap(CEZ_BBGDlg* dialog)
    {
        return EZ_BBGDlgMessageMap();
    }

    /// <summary>
    /// Stores lDialog at +340 with no checks, just before the first long field at +344.
    /// </summary>
    internal static unsafe void EZ_BBGDlg_SetDialog(CEZ_BBGDlg* dialog, int lDialog)
    {
        *(int*)((System.IntPtr)dialog + 340) = lDialog;
    }

    internal static unsafe int EZ_BBGDlg_OnShowList(CEZ_BBGDlg* dialog, uint wParam, int lParam)
    {
        // Shows the list at +1268 of the view.
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1268), 5);
        return 0;
    }

    internal static unsafe int EZ_BBGDlg_OnHideList(CEZ_BBGDlg* dialog, uint wParam, int lParam)
    {
        // Hides the same list slot; no combo is reset and lParam is ignored.
        ShowWindow(*(int*)((System.IntPtr)FromHandle(GetParent(*(int*)((System.IntPtr)dialog + 32))) + 1268), 0);
        return 0;
    }

    internal static unsafe int EZ_BBGDlg_OnLoadRow(CEZ_BBGDlg* dialog, uint wParam, int lParam)
    {
        // When EZ_BBGDlg_Validate returns 0 the row is not loaded and 0 is returned.
        if (EZ_BBGDlg_Validate(dialog) == 0)
        {
            return 0;
        }

        // qlh gets lParam. Returning 1 tells the sender that the row was taken.
        qlh(dialog, lParam);
        return 1;
    }

    internal static unsafe int EZ_BBGDlg_Validate(CEZ_BBGDlg* dialog)
    {
        // Always returns 1, so OnLoadRow always reaches qlh.
        return 1;
    }

    internal static unsafe int EZ_BBGDlg_OnHelp(CEZ_BBGDlg* dialog, uint wParam, int lParam)
    {
        // The help ID comes from +988.
        snd((CProFormView*)dialog, (uint)(*(int*)((System.IntPtr)dialog + 988)), 0);
        // Returns 1 after passing the ID and 0 to snd, as the other help handlers do.
        return 1;
    }
}
