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
	internal static AFX_MSGMAP* TabViewMessageMap() => null;
	internal static AFX_MSGMAP* WeitereDlgMessageMap() => null;
	internal static AFX_MSGMAP* WeitereListeMessageMap() => null;
	internal static AFX_MSGMAP* AdresseBasisDlgMessageMap() => null;
	internal static AFX_MSGMAP* AdressePerFinDlgMessageMap() => null;
	internal static AFX_MSGMAP* AdresseListeMessageMap() => null;
	internal static CRuntimeClass* diz() => null;
	internal static CRuntimeClass* djc() => null;
	internal static CRuntimeClass* ProFormViewRuntimeClass() => null;

	// constructors and destructors
	internal static CTabView* ConstructTabView(CTabView* b) => b;
	internal static CWeitereDlg* ConstructWeitereDlg(CWeitereDlg* b) => b;
	internal static CWeitereListe* ConstructWeitereListe(CWeitereListe* b) => b;
	internal static CAdressePerFinDlg* ConstructAdressePerFinDlg(CAdressePerFinDlg* b) => b;
	internal static CAdresseListe* ConstructAdresseListe(CAdresseListe* b) => b;
	internal static void cli(jw* b) { }
	internal static void DestroyProGridDaoSource(CProGridDaoSource* b) { }
	internal static void djb(CDaoRecordset* b) { }
	internal static void dko(CDaoRecordset* b) { }

	// managed objects held by the native grid sources (gcroot handles)
	internal static global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetSourceUtils(dd* b) => (global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)GcRootTarget(b);
	internal static IGXNetListUtils GetListUtils(de* b) => (IGXNetListUtils)GcRootTarget(b);
	internal static global::System.Collections.IList GetBoundList(dj* b) => (global::System.Collections.IList)GcRootTarget(b);
	/// <summary>The command's result table (its gcroot at 56), handed to the grid as its list source.</summary>
	internal static global::System.ComponentModel.IListSource GetResultTable(CProGridNetSourceDbCommand* b) => (global::System.ComponentModel.IListSource)GcRootTarget((byte*)b + 56);
	internal static void SetGridDataSource(CGXNetListGrid* grid, global::System.ComponentModel.IListSource listSource, global::System.Collections.IList list) { }

	// strings and arrays
	internal static CString* StringAssign(CString* b, CString* src) => b;
	internal static void SetAtGrow(CStringArray* b, int nIndex, CString* newElement) { }
	internal static void SetAtGrow(CUIntArray* b, int nIndex, uint newElement) { }

	// windows, controls, record sets
	internal static int cpj(CWeitereDlg* b, int nFirst, int nCount) => 0;
	internal static int WndAccHitTest(CWnd* b, int xLeft, int yTop, tagVARIANT* pvarChild) => 0;
	internal static int WndAccLocation(CWnd* b, tagVARIANT varChild, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight) => 0;
	internal static int WndAccName(CWnd* b, tagVARIANT varChild, char** pszName) => 0;
	internal static int WndAccChild(CWnd* b, tagVARIANT varChild, IDispatch** ppdispChild) => 0;
	internal static int WndAccChildCount(CWnd* b) => 0;
	internal static void djt(CProFormView* b, int nMessage, int lParam) { }
	internal static void dju(CProComboBoxNet* b) { }
	internal static int djv(CWnd* b) => 0;
	internal static void dki(CWnd* b, int bUpdating) { }
	internal static int dmd(CDaoRecordset* b) => 0;
	internal static int dml(CDaoRecordset* b) => 0;
	internal static void dmu(CProGridNetListControl* b) { }
}
