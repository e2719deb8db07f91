/*
 * Implements the window behaviour of several wizard pages, each a dialog page paired with a list
 * view, for refunds, data transfer and postings, plus a few small dialogs and payroll helpers.
 * Each list view locates its page through a pointer stored in the common parent frame and forwards
 * its selection and double-click notifications to that page as window messages. Pages bind their
 * controls and member fields through MFC data exchange. Each page shows a frame-owned window while
 * it is active and hides it when deactivated. Pages print through a stored list control ID, and
 * the send dialog builds outgoing messages from the selected indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quanedex.Common.DbUtil;
using Quanedex.Lohn.Common.Legacy;
using Quanedex.Lohn.Common.Meldungen;
using Quanedex.Lohn.Common.Meldungen.SV;
using Quanedex.Lohn.Common.Meldungen.Versand;
using Quanedex.ProCommon;

internal partial class Module1
{
    internal unsafe static int OnSelectionChanged(CEntgeltListe* e, uint lReturn, int pszReturn)
    {
        // Stores the selected value at offset 284 for later use; the window object looked up from
        // the parent is not used.
        CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32)));
        *(int*)((byte*)e + 284) = pszReturn;
        return 1;
    }
    internal unsafe static int OnDoubleClick(CEntgeltListe* e, uint lReturn, int pszReturn)
    {
        // Finds the refund page through the pointer the parent frame keeps at offset 1004; it is
        // null while no such page exists, which the check below handles.
        CErstattungDlg* dialog = *(CErstattungDlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1004);
        if (dialog != null)
        {
            // Forwards the double-click as message 0x272A to the page's window handle (offset 32),
            // passing both parameters through unchanged.
            SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x272Au, lReturn, pszReturn);
        }
        return 1;
    }
    internal unsafe static int OnCreate(CEntgeltListe* e, tagCREATESTRUCTW* cs)
    {
        return CProFormView_OnCreate((CProFormView*)e, cs);
    }
    internal unsafe static CObject* CreateErstattungDlgObject()
    {
        // Allocates a raw 800-byte block and constructs the dialog in place, so the size must
        // match the dialog's layout; allocation failure yields null instead of a constructed
        // object.
        CErstattungDlg* dialog = (CErstattungDlg*)@new(800u);
        CObject* result;
        if (dialog != null)
        {
            result = (CObject*)ConstructErstattungDlg(dialog);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetErstattungDlgBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static void DoDataExchange(CErstattungDlg* e, CDataExchange* pDX)
    {
        DDX_Control(pDX, 0x1086u, (CWnd*)((byte*)e + 336));
        DDX_Control(pDX, 0x1087u, (CWnd*)((byte*)e + 464));
        // Binds the text field at offset 616; it is read from the control on save and written to
        // it on load.
        DDX_Text(pDX, 0x43B6u, (ATL.CStringW*)((byte*)e + 616));
        DDX_Check(pDX, 0x43B8u, (int*)((byte*)e + 620));
        // Exchanges the numeric value at offset 760 for control 0x43B7 before the same control is
        // bound as a window at offset 624 on the next line.
        ProDDX_DoubleMitFormat(pDX, 0x43B7u, (double*)((byte*)e + 760), 0, 2, 1);
        DDX_Control(pDX, 0x43B7u, (CWnd*)((byte*)e + 624));
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CErstattungDlg* e)
    {
        return GetErstattungDlgThisMessageMap();
    }
    internal unsafe static int OnMsgPrintTableContent(CErstattungDlg* e, uint wParam, int lParam)
    {
        return 1;
    }
    internal unsafe static int OnMsgPrintTable(CErstattungDlg* e, uint wParam, int lParam)
    {
        // Prints using the list control ID stored at offset 792, so SetListControlId must have run
        // first or the stored ID is used as it stands.
        CProFormView_Print((CProFormView*)e, (uint)*(int*)((byte*)e + 792), 0);
        return 1;
    }
    /// <summary>
    /// Stores the ID that both GetIDC_PRO_LISTE and OnMsgPrintTable read back from offset 792.
    /// </summary>
    internal unsafe static void SetListControlId(CErstattungDlg* e)
    {
        *(int*)((byte*)e + 792) = 0x2737;
    }
    internal unsafe static uint GetIDC_PRO_LISTE(CErstattungDlg* e)
    {
        return (uint)*(int*)((byte*)e + 792);
    }
    internal unsafe static int OnWizPrevButton(CErstattungDlg* e, uint wParam, int lParam)
    {
        // Returns 0 without doing anything, so going back from this page is handled entirely by
        // the caller's default.
        return 0;
    }
    internal unsafe static int OnWizNextButton(CErstattungDlg* e)
    {
        // Delegates to the variant that takes no arguments, passing zero for both message
        // parameters.
        return OnWizNextButtonNoV(e, 0u, 0);
    }
    internal unsafe static int OnWizSetActive(CErstattungDlg* e, uint wParam, int lParam)
    {
        // Shows (SW_SHOW) the window whose pointer the parent frame holds at offset 1008 while
        // this page is active; OnWizKillActive hides it again with SW_HIDE.
        CWnd_ShowWindow(*(CWnd**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1008), 5);
        return 0;
    }
    internal unsafe static int OnWizKillActive(CErstattungDlg* e, uint wParam, int lParam)
    {
        CWnd_ShowWindow(*(CWnd**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1008), 0);
        return 0;
    }
    internal unsafe static int Create(CErstattungListe* e, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return CProFormView_Create((CProFormView*)e, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }
    internal unsafe static CObject* CreateErstattungListeObject()
    {
        // Allocates 2552 bytes and constructs the list in place; yields null if allocation fails.
        CErstattungListe* list = (CErstattungListe*)@new(2552u);
        CObject* result;
        if (list != null)
        {
            result = (CObject*)ConstructErstattungListe(list);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetErstattungListeBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CErstattungListe* e)
    {
        return GetErstattungListeThisMessageMap();
    }
    internal unsafe static int OnSelectionChanged(CErstattungListe* e, uint lReturn, int pszReturn)
    {
        // Looks up the refund page before recording the selection, so the stored value at offset
        // 332 is updated whether or not a page exists.
        CErstattungDlg* dialog = *(CErstattungDlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1004);
        *(int*)((byte*)e + 332) = pszReturn;
        if (dialog != null)
        {
            // Forwards the selection as message 0x2738 with the original parameters so the page
            // can react to the new row.
            SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x2738u, lReturn, pszReturn);
        }
        return 1;
    }
    internal unsafe static int OnDoubleClick(CErstattungListe* e, uint lReturn, int pszReturn)
    {
        CErstattungDlg* dialog = *(CErstattungDlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1004);
        if (dialog != null)
        {
            SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x272Au, lReturn, pszReturn);
        }
        return 1;
    }
    internal unsafe static int OnCreate(CErstattungListe* e, tagCREATESTRUCTW* cs)
    {
        return CProFormView_OnCreate((CProFormView*)e, cs);
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass1()
    {
        // Each of the numbered GetRuntimeBaseClass helpers returns the same base runtime class.
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass2()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CObject* CreateDTADlgObject()
    {
        // Allocates 856 bytes and constructs the transfer dialog in place; yields null on
        // allocation failure.
        CDTADlg* dialog = (CDTADlg*)@new(856u);
        CObject* result;
        if (dialog != null)
        {
            result = (CObject*)ConstructDTADlg(dialog);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetDTADlgBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static void DoDataExchange(CDTADlg* e, CDataExchange* pDX)
    {
        DDX_Control(pDX, 0x42ABu, (CWnd*)((byte*)e + 656));
        DDX_Control(pDX, 0x1086u, (CWnd*)((byte*)e + 336));
        DDX_Control(pDX, 0x1087u, (CWnd*)((byte*)e + 464));
        // The radio group starting at 0x426A writes the zero-based index of the checked button to
        // offset 600; CreateDTAParameterCtrls branches on that index.
        DDX_Radio(pDX, 0x426Au, (int*)((byte*)e + 600));
        DDX_Check(pDX, 0x4298u, (int*)((byte*)e + 604));
        DDX_Check(pDX, 0x4294u, (int*)((byte*)e + 608));
        DDX_Check(pDX, 0x426Fu, (int*)((byte*)e + 612));
        DDX_Check(pDX, 0x4296u, (int*)((byte*)e + 616));
        DDX_Check(pDX, 0x4297u, (int*)((byte*)e + 620));
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CDTADlg* e)
    {
        return GetDTADlgThisMessageMap();
    }
    internal unsafe static void CreateDTAParameterCtrls(CDTADlg* e)
    {
        // Pulls the current control state into the members first, so the radio index at offset 600
        // reflects what the user has just chosen.
        CWnd_UpdateData((CWnd*)e, 1);
        // Index 0 resets the date from the stored value at offset 624 and locks controls 0x1086
        // and 0x1087; any other index unlocks them for editing.
        if (*(int*)((byte*)e + 600) == 0)
        {
            SetDateValue(e, *(ATL.COleDateTime*)((byte*)e + 624));
            CWnd_EnableWindow(CWnd_GetDlgItem((CWnd*)e, 0x1086u), 0);
            CWnd_EnableWindow(CWnd_GetDlgItem((CWnd*)e, 0x1087u), 0);
        }
        else
        {
            CWnd_EnableWindow(CWnd_GetDlgItem((CWnd*)e, 0x1086u), 1);
            CWnd_EnableWindow(CWnd_GetDlgItem((CWnd*)e, 0x1087u), 1);
        }
        // Pushes the members back into the controls so the date set above becomes visible.
        CWnd_UpdateData((CWnd*)e, 0);
    }
    internal unsafe static void OnOptionChanged(CDTADlg* e)
    {
        *(int*)((byte*)e + 328) = 1;
        Module1.OnDTAAngeben(e, 0U, 0);
        *(int*)((byte*)e + 328) = 0;
    }
    internal unsafe static int OnSelEndOkCombo(CDTADlg* e, uint wParam, int lParam)
    {
        // A zero lParam carries no window handle, so the notification is ignored.
        if (lParam != 0)
        {
            CWnd* combo = (CWnd*)((byte*)e + 656);
            // Reacts only when the notification comes from this dialog's own combo box at offset
            // 656; handles are compared as 32-bit values.
            if ((int)CWnd_GetSafeHwnd(combo) == lParam)
            {
                *(int*)((byte*)e + 652) = CProComboBox_GetCurSelData((CProComboBox_2*)combo);
                Module1.OnUseFileData(e);
            }
        }
        return 0;
    }
    internal unsafe static int OnPropMessageListCtrlToolChange(CDTADlg* e)
    {
        return CDTADlg_UpdatePreviewResult(e);
    }
    internal unsafe static int OnWizSetActive(CDTADlg* e, uint wParam, int lParam)
    {
        // Uses the frame slot at offset 1020, a different slot from the one used by the refund
        // page, to show this page's companion window.
        CWnd_ShowWindow(*(CWnd**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1020), 5);
        return 0;
    }
    internal unsafe static int OnWizKillActive(CDTADlg* e, uint wParam, int lParam)
    {
        CWnd_ShowWindow(*(CWnd**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1020), 0);
        // When the focus moves to a window other than the combo box, the combo's previous
        // selection is restored; a zero lParam skips this step.
        if (lParam != 0)
        {
            CWnd* combo = (CWnd*)((byte*)e + 656);
            if ((int)CWnd_GetSafeHwnd(combo) != lParam)
            {
                CProComboBox_RestoreSelection((CProComboBox_2*)combo);
            }
        }
        return 0;
    }
    internal unsafe static int OnMsgPrintTable(CDTADlg* e, uint wParam, int lParam)
    {
        // Prints with the list ID stored at offset 644 by SetListControlId.
        CProFormView_Print((CProFormView*)e, (uint)*(int*)((byte*)e + 644), 0);
        return 1;
    }
    internal unsafe static void SetListControlId(CDTADlg* e)
    {
        *(int*)((byte*)e + 644) = 0x2738;
    }
    internal unsafe static uint GetIDC_PRO_LISTE(CDTADlg* e)
    {
        return (uint)*(int*)((byte*)e + 644);
    }
    internal unsafe static int Create(CDTAListe* e, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return CProFormView_Create((CProFormView*)e, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }
    internal unsafe static CObject* CreateDTAListeObject()
    {
        CDTAListe* list = (CDTAListe*)@new(2552u);
        CObject* result;
        if (list != null)
        {
            result = (CObject*)ConstructDTAListe(list);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetDTAListeBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CDTAListe* e)
    {
        return GetDTAListeThisMessageMap();
    }
    internal unsafe static int OnSelectionChanged(CDTAListe* e, uint lReturn, int pszReturn)
    {
        // The mode at offset 328 decides which event is forwarded: mode 1 forwards selection
        // changes, mode 2 forwards double-clicks, and any other value forwards neither.
        if (*(int*)((byte*)e + 328) == 1)
        {
            // The transfer page is reached through the parent frame's slot at offset 1016.
            CDTADlg* dialog = *(CDTADlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1016);
            if (dialog != null)
            {
                SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x2738u, lReturn, pszReturn);
            }
        }
        return 1;
    }
    internal unsafe static int OnDoubleClick(CDTAListe* e, uint lReturn, int pszReturn)
    {
        if (*(int*)((byte*)e + 328) == 2)
        {
            CDTADlg* dialog = *(CDTADlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1016);
            if (dialog != null)
            {
                SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x272Au, lReturn, pszReturn);
            }
        }
        return 1;
    }
    internal unsafe static int OnCreate(CDTAListe* e, tagCREATESTRUCTW* cs)
    {
        return CProFormView_OnCreate((CProFormView*)e, cs);
    }
    internal unsafe static void Job_Create(CProSetLongLong* e)
    {
        *(int*)((byte*)e + 152) = 0;
        *(int*)((byte*)e + 164) = 0;
    }
    internal unsafe static void DoFieldExchange(CProSetLongLong* e, CDaoFieldExchange* pFX, char* lpszName, int* value)
    {
        // Exchanges one long column under the given column name; DoSecondFieldExchange does the
        // same for a second column.
        DFX_Long(pFX, lpszName, value, 1u);
    }
    internal unsafe static void DoSecondFieldExchange(CProSetLongLong* e, CDaoFieldExchange* pFX, char* lpszName, int* value)
    {
        DFX_Long(pFX, lpszName, value, 1u);
    }
    internal unsafe static void Job_Delete(CProSetLongLong* e)
    {
        CDaoRecordset_Delete((CDaoRecordset*)e);
    }
    internal unsafe static void Job_Delete(CProSetLong* e)
    {
        CDaoRecordset_Delete((CDaoRecordset*)e);
    }
    internal unsafe static CObject* CreateBuchungDlgObject()
    {
        // Allocates 1528 bytes and constructs the posting dialog in place; yields null on
        // allocation failure.
        CBuchungDlg* dialog = (CBuchungDlg*)@new(1528u);
        CObject* result;
        if (dialog != null)
        {
            result = (CObject*)ConstructBuchungDlg(dialog);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetBuchungDlgBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static void DoDataExchange(CBuchungDlg* e, CDataExchange* pDX)
    {
        DDX_Control(pDX, 0x1086u, (CWnd*)((byte*)e + 336));
        DDX_Control(pDX, 0x1087u, (CWnd*)((byte*)e + 464));
        DDX_Control(pDX, 0x432Du, (CWnd*)((byte*)e + 592));
        // These bindings reach the fields of a record whose address is stored at offset 332, so
        // that record must exist before data exchange runs.
        DDX_LongEdit(pDX, 0x4299u, *(int*)((byte*)e + 332) + 180);
        ProDDX_Date(pDX, 0x429Au, *(int*)((byte*)e + 332) + 184, 0);
        DDX_Control(pDX, 0x429Au, (CWnd*)((byte*)e + 952));
        DDX_LongEdit(pDX, 0x429Cu, *(int*)((byte*)e + 332) + 200);
        DDX_Text(pDX, 0x429Bu, *(int*)((byte*)e + 332) + 204);
        DDX_Control(pDX, 0x429Cu, (CWnd*)((byte*)e + 760));
        DDX_Control(pDX, 0x7D6u, (CWnd*)((byte*)e + 1112));
        DDX_Control(pDX, 0x7D7u, (CWnd*)((byte*)e + 1240));
        // The check box state at offset 1108 is the value OnUeberdauern saves to the
        // configuration.
        DDX_Check(pDX, 0x4684u, (int*)((byte*)e + 1108));
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CBuchungDlg* e)
    {
        return GetBuchungDlgThisMessageMap();
    }
    internal unsafe static int OnMsgPrintTable(CBuchungDlg* e, uint wParam, int lParam)
    {
        // Prints with the list ID stored at offset 1088.
        CProFormView_Print((CProFormView*)e, (uint)*(int*)((byte*)e + 1088), 0);
        return 1;
    }
    internal unsafe static void SetListControlId(CBuchungDlg* e)
    {
        *(int*)((byte*)e + 1088) = 0x2739;
    }
    internal unsafe static uint GetIDC_PRO_LISTE(CBuchungDlg* e)
    {
        return (uint)*(int*)((byte*)e + 1088);
    }
    internal unsafe static int OnWizNextButton(CBuchungDlg* e)
    {
        return OnWizNextButtonNoV(e, 0u, 0);
    }
    internal unsafe static int OnWizSetActive(CBuchungDlg* e, uint wParam, int lParam)
    {
        // Shows the window held in the frame's slot at offset 1028 while this page is active.
        CWnd_ShowWindow(*(CWnd**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1028), 5);
        return 0;
    }
    internal unsafe static int OnWizKillActive(CBuchungDlg* e, uint wParam, int lParam)
    {
        CWnd_ShowWindow(*(CWnd**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1028), 0);
        return 0;
    }
    internal unsafe static void OnSelChangeCombo(CBuchungDlg* e)
    {
        // Refreshes the members from the controls before the combo is queried, then writes them
        // back at the end.
        CWnd_UpdateData((CWnd*)e, 1);
        // CB_GETCURSEL returns the selected index, or -1 when nothing is selected.
        int selection = SendMessageW(*(HWND__**)((byte*)e + 624), 0x147u, 0u, 0);
        HWND__* combo = *(HWND__**)((byte*)e + 624);
        *(int*)((byte*)e + 728) = SendMessageW(combo, 0x150u, (uint)selection, 0);
        CWnd_UpdateData((CWnd*)e, 0);
    }
    internal unsafe static void ShowHideDatumListeCtrls(CBuchungDlg* e, int bShow)
    {
        int showCommand;
        // Only exactly 1 shows the controls; any other value, including other non-zero values,
        // hides them.
        if (bShow == 1)
        {
            showCommand = 5;
        }
        else
        {
            showCommand = 0;
        }
        CWnd_ShowWindow((CWnd*)((byte*)e + 1112), showCommand);
        CWnd_ShowWindow((CWnd*)((byte*)e + 1240), showCommand);
    }
    internal unsafe static void SetProgressSteps(CBuchungDlg* e, int nSteps)
    {
        // Creates the progress bar first so its window handle at offset 1272 exists before the
        // range message is sent.
        Module1.CreateProgressBar(e);
        // PBM_SETRANGE32 sets the range from 0 to nSteps, so each step later advances the bar by
        // one unit of this range.
        SendMessageW(*(HWND__**)((byte*)e + 1272), 0x406u, 0u, nSteps);
    }
    internal unsafe static void OnUeberdauern(CBuchungDlg* e)
    {
        int useNewMethod;
        CWnd_UpdateData((CWnd*)e, 1);
        // Any non-zero check state counts as checked, and the resulting flag is saved as the
        // boolean application setting under section Lohn.
        if (*(int*)((byte*)e + 1108) == 0)
        {
            useNewMethod = 0;
        }
        else
        {
            useNewMethod = 1;
        }
        Quanedex.Common.DConfiguration.SetAppValue("Lohn", "BuchungListeVerfahrenNeu", (byte)useNewMethod != 0);
        CWnd_UpdateData((CWnd*)e, 0);
    }
    internal unsafe static void RefreshParaString(CProSetLong* e, CDaoFieldExchange* pFX, char* lpszName, int* value)
    {
    }
    internal unsafe static int Create(CBuchungListe* e, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return CProFormView_Create((CProFormView*)e, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }
    internal unsafe static CObject* CreateBuchungListeObject()
    {
        CBuchungListe* list = (CBuchungListe*)@new(2552u);
        CObject* result;
        if (list != null)
        {
            result = (CObject*)ConstructBuchungListe(list);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetBuchungListeBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CBuchungListe* e)
    {
        return GetBuchungListeThisMessageMap();
    }
    internal unsafe static int OnSelectionChanged(CBuchungListe* e, uint lReturn, int pszReturn)
    {
        // The posting page is reached through the parent frame's slot at offset 1024.
        CBuchungDlg* dialog = *(CBuchungDlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1024);
        *(int*)((byte*)e + 332) = pszReturn;
        if (dialog != null)
        {
            SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x2738u, lReturn, pszReturn);
        }
        return 1;
    }
    internal unsafe static int OnDoubleClick(CBuchungListe* e, uint lReturn, int pszReturn)
    {
        CBuchungDlg* dialog = *(CBuchungDlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1024);
        if (dialog != null)
        {
            SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x272Au, lReturn, pszReturn);
        }
        return 1;
    }
    internal unsafe static int OnCreate(CBuchungListe* e, tagCREATESTRUCTW* cs)
    {
        return CProFormView_OnCreate((CProFormView*)e, cs);
    }
    internal unsafe static CObject* CreateBuchungslisteDlgObject()
    {
        // Allocates 344 bytes and constructs the posting-list dialog in place; yields null on
        // allocation failure.
        CBuchungslisteDlg* dialog = (CBuchungslisteDlg*)@new(344u);
        CObject* result;
        if (dialog != null)
        {
            result = (CObject*)ConstructBuchungslisteDlg(dialog);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetBuchungslisteDlgBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static void DoDataExchange(CBuchungslisteDlg* e, CDataExchange* pDX)
    {
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CBuchungslisteDlg* e)
    {
        return GetBuchungslisteDlgThisMessageMap();
    }
    internal unsafe static int OnPrint(CBuchungslisteDlg* e, uint lReturn, int pszReturn)
    {
        int reportId;
        // Chooses the report by the year stored at offset 328: below 2021 uses report 308, 2021
        // and later uses 310; for example 2020 selects 308 and 2021 selects 310.
        if (*(int*)((byte*)e + 328) < 2021)
        {
            reportId = 308;
        }
        else
        {
            reportId = 310;
        }
        uint list = (uint)*(int*)((byte*)e + 336);
        int listData;
        if (list + 336u != 0u)
        {
            listData = (int)list + 464;
        }
        else
        {
            listData = 0;
        }
        // Builds the report for the current company index; report data is supplied on demand
        // through the LoadReportData handler registered next.
        CProReportManaged report = new CProReportManaged(g_lIdxFirma, reportId, listData);
        report.LoadReportData += new EventHandler<CProReportEventArgs>(OnLoadReportData);
        HWND__* parentWnd;
        // Without a global parent window the report dialog is shown with a null owner.
        if (g_pDlgParentWnd == null)
        {
            parentWnd = null;
        }
        else
        {
            parentWnd = *(HWND__**)((byte*)g_pDlgParentWnd + 32);
        }
        // A cancelled print dialog returns 0 and nothing is printed; otherwise the report is
        // printed and 1 is returned.
        if (!report.ShowDialog(new IntPtr(parentWnd)))
        {
            return 0;
        }
        report.Print();
        return 1;
    }
    internal unsafe static void SetListControlId(CBuchungslisteDlg* e)
    {
        *(int*)((byte*)e + 332) = 0x2736;
    }
    internal unsafe static uint GetIDC_PRO_LISTE(CBuchungslisteDlg* e)
    {
        return (uint)*(int*)((byte*)e + 332);
    }
    internal unsafe static int Create(CBuchungslisteListe* e, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return CProFormView_Create((CProFormView*)e, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }
    internal unsafe static CObject* CreateBuchungslisteListeObject()
    {
        CBuchungslisteListe* list = (CBuchungslisteListe*)@new(2552u);
        CObject* result;
        if (list != null)
        {
            result = (CObject*)ConstructBuchungslisteListe(list);
        }
        else
        {
            result = null;
        }
        return result;
    }
    internal unsafe static CRuntimeClass* GetBuchungslisteListeBaseClass()
    {
        return GetProFormViewClass();
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CBuchungslisteListe* e)
    {
        return GetBuchungslisteListeThisMessageMap();
    }
    internal unsafe static int OnSelectionChanged(CBuchungslisteListe* e, uint lReturn, int pszReturn)
    {
        // As with the transfer list, mode 1 at offset 328 forwards selections and mode 2 forwards
        // double-clicks, both to the page in the frame's slot at offset 1032.
        if (*(int*)((byte*)e + 328) == 1)
        {
            CBuchungslisteDlg* dialog = *(CBuchungslisteDlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1032);
            if (dialog != null)
            {
                SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x2738u, lReturn, pszReturn);
            }
        }
        return 1;
    }
    internal unsafe static int OnDoubleClick(CBuchungslisteListe* e, uint lReturn, int pszReturn)
    {
        if (*(int*)((byte*)e + 328) == 2)
        {
            CBuchungslisteDlg* dialog = *(CBuchungslisteDlg**)((byte*)CWnd_FromHandle(GetParent(*(HWND__**)((byte*)e + 32))) + 1032);
            if (dialog != null)
            {
                SendMessageW(*(HWND__**)((byte*)dialog + 32), 0x272Au, lReturn, pszReturn);
            }
        }
        return 1;
    }
    internal unsafe static int OnCreate(CBuchungslisteListe* e, tagCREATESTRUCTW* cs)
    {
        return CProFormView_OnCreate((CProFormView*)e, cs);
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass3()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass4()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass5()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass6()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass7()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass8()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass9()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass10()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CHistoryEdit* e)
    {
        return GetHistoryEditThisMessageMap();
    }
    internal unsafe static void ProcessMessages(CException* e)
    {
    }
    internal static double CalcRate(double dBetrag, int lMonat, int lAnzMonat)
    {
        // Month 7 absorbs the rounding remainder so the rates add up exactly to the total: for 100
        // over 3 months the regular rate is 33.33 and the month-7 rate is 100 - 33.33*2 = 33.34.
        // lAnzMonat is expected to be at least 1.
        if (lMonat == 7)
        {
            return dBetrag - ZweiNachkommastellen(dBetrag / lAnzMonat) * ((double)lAnzMonat - 1);
        }
        else
        {
            return ZweiNachkommastellen(dBetrag / lAnzMonat);
        }
    }
    internal static double ZweiNachkommastellen(double dValue)
    {
        double result;
        // Rounds the magnitude and restores the sign afterwards, so negative values round away
        // from zero just like positive ones.
        double absValue = dValue;
        int isPositive = 1;
        if (dValue < 0.0)
        {
            absValue = dValue * -1.0;
            isPositive = 0;
        }
        // Rounds half up to two decimals; the extra 0.00000000001 pushes values such as 2.345,
        // which are stored slightly below their decimal value, over the boundary: (2.345 +
        // 0.00500000001) * 100 floors to 235, giving 2.35, and -2.345 gives -2.35.
        result = Math.Floor((absValue + 0.00500000001) * 100.0) / 100.0;
        if (isPositive == 0)
        {
            result = result * -1.0;
        }
        return result;
    }
    internal static double GetBGSMaxEntgelt(int fbgs_idx, int lJahr)
    {
        // Opens a session for this single lookup; the using block disposes it even if the query
        // throws.
        using (NHibernate.ISession session = DatabaseHelper.SessionFactory.OpenSession())
        {
            return Meldungen.GetBGSMaxEntgelt(session, fbgs_idx, lJahr);
        }
    }
    internal static int IstMaschMeldFreigeschaltet(int bMessage)
    {
        // Ignores bMessage and returns 1 unconditionally, as IstMMFreigeschaltet2006 and
        // IstArbeitszeitenUVFreigeschaltet below also do.
        return 1;
    }
    internal static int IstMMFreigeschaltet2006(int bMessage)
    {
        return 1;
    }
    internal static int GetDaysPerMonth(int nMonth, int nYear)
    {
        // Months not matched below, including values outside 1 to 12, fall back to 31 days.
        int days = 31;
        switch (nMonth)
        {
            case 4:
            case 6:
            case 9:
            case 11:
                days = 30;
                break;
            default:
                if (nMonth == 2)
                {
                    days = 28;
                    // Gregorian leap rule: divisible by 4 but not by 100, or divisible by 400;
                    // 2000 gives 29 days, 1900 gives 28 and 2024 gives 29.
                    if (nYear % 4 == 0 && nYear % 100 != 0 || nYear % 400 == 0)
                    {
                        days = 29;
                    }
                }
                break;
        }
        return days;
    }
    internal static int IstArbeitszeitenUVFreigeschaltet()
    {
        return 1;
    }
    internal static int IstTestdatenVersand()
    {
        // Converts the configuration flag into the 1/0 integer convention used by the other Ist
        // functions.
        return Quanedex.Common.DConfiguration.SysSendTestData ? 1 : 0;
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass11()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass12()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass13()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass14()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass15()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass16()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass17()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static CRuntimeClass* GetRuntimeBaseClass18()
    {
        return GetBaseRuntimeClass();
    }
    internal unsafe static void DoDataExchange(CAbrDeleteUndSichernDlg* e, CDataExchange* pDX)
    {
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CAbrDeleteUndSichernDlg* e)
    {
        return GetAbrDeleteUndSichernDlgThisMessageMap();
    }
    internal unsafe static int OnInitDialog(CAbrDeleteUndSichernDlg* e)
    {
        // Runs the base initialization first so the controls exist before their text and
        // visibility are changed.
        CDialog_OnInitDialog((CDialog*)e);
        // Fills control 0x468C from the string member at offset 172.
        CWnd_SetDlgItemText((CWnd*)e, 0x468Cu, CSimpleString_GetString((ATL.CSimpleStringW*)((byte*)e + 172)));
        // Hides control 3; returning 1 leaves initial focus to the default handling.
        CWnd_ShowWindow(CWnd_GetDlgItem((CWnd*)e, 3u), 0);
        return 1;
    }
    internal unsafe static void DoDataExchange(CDIVAnzeigenDlg* e, CDataExchange* pDX)
    {
        DDX_Check(pDX, 0x3EEDu, (int*)((byte*)e + 168));
        DDX_Control(pDX, 0x4454u, (CWnd*)((byte*)e + 472));
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CDIVAnzeigenDlg* e)
    {
        return GetDIVAnzeigenDlgThisMessageMap();
    }
    internal unsafe static HBRUSH__* GetCtlColor(CDIVAnzeigenDlg* e, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        // Edit, list box and button controls (1 to 3) get no brush, so default painting applies;
        // every other type receives the hollow stock brush.
        switch (nCtlColor)
        {
            case 1u:
            case 2u:
            case 3u:
                return null;
            case 5u:
            case 7u:
            case 8u:
            case 9u:
            case 0xAu:
                break;
            case 6u:
                // Static controls (6) also draw their text with a transparent background, so the
                // dialog background shows through.
                CDC_SetBkMode(pDC, 1);
                break;
            default:
                return (HBRUSH__*)GetStockObject(5);
        }
        return (HBRUSH__*)GetStockObject(5);
    }
    internal unsafe static void DoDataExchange(CDlgSendBnw* e, CDataExchange* pDX)
    {
        DDX_Control(pDX, 0x43E6u, (CWnd*)((byte*)e + 248));
        DDX_Text(pDX, 0x43ECu, (ATL.CStringW*)((byte*)e + 172));
        DDX_Check(pDX, 0x43D9u, (int*)((byte*)e + 220));
        DDX_Radio(pDX, 0x43DBu, (int*)((byte*)e + 232));
        DDX_Text(pDX, 0x43E8u, (ATL.CStringW*)((byte*)e + 228));
    }
    internal unsafe static AFX_MSGMAP* GetMessageMap(CDlgSendBnw* e)
    {
        return GetDlgSendBnwThisMessageMap();
    }
    internal unsafe static int OnCreate(CDlgSendBnw* e, tagCREATESTRUCTW* lpcs)
    {
        // A non-zero result from default processing aborts window creation with -1.
        if (CWnd_Default((CWnd*)e) != 0)
        {
            return -1;
        }
        System.Windows.Media.Color color = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        // Packs the color into a COLORREF laid out as 0x00BBGGRR: R=0x10, G=0x20, B=0x30 gives
        // 0x3000, then 0x302000, then 0x302010.
        int blue = color.B << 8;
        int green = (color.G | blue) << 8;
        int rgb = color.R | green;
        *(int*)((byte*)e + 1440) = rgb;
        CGdiObject_Attach((CGdiObject*)((byte*)e + 1432), CreateSolidBrush((uint)rgb));
        return 0;
    }
    internal unsafe static void UpdateControlEnabled(CDlgSendBnw* e, int bOkForSend)
    {
        // The enable state is inverted: control 0x44A5 and the color button at offset 840 are
        // enabled only when bOkForSend is 0.
        CWnd_EnableWindow(CWnd_GetDlgItem((CWnd*)e, 0x44A5u), bOkForSend == 0 ? 1 : 0);
        Module1.UpdateColorButton(e, (CProColorButton*)((byte*)e + 840), bOkForSend == 0 ? 1 : 0);
    }
    internal unsafe static IReadOnlyCollection<SendMessageProperties> CreateSendMessages(CDlgSendBnw* e, IFileNumberProvider numberProvider)
    {
        // Groups the selected indices by receiving office key, so each key yields its own group of
        // indices.
        ILookup<string, int> annahmestellen = DatensatzEmpfaengerExtensions.HoleAnnahmestellen(MeldeDateiBeitragsNachweisFactory.GetDatasetReceiver(GetManagedObject((ManagedObjectRef*)((byte*)e + 1428)), Module1.GetIdxArrayFromListe((CIdxArray*)((byte*)e + 168))), GetManagedObject((ManagedObjectRef*)((byte*)e + 1428)));
        List<SendMessageProperties> messages = new List<SendMessageProperties>();
        // Creates one message per receiving office group; an empty selection yields an empty
        // collection.
        foreach (IGrouping<string, int> annahmestelle in annahmestellen)
        {
            IMeldeDateiBeitragsNachweis nachweis = MeldeDateiBeitragsNachweisFactory.Create(GetManagedObject((ManagedObjectRef*)((byte*)e + 1428)), annahmestelle.Key, Quanedex.Common.DConfiguration.SysSendTestData);
            // The two option flags come from the members at offsets 224 and 220 and are passed to
            // Erstellen as the first and second option in that order.
            bool optionSecond = *(int*)((byte*)e + 224) == 1;
            bool optionFirst = *(int*)((byte*)e + 220) == 1;
            messages.Add(nachweis.Erstellen(annahmestelle, numberProvider, optionFirst, optionSecond));
        }
        return messages;
    }
    internal unsafe static IReadOnlyCollection<SendMessageProperties> CreateSendMessagesForMeldunge(CDlgSendBnw* e, IFileNumberProvider numberProvider)
    {
        List<SendMessageProperties> messages = new List<SendMessageProperties>();
        // Unlike CreateSendMessages, builds a single message covering every selected index,
        // without grouping by receiving office.
        MeldeDateiBeitragsErhebung erhebung = new MeldeDateiBeitragsErhebung(GetManagedObject((ManagedObjectRef*)((byte*)e + 1428)), Quanedex.Common.DConfiguration.SysSendTestData);
        bool optionSecond = *(int*)((byte*)e + 224) == 1;
        bool optionFirst = *(int*)((byte*)e + 220) == 1;
        messages.Add(erhebung.Erstellen(Module1.GetIdxArrayFromListe((CIdxArray*)((byte*)e + 168)), numberProvider, optionFirst, optionSecond));
        return messages;
    }
    internal unsafe static void OnOK(CDlgSendBnw* e)
    {
        // Leaves OK handling entirely to the base dialog, which ends the dialog after its usual
        // data exchange.
        CDialog_OnOK((CDialog*)e);
    }
}
