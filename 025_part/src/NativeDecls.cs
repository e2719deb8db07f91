// Stand-in for the native half of part 025 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's base class).
#pragma warning disable CS8981
using ATL;

internal struct CAdresseBasisDlg { }
internal struct CAdresseListe { }
internal struct CAdressePerFinDlg { }
internal struct CLohn_PerSonstView { }
internal struct CWeitereDlg { }
internal struct CWeitereListe { }
internal struct cs { }
internal struct dd { }
internal struct de { }
internal struct dj { }
internal struct fc { }
internal struct fm { }
internal struct jw { }
internal struct ku { }
internal struct kw { }
internal struct ky { }
internal struct la { }
internal struct lc { }
internal struct le { }
internal struct lg { }
internal struct li { }
internal struct lk { }
internal struct lm { }
internal struct lo { }
internal struct lr { }
internal struct lt { }
internal struct lv { }
internal struct lx { }
internal struct lz { }
internal struct mb { }
internal struct md { }
internal struct mf { }

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups, checks and handles give null or 0.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	// runtime classes and message maps
	internal static AFX_MSGMAP* cnd() => null;
	internal static AFX_MSGMAP* cot() => null;
	internal static AFX_MSGMAP* csk() => null;
	internal static AFX_MSGMAP* ctw() => null;
	internal static AFX_MSGMAP* cup() => null;
	internal static AFX_MSGMAP* cwn() => null;
	internal static CRuntimeClass* diz() => null;
	internal static CRuntimeClass* djc() => null;
	internal static CRuntimeClass* dlh() => null;

	// constructors and destructors
	internal static CTabView* cmz(CTabView* b) => b;
	internal static CWeitereDlg* com(CWeitereDlg* b) => b;
	internal static CWeitereListe* csg(CWeitereListe* b) => b;
	internal static CAdressePerFinDlg* cui(CAdressePerFinDlg* b) => b;
	internal static CAdresseListe* cwj(CAdresseListe* b) => b;
	internal static void cli(jw* b) { }
	internal static void crd(CProGridDaoSource* b) { }
	internal static void djb(CDaoRecordset* b) { }
	internal static void dko(CDaoRecordset* b) { }

	// managed objects held by the native grid sources (gcroot handles)
	internal static global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils cet(dd* b) => (global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)GcRootTarget(b);
	internal static global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils cxm(dd* b) => (global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)GcRootTarget(b);
	internal static IGXNetListUtils cxq(de* b) => (IGXNetListUtils)GcRootTarget(b);
	internal static global::System.Collections.IList cey(dj* b) => (global::System.Collections.IList)GcRootTarget(b);
	/// <summary>The command's result table (its gcroot at 56), handed to the grid as its list source.</summary>
	internal static global::System.ComponentModel.IListSource cef(CProGridNetSourceDbCommand* b) => (global::System.ComponentModel.IListSource)GcRootTarget((byte*)b + 56);
	internal static void cdu(CGXNetListGrid* grid, global::System.ComponentModel.IListSource listSource, global::System.Collections.IList list) { }

	// strings and arrays
	internal static CString* dhu(CString* b, CString* src) => b;
	internal static char* dhx(CSimpleString* b) => null;
	internal static int djf(CString* b, char* psz) => 0;
	internal static void dlt(CStringArray* b, int nIndex, CString* newElement) { }
	internal static void dlu(CUIntArray* b, int nIndex, uint newElement) { }

	// windows, controls, record sets
	internal static int cpj(CWeitereDlg* b, int nFirst, int nCount) => 0;
	internal static int dia(CWnd* b, int nCmdShow) => 0;
	internal static int djm(CWnd* b, int xLeft, int yTop, tagVARIANT* pvarChild) => 0;
	internal static int djn(CWnd* b, tagVARIANT varChild, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight) => 0;
	internal static int djo(CWnd* b, tagVARIANT varChild, char** pszName) => 0;
	internal static int djp(CWnd* b, tagVARIANT varChild, IDispatch** ppdispChild) => 0;
	internal static int djq(CWnd* b) => 0;
	internal static void djt(CProFormView* b, int nMessage, int lParam) { }
	internal static void dju(CProComboBoxNet* b) { }
	internal static int djv(CWnd* b) => 0;
	internal static void dki(CWnd* b, int bUpdating) { }
	internal static CWnd* dkw(HWND__* hWnd) => null;
	internal static int dlj(CProFormView* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) => 0;
	internal static CWnd* dll(CWnd* b, int nID) => null;
	internal static void dlq(CProGridControl* b) { }
	internal static int dmd(CDaoRecordset* b) => 0;
	internal static int dml(CDaoRecordset* b) => 0;
	internal static void dmu(CProGridNetListControl* b) { }
}
