/*
 * Static helpers over raw pointers to objects with a fixed native layout. Accessors read and write
 * 32-bit fields at fixed byte offsets. Factory functions allocate a set byte size and release it
 * again if the constructor throws. Dialog and list handlers reach their parent view through the
 * window handle at offset 32, then show, hide or message sibling views whose pointers that parent
 * keeps at offsets 784 to 796. Data exchange binds control IDs to fields, and a snapshot kept next
 * to those fields lets later comparisons spot edits. Grid-source wrappers hand native grid calls
 * to a managed source-utils object, converting values through native VARIANTs, while GCHandle
 * wrappers recover managed objects from a handle stored in the first four bytes.
 */
using System;
using ATL;

internal unsafe partial class Module1
{
	/// <summary>
	/// Every ConstructTraceCategory overload here returns b unchanged and ignores pszCategoryName,
	/// so no memory at b is written.
	/// </summary>
	internal static ku* ConstructTraceCategory(ku* b, char* pszCategoryName) { return b; }
	
	internal static kw* ConstructTraceCategory(kw* b, char* pszCategoryName) { return b; }
	
	internal static ky* ConstructTraceCategory(ky* b, char* pszCategoryName) { return b; }
	
	internal static la* ConstructTraceCategory(la* b, char* pszCategoryName) { return b; }
	
	internal static lc* ConstructTraceCategory(lc* b, char* pszCategoryName) { return b; }
	
	internal static le* ConstructTraceCategory(le* b, char* pszCategoryName) { return b; }
	
	internal static lg* ConstructTraceCategory(lg* b, char* pszCategoryName) { return b; }
	
	internal static li* ConstructTraceCategory(li* b, char* pszCategoryName) { return b; }
	
	internal static lk* ConstructTraceCategory(lk* b, char* pszCategoryName) { return b; }
	
	internal static lm* ConstructTraceCategory(lm* b, char* pszCategoryName) { return b; }
	
	internal static lo* ConstructTraceCategory(lo* b, char* pszCategoryName) { return b; }
	
	internal static lr* ConstructTraceCategory(lr* b, char* pszCategoryName) { return b; }
	
	internal static lt* ConstructTraceCategory(lt* b, char* pszCategoryName) { return b; }
	
	internal static lv* ConstructTraceCategory(lv* b, char* pszCategoryName) { return b; }
	
	internal static lx* ConstructTraceCategory(lx* b, char* pszCategoryName) { return b; }
	
	internal static lz* ConstructTraceCategory(lz* b, char* pszCategoryName) { return b; }
	
	internal static mb* ConstructTraceCategory(mb* b, char* pszCategoryName) { return b; }
	
	internal static md* ConstructTraceCategory(md* b, char* pszCategoryName) { return b; }
	
	internal static mf* ConstructTraceCategory(mf* b, char* pszCategoryName) { return b; }
	
	/// <summary>
	/// Overflow is tested before adding: with tLeft 4294967290 and tRight 10, uint.MaxValue - tLeft
	/// is 5, which is less than 10, so the error code is returned and *ptResult is left untouched.
	/// Otherwise the sum is stored and 0 is returned.
	/// </summary>
	internal static int AtlAdd(uint* ptResult, uint tLeft, uint tRight) { if ((uint.MaxValue - tLeft) < tRight) { return -2147024362; } *(((int*)(ptResult))) = ((int)((tLeft + tRight))); return 0; }
	
	/// <summary>
	/// Signed add with the same contract; a sum above int.MaxValue or below int.MinValue is
	/// refused.
	/// </summary>
	internal static int AtlAdd(int* ptResult, int tLeft, int tRight) { long sum = (long)tLeft + tRight; if (sum > int.MaxValue || sum < int.MinValue) { return -2147024362; } *ptResult = tLeft + tRight; return 0; }
	
	internal static void cms(jw* b) { cli(b); }
	
	/// <summary>
	/// Addition binds tighter than &amp;, so this is (nAlign + n - 1) &amp; ~(nAlign - 1), which is
	/// correct only for a power-of-two nAlign. Example: n 13, nAlign 8 gives 20 &amp; ~7 = 16, and
	/// n 16 stays 16. An nAlign of 0 makes the mask 0 and the result 0.
	/// </summary>
	internal static int AlignUp(int n, uint nAlign) { return ((int)(nAlign)) + n - 1 & ~((((int)(nAlign)) - 1)); }
}

internal unsafe partial class Module1
{
	/// <summary>
	/// Allocates 184 bytes and constructs them in place. If ConstructTabView throws, constructed is
	/// still false, so the finally block releases the block through ___CxxCallUnwindDelDtor with
	/// delete before the exception propagates. A null allocation yields a null result without
	/// running the constructor.
	/// </summary>
	internal static CObject* TabView_CreateObject() { CTabView* _p1 = ((CTabView*)(@new(184))); bool constructed = false; CTabView* result; try { if (_p1 != null) result = ConstructTabView(_p1); else result = null; constructed = true; } finally { if (!constructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), _p1); } return ((CObject*)(result)); }
	
	internal static CRuntimeClass* TabView_GetBaseClass() { return diz(); }
	
	internal static AFX_MSGMAP* TabView_GetMessageMap(CTabView* b) { return TabViewMessageMap(); }
	
	/// <summary>
	/// Returns 0 whatever the message parameters are.
	/// </summary>
	internal static int cnf(CTabView* b, uint wParam, int lParam) { return 0; }
	
	/// <summary>
	/// b and command are not used. args goes through _wtol, which gives 0 for text that does not
	/// start with a number, and that value is posted as lParam with message 10101 to the handle at
	/// offset 32 of the object from Funktion(). PostMessageW queues the message and does not wait
	/// for it to be handled.
	/// </summary>
	internal static void TabView_OnCommand(CTabView* b, char* command, char* args) { int n = _wtol(args); PostMessageW(*(((int*)((nint)Funktion() + 32) )), 10101, 0, n); }
	
	internal static CRuntimeClass* cnh() { return djc(); }
}

