// Stand-in for the native half of part 028 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's base class).
#pragma warning disable CS8981
internal struct CAppParent { }
internal struct CAppView { }
internal struct CDialogButtonView { }
internal struct CDlgArbeitstage { }
internal struct CDlgBasis { }
internal struct CDlgBeschaeftigung { }
internal struct CDlgErgebnis { }
internal struct CDlgSchwankendesAE { }
internal struct CDlgUeberschreiten { }
internal struct CDlgWeitereBeschaeftigung { }
internal struct CListeViewArbeitstage { }
internal struct CListeViewUeberschreiten { }
internal struct CListeViewWeitere { }
internal struct CMyDoubleCtrl { }
internal struct CProDoubleCtrl_2 { }
internal struct CWrapListe { }
internal struct gc { }
internal struct gu { }
internal struct gw { }
internal struct gy { }
internal struct ha { }
internal struct hc { }
internal struct he { }
internal struct hg { }
internal struct hi { }
internal struct hk { }
internal struct hm { }
internal struct ho { }
internal struct hq { }
internal struct ht { }
internal struct hv { }
internal struct hx { }
internal struct hz { }
internal struct ib { }
internal struct id { }
internal struct ig { }
internal struct ii { }
internal struct ik { }
internal struct im { }
internal struct ip { }
internal struct sl { }
internal struct sn { }

namespace ATL
{
  internal struct cq { }
}

namespace std
{
  internal struct ew { }
}

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups and checks give null or 0.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	internal static int bgr;
	internal static bool art;

	// runtime classes and message maps
	internal static AFX_MSGMAP* CMyDoubleCtrlMessageMap() => null;
	internal static AFX_MSGMAP* AppParentMessageMap() => null;
	internal static AFX_MSGMAP* AppViewMessageMap() => null;
	internal static AFX_MSGMAP* DialogButtonViewMessageMap() => null;
	internal static CRuntimeClass* AppViewRuntimeClass() => null;
	internal static CRuntimeClass* AppParentRuntimeClass() => null;
	internal static CRuntimeClass* DialogButtonViewRuntimeClass() => null;
	internal static CRuntimeClass* dzx() => null;

	// constructors
	internal static CAppParent* ConstructAppParent(CAppParent* b) => b;
	internal static CAppView* ConstructAppView(CAppView* b) => b;
	internal static CDialogButtonView* ConstructDialogButtonView(CDialogButtonView* b) => b;
	internal static CDlgBeschaeftigung* ConstructDlgBeschaeftigung(CDlgBeschaeftigung* b) => b;
	internal static CDlgSchwankendesAE* ConstructDlgSchwankendesAE(CDlgSchwankendesAE* b) => b;
	internal static CDlgWeitereBeschaeftigung* ConstructDlgWeitereBeschaeftigung(CDlgWeitereBeschaeftigung* b) => b;
	internal static CDlgUeberschreiten* ConstructDlgUeberschreiten(CDlgUeberschreiten* b) => b;
	internal static CDlgArbeitstage* ConstructDlgArbeitstage(CDlgArbeitstage* b) => b;
	internal static CDlgErgebnis* ConstructDlgErgebnis(CDlgErgebnis* b) => b;

	// the tabs' dialogs: unsaved-changes checks, showing, creating, switching
	internal static int cvq(uint pDlg) => 0;
	internal static int dhx(uint pDlg) => 0;
	internal static int dlm(uint pDlg) => 0;
	internal static int dot(uint pDlg) => 0;
	internal static void ShowWindow(uint pWnd, int nCmdShow) { }
	internal static int AppParentCreateDialog(CAppParent* b, int nNr) => 0;
	internal static void cre(CAppParent* b, int nNr) { }
	internal static void cvc(CDlgBasis* b) { }

	// ProCommon, ETSLayout and MFC base-class calls
	internal static void cnj() { }
	internal static void cnr() { }
	internal static void TabViewSetTabRangeActive(CTabView* b, int nFirst, int nLast, int bAktiv) { }
	internal static void ProDoubleCtrlOnChar(CProDoubleCtrl_2* b, uint nChar, uint nRepCnt, uint nFlags) { }
	internal static void dxk(ATL.cq* b) { }
	internal static void ETSLayoutProViewOnSize(ETSLayoutProView* b, uint nType, int cx, int cy) { }
	internal static void ProViewRegisterSelectTab(CProViewRegister* b, int nTab) { }
	internal static void ProViewOnSize(CProView* b, uint nType, int cx, int cy) { }
	internal static void dzu(CProFormView* b, int nResource) { }
	internal static void DestroyDaoRecordset(CDaoRecordset* b) { }
	internal static void ProViewFktLaschenSetButtonState(CProViewFktLaschen* b, int lNr, int bState) { }
}
