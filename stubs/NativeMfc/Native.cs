// Stand-in for the native layer under the C++/CLI parts: the Win32, MFC, ATL, CRT and ProCommon functions that their
// Module1 calls (Module1 derives from Native, so they are reached both unqualified and as Module1.X). Functions that
// only move data (heap, CRT, BSTR, VARIANT, exception_ptr) do that work on the memory they are given; window, GDI and
// DAO calls are no-ops that answer as for a window that is never shown and a record set that is not open. Dialog
// controls are a value store per dialog window and control id, which the DDX calls fill and read; combo boxes among the
// windows created here keep their rows' item data and selection.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stubs.NativeMfc
{
  public unsafe class Native
  {
    const ushort VT_BSTR = 8;

    /// <summary>A zeroed block that lives as long as the process, for the objects of the program that stand here once.</summary>
    static IntPtr Block(int size)
    {
      var p = Marshal.AllocHGlobal(size);
      Zero((void*)p, size);
      return p;
    }

    static void Zero(void* p, int count)
    {
      for (int i = 0; i < count; i++)
      {
        ((byte*)p)[i] = 0;
      }
    }

    // --- CRT and C++ runtime ---

    /// <summary>CRT blocks carry their size in front of them, so that _recalloc can clear what it adds.</summary>
    public static void* @new(uint size)
    {
      var block = (long*)Marshal.AllocHGlobal((int)size + sizeof(long));
      *block = size;
      return block + 1;
    }

    public static void delete(void* p) => free(p);

    public static void delete(void* p, uint size) => free(p);

    /// <summary>Copies count bytes; the blocks may overlap.</summary>
    public static void* memmove(void* dest, void* src, uint count)
    {
      Buffer.MemoryCopy(src, dest, count, count);
      return dest;
    }

    public static void free(void* p)
    {
      if (p != null)
      {
        Marshal.FreeHGlobal((IntPtr)((long*)p - 1));
      }
    }

    public static void free(uint p) => free((void*)p);

    public static void* calloc(uint count, uint size)
    {
      var p = @new(count * size);
      Zero(p, (int)(count * size));
      return p;
    }

    public static void* _recalloc(void* p, uint count, uint size)
    {
      if (p == null)
      {
        return calloc(count, size);
      }
      long old = *((long*)p - 1), length = count * size;
      var block = (long*)Marshal.ReAllocHGlobal((IntPtr)((long*)p - 1), (IntPtr)(length + sizeof(long)));
      *block = length;
      if (length > old)
      {
        Zero((byte*)(block + 1) + old, (int)(length - old));
      }
      return block + 1;
    }

    public static void _invalid_parameter_noinfo_noreturn() => throw new ArgumentException();

    /// <summary>Pointers are kept as they are: encoding and decoding only have to undo each other.</summary>
    public static void* EncodePointer(void* p) => p;

    public static void* DecodePointer(void* p) => p;

    /// <summary>Destroys the elements of an array, last first.</summary>
    public static void __ehvec_dtor(void* ptr, uint size, uint count, delegate*<void*, void> destructor)
    {
      for (uint i = count; i-- > 0;)
      {
        destructor((byte*)ptr + i * size);
      }
    }

    /// <summary>Calls the destructor-and-delete function for an object whose constructor threw.</summary>
    public static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* p) => dtor(p);

    /// <summary>Registers a function to run when the process ends.</summary>
    public static int _atexit_m(delegate*<void> fn)
    {
      var f = (IntPtr)fn;
      AppDomain.CurrentDomain.ProcessExit += (s, e) => ((delegate*<void>)f)();
      return 0;
    }

    /// <summary>Leading blanks, an optional sign and decimal digits; anything else ends the number (no digits: 0).</summary>
    public static int _wtol(char* s)
    {
      while (*s == ' ' || *s == '\t' || *s == '\n' || *s == '\r' || *s == '\v' || *s == '\f')
      {
        s++;
      }
      bool negative = *s == '-';
      if (*s == '-' || *s == '+')
      {
        s++;
      }
      int n = 0;
      for (; *s >= '0' && *s <= '9'; s++)
      {
        n = unchecked(n * 10 + (*s - '0'));
      }
      return negative ? -n : n;
    }

    /// <summary>std::exception_ptr is a pair of pointers: copying copies the pair, destroying clears it.</summary>
    public static void __ExceptionPtrCopy(void* dest, void* src)
    {
      Buffer.MemoryCopy(src, dest, 2 * IntPtr.Size, 2 * IntPtr.Size);
    }

    public static void __ExceptionPtrDestroy(void* p)
    {
      ((IntPtr*)p)[0] = IntPtr.Zero;
      ((IntPtr*)p)[1] = IntPtr.Zero;
    }

    // --- CRT start-up of a mixed-mode module: the native CRT is not started here, its exit lists are empty ---

    public static uint __scrt_native_dllmain_reason;

    public static __scrt_native_startup_state __scrt_current_native_startup_state;

    public static void _cexit()
    {
    }

    public static void _exit_callback()
    {
    }

    public static void _app_exit_callback()
    {
    }

    // --- Win32 kernel: heap, errors, exceptions, critical sections ---

    /// <summary>Heap blocks carry their size in front of them, so that HeapSize can answer.</summary>
    public static void* HeapAlloc(int hHeap, uint dwFlags, uint dwBytes)
    {
      var block = (long*)Marshal.AllocHGlobal((int)dwBytes + sizeof(long));
      *block = dwBytes;
      if ((dwFlags & 8) != 0) // HEAP_ZERO_MEMORY
      {
        Zero(block + 1, (int)dwBytes);
      }
      return block + 1;
    }

    public static int HeapFree(int hHeap, uint dwFlags, void* lpMem)
    {
      Marshal.FreeHGlobal((IntPtr)((long*)lpMem - 1));
      return 1;
    }

    public static uint HeapSize(int hHeap, uint dwFlags, void* lpMem) => (uint)*((long*)lpMem - 1);

    public static void* HeapAlloc(void* hHeap, uint dwFlags, uint dwBytes) => HeapAlloc(0, dwFlags, dwBytes);

    public static int HeapFree(void* hHeap, uint dwFlags, void* lpMem) => HeapFree(0, dwFlags, lpMem);

    public static uint HeapSize(void* hHeap, uint dwFlags, void* lpMem) => HeapSize(0, dwFlags, lpMem);

    public static uint GetLastError() => (uint)Marshal.GetLastWin32Error();

    public static void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, uint* lpArguments)
    {
      throw new ExternalException($"Native exception 0x{dwExceptionCode:X8}", (int)dwExceptionCode);
    }

    public static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* lpCriticalSection, uint dwSpinCount, uint flags) => 1;

    public static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection)
    {
    }

    // no other threads (splash screen) are started here
    public static int CloseHandle(int hObject) => 1;

    public static uint WaitForSingleObject(int hHandle, uint dwMilliseconds) => 0;

    public static int TerminateThread(int hThread, uint dwExitCode) => 1;

    public static int PostThreadMessageW(uint idThread, uint msg, uint wParam, int lParam) => 1;

    // --- OLE automation: BSTR and VARIANT ---

    /// <summary>A BSTR: a 4-byte byte length in front of the characters, and a terminating zero character behind them.</summary>
    public static char* SysAllocStringByteLen(void* psz, uint len)
    {
      var block = (byte*)Marshal.AllocHGlobal((int)len + 4 + 2);
      *(uint*)block = len;
      if (psz != null)
      {
        Buffer.MemoryCopy(psz, block + 4, len, len);
      }
      block[4 + len] = 0;
      block[4 + len + 1] = 0;
      return (char*)(block + 4);
    }

    public static char* SysAllocStringByteLen(int psz, uint len) => SysAllocStringByteLen((void*)psz, len);

    public static uint SysStringByteLen(char* bstr) => bstr == null ? 0 : *((uint*)bstr - 1);

    public static uint SysStringByteLen(uint bstr) => SysStringByteLen((char*)bstr);

    public static void SysFreeString(char* bstr)
    {
      if (bstr != null)
      {
        Marshal.FreeHGlobal((IntPtr)((uint*)bstr - 1));
      }
    }

    /// <summary>Frees what the variant owns (a BSTR) and leaves it empty.</summary>
    public static int VariantClear(tagVARIANT* pvarg)
    {
      if (*(ushort*)pvarg == VT_BSTR)
      {
        SysFreeString(*(char**)((byte*)pvarg + 8));
      }
      *(ushort*)pvarg = 0;
      return 0;
    }

    public static void AfxVariantInit(tagVARIANT* pvarg) => *(ushort*)pvarg = 0;

    /// <summary>Clears the target, copies the variant and gives the copy its own BSTR.</summary>
    public static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc)
    {
      VariantClear(pvargDest);
      int size = 8 + 2 * IntPtr.Size;
      Buffer.MemoryCopy(pvargSrc, pvargDest, size, size);
      if (*(ushort*)pvargDest == VT_BSTR)
      {
        var bstr = *(char**)((byte*)pvargSrc + 8);
        *(char**)((byte*)pvargDest + 8) = bstr == null ? null : SysAllocStringByteLen(bstr, SysStringByteLen(bstr));
      }
      return 0;
    }

    // --- User32: windows that are never shown ---

    // Window handles come as the int of a 32-bit HWND or as HWND__*.

    public static int EnableWindow(int hWnd, int bEnable) => 0;

    public static int EnableWindow(CWnd* pWnd, int bEnable) => 0;

    public static int ShowWindow(CWnd* pWnd, int nCmdShow) => 0;

    /// <summary>No child windows exist: there is no control to hand out.</summary>
    public static CWnd* GetDlgItem(CWnd* pWnd, int nID) => null;

    public static HWND__* GetSafeHwnd(CWnd* pWnd) => pWnd == null ? null : (HWND__*)pWnd->m_hWnd;

    /// <summary>The default window procedure of a window that is never shown: nothing to do, 0.</summary>
    public static int Default(CWnd* pWnd) => 0;

    /// <summary>UpdateData would call the dialog's DoDataExchange, which the native vtable holds; here it succeeds.</summary>
    public static int UpdateData(CWnd* pWnd, int bSaveAndValidate) => 1;

    /// <summary>A check box keeps its state in the dialog's control store, where DDX_Check puts and finds it.</summary>
    public static void CheckDlgButton(CWnd* pWnd, int nIDButton, uint nCheck)
    {
      Controls[Key((int)(long)pWnd, nIDButton)] = BitConverter.GetBytes(nCheck);
    }

    public static uint IsDlgButtonChecked(CWnd* pWnd, int nIDButton)
    {
      return Controls.TryGetValue(Key((int)(long)pWnd, nIDButton), out var control) ? BitConverter.ToUInt32(control, 0) : 0;
    }

    /// <summary>The windows that were created here, by handle, and the handle of each one's parent (0: none).</summary>
    static readonly Dictionary<int, IntPtr> Windows = new Dictionary<int, IntPtr>();

    static readonly Dictionary<int, int> ParentWindows = new Dictionary<int, int>();

    /// <summary>Gives the window object a new handle under its parent; nothing is shown.</summary>
    public static int CreateWnd(CWnd* pWnd, CWnd* pParentWnd)
    {
      lock (Windows)
      {
        int hWnd = 0x1000 + Windows.Count;
        *(int*)((byte*)pWnd + 32) = hWnd; // m_hWnd
        Windows[hWnd] = (IntPtr)pWnd;
        ParentWindows[hWnd] = pParentWnd == null ? 0 : (int)pParentWnd->m_hWnd;
      }
      return 1;
    }

    public static HWND__* GetParent(int hWnd)
    {
      lock (Windows)
      {
        return ParentWindows.TryGetValue(hWnd, out int parent) ? (HWND__*)parent : null;
      }
    }

    public static HWND__* GetParent(HWND__* hWnd) => GetParent((int)hWnd);

    /// <summary>The window object of a handle created here; null for any other.</summary>
    public static CWnd* FromHandle(HWND__* hWnd)
    {
      lock (Windows)
      {
        return Windows.TryGetValue((int)hWnd, out var wnd) ? (CWnd*)wnd : null;
      }
    }

    public static int GetClientRect(int hWnd, tagRECT* lpRect)
    {
      Zero(lpRect, 16);
      return 1;
    }

    public static int GetClientRect(HWND__* hWnd, tagRECT* lpRect) => GetClientRect(0, lpRect);

    public static int GetWindowRect(int hWnd, tagRECT* lpRect) => GetClientRect(hWnd, lpRect);

    public static int CopyRect(tagRECT* lprcDst, tagRECT* lprcSrc)
    {
      Buffer.MemoryCopy(lprcSrc, lprcDst, 16, 16);
      return 1;
    }

    public static int IsWindowVisible(int hWnd) => 0;

    public static int PostMessageW(int hWnd, uint msg, uint wParam, int lParam) => 1;

    public static int PostMessageW(HWND__* hWnd, uint msg, uint wParam, int lParam) => 1;

    /// <summary>The rows of the combo boxes among the windows created here: each row's item data, and the row selected.</summary>
    sealed class ComboRows
    {
      public readonly List<int> Data = new List<int>();
      public int Selected = -1;
    }

    static readonly Dictionary<int, ComboRows> Combos = new Dictionary<int, ComboRows>();

    /// <summary>
    /// A window created here answers the combo box messages that the parts send: CB_ADDSTRING (323) adds a row,
    /// CB_GETCOUNT (326), CB_GETCURSEL (327, -1: none), CB_SETCURSEL (334), CB_GETITEMDATA (336) and CB_SETITEMDATA
    /// (337); a row out of range gives CB_ERR (-1). Any other message or window answers 0.
    /// </summary>
    public static int SendMessageW(int hWnd, uint msg, uint wParam, int lParam)
    {
      lock (Windows)
      {
        if (!Windows.ContainsKey(hWnd) || msg < 323 || msg > 337)
        {
          return 0;
        }
        if (!Combos.TryGetValue(hWnd, out var combo))
        {
          Combos[hWnd] = combo = new ComboRows();
        }
        int row = (int)wParam;
        bool valid = row >= 0 && row < combo.Data.Count;
        switch (msg)
        {
          case 323:
            combo.Data.Add(0);
            return combo.Data.Count - 1;
          case 326:
            return combo.Data.Count;
          case 327:
            return combo.Selected;
          case 334:
            return combo.Selected = valid ? row : -1;
          case 336:
            return valid ? combo.Data[row] : -1;
          case 337:
            if (valid)
            {
              combo.Data[row] = lParam;
            }
            return valid ? 1 : -1;
        }
        return 0;
      }
    }

    public static int SendMessageW(HWND__* hWnd, uint msg, uint wParam, int lParam) => SendMessageW((int)hWnd, msg, wParam, lParam);

    public static int SendMessageW(HWND__* hWnd, uint msg, uint wParam, char* lParam) => SendMessageW((int)hWnd, msg, wParam, 0);

    public static int SendMessageW(int hWnd, uint msg, uint wParam, char* lParam) => SendMessageW(hWnd, msg, wParam, 0);

    public static int InvalidateRect(int hWnd, tagRECT* lpRect, int bErase) => 1;

    public static int RedrawWindow(int hWnd, tagRECT* lprcUpdate, HRGN__* hrgnUpdate, uint flags) => 1;

    public static int UpdateWindow(int hWnd) => 1;

    public static int GetWindowLongW(int hWnd, int nIndex) => 0;

    public static int SetWindowLongW(int hWnd, int nIndex, int dwNewLong) => 0;

    public static int ShowScrollBar(int hWnd, int wBar, int bShow) => 1;

    public static int SetScrollPos(int hWnd, int nBar, int nPos, int bRedraw) => 0;

    public static int SetScrollRange(int hWnd, int nBar, int nMinPos, int nMaxPos, int bRedraw) => 1;

    /// <summary>The timer is set, and never fires: there is no message loop.</summary>
    public static uint SetTimer(int hWnd, uint nIDEvent, uint uElapse, void* lpTimerFunc) => nIDEvent;

    public static int KillTimer(int hWnd, uint uIDEvent) => 1;

    // CWnd members: a window object keeps its handle at 32 (32-bit layout); no window exists here
    public static CWnd* CWnd_FromHandle(HWND__* hWnd) => null;

    public static HWND__* CWnd_GetSafeHwnd(CWnd* pWnd) => pWnd == null ? null : (HWND__*)*(int*)((byte*)pWnd + 32);

    public static int CWnd_ShowWindow(CWnd* pWnd, int nCmdShow) => 0;

    public static int CWnd_EnableWindow(CWnd* pWnd, int bEnable) => 0;

    public static CWnd* CWnd_GetDlgItem(CWnd* pWnd, uint nID) => null;

    public static void CWnd_SetDlgItemText(CWnd* pWnd, uint nID, char* lpszString)
    {
    }

    /// <summary>Without controls nothing is exchanged (a dialog's own DoDataExchange moves its members); the data is valid.</summary>
    public static int CWnd_UpdateData(CWnd* pWnd, int bSaveAndValidate) => 1;

    public static int CWnd_Default(CWnd* pWnd) => 0;

    public static int CDialog_OnInitDialog(CDialog* pDialog) => 1;

    public static void CDialog_OnOK(CDialog* pDialog)
    {
    }

    public static void CDaoRecordset_Delete(CDaoRecordset* pSet)
    {
    }

    public static char* CSimpleString_GetString(ATL.CSimpleStringW* str) => CStringChars(str);

    /// <summary>UTF-16 to a code page; without an output buffer it gives the bytes needed (an int address, as in 32-bit code).</summary>
    public static int WideCharToMultiByte(uint CodePage, uint dwFlags, char* lpWideCharStr, int cchWideChar, int lpMultiByteStr, int cbMultiByte, int lpDefaultChar, int lpUsedDefaultChar)
    {
      var encoding = System.Text.Encoding.GetEncoding((int)CodePage);
      int count = encoding.GetByteCount(lpWideCharStr, cchWideChar);
      if (cbMultiByte == 0)
      {
        return count;
      }
      return count > cbMultiByte ? 0 : encoding.GetBytes(lpWideCharStr, cchWideChar, (byte*)lpMultiByteStr, cbMultiByte);
    }

    // --- GDI: nothing is painted ---

    public static HBRUSH__* CreateSolidBrush(uint color) => null;

    public static int FillRect(int hDC, tagRECT* lprc, HBRUSH__* hbr) => 1;

    /// <summary>No resources are loaded: no cursor.</summary>
    public static HICON__* LoadCursorW(HINSTANCE__* hInstance, char* lpCursorName) => null;

    public static void* GetStockObject(int i) => null;

    public static int SetBkMode(CDC* pDC, int nBkMode) => 0;

    /// <summary>The GDI object takes over the handle (m_hObject at 4); a null handle attaches nothing.</summary>
    public static int Attach(CGdiObject* pObject, void* hObject)
    {
      if (hObject == null)
      {
        return 0;
      }
      *(int*)((byte*)pObject + 4) = (int)(long)hObject;
      return 1;
    }

    // Window classes, cursors, the message loop and libraries (020): nothing is drawn, no message comes in
    // (GetMessageW answers WM_QUIT at once), no library is loaded.
    public static int AfxRegisterWndClass(uint nClassStyle, int hCursor, int hbrBackground, int hIcon) => 0;

    public static int LoadCursorW(int hInstance, int lpCursorName) => 0;

    public static int PatBlt(int hdc, int x, int y, int w, int h, uint rop) => 1;

    public static HWND__* GetWindow(int hWnd, uint uCmd) => null;

    public static int DestroyWindow(HWND__* hWnd) => 1;

    public static int GetMessageW(tagMSG* lpMsg, HWND__* hWnd, uint wMsgFilterMin, uint wMsgFilterMax) => 0;

    public static int DispatchMessageW(tagMSG* lpMsg) => 0;

    public static int FreeLibrary(uint hLibModule) => 1;

    // --- MFC ---

    public static void AfxThrowMemoryException() => throw new OutOfMemoryException();

    public static void AfxThrowOleException(int sc) => throw new COMException(null, sc);

    public static void AfxThrowInvalidArgException() => throw new ArgumentException();

    static readonly IntPtr ModuleState = Block(256);

    /// <summary>The module state; its application pointer (offset 4) is 0, as no CWinApp runs here.</summary>
    public static AFX_MODULE_STATE* AfxGetModuleState() => (AFX_MODULE_STATE*)ModuleState;

    public static void AtlThrow(int hr)
    {
      if (hr == unchecked((int)0x8007000E))
      {
        AfxThrowMemoryException();
      }
      AfxThrowOleException(hr);
    }

    public static void AfxTryCleanup()
    {
    }

    public static ATL.IAtlStringMgr* AfxGetStringManager() => null;

    /// <summary>The module has no resources: no resource handle.</summary>
    public static HINSTANCE__* AfxFindResourceHandle(char* lpszName, int lpszType) => null;

    /// <summary>
    /// The strings behind CStrings. In the 32-bit parts a CString is the 4-byte reference to its characters; here that
    /// reference is the number of a zero-terminated copy that the stand-in keeps for the process (0: the empty string).
    /// </summary>
    static readonly List<IntPtr> Strings = new List<IntPtr> { Block(2) };

    /// <summary>A CString reference to a copy of the text.</summary>
    public static int CStringRef(string value)
    {
      var chars = Marshal.StringToHGlobalUni(value);
      lock (Strings)
      {
        Strings.Add(chars);
        return Strings.Count - 1;
      }
    }

    /// <summary>The characters of the CString at str.</summary>
    public static char* CStringChars(void* str)
    {
      lock (Strings)
      {
        return (char*)Strings[*(int*)str];
      }
    }

    /// <summary>A gcroot: the 4 bytes of the slot hold a GCHandle to the managed object; 0 holds none.</summary>
    public static object GcRootTarget(void* slot)
    {
      int handle = *(int*)slot;
      return handle == 0 ? null : GCHandle.FromIntPtr((IntPtr)handle).Target;
    }

    /// <summary>Assigns a gcroot as its operator= does: the object goes into the GCHandle that the slot holds.</summary>
    public static void SetGcRootTarget(void* slot, object value)
    {
      var handle = GCHandle.FromIntPtr((IntPtr)(*(int*)slot));
      handle.Target = value;
    }

    // CString members on the strings above: assignment shares the reference (the copies are never changed), comparison
    // compares the characters as wcscmp does.

    public static ATL.CStringW* StringAssign(ATL.CStringW* b, ATL.CStringW* src)
    {
      *(int*)b = *(int*)src;
      return b;
    }

    public static void StringEmpty(ATL.CStringW* b) => *(int*)b = 0;

    public static char* GetString(ATL.CSimpleString* b) => CStringChars(b);

    public static char* GetString(ATL.CSimpleStringW* b) => CStringChars(b);

    public static int StringCompare(ATL.CString* b, char* psz) => Math.Sign(string.CompareOrdinal(new string(CStringChars(b)), new string(psz)));

    public static int StringCompare(ATL.CStringW* b, char* psz) => StringCompare((ATL.CString*)b, psz);

    /// <summary>Two valid dates are equal by their value; otherwise by their status.</summary>
    public static bool DateTimeEquals(ATL.COleDateTime* b, ATL.COleDateTime* date)
    {
      return b->m_status == 0 && date->m_status == 0 ? b->m_dt == date->m_dt : b->m_status == date->m_status;
    }

    // no dialog runs modally here: ending it does nothing
    public static void DialogOnOK(CDialog* b)
    {
    }

    public static void DialogOnCancel(CDialog* b)
    {
    }

    public static void DaoRecordsetClose(CDaoRecordset* b)
    {
    }

    public static void DaoRecordsetCleanup(CDaoRecordset* b)
    {
    }

    /// <summary>The values of the dialog controls, by dialog window (high half) and control id (low half).</summary>
    static readonly Dictionary<long, byte[]> Controls = new Dictionary<long, byte[]>();

    /// <summary>
    /// Moves a member between the dialog and its control, as MFC's CDataExchange lays it out for the 32-bit parts:
    /// m_bSaveAndValidate at 0 (set: control to member, clear: member to control) and m_pDlgWnd at 4. A control that
    /// was never given a value leaves the member as it is.
    /// </summary>
    static long Key(int dlgWnd, int nIDC) => (long)dlgWnd << 32 | (uint)nIDC;

    static void Exchange(CDataExchange* pDX, int nIDC, void* value, int size)
    {
      long key = Key(*((int*)pDX + 1), nIDC);
      if (*(int*)pDX == 0)
      {
        var control = new byte[size];
        Marshal.Copy((IntPtr)value, control, 0, size);
        Controls[key] = control;
      }
      else if (Controls.TryGetValue(key, out var control))
      {
        Marshal.Copy(control, 0, (IntPtr)value, size);
      }
    }

    /// <summary>No control window exists to attach to the member.</summary>
    public static void DDX_Control(CDataExchange* pDX, int nIDC, CWnd* rControl)
    {
    }

    /// <summary>The string moves as the 4-byte reference to its characters that the 32-bit CString is.</summary>
    public static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.CString* value) => Exchange(pDX, nIDC, value, 4);

    public static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.CStringW* value) => Exchange(pDX, nIDC, value, 4);

    /// <summary>The index of the radio button checked in the group.</summary>
    public static void DDX_Radio(CDataExchange* pDX, int nIDC, int* value) => Exchange(pDX, nIDC, value, 4);

    public static void DDX_CBString(CDataExchange* pDX, int nIDC, ATL.CStringW* value) => Exchange(pDX, nIDC, value, 4);

    /// <summary>A member given by its 32-bit address, as the parts compute it from a pointer they keep as an int.</summary>
    static void* At(int address) => (void*)(uint)address;

    public static void DDX_Text(CDataExchange* pDX, int nIDC, int value) => Exchange(pDX, nIDC, At(value), 4);

    public static void DDX_LongEdit(CDataExchange* pDX, int nIDC, int* value) => Exchange(pDX, nIDC, value, 4);

    public static void DDX_LongEdit(CDataExchange* pDX, int nIDC, int value) => Exchange(pDX, nIDC, At(value), 4);

    /// <summary>
    /// On saving, a text longer than nChars fails the dialog's validation (MFC shows the message and throws); else nothing.
    /// </summary>
    public static void DDV_MaxChars(CDataExchange* pDX, ATL.CString* value, int nChars)
    {
      if (*(int*)pDX != 0 && new string(CStringChars(value)).Length > nChars)
      {
        throw new InvalidOperationException($"Bitte geben Sie nicht mehr als {nChars} Zeichen ein.");
      }
    }

    public static void DDX_Check(CDataExchange* pDX, int nIDC, int* value) => Exchange(pDX, nIDC, value, 4);

    public static void DDX_Check(CDataExchange* pDX, int nIDC, int value) => Exchange(pDX, nIDC, At(value), 4);

    public static void DDX_CBIndex(CDataExchange* pDX, int nIDC, int* index) => Exchange(pDX, nIDC, index, 4);

    // control ids given as unsigned: the same exchange
    public static void DDX_Control(CDataExchange* pDX, uint nIDC, CWnd* rControl) => DDX_Control(pDX, (int)nIDC, rControl);

    public static void DDX_Text(CDataExchange* pDX, uint nIDC, ATL.CStringW* value) => DDX_Text(pDX, (int)nIDC, value);

    public static void DDX_Text(CDataExchange* pDX, uint nIDC, int value) => DDX_Text(pDX, (int)nIDC, value);

    public static void DDX_LongEdit(CDataExchange* pDX, uint nIDC, int value) => DDX_LongEdit(pDX, (int)nIDC, value);

    public static void DDX_Radio(CDataExchange* pDX, uint nIDC, int* value) => DDX_Radio(pDX, (int)nIDC, value);

    public static void DDX_Check(CDataExchange* pDX, uint nIDC, int* value) => DDX_Check(pDX, (int)nIDC, value);

    // no record set is open here: field exchange moves nothing
    public static void DFX_Bool(CDaoFieldExchange* pFX, char* szName, int* value, uint dwBindOptions)
    {
    }

    public static void DFX_DateTime(CDaoFieldExchange* pFX, char* szName, ATL.COleDateTime* value, uint dwBindOptions)
    {
    }

    public static void DFX_Double(CDaoFieldExchange* pFX, char* szName, double* value, uint dwBindOptions)
    {
    }

    public static void DFX_Long(CDaoFieldExchange* pFX, char* szName, int* value, uint dwBindOptions)
    {
    }

    // --- ProCommon ---

    static readonly IntPtr MainWindow = Block(64);

    /// <summary>The program's main window: a window object whose handle is 0, as no window is created here.</summary>
    public static CWnd* Funktion() => (CWnd*)MainWindow;

    /// <summary>The date moves with its status (8 + 4 bytes); bLeer (empty date allowed) changes nothing here.</summary>
    public static void ProDDX_Date(CDataExchange* pDX, int nIDC, ATL.COleDateTime* value, int bLeer) => Exchange(pDX, nIDC, value, 12);

    /// <summary>Scales a size in pixels at 96 DPI to the screen's DPI: 96 here, so it stays.</summary>
    public static int ProScaleUp(int value) => value;

    /// <summary>The help topic of the window in front; there is no help window here.</summary>
    public static void ProSetHelpID(int nHelpId, uint nFlags)
    {
    }

    /// <summary>The amount of a currency edit moves as its 8-byte double.</summary>
    public static void DDX_CurrencyEdit(CDataExchange* pDX, int nIDC, double* value) => Exchange(pDX, nIDC, value, 8);

    public static void ProDDX_Date(CDataExchange* pDX, uint nIDC, int value, int bLeer) => ProDDX_Date(pDX, (int)nIDC, (ATL.COleDateTime*)At(value), bLeer);

    public static void ProDDX_DoubleMitFormat(CDataExchange* pDX, uint nIDC, double* value, int bLeer, int nNachkomma, int bTausender) => ProDDX_DoubleMitFormat(pDX, (int)nIDC, value, bLeer, nNachkomma, bTausender);

    // ProCommon form views: no window is created or printed here
    public static int CProFormView_Create(CProFormView* pView, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) => 0;

    public static int CProFormView_OnCreate(CProFormView* pView, tagCREATESTRUCTW* lpCreateStruct) => 0;

    public static void CProFormView_Print(CProFormView* pView, uint nIDListe, int bPreview)
    {
    }

    public static CRuntimeClass* GetProFormViewClass() => null;

    public static void ProDrawMainView(CWnd* pWnd, int nFlags, int nBitmap)
    {
    }

    /// <summary>The amount moves as its 8-byte double; the format (digits, empty allowed) changes nothing here.</summary>
    public static void ProDDX_DoubleMitFormat(CDataExchange* pDX, int nIDC, double* value, int bLeer, int nNachkomma, int bTausender) => Exchange(pDX, nIDC, value, 8);

    public static void ProDDX_DoubleMitFormat(CDataExchange* pDX, int nIDC, int value, int bLeer, int nNachkomma, int bTausender) => Exchange(pDX, nIDC, At(value), 8);

    /// <summary>Rounds to the given places, halves away from zero.</summary>
    public static double ProRunden(double dWert, int nStellen) => Math.Round(dWert, nStellen, MidpointRounding.AwayFromZero);

    // form views and grids whose windows are never created
    public static int ProFormViewCreate(CProFormView* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) => 0;

    public static int ProFormViewPreCreateWindow(CProFormView* b, tagCREATESTRUCTW* cs) => 1;

    public static void ProFormViewLoadForm(CProFormView* b, int nID)
    {
    }

    public static void ProFormViewOnItemChanged(CProFormView* b, int nID)
    {
    }

    public static void ProFormViewOnUpdateData(CProFormView* b, uint nMessage, int lParam)
    {
    }

    public static void ProFormViewPostMessage(CProFormView* b, uint nMessage, int lParam)
    {
    }

    public static void ProGridControlOnDestroy(CProGridControl* b)
    {
    }

    public static void UpdateGridControl(CProGridControl* b)
    {
    }

    public static int GetCurSel(CProComboBoxNet* b) => SendMessageW(((CWnd*)b)->m_hWnd, 327u, 0u, 0); // CB_GETCURSEL

    public static void CancelEditCtrl(CProComboBoxNet* b)
    {
    }

    /// <summary>Whether the program runs as a networked installation (records locked for other users): one user here.</summary>
    public static int ProIsNetz() => 0;

    /// <summary>No record is locked here: nothing to release.</summary>
    public static void ProUnlockRecord(void** ppLock)
    {
    }

    public static CRuntimeClass* GetProFormViewRuntimeClass() => null;
  }
}