internal unsafe partial class Module1
{
	/// <summary>
	/// Zeroes the 8-byte date value and the int that follows it at offset 8. The dialog's date
	/// fields sit 12 bytes apart, at 328 and 340, which matches this layout.
	/// </summary>
	internal static ATL.COleDateTime* InitDateTime(ATL.COleDateTime* b) { *((double*)(b)) = 0.0; *(((int*)((nint)b + 8) )) = 0; return b; }
	
	/// <summary>
	/// The modes are combined as bit flags, so combining a mode with itself returns it unchanged.
	/// </summary>
	internal static ETSLayoutMgr.layResizeMode CombineResizeModes(ETSLayoutMgr.layResizeMode m1, ETSLayoutMgr.layResizeMode m2) { return m1 | m2; }
	
	/// <summary>
	/// Passes every argument unchanged to ProFormViewCreate and returns its result. The create
	/// helpers for WeitereListe, AdresseBasisDlg and AdresseListe below do the same.
	/// </summary>
	internal static int WeitereDlg_Create(CWeitereDlg* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) { return ProFormViewCreate(((CProFormView*)(b)), lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext); }
	
	/// <summary>
	/// The index is written both to offset 808 and to the global configuration.
	/// Lohn_PerSonstView_GetSelectedEmployee reads only offset 808, so a value written to the
	/// global alone is not seen there.
	/// </summary>
	internal static void Lohn_PerSonstView_SetSelectedEmployee(CLohn_PerSonstView* b, int lIdx) { *(((int*)((nint)b + 808) )) = lIdx; global::Quanedex.Common.DConfiguration.OfficeSelectedEmployee = lIdx; }
	
	/// <summary>
	/// The view keeps its child views as 32-bit pointers: 784 AdressePerFinDlg, 788 AdresseListe,
	/// 792 WeitereDlg, 796 WeitereListe. The dialog and list handlers below read these offsets
	/// directly, so moving a pointer means updating those handlers as well.
	/// </summary>
	internal static CWeitereListe* Lohn_PerSonstView_GetWeitereListe(CLohn_PerSonstView* b) { return ((CWeitereListe*)(*(((int*)((nint)b + 796) )))); }
	
	internal static int Lohn_PerSonstView_GetSelectedEmployee(CLohn_PerSonstView* b) { return *(((int*)((nint)b + 808) )); }
	
	internal static int coa(CLohn_PerSonstView* b) { return *(((int*)((nint)b + 812) )); }
	
	/// <summary>
	/// cpv reads offset 816 of the parent view directly and subtracts one to get a zero-based
	/// default index.
	/// </summary>
	internal static int cob(CLohn_PerSonstView* b) { return *(((int*)((nint)b + 816) )); }
	
	internal static void ResetBoolValue(CProSetBool* b) { *(((int*)((nint)b + 152) )) = 0; }
	
	/// <summary>
	/// b is ignored; value and the constant 1 are passed straight to DFX_Bool.
	/// </summary>
	internal static void BoolDoFieldExchange(CProSetBool* b, CDaoFieldExchange* pFX, char* lpszName, int* value) { DFX_Bool(pFX, lpszName, value, 1); }
	
	internal static void cog(CProSetBool* b) { djb(((CDaoRecordset*)(b))); }
	
	internal static void coh(fc* b) { djb(((CDaoRecordset*)(b))); }
	
