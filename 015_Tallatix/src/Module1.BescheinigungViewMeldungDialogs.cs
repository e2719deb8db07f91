/*
 * Thin helpers that operate on native MFC/ATL objects, mostly by reading and writing their fields
 * at fixed byte offsets from a raw pointer, so every offset has to match the native layout of the
 * type it is cast to. View factories allocate raw memory, run a constructor and release the memory
 * if that constructor throws. Dialog create handlers build a background brush from the managed
 * dialog configuration. ATL-style helpers cover checked arithmetic that returns an error code
 * instead of overflowing, ownership transfer of handles and registry keys, BSTR and VARIANT
 * copies, and bounds-checked buffers. The remaining functions are standalone rules: an employee
 * lookup through the current database session, a pension-type/contribution-group plausibility
 * check, days per month, currency rounding, and getters and setters for global configuration
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Quanedex.Entities;
using Quanedex.Common.DbUtil;

internal partial class Module1
{
    /// <summary>
    /// Pins the managed list behind a GCHandle and stores the handle value in the first int of b,
    /// so native code can hold a reference that keeps the list alive for the garbage collector
    /// until the handle is freed.
    /// </summary>
    internal static unsafe nu* ConstructTitelListHandle(nu* b, IList<Titel> t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)b = (int)handle.ToPointer();
        return b;
    }

    internal static unsafe CObject* CreateLohnBescheinigungView()
    {
        // Raw allocation of 832 bytes, which must be at least the native size of the view object
        // the constructor fills in.
        CLohn_BescheinigungView* view = (CLohn_BescheinigungView*)@new(832u);
        // The flag is set only after construction returns, so the finally block frees the memory
        // only when the constructor threw, and never when it succeeded.
        bool constructed = false;
        CLohn_BescheinigungView* result;
        try
        {
            if (view != null)
            {
                result = ConstructLohn_BescheinigungView(view);
            }
            else
            {
                // A failed allocation yields a null result rather than an exception, so callers
                // must check for null.
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Runs the delete path for the half-built object so an exception during
                // construction does not leak the 832-byte block.
                ___CxxCallUnwindDelDtor(&delete, view);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetLohnBescheinigungViewClass()
    {
        return exp();
    }

    internal static unsafe AFX_MSGMAP* GetLohnBescheinigungViewMessageMap(CLohn_BescheinigungView* b)
    {
        return GetLohn_BescheinigungViewThisMessageMap();
    }

    internal static unsafe int LohnBescheinigungViewCanClose(CLohn_BescheinigungView* b)
    {
        // Inverts the modified flag: an IsModified result of 0 gives 1 (may close), and any
        // non-zero result gives 0.
        return (LohnBescheinigungViewIsModified(b) == 0) ? 1 : 0;
    }

    internal static unsafe void LohnBescheinigungViewUpdateFirst(CLohn_BescheinigungView* b, int nNr)
    {
        // Only update number 1 acts; any other nNr leaves the window untouched.
        if (nNr == 1)
        {
            // The window handle kept at offset 0x310 is hidden with ShowWindow command 0; a zero
            // handle is skipped because no window has been created yet.
            uint handle = (uint)(*(int*)((nint)b + 0x310));
            if (handle != 0)
            {
                ShowWindow(handle, 0);
            }
        }
    }

    internal static unsafe void LohnBescheinigungViewUpdateSecond(CLohn_BescheinigungView* b, int nNr)
    {
        if (nNr == 1)
        {
            // Same as the first update but for the handle at offset 0x314, so the two methods hide
            // different child windows.
            uint handle = (uint)(*(int*)((nint)b + 0x314));
            if (handle != 0)
            {
                ShowWindow(handle, 0);
            }
        }
    }

    internal static unsafe int LohnBescheinigungViewOnMessage(CLohn_BescheinigungView* b, uint wParam, int lParam)
    {
        return 0;
    }

    internal static unsafe int LohnBescheinigungViewIsModified(CLohn_BescheinigungView* b)
    {
        return 0;
    }

    internal static unsafe int LohnBescheinigungViewSave(CLohn_BescheinigungView* b)
    {
        return 0;
    }

    internal static unsafe void LohnBescheinigungViewOnPaint(CLohn_BescheinigungView* b)
    {
        CWnd* window = (CWnd*)b;
        // The base paint runs first so the main view is drawn on top of the default background.
        CWnd_OnPaint(window);
        int largeHeight = 0x106;
        // The mode field at 0x31c selects the drawing height: mode 3 gives 0x106 (262), and every
        // other mode gives 0x49 (73).
        int height = (*(int*)((nint)b + 0x31c) != 3) ? 0x49 : largeHeight;
        ProDrawMainView(window, 1, height);
        // Unless the mode is 1, the child window at 0x314 is hidden after each paint, so only mode
        // 1 can leave it visible.
        if (*(int*)((nint)b + 0x31c) != 1)
        {
            uint handle = (uint)(*(int*)((nint)b + 0x314));
            if (handle != 0)
            {
                ShowWindow(handle, 0);
            }
        }
    }

    internal static unsafe void ProViewOnCommand(CProView* b, char* command, char* args)
    {
    }

    /// <summary>
    /// Fills four consecutive ints in left, top, right, bottom order, matching the native rectangle
    /// layout, and returns c so the call can be chained.
    /// </summary>
    internal static unsafe CRect* ConstructRect(CRect* c, int l, int t, int r, int b)
    {
        *(int*)c = l;
        *(int*)((nint)c + 4) = t;
        *(int*)((nint)c + 8) = r;
        *(int*)((nint)c + 12) = b;
        return c;
    }

    internal static unsafe void MeldungInfoDlgDoDataExchange(CMeldungInfoDlg* b, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* GetMeldungInfoDlgMessageMap(CMeldungInfoDlg* b)
    {
        return GetMeldungInfoDlgThisMessageMap();
    }

    internal static unsafe void MeldungInfoDlgClose(CMeldungInfoDlg* b)
    {
        DialogOnOK((CDialog*)b);
    }

    internal static unsafe int MeldungInfoDlgOnCreate(CMeldungInfoDlg* b, tagCREATESTRUCTW* lpcs)
    {
        // A non-zero result from the default create handling aborts window creation by returning
        // -1.
        if (Default((CWnd*)b) != 0)
        {
            return -1;
        }
        System.Windows.Media.Color backgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        // Packs the managed color into the native byte order with red in the low byte: R=0x10,
        // G=0x20, B=0x30 gives 0x302010.
        int colorRef = backgroundColor.R | (backgroundColor.G << 8) | (backgroundColor.B << 16);
        *(int*)((nint)b + 480) = colorRef;
        uint parameter = (uint)colorRef;
        // The new solid brush is attached to the GDI object at 0x1d8, so it is owned and later
        // released through that wrapper, while the raw color stays at offset 480.
        Attach((CGdiObject*)((nint)b + 0x1d8), CreateSolidBrush(parameter));
        return 0;
    }

    internal static unsafe void MeldungStatusDlgDoDataExchange(CMeldungStatusDlg* b, CDataExchange* pDX)
    {
        // Exchanges the radio-button group for control id 17386 with the int at offset 0xa8, in
        // whichever direction pDX specifies.
        DDX_Radio(pDX, 17386, (int*)((nint)b + 0xa8));
    }

    internal static unsafe AFX_MSGMAP* GetMeldungStatusDlgMessageMap(CMeldungStatusDlg* b)
    {
        return GetMeldungStatusDlgThisMessageMap();
    }

    internal static unsafe void MeldungStatusDlgClose(CMeldungStatusDlg* b)
    {
        DialogOnOK((CDialog*)b);
    }

    internal static unsafe int MeldungStatusDlgOnCreate(CMeldungStatusDlg* b, tagCREATESTRUCTW* lpcs)
    {
        // Same creation and brush setup as the info dialog, so the two dialogs share the
        // configured background color.
        if (Default((CWnd*)b) != 0)
        {
            return -1;
        }
        System.Windows.Media.Color backgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        int colorRef = backgroundColor.R | (backgroundColor.G << 8) | (backgroundColor.B << 16);
        *(int*)((nint)b + 480) = colorRef;
        uint parameter = (uint)colorRef;
        Attach((CGdiObject*)((nint)b + 0x1d8), CreateSolidBrush(parameter));
        return 0;
    }

    internal static int HRESULT_FROM_WIN32(uint x)
    {
        // Zero and values that are negative as int pass through unchanged; a positive code keeps
        // its low 16 bits, which are combined with 0x80070000, for example 5 becomes 0x80070005.
        return (int)(((int)x <= 0) ? x : ((x & 0xffff) | 0x80070000));
    }

    internal static unsafe int MultiplyChecked(uint* piResult, uint iLeft, uint iRight)
    {
        // The product is computed in 64 bits so an overflow can be detected: 0x10000 * 0x10000 =
        // 0x100000000 exceeds 32 bits and returns the error code.
        ulong product = (ulong)iLeft * iRight;
        if (product > 0xffffffffL)
        {
            // On overflow *piResult is not written, so callers must check the return value before
            // using it.
            return -2147024362;
        }
        *piResult = (uint)product;
        return 0;
    }

    internal static unsafe int MultiplySizeChecked(uint* piResult, uint iLeft, uint iRight)
    {
        // Same 64-bit widening check as MultiplyChecked.
        ulong product = (ulong)iLeft * iRight;
        if (product > 0xffffffffL)
        {
            return -2147024362;
        }
        *piResult = (uint)product;
        return 0;
    }

    internal static unsafe void RaiseAtlException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        // Raises a structured exception with no arguments; it does not return normally unless a
        // handler continues execution.
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, (uint*)null);
    }

    internal static unsafe void ConstructCriticalSection(ATL.CComCriticalSection* b)
    {
    }

    internal static unsafe int InitCriticalSection(ATL.CComCriticalSection* b)
    {
        int result = 0;
        // On failure the Win32 error is converted inline with the same mapping as
        // HRESULT_FROM_WIN32; success returns 0.
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)b, 0u, 0u) == 0)
        {
            uint error = GetLastError();
            result = (int)(((int)error <= 0) ? error : ((error & 0xffff) | 0x80070000));
        }
        return result;
    }

    internal static unsafe int TermCriticalSection(ATL.CComCriticalSection* b)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
        return 0;
    }

    internal static unsafe HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule* b)
    {
        // The module instance handle is stored as the int at offset 4.
        return (HINSTANCE__*)(*(int*)((nint)b + 4));
    }

    internal static unsafe void* HeapAllocate(ATL.CWin32Heap* b, uint nBytes)
    {
        // All three heap helpers use the heap handle stored at offset 4, so the heap must have
        // been set up before any allocation, free or size query.
        return HeapAlloc((void*)(*(int*)((nint)b + 4)), 0u, nBytes);
    }

    internal static unsafe void HeapRelease(ATL.CWin32Heap* b, void* p)
    {
        // Freeing null is a no-op, so callers can release unconditionally.
        if (p != null)
        {
            HeapFree((void*)(*(int*)((nint)b + 4)), 0u, p);
        }
    }

    internal static unsafe uint HeapGetSize(ATL.CWin32Heap* b, void* p)
    {
        return HeapSize((void*)(*(int*)((nint)b + 4)), 0u, p);
    }

    internal static unsafe ATL.CComBSTR* CopyBstr(ATL.CComBSTR* b, ATL.CComBSTR* src)
    {
        char* copy = DuplicateBstr(src);
        *(int*)b = (int)copy;
        // A null copy is an error only when the source was non-null; copying a null BSTR yields a
        // null result without throwing.
        if ((*(int*)src != 0) && (copy == null))
        {
            AtlThrow(-2147024882);
        }
        return b;
    }

    internal static unsafe char* DuplicateBstr(ATL.CComBSTR* b)
    {
        uint bstr = (uint)(*(int*)b);
        if (bstr == 0)
        {
            return null;
        }
        // Allocating by byte length copies the exact stored bytes, including embedded zero
        // characters.
        return SysAllocStringByteLen((sbyte*)(*(int*)b), SysStringByteLen((char*)bstr));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrNull(ATL.CComBSTR* b)
    {
        return *(int*)b == 0;
    }

    internal static unsafe ATL.CComVariant* CopyVariant(ATL.CComVariant* b, ATL.CComVariant* varSrc)
    {
        *(short*)b = 0;
        int result = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
        // A negative result means failure: the variant is given type 10 with the code stored at
        // offset 8, so it holds the error when the exception propagates.
        if (result < 0)
        {
            *(short*)b = 10;
            *(int*)((nint)b + 8) = result;
            AtlThrow(result);
        }
        return b;
    }

    internal static unsafe int VariantCopyFrom(ATL.CComVariant* b, tagVARIANT* pSrc)
    {
        // Unlike VariantInternalCopy, this returns the failure code to the caller instead of
        // throwing.
        return VariantCopy((tagVARIANT*)b, pSrc);
    }

    internal static unsafe void VariantInternalCopy(ATL.CComVariant* b, tagVARIANT* pSrc)
    {
        // Used where the destination is already a valid variant, so its type is not cleared first.
        int result = VariantCopy((tagVARIANT*)b, pSrc);
        if (result < 0)
        {
            *(short*)b = 10;
            *(int*)((nint)b + 8) = result;
            AtlThrow(result);
        }
    }

    internal static unsafe ATL.CNilStringData* ConstructNilStringData(ATL.CNilStringData* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 12) = 2;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        *(short*)((nint)b + 0x10) = 0;
        *(short*)((nint)b + 0x12) = 0;
        return b;
    }

    internal static unsafe void SetNilStringManager(ATL.CNilStringData* b, ATL.IAtlStringMgr* pMgr)
    {
        *(int*)b = (int)pMgr;
    }

    internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* b, ATL.CFileTimeSpan* span)
    {
        *(long*)b = *(long*)span;
        return b;
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    internal static unsafe CArchive* AssignArchive(CArchive* b, CArchive* arSrc)
    {
        StringEmpty((ATL.am*)((nint)b + 0x14));
        return b;
    }

    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* b, CDumpContext* dcSrc)
    {
        return b;
    }

    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* b, ATL.CHandle* h)
    {
        // Ownership moves: the source is zeroed so only one object will later close the handle.
        void* handle = (void*)(*(int*)h);
        *(int*)h = 0;
        *(int*)b = (int)handle;
        return b;
    }

    internal static unsafe void AttachHandle(ATL.CHandle* b, void* h)
    {
        *(int*)b = (int)h;
    }

    internal static unsafe void* DetachHandle(ATL.CHandle* b)
    {
        // Returns the handle and clears the field, so this object no longer closes it.
        int handle = *(int*)b;
        *(int*)b = 0;
        return (void*)handle;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseClassFactories(ATL.CAtlReleaseManagedClassFactories* b)
    {
        return b;
    }

    internal static unsafe void RegisterModuleCleanup()
    {
        _atexit_m(&ekz);
    }

    internal static unsafe ATL.CRegKey* MoveRegKey(ATL.CRegKey* b, ATL.CRegKey* key)
    {
        // All three fields (key, WOW64 access mask, transaction manager) are read before the
        // source is cleared, then copied into b, transferring ownership of the key.
        uint samWow64 = (uint)(*(int*)((nint)key + 4));
        ATL.CAtlTransactionManager* transactionManager = (ATL.CAtlTransactionManager*)(*(int*)((nint)key + 8));
        HKEY__* hKey = (HKEY__*)(*(int*)key);
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        *(int*)b = (int)hKey;
        *(int*)((nint)b + 4) = (int)samWow64;
        *(int*)((nint)b + 8) = (int)transactionManager;
        return b;
    }

    internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* b)
    {
        // Clearing all three fields leaves the object empty, so closing it afterward does not
        // touch the returned key.
        int hKey = *(int*)b;
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return (HKEY__*)hKey;
    }

    internal static unsafe void AttachRegKey(ATL.CRegKey* b, HKEY__* hKey)
    {
        *(int*)b = (int)hKey;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
    }

    internal static unsafe int InitWinModule(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        // Rejects a null pointer or a structure whose first int, a size field, is not 0x2c,
        // returning an error code without touching anything.
        if ((pWinModule == null) || (*(int*)pWinModule != 0x2c))
        {
            return -2147024809;
        }
        *(int*)((nint)pWinModule + 28) = 0;
        // The critical section at offset 4 is initialized last, so its error code becomes the
        // function result.
        return InitCriticalSection((ATL.CComCriticalSection*)((nint)pWinModule + 4));
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager(ATL.CAtlStringMgr* b)
    {
        return (ATL.IAtlStringMgr*)b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CleanupModule()
    {
        elh();
        return true;
    }

    internal static unsafe void CleanupModuleOnExit()
    {
        elh();
        // Unlike CleanupModule, this also sets ceg to true after running elh.
        ceg = true;
    }

    internal static unsafe GXNDX* AssignGridIndex(GXNDX* b, GXNDX* r)
    {
        *(int*)b = *(int*)r;
        *(int*)((nint)b + 4) = *(int*)((nint)r + 4);
        return b;
    }

    internal static unsafe CGXBCurrencyEdit.tagSelData* AssignSelectionData(CGXBCurrencyEdit.tagSelData* b, CGXBCurrencyEdit.tagSelData* s)
    {
        *(int*)b = *(int*)s;
        *(int*)((nint)b + 4) = *(int*)((nint)s + 4);
        return b;
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* b)
    {
        __ExceptionPtrDestroy(b);
    }

    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* b, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(b, _Rhs);
        return b;
    }

    internal static unsafe std._Container_base12* AssignContainerBase(std._Container_base12* b, std._Container_base12* A_0)
    {
        *(int*)b = 0;
        return b;
    }

    internal static unsafe void AdoptIteratorParent(std._Iterator_base12* b, std._Container_base12* _Parent)
    {
        // A null parent leaves the iterator unchanged.
        if (_Parent != null)
        {
            *(int*)b = *(int*)_Parent;
        }
    }

    internal static unsafe std.qp* AssignStdProxy(std.qp* b, std.qp* A_0)
    {
        return b;
    }

    internal static unsafe ushort* GetBufferChar(ATL.rv* b, int nIndex)
    {
        // Index must be within [0, length) using the length at offset 4; each element is two bytes
        // wide, so index 3 maps to byte offset 6 from the base pointer.
        if ((nIndex >= 0) && (nIndex < *(int*)((nint)b + 4)))
        {
            return (ushort*)((nIndex * 2) + *(int*)b);
        }
        // Out-of-range access raises a structured exception; null is returned only if execution
        // resumes.
        RaiseException(0xc000008c, 1u, 0u, (uint*)null);
        return null;
    }

    internal static unsafe void FreeBuffer(ATL.rv* b)
    {
        // The pointer is freed and zeroed, so a second call does not free it again; both count
        // fields are reset even when no memory was held.
        uint buffer = (uint)(*(int*)b);
        if (buffer != 0)
        {
            free((void*)buffer);
            *(int*)b = 0;
        }
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
    }

    internal static unsafe int GetBufferLength(ATL.rv* b)
    {
        return *(int*)((nint)b + 4);
    }

    internal static unsafe ATL.rv* ConstructBuffer(ATL.rv* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    internal static unsafe int AddChecked(uint* ptResult, uint tLeft, uint tRight)
    {
        // Overflow is tested before adding by comparing against the remaining headroom:
        // tLeft=0xFFFFFFF0 leaves 0xF, which is less than tRight=0x20, so the error code is
        // returned.
        if ((uint.MaxValue - tLeft) < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static unsafe ATL.sl* ConstructTraceCategory1(ATL.sl* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.sn* ConstructTraceCategory2(ATL.sn* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.sp* ConstructTraceCategory3(ATL.sp* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.sr* ConstructTraceCategory4(ATL.sr* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.su* ConstructTraceCategory5(ATL.su* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.sw* ConstructTraceCategory6(ATL.sw* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.sy* ConstructTraceCategory7(ATL.sy* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.tb* ConstructTraceCategory8(ATL.tb* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.td* ConstructTraceCategory9(ATL.td* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.tf* ConstructTraceCategory10(ATL.tf* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.th* ConstructTraceCategory11(ATL.th* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.tj* ConstructTraceCategory12(ATL.tj* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.tl* ConstructTraceCategory13(ATL.tl* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.to* ConstructTraceCategory14(ATL.to* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.tq* ConstructTraceCategory15(ATL.tq* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.ts* ConstructTraceCategory16(ATL.ts* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.tu* ConstructTraceCategory17(ATL.tu* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.tw* ConstructTraceCategory18(ATL.tw* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.ty* ConstructTraceCategory19(ATL.ty* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.ua* ConstructTraceCategory20(ATL.ua* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.uc* ConstructTraceCategory21(ATL.uc* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.ue* ConstructTraceCategory22(ATL.ue* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe ATL.ug* ConstructTraceCategory23(ATL.ug* b, char* pszCategoryName)
    {
        return b;
    }

    internal static unsafe int AddSizeChecked(uint* ptResult, uint tLeft, uint tRight)
    {
        // Same headroom check as AddChecked.
        if ((uint.MaxValue - tLeft) < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static unsafe int AddIntChecked(int* ptResult, int tLeft, int tRight)
    {
        // The range check is done before adding, so *ptResult is only written when the check
        // passes.
        long sum = (long)tLeft + tRight;
        if (sum > int.MaxValue || sum < int.MinValue)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static unsafe void DestroyBuffer(ATL.rv* b)
    {
        // Releases through FreeBuffer, so the buffer ends empty with both counts at zero.
        FreeBuffer(b);
    }

    internal static int AlignUp(int n, uint nAlign)
    {
        // Rounds n up to a multiple of nAlign, which must be a power of two: n=13, nAlign=8 gives
        // (8+13-1) & ~7 = 20 & ~7 = 16.
        return ((((int)nAlign) + n) - 1) & ~(((int)nAlign) - 1);
    }

    internal static unsafe CObject* CreateTabView()
    {
        // Same allocate-then-construct pattern as the certificate view, with 184 bytes.
        CTabView* view = (CTabView*)@new(184u);
        bool constructed = false;
        CTabView* result;
        try
        {
            if (view != null)
            {
                result = ConstructTabView(view);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&delete, view);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetTabViewClass()
    {
        return exd();
    }

    internal static unsafe AFX_MSGMAP* GetTabViewMessageMap(CTabView* b)
    {
        return GetTabViewThisMessageMap();
    }

    internal static unsafe int TabViewOnMessage(CTabView* b, uint wParam, int lParam)
    {
        return 0;
    }

    internal static unsafe void TabViewOnCommand(CTabView* b, char* command, char* args)
    {
        // The argument text is parsed as an integer, so text that does not start with a number
        // gives 0.
        int parameter = _wtol(args);
        // Posts message 10101 with the parsed value as lParam to the window whose handle is at
        // offset 0x20 of the object returned by Funktion(); posting queues the message and returns
        // without waiting.
        PostMessageW((HWND__*)(*(int*)((nint)Funktion() + 0x20)), 10101u, 0u, parameter);
    }

    internal static unsafe AFX_MSGMAP* GetHistoryEditMessageMap(CHistoryEdit* b)
    {
        return GetHistoryEditThisMessageMap();
    }

    internal static unsafe void HistoryEditOnSetFocus(CHistoryEdit* b, CWnd* pOldWnd)
    {
        // The field at offset 132 decides whether focus is accepted; when it is zero, focus goes
        // back to the previous window.
        if (*(int*)((nint)b + 132) != 0)
        {
            CWnd_OnSetFocus((CWnd*)b, pOldWnd);
        }
        else
        {
            CWnd_SetFocus(pOldWnd);
        }
    }

    internal static unsafe void DestroyException(CException* b)
    {
    }

    internal static unsafe int EditGetLineCount(CEdit* b)
    {
        // Queries the edit control through its window handle at offset 0x20 and returns whatever
        // the control replies.
        return SendMessageW((HWND__*)(*(int*)((nint)b + 0x20)), 0xba, 0, 0);
    }

    internal static unsafe void EditLineScroll(CEdit* b, int nLines, int nChars)
    {
        // The character count goes in wParam and the line count in lParam.
        SendMessageW((HWND__*)(*(int*)((nint)b + 0x20)), 0xb6, (uint)nChars, nLines);
    }

    internal static unsafe int GetIdTableIndex(ID_TABLE* pTable, int id)
    {
        int index = 0;
        // Walks 8-byte entries whose first int is non-zero while the entry is live and whose id
        // sits at offset 4; a zero first int marks the end.
        if (*(int*)pTable != 0)
        {
            while (*(int*)((nint)pTable + 4) != id)
            {
                pTable = (ID_TABLE*)((nint)pTable + 8);
                index++;
                if (*(int*)pTable == 0)
                {
                    break;
                }
            }
        }
        // Returns the position of the first matching id, or the number of live entries when none
        // match, so callers must compare the result with that count to detect a miss.
        return index;
    }

    internal static void EmptyProcedure()
    {
    }

    internal static unsafe void ProSetStringReset(CProSetString* b)
    {
        ezi((ATL.bp*)((nint)b + 0x98));
    }

    internal static unsafe void ProSetStringExchangeField(CProSetString* b, CDaoFieldExchange* pFX, char* lpszName, ATL.am* value)
    {
        // Text fields are exchanged with a maximum length of 255.
        DFX_Text(pFX, lpszName, value, 255, 1u);
    }

    internal static unsafe void ProSetDoubleReset(CProSetDouble* b)
    {
        *(double*)((nint)b + 0x98) = 0.0;
    }

    internal static unsafe void ProSetDoubleExchangeField(CProSetDouble* b, CDaoFieldExchange* pFX, char* lpszName, double* value)
    {
        DFX_Double(pFX, lpszName, value, 1u);
    }

    internal static unsafe void ProSetDoubleRelease(CProSetDouble* b)
    {
        DaoRecordsetCleanup((CDaoRecordset*)b);
    }

    internal static unsafe void DoubleRecordsetRelease(jy* b)
    {
        DaoRecordsetCleanup((CDaoRecordset*)b);
    }

    internal static int IstMaschMeldFreigeschaltet(int bMessage)
    {
        return 1;
    }

    internal static int IstNeuerMitarbeiter(int lNeuPerIdx)
    {
        // Non-positive indexes and the value 1246576928 are treated as not new without querying
        // the database.
        if ((lNeuPerIdx > 0) && (lNeuPerIdx != 1246576928))
        {
            // The first IstAlt value for that person is negated: false gives 1, true gives 0, and
            // no matching person also gives 1 because FirstOrDefault then returns false.
            return !Enumerable.FirstOrDefault<bool>(DatabaseHelper.SessionFactory.GetCurrentSession().CreateQuery("SELECT fper.IstAlt FROM Quanedex.Entities.Person fper where fper.Id=:id").SetParameter<int>("id", lNeuPerIdx).List<bool>()) ? 1 : 0;
        }
        return 0;
    }

    internal static int IsPlausibelRentenartBeitragsgruppe(int nRentenart, int lKV, int lRV, int lAV, int lPV)
    {
        // Contribution-group RV values 2, 3, 4 and 6 are rejected for most pension types; type 4
        // checks only 2, 4 and 6, so RV 3 passes there.
        bool rvBlocked = (lRV == 2) || (lRV == 3) || (lRV == 4) || (lRV == 6);
        switch (nRentenart)
        {
            // Example: type 2 with lRV=1 and lAV=2 returns 0 because of the AV check, while lAV=1
            // returns 1.
            case 2:
            case 8:
            case 9:
                if (rvBlocked || (lAV == 2))
                {
                    return 0;
                }
                break;
            case 3:
                // Type 3 is the strictest: KV 1 or 2, any blocked RV value, or AV 1 or 2 all make
                // the combination implausible.
                if ((lKV == 1) || (lKV == 2) || rvBlocked || (lAV == 1) || (lAV == 2))
                {
                    return 0;
                }
                break;
            case 4:
                if ((lKV == 1) || (lKV == 2) || (lRV == 2) || (lRV == 4) || (lRV == 6))
                {
                    return 0;
                }
                break;
            case 5:
                if ((lKV == 3) || rvBlocked)
                {
                    return 0;
                }
                break;
            case 6:
            case 7:
                if (rvBlocked)
                {
                    return 0;
                }
                break;
        }
        // Pension types not listed, and combinations that pass their checks, are reported as
        // plausible.
        return 1;
    }

    internal static int IstMMFreigeschaltet2006(int bMessage)
    {
        return 1;
    }

    internal static void SetAktiveMitarbeiter(int bAktive)
    {
        // The setters map any non-zero int to true, and the matching getters return exactly 1 or
        // 0.
        Quanedex.Common.DConfiguration.SysActiveEmployees = bAktive != 0;
    }

    internal static int IstAktiveMitarbeiter()
    {
        return Quanedex.Common.DConfiguration.SysActiveEmployees ? 1 : 0;
    }

    internal static void SetAktiveProjekte(int bAktive)
    {
        Quanedex.Common.DConfiguration.SysActiveProjekte = bAktive != 0;
    }

    internal static int IstAktiveProjekte()
    {
        return Quanedex.Common.DConfiguration.SysActiveProjekte ? 1 : 0;
    }

    internal static void SetAktiveKrankenkasse(int bAktive)
    {
        Quanedex.Common.DConfiguration.SysActiveKrankenkasse = bAktive != 0;
    }

    internal static int IstAktiveKrankenkasse()
    {
        return Quanedex.Common.DConfiguration.SysActiveKrankenkasse ? 1 : 0;
    }

    internal static int GetDaysPerMonth(int nMonth, int nYear)
    {
        // Months not listed, including values outside 1 to 12, get 31 days.
        int days = 0x1f;
        switch (nMonth)
        {
            case 4:
            case 6:
            case 9:
            case 11:
                days = 30;
                break;
        }
        if (nMonth == 2)
        {
            days = 0x1c;
            // Leap-year rule: divisible by 4, and either not divisible by 100 or divisible by 400;
            // the subtractions compute the remainders by 100 and 400.
            if (((nYear % 4) == 0) && (((nYear - ((nYear / 100) * 100)) != 0) || ((nYear - ((nYear / 400) * 400)) == 0)))
            {
                days = 0x1d;
            }
        }
        return days;
    }

    internal static int IstSollVoreinstellung(int lSlfgIdx)
    {
        // Maps an index to a category: 1 and 2 for the listed groups, 0 for everything else.
        switch (lSlfgIdx)
        {
            case 0:
            case 1:
            case 17:
            case 28:
            case 29:
            case 30:
            case 31:
            case 32:
            case 33:
                return 1;
            case 16:
            case 40:
            case 56:
            case 500:
            case 600:
                return 2;
            default:
                return 0;
        }
    }

    internal static int IstArbeitszeitenUVFreigeschaltet()
    {
        return 1;
    }

    internal static int nZeichenWertMNrBV([MarshalAs(UnmanagedType.U2)] char c)
    {
        if (c == ' ')
        {
            return 0;
        }
        if ((c == '-') || (c == '.') || (c == '/') || (c == '?'))
        {
            return 10;
        }
        if ((c >= '0') && (c <= '9'))
        {
            // Digits are shifted by one: '0' gives (48-47)%10=1, '8' gives 9 and '9' gives
            // 10%10=0.
            return (c - 47) % 10;
        }
        if ((c == 'V') || (c == 'v'))
        {
            return 11;
        }
        if ((c == 'W') || (c == 'w'))
        {
            return 12;
        }
        // Characters not listed return -1, so callers can detect invalid input.
        return -1;
    }

    internal static double RoundCurrency(double dValue)
    {
        double absolute = dValue;
        int positive = 1;
        if (dValue < 0.0)
        {
            absolute = dValue * -1.0;
            positive = 0;
        }
        // Rounds half away from zero to two decimals on the absolute value; the tiny extra above
        // 0.005 offsets binary error, so 2.345 becomes floor(235.000000001)/100 = 2.35, and -2.345
        // becomes -2.35.
        double rounded = Math.Floor((double)((absolute + 0.00500000001) * 100.0)) / 100.0;
        if (positive == 0)
        {
            rounded = rounded * -1.0;
        }
        return rounded;
    }

    internal static int IstTestdatenVersand()
    {
        return Quanedex.Common.DConfiguration.SysSendTestData ? 1 : 0;
    }

    internal static DateTime MinDateTime(DateTime datetime1, DateTime datetime2)
    {
        // On equal times both helpers still choose deterministically: Min returns the first
        // argument and Max returns the second.
        if (DateTime.Compare(datetime1, datetime2) <= 0)
        {
            return datetime1;
        }
        return datetime2;
    }

    internal static DateTime MaxDateTime(DateTime datetime1, DateTime datetime2)
    {
        if (DateTime.Compare(datetime1, datetime2) <= 0)
        {
            return datetime2;
        }
        return datetime1;
    }

    internal static unsafe void DoubleRecordsetExchangeField(jy* b, CDaoFieldExchange* pFX, char* lpszName, double* value)
    {
    }

    internal static unsafe void DoubleRecordsetDestroy(jy* b)
    {
        DaoRecordsetClose((CDaoRecordset*)b);
    }

    internal static unsafe void StringRecordsetExchangeField(jv* b, CDaoFieldExchange* pFX, char* lpszName, ATL.am* value)
    {
    }

    internal static unsafe void StringRecordsetDestroy(jv* b)
    {
        DaoRecordsetClose((CDaoRecordset*)b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEqualsChar(ATL.am* str1, [MarshalAs(UnmanagedType.U2)] char ch2)
    {
        // The length is checked first, so an empty string never has index 0 read.
        return (GetLength((ATL.bp*)str1) == 1) && (GetAt((ATL.bp*)str1, 0) == ch2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIsGreater(ATL.am* str1, char* psz2)
    {
        // Greater means the comparison result is positive; equal strings return false.
        return StringCompare(str1, psz2) > 0;
    }
}
