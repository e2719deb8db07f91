// Stand-in for the native half of part 015 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (the Module1's base class).
#pragma warning disable CS8981
global using static Stubs.NativeMfc.Native;
using System.Collections.Generic;
using NHibernate;
using Quanedex.Lohn.Common.Legacy;

// the module's dialogs, views and controls, and the product's MFC classes they derive from
internal struct CBescheinigungA1AusnahmeTab1Dlg { }
internal struct CBescheinigungA1AusnahmeTab2Dlg { }
internal struct CBescheinigungA1AusnahmeTab4Dlg { }
internal struct CBescheinigungA1AusnahmeTab6Dlg { }
internal struct CBescheinigungA1AusnahmeTab7Dlg { }
internal struct CBescheinigungA1AusnahmeTab8Dlg { }
internal struct CBescheinigungA1AusnahmeTabCtrl { }
internal struct CBescheinigungA1BeschaeftigungsstellenDlg { }
internal struct CBescheinigungA1Dlg { }
internal struct CBescheinigungA1MehrStaatenDlg { }
internal struct CBescheinigungA1MehrStaatenTab1Dlg { }
internal struct CBescheinigungA1MehrStaatenTab2Dlg { }
internal struct CBescheinigungA1MehrStaatenTabCtrl { }
internal struct CBescheinigungA1Tab1Dlg { }
internal struct CBescheinigungA1Tab2Dlg { }
internal struct CBescheinigungA1Tab3Dlg { }
internal struct CBescheinigungA1Tab4Dlg { }
internal struct CBescheinigungA1Tab5Dlg { }
internal struct CBescheinigungA1TabCtrl { }
internal struct CBescheinigungAuswahlDlg { }
internal struct CBescheinigungAuswahlListe { }
internal struct CBescheinigungBaustelleDlg { }
internal struct CCmdTarget { }
internal struct CDialogButtonView { }
internal struct CDlgSendMeldung { }
internal struct CHistoryEdit { }
internal struct CListeButtonView { }
internal struct CLohn_BescheinigungView { }
internal struct CMeldungInfoDlg { }
internal struct CMeldungStatusDlg { }
internal struct CProSetString { }

/// <summary>An entry of an id table (8 bytes); the table ends with an entry whose first field is 0.</summary>
internal struct ID_TABLE
{
	public uint ulID;
	public int lIdx;
}

// the module's other native structures: gcroot holders of managed objects, std containers, the CString of the module
internal struct bt { }
internal struct bu { }
internal struct dk { }
internal struct jv { }
internal struct jy { }
internal struct kh { }
internal struct ki { }
internal struct kj { }
internal struct kq { }
internal struct kr { }
internal struct ks { }
internal struct ku { }
internal struct kv { }
internal struct kw { }
internal struct kx { }
internal struct nr { }
internal struct ns { }
internal struct nt { }
internal struct nu { }

namespace ATL
{
	internal struct am { }
	internal struct bp { }
	internal struct rv { }
	internal struct sl { }
	internal struct sn { }
	internal struct sp { }
	internal struct sr { }
	internal struct su { }
	internal struct sw { }
	internal struct sy { }
	internal struct tb { }
	internal struct td { }
	internal struct tf { }
	internal struct th { }
	internal struct tj { }
	internal struct tl { }
	internal struct to { }
	internal struct tq { }
	internal struct ts { }
	internal struct tu { }
	internal struct tw { }
	internal struct ty { }
	internal struct ua { }
	internal struct uc { }
	internal struct ue { }
	internal struct ug { }
}
namespace std
{
	internal struct kl { }
	internal struct km { }
	internal struct ko { }
	internal struct kp { }
	internal struct kz { }
	internal struct la { }
	internal struct lb { }
	internal struct lc { }
	internal struct ld { }
	internal struct le { }
	internal struct lf { }
	internal struct lg { }
	internal struct lh { }
	internal struct lj { }
	internal struct lk { }
	internal struct lm { }
	internal struct ln { }
	internal struct lo { }
	internal struct qp { }
}