	/// <summary>
	/// Same allocation and unwind pattern as TabView_CreateObject, with 1192 bytes. That size must
	/// cover every offset this dialog touches, the highest being the control at 1048 and the flag
	/// at 900.
	/// </summary>
	internal static CObject* WeitereDlg_CreateObject() { CWeitereDlg* _p1 = ((CWeitereDlg*)(@new(1192))); bool constructed = false; CWeitereDlg* result; try { if (_p1 != null) result = ConstructWeitereDlg(_p1); else result = null; constructed = true; } finally { if (!constructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), _p1); } return ((CObject*)(result)); }
	
	internal static CRuntimeClass* WeitereDlg_GetBaseClass() { return ProFormViewRuntimeClass(); }
	
	/// <summary>
	/// The date controls 17015 and 17018 are bound as values first and then as controls. The order
	/// must match the snapshot fields that WeitereDlg_IsModified compares against.
	/// </summary>
	internal static void WeitereDlg_DoDataExchange(CWeitereDlg* b, CDataExchange* pDX) { DDX_Control(pDX, 17012, ((CWnd*)((nint)b + 392) )); DDX_Text(pDX, 17014, ((CString*)((nint)b + 356) )); ProDDX_Date(pDX, 17015, ((ATL.COleDateTime*)((nint)b + 328) ), 0); DDX_Control(pDX, 17015, ((CWnd*)((nint)b + 912) )); DDX_Text(pDX, 17017, ((CString*)((nint)b + 352) )); ProDDX_Date(pDX, 17018, ((ATL.COleDateTime*)((nint)b + 340) ), 0); DDX_Control(pDX, 17018, ((CWnd*)((nint)b + 1048) )); DDX_Check(pDX, 3006, ((int*)((nint)b + 368) )); DDX_CBIndex(pDX, 1025, ((int*)((nint)b + 372) )); DDX_Check(pDX, 3007, ((int*)((nint)b + 376) )); DDX_CBIndex(pDX, 1026, ((int*)((nint)b + 380) )); DDX_CBIndex(pDX, 3008, ((int*)((nint)b + 384) )); }
	
	internal static AFX_MSGMAP* WeitereDlg_GetMessageMap(CWeitereDlg* b) { return WeitereDlgMessageMap(); }
	
	/// <summary>
	/// Returns 1 in every case.
	/// </summary>
	internal static int cpd(CWeitereDlg* b) { return 1; }
	
	/// <summary>
	/// Returns 0 only when all ten current values equal their stored copies. The first mismatch
	/// ends the chain early and returns 1. The dates at 328 and 340 are compared with 832 and 844
	/// by exact equality of their doubles only, so the int after each date is not checked. Example:
	/// a check box at 376 that went from 0 to 1 while 880 still holds 0 gives 1.
	/// </summary>
	internal static int WeitereDlg_IsModified(CWeitereDlg* b) { if ((*(((double*)((nint)b + 832) ))) == (*(((double*)((nint)b + 328) ))) && (*(((double*)((nint)b + 844) ))) == (*(((double*)((nint)b + 340) ))) && StringCompare(((CString*)((nint)b + 856) ), GetString(((CSimpleString*)((nint)b + 352) ))) == 0 && StringCompare(((CString*)((nint)b + 864) ), GetString(((CSimpleString*)((nint)b + 356) ))) == 0 && (*(((int*)((nint)b + 872) ))) == (*(((int*)((nint)b + 368) ))) && (*(((int*)((nint)b + 876) ))) == (*(((int*)((nint)b + 372) ))) && (*(((int*)((nint)b + 880) ))) == (*(((int*)((nint)b + 376) ))) && (*(((int*)((nint)b + 884) ))) == (*(((int*)((nint)b + 380) ))) && (*(((int*)((nint)b + 888) ))) == (*(((int*)((nint)b + 384) ))) && (*(((int*)((nint)b + 868) ))) == (*(((int*)((nint)b + 364) )))) return 0; return 1; }
	
	/// <summary>
	/// Passes 0 and the count stored at offset 892 to cpj and returns cpj's result. cpi below
	/// returns this same value.
	/// </summary>
	internal static int cph(CWeitereDlg* b) { return cpj(b, 0, (*(((int*)((nint)b + 892) )))); }

	internal static int cpi(CWeitereDlg* b) { return cph(b); }
	
	/// <summary>
	/// When the flag at 900 is non-zero, the result is 1 if cpj returns non-zero and 0 otherwise.
	/// When the flag is 0, a count at 892 of 0 or less returns 1 without calling cpj. Example: flag
	/// 0 and count 3 with cpj returning 0 gives 0.
	/// </summary>
	internal static int cpk(CWeitereDlg* b) { if ((*(((int*)((nint)b + 900) ))) != 0) { if (cpj(b, 0, (*(((int*)((nint)b + 892) )))) != 0) { return 1; } return 0; } int n = (*(((int*)((nint)b + 892) ))); if (n > 0 && cpj(b, 0, n) == 0) return 0; return 1; }
	
	/// <summary>
	/// Clears the parent view's list at offset 796 with ShowWindow(..., 0). A non-zero lParam names the
	/// wanted entry, and the combo box at offset 392 is updated only when its value differs, so a
	/// matching selection triggers no redundant refresh.
	/// </summary>
	internal static int cpl(CWeitereDlg* b, uint wParam, int lParam) { CWnd* pAnfView = FromHandle(GetParent(*(((int*)((nint)b + 32) )))); if ((*(((int*)((nint)pAnfView + 796) ))) != 0) ShowWindow(((CWnd*)((nint)(*(((int*)((nint)pAnfView + 796) ))))), 0); if (lParam != 0) { CWnd* pField = ((CWnd*)((nint)b + 392) ); if (djv(pField) != lParam) dju(((CProComboBoxNet*)(pField))); } return 0; }
	
	/// <summary>
	/// Finds the parent view through the parent window of the handle at offset 32. Its WeitereListe
	/// pointer at 796 is shown only when non-null. cpl hides the same list, and both return 0.
	/// </summary>
	internal static int WeitereDlg_ShowList(CWeitereDlg* b, uint wParam, int lParam) { CWnd* pAnfView = FromHandle(GetParent(*(((int*)((nint)b + 32) )))); if ((*(((int*)((nint)pAnfView + 796) ))) != 0) ShowWindow(((CWnd*)((nint)(*(((int*)((nint)pAnfView + 796) ))))), 5); return 0; }
	
	/// <summary>
	/// Asks djt for 10035 with 0 and returns 1 whatever djt does.
	/// </summary>
	internal static int cpo(CWeitereDlg* b, uint wParam, int lParam) { djt(((CProFormView*)(b)), 10035, 0); return 1; }
	
	/// <summary>
	/// Passes 5 or 0 as the show command to ShowWindow (SW_SHOW or SW_HIDE), so the child-bonus controls
	/// are shown or hidden together.
	/// </summary>
	internal static void WeitereDlg_ShowKinderBonusControls(CWeitereDlg* b, int bKinderBonus) { int bEnable = (bKinderBonus != 0) ? 5 : 0; ShowWindow(GetDlgItem(((CWnd*)(b)), 1026), bEnable); ShowWindow(GetDlgItem(((CWnd*)(b)), 3086), bEnable); ShowWindow(GetDlgItem(((CWnd*)(b)), 3087), bEnable); ShowWindow(GetDlgItem(((CWnd*)(b)), 3008), bEnable); }
	
	/// <summary>
	/// Updates run with the flag from dki set to 1 and end by setting it back to 0, so change
	/// handlers can skip these programmatic writes. When the child bonus is on and a combo index is
	/// still 0, a default is filled in: the first takes the index at offset 372, the second the
	/// parent view's value at offset 816 minus one, which is a zero-based index. In every other
	/// case the index is reset to 0 when the child bonus is off.
	/// </summary>
	internal static void cpv(CWeitereDlg* b) { dki(((CWnd*)(b)), 1); WeitereDlg_ShowKinderBonusControls(b, (*(((int*)((nint)b + 376) )))); int bKinder = (*(((int*)((nint)b + 376) ))); if (bKinder != 0 && (*(((int*)((nint)b + 380) ))) == 0) *(((int*)((nint)b + 380) )) = (*(((int*)((nint)b + 372) ))); else if (bKinder == 0) *(((int*)((nint)b + 380) )) = 0; if (bKinder != 0 && (*(((int*)((nint)b + 384) ))) == 0) { CWnd* pAnfView = FromHandle(GetParent(*(((int*)((nint)b + 32) )))); *(((int*)((nint)b + 384) )) = ((*(((int*)((nint)pAnfView + 816) ))) - 1); } else if (bKinder == 0) *(((int*)((nint)b + 384) )) = 0; dki(((CWnd*)(b)), 0); }
	
	/// <summary>
	/// Empty body, so field exchange for this type moves no data.
	/// </summary>
	internal static void cpw(fc* b, CDaoFieldExchange* pFX, char* lpszName, int* value) { }
	
	internal static void cpy(fc* b) { dko(((CDaoRecordset*)(b))); }
	
	/// <summary>
	/// Gives the same test WeitereDlg_IsModified writes inline: true when StringCompare reports any
	/// difference.
	/// </summary>
	internal static bool StringsDiffer(CString* str1, CString* str2) { return StringCompare(str1, GetString(((CSimpleString*)(str2)))) != 0; }
	
	internal static int FormView_AccHitTest(CFormView* b, int xLeft, int yTop, tagVARIANT* pvarChild) { return WndAccHitTest(((CWnd*)(b)), xLeft, yTop, pvarChild); }
	
	/// <summary>
	/// The argument order changes on the way through: varChild moves from last to second before the
	/// four output pointers.
	/// </summary>
	internal static int FormView_AccLocation(CFormView* b, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight, tagVARIANT varChild) { return WndAccLocation(((CWnd*)(b)), varChild, pxLeft, pyTop, pcxWidth, pcyHeight); }
	
	internal static int FormView_GetAccName(CFormView* b, tagVARIANT varChild, char** pszName) { return WndAccName(((CWnd*)(b)), varChild, pszName); }
	
	internal static int FormView_GetAccChild(CFormView* b, tagVARIANT varChild, IDispatch** ppdispChild) { return WndAccChild(((CWnd*)(b)), varChild, ppdispChild); }
	
	/// <summary>
	/// Stores the child count and returns 0 in every case.
	/// </summary>
	internal static int FormView_GetAccChildCount(CFormView* b, int* pcountChildren) { *pcountChildren = (WndAccChildCount(((CWnd*)(b)))); return 0; }
	
	internal static void cqm() { }
	
	internal static void DaoFieldExchange_SetFieldType(CDaoFieldExchange* b, uint nFieldType) { *(((int*)((nint)b + 8) )) = ((int)(nFieldType)); }
	
	/// <summary>
	/// A null b yields null instead of a dereference. Otherwise it returns the handle at offset 32,
	/// the same slot the other helpers here use as the window handle.
	/// </summary>
	internal static HWND__* CWnd_GetSafeHwnd(CWnd* b) { return ((b != null) ? ((HWND__*)(*(((int*)((nint)b + 32) )))) : null); }
	
	/// <summary>
	/// Sends message 240 with both parameters 0 to the button's handle and returns the reply.
	/// </summary>
	internal static int Button_GetCheck(CButton* b) { return SendMessageW(*(((int*)((nint)b + 32) )), 240, 0, 0); }
	
	internal static int CWnd_IsWindowVisible(CWnd* b) { return IsWindowVisible(*(((int*)((nint)b + 32) ))); }
	
	/// <summary>
	/// The element count lives at offset 8, and the indexers below take the element buffer pointer
	/// from offset 4.
	/// </summary>
	internal static int DWordArray_GetSize(CDWordArray* b) { return *(((int*)((nint)b + 8) )); }
	
	/// <summary>
	/// Valid indices run from 0 to count minus 1, and the address is the buffer pointer plus nIndex
	/// times 4; index 2 lands 8 bytes past the start. Any other index calls
	/// AfxThrowInvalidArgException, and the null return is reached only if that call returns. cqt
	/// repeats this.
	/// </summary>
	internal static uint* cqs(CDWordArray* b, int nIndex) { if (nIndex >= 0 && nIndex < (*(((int*)((nint)b + 8) )))) return ((uint*)(nIndex * 4 + (*(((int*)((nint)b + 4) ))))); AfxThrowInvalidArgException(); return null; }
	
	internal static uint* cqt(CDWordArray* b, int nIndex) { if (nIndex >= 0 && nIndex < (*(((int*)((nint)b + 8) )))) return ((uint*)(nIndex * 4 + (*(((int*)((nint)b + 4) ))))); AfxThrowInvalidArgException(); return null; }
	
	internal static int cqu(CProGridControl* b) { return *(((int*)((nint)b + 1928) )); }
	
	internal static void DestroyExceptionLink(AFX_EXCEPTION_LINK* b) { AfxTryCleanup(); }
	
	/// <summary>
	/// Maps the parent's window handle back to a CWnd through FromHandle. The dialog handlers below
	/// write the same steps inline.
	/// </summary>
	internal static CWnd* CWnd_GetParent(CWnd* b) { return FromHandle(GetParent(*(((int*)((nint)b + 32) )))); }
	
	internal static CSize* InitSize(CSize* b, int initCX, int initCY) { *((int*)(b)) = initCX; *(((int*)((nint)b + 4) )) = initCY; return b; }
	
	/// <summary>
	/// The record index sits at offset 4, the same offset the CProGridDataSource accessors use
	/// further down.
	/// </summary>
	internal static void SetRecordIndex(CProGridDaoSource* b, int index) { *(((int*)((nint)b + 4) )) = index; }
	
	/// <summary>
	/// The recordset pointer at offset 12 is returned as stored. crg and crk pass it on without
	/// checking it first.
	/// </summary>
	internal static CDaoRecordset* ProGridDaoSource_GetRecordset(CProGridDaoSource* b) { return ((CDaoRecordset*)(*(((int*)((nint)b + 12) )))); }
	
	internal static int crg(CProGridDaoSource* b) { return dml(((CDaoRecordset*)(*(((int*)((nint)b + 12) ))))); }
	
	internal static int crk(CProGridDaoSource* b) { return dmd(((CDaoRecordset*)(*(((int*)((nint)b + 12) ))))); }
	
	internal static CProSet* ProGridSetSource_GetSet(CProGridSetSource* b) { return ((CProSet*)(*(((int*)((nint)b + 12) )))); }
	
	/// <summary>
	/// Both set-source types read their set from the same offset 12 as the recordset, and both are
	/// torn down through DestroyProGridDaoSource.
	/// </summary>
	internal static void DestroyProGridSetSource(CProGridSetSource* b) { DestroyProGridDaoSource(((CProGridDaoSource*)(b))); }
	
	internal static CProGridSet* ProGridGridSetSource_GetSet(CProGridGridSetSource* b) { return ((CProGridSet*)(*(((int*)((nint)b + 12) )))); }
	
	internal static void DestroyProGridGridSetSource(CProGridGridSetSource* b) { DestroyProGridDaoSource(((CProGridDaoSource*)(b))); }
	
	internal static int WeitereListe_Create(CWeitereListe* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) { return ProFormViewCreate(((CProFormView*)(b)), lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext); }
	
	internal static CWeitereDlg* Lohn_PerSonstView_GetWeitereDlg(CLohn_PerSonstView* b) { return ((CWeitereDlg*)(*(((int*)((nint)b + 792) )))); }
	
	/// <summary>
	/// Same allocation and unwind pattern as TabView_CreateObject, with 2552 bytes, the same size
	/// as AdresseListe.
	/// </summary>
	internal static CObject* WeitereListe_CreateObject() { CWeitereListe* _p1 = ((CWeitereListe*)(@new(2552))); bool constructed = false; CWeitereListe* result; try { if (_p1 != null) result = ConstructWeitereListe(_p1); else result = null; constructed = true; } finally { if (!constructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), _p1); } return ((CObject*)(result)); }
	
	internal static CRuntimeClass* WeitereListe_GetBaseClass() { return ProFormViewRuntimeClass(); }
	
	internal static AFX_MSGMAP* WeitereListe_GetMessageMap(CWeitereListe* b) { return WeitereListeMessageMap(); }
	
	/// <summary>
	/// Climbs from the list to the parent view, reads the WeitereDlg pointer at 792 and, if it is
	/// non-null, sends message 10040 with lReturn and pszReturn as wParam and lParam. SendMessageW
	/// waits for the dialog to handle it. Returns 1 whether or not a dialog was found.
	/// </summary>
	internal static int WeitereListe_ForwardReturn(CWeitereListe* b, uint lReturn, int pszReturn) { CWnd* weitereView = FromHandle(GetParent(*(((int*)((nint)b + 32) )))); CWeitereDlg* weitereDlg = ((CWeitereDlg*)(*(((int*)((nint)weitereView + 792) )))); if (weitereDlg != null) SendMessageW(*(((int*)((nint)weitereDlg + 32) )), 10040, lReturn, pszReturn); return 1; }
	
	/// <summary>
	/// The grid is embedded in the list at offset 336, not held by pointer, so its address is
	/// computed rather than read.
	/// </summary>
	internal static void WeitereListe_UpdateGrid(CWeitereListe* b) { UpdateGridControl(((CProGridControl*)((nint)b + 336) )); }
	
	internal static CObject* csp(CObject* b) { return b; }
	
	/// <summary>
	/// CString elements are 4 bytes apart, so the element address is the buffer pointer plus nIndex
	/// times 4. Out-of-range indices throw just as in cqs.
	/// </summary>
	internal static CString* css(CStringArray* b, int nIndex) { if (nIndex >= 0 && nIndex < (*(((int*)((nint)b + 8) )))) return ((CString*)(nIndex * 4 + (*(((int*)((nint)b + 4) ))))); AfxThrowInvalidArgException(); return null; }
	
	internal static CString* cst(CStringArray* b, int nIndex) { if (nIndex >= 0 && nIndex < (*(((int*)((nint)b + 8) )))) return ((CString*)(nIndex * 4 + (*(((int*)((nint)b + 4) ))))); AfxThrowInvalidArgException(); return null; }
	
	internal static uint* csu(CUIntArray* b, int nIndex) { if (nIndex >= 0 && nIndex < (*(((int*)((nint)b + 8) )))) return ((uint*)(nIndex * 4 + (*(((int*)((nint)b + 4) ))))); AfxThrowInvalidArgException(); return null; }
	
	internal static uint* csv(CUIntArray* b, int nIndex) { if (nIndex >= 0 && nIndex < (*(((int*)((nint)b + 8) )))) return ((uint*)(nIndex * 4 + (*(((int*)((nint)b + 4) ))))); AfxThrowInvalidArgException(); return null; }
	
	/// <summary>
	/// The new element goes in at the current count through SetAtGrow, and that index is returned.
	/// Example: an array of 3 stores at index 3, returns 3, and grows to 4.
	/// </summary>
	internal static int StringArray_Add(CStringArray* b, CString* newElement) { int nIndex = *(((int*)((nint)b + 8) )); SetAtGrow(b, nIndex, newElement); return nIndex; }
	
	internal static int UIntArray_Add(CUIntArray* b, uint newElement) { int nIndex = *(((int*)((nint)b + 8) )); SetAtGrow(b, nIndex, newElement); return nIndex; }
	
	/// <summary>
	/// The flag is stored as given at offset 224, so any non-zero value is kept as it is.
	/// </summary>
	internal static void ProGridSet_SetSQLDynamisch(CProGridSet* b, int bSQLDynamisch) { *(((int*)((nint)b + 224) )) = bSQLDynamisch; }
	
	internal static void csz(CObject* b) { }
}

