// Stand-in for the native half of part 017 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's base class).
#pragma warning disable CS8981
using System;

internal struct CAdresseView { }
internal struct CDialogButtonView { }
internal struct CDlgSendMeldung { }
internal struct CEreignisDatumDlg { }
internal struct CKorrespondenzDlg { }
internal struct CKorrespondenzListe { }
internal struct cw { }
internal struct cy { }
internal struct cz { }
internal struct di { }
internal struct dp { }
internal struct fu { }

namespace ATL
{
  // CString and its CSimpleString base
  internal struct al { }
  internal struct ce { }
}

namespace std
{
  internal struct cv { }
}

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups, checks and handles give null or 0. The CString members work on the
/// stand-in's strings.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	// runtime classes and message maps
	internal static AFX_MSGMAP* DialogButtonViewMessageMap() => null;
	internal static AFX_MSGMAP* DlgSendMeldungMessageMap() => null;
	internal static AFX_MSGMAP* EreignisDatumDlgMessageMap() => null;
	internal static AFX_MSGMAP* KorrespondenzDlgMessageMap() => null;
	internal static AFX_MSGMAP* KorrespondenzListeMessageMap() => null;
	internal static CRuntimeClass* DialogButtonViewRuntimeClass() => null;
	internal static CRuntimeClass* ProFormViewRuntimeClass() => null;

	// constructors and destructors
	internal static CDialogButtonView* ConstructDialogButtonView(CDialogButtonView* b) => b;
	internal static CKorrespondenzDlg* ConstructKorrespondenzDlg(CKorrespondenzDlg* b) => b;
	internal static CKorrespondenzListe* ConstructKorrespondenzListe(CKorrespondenzListe* b) => b;
	internal static void DestroyProGridDaoSource(CProGridDaoSource* b) { }

	// CString: GetString, Compare (as wcscmp), Trim, assignment
	internal static int StringCompare(ATL.al* b, char* psz) => Math.Sign(string.CompareOrdinal(new string(CStringChars(b)), new string(psz)));
	internal static void StringTrim(ATL.al* b) => *(int*)b = CStringRef(new string(CStringChars(b)).Trim());
	internal static ATL.al* StringAssign(ATL.al* b, ATL.al* src)
	{
		*(int*)b = *(int*)src;
		return b;
	}

	/// <summary>DDX_Text on this part's CString.</summary>
	internal static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.al* value) => DDX_Text(pDX, nIDC, (ATL.CString*)value);

	// the correspondence record: save, reload
	internal static int KorrespondenzDlgSaveRecord(CKorrespondenzDlg* b, int bNew, int recordId) => 0;
	internal static void KorrespondenzDlgReload(CKorrespondenzDlg* b) { }

	// windows, views, record sets
	internal static void ceq(CDlgSendMeldung* b, CWnd* item, int state) { }
	internal static int DialogCreateByTemplateName(CDialog* b, ushort nIDTemplate, CWnd* pParentWnd) => 0;
	internal static int ProViewOnCreate(CProView* b, tagCREATESTRUCTW* lpCreateStruct) => 0;
	internal static void dhf(CDialog* b) { }
	internal static int WndAccHitTest(CWnd* b, int xLeft, int yTop, tagVARIANT* pvarChild) => 0;
	internal static int WndAccLocation(CWnd* b, tagVARIANT varChild, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight) => 0;
	internal static int WndAccName(CWnd* b, tagVARIANT varChild, char** pszName) => 0;
	internal static int WndAccChild(CWnd* b, tagVARIANT varChild, IDispatch** ppdispChild) => 0;
	internal static int WndAccChildCount(CWnd* b) => 0;
	internal static void djl(CProFormView* b, int nMessage, int lParam) { }
	internal static int GetRecordsetState(int recordset) => 0;
	internal static int GetRecordsetInfo(int recordset) => 0;
}
