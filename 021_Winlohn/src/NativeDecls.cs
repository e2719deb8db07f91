// Stand-in for the native half of part 021 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 and Winlohn.Module1 call them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (the
// global Module1's base class; Winlohn.Module1 is a static class and reaches it through the global using below).
#pragma warning disable CS8981
global using static Stubs.NativeMfc.Native;
using System.Runtime.InteropServices;

internal struct CPerStSVMeld1Dlg { }
internal struct CPerStSVMeld1Liste { }
internal struct CPerStSVMeld1Set { }
internal struct CPerStSVMeld2Dlg { }
internal struct CPerStSVMeld2Liste { }
internal struct CPerStSVMeld2Set { }
internal struct CPerStSVStDlg { }
internal struct CPerStSVStListe { }
internal struct CPerStSVStListeAenderungs { }
internal struct CPerStSVStListeHistorie { }
internal struct CPerStSVStListeTermine { }
internal struct CPerStSVTaetigkeitSet { }
internal struct CProSetDouble { }
internal struct CRentenartenDlg { }
internal struct CRentenversicherungsbeitraegeDlg { }
internal struct CRVPflichtDlg { }
internal struct CRVPflichtDlg_2013 { }
internal struct CSofortMeldungDlg { }
internal struct CSofortMeldungNeuDlg { }
internal struct CStatusDlg { }
internal struct CUVMeldungFrageDlg { }
internal struct CUVPrueflaufFrageDlg { }
internal struct CVerfahrensnummerDlg { }
internal struct el { }
internal struct hh { }

/// <summary>
/// The employee social-insurance view (936 bytes). The child views sit where the global Module1 reads them (792 the
/// data dialog and 796 its list, then a dialog and its list per tab); the current tab is at 916.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal struct CPerStSVView
{
	[FieldOffset(32)] public int m_hWnd;
	[FieldOffset(792)] public int m_pwndPar1;
	[FieldOffset(796)] public int m_pwndPar2;
	[FieldOffset(800)] public int m_pwndKalW;
	[FieldOffset(804)] public int m_pwKalFW;
	[FieldOffset(808)] public int m_pwUnbez2;
	[FieldOffset(812)] public int m_pwUnbFrei2;
	[FieldOffset(816)] public int m_pwFl2;
	[FieldOffset(820)] public int m_pwFlFrei;
	[FieldOffset(824)] public int m_pwK2;
	[FieldOffset(828)] public int m_pwK2Frei;
	[FieldOffset(832)] public int m_pwStatus2;
	[FieldOffset(836)] public int m_pwST2Frei;
	[FieldOffset(840)] public int m_pwZE2;
	[FieldOffset(844)] public int m_pwZEFr;
	[FieldOffset(848)] public int m_pwAntVon;
	[FieldOffset(852)] public int m_pwFaVon;
	[FieldOffset(856)] public int m_pwFaBis;
	[FieldOffset(860)] public int m_pwFaVerw;
	[FieldOffset(864)] public int m_pdwAntBis;
	[FieldOffset(868)] public int m_pwTab6;
	[FieldOffset(872)] public CProViewRegister RegisterControl;
	[FieldOffset(916)] public int m_ulCurrTab;
	[FieldOffset(928)] public int m_bAlle;
	[FieldOffset(932)] public hh m_pMitarbeiterSet;
}

/// <summary>The activity dialog (2264 bytes): a form view (328 bytes) with five activity combos, status and comment.</summary>
[StructLayout(LayoutKind.Explicit)]
internal struct CPerStSVTaetigkeitDlg
{
	[FieldOffset(32)] public int m_hWnd;
	[FieldOffset(328)] public CProComboBoxNet m_cbTAArt1CW;
	[FieldOffset(544)] public CProComboBoxNet m_cbTAArt2CW;
	[FieldOffset(760)] public CProComboBoxNet m_cbTAArt3CW;
	[FieldOffset(976)] public CProComboBoxNet m_cbTAArt4CW;
	[FieldOffset(1192)] public CProComboBoxNet m_cbTAArt5CW;
	[FieldOffset(1408)] public CProComboBoxNet m_cbStatusCW;
	[FieldOffset(1624)] public CButton m_chkFCarMina;
	[FieldOffset(1708)] public ATL.ap m_strKommentar;
	[FieldOffset(1712)] public ATL.ap m_strKommentarAlt;
	[FieldOffset(1716)] public int m_radErledigt;
	[FieldOffset(1720)] public int m_lTAArt1Alt;
	[FieldOffset(1724)] public int m_lTAArt2Alt;
	[FieldOffset(1728)] public int m_lTAArt3Alt;
	[FieldOffset(1732)] public int m_lTAArt4Alt;
	[FieldOffset(1736)] public int m_lTAArt5Alt;
	[FieldOffset(1740)] public int m_pwndPar1;
	[FieldOffset(1744)] public int m_pwndPar2;
	[FieldOffset(1748)] public int m_pParentListe;
}