internal unsafe partial class Module1
{
	internal static CSize* InitSize(CSize* b) { *((int*)(b)) = 0; *(((int*)((nint)b + 4) )) = 0; return b; }
}

internal unsafe partial class Module1
{
	internal static CDaoDatabase* ProGridSet_GetDatabase(CProGridSet* b) { return ((CDaoDatabase*)(*(((int*)((nint)b + 176) )))); }
}

internal unsafe partial class Module1
{
	/// <summary>
	/// Uses the same offset 4 as the CProGridDaoSource overload of SetRecordIndex above.
	/// </summary>
	internal static void SetRecordIndex(CProGridDataSource* b, int index) { *(((int*)((nint)b + 4) )) = index; }
	
	internal static int GetRecordIndex(CProGridDataSource* b) { return *(((int*)((nint)b + 4) )); }
}

internal unsafe partial class Module1
{
	/// <summary>
	/// These CAdresseBasisDlg members do nothing: ctm and ctp are empty, while ctn and ctr return 1
	/// and ignore their arguments.
	/// </summary>
	internal static void ctm(CAdresseBasisDlg* b) { }
	
	internal static int ctn(CAdresseBasisDlg* b) { return 1; }
	
	internal static int AdresseBasisDlg_Create(CAdresseBasisDlg* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) { return ProFormViewCreate(((CProFormView*)(b)), lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext); }

