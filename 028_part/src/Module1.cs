/*
 * Flat static helpers for an MFC/ATL window application. Each takes its object as the pointer b
 * and reads or writes fields at fixed byte offsets, with pointers and handles stored as 4-byte
 * ints. CAppView_CreateDialog fills the dialog pointer slots at 880–900 and 948/956/964.
 * CAppParent_GetActiveTab, CanSwitch, HideView, SwitchTo and the getters read them back, keyed by
 * the active tab index at offset 980, so the getters return null until the matching dialog has
 * been created. The checked-arithmetic helpers return 0 or a negative HRESULT and write their
 * output only on success.
 */
using System.Runtime.CompilerServices;
using ATL;

internal partial class Module1
{
	/// <summary>
	/// Swaps in the new flag and returns the old one, so a caller can restore it later. OnChar
	/// reads the same int at offset 136.
	/// </summary>
	public unsafe static int CMyDoubleCtrl_SetSigned(CMyDoubleCtrl* b, int bSigned)
	{
		int bSigned2 = *(int*)((long)b + 136L);
		*(int*)((long)b + 136L) = bSigned;
		return bSigned2;
	}

	public unsafe static AFX_MSGMAP* CMyDoubleCtrl_GetMessageMap(CMyDoubleCtrl* b)
	{
		return Module1.CMyDoubleCtrlMessageMap();
	}

	public unsafe static void CMyDoubleCtrl_OnChar(CMyDoubleCtrl* b, uint nChar, uint nRepCnt, uint nFlags)
	{
		// A minus sign (character 45) is forwarded only when the signed flag is nonzero. Every
		// other character is always forwarded, so with the flag at 0 the control can never receive
		// '-'.
		bool bDo = nChar != 45U || *(int*)((long)b + 136L) != 0;
		if (bDo)
		{
			Module1.ProDoubleCtrlOnChar((CProDoubleCtrl_2*)b, nChar, nRepCnt, nFlags);
		}
	}

	public unsafe static void CWnd_Enable(CWnd* b)
	{
		// The window handle is read from offset 32; CWnd_Disable, CWnd_PostMessage and
		// CWnd_GetClientRect use the same field.
		EnableWindow(*(int*)((long)b + 32L), 1);
	}

	public unsafe static void CWnd_Disable(CWnd* b)
	{
		EnableWindow(*(int*)((long)b + 32L), 0);
	}

	public unsafe static void CWnd_DoDataExchange(CWnd* b, CDataExchange* pDX)
	{
	}

	public unsafe static void CObject_Dump(CObject* b, CDumpContext* dc)
	{
	}

	public unsafe static void CObject_AssertValid(CObject* b)
	{
	}

	public unsafe static void CObject_Serialize(CObject* b, CArchive* ar)
	{
	}

	public unsafe static void OperatorDelete(void* p)
	{
		delete(p);
	}

	public static int HRESULT_FROM_WIN32(uint x)
	{
		uint num;
		// The signed test treats 0 and every value with the top bit set as already being an
		// HRESULT and returns it unchanged.
		if ((int)x <= 0)
		{
			num = x;
		}
		else
		{
			// Positive codes keep their low 16 bits and gain the 0x80070000 prefix; for example, 5
			// becomes 0x80070005, which is -2147024891 as an int.
			num = (x & 65535U | 2147942400U);
		}
		return (int)num;
	}

	public unsafe static int AtlMultiply(uint* piResult, uint iLeft, uint iRight)
	{
		// The product is formed in 64 bits so overflow can be detected. For example, 65536 × 65536
		// = 4294967296 exceeds uint.MaxValue and fails, leaving *piResult untouched.
		ulong num = iLeft * (ulong)iRight;
		int num2;
		if (num > 4294967295UL)
		{
			num2 = -2147024362;
		}
		else
		{
			*piResult = (uint)num;
			num2 = 0;
		}
		return num2;
	}

	public unsafe static int AtlMultiplySize(uint* piResult, uint iLeft, uint iRight)
	{
		// Same check as AtlMultiply: the output is written only when the 64-bit product fits in 32
		// bits.
		ulong num = iLeft * (ulong)iRight;
		int num2;
		if (num > 4294967295UL)
		{
			num2 = -2147024362;
		}
		else
		{
			*piResult = (uint)num;
			num2 = 0;
		}
		return num2;
	}