[StructLayout(LayoutKind.Explicit)]
internal struct CPerStSVTaetigkeitListe
{
	[FieldOffset(32)] public int m_hWnd;
}

namespace Global
{
	/// <summary>An entry of an id table; the table ends with an entry whose ulID is 0.</summary>
	internal struct ID_TABLE
	{
		public uint ulID;
		public Common._MiscConstants.NamedConstants lIdx;
	}
}

namespace Common._MiscConstants
{
	internal enum NamedConstants { }
}

namespace ATL
{
	/// <summary>The part's CStringW (a 4-byte reference to its characters) and its CSimpleStringW base.</summary>
	internal struct ap { }
	internal struct aq { }
	internal struct TraceCategory01 { }
	internal struct TraceCategory02 { }
	internal struct TraceCategory03 { }
	internal struct TraceCategory04 { }
	internal struct TraceCategory05 { }
	internal struct TraceCategory06 { }
	internal struct TraceCategory07 { }
	internal struct TraceCategory08 { }
	internal struct TraceCategory09 { }
	internal struct TraceCategory10 { }
	internal struct TraceCategory11 { }
	internal struct TraceCategory12 { }
	internal struct TraceCategory13 { }
	internal struct TraceCategory14 { }
	internal struct TraceCategory15 { }
	internal struct TraceCategory16 { }
	internal struct TraceCategory17 { }
	internal struct TraceCategory18 { }
	internal struct TraceCategory19 { }
	internal struct TraceCategory20 { }
	internal struct TraceCategory21 { }
	internal struct TraceCategory22 { }
	internal struct TraceCategory23 { }
}

namespace std
{
	internal struct EmptyBase { }
}

// namespaces that Winlohn/Module1.cs imports and takes nothing from
namespace d { }
namespace Lohn { }
namespace Quanedex.BCL.ComponentModel { }
namespace Quanedex.Common.Company.AEContract { }
namespace Quanedex.Common.Database { }
namespace Quanedex.Common.Drawing { }
namespace Quanedex.Common.Interop { }
namespace Quanedex.Common.Lohn { }
namespace Quanedex.Common.Lohn.Base { }
namespace Quanedex.Common.Util { }
namespace Quanedex.Elster.Entities { }
namespace Quanedex.Elster.Manager { }
namespace Quanedex.Elster.Util { }