	internal static void ctp(CAdresseBasisDlg* b) { }
	
	internal static int ctr(CAdresseBasisDlg* b, uint lReturn, int pszReturn) { return 1; }

	internal static AFX_MSGMAP* AdresseBasisDlg_GetMessageMap(CAdresseBasisDlg* b) { return AdresseBasisDlgMessageMap(); }
	
	internal static CAdresseListe* Lohn_PerSonstView_GetAdresseListe(CLohn_PerSonstView* b) { return ((CAdresseListe*)(*(((int*)((nint)b + 788) )))); }
	
	/// <summary>
	/// Same allocation and unwind pattern as the other factories, with 712 bytes. The highest
	/// offset the dialog uses is 684, written by cvd.
	/// </summary>
	internal static CObject* AdressePerFinDlg_CreateObject() { CAdressePerFinDlg* _p1 = ((CAdressePerFinDlg*)(@new(712))); bool constructed = false; CAdressePerFinDlg* result; try { if (_p1 != null) result = ConstructAdressePerFinDlg(_p1); else result = null; constructed = true; } finally { if (!constructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), _p1); } return ((CObject*)(result)); }
	
	internal static CRuntimeClass* AdressePerFinDlg_GetBaseClass() { return ProFormViewRuntimeClass(); }
	
	/// <summary>
	/// Control 4003 is bound as a control at 464 before its text goes to 332. The bound strings are
	/// 8 bytes apart, because each one is followed by its snapshot copy.
	/// </summary>
	internal static void AdressePerFinDlg_DoDataExchange(CAdressePerFinDlg* b, CDataExchange* pDX) { DDX_Control(pDX, 4003, ((CWnd*)((nint)b + 464) )); DDX_Text(pDX, 4003, ((CString*)((nint)b + 332) )); DDX_Text(pDX, 4004, ((CString*)((nint)b + 340) )); DDX_Text(pDX, 4009, ((CString*)((nint)b + 348) )); DDX_Text(pDX, 4308, ((CString*)((nint)b + 356) )); DDX_Text(pDX, 4006, ((CString*)((nint)b + 364) )); DDX_Text(pDX, 4002, ((CString*)((nint)b + 372) )); DDX_Text(pDX, 7000, ((CString*)((nint)b + 380) )); DDX_Check(pDX, 4317, ((int*)((nint)b + 436) )); DDX_Text(pDX, 4305, ((CString*)((nint)b + 388) )); DDX_Text(pDX, 4312, ((CString*)((nint)b + 396) )); DDX_Text(pDX, 4315, ((CString*)((nint)b + 404) )); DDX_Text(pDX, 4062, ((CString*)((nint)b + 412) )); DDX_Text(pDX, 4011, ((CString*)((nint)b + 420) )); DDX_Text(pDX, 4310, ((CString*)((nint)b + 428) )); }
	
	internal static AFX_MSGMAP* AdressePerFinDlg_GetMessageMap(CAdressePerFinDlg* b) { return AdressePerFinDlgMessageMap(); }
}

