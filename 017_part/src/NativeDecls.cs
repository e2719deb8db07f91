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
	internal static AFX_MSGMAP* cdk() => null;
	internal static AFX_MSGMAP* cen() => null;
	internal static AFX_MSGMAP* cgo() => null;
	internal static AFX_MSGMAP* chr() => null;
	internal static AFX_MSGMAP* clc() => null;
	internal static CRuntimeClass* dhc() => null;
	internal static CRuntimeClass* dkg() => null;

	// constructors and destructors
	internal static CDialogButtonView* cdg(CDialogButtonView* b) => b;
	internal static CKorrespondenzDlg* chk(CKorrespondenzDlg* b) => b;
	internal static CKorrespondenzListe* cky(CKorrespondenzListe* b) => b;
	internal static void cjv(CProGridDaoSource* b) { }

	// CString: GetString, Compare (as wcscmp), Trim, assignment
	internal static int dis(ATL.al* b, char* psz) => Math.Sign(string.CompareOrdinal(new string(CStringChars(b)), new string(psz)));
	internal static void diq(ATL.al* b) => *(int*)b = CStringRef(new string(CStringChars(b)).Trim());
	internal static ATL.al* dhx(ATL.al* b, ATL.al* src)
	{
		*(int*)b = *(int*)src;
		return b;
	}

	/// <summary>DDX_Text on this part's CString.</summary>
	internal static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.al* value) => DDX_Text(pDX, nIDC, (ATL.CString*)value);

	// the correspondence record: save, reload
	internal static int chx(CKorrespondenzDlg* b, int bNew, int recordId) => 0;
	internal static void chs(CKorrespondenzDlg* b) { }

	// windows, views, record sets
	internal static void ceq(CDlgSendMeldung* b, CWnd* item, int state) { }
	internal static int cfk(CDialog* b, ushort nIDTemplate, CWnd* pParentWnd) => 0;
	internal static int dgy(CProView* b, tagCREATESTRUCTW* lpCreateStruct) => 0;
	internal static void dhf(CDialog* b) { }
	internal static int dhm(CWnd* b) => 0;
	internal static int dhp(CWnd* b, int bSaveAndValidate) => 1;
	internal static int dhw(CGdiObject* b, void* hObject) => 1;
	internal static CWnd* dif(CWnd* b, int nID) => null;
	internal static int div(CWnd* b, int xLeft, int yTop, tagVARIANT* pvarChild) => 0;
	internal static int diw(CWnd* b, tagVARIANT varChild, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight) => 0;
	internal static int dix(CWnd* b, tagVARIANT varChild, char** pszName) => 0;
	internal static int diy(CWnd* b, tagVARIANT varChild, IDispatch** ppdispChild) => 0;
	internal static int diz(CWnd* b) => 0;
	internal static void djl(CProFormView* b, int nMessage, int lParam) { }
	internal static CWnd* dka(HWND__* hWnd) => null;
	internal static int dkw(CProFormView* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) => 0;
	internal static void dkl(CProGridControl* b) { }
	internal static int dkz(int recordset) => 0;
	internal static int dlh(int recordset) => 0;
}
