/*
 * Static helpers that take a raw object pointer b and read or write its fields at fixed byte
 * offsets. They cover dialog and view handlers for several MFC-style windows, thin ATL wrappers
 * (heap, BSTR, VARIANT, critical section, handle and registry-key ownership) and overflow-checked
 * integer arithmetic. Window handles are read throughout from offset 32 of a window object and
 * passed to SendMessageW, PostMessageW, ShowWindow or EnableWindow. For CPerStSVStDlg,
 * DataHasChanged records a snapshot of the edited fields and ValueChanged later compares the live
 * fields against it, so the snapshot must be taken before any change check is meaningful.
 */
using System.Collections.Generic;
using Quanedex.Common.Dialogs;
using static Quanedex.Lohn.Common.Legacy.Persondaten;

internal unsafe partial class Module1
{
	internal static AFX_MSGMAP* GetThisMessageMap(CPerStSVStListeTermine* b) => PerStSVStListeTermineMessageMap();

	/// <summary>
	/// Forwards a notification to the CPerStSVStDlg owned by this list's parent frame as message
	/// 10052, passing both arguments unchanged, and reports 1 even when no dialog is found.
	/// </summary>
	internal static int JaNeinWrapper(CPerStSVStListeTermine* b, uint lReturn, int pszReturn)
	{
		// The parent of this view's window is resolved to a frame object, whose field at offset
		// 792 holds the dialog pointer.
		var pMainFrame = GetParent((HWND__*)*(nint*)((nint)b + 32));
		var pMainFrame_ = FromHandle(pMainFrame);
		var pDlg = (CPerStSVStDlg*)*(nint*)((nint)pMainFrame_ + 792);
		
		// A null dialog pointer means the message is silently dropped.
		if (pDlg != null)
		{
			SendMessageW((HWND__*)*(nint*)((nint)pDlg + 32), 10052u, lReturn, pszReturn);
		}
		return 1;
	}

	/// <summary>
	/// Same lookup as JaNeinWrapper, but it sends message 10026 instead of 10052.
	/// </summary>
	internal static int JaneinWrapper(CPerStSVStListeTermine* b, uint lReturn, int pszReturn)
	{
		var pMainFrame = GetParent((HWND__*)*(nint*)((nint)b + 32));
		var pMainFrame_ = FromHandle(pMainFrame);
		var pDlg = (CPerStSVStDlg*)*(nint*)((nint)pMainFrame_ + 792);

		if (pDlg != null)
		{
			SendMessageW((HWND__*)*(nint*)((nint)pDlg + 32), 10026u, lReturn, pszReturn);
		}
		return 1;
	}

	/// <summary>
	/// Clears the bits 0x300000 in the int at offset 32 of the create structure before the base
	/// form view sees it, so those bits never reach window creation.
	/// </summary>
	internal static int m_wndPerStSVLstT_PreCreateWindow(CPerStSVStListeTermine* b, tagCREATESTRUCTW* cs)
	{
		*(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) & ~0x300000;
		return ProFormViewPreCreateWindow((CProFormView*)b, cs);
	}

	internal static void m_wndPerStSVLstT_OnDestroy(CPerStSVStListeTermine* b)
	{
		// The grid control lives inside this object at offset 328, so its teardown runs on the
		// embedded instance.
		ProGridControlOnDestroy((CProGridControl*)((nint)b + 328));
	}

	/// <summary>
	/// Binds three check boxes and one formatted double to the fields at offsets 192, 168, 176 and
	/// 184; control 0xCBE is bound both as a value and as the control object at offset 200.
	/// </summary>
	internal static void DoDataExchange(CRVPflichtDlg_2013* b, CDataExchange* pDX)
	{
		DDX_Check(pDX, 3010, (int*)((nint)b + 192));
		DDX_Check(pDX, 3009, (int*)((nint)b + 168));
		DDX_Check(pDX, 3008, (int*)((nint)b + 176));
		ProDDX_DoubleMitFormat(pDX, 0xCBE, (double*)((nint)b + 184), 0, 2, 1);
		DDX_Control(pDX, 0xCBE, (CWnd*)((nint)b + 200));
	}

	internal static AFX_MSGMAP* GetMessageMap(CRVPflichtDlg_2013* b)
	{
		return RVPflichtDlg2013MessageMap();
	}

	/// <summary>
	/// Keeps check box 3010 opposite to check box 3009 and shows or hides four related controls to
	/// match.
	/// </summary>
	internal static void OnBeispielsatzRV365(CRVPflichtDlg_2013* b)
	{
		// UpdateData(…, 1) pulls control state into the fields first, so offset 168 reflects the
		// box the user just clicked.
		UpdateData((CWnd*)b, 1);
		int nCmdShow;
		// When 3009 is checked the controls are hidden (ShowWindow 0) and 3010 is cleared;
		// otherwise they are shown (ShowWindow 5) and 3010 is set.
		if (*(int*)((nint)b + 168) != 0)
		{
			nCmdShow = 0;
			CheckDlgButton((CWnd*)b, 3010, 0u);
		}
		else
		{
			nCmdShow = 5;
			CheckDlgButton((CWnd*)b, 3010, 1u);
		}
		ShowWindow(GetDlgItem((CWnd*)b, 3008), nCmdShow);
		ShowWindow(GetDlgItem((CWnd*)b, 3078), nCmdShow);
		ShowWindow(GetDlgItem((CWnd*)b, 0xCBE), nCmdShow);
		ShowWindow(GetDlgItem((CWnd*)b, 3079), nCmdShow);
	}