internal unsafe partial class Module1
{
	/// <summary>
	/// Copies each current field into the snapshot that sits 4 bytes after it, and copies the check
	/// box at 436 to 440. Comparing against this snapshot later shows which fields were edited; a
	/// field added to AdressePerFinDlg_DoDataExchange needs a matching line here.
	/// </summary>
	internal static void AdressePerFinDlg_TakeSnapshot(CAdressePerFinDlg* b) { StringAssign(((CString*)((nint)b + 336) ), ((CString*)((nint)b + 332) )); StringAssign(((CString*)((nint)b + 344) ), ((CString*)((nint)b + 340) )); StringAssign(((CString*)((nint)b + 352) ), ((CString*)((nint)b + 348) )); StringAssign(((CString*)((nint)b + 360) ), ((CString*)((nint)b + 356) )); StringAssign(((CString*)((nint)b + 368) ), ((CString*)((nint)b + 364) )); StringAssign(((CString*)((nint)b + 376) ), ((CString*)((nint)b + 372) )); StringAssign(((CString*)((nint)b + 384) ), ((CString*)((nint)b + 380) )); *(((int*)((nint)b + 440) )) = (((*(((int*)((nint)b + 436) ))))); StringAssign(((CString*)((nint)b + 392) ), ((CString*)((nint)b + 388) )); StringAssign(((CString*)((nint)b + 400) ), ((CString*)((nint)b + 396) )); StringAssign(((CString*)((nint)b + 408) ), ((CString*)((nint)b + 404) )); StringAssign(((CString*)((nint)b + 416) ), ((CString*)((nint)b + 412) )); StringAssign(((CString*)((nint)b + 424) ), ((CString*)((nint)b + 420) )); StringAssign(((CString*)((nint)b + 432) ), ((CString*)((nint)b + 428) )); }
	
