/*
 * Static helpers that let managed code work on native MFC-style objects through raw pointers and
 * fixed byte offsets into those objects. They cover heap factories, window and dialog message
 * plumbing that forwards to Win32, dialog data exchange, creation hooks that set up background
 * brushes, and record handling for the correspondence dialog and its list. Managed objects such as
 * NHibernate sessions, dictionaries, lists and the plausibility checker are stored in native
 * memory as GCHandle values in int-sized slots. A slot must go through Init before Set or Get, and
 * Free comes last. The dirty check compares against values saved by
 * KorrespondenzDlgStoreOriginalValues, so that save step has to run first.
 */
using ATL;
using ETSLayoutMgr;
using NHibernate;
using Quanedex.Lohn.Common.Legacy;
using Quanedex.ProCommon.DataSources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
internal partial class Module1
{
    /// <summary>
    /// Allocates 192 bytes and constructs a dialog button view in them. If allocation returns null,
    /// it returns null without constructing. If the constructor throws, the finally block sees
    /// constructed still false and frees the raw memory through the unwind helper, so a failed
    /// construction leaves no allocated block behind.
    /// </summary>
    internal static unsafe CObject* CreateDialogButtonView()
    {
        CDialogButtonView* memory = (CDialogButtonView*)@new(192u);
        bool constructed = false;
        CDialogButtonView* view;
        try
        {
            if (memory != null)
            {
                view = ConstructDialogButtonView(memory);
            }
            else
            {
                view = null;
            }
            // Set only after construction returns, so the finally block can tell a normal exit
            // from an exception.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate* < void *, void >) (&OperatorDelete), memory);
            }
        }
        return (CObject*)view;
    }
    internal static unsafe CRuntimeClass* DialogButtonViewGetRuntimeClass()
    {
        return DialogButtonViewRuntimeClass();
    }
    internal static unsafe AFX_MSGMAP* DialogButtonViewGetMessageMap(CDialogButtonView* view)
    {
        return DialogButtonViewMessageMap();
    }
    internal static unsafe int DialogButtonViewOnCreate(CDialogButtonView* view, tagCREATESTRUCTW* lpCreateStruct)
    {
        // The base create hook returns -1 on failure. Starting from -1 and flipping the bits gives
        // ~(-1) = 0 on success, so the result is either -1 or 0, the values WM_CREATE handling
        // expects.
        int result = -1;
        if (ProViewOnCreate((CProView*)view, lpCreateStruct) != -1)
        {
            result = ~result;
        }
        return result;
    }
    internal static unsafe int DialogButtonViewOnUserMessage(CDialogButtonView* view, uint wParam, int lParam)
    {
        return 0;
    }
    internal static unsafe void DialogButtonViewExecuteCommand(CDialogButtonView* view, char* command, char* args)
    {
        // _wtol parses the leading decimal digits, so "42" becomes 42 and text with no leading
        // digits becomes 0.
        int argument = _wtol(args);
        // Posts asynchronously, so the method returns before the target window handles message
        // 10102. The parsed argument travels as lParam with a zero wParam, and the window handle
        // is the int at offset 32 of the object Funktion returns.
        PostMessageW(*(int*)((nint)Funktion() + 32), 10102, 0, argument);
    }
    internal static unsafe void WndEnable(CWnd* wnd)
    {
        // Offset 32 of a CWnd holds the window handle that every Win32 wrapper below reads. A
        // nonzero second argument enables the window and zero disables it.
        EnableWindow(*(int*)((nint)wnd + 32), 1);
    }
    internal static unsafe void WndDisable(CWnd* wnd)
    {
        EnableWindow(*(int*)((nint)wnd + 32), 0);
    }
    internal static unsafe void WndDoDataExchange(CWnd* wnd, CDataExchange* pDX)
    {
    }
    internal static unsafe void ObjectDump(CObject* obj, CDumpContext* dc)
    {
    }
    internal static unsafe void ObjectAssertValid(CObject* obj)
    {
    }
    internal static unsafe void ObjectSerialize(CObject* obj, CArchive* ar)
    {
    }
    internal static unsafe int WndPostMessage(CWnd* wnd, uint message, uint wParam, int lParam)
    {
        return PostMessageW(*(int*)((nint)wnd + 32), message, wParam, lParam);
    }
    internal static unsafe void OperatorDelete(void* p)
    {
        delete(p);
    }
    internal static unsafe void* OperatorNew(uint nSize)
    {
        return @new(nSize);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.cv* CvAssign(std.cv* target, std.cv* source)
    {
        return target;
    }
    /// <summary>
    /// Appends an ORDER BY clause built from sortInfo to the command text. A null or empty list
    /// returns the command unchanged. Example: entries for member index 2 ascending and member
    /// index 0 descending, with orderByColumnIndex set, produce " ORDER BY 3,1 DESC" after the
    /// command.
    /// </summary>
    internal static unsafe string BuildOrderedCommand(CProGridNetSource* source, string command, System.Collections.Generic.List<CProGridNetSourceSortInfo> sortInfo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orderByColumnIndex)
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append(command);
        if (sortInfo != null && sortInfo.Count != 0)
        {
            CProGridNetSourceSortInfo info;
            bool first = true;
            // The clause starts with a space, so the command text must not already end in one if
            // clean SQL matters.
            builder.Append(" ORDER BY ");
            System.Collections.Generic.List < CProGridNetSourceSortInfo >.Enumerator enumerator = sortInfo.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    info = enumerator.Current;
                    // A comma goes before every entry except the first, so there is never a
                    // leading or trailing separator.
                    if (!first)
                    {
                        builder.Append(",");
                    }
                    if (orderByColumnIndex)
                    {
                        // Column positions in ORDER BY are 1-based, hence the +1 on the zero-based
                        // member index.
                        builder.AppendFormat("{0}", info.GetMemberIndex() + 1);
                    }
                    else
                    {
                        // Without column indexing, the member's Name is written verbatim as the
                        // sort expression.
                        builder.Append(info.GetMember().Name);
                    }
                    // Ascending is SQL's default, so only descending entries get a suffix.
                    if (!info.IsAscending())
                    {
                        builder.Append(" DESC");
                    }
                    first = false;
                }
                while (enumerator.MoveNext());
            }
        }
        return builder.ToString();
    }
    /// <summary>
    /// Temporarily replaces the flag byte at offset 24 with triggerEvents while the current element
    /// is assigned through the grid source utilities, so any handlers that run during the
    /// assignment see the caller's choice. The finally block puts back the previous value even if
    /// the setter throws, which lets calls nest without leaving the flag changed.
    /// </summary>
    internal static unsafe void SetCurrentElement(CProGridNetSource* source, object element, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool triggerEvents)
    {
        CProGridNetSource* triggerFlag = (CProGridNetSource*)((nint)source + 24);
        bool previous = (*(byte*)triggerFlag) != 0;
        *(bool*)triggerFlag = triggerEvents;
        try
        {
            // The utilities object sits in the GCHandle slot at offset 8 of the source.
            GetGridSourceUtils((di*)((nint)source + 8)).CurrentElement = element;
        }
        finally
        {
            *(bool*)((nint)source + 24) = previous;
        }
    }
    internal static unsafe System.Collections.IList GetElementList(CProGridNetSource* source)
    {
        // The element list is the managed IList held by the GCHandle slot at offset 12.
        return GetListHandleTarget((dp*)((nint)source + 12));
    }
    internal static unsafe System.Collections.Generic.Dictionary<string, object> GetParameters(CProGridNetSourceDbCommand* command)
    {
        return GetObjectDictionary((cz*)((nint)command + 64));
    }
    /// <summary>
    /// The command keeps its session, data table and parameter dictionary in GCHandle slots at
    /// offsets 52, 56 and 64. FromIntPtr and the explicit cast used elsewhere give the same handle.
    /// </summary>
    internal static unsafe NHibernate.ISession GetSession(CProGridNetSourceDbCommand* command)
    {
        IntPtr pointer = new System.IntPtr(*(int*)((nint)command + 52));
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        return (NHibernate.ISession) handle.Target;
    }
    internal static unsafe System.Data.DataTable GetDataTable(CProGridNetSourceDbCommand* command)
    {
        IntPtr pointer = new System.IntPtr(*(int*)((nint)command + 56));
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        return (System.Data.DataTable) handle.Target;
    }
    /// <summary>
    /// Exchanges the send-message dialog's members with its controls. The call order fixes the
    /// order in which MFC validates and transfers the fields. The radio member at offset 180 is an
    /// int holding the index of the checked button in the group.
    /// </summary>
    internal static unsafe void DlgSendMeldungDoDataExchange(CDlgSendMeldung* dialog, CDataExchange* pDX)
    {
        DDX_Control(pDX, 27518, (CWnd*)((nint)dialog + 192));
        DDX_Text(pDX, 17089, (ATL.al*)((nint)dialog + 168));
        DDX_Text(pDX, 17088, (ATL.al*)((nint)dialog + 172));
        DDX_Radio(pDX, 27516, (int*)((nint)dialog + 180));
        DDX_Text(pDX, 27514, (ATL.al*)((nint)dialog + 188));
    }
    internal static unsafe AFX_MSGMAP* DlgSendMeldungGetMessageMap(CDlgSendMeldung* dialog)
    {
        return DlgSendMeldungMessageMap();
    }
    /// <summary>
    /// GetDlgItem returns null when the dialog has no control with that ID, so ceq runs only for an
    /// existing control.
    /// </summary>
    internal static unsafe void DlgSendMeldungSetItemState(CDlgSendMeldung* dialog, int iID)
    {
        CWnd* item = GetDlgItem((CWnd*)dialog, iID);
        if (item != null)
        {
            ceq(dialog, item, 0);
        }
    }
    /// <summary>
    /// A nonzero result from default handling aborts creation by returning -1. Otherwise the
    /// configured background color is packed as a Win32 COLORREF with red in the low byte, then
    /// green, then blue. For example, R=0x10, G=0x20, B=0x30 gives 0x00302010.
    /// </summary>
    internal static unsafe int DlgSendMeldungOnCreate(CDlgSendMeldung* dialog, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)dialog) != 0)
        {
            return -1;
        }
        int colorRef;
        uint brushColor;
        int greenBlue, blueShifted;
        System.Windows.Media.Color color = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        blueShifted = color.B << 8;
        greenBlue = (color.G | blueShifted) << 8;
        colorRef = color.R | greenBlue;
        *(int*)((nint)dialog + 1096) = colorRef;
        brushColor = (uint) colorRef;
        Attach((CGdiObject*)((nint)dialog + 1088), CreateSolidBrush(brushColor));
        return 0;
    }
    internal static unsafe void DlgSendMeldungEmptyHandler(CDlgSendMeldung* dialog)
    {
    }
    internal static unsafe void DlgSendMeldungCallBase(CDlgSendMeldung* dialog)
    {
        dhf((CDialog*)dialog);
    }
    /// <summary>
    /// The five SessionHandle helpers manage one GCHandle slot that holds an NHibernate session.
    /// Init allocates a handle whose target is null, Set swaps the target without allocating, Get
    /// reads it, and Free releases the handle and zeroes the slot. Only a slot that Init has filled
    /// and Free has not yet cleared holds a usable handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe NHibernate.ISession SessionHandleGet(cw* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (NHibernate.ISession) handle.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe NHibernate.ISession SessionHandleGetConst(cw* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (NHibernate.ISession) handle.Target;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe cw* SessionHandleSet(cw* slot, NHibernate.ISession value)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        handle.Target = value;
        return slot;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void SessionHandleFree(cw* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        // Zeroing the slot right after Free leaves a recognizable empty value rather than a stale
        // handle number.
        handle.Free();
        *(int*)slot = 0;
    }
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe cw* SessionHandleInit(cw* slot)
    {
        // Allocating with a null target lets the slot exist before any session is known, and later
        // Set calls reuse this same handle.
        IntPtr pointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)slot = (int)pointer.ToPointer();
        return slot;
    }
    /// <summary>
    /// The Get helpers below read a GCHandle from their slot and cast its target to the expected
    /// type. The cast throws InvalidCastException if the slot holds an object of another type.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<string, int> GetIntDictionary(cy* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (System.Collections.Generic.Dictionary<string, int>) handle.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<string, object> GetObjectDictionary(cz* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (System.Collections.Generic.Dictionary<string, object>) handle.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetGridSourceUtils(di* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (Quanedex.ProCommon.DataSources.IProGridNetSourceUtils) handle.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.IList GetListHandleTarget(dp* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (System.Collections.IList) handle.Target;
    }
    /// <summary>
    /// Replaces the list in an existing handle, so callers holding the slot see the new list
    /// without the slot changing.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe dp* SetListHandleTarget(dp* slot, System.Collections.IList value)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        handle.Target = value;
        return slot;
    }
    internal static unsafe int DialogCreate(CDialog* dialog, uint nIDTemplate, CWnd* pParentWnd)
    {
        // The cast keeps only the low 16 bits of the template ID, the range a resource ID can
        // hold. For example, 0x10005 becomes 5.
        return DialogCreateByTemplateName(dialog, (ushort) nIDTemplate, pParentWnd);
    }
    /// <summary>
    /// Null-tolerant. A null object gives a null handle, and otherwise the native GDI handle at
    /// offset 4 is returned.
    /// </summary>
    internal static unsafe void* GdiObjectGetSafeHandle(CGdiObject* gdiObject)
    {
        int handle;
        if (gdiObject == null)
        {
            handle = 0;
        }
        else
        {
            handle = *(int*)((nint)gdiObject + 4);
        }
        return (void*)handle;
    }
    /// <summary>
    /// The DC's handle is read at offset 4 and the brush's handle also at offset 4. A null brush
    /// passes a null brush handle on to FillRect.
    /// </summary>
    internal static unsafe void DcFillRect(CDC* dc, tagRECT* lpRect, CBrush* pBrush)
    {
        void* brushHandle;
        if (pBrush == null)
        {
            brushHandle = null;
        }
        else
        {
            brushHandle = (void*)*(int*)((nint)pBrush + 4);
        }
        FillRect(*(int*)((nint)dc + 4), lpRect, (HBRUSH__*)brushHandle);
    }
    internal static unsafe int WndOnCreate(CWnd* wnd, tagCREATESTRUCTW* lpCreateStruct)
    {
        return Default(wnd);
    }
    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }
    /// <summary>
    /// Both this wrapper and the next send synchronously and return the window procedure's result,
    /// unlike the Post wrappers, which return at once.
    /// </summary>
    internal static unsafe int WndSendMessage(CWnd* wnd, uint message, uint wParam, int lParam)
    {
        return SendMessageW(*(int*)((nint)wnd + 32), message, wParam, lParam);
    }
    internal static unsafe int WndSendMessageAlt(CWnd* wnd, uint message, uint wParam, int lParam)
    {
        return SendMessageW(*(int*)((nint)wnd + 32), message, wParam, lParam);
    }
    internal static unsafe void WndInvalidateRect(CWnd* wnd, tagRECT* lpRect, int bErase)
    {
        InvalidateRect(*(int*)((nint)wnd + 32), lpRect, bErase);
    }
    internal static unsafe void WndGetWindowRect(CWnd* wnd, tagRECT* lpRect)
    {
        GetWindowRect(*(int*)((nint)wnd + 32), lpRect);
    }
    internal static unsafe CWinApp* AfxGetApp()
    {
        // The application object pointer is read from offset 4 of the current module state.
        return (CWinApp*)*(int*)((nint)AfxGetModuleState() + 4);
    }
    internal static unsafe HICON__* WinAppLoadCursor(CWinApp* app, char* lpszResourceName)
    {
        // Looks up which module holds the named resource first, so cursors in resource DLLs are
        // found as well as those in the executable.
        return LoadCursorW(AfxFindResourceHandle(lpszResourceName, 12), lpszResourceName);
    }
    internal static unsafe void ExceptionLinkCleanup(AFX_EXCEPTION_LINK* link)
    {
        AfxTryCleanup();
    }
    internal static unsafe int BrushCreateSolid(CBrush* brush, uint crColor)
    {
        return Attach((CGdiObject*)brush, CreateSolidBrush(crColor));
    }
    internal static unsafe int UIntArrayGetSize(CUIntArray* array)
    {
        // Offset 8 holds the element count that the bounds-checked ElementAt helpers below also
        // test.
        return *(int*)((nint)array + 8);
    }
    internal static unsafe CObject* ObjectIdentity(CObject* obj)
    {
        return obj;
    }
    internal static unsafe void ObjectDestructor(CObject* obj)
    {
    }
    internal static unsafe void OleVariantClear(COleVariant* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }
    internal static unsafe tagRECT* RectToTagRect(CRect* rect)
    {
        return (tagRECT*)rect;
    }
    /// <summary>
    /// Zeroes left, top, right and bottom, giving an empty rectangle at the origin.
    /// </summary>
    internal static unsafe CRect* RectInit(CRect* rect)
    {
        *(int*)rect = 0;
        *(int*)((nint)rect + 4) = 0;
        *(int*)((nint)rect + 8) = 0;
        *(int*)((nint)rect + 12) = 0;
        return rect;
    }
    internal static unsafe ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }
    /// <summary>
    /// The same control ID is bound twice: first its date value is exchanged with the COleDateTime
    /// at offset 172, then the control itself is attached to the member at offset 480.
    /// </summary>
    internal static unsafe void EreignisDatumDlgDoDataExchange(CEreignisDatumDlg* dialog, CDataExchange* pDX)
    {
        ProDDX_Date(pDX, 3092, (ATL.COleDateTime*)((nint)dialog + 172), 0);
        DDX_Control(pDX, 3092, (CWnd*)((nint)dialog + 480));
    }
    internal static unsafe AFX_MSGMAP* EreignisDatumDlgGetMessageMap(CEreignisDatumDlg* dialog)
    {
        return EreignisDatumDlgMessageMap();
    }
    /// <summary>
    /// Same creation sequence as the send-message dialog, but the color is kept at offset 624 and
    /// the brush at offset 616 of this larger layout.
    /// </summary>
    internal static unsafe int EreignisDatumDlgOnCreate(CEreignisDatumDlg* dialog, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)dialog) != 0)
        {
            return -1;
        }
        int colorRef;
        uint brushColor;
        int greenBlue, blueShifted;
        System.Windows.Media.Color color = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        blueShifted = color.B << 8;
        greenBlue = (color.G | blueShifted) << 8;
        colorRef = color.R | greenBlue;
        *(int*)((nint)dialog + 624) = colorRef;
        brushColor = (uint) colorRef;
        Attach((CGdiObject*)((nint)dialog + 616), CreateSolidBrush(brushColor));
        return 0;
    }
    internal static unsafe ATL.COleDateTime.DateTimeStatus DateTimeGetStatus(ATL.COleDateTime* dateTime)
    {
        // The status int follows the 8-byte date value. ATL uses 0 for valid, 1 for invalid and 2
        // for null.
        return((ATL.COleDateTime.DateTimeStatus) (*(int*)((nint)dateTime + 8)));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DateTimeEquals(ATL.COleDateTime* dateTime, ATL.COleDateTime* date)
    {
        int status = *(int*)((nint)dateTime + 8);
        if (status == *(int*)((nint)date + 8))
        {
            if (status == 0)
            {
                double other;
                double own = *(double*)dateTime;
                other = *(double*)date;
                if (own + 5.787037037037037E-06 > other && own - 5.787037037037037E-06 < other)
                {
                    return true;
                }
                return false;
            }
            // Reached only when the shared status is not valid, so this is true for null (2) and
            // false for invalid (1).
            return (status == 2 ? 1 : 0) != 0;
        }
        return false;
    }
    /// <summary>
    /// Sets the value to day zero and the status to valid (0).
    /// </summary>
    internal static unsafe ATL.COleDateTime* DateTimeInit(ATL.COleDateTime* dateTime)
    {
        *(double*)dateTime = 0;
        *(int*)((nint)dateTime + 8) = 0;
        return dateTime;
    }
    internal static ETSLayoutMgr.layResizeMode CombineResizeMode(ETSLayoutMgr.layResizeMode m1, ETSLayoutMgr.layResizeMode m2)
    {
        // Resize modes are bit flags, so OR merges both sets of behaviors.
        return m1 | m2;
    }
    internal static unsafe void SetParameter(CProGridNetSourceDbCommand* command, string name, object value)
    {
        // Indexer assignment adds a missing key and replaces an existing one, so setting the same
        // parameter name twice keeps the last value instead of throwing.
        GetObjectDictionaryMutable((cz*)((nint)command + 64)) [name] = value;
    }
    /// <summary>
    /// The address view keeps its list pointer at offset 804, its dialog pointer at offset 792 and
    /// a current index at offset 812.
    /// </summary>
    internal static unsafe CKorrespondenzListe* AdresseViewGetKorrespondenzListe(CAdresseView* view)
    {
        return (CKorrespondenzListe*)*(int*)((nint)view + 804);
    }
    internal static unsafe int AdresseViewGetIndex(CAdresseView* view)
    {
        return *(int*)((nint)view + 812);
    }
    internal static unsafe void AdresseViewSetIndex(CAdresseView* view, int lIdx)
    {
        *(int*)((nint)view + 812) = lIdx;
    }
    /// <summary>
    /// Same allocate-construct-unwind pattern as CreateDialogButtonView, using a 688-byte block.
    /// </summary>
    internal static unsafe CObject* CreateKorrespondenzDlg()
    {
        CKorrespondenzDlg* memory = (CKorrespondenzDlg*)@new(688u);
        bool constructed = false;
        CKorrespondenzDlg* dialog;
        try
        {
            if (memory != null)
            {
                dialog = ConstructKorrespondenzDlg(memory);
            }
            else
            {
                dialog = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate* < void *, void >) (&OperatorDelete), memory);
            }
        }
        return (CObject*)dialog;
    }
    internal static unsafe CRuntimeClass* KorrespondenzDlgGetRuntimeClass()
    {
        return ProFormViewRuntimeClass();
    }
    internal static unsafe AFX_MSGMAP* KorrespondenzDlgGetMessageMap(CKorrespondenzDlg* dialog)
    {
        return KorrespondenzDlgMessageMap();
    }
    /// <summary>
    /// When the flag at offset 672 is nonzero, the record at the ID in offset 664 is always saved.
    /// Otherwise it is saved only for a positive ID, so with flag 0 and ID 0 nothing is saved and
    /// the method returns 1. A save that returns 0 makes the method return 0, and every other path
    /// returns 1.
    /// </summary>
    internal static unsafe int KorrespondenzDlgCommit(CKorrespondenzDlg* dialog)
    {
        if (*(int*)((nint)dialog + 672) != 0)
        {
            if (KorrespondenzDlgSaveRecord(dialog, 0, *(int*)((nint)dialog + 664)) == 0)
            {
                return 0;
            }
        }
        else
        {
            int recordId = *(int*)((nint)dialog + 664);
            if (recordId > 0 && KorrespondenzDlgSaveRecord(dialog, 0, recordId) == 0)
            {
                return 0;
            }
        }
        return 1;
    }
    internal static unsafe int KorrespondenzDlgSave(CKorrespondenzDlg* dialog)
    {
        return KorrespondenzDlgSaveRecord(dialog, 0, *(int*)((nint)dialog + 664));
    }
    internal static unsafe int KorrespondenzDlgApply(CKorrespondenzDlg* dialog)
    {
        return KorrespondenzDlgSave(dialog);
    }
    /// <summary>
    /// The lock handle at offset 260 is released only when set and is zeroed afterwards, so a
    /// second call does nothing.
    /// </summary>
    internal static unsafe void KorrespondenzDlgUnlockRecord(CKorrespondenzDlg* dialog)
    {
        CKorrespondenzDlg* lockSlot = (CKorrespondenzDlg*)((nint)dialog + 260);
        if (*(int*)lockSlot != 0)
        {
            ProUnlockRecord((void**)lockSlot);
            *(int*)lockSlot = 0;
        }
    }
    internal static unsafe int KorrespondenzDlgOnForwardCommand(CKorrespondenzDlg* dialog, uint lReturn, int pszReturn)
    {
        // Forwards command 90011 to the form view and always reports the message as handled by
        // returning 1.
        djl((CProFormView*)dialog, 90011, 0);
        return 1;
    }
    internal static unsafe int KorrespondenzDlgOnReload(CKorrespondenzDlg* dialog, uint lReturn, int pszReturn)
    {
        KorrespondenzDlgReload(dialog);
        // UpdateData with FALSE copies the freshly reloaded member values into the controls, so it
        // must come after the reload.
        UpdateData((CWnd*)dialog, 0);
        return 1;
    }
    /// <summary>
    /// Trims the postal code field in place before validation, so the stored field loses its
    /// surrounding spaces even when the check fails. The checker receives the postal code and the
    /// string at offset 560, and its bool result becomes 1 or 0.
    /// </summary>
    internal static unsafe int KorrespondenzDlgValidatePostalCode(CKorrespondenzDlg* dialog)
    {
        CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)dialog + 564);
        StringTrim((ATL.al*)postalCode);
        return PlausibilityHandleGet((fu*)((nint)dialog + 684)).ValidatePostalCode(new string(CStringChars((ATL.ce*)postalCode)), new string(CStringChars((ATL.ce*)((nint)dialog + 560)))) ? 1 : 0;
    }
    /// <summary>
    /// Like the postal code check, but it also passes the city string at offset 556 so the checker
    /// can test the code against the city.
    /// </summary>
    internal static unsafe int KorrespondenzDlgValidatePostalCodeCity(CKorrespondenzDlg* dialog)
    {
        CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)dialog + 564);
        StringTrim((ATL.al*)postalCode);
        return PlausibilityHandleGet((fu*)((nint)dialog + 684)).ValidatePostalCodeCity(new string(CStringChars((ATL.ce*)postalCode)), new string(CStringChars((ATL.ce*)((nint)dialog + 560))), new string(CStringChars((ATL.ce*)((nint)dialog + 556)))) ? 1 : 0;
    }
    /// <summary>
    /// The second address block uses its own postal-code, country and city fields but shares the
    /// plausibility checker held at offset 684.
    /// </summary>
    internal static unsafe int KorrespondenzDlgValidateSecondPostalCode(CKorrespondenzDlg* dialog)
    {
        CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)dialog + 572);
        StringTrim((ATL.al*)postalCode);
        return PlausibilityHandleGet((fu*)((nint)dialog + 684)).ValidatePostalCode(new string(CStringChars((ATL.ce*)postalCode)), new string(CStringChars((ATL.ce*)((nint)dialog + 580)))) ? 1 : 0;
    }
    /// <summary>
    /// Second-block counterpart of the code-and-city check, reading the code at 572, the string at
    /// 580 and the city at 576.
    /// </summary>
    internal static unsafe int KorrespondenzDlgValidateSecondPostalCodeCity(CKorrespondenzDlg* dialog)
    {
        CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)dialog + 572);
        StringTrim((ATL.al*)postalCode);
        return PlausibilityHandleGet((fu*)((nint)dialog + 684)).ValidatePostalCodeCity(new string(CStringChars((ATL.ce*)postalCode)), new string(CStringChars((ATL.ce*)((nint)dialog + 580))), new string(CStringChars((ATL.ce*)((nint)dialog + 576)))) ? 1 : 0;
    }
    /// <summary>
    /// Reports 1 at the first of ten string fields that differs from its saved copy, and otherwise
    /// compares the int at 584 with its copy at 628. The two offset tables are paired by position
    /// and must stay in step with the assignments in KorrespondenzDlgStoreOriginalValues. For
    /// example, 560 pairs with 608 and 556 with 600, not in ascending order.
    /// </summary>
    internal static unsafe int KorrespondenzDlgIsModified(CKorrespondenzDlg* dialog)
    {
        int[] currentOffsets = { 544, 548, 552, 560, 556, 564, 568, 572, 576, 580 };
        int[] savedOffsets = { 588, 592, 596, 608, 600, 604, 612, 616, 620, 624 };
        for (int i = 0; i < currentOffsets.Length; i++)
        {
            if (StringCompare((ATL.al*)((nint)dialog + currentOffsets[i]), CStringChars((ATL.ce*)((nint)dialog + savedOffsets[i]))) != 0)
            {
                return 1;
            }
        }
        return *(int*)((nint)dialog + 584) == *(int*)((nint)dialog + 628) ? 0 : 1;
    }
    /// <summary>
    /// Takes the baseline that KorrespondenzDlgIsModified compares against, so calling this right
    /// after loading or saving makes the dialog report no changes.
    /// </summary>
    internal static unsafe void KorrespondenzDlgStoreOriginalValues(CKorrespondenzDlg* dialog)
    {
        StringAssign((ATL.al*)((nint)dialog + 588), (ATL.al*)((nint)dialog + 544));
        StringAssign((ATL.al*)((nint)dialog + 592), (ATL.al*)((nint)dialog + 548));
        StringAssign((ATL.al*)((nint)dialog + 596), (ATL.al*)((nint)dialog + 552));
        StringAssign((ATL.al*)((nint)dialog + 600), (ATL.al*)((nint)dialog + 556));
        StringAssign((ATL.al*)((nint)dialog + 608), (ATL.al*)((nint)dialog + 560));
        StringAssign((ATL.al*)((nint)dialog + 604), (ATL.al*)((nint)dialog + 564));
        StringAssign((ATL.al*)((nint)dialog + 612), (ATL.al*)((nint)dialog + 568));
        StringAssign((ATL.al*)((nint)dialog + 616), (ATL.al*)((nint)dialog + 572));
        StringAssign((ATL.al*)((nint)dialog + 620), (ATL.al*)((nint)dialog + 576));
        StringAssign((ATL.al*)((nint)dialog + 624), (ATL.al*)((nint)dialog + 580));
        *(int*)((nint)dialog + 628) = *(int*)((nint)dialog + 584);
    }
    /// <summary>
    /// GCHandle slot for the plausibility checker at offset 684. It follows the same Init, Set, Get
    /// and Free rules as the session slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Quanedex.Lohn.Common.Legacy.PlausibilityChecks PlausibilityHandleGet(fu* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (Quanedex.Lohn.Common.Legacy.PlausibilityChecks) handle.Target;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe fu* PlausibilityHandleSet(fu* slot, Quanedex.Lohn.Common.Legacy.PlausibilityChecks value)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        handle.Target = value;
        return slot;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void PlausibilityHandleFree(fu* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        handle.Free();
        *(int*)slot = 0;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe fu* PlausibilityHandleInit(fu* slot)
    {
        IntPtr pointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)slot = (int)pointer.ToPointer();
        return slot;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<string, object> GetObjectDictionaryMutable(cz* slot)
    {
        IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (System.Collections.Generic.Dictionary<string, object>) handle.Target;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringNotEquals(ATL.al* str1, char* psz2)
    {
        int result;
        if (StringCompare(str1, psz2) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringNotEquals(ATL.al* str1, ATL.al* str2)
    {
        int result;
        if (StringCompare(str1, CStringChars((ATL.ce*)str2)) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEquals(ATL.al* str1, char* psz2)
    {
        return (StringCompare(str1, psz2) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// The accessibility overrides forward to the CWnd implementations unchanged, and the location
    /// override reorders its arguments to fit that signature.
    /// </summary>
    internal static unsafe int FormViewAccHitTest(CFormView* view, int xLeft, int yTop, tagVARIANT* pvarChild)
    {
        return WndAccHitTest((CWnd*)view, xLeft, yTop, pvarChild);
    }
    internal static unsafe int FormViewAccLocation(CFormView* view, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight, tagVARIANT varChild)
    {
        return WndAccLocation((CWnd*)view, varChild, pxLeft, pyTop, pcxWidth, pcyHeight);
    }
    internal static unsafe int FormViewAccName(CFormView* view, tagVARIANT varChild, char** pszName)
    {
        return WndAccName((CWnd*)view, varChild, pszName);
    }
    internal static unsafe int FormViewAccChild(CFormView* view, tagVARIANT varChild, IDispatch** ppdispChild)
    {
        return WndAccChild((CWnd*)view, varChild, ppdispChild);
    }
    internal static unsafe int FormViewAccChildCount(CFormView* view, int* pcountChildren)
    {
        *pcountChildren = WndAccChildCount((CWnd*)view);
        return 0;
    }
    internal static unsafe int GridControlGetState(CProGridControl* grid)
    {
        return *(int*)((nint)grid + 1928);
    }
    /// <summary>
    /// Null-tolerant. A null window gives a null handle instead of reading offset 32.
    /// </summary>
    internal static unsafe HWND__* WndGetSafeHwnd(CWnd* wnd)
    {
        int hwnd;
        if (wnd == null)
        {
            hwnd = 0;
        }
        else
        {
            hwnd = *(int*)((nint)wnd + 32);
        }
        return (HWND__*)hwnd;
    }
    internal static unsafe CWnd* WndGetParent(CWnd* wnd)
    {
        // Dereferences wnd without a null check, so callers must pass a created window. FromHandle
        // maps the parent handle back to its CWnd object.
        return FromHandle(GetParent(*(int*)((nint)wnd + 32)));
    }
    internal static unsafe int DaoRecordsetGetState(CDaoRecordset* recordset)
    {
        return *(int*)((nint)recordset + 108);
    }
    internal static unsafe CSize* SizeInit(CSize* size, int initCX, int initCY)
    {
        *(int*)size = initCX;
        *(int*)((nint)size + 4) = initCY;
        return size;
    }
    internal static unsafe void DaoSourceSetIndex(CProGridDaoSource* source, int index)
    {
        *(int*)((nint)source + 4) = index;
    }
    /// <summary>
    /// Offset 12 holds the recordset pointer. The set and grid-set sources read the same offset
    /// with their own types and are destroyed through the DAO source teardown, so they share its
    /// layout at least up to that field.
    /// </summary>
    internal static unsafe CDaoRecordset* DaoSourceGetRecordset(CProGridDaoSource* source)
    {
        return (CDaoRecordset*)*(int*)((nint)source + 12);
    }
    internal static unsafe int DaoSourceGetRecordsetInfo(CProGridDaoSource* source)
    {
        return GetRecordsetInfo(*(int*)((nint)source + 12));
    }
    internal static unsafe int DaoSourceGetRecordsetState(CProGridDaoSource* source)
    {
        return GetRecordsetState(*(int*)((nint)source + 12));
    }
    internal static unsafe CProSet* SetSourceGetSet(CProGridSetSource* source)
    {
        return (CProSet*)*(int*)((nint)source + 12);
    }
    internal static unsafe void SetSourceDestroy(CProGridSetSource* source)
    {
        DestroyProGridDaoSource((CProGridDaoSource*)source);
    }
    internal static unsafe CProGridSet* GridSetSourceGetSet(CProGridGridSetSource* source)
    {
        return (CProGridSet*)*(int*)((nint)source + 12);
    }
    internal static unsafe void GridSetSourceDestroy(CProGridGridSetSource* source)
    {
        DestroyProGridDaoSource((CProGridDaoSource*)source);
    }
    internal static unsafe int KorrespondenzListeCreate(CKorrespondenzListe* list, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return ProFormViewCreate((CProFormView*)list, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }
    internal static unsafe CKorrespondenzDlg* AdresseViewGetKorrespondenzDlg(CAdresseView* view)
    {
        return (CKorrespondenzDlg*)*(int*)((nint)view + 792);
    }
    /// <summary>
    /// Same allocate-construct-unwind pattern, using a 2552-byte block.
    /// </summary>
    internal static unsafe CObject* CreateKorrespondenzListe()
    {
        CKorrespondenzListe* memory = (CKorrespondenzListe*)@new(2552u);
        bool constructed = false;
        CKorrespondenzListe* list;
        try
        {
            if (memory != null)
            {
                list = ConstructKorrespondenzListe(memory);
            }
            else
            {
                list = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate* < void *, void >) (&OperatorDelete), memory);
            }
        }
        return (CObject*)list;
    }
    internal static unsafe CRuntimeClass* KorrespondenzListeGetRuntimeClass()
    {
        return ProFormViewRuntimeClass();
    }
    internal static unsafe AFX_MSGMAP* KorrespondenzListeGetMessageMap(CKorrespondenzListe* list)
    {
        return KorrespondenzListeMessageMap();
    }
    internal static unsafe int KorrespondenzListeOnSelect(CKorrespondenzListe* list, uint lReturn, int pszReturn)
    {
        // Finds the dialog through the parent window's object at offset 792, the same field
        // AdresseViewGetKorrespondenzDlg reads, so the list must be a child of the address view.
        CKorrespondenzDlg* dialog = (CKorrespondenzDlg*)*(int*)((nint)FromHandle(GetParent(*(int*)((nint)list + 32))) + 792);
        if (dialog != null)
        {
            // The selection's wParam and lParam are passed on unchanged with message 10040, and
            // sending synchronously means the dialog has finished handling the selection before
            // this returns. With no dialog, nothing is sent, but the handler still returns 1.
            SendMessageW(*(int*)((nint)dialog + 32), 10040, lReturn, pszReturn);
        }
        return 1;
    }
    internal static unsafe void KorrespondenzListeRefresh(CKorrespondenzListe* list)
    {
        // The grid control is embedded at offset 336 of the list rather than pointed to.
        UpdateGridControl((CProGridControl*)((nint)list + 336));
    }
    /// <summary>
    /// Bounds-checked against the count at offset 8. Elements are 4-byte entries starting at the
    /// data pointer at offset 4. For example, with a count of 3, index 2 gives data+8, while index
    /// 3 or -1 goes to the invalid-argument exception. The null return follows that call and is not
    /// expected to be reached.
    /// </summary>
    internal static unsafe ATL.al* StringArrayElementAt(CStringArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return (ATL.al*)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe ATL.al* StringArrayElementAtConst(CStringArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return (ATL.al*)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Same bounds rule and 4-byte element layout as the string array helpers, read as unsigned
    /// ints.
    /// </summary>
    internal static unsafe uint* UIntArrayElementAt(CUIntArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return (uint*)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe uint* UIntArrayElementAtConst(CUIntArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8))
        {
            return (uint*)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
}