	/// <summary>
	/// Returns -1 when the default handler fails, which aborts window creation; otherwise stores
	/// the configured background colour and a matching brush.
	/// </summary>
	internal static int OnCreate(CRVPflichtDlg_2013* b, tagCREATESTRUCTW* lpcs)
	{
		if (Default((CWnd*)b) != 0)
		{
			return -1;
		}
		System.Windows.Media.Color value = new Configuration().DefaultDialogBackgroundColor;
		// Packs the colour as red in the low byte, then green, then blue; for example R=0x10,
		// G=0x20, B=0x30 gives 0x302010.
		uint aRGB = value.R | ((uint)value.G << 8) | ((uint)value.B << 16);
		*(int*)((nint)b + 640) = (int)aRGB;
		// The new brush handle is attached to the GDI object embedded at offset 632, which then
		// owns it.
		Attach((CGdiObject*)((nint)b + 632), CreateSolidBrush(aRGB));
		return 0;
	}

	internal static void DoDataExchange(CStatusDlg* b, CDataExchange* pDX)
	{
		DDX_Text(pDX, 3352, (ATL.CStringW*)((nint)b + 176));
		DDX_Control(pDX, 3361, (CWnd*)((nint)b + 352));
	}

	internal static AFX_MSGMAP* GetMessageMap(CStatusDlg* b)
	{
		return StatusDlgMessageMap();
	}

	/// <summary>
	/// Same as the CRVPflichtDlg_2013 OnCreate, but the colour goes to offset 664 and the brush to
	/// offset 656.
	/// </summary>
	internal static int OnCreate(CStatusDlg* b, tagCREATESTRUCTW* lpcs)
	{
		if (Default((CWnd*)b) != 0)
		{
			return -1;
		}
		System.Windows.Media.Color value = new Configuration().DefaultDialogBackgroundColor;
		uint aRGB = value.R | ((uint)value.G << 8) | ((uint)value.B << 16);
		*(int*)((nint)b + 664) = (int)aRGB;
		Attach((CGdiObject*)((nint)b + 656), CreateSolidBrush(aRGB));
		return 0;
	}