	/// <summary>
	/// The pointer at offset 788 is checked for null before ShowWindow(..., 5), because the list may not
	/// exist yet.
	/// </summary>
	internal static int AdressePerFinDlg_ShowList(CAdressePerFinDlg* b, uint wParam, int lParam) { CWnd* addrView = FromHandle(GetParent(*(((int*)((nint)b + 32) )))); if ((*(((int*)((nint)addrView + 788) ))) == 0) return 0; ShowWindow(((CWnd*)((nint)(*(((int*)((nint)addrView + 788) ))))), 5); return 0; }
	
	/// <summary>
	/// Hides the AdresseListe at 788 of the parent view with show command 0. A non-zero lParam is
	/// compared with djv's value for the combo box at 464, and dju runs only on a mismatch. The int
	/// at 684 is then set to 1, and 0 is returned.
	/// </summary>
	internal static int cvd(CAdressePerFinDlg* b, uint wParam, int lParam) { CWnd* addrView = FromHandle(GetParent(*(((int*)((nint)b + 32) )))); ShowWindow(((CWnd*)((nint)(*(((int*)((nint)addrView + 788) ))))), 0); if (lParam != 0) { CWnd* pField = ((CWnd*)((nint)b + 464) ); if (djv(pField) != lParam) dju(((CProComboBoxNet*)(pField))); } *(((int*)((nint)b + 684) )) = 1; return 0; }
	
	internal static int cvi(CAdressePerFinDlg* b, uint lReturn, int pszReturn) { djt(((CProFormView*)(b)), 90008, 0); return 1; }
	
	/// <summary>
	/// The first four bytes of b hold a GCHandle value. A zero handle makes the conversion throw,
	/// and a target of another type makes the cast to ISession throw.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static NHibernate.ISession GetSession(fm* b) { IntPtr handle = new IntPtr(*((int*)(b))); System.Runtime.InteropServices.GCHandle session = (System.Runtime.InteropServices.GCHandle)handle; return ((NHibernate.ISession)session.Target); }
	
	/// <summary>
	/// The layout used by all ProGridNetSource helpers: source utils at offset 8, bound list at 12,
	/// list utils at 20.
	/// </summary>
	internal static global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils ProGridNetSource_GetSourceUtils(CProGridNetSource* b) { return GetSourceUtils(((dd*)((nint)b + 8) )); }
	
	internal static IGXNetListUtils ProGridNetSource_GetListUtils(CProGridNetSource* b) { return GetListUtils(((de*)((nint)b + 20) )); }
	
	/// <summary>
	/// Returns -1 when there is no bound list or no current element. Otherwise IndexOf decides, and
	/// it also gives -1 for an element that is not in the list.
	/// </summary>
	internal static int ProGridNetSource_GetCurrentIndex(CProGridNetSource* b) { global::System.Collections.IList resultCollection = GetBoundList(((dj*)((nint)b + 12) )); if (resultCollection == null) { return -1; } object currentElement = GetSourceUtils(((dd*)((nint)b + 8) )).CurrentElement; if (currentElement == null) { return -1; } return resultCollection.IndexOf(currentElement); }
	
	internal static int ProGridNetSource_GetRecordCount(CProGridNetSource* b) { return GetSourceUtils(((dd*)((nint)b + 8) )).GetRecordCount(); }
	
	internal static int ProGridNetSource_GetFieldCount(CProGridNetSource* b) { return GetSourceUtils(((dd*)((nint)b + 8) )).GetFieldCount(); }
	
	internal static void ProGridNetSource_GetValue(CProGridNetSource* b, int index, COleVariant* value) { CProGridNetSource* t = ((CProGridNetSource*)((nint)b + 8) ); object objValue = GetSourceUtils(((dd*)(t))).get_Data(GetSourceUtils(((dd*)(t))).CurrentElement, index); IntPtr pValue = new IntPtr(value); System.Runtime.InteropServices.Marshal.GetNativeVariantForObject(objValue, pValue); }
	
	/// <summary>
	/// The CString's characters are copied into a managed string, read up to the terminating null,
	/// and that string names the field instead of an index.
	/// </summary>
	internal static void ProGridNetSource_GetValue(CProGridNetSource* b, CString* name, COleVariant* value) { CProGridNetSource* t = ((CProGridNetSource*)((nint)b + 8) ); object objValue = GetSourceUtils(((dd*)(t))).get_Data(GetSourceUtils(((dd*)(t))).CurrentElement, new string(GetString(((CSimpleString*)(name))))); IntPtr pValue = new IntPtr(value); System.Runtime.InteropServices.Marshal.GetNativeVariantForObject(objValue, pValue); }
	