/// <summary>The key lists of the registration dialog's combo boxes (a gcroot to a dictionary by key).</summary>
internal struct SchluesselDictionaryHandle { }

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups and checks give null or 0; managed objects held by native members
/// (gcroot) are found through their handle.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	internal static bool s_moduleInitialized;

	internal static void InitializeModuleStatics()
	{
	}

	internal static void ReleaseManagedClassFactories()
	{
	}

	// runtime classes and message maps
	internal static CRuntimeClass* GetBaseRuntimeClass() => null;
	internal static CRuntimeClass* PerStSVStDlgRuntimeClass() => null;
	internal static CRuntimeClass* TabViewRuntimeClass() => null;
	internal static AFX_MSGMAP* PerStSVMeld1DlgMessageMap() => null;
	internal static AFX_MSGMAP* PerStSVMeld1ListeMessageMap() => null;
	internal static AFX_MSGMAP* PerStSVMeld2DlgMessageMap() => null;
	internal static AFX_MSGMAP* PerStSVMeld2ListeMessageMap() => null;
	internal static AFX_MSGMAP* PerStSVStDlgMessageMap() => null;
	internal static AFX_MSGMAP* PerStSVStListeTermineMessageMap() => null;
	internal static AFX_MSGMAP* RentenversicherungsbeitraegeDlgMessageMap() => null;
	internal static AFX_MSGMAP* RVPflichtDlgMessageMap() => null;
	internal static AFX_MSGMAP* RVPflichtDlg2013MessageMap() => null;
	internal static AFX_MSGMAP* SofortMeldungDlgMessageMap() => null;
	internal static AFX_MSGMAP* SofortMeldungNeuDlgMessageMap() => null;
	internal static AFX_MSGMAP* StatusDlgMessageMap() => null;
	internal static AFX_MSGMAP* TabViewMessageMap() => null;
	internal static AFX_MSGMAP* UVMeldungFrageDlgMessageMap() => null;
	internal static AFX_MSGMAP* UVPrueflaufFrageDlgMessageMap() => null;
	internal static AFX_MSGMAP* VerfahrensnummerDlgMessageMap() => null;

	// constructors and destructors
	internal static CTabView* Construct(CTabView* b) => b;
	internal static CPerStSVStDlg* Construct(CPerStSVStDlg* b) => b;
	internal static CPerStSVMeld1Dlg* ConstructPerStSVMeld1Dlg(CPerStSVMeld1Dlg* b) => b;
	internal static CPerStSVMeld1Liste* ConstructPerStSVMeld1Liste(CPerStSVMeld1Liste* b) => b;
	internal static CPerStSVMeld2Dlg* ConstructPerStSVMeld2Dlg(CPerStSVMeld2Dlg* b) => b;
	internal static CPerStSVMeld2Liste* ConstructPerStSVMeld2Liste(CPerStSVMeld2Liste* b) => b;
	internal static void DeleteDestructor(void* p) => delete(p);
	internal static void OperatorDelete(void* p) => delete(p);

	// dialog members
	internal static void EnableFields(CPerStSVStDlg* b, int bEnable) { }
	internal static void ResetControl(CPerStSVStDlg* b, CWnd* pControl, int bFlag) { }
	internal static void ResetUmlageArtWerte(CPerStSVStDlg* b) { }
	internal static void UpdateControl(CPerStSVMeld1Dlg* b, CWnd* pControl, int bFlag) { }
	internal static void UpdateControl(CPerStSVMeld2Dlg* b, CWnd* pControl, int bFlag) { }
	internal static void loadMyIcon(CUVMeldungFrageDlg* b, CWnd* pControl, int nIcon) { }
	internal static void loadMyIcon(CUVPrueflaufFrageDlg* b, CWnd* pControl, int nIcon) { }
	internal static global::System.Collections.Generic.Dictionary<int, global::Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung> GetDictionary(SchluesselDictionaryHandle* b)
		=> (global::System.Collections.Generic.Dictionary<int, global::Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>)GcRootTarget(b);
}

namespace Winlohn
{
	using ATL;

	internal static unsafe partial class Module1
	{
		// runtime classes and message maps
		internal static CRuntimeClass* jfs() => null;
		internal static CRuntimeClass* jjp() => null;
		internal static CRuntimeClass* job() => null;
		internal static AFX_MSGMAP* PerStSVViewMessageMap() => null;
		internal static AFX_MSGMAP* PerStSVTaetigkeitDlgMessageMap() => null;
		internal static AFX_MSGMAP* PerStSVTaetigkeitListeMessageMap() => null;

		// constructors and destructors
		internal static CPerStSVView* ConstructPerStSVView(CPerStSVView* b) => b;
		internal static CPerStSVTaetigkeitDlg* ConstructPerStSVTaetigkeitDlg(CPerStSVTaetigkeitDlg* b) => b;
		internal static CPerStSVTaetigkeitListe* ConstructPerStSVTaetigkeitListe(CPerStSVTaetigkeitListe* b) => b;

		// strings (the part's CStringW: its 4-byte reference to the characters, as in stubs/NativeMfc)
		internal static void DDX_Text(CDataExchange* pDX, int nIDC, ap* value) => Stubs.NativeMfc.Native.DDX_Text(pDX, nIDC, (CString*)value);
		internal static char* GetString(aq* b) => Stubs.NativeMfc.Native.GetString((CSimpleStringW*)b);
		internal static int StringCompare(ap* b, char* psz) => Stubs.NativeMfc.Native.StringCompare((CStringW*)b, psz);
		internal static void StringAssign(ap* b, ap* src) => Stubs.NativeMfc.Native.StringAssign((CStringW*)b, (CStringW*)src);
		internal static int GetLength(aq* b) => new string(CStringChars(b)).Length;
		internal static char GetAt(aq* b, int iChar) => CStringChars(b)[iChar];

		// windows, controls, record sets
		internal static int jhq(CWnd* b) => (int)GetSafeHwnd(b);
		internal static void jnx(CWnd* b) { }
		internal static void ProViewRegisterSelectTab(CProViewRegister* b, int nTab) { }
		internal static void iyy(CPerStSVView* b, uint wParam, int lParam) { }
		internal static void UpdateControl(CPerStSVTaetigkeitDlg* b, CWnd* pControl, int bFlag) { }

		/// <summary>The session of the employee record set (a gcroot).</summary>
		internal static global::NHibernate.ISession GetSession(hh* b) => (global::NHibernate.ISession)GcRootTarget(b);
	}
}