	/// <summary>
	/// Values that are zero or negative as int pass through unchanged; a positive x keeps its low
	/// 16 bits under facility 7 with the failure bit set, so x=5 becomes 0x80070005.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		return (int)(((int)x <= 0) ? x : ((x & 0xFFFF) | (7 << 16) | 0x80000000u));
	}

	/// <summary>
	/// Multiplies in 64 bits so the product cannot wrap, then writes the result only if it fits in
	/// 32 bits.
	/// </summary>
	internal static int UIntMult(uint* piResult, uint iLeft, uint iRight)
	{
		ulong num = iLeft * (ulong)iRight;
		if (num <= uint.MaxValue)
		{
			*piResult = (uint)num;
			return 0;
		}
		// On overflow the output is left untouched; for example 70000 * 70000 = 4,900,000,000
		// exceeds uint.MaxValue and returns this negative code.
		return -2147024362;
	}

	/// <summary>
	/// Has the same body as UIntMult: two 32-bit factors, a 32-bit result and the same overflow
	/// code.
	/// </summary>
	internal static int UInt64Mult(uint* piResult, uint iLeft, uint iRight)
	{
		ulong num = iLeft * (ulong)iRight;
		if (num <= uint.MaxValue)
		{
			*piResult = (uint)num;
			return 0;
		}
		return -2147024362;
	}

	internal static void IntRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}

	internal static void Construct(ATL.CComCriticalSection* b)
	{
	}

	/// <summary>
	/// Returns 0 on success; on failure it returns the last Win32 error converted with the same
	/// rule as HRESULT_FROM_WIN32.
	/// </summary>
	internal static int Init(ATL.CComCriticalSection* b)
	{
		int result = 0;
		if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)b, 0u, 0u) == 0)
		{
			uint lastError = GetLastError();
			int num = (((int)lastError <= 0) ? ((int)lastError) : ((int)((lastError & 0xFFFF) | (7 << 16) | 0x80000000u)));
			result = num;
		}
		return result;
	}

	internal static int Term(ATL.CComCriticalSection* b)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
		return 0;
	}

	/// <summary>
	/// The module instance handle is read from offset 4 of the base module object.
	/// </summary>
	internal static HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule* b)
	{
		return (HINSTANCE__*)*(nint*)((nint)b + 4);
	}

	/// <summary>
	/// The heap handle at offset 4 is used for allocation, release and size queries alike, with no
	/// flags.
	/// </summary>
	internal static void* Allocate(ATL.CWin32Heap* b, uint nBytes)
	{
		return HeapAlloc((void*)*(nint*)((nint)b + 4), 0u, nBytes);
	}

	internal static void Free(ATL.CWin32Heap* b, void* p)
	{
		// A null pointer is skipped, so Free(null) does nothing.
		if (p != null)
		{
			HeapFree((void*)*(nint*)((nint)b + 4), 0u, p);
		}
	}

	internal static uint GetSize(ATL.CWin32Heap* b, void* p)
	{
		return HeapSize((void*)*(nint*)((nint)b + 4), 0u, p);
	}

	/// <summary>
	/// Replaces b's string pointer with a fresh copy of src's string, without releasing whatever b
	/// held before.
	/// </summary>
	internal static ATL.CComBSTR* Assign(ATL.CComBSTR* b, ATL.CComBSTR* src)
	{
		char* ptr = Copy(src);
		*(char**)b = ptr;
		// A null result is treated as failure only when src actually held a string, because
		// copying a null BSTR yields null by design.
		if (*(nint*)src != 0 && ptr == null)
		{
			AtlThrow(-2147024882);
		}
		return b;
	}

	/// <summary>
	/// An empty source returns null; otherwise a new BSTR is allocated with the same byte length,
	/// so embedded data past a terminator is kept.
	/// </summary>
	internal static char* Copy(ATL.CComBSTR* b)
	{
		uint num = *(uint*)b;
		if (num == 0)
		{
			return null;
		}
		return SysAllocStringByteLen((char*)*(nint*)b, SysStringByteLen((char*)num));
	}

	/// <summary>
	/// Returns true only when the stored string pointer is null.
	/// </summary>
	internal static bool IsEqual(ATL.CComBSTR* b)
	{
		return *(nint*)b == 0;
	}

	/// <summary>
	/// Sets the type tag to 0 first so VariantCopy treats the destination as empty rather than
	/// clearing stale contents.
	/// </summary>
	internal static ATL.CComVariant* Assign(ATL.CComVariant* b, ATL.CComVariant* varSrc)
	{
		*(short*)b = 0;
		int num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
		// On failure the variant is marked with type 10 and the failure code is stored at offset 8
		// before throwing, so it never holds half-copied data.
		if (num < 0)
		{
			*(short*)b = 10;
			*(int*)((nint)b + 8) = num;
			AtlThrow(num);
		}
		return b;
	}

	internal static int Copy(ATL.CComVariant* b, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)b, pSrc);
	}

	/// <summary>
	/// Performs the same copy-then-throw as Assign but without first resetting the destination's
	/// type tag.
	/// </summary>
	internal static void InternalClear(ATL.CComVariant* b, tagVARIANT* pSrc)
	{
		int num = VariantCopy((tagVARIANT*)b, pSrc);
		if (num < 0)
		{
			*(short*)b = 10;
			*(int*)((nint)b + 8) = num;
			AtlThrow(num);
		}
	}

	/// <summary>
	/// Sets the manager pointer to null, both length fields to 0, the int at offset 12 to 2 and the
	/// two 16-bit slots at offsets 16 and 18 to 0.
	/// </summary>
	internal static ATL.CNilStringData* Construct(ATL.CNilStringData* b)
	{
		*(nint*)b = 0;
		*(int*)((nint)b + 12) = 2;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		*(short*)((nint)b + 16) = 0;
		*(short*)((nint)b + 18) = 0;
		return b;
	}

	internal static void SetManager(ATL.CNilStringData* b, ATL.IAtlStringMgr* pMgr)
	{
		*(ATL.IAtlStringMgr**)b = pMgr;
	}

	/// <summary>
	/// Copies the single 64-bit span value.
	/// </summary>
	internal static ATL.CFileTimeSpan* Assign(ATL.CFileTimeSpan* b, ATL.CFileTimeSpan* span)
	{
		*(long*)b = *(long*)span;
		return b;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	/// <summary>
	/// Only empties the string at offset 20 of b; arSrc is not read and no other field changes.
	/// </summary>
	internal static CArchive* Assign(CArchive* b, CArchive* arSrc)
	{
		StringEmpty((ATL.CStringW*)((nint)b + 20));
		return b;
	}

	internal static CDumpContext* Assign(CDumpContext* b, CDumpContext* dcSrc)
	{
		return b;
	}

	/// <summary>
	/// Moves the handle from h to b and nulls h, so only b owns it afterwards.
	/// </summary>
	internal static ATL.CHandle* Assign(ATL.CHandle* b, ATL.CHandle* h)
	{
		void* m_h = *(void**)h;
		*(void**)h = null;
		*(void**)b = m_h;
		return b;
	}

	internal static void Attach(ATL.CHandle* b, void* h)
	{
		*(void**)b = h;
	}

	/// <summary>
	/// Returns the stored handle and nulls the field, so the caller becomes its owner.
	/// </summary>
	internal static void* Detach(ATL.CHandle* b)
	{
		void* m_h = *(void**)b;
		*(void**)b = null;
		return m_h;
	}

	internal static ATL.CAtlReleaseManagedClassFactories* Construct(ATL.CAtlReleaseManagedClassFactories* b)
	{
		return b;
	}

	internal static void Initialize()
	{
		// Registers ReleaseManagedClassFactories to run when the managed module shuts down.
		_atexit_m((delegate*<void>)(&ReleaseManagedClassFactories));
	}

	/// <summary>
	/// Moves the key handle, the options word and the transaction-manager pointer from key to b,
	/// then zeroes key so it no longer refers to them.
	/// </summary>
	internal static ATL.CRegKey* Assign(ATL.CRegKey* b, ATL.CRegKey* key)
	{
		uint dwOptions = *(uint*)((nint)key + 4);
		ATL.CAtlTransactionManager* m_spTM = (ATL.CAtlTransactionManager*)*(nint*)((nint)key + 8);
		HKEY__* m_hKey = (HKEY__*)*(nint*)key;
		*(nint*)key = 0;
		*(int*)((nint)key + 4) = 0;
		*(nint*)((nint)key + 8) = 0;
		*(nint*)b = (nint)m_hKey;
		*(uint*)((nint)b + 4) = dwOptions;
		*(nint*)((nint)b + 8) = (nint)m_spTM;
		return b;
	}

	/// <summary>
	/// Returns the key handle and clears all three fields, leaving b unattached.
	/// </summary>
	internal static HKEY__* Detach(ATL.CRegKey* b)
	{
		HKEY__* m_hKey = (HKEY__*)*(nint*)b;
		*(nint*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(nint*)((nint)b + 8) = 0;
		return m_hKey;
	}

	/// <summary>
	/// Stores the handle and resets options and transaction manager to zero.
	/// </summary>
	internal static void Attach(ATL.CRegKey* b, HKEY__* hKey)
	{
		*(nint*)b = (nint)hKey;
		*(int*)((nint)b + 4) = 0;
		*(nint*)((nint)b + 8) = 0;
	}

	/// <summary>
	/// Rejects a null module and any module whose first int is not 44 with a negative code.
	/// </summary>
	internal static int Term(ATL._ATL_WIN_MODULE70* pWinModule)
	{
		if (pWinModule == null)
		{
			return -2147024809;
		}
		if (*(int*)pWinModule != 44)
		{
			return -2147024809;
		}
		*(nint*)((nint)pWinModule + 28) = 0;
		// Clears the pointer at offset 28, then returns the result of initialising the critical
		// section embedded at offset 4.
		return Init((ATL.CComCriticalSection*)((nint)pWinModule + 4));
	}

	internal static ATL.IAtlStringMgr* GetStringMgr(ATL.CAtlStringMgr* b)
	{
		return (ATL.IAtlStringMgr*)b;
	}

	internal static bool InitializeAndReport()
	{
		InitializeModuleStatics();
		return true;
	}

	/// <summary>
	/// Unlike InitializeAndReport, this records completion in s_moduleInitialized.
	/// </summary>
	internal static void InitializeAndMark()
	{
		InitializeModuleStatics();
		s_moduleInitialized = true;
	}

	/// <summary>
	/// Copies both ints of the pair.
	/// </summary>
	internal static GXNDX* Assign(GXNDX* b, GXNDX* r)
	{
		*(int*)b = *(int*)r;
		*(int*)((nint)b + 4) = *(int*)((nint)r + 4);
		return b;
	}

	internal static CGXBCurrencyEdit.tagSelData* Assign(CGXBCurrencyEdit.tagSelData* b, CGXBCurrencyEdit.tagSelData* s)
	{
		*(int*)b = *(int*)s;
		*(int*)((nint)b + 4) = *(int*)((nint)s + 4);
		return b;
	}

	internal static void _ExceptionPtrDestroy(std.exception_ptr* b)
	{
		__ExceptionPtrDestroy(b);
	}

	internal static std.exception_ptr* _ExceptionPtrCopy(std.exception_ptr* b, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(b, _Rhs);
		return b;
	}

	/// <summary>
	/// Only the first pointer of b is set (to 0); A_0 is not read.
	/// </summary>
	internal static std._Container_base12* _Container_base12(std._Container_base12* b, std._Container_base12* A_0)
	{
		*(nint*)b = 0;
		return b;
	}

	/// <summary>
	/// Copies the parent's first pointer into the iterator; a null parent leaves the iterator
	/// unchanged.
	/// </summary>
	internal static void _Orphan_me_locked(std._Iterator_base12* b, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(nint*)b = *(nint*)_Parent;
		}
	}

	internal static std.EmptyBase* ne(std.EmptyBase* b, std.EmptyBase* A_0)
	{
		return b;
	}

	/// <summary>
	/// Returns the address of a two-byte character at nIndex, valid only for 0 &lt;= nIndex &lt;
	/// length (the int at offset 4).
	/// </summary>
	internal static ushort* ElementAt(ATL.CWideStringBuffer* b, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)b + 4))
		{
			// With base address p, index 3 gives p + 6.
			return (ushort*)(*(nint*)b + nIndex * 2);
		}
		// An out-of-range index, such as 3 on a length-3 buffer, raises exception code 3221225612
		// with flag 1 instead of returning an address.
		RaiseException(3221225612u, 1u, 0u, null);
		return null;
	}

	/// <summary>
	/// Releases the character data with free, then zeroes the pointer, the length and the int at
	/// offset 8, so a second call is harmless.
	/// </summary>
	internal static void Free(ATL.CWideStringBuffer* b)
	{
		void* m_pchData = (void*)*(nint*)b;
		if (m_pchData != null)
		{
			free(m_pchData);
			*(nint*)b = 0;
		}
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
	}

	internal static int GetLength(ATL.CWideStringBuffer* b)
	{
		return *(int*)((nint)b + 4);
	}

	internal static ATL.CWideStringBuffer* Construct(ATL.CWideStringBuffer* b)
	{
		*(nint*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		return b;
	}

	/// <summary>
	/// Tests uint.MaxValue - tLeft &lt; tRight so the check itself cannot wrap; 4294967000 + 300
	/// fails because only 295 remains.
	/// </summary>
	internal static int UIntAdd(uint* ptResult, uint tLeft, uint tRight)
	{
		if (uint.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*ptResult = tLeft + tRight;
		return 0;
	}

	/// <summary>
	/// Each MessageCategory overload returns its first argument and ignores the name.
	/// </summary>
	internal static ATL.TraceCategory01* MessageCategory(ATL.TraceCategory01* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory02* MessageCategory(ATL.TraceCategory02* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory03* MessageCategory(ATL.TraceCategory03* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory04* MessageCategory(ATL.TraceCategory04* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory05* MessageCategory(ATL.TraceCategory05* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory06* MessageCategory(ATL.TraceCategory06* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory07* MessageCategory(ATL.TraceCategory07* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory08* MessageCategory(ATL.TraceCategory08* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory09* MessageCategory(ATL.TraceCategory09* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory10* MessageCategory(ATL.TraceCategory10* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory11* MessageCategory(ATL.TraceCategory11* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory12* MessageCategory(ATL.TraceCategory12* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory13* MessageCategory(ATL.TraceCategory13* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory14* MessageCategory(ATL.TraceCategory14* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory15* MessageCategory(ATL.TraceCategory15* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory16* MessageCategory(ATL.TraceCategory16* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory17* MessageCategory(ATL.TraceCategory17* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory18* MessageCategory(ATL.TraceCategory18* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory19* MessageCategory(ATL.TraceCategory19* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory20* MessageCategory(ATL.TraceCategory20* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory21* MessageCategory(ATL.TraceCategory21* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory22* MessageCategory(ATL.TraceCategory22* b, char* pszCategoryName)
	{
		return b;
	}

	internal static ATL.TraceCategory23* MessageCategory(ATL.TraceCategory23* b, char* pszCategoryName)
	{
		return b;
	}

	/// <summary>
	/// Same overflow rule as UIntAdd; the result is written only when the sum fits.
	/// </summary>
	internal static int AdditionAssignment(uint* ptResult, uint tLeft, uint tRight)
	{
		if (uint.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*ptResult = tLeft + tRight;
		return 0;
	}

	/// <summary>
	/// A sum above int.MaxValue or below int.MinValue is rejected here.
	/// </summary>
	internal static int AdditionAssignment(int* ptResult, int tLeft, int tRight)
	{
		// Widening to long lets the true sum be compared, so int.MaxValue + 1 is seen as
		// 2147483648 rather than wrapping.
		long sum = (long)tLeft + tRight;
		if (sum > int.MaxValue || sum < int.MinValue)
		{
			return -2147024362;
		}
		*ptResult = tLeft + tRight;
		return 0;
	}

	/// <summary>
	/// Releases the buffer and resets its length through Free.
	/// </summary>
	internal static void GetBuffer(ATL.CWideStringBuffer* b)
	{
		Free(b);
	}

	/// <summary>
	/// Rounds n up to a multiple of nAlign; the mask is correct only for a power-of-two nAlign,
	/// e.g. n=13, nAlign=8 gives (8+13-1) &amp; ~7 = 16.
	/// </summary>
	internal static int ChooseBetter(int n, uint nAlign)
	{
		return ((int)nAlign + n - 1) & ~((int)nAlign - 1);
	}

	/// <summary>
	/// Allocates 184 bytes and constructs a CTabView in place; a failed allocation returns null.
	/// </summary>
	internal static CObject* CreateTabViewObject()
	{
		CTabView* cTabView = (CTabView*)@new(184u);
		bool flag = false;
		CTabView* result;
		// flag becomes true only after construction finishes, so the finally block frees the raw
		// memory only when the constructor throws.
		try
		{
			if (cTabView != null)
			{
				result = Construct(cTabView);
			}
			else
			{
				result = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteDestructor), cTabView);
			}
		}
		return (CObject*)result;
	}

	internal static CRuntimeClass* GetTabViewRuntimeClass()
	{
		return TabViewRuntimeClass();
	}

	internal static AFX_MSGMAP* GetThisMessageMap(CTabView* b)
	{
		return TabViewMessageMap();
	}

	/// <summary>
	/// Always reports 0 for drag-hover events.
	/// </summary>
	internal static int m_wndTabs_OnDragHover(CTabView* b, uint wParam, int lParam)
	{
		return 0;
	}

	/// <summary>
	/// The click arguments carry a tab index as text; _wtol turns non-numeric text into 0.
	/// </summary>
	internal static void m_wndTabs_OnItemClick(CTabView* b, char* command, char* args)
	{
		int lIdx = _wtol(args);
		// The index is posted (not sent) as lParam of message 10101 to the window of the object
		// returned by Funktion, so handling happens after this call returns.
		PostMessageW((HWND__*)*(nint*)((nint)Funktion() + 32), 10101u, 0u, lIdx);
	}

	/// <summary>
	/// Combines two resize-mode flag values with bitwise OR.
	/// </summary>
	internal static ETSLayoutMgr.layResizeMode AdditionAssignment(ETSLayoutMgr.layResizeMode m1, ETSLayoutMgr.layResizeMode m2)
	{
		return m1 | m2;
	}

	internal static int Create(CPerStSVStDlg* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
	{
		return ProFormViewCreate((CProFormView*)b, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
	}

	internal static void LoadForm(CPerStSVStDlg* b, uint nID)
	{
		ProFormViewLoadForm((CProFormView*)b, (int)nID);
	}

	/// <summary>
	/// The four sub-view pointers and the tab and index values below are plain reads at fixed
	/// offsets of the view.
	/// </summary>
	internal static CPerStSVStListe* GetPerStSVStListeView(CPerStSVView* b)
	{
		return (CPerStSVStListe*)*(nint*)((nint)b + 796);
	}

	internal static CPerStSVStListeHistorie* GetPerStSVStListeHistorieView(CPerStSVView* b)
	{
		return (CPerStSVStListeHistorie*)*(nint*)((nint)b + 852);
	}

	internal static CPerStSVStListeAenderungs* GetPerStSVStListeAenderungsView(CPerStSVView* b)
	{
		return (CPerStSVStListeAenderungs*)*(nint*)((nint)b + 856);
	}

	internal static CPerStSVStListeTermine* GetPerStSVStListeTermineView(CPerStSVView* b)
	{
		return (CPerStSVStListeTermine*)*(nint*)((nint)b + 860);
	}

	internal static int GetTab(CPerStSVView* b)
	{
		return *(int*)((nint)b + 916);
	}

	internal static int GetLastIdx(CPerStSVView* b)
	{
		return *(int*)((nint)b + 920);
	}

	/// <summary>
	/// Besides storing the index at offset 920, it also publishes it to the shared
	/// OfficeSelectedEmployee setting, which other code can read.
	/// </summary>
	internal static void SetLastIdx(CPerStSVView* b, int lIdx)
	{
		*(int*)((nint)b + 920) = lIdx;
		Quanedex.Common.DConfiguration.OfficeSelectedEmployee = lIdx;
	}

	/// <summary>
	/// Same allocate, construct and unwind-on-throw pattern as CreateTabViewObject, with a
	/// 2128-byte object.
	/// </summary>
	internal static CObject* CreatePerStSVStDlgObject()
	{
		CPerStSVStDlg* cPerStSVStDlg = (CPerStSVStDlg*)@new(2128u);
		bool flag = false;
		CPerStSVStDlg* result;
		try
		{
			if (cPerStSVStDlg != null)
			{
				result = Construct(cPerStSVStDlg);
			}
			else
			{
				result = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteDestructor), cPerStSVStDlg);
			}
		}
		return (CObject*)result;
	}

	internal static CRuntimeClass* GetPerStSVStDlgRuntimeClass()
	{
		return PerStSVStDlgRuntimeClass();
	}

	/// <summary>
	/// Maps dialog controls to fields: three combo boxes at 384, 512 and 640 (whose handles
	/// ValueChanged reads at +32), check boxes, radio groups, text, and formatted doubles that are
	/// each also bound as a control object.
	/// </summary>
	internal static void DoDataExchange(CPerStSVStDlg* b, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1008, (CWnd*)((nint)b + 384));
		DDX_Control(pDX, 1029, (CWnd*)((nint)b + 512));
		DDX_Control(pDX, 1030, (CWnd*)((nint)b + 640));
		DDX_Check(pDX, 3001, (int*)((nint)b + 328));
		DDX_Check(pDX, 3000, (int*)((nint)b + 332));
		DDX_Control(pDX, 3004, (CWnd*)((nint)b + 808));
		DDX_Control(pDX, 3005, (CWnd*)((nint)b + 936));
		DDX_Text(pDX, 2023, (ATL.CStringW*)((nint)b + 344));
		ProDDX_DoubleMitFormat(pDX, 3002, (double*)((nint)b + 352), 0, 2, 1);
		DDX_Control(pDX, 3002, (CWnd*)((nint)b + 1648));
		ProDDX_DoubleMitFormat(pDX, 3003, (double*)((nint)b + 360), 0, 2, 1);
		DDX_Control(pDX, 3003, (CWnd*)((nint)b + 1784));
		DDX_Radio(pDX, 1019, (int*)((nint)b + 376));
		DDX_CBString(pDX, 1024, (ATL.CStringW*)((nint)b + 768));
		DDX_Check(pDX, 3006, (int*)((nint)b + 772));
		DDX_Radio(pDX, 3063, (int*)((nint)b + 776));
		ProDDX_DoubleMitFormat(pDX, 3009, (double*)((nint)b + 792), 0, 3, 1);
		DDX_Control(pDX, 3009, (CWnd*)((nint)b + 1920));
		DDX_Text(pDX, 17013, (ATL.CStringW*)((nint)b + 800));
		DDX_Check(pDX, 3250, (int*)((nint)b + 1068));
		DDX_Check(pDX, 3253, (int*)((nint)b + 1072));
		DDX_Control(pDX, 1002, (CWnd*)((nint)b + 1096));
	}

	internal static AFX_MSGMAP* GetMessageMap(CPerStSVStDlg* b)
	{
		return PerStSVStDlgMessageMap();
	}

	/// <summary>
	/// Returns 0 when every tracked field equals the snapshot that DataHasChanged stored, and 1 as
	/// soon as any differs.
	/// </summary>
	internal static int ValueChanged(CPerStSVStDlg* b)
	{
		// Refreshes the fields from the controls first so the comparison sees what is on screen.
		UpdateData((CWnd*)b, 1);
		int num = SendMessageW((HWND__*)*(nint*)((nint)b + 416), 327u, 0u, 0);//CB_GETCURSEL
		int num2 = SendMessageW((HWND__*)*(nint*)((nint)b + 544), 327u, 0u, 0);//CB_GETCURSEL
		int num3 = SendMessageW((HWND__*)*(nint*)((nint)b + 672), 327u, 0u, 0);//CB_GETCURSEL
		*(int*)((nint)b + 1088) = SendMessageW((HWND__*)*(nint*)((nint)b + 1128), 327u, 0u, 0);//CB_GETCURSEL

		// The snapshot occupies offsets 1424 to 1552 and mirrors live fields at lower offsets,
		// e.g. 1424 against 328 and 1448 against 352.
		if (*(int*)((nint)b + 1424) == *(int*)((nint)b + 328) && *(int*)((nint)b + 1428) == *(int*)((nint)b + 332))
		{
			// The combo string at 768 counts only while the first combo's selection is index 7;
			// for any other selection this test passes regardless of the text.
			if (StringCompare((ATL.CStringW*)((nint)b + 1472), GetString((ATL.CSimpleStringW*)((nint)b + 768))) == 0 || num != 7)
			{
				if (*(int*)((nint)b + 1476) == *(int*)((nint)b + 772))
				{
					// Combo boxes are compared by the item data of their current selection, not by
					// the index, so reordering items does not register as a change.
					uint num5 = (uint)SendMessageW((HWND__*)*(nint*)((nint)b + 416), 336u, (uint)num, 0);//CB_GETITEMDATA
					if (*(int*)((nint)b + 1484) == (int)num5)
					{
						uint num6 = (uint)SendMessageW((HWND__*)*(nint*)((nint)b + 544), 336u, (uint)num2, 0);//CB_GETITEMDATA
						if (*(int*)((nint)b + 1488) == (int)num6)
						{
							uint num7 = (uint)SendMessageW((HWND__*)*(nint*)((nint)b + 672), 336u, (uint)num3, 0);//CB_GETITEMDATA
							// The last two double pairs are rounded to 2 and 3 places before
							// comparing, so differences below that precision are ignored; the
							// other doubles must match exactly.
							if (*(int*)((nint)b + 1492) == (int)num7
								&& StringCompare((ATL.CStringW*)((nint)b + 1440), GetString((ATL.CSimpleStringW*)((nint)b + 344))) == 0
								&& *(double*)((nint)b + 1448) == *(double*)((nint)b + 352)
								&& *(double*)((nint)b + 1456) == *(double*)((nint)b + 360)
								&& *(int*)((nint)b + 1464) == *(int*)((nint)b + 368)
								&& *(int*)((nint)b + 1468) == *(int*)((nint)b + 376)
								&& *(int*)((nint)b + 1480) == *(int*)((nint)b + 776)
								&& *(int*)((nint)b + 1496) == *(int*)((nint)b + 380)
								&& StringCompare((ATL.CStringW*)((nint)b + 1512), GetString((ATL.CSimpleStringW*)((nint)b + 800))) == 0
								&& *(int*)((nint)b + 1528) == *(int*)((nint)b + 1064)
								&& *(int*)((nint)b + 1552) == *(int*)((nint)b + 1088)
								&& *(int*)((nint)b + 1532) == *(int*)((nint)b + 1068)
								&& *(int*)((nint)b + 1536) == *(int*)((nint)b + 1072)
								&& ProRunden(*(double*)((nint)b + 1544), 2) == ProRunden(*(double*)((nint)b + 1080), 2)
								&& ProRunden(*(double*)((nint)b + 1520), 3) == ProRunden(*(double*)((nint)b + 792), 3))
							{
								return 0;
							}
						}
					}
				}
			}
		}
		return 1;
	}

	/// <summary>
	/// Takes the baseline that ValueChanged compares against, copying fields as they currently
	/// stand without calling UpdateData.
	/// </summary>
	internal static void DataHasChanged(CPerStSVStDlg* b)
	{
		*(int*)((nint)b + 1424) = *(int*)((nint)b + 328);
		*(int*)((nint)b + 1428) = *(int*)((nint)b + 332);
		StringAssign((ATL.CStringW*)((nint)b + 1432), (ATL.CStringW*)((nint)b + 336));
		StringAssign((ATL.CStringW*)((nint)b + 1436), (ATL.CStringW*)((nint)b + 340));
		// Combo item data is read straight from the controls, while offset 1088 holds the
		// selection index last written by ValueChanged.
		int value = SendMessageW((HWND__*)*(nint*)((nint)b + 416), 327u, 0u, 0);
		int num = SendMessageW((HWND__*)*(nint*)((nint)b + 544), 327u, 0u, 0);
		int num2 = SendMessageW((HWND__*)*(nint*)((nint)b + 672), 327u, 0u, 0);
		*(int*)((nint)b + 1484) = SendMessageW((HWND__*)*(nint*)((nint)b + 416), 336u, (uint)value, 0);
		*(int*)((nint)b + 1488) = SendMessageW((HWND__*)*(nint*)((nint)b + 544), 336u, (uint)num, 0);
		*(int*)((nint)b + 1492) = SendMessageW((HWND__*)*(nint*)((nint)b + 672), 336u, (uint)num2, 0);
		StringAssign((ATL.CStringW*)((nint)b + 1440), (ATL.CStringW*)((nint)b + 344));
		*(double*)((nint)b + 1448) = *(double*)((nint)b + 352);
		*(double*)((nint)b + 1456) = *(double*)((nint)b + 360);
		*(int*)((nint)b + 1464) = *(int*)((nint)b + 368);
		*(int*)((nint)b + 1468) = *(int*)((nint)b + 376);
		*(int*)((nint)b + 1480) = *(int*)((nint)b + 776);
		*(int*)((nint)b + 1496) = *(int*)((nint)b + 380);
		StringAssign((ATL.CStringW*)((nint)b + 1472), (ATL.CStringW*)((nint)b + 768));
		*(int*)((nint)b + 1476) = *(int*)((nint)b + 772);
		*(double*)((nint)b + 1520) = *(double*)((nint)b + 792);
		StringAssign((ATL.CStringW*)((nint)b + 1512), (ATL.CStringW*)((nint)b + 800));
		*(int*)((nint)b + 1528) = *(int*)((nint)b + 1064);
		*(int*)((nint)b + 1552) = *(int*)((nint)b + 1088);
		*(int*)((nint)b + 1532) = *(int*)((nint)b + 1068);
		*(int*)((nint)b + 1536) = *(int*)((nint)b + 1072);
		*(double*)((nint)b + 1544) = *(double*)((nint)b + 1080);
	}

	/// <summary>
	/// A missing control ID is ignored; otherwise the control is reset with mode 0.
	/// </summary>
	internal static void ResetControl(CPerStSVStDlg* b, int iID)
	{
		CWnd* dlgItem = GetDlgItem((CWnd*)b, iID);
		if (dlgItem != null)
		{
			ResetControl(b, dlgItem, 0);
		}
	}

	internal static int SelectjVSData(CPerStSVStDlg* b)
	{
		return *(int*)((nint)b + 1640);
	}

	/// <summary>
	/// Selects in cb the position of the entry whose key equals schluessel and returns that
	/// position.
	/// </summary>
	internal static int SelectComboString(CPerStSVStDlg* b, CComboBox* cb, int schluessel)
	{
		int num = 0;
		CWnd* schluesselWnd = (CWnd*)((nint)b + 384);
		int schluesselHandle = (schluesselWnd == null) ? 0 : *(int*)((nint)schluesselWnd + 32);
		// The control at offset 384 is recognised by its window handle and searched in the
		// dictionary at 1604; any other combo uses the dictionary at 1608.
		if (schluesselHandle == *(int*)((nint)cb + 32))
		{
			Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetDictionary((SchluesselDictionaryHandle*)((nint)b + 1604)).Values.GetEnumerator();
			if (enumerator.MoveNext())
			{
				// The position is counted in the dictionary's value order, not from the combo's
				// own items; keys 4, 7, 9 with schluessel 9 give 2.
				while (enumerator.Current.Schluessel != schluessel)
				{
					num++;
					if (!enumerator.MoveNext())
					{
						break;
					}
				}
			}
		}
		else
		{
			Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator2 = GetDictionary((SchluesselDictionaryHandle*)((nint)b + 1608)).Values.GetEnumerator();
			if (enumerator2.MoveNext())
			{
				while (enumerator2.Current.Schluessel != schluessel)
				{
					num++;
					if (!enumerator2.MoveNext())
					{
						break;
					}
				}
			}
		}
		// If no key matches, num equals the number of values (3 in the example above), and an
		// empty dictionary gives 0.
		SendMessageW((HWND__*)*(nint*)((nint)cb + 32), 334u, (uint)num, 0);//CB_SETCURSEL
		return num;
	}

	/// <summary>
	/// Enables the fields by calling the two-argument overload with 1.
	/// </summary>
	internal static void EnableFields(CPerStSVStDlg* b)
	{
		EnableFields(b, 1);
	}

	/// <summary>
	/// Posts message 10020 back to this form view for later handling and reports the notification
	/// as handled.
	/// </summary>
	internal static int m_wndSVSArtList_OnCM_SVSSelectMitarbeiter(CPerStSVStDlg* b, uint lReturn, int pszReturn)
	{
		ProFormViewPostMessage((CProFormView*)b, 10020u, 0);
		return 1;
	}

	/// <summary>
	/// Releases the record lock held at offset 260 and nulls it, so a repeated destroy does not
	/// unlock twice.
	/// </summary>
	internal static void OnDestroy(CPerStSVStDlg* b)
	{
		void** ptr2 = (void**)((nint)b + 260);
		if (*ptr2 != null)
		{
			ProUnlockRecord(ptr2);
			*ptr2 = null;
		}
	}

	/// <summary>
	/// Disables controls 1019 and 1020, hides 3006, shows 3063 and 3064, then resets the values.
	/// </summary>
	internal static void ResetData(CPerStSVStDlg* b, int bModi)
	{
		EnableWindow(GetDlgItem((CWnd*)b, 1019), 0);
		EnableWindow(GetDlgItem((CWnd*)b, 1020), 0);
		ShowWindow(GetDlgItem((CWnd*)b, 3006), 0);
		ShowWindow(GetDlgItem((CWnd*)b, 3063), 5);
		ShowWindow(GetDlgItem((CWnd*)b, 3064), 5);
		ResetUmlageArtWerte(b);
		// UpdateData(…, 0) pushes the reset field values into the controls, so it must follow
		// ResetUmlageArtWerte.
		UpdateData((CWnd*)b, 0);
	}
}