	/// <summary>
	/// Works in the opposite direction to GetValue: the VARIANT is converted to a managed object
	/// first, then stored into the current element at the given index.
	/// </summary>
	internal static void ProGridNetSource_SetValue(CProGridNetSource* b, int index, COleVariant* value) { IntPtr pValue = new IntPtr(value); object objValue = System.Runtime.InteropServices.Marshal.GetObjectForNativeVariant(pValue); CProGridNetSource* t = ((CProGridNetSource*)((nint)b + 8) ); GetSourceUtils(((dd*)(t))).set_Data(GetSourceUtils(((dd*)(t))).CurrentElement, index, objValue); }
	
	internal static void ProGridNetSource_SetValue(CProGridNetSource* b, CString* name, COleVariant* value) { IntPtr pValue = new IntPtr(value); object objValue = System.Runtime.InteropServices.Marshal.GetObjectForNativeVariant(pValue); CProGridNetSource* t = ((CProGridNetSource*)((nint)b + 8) ); GetSourceUtils(((dd*)(t))).set_Data(GetSourceUtils(((dd*)(t))).CurrentElement, new string(GetString(((CSimpleString*)(name)))), objValue); }
	
	internal static object ProGridNetSource_GetCurrentElement(CProGridNetSource* b) { return GetSourceUtils(((dd*)((nint)b + 8) )).CurrentElement; }
	
	/// <summary>
	/// The cast throws for a list-utils object of another type, so the null check only guards
	/// against missing list utils. The grid is rebound with null in place of a result table plus
	/// the bound list.
	/// </summary>
	internal static void ProGridNetSource_RebindGrid(CProGridNetSource* b) { CGXNetListUtilsBase utilsBase = ((CGXNetListUtilsBase)((object)(GetListUtils(((de*)((nint)b + 20) ))))); if (utilsBase != null) { global::System.Collections.IList resultCollection = GetBoundList(((dj*)((nint)b + 12) )); SetGridDataSource(((CGXNetListGrid*)(utilsBase.Grid)), (null), resultCollection); } }
	
	/// <summary>
	/// Same as ProGridNetSource_RebindGrid, but the command's IListSource is passed as well.
	/// </summary>
	internal static void ProGridNetSourceDbCommand_RebindGrid(CProGridNetSourceDbCommand* b) { CGXNetListUtilsBase utilsBase = ((CGXNetListUtilsBase)((object)(GetListUtils(((de*)((nint)b + 20) ))))); if (utilsBase != null) { global::System.Collections.IList resultCollection = GetBoundList(((dj*)((nint)b + 12) )); SetGridDataSource(((CGXNetListGrid*)(utilsBase.Grid)), (GetResultTable(b)), resultCollection); } }
	
	internal static int AdresseListe_Create(CAdresseListe* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) { return ProFormViewCreate(((CProFormView*)(b)), lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext); }
	
	internal static CAdressePerFinDlg* Lohn_PerSonstView_GetAdressePerFinDlg(CLohn_PerSonstView* b) { return ((CAdressePerFinDlg*)(*(((int*)((nint)b + 784) )))); }
	
	/// <summary>
	/// Same factory pattern as WeitereListe_CreateObject, with the same 2552-byte size.
	/// </summary>
	internal static CObject* AdresseListe_CreateObject() { CAdresseListe* _p1 = ((CAdresseListe*)(@new(2552))); bool constructed = false; CAdresseListe* result; try { if (_p1 != null) result = ConstructAdresseListe(_p1); else result = null; constructed = true; } finally { if (!constructed) ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), _p1); } return ((CObject*)(result)); }
	
	internal static CRuntimeClass* AdresseListe_GetBaseClass() { return ProFormViewRuntimeClass(); }
	
	internal static AFX_MSGMAP* AdresseListe_GetMessageMap(CAdresseListe* b) { return AdresseListeMessageMap(); }
	
	/// <summary>
	/// Mirrors WeitereListe_ForwardReturn, but reads the AdressePerFinDlg pointer at 784 and sends
	/// message 10026. Returns 1 whether or not a dialog exists.
	/// </summary>
	internal static int AdresseListe_ForwardReturn(CAdresseListe* b, uint lReturn, int pszReturn) { CWnd* addrView = FromHandle(GetParent(*(((int*)((nint)b + 32) )))); CAdressePerFinDlg* adrDlg = ((CAdressePerFinDlg*)(*(((int*)((nint)addrView + 784) )))); if (adrDlg != null) SendMessageW(*(((int*)((nint)adrDlg + 32) )), 10026, lReturn, pszReturn); return 1; }
	
	/// <summary>
	/// Hands dmu the grid embedded at offset 336, the same place the WeitereListe grid lives.
	/// </summary>
	internal static void cws(CAdresseListe* b) { dmu(((CProGridNetListControl*)((nint)b + 336) )); }
	
	/// <summary>
	/// Uses the same handle recovery as GetSession. A target that is not a Dictionary&lt;int,
	/// string&gt; makes the cast throw.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static global::System.Collections.Generic.Dictionary<int, string> GetIntStringDictionary(cs* b) { IntPtr handle = new IntPtr(*((int*)(b))); System.Runtime.InteropServices.GCHandle session = (System.Runtime.InteropServices.GCHandle)handle; return ((global::System.Collections.Generic.Dictionary<int, string>)session.Target); }
	
	/// <summary>
	/// GCHandle is a struct, but setting Target changes the runtime entry the handle refers to. The
	/// new dictionary is therefore seen through the int at b, which itself stays unchanged, and b
	/// is returned.
	/// </summary>
	[global::System.Security.SecurityCritical]
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static cs* SetIntStringDictionary(cs* b, global::System.Collections.Generic.Dictionary<int, string> t) { IntPtr handle = new IntPtr(*((int*)(b))); System.Runtime.InteropServices.GCHandle session = (System.Runtime.InteropServices.GCHandle)handle; session.Target = t; return b; }
}