// a namespace that Module1.ListsBaustelleSendMeldung.cs imports and takes nothing from
namespace ProCommon { }

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups and checks give null or 0; managed objects held by native members
/// (gcroot) are found through their handle.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	// the module's globals, set by the program when it loads the module
	internal static CWnd* m_pFunktion;
	internal static CWnd* g_pDlgParentWnd;
	internal static CDaoDatabase* g_pPrgDatabase;
	internal static int g_lIdxFirma;
	internal static HINSTANCE__* g_hSysDll;
	internal static bool ceg;

	// module clean-up and the destructor of a view whose constructor threw
	internal static void ekz() { }

	// strings (the part's CStringW, ATL.am, and its CSimpleStringW base, ATL.bp: the 4-byte reference of stubs/NativeMfc)
	internal static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.am* value) => Stubs.NativeMfc.Native.DDX_Text(pDX, nIDC, (ATL.CString*)value);

	// windows

	// std::list heads (the part's two lists of the grid sources)
	internal static std.lc* dzr(std.ld* b, std.ld* next, std.ld* prev) => null;
	internal static std.lf* dzx(std.lg* b, std.lg* next, std.lg* prev) => null;

	// managed objects held by the dialogs (gcroot): key lists, the session, the certificate
	internal static Dictionary<int, Persondaten.SchluesselBezeichnung> GetSchluesselMap(bt* b) => (Dictionary<int, Persondaten.SchluesselBezeichnung>)GcRootTarget(b);
	internal static ISession GetSession(bu* b) => (ISession)GcRootTarget(b);
	internal static ISession GetSessionTarget(bu* b) => (ISession)GcRootTarget(b);
	internal static Quanedex.Entities.BescheinigungA1 GetBescheinigung(dk* b) => (Quanedex.Entities.BescheinigungA1)GcRootTarget(b);

	/// <summary>Puts a managed object in a gcroot slot (a GCHandle as a 32-bit int), freeing the one it held.</summary>
	static void SetGcRoot(void* slot, object value)
	{
		if (*(int*)slot != 0)
		{
			System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)(*(int*)slot)).Free();
		}
		*(int*)slot = value == null ? 0 : (int)System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value));
	}

	// everything else of the native half: windows that are never created, record sets that are not open
	internal static void SetSchluesselMap(bt* b, System.Collections.Generic.Dictionary<int, Persondaten.SchluesselBezeichnung> value) => SetGcRoot(b, value);
	internal static int dfm(CBescheinigungA1AusnahmeTab1Dlg* a0) => default;
	internal static void DFX_Text(CDaoFieldExchange* pFX, char* szName, ATL.am* value, int nMaxLength, uint dwBindOptions) { }
	internal static AFX_MSGMAP* GetBescheinigungA1AusnahmeTab4DlgThisMessageMap() => default;
	internal static int dgf(CBescheinigungA1AusnahmeTab4Dlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungA1AusnahmeTab6DlgThisMessageMap() => default;
	internal static int dje(CBescheinigungA1AusnahmeTab6Dlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungA1AusnahmeTab7DlgThisMessageMap() => default;
	internal static AFX_MSGMAP* GetBescheinigungA1AusnahmeTab8DlgThisMessageMap() => default;
	internal static AFX_MSGMAP* GetBescheinigungA1AusnahmeTabCtrlThisMessageMap() => default;
	internal static AFX_MSGMAP* GetBescheinigungA1BeschaeftigungsstellenDlgThisMessageMap() => default;
	internal static AFX_MSGMAP* GetBescheinigungA1DlgThisMessageMap() => default;
	internal static AFX_MSGMAP* GetBescheinigungA1MehrStaatenDlgThisMessageMap() => default;
	internal static AFX_MSGMAP* GetBescheinigungA1MehrStaatenTab1DlgThisMessageMap() => default;
	internal static int dnk(CBescheinigungA1MehrStaatenTab1Dlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungA1MehrStaatenTab2DlgThisMessageMap() => default;
	internal static int dob(CBescheinigungA1MehrStaatenTab2Dlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungA1MehrStaatenTabCtrlThisMessageMap() => default;
	internal static AFX_MSGMAP* GetBescheinigungA1Tab1DlgThisMessageMap() => default;
	internal static int dpd(CBescheinigungA1Tab1Dlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungA1Tab2DlgThisMessageMap() => default;
	internal static int dpt(CBescheinigungA1Tab2Dlg* a0) => default;
	internal static void dqb(CBescheinigungA1Tab2Dlg* a0, CComboBox* a1) { }
	internal static AFX_MSGMAP* GetBescheinigungA1Tab3DlgThisMessageMap() => default;
	internal static int dqq(CBescheinigungA1Tab3Dlg* a0) => default;
	internal static void dqu(CBescheinigungA1Tab3Dlg* a0, CComboBox* a1) { }
	internal static AFX_MSGMAP* GetBescheinigungA1Tab4DlgThisMessageMap() => default;
	internal static int drh(CBescheinigungA1Tab4Dlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungA1Tab5DlgThisMessageMap() => default;
	internal static int drw(CBescheinigungA1Tab5Dlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungA1TabCtrlThisMessageMap() => default;
	internal static CObject* ConstructBescheinigungAuswahlDlg(CBescheinigungAuswahlDlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungAuswahlDlgThisMessageMap() => default;
	internal static void dul(CBescheinigungAuswahlDlg* a0) { }
	internal static CObject* ConstructBescheinigungAuswahlListe(CBescheinigungAuswahlListe* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungAuswahlListeThisMessageMap() => default;
	internal static Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetSourceUtils(kr* b) => (Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)GcRootTarget(b);
	internal static IGXNetListUtils GetListUtils(ks* b) => (IGXNetListUtils)GcRootTarget(b);
	internal static void dyt(std.km* a0) { }
	internal static void dyy(std.kp* a0) { }
	internal static CObject* ConstructBescheinigungBaustelleDlg(CBescheinigungBaustelleDlg* a0) => default;
	internal static AFX_MSGMAP* GetBescheinigungBaustelleDlgThisMessageMap() => default;
	internal static CObject* ConstructDialogButtonView(CDialogButtonView* a0) => default;
	internal static AFX_MSGMAP* GetDialogButtonViewThisMessageMap() => default;
	internal static AFX_MSGMAP* GetDlgSendMeldungThisMessageMap() => default;
	internal static void eds(CDlgSendMeldung* a0, CWnd* a1, int a2) { }
	internal static CObject* ConstructListeButtonView(CListeButtonView* a0) => default;
	internal static AFX_MSGMAP* GetListeButtonViewThisMessageMap() => default;
	internal static void efb(CProDllInit* a0) { }
	internal static CLohn_BescheinigungView* ConstructLohn_BescheinigungView(CLohn_BescheinigungView* b) => b;
	internal static AFX_MSGMAP* GetLohn_BescheinigungViewThisMessageMap() => default;
	internal static AFX_MSGMAP* GetMeldungInfoDlgThisMessageMap() => default;
	internal static AFX_MSGMAP* GetMeldungStatusDlgThisMessageMap() => default;
	internal static void elh() { }
	internal static CTabView* ConstructTabView(CTabView* b) => b;
	internal static AFX_MSGMAP* GetTabViewThisMessageMap() => default;
	internal static AFX_MSGMAP* GetHistoryEditThisMessageMap() => default;
	internal static int StringCompare(ATL.am* b, char* psz) => StringCompare((ATL.CStringW*)b, psz);
	internal static void CWnd_SetFocus(CWnd* a0) { }
	internal static void CWnd_SetFocus(int a0) { }
	internal static void StringEmpty(ATL.am* b) => StringEmpty((ATL.CStringW*)b);
	internal static void ShowWindow(int a0, int a1) { }
	internal static void ShowWindow(uint a0, int a1) { }
	internal static char* GetString(ATL.bp* b) => CStringChars(b);
	internal static void euf(ATL.am* a0) { }
	internal static void ComboBox_GetLBText(CComboBox* a0, int nIndex, ATL.am* rString) { }
	internal static void EndWaitCursor(CCmdTarget* a0) { }
	internal static void BeginWaitCursor(CCmdTarget* a0) { }
	internal static int GetLength(ATL.bp* b) => new string(CStringChars(b)).Length;
	internal static bool IsEmpty(ATL.bp* b) => *CStringChars(b) == 0;
	internal static int CWnd_AccHitTest(CWnd* a0, int a1, int a2, tagVARIANT* a3) => default;
	internal static int CWnd_AccLocation(CWnd* a0, tagVARIANT a1, int* a2, int* a3, int* a4, int* a5) => default;
	internal static int CWnd_GetAccName(CWnd* a0, tagVARIANT a1, char** a2) => default;
	internal static int CWnd_GetAccChild(CWnd* a0, tagVARIANT a1, IDispatch** a2) => default;
	internal static int CWnd_GetAccChildCount(CWnd* a0) => default;
	internal static void UIntArray_SetAtGrow(CUIntArray* a0, int nIndex, uint newElement) { }
	internal static void DestroyProFormView(CProFormView* a0) { }
	internal static CRuntimeClass* ewd() => default;
	internal static void ewj() { }
	internal static void ewk(CProGridNetListControl* a0) { }
	internal static void StringArray_SetAtGrow(CStringArray* a0, int nIndex, ATL.am* newElement) { }
	internal static CRuntimeClass* exd() => default;
	internal static void exe(CDialog* a0) { }
	internal static void CWnd_OnPaint(CWnd* a0) { }
	internal static CRuntimeClass* exp() => default;
	internal static void CWnd_OnSetFocus(CWnd* a0, CWnd* pOldWnd) { }
	internal static int GetAt(ATL.bp* b, int iChar) => CStringChars(b)[iChar];
	internal static void ezi(ATL.bp* a0) { }
}