	public unsafe static void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		RaiseException(dwExceptionCode, dwExceptionFlags, 0U, null);
	}

	public static void AtlThrowImpl(int hr)
	{
		// This HRESULT becomes an MFC memory exception; any other value becomes an OLE exception
		// carrying hr. Because the first call throws, the second is not reached for it.
		if (hr == -2147024882)
		{
			Module1.AfxThrowMemoryException();
		}
		Module1.AfxThrowOleException(hr);
	}

	public unsafe static void CComCriticalSection_Construct(CComCriticalSection* b)
	{
	}
	
	public unsafe static int CComCriticalSection_Init(CComCriticalSection* b)
	{
		uint num = 0U;
		// Returns 0 on success; on failure, GetLastError is converted with the same rule as
		// HRESULT_FROM_WIN32.
		if (Module1.InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)b, 0U, 0U) == 0)
		{
			num = GetLastError();
			uint num2;
			if ((int)num <= 0)
			{
				num2 = num;
			}
			else
			{
				num2 = (num & 65535U | 2147942400U);
			}
			num = num2;
		}
		return (int)num;
	}

	public unsafe static int CComCriticalSection_Term(CComCriticalSection* b)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
		return 0;
	}

	public unsafe static HINSTANCE__* CAtlBaseModule_GetModuleInstance(CAtlBaseModule* b)
	{
		// The module instance handle is the int at offset 4.
		return (HINSTANCE__*)(*(int*)((long)b + 4L));
	}

	public unsafe static void* CWin32Heap_Allocate(CWin32Heap* b, uint nBytes)
	{
		// The heap handle lives at offset 4 and is shared by Allocate, Free and GetSize.
		return HeapAlloc(*(int*)((long)b + 4L), 0U, nBytes);
	}

	public unsafe static void CWin32Heap_Free(CWin32Heap* b, void* p)
	{
		// A null pointer is ignored rather than passed to HeapFree.
		if (p != null)
		{
			HeapFree(*(int*)((long)b + 4L), 0U, p);
		}
	}

	public unsafe static uint CWin32Heap_GetSize(CWin32Heap* b, void* p)
	{
		return HeapSize(*(int*)((long)b + 4L), 0U, p);
	}

	[SpecialName]
	public unsafe static CComBSTR* CComBSTR_Assign(CComBSTR* b, CComBSTR* src)
	{
		// The copy is stored into b without touching what b held before. A failure is detected
		// only when the source was non-null but the copy came back null; an empty source
		// legitimately yields null.
		char* ptr = Module1.CComBSTR_Copy(src);
		*(int*)b = (int)ptr;
		if (*(int*)src != 0 && ptr == null)
		{
			Module1.AtlThrowImpl(-2147024882);
		}
		return b;
	}
	
	public unsafe static char* CComBSTR_Copy(CComBSTR* b)
	{
		uint num = (uint)(*(int*)b);
		char* result;
		// A null source yields null without allocating.
		if (num == 0U)
		{
			result = null;
		}
		else
		{
			if (num != 0U)
			{
				// The new string is allocated with the source's byte length, so embedded nulls are
				// kept.
				result = SysAllocStringByteLen((void*)(*(int*)b), SysStringByteLen(num));
			}
			else
			{
				result = SysAllocStringByteLen(((void*)0), 0U);
			}
		}
		return result;
	}

	public unsafe static bool CComBSTR_IsNull(CComBSTR* b)
	{
		return *(int*)b == 0;
	}

	[SpecialName]
	public unsafe static CComVariant* CComVariant_Assign(CComVariant* b, CComVariant* varSrc)
	{
		*(ushort*)b = 0;
		// The type field is zeroed before VariantCopy.
		int num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
		// On failure, the target becomes an error variant: type 10 is VT_ERROR, and the failing
		// HRESULT goes into the value field at offset 8, so it holds that code before the
		// exception is thrown.
		if (num < 0)
		{
			*(ushort*)b = 10;
			*(int*)((long)b + 8L) = num;
			Module1.AtlThrowImpl(num);
		}
		return b;
	}

	public unsafe static int CComVariant_Copy(CComVariant* b, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)b, pSrc);
	}

	public unsafe static void CComVariant_InternalCopy(CComVariant* b, tagVARIANT* pSrc)
	{
		// Same failure handling as CComVariant_Assign, but without zeroing the type field first.
		int num = VariantCopy((tagVARIANT*)b, pSrc);
		if (num < 0)
		{
			*(ushort*)b = 10;
			*(int*)((long)b + 8L) = num;
			Module1.AtlThrowImpl(num);
		}
	}

	/// <summary>
	/// Sets the manager pointer to null, the int at offset 12 to 2, the ints at 4 and 8 to 0, and
	/// two 16-bit zero characters at offsets 16 and 18.
	/// </summary>
	public unsafe static CNilStringData* CNilStringData_Construct(CNilStringData* b)
	{
		*(int*)b = 0;
		*(int*)((long)b + 12L) = 2;
		*(int*)((long)b + 4L) = 0;
		*(int*)((long)b + 8L) = 0;
		*(short*)((long)b + 16L) = 0;
		*(short*)((long)b + 18L) = 0;
		return b;
	}

	public unsafe static void CNilStringData_SetManager(CNilStringData* b, IAtlStringMgr* pMgr)
	{
		*(int*)b = (int)pMgr;
	}

	[SpecialName]
	public unsafe static CFileTimeSpan* CFileTimeSpan_Assign(CFileTimeSpan* b, CFileTimeSpan* span)
	{
		*(long*)b = *(long*)span;
		return b;
	}

	public unsafe static int _AfxInitManaged()
	{
		return 0;
	}

	[SpecialName]
	public unsafe static CArchive* CArchive_Assign(CArchive* b, CArchive* arSrc)
	{
		// Only the field at offset 20 is acted on; arSrc is not read and the object is returned as
		// is.
		Module1.dxk((ATL.cq*)((long)b + 20L));
		return b;
	}

	[SpecialName]
	public unsafe static CDumpContext* CDumpContext_Assign(CDumpContext* b, CDumpContext* dcSrc)
	{
		return b;
	}

	[SpecialName]
	public unsafe static CHandle* CHandle_Assign(CHandle* b, CHandle* h)
	{
		// Ownership moves: the source's handle is taken and the source is zeroed, so only b holds
		// it afterwards. The previous handle in b is overwritten, not closed.
		HKEY__* m_h = (HKEY__*)(*(int*)h);
		*(int*)h = 0;
		*(int*)b = (int)m_h;
		return b;
	}

	public unsafe static void CHandle_Attach(CHandle* b, void* h)
	{
		*(int*)b = (int)h;
	}

	public unsafe static void* CHandle_Detach(CHandle* b)
	{
		// Returns the handle and clears the field, so the caller now owns it.
		void* m_h = (void*)(*(int*)b);
		*(int*)b = 0;
		return m_h;
	}

	public unsafe static CAtlReleaseManagedClassFactories* CAtlReleaseManagedClassFactories_Construct(CAtlReleaseManagedClassFactories* b)
	{
		return b;
	}

	public unsafe static void RegisterExitHandler()
	{
		// Registers cnj to run at process exit through the managed atexit list.
		_atexit_m(&Module1.cnj);
	}

	[SpecialName]
	public unsafe static CRegKey* CRegKey_Assign(CRegKey* b, CRegKey* key)
	{
		// Moves all three fields (key handle, the int at offset 4 and the transaction manager
		// pointer) from key into b, zeroing each in key so that the handle has a single owner.
		HKEY__* m_hKey = (HKEY__*)(*(int*)key);
		*(int*)key = 0;
		uint num = (uint)(*(int*)((long)key + 4L));
		*(int*)((long)key + 4L) = 0;
		CAtlTransactionManager* m_pTM = (CAtlTransactionManager*)(*(int*)((long)key + 8L));
		*(int*)((long)key + 8L) = 0;
		*(int*)b = (int)m_hKey;
		*(int*)((long)b + 4L) = (int)num;
		*(int*)((long)b + 8L) = (int)((void*)m_pTM);
		return b;
	}

	public unsafe static HKEY__* CRegKey_Detach(CRegKey* b)
	{
		// Clears all three fields and hands the key handle back to the caller without closing it.
		HKEY__* m_hKey = (HKEY__*)(*(int*)b);
		*(int*)b = 0;
		*(int*)((long)b + 4L) = 0;
		*(int*)((long)b + 8L) = 0;
		return m_hKey;
	}

	public unsafe static void CRegKey_Attach(CRegKey* b, HKEY__* hKey)
	{
		*(int*)b = (int)hKey;
		*(int*)((long)b + 4L) = 0;
		*(int*)((long)b + 8L) = 0;
	}

	public unsafe static int AtlWinModuleInit(_ATL_WIN_MODULE70* pWinModule)
	{
		int result;
		if (pWinModule == null)
		{
			result = -2147024809;
		}
		else
		{
			// The first int must equal 44, the size this layout expects; a null pointer or any
			// other size is rejected with the same error code before anything is written.
			if (*(int*)pWinModule != 44)
			{
				result = -2147024809;
			}
			else
			{
				*(int*)((long)pWinModule + 28L) = 0;
				result = Module1.CComCriticalSection_Init((CComCriticalSection*)((long)pWinModule + 4L));
			}
		}
		return result;
	}

	public unsafe static IAtlStringMgr* CAtlStringMgr_AsInterface(CAtlStringMgr* b)
	{
		return (IAtlStringMgr*)b;
	}

	public unsafe static bool InitializeAndConfirm()
	{
		// Both initializers call cnr. If cnr throws, InitializeAndFlag leaves art unchanged,
		// because art is set only after cnr returns.
		Module1.cnr();
		return true;
	}

	public unsafe static void InitializeAndFlag()
	{
		Module1.cnr();
		Module1.art = true;
	}
	
	[SpecialName]
	public unsafe static GXNDX* GXNDX_Assign(GXNDX* b, GXNDX* r)
	{
		*(int*)b = *(int*)r;
		*(int*)((long)b + 4L) = *(int*)((long)r + 4L);
		return b;
	}

	[SpecialName]
	public unsafe static CGXBCurrencyEdit.tagSelData* TagSelData_Assign(CGXBCurrencyEdit.tagSelData* b, CGXBCurrencyEdit.tagSelData* s)
	{
		*(int*)b = *(int*)s;
		*(int*)((long)b + 4L) = *(int*)((long)s + 4L);
		return b;
	}

	public unsafe static void ExceptionPtr_Destroy(std.exception_ptr* b)
	{
		__ExceptionPtrDestroy(b);
	}

	[SpecialName]
	public unsafe static std.exception_ptr* ExceptionPtr_Assign(std.exception_ptr* b, std.exception_ptr* _Rhs)
	{
		// Copying goes through the runtime's exception_ptr copy routine.
		__ExceptionPtrCopy(b, _Rhs);
		return b;
	}

	[SpecialName]
	public unsafe static std._Container_base12* ContainerBase_Assign(std._Container_base12* b, std._Container_base12* A_0)
	{
		*(int*)b = 0;
		return b;
	}

	public unsafe static void IteratorBase_Adopt(std._Iterator_base12* b, std._Container_base12* _Parent)
	{
		// A null parent leaves the iterator's first field unchanged.
		if (_Parent != null)
		{
			*(int*)b = *(int*)_Parent;
		}
	}

	[SpecialName]
	public unsafe static std.ew* Ew_Assign(std.ew* b, std.ew* A_0)
	{
		return b;
	}

	public unsafe static ushort* CharArray_GetAt(gc* b, int nIndex)
	{
		ushort* result;
		// Valid indices run from 0 to the count at offset 4 minus 1. Elements are 2 bytes, so
		// index 3 is read at data + 6.
		if (nIndex >= 0 && nIndex < *(int*)((long)b + 4L))
		{
			result = (ushort*)(nIndex * 2 + *(int*)b);
		}
		else
		{
			// An out-of-range index raises a structured exception with flag 1; null is returned
			// only if RaiseException returns.
			RaiseException(3221225612U, 1U, 0U, null);
			result = null;
		}
		return result;
	}

	public unsafe static void CharArray_RemoveAll(gc* b)
	{
		void* m_pData = (void*)(*(int*)b);
		// Frees the buffer only when one exists, then zeroes the count at offset 4 and the field
		// at offset 8 even for an empty array.
		if ((uint)m_pData != 0U)
		{
			free(m_pData);
			*(int*)b = 0;
		}
		*(int*)((long)b + 4L) = 0;
		*(int*)((long)b + 8L) = 0;
	}

	public unsafe static int CharArray_GetSize(gc* b)
	{
		return *(int*)((long)b + 4L);
	}

	public unsafe static gc* CharArray_Construct(gc* b)
	{
		*(int*)b = 0;
		*(int*)((long)b + 4L) = 0;
		*(int*)((long)b + 8L) = 0;
		return b;
	}

	public unsafe static int AtlAdd(uint* ptResult, uint tLeft, uint tRight)
	{
		int result;
		// Overflow is detected without a wider type. For example, tLeft = 4294967290 leaves room
		// for 5, so tRight = 10 fails and *ptResult is not written.
		if (uint.MaxValue - tLeft < tRight)
		{
			result = -2147024362;
		}
		else
		{
			*(int*)ptResult = (int)(tLeft + tRight);
			result = 0;
		}
		return result;
	}

	public unsafe static gu* TraceCategoryGu(gu* b, char* pszCategoryName)
	{
		// Each TraceCategory helper ignores the name and returns its object unchanged.
		return b;
	}

	public unsafe static gw* TraceCategoryGw(gw* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static gy* TraceCategoryGy(gy* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ha* TraceCategoryHa(ha* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hc* TraceCategoryHc(hc* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static he* TraceCategoryHe(he* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hg* TraceCategoryHg(hg* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hi* TraceCategoryHi(hi* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hk* TraceCategoryHk(hk* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hm* TraceCategoryHm(hm* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ho* TraceCategoryHo(ho* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hq* TraceCategoryHq(hq* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ht* TraceCategoryHt(ht* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hv* TraceCategoryHv(hv* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hx* TraceCategoryHx(hx* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static hz* TraceCategoryHz(hz* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ib* TraceCategoryIb(ib* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static id* TraceCategoryId(id* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ig* TraceCategoryIg(ig* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ii* TraceCategoryIi(ii* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ik* TraceCategoryIk(ik* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static im* TraceCategoryIm(im* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static ip* TraceCategoryIp(ip* b, char* pszCategoryName)
	{
		return b;
	}

	public unsafe static int AtlAddSize(uint* ptResult, uint tLeft, uint tRight)
	{
		int result;
		// Identical to AtlAdd.
		if (uint.MaxValue - tLeft < tRight)
		{
			result = -2147024362;
		}
		else
		{
			*(int*)ptResult = (int)(tLeft + tRight);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// A sum above int.MaxValue or below int.MinValue is refused.
	/// </summary>
	public unsafe static int AtlAddInt(int* ptResult, int tLeft, int tRight)
	{
		// Summing in 64 bits lets both bounds be tested. For example, int.MaxValue + 1 gives
		// 2147483648 and fails, leaving *ptResult unwritten.
		long sum = (long)tLeft + tRight;
		int result;
		if (sum > int.MaxValue || sum < int.MinValue)
		{
			result = -2147024362;
		}
		else
		{
			*ptResult = tLeft + tRight;
			result = 0;
		}
		return result;
	}

	public unsafe static void CharArray_Destruct(gc* b)
	{
		// Destruction is the same as RemoveAll, so the buffer is freed and the fields are zeroed.
		Module1.CharArray_RemoveAll(b);
	}

	public static int AtlAlignUp(int n, uint nAlign)
	{
		// Rounds n up to a multiple of nAlign, provided nAlign is a power of two. For example, n =
		// 5 and nAlign = 4 give (4 + 5 - 1) & ~3 = 8, and n = 8 stays 8.
		return (int)(nAlign + n - 1U) & ~((int)nAlign - 1);
	}

	public unsafe static void* AllocateMemory(uint nSize)
	{
		return Module1.@new(nSize);
	}

	public unsafe static CDlgBasis* CAppParent_GetActiveDialog(CAppParent* b)
	{
		// Uses the active tab index at offset 980 as a slot number into the 4-byte pointer array
		// at 880. For example, tab 1 reads offset 884.
		return (CDlgBasis*)(*(int*)(*(int*)((long)b + 980L) * 4 + (long)b + 880L));
	}

	/// <summary>
	/// The constructor's success flag is set only after ConstructAppParent returns. If it throws, the finally
	/// block releases the 992 raw bytes through OperatorDelete, so nothing leaks. A failed
	/// allocation returns null without constructing.
	/// </summary>
	public unsafe static CObject* CAppParent_CreateObject()
	{
		CAppParent* ptr = (CAppParent*)Module1.@new(992U);
		bool flag = false;
		CAppParent* result;
		try
		{
			if (ptr != null)
			{
				result = Module1.ConstructAppParent(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	public unsafe static CRuntimeClass* CAppParent_GetRuntimeClass()
	{
		return Module1.AppParentRuntimeClass();
	}

	public unsafe static AFX_MSGMAP* CAppParent_GetMessageMap(CAppParent* b)
	{
		return Module1.AppParentMessageMap();
	}

	public unsafe static int CAppParent_CanSwitch(CAppParent* b)
	{
		// For tabs 2, 3 and 4 the dialog is read from its dedicated field at 948, 956 or 964. Any
		// other tab reads its slot at 880 + 4 × tab. Switching is refused (0) only when that
		// pointer is set and the follow-up call returns nonzero; a missing dialog allows it.
		int num = *(int*)((long)b + 980L);
		if (num == 2)
		{
			uint num2 = (uint)(*(int*)((long)b + 948L));
			if (num2 != 0U && Module1.dhx(num2) != 0)
			{
				return 0;
			}
		}
		else
		{
			if (num == 3)
			{
				uint num3 = (uint)(*(int*)((long)b + 956L));
				if (num3 != 0U && Module1.dlm(num3) != 0)
				{
					return 0;
				}
			}
			else
			{
				if (num == 4)
				{
					uint num4 = (uint)(*(int*)((long)b + 964L));
					if (num4 != 0U && Module1.dot(num4) != 0)
					{
						return 0;
					}
				}
				else
				{
					uint num5 = (uint)(*(int*)(num * 4 + (long)b + 880L));
					if (num5 != 0U && Module1.cvq(num5) != 0)
					{
						return 0;
					}
				}
			}
		}
		return 1;
	}

	public unsafe static int CAppParent_GetListIndex(CAppParent* b)
	{
		return *(int*)((long)b + 984L);
	}

	public unsafe static void CAppParent_PrepareTab(CAppParent* b, int nNr)
	{
	}

	public unsafe static void CAppParent_HideView(CAppParent* b, int nNr)
	{
		// Tabs 2, 3 and 4 hide both their dialog and the list view stored next to it (948/952,
		// 956/960, 964/968). Other tabs hide their slot at 880 + 4 × nNr and the shared list at
		// offset 944. Fields still at zero are skipped.
		if (nNr == 2)
		{
			uint num6 = (uint)(*(int*)((long)b + 948L));
			if (num6 != 0U)
			{
				Module1.ShowWindow(num6, 0);
			}
			uint num7 = (uint)(*(int*)((long)b + 952L));
			if (num7 != 0U)
			{
				Module1.ShowWindow(num7, 0);
			}
		}
		else
		{
			if (nNr == 3)
			{
				uint num = (uint)(*(int*)((long)b + 956L));
				if (num != 0U)
				{
					Module1.ShowWindow(num, 0);
				}
				uint num8 = (uint)(*(int*)((long)b + 960L));
				if (num8 != 0U)
				{
					Module1.ShowWindow(num8, 0);
				}
			}
			else
			{
				if (nNr == 4)
				{
					uint num2 = (uint)(*(int*)((long)b + 964L));
					if (num2 != 0U)
					{
						Module1.ShowWindow(num2, 0);
					}
					uint num9 = (uint)(*(int*)((long)b + 968L));
					if (num9 != 0U)
					{
						Module1.ShowWindow(num9, 0);
					}
				}
				else
				{
					uint num3 = (uint)(*(int*)(nNr * 4 + (long)b + 880L));
					if (num3 != 0U)
					{
						Module1.ShowWindow(num3, 0);
					}
					uint num4 = (uint)(*(int*)((long)b + 944L));
					if (num4 != 0U)
					{
						Module1.ShowWindow(num4, 0);
					}
				}
			}
		}
	}

	public unsafe static int CAppParent_TabToIndex(CAppParent* b, int lParam)
	{
		// Maps tab numbers 1–6 to indices 0–5; anything else, including 0 or 7, returns 0, the
		// same as tab 1.
		bool flag = lParam == 1;
		int result = 0;
		if (flag)
		{
			result = 0;
		}
		else
		{
			if (lParam == 2)
			{
				result = 1;
			}
			else
			{
				if (lParam == 3)
				{
					result = 2;
				}
				else
				{
					if (lParam == 4)
					{
						result = 3;
					}
					else
					{
						if (lParam == 5)
						{
							result = 4;
						}
						else
						{
							if (lParam == 6)
							{
								result = 5;
							}
						}
					}
				}
			}
		}
		return result;
	}

	public unsafe static int CAppParent_GetTabNumber(CAppParent* b)
	{
		int num = 0;
		// The inverse direction: active index 0–5 becomes tab number 1–6, and any other stored
		// value yields 0.
		int num2 = *(int*)((long)b + 980L);
		if (num2 == 0)
		{
			num = 1;
		}
		if (num2 == 1)
		{
			num = 2;
		}
		if (num2 == 2)
		{
			num = 3;
		}
		if (num2 == 3)
		{
			num = 4;
		}
		if (num2 == 4)
		{
			num = 5;
		}
		if (num2 == 5)
		{
			num = 6;
		}
		return num;
	}

	public unsafe static void CAppParent_SwitchTo(CAppParent* b, int nNr)
	{
		int num = *(int*)((long)b + 980L);
		// Switching to the tab already active does nothing. Otherwise the old view is hidden
		// before cre(b, nNr) runs, and the register control embedded at offset 216 is then told
		// the 1-based tab number.
		if (num != nNr)
		{
			Module1.CAppParent_HideView(b, num);
			Module1.cre(b, nNr);
			Module1.ProViewRegisterSelectTab((CProViewRegister*)((long)b + 216L), Module1.CAppParent_GetTabNumber(b));
		}
	}

	public unsafe static void CAppParent_SetTabActive(CAppParent* b, int iLasche, int bAktiv)
	{
		CAppParent* ptr = (CAppParent*)((long)b + 216L);
		// The range covers the single tab iLasche. The current tab is selected again afterwards so
		// the register's selection keeps matching offset 980.
		Module1.TabViewSetTabRangeActive((CTabView*)ptr, iLasche, iLasche, bAktiv);
		Module1.ProViewRegisterSelectTab((CProViewRegister*)ptr, Module1.CAppParent_GetTabNumber(b));
	}
	
	public unsafe static void CAppParent_OnCommand(CAppParent* b, char* command, char* args)
	{
	}

	public unsafe static void CAppParent_OnSize(CAppParent* b, uint nType, int cx, int cy)
	{
		// Layout on resize is handed entirely to the base view.
		Module1.ETSLayoutProViewOnSize((ETSLayoutProView*)b, nType, cx, cy);
	}

	public unsafe static void CAppParent_Draw(CAppParent* b)
	{
		Module1.ProDrawMainView((CWnd*)b, 1, 262);
	}

	public unsafe static CDlgWeitereBeschaeftigung* CAppParent_GetDlgWeitereBeschaeftigung(CAppParent* b)
	{
		// These six getters return the pointers that CAppView_CreateDialog stored for tabs 2, 3
		// and 4, plus the list views beside them at 952, 960 and 968.
		return (CDlgWeitereBeschaeftigung*)(*(int*)((long)b + 948L));
	}

	public unsafe static CListeViewWeitere* CAppParent_GetListeViewWeitere(CAppParent* b)
	{
		return (CListeViewWeitere*)(*(int*)((long)b + 952L));
	}

	public unsafe static CDlgUeberschreiten* CAppParent_GetDlgUeberschreiten(CAppParent* b)
	{
		return (CDlgUeberschreiten*)(*(int*)((long)b + 956L));
	}

	public unsafe static CListeViewUeberschreiten* CAppParent_GetListeViewUeberschreiten(CAppParent* b)
	{
		return (CListeViewUeberschreiten*)(*(int*)((long)b + 960L));
	}

	public unsafe static CDlgArbeitstage* CAppParent_GetDlgArbeitstage(CAppParent* b)
	{
		return (CDlgArbeitstage*)(*(int*)((long)b + 964L));
	}

	public unsafe static CListeViewArbeitstage* CAppParent_GetListeViewArbeitstage(CAppParent* b)
	{
		return (CListeViewArbeitstage*)(*(int*)((long)b + 968L));
	}

	public unsafe static int CWnd_PostMessage(CWnd* b, uint message, uint wParam, int lParam)
	{
		// Returns PostMessageW's result, which is nonzero when the message was queued.
		return PostMessageW(*(int*)((long)b + 32L), message, wParam, lParam);
	}

	public unsafe static CRect* CRect_Construct(CRect* e, int l, int t, int r, int b)
	{
		*(int*)e = l;
		*(int*)((long)e + 4L) = t;
		*(int*)((long)e + 8L) = r;
		*(int*)((long)e + 12L) = b;
		return e;
	}

	public unsafe static void COleVariant_Destruct(COleVariant* b)
	{
		// Releases whatever the variant holds through VariantClear.
		VariantClear((tagVARIANT*)b);
	}

	public unsafe static void CWnd_GetClientRect(CWnd* b, tagRECT* lpRect)
	{
		GetClientRect(*(int*)((long)b + 32L), lpRect);
	}

	public unsafe static CRect* CRect_Construct(CRect* b)
	{
		*(int*)b = 0;
		*(int*)((long)b + 4L) = 0;
		*(int*)((long)b + 8L) = 0;
		*(int*)((long)b + 12L) = 0;
		return b;
	}

	public unsafe static IAtlStringMgr* GetStringManager()
	{
		return Module1.AfxGetStringManager();
	}

	public unsafe static int CAppParent_GetState(CAppParent* b)
	{
		// The state is the int at offset 976, next to the active tab (980) and list index (984).
		return *(int*)((long)b + 976L);
	}

	public unsafe static CObject* CAppView_CreateObject()
	{
		// Same allocate-construct-unwind pattern and 992-byte size as CAppParent_CreateObject.
		CAppView* ptr = (CAppView*)Module1.@new(992U);
		bool flag = false;
		CAppView* result;
		try
		{
			if (ptr != null)
			{
				result = Module1.ConstructAppView(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	public unsafe static CRuntimeClass* CAppView_GetRuntimeClass()
	{
		return Module1.AppViewRuntimeClass();
	}

	public unsafe static AFX_MSGMAP* CAppView_GetMessageMap(CAppView* b)
	{
		return Module1.AppViewMessageMap();
	}

	public unsafe static int CAppView_CreateDialog(CAppView* b, int nNr)
	{
		// Each tab number creates one dialog type and stores it in its slot: 0 goes to 880, 1 to
		// 884 and 5 to 900, while 2, 3 and 4 go to 948, 956 and 964. Numbers outside 0–5 create
		// nothing. Each allocation uses the same unwind guard as CreateObject, and a failed
		// allocation stores null.
		if (nNr == 0)
		{
			CDlgBeschaeftigung* ptr = (CDlgBeschaeftigung*)Module1.@new(2144U);
			bool flag2 = false;
			CDlgBeschaeftigung* result;
			try
			{
				if (ptr != null)
				{
					result = Module1.ConstructDlgBeschaeftigung(ptr);
					flag2 = true;
				}
				else
				{
					result = null;
					flag2 = true;
				}
			}
			finally
			{
				if (!flag2)
				{
					Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr);
				}
			}
			*(int*)((long)b + 880L) = (int)result;
		}
		else
		{
			if (nNr == 1)
			{
				CDlgSchwankendesAE* ptr2 = (CDlgSchwankendesAE*)Module1.@new(2632U);
				bool flag6 = false;
				CDlgSchwankendesAE* result;
				try
				{
					if (ptr2 != null)
					{
						result = Module1.ConstructDlgSchwankendesAE(ptr2);
						flag6 = true;
					}
					else
					{
						result = null;
						flag6 = true;
					}
				}
				finally
				{
					if (!flag6)
					{
						Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr2);
					}
				}
				*(int*)((long)b + 884L) = (int)result;
			}
			else
			{
				if (nNr == 5)
				{
					CDlgErgebnis* ptr3 = (CDlgErgebnis*)Module1.@new(536U);
					bool flag10 = false;
					CDlgErgebnis* result;
					try
					{
						if (ptr3 != null)
						{
							result = Module1.ConstructDlgErgebnis(ptr3);
							flag10 = true;
						}
						else
						{
							result = null;
							flag10 = true;
						}
					}
					finally
					{
						if (!flag10)
						{
							Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr3);
						}
					}
					*(int*)((long)b + 900L) = (int)result;
				}
				else
				{
					if (nNr == 2)
					{
						CDlgWeitereBeschaeftigung* ptr4 = (CDlgWeitereBeschaeftigung*)Module1.@new(1832U);
						bool flag14 = false;
						CDlgWeitereBeschaeftigung* result;
						try
						{
							if (ptr4 != null)
							{
								result = Module1.ConstructDlgWeitereBeschaeftigung(ptr4);
								flag14 = true;
							}
							else
							{
								result = null;
								flag14 = true;
							}
						}
						finally
						{
							if (!flag14)
							{
								Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr4);
							}
						}
						*(int*)((long)b + 948L) = (int)result;
					}
					else
					{
						if (nNr == 3)
						{
							CDlgUeberschreiten* ptr5 = (CDlgUeberschreiten*)Module1.@new(984U);
							bool flag18 = false;
							CDlgUeberschreiten* result;
							try
							{
								if (ptr5 != null)
								{
									result = Module1.ConstructDlgUeberschreiten(ptr5);
									flag18 = true;
								}
								else
								{
									result = null;
									flag18 = true;
								}
							}
							finally
							{
								if (!flag18)
								{
									Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr5);
								}
							}
							*(int*)((long)b + 956L) = (int)result;
						}
						else
						{
							if (nNr == 4)
							{
								CDlgArbeitstage* ptr6 = (CDlgArbeitstage*)Module1.@new(2744U);
								bool flag22 = false;
								CDlgArbeitstage* result;
								try
								{
									if (ptr6 != null)
									{
										result = Module1.ConstructDlgArbeitstage(ptr6);
										flag22 = true;
									}
									else
									{
										result = null;
										flag22 = true;
									}
								}
								finally
								{
									if (!flag22)
									{
										Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr6);
									}
								}
								*(int*)((long)b + 964L) = (int)result;
							}
						}
					}
				}
			}
		}
		// The base creation step runs in every case, after any slot has been filled, and its
		// result is returned.
		return Module1.AppParentCreateDialog((CAppParent*)b, nNr);
	}

	public unsafe static CObject* CDialogButtonView_CreateObject()
	{
		// Same construction pattern as the other CreateObject helpers, with a 224-byte block.
		CDialogButtonView* ptr = (CDialogButtonView*)Module1.@new(224U);
		bool flag = false;
		CDialogButtonView* result;
		try
		{
			if (ptr != null)
			{
				result = Module1.ConstructDialogButtonView(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.___CxxCallUnwindDelDtor(&Module1.OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	public unsafe static CRuntimeClass* CDialogButtonView_GetRuntimeClass()
	{
		return Module1.DialogButtonViewRuntimeClass();
	}

	public unsafe static AFX_MSGMAP* CDialogButtonView_GetMessageMap(CDialogButtonView* b)
	{
		return Module1.DialogButtonViewMessageMap();
	}

	public unsafe static void CDialogButtonView_SetButtons(CDialogButtonView* b, int nAnz, int nAktiv, char** strNames)
	{
		*(int*)((long)b + 192L) = nAnz;
		*(int*)((long)b + 196L) = nAktiv;
		int num = 0;
		// Only the string pointers are copied, one 4-byte entry per button, starting at offset
		// 200; the strings themselves are not, so they must outlive the view. A zero or negative
		// count copies nothing.
		if (0 < nAnz)
		{
			CDialogButtonView* ptr = (CDialogButtonView*)((long)b + 200L);
			do
			{
				*(int*)ptr = (*(int*)(num * 4L + (long)strNames));
				num++;
				ptr = (CDialogButtonView*)((long)ptr + 4L);
			}
			while (num < *(int*)((long)b + 192L));
		}
	}

	public unsafe static int CDialogButtonView_OnMessage(CDialogButtonView* b, uint wParam, int lParam)
	{
		return 0;
	}

	public unsafe static void CDialogButtonView_OnCommand(CDialogButtonView* b, char* command, char* args)
	{
		// The argument text becomes a number with _wtol, so non-numeric text gives 0. It is posted
		// as lParam with message 10102 to the window returned by Funktion, whose handle is read at
		// offset 32.
		int num = Module1._wtol(args);
		PostMessageW(*(int*)((long)Module1.Funktion() + 32L), 10102U, 0U, num);
	}

	public unsafe static void CDialogButtonView_OnSize(CDialogButtonView* b, uint nType, int cx, int cy)
	{
		Module1.ProViewOnSize((CProView*)b, nType, cx, cy);
	}

	public unsafe static int CWnd_OnCreate(CWnd* b, tagCREATESTRUCTW* lpCreateStruct)
	{
		// Creation is left entirely to the default window procedure.
		return Module1.Default(b);
	}

	public unsafe static void CDialogButtonView_SetButtonState(CDialogButtonView* b, int lNr, int bState)
	{
		Module1.ProViewFktLaschenSetButtonState((CProViewFktLaschen*)b, lNr, bState);
	}

	public unsafe static CWrapListe* CAppParent_GetListe(CAppParent* b)
	{
		// The shared list at offset 944 is the same field HideView hides for tabs other than 2, 3
		// and 4.
		return (CWrapListe*)(*(int*)((long)b + 944L));
	}

	public unsafe static void CAppParent_SetListIndex(CAppParent* b, int lListenIdx)
	{
		*(int*)((long)b + 984L) = lListenIdx;
	}

	public unsafe static int CAppParent_GetActiveTab(CAppParent* b)
	{
		return *(int*)((long)b + 980L);
	}

	public unsafe static int CDlgBasis_Create(CDlgBasis* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
	{
		return Module1.ProFormViewCreate((CProFormView*)b, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
	}

	public unsafe static void CProSetLong_Reset(CProSetLong* b)
	{
		*(int*)((long)b + 152L) = 0;
	}

	public unsafe static void CProSetLong_DoFieldExchange(CProSetLong* b, CDaoFieldExchange* pFX, char* lpszName, int* value)
	{
		// The value is bound with DFX_Long using bind option 1; CProSetDate_DoFieldExchange uses
		// DFX_DateTime with the same option.
		Module1.DFX_Long(pFX, lpszName, value, 1U);
	}

	public unsafe static void CProSetLong_Destruct(CProSetLong* b)
	{
		// This and the other three destructors below all release the object as a DAO recordset.
		Module1.DestroyDaoRecordset((CDaoRecordset*)b);
	}

	public unsafe static void Sl_Destruct(sl* b)
	{
		Module1.DestroyDaoRecordset((CDaoRecordset*)b);
	}

	public unsafe static void CProSetDate_DoFieldExchange(CProSetDate* b, CDaoFieldExchange* pFX, char* lpszName, COleDateTime* value)
	{
		Module1.DFX_DateTime(pFX, lpszName, value, 1U);
	}

	public unsafe static void CProSetDate_Destruct(CProSetDate* b)
	{
		Module1.DestroyDaoRecordset((CDaoRecordset*)b);
	}

	public unsafe static void Sn_Destruct(sn* b)
	{
		Module1.DestroyDaoRecordset((CDaoRecordset*)b);
	}

	public unsafe static CRuntimeClass* GetBaseRuntimeClass()
	{
		return Module1.dzx();
	}

	public unsafe static void CDlgBasis_ApplyResource(CDlgBasis* b)
	{
		// Nothing happens while the value at offset 332 is zero; otherwise it is passed to dzu.
		uint num = (uint)(*(int*)((long)b + 332L));
		if (num != 0U)
		{
			Module1.dzu((CProFormView*)b, (int)num);
		}
	}

	public unsafe static void CDlgBasis_Activate(CDlgBasis* b)
	{
		// The resource is applied only while bgr is nonzero.
		if (Module1.bgr != 0)
		{
			Module1.CDlgBasis_ApplyResource(b);
		}
		// The parent window is looked up from the handle at offset 32 and treated as a CAppParent.
		// The register at its offset 216 is then set to the active index at 980 plus 1, the same
		// 1-based numbering GetTabNumber returns.
		CAppParent* ptr = (CAppParent*)Module1.FromHandle(GetParent(*(int*)((long)b + 32L)));
		Module1.ProViewRegisterSelectTab((CProViewRegister*)((long)ptr + 216L), *(int*)((long)ptr + 980L) + 1);
		Module1.cvc(b);
	}

	public unsafe static void CDlgBasis_OnEmpty(CDlgBasis* b)
	{
	}
}
