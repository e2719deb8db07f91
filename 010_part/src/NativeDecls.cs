// Stand-in for the native half of part 010 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's base class).
// This part reaches the members of its structures by name: they are declared with the types Module1 gives them.
#pragma warning disable CS8981
global using bo = gcroot<NHibernate.ISession>;
global using bp = gcroot<System.Collections.Generic.Dictionary<string, int>>;
global using bq = gcroot<System.Collections.Generic.Dictionary<string, object>>;
global using br = gcroot<Quanedex.ProCommon.DataSources.IProGridNetSourceUtils>;
global using bs = gcroot<IGXNetListUtils>;
global using bt = gcroot<System.Collections.Generic.List<Quanedex.ProCommon.DataSources.CGXNetMemberInfo>>;
global using bu = gcroot<System.Type>;
global using bv = gcroot<System.ComponentModel.IListSource>;
global using bw = gcroot<System.Collections.IList>;
using System;
using ATL;

internal struct CAppParent { }
internal struct CDlgU1 { }
internal struct CDlgU1AGB { }
internal struct CDlgU1Akkord { }
internal struct CDlgU1Archiv { }
internal struct CDlgU1Bank { }
internal struct CDlgU1Festlohn { }
internal struct CDlgU1Nachweis { }
internal struct CDlgU1Sonder { }
internal struct CDlgU1Stundenlohn { }
internal struct CDlgU1Ueberstd { }
internal struct gd { }
internal struct gf { }
internal struct gg { }

/// <summary>The view that holds the notebook pages of the U1 claim and its position on the screen.</summary>
internal unsafe struct CAppView
{
	public int m_nLeft;
	public int m_nTop;
	public CDlgU1* m_pDlgU1;
	public CDlgU1Festlohn* m_pDlgU1Festlohn;
	public CDlgU1AGB* m_pDlgU1AGB;
	public CDlgU1Bank* m_pDlgU1Bank;
	public CDlgU1Nachweis* m_pDlgU1Nachweis;
	public CDlgU1Archiv* m_pDlgU1Archiv;
	public CDlgU1Stundenlohn* m_pDlgU1Stundenlohn;
	public CDlgU1Ueberstd* m_pDlgU1Ueberstd;
	public CDlgU1Akkord* m_pDlgU1Akkord;
	public CDlgU1Sonder* m_pDlgU1Sonder;
}

/// <summary>Base of the claim's pages: its window and help topic.</summary>
internal struct CDlgBasis
{
	public int m_hWnd;
	public int helpId;
}

/// <summary>The dialog that sets the refund state of a claim (radio buttons) in the database.</summary>
internal struct CAAGMeldungStatusDlg
{
	public int m_sel;
	public bo DbSession;
	public int rowid;
	public int m_rgbBackground;
	public CBrush m_backgroundBrush;
}

/// <summary>The record set of a U1 claim.</summary>
internal unsafe struct CSetU1
{
	public int m_Level;
	public COleDateTime m_gueltig_ab;
	public COleDateTime m_gueltig_bis;
	/// <summary>Working hours from Monday (0) to Sunday (6).</summary>
	public fixed double m_tage[7];
	public int m_mutterschutz;
	public double m_entgelt;
	public int m_bAmErstenKrankheitstag;
	public int m_zahlungsweise;
	public int m_health_insurance_number;
}

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups, checks and handles give null or 0. The date helpers read the OLE date.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	// the parent view's position, and the module's settings of the contribution calculation
	internal static int parentViewLeft;
	internal static int parentViewTop;
	internal static int aoy;
	internal static int atb;
	internal static int atc;

	// runtime classes and message maps
	internal static AFX_MSGMAP* AAGMeldungStatusDlgMessageMap() => null;
	internal static AFX_MSGMAP* AppViewMessageMap() => null;
	internal static AFX_MSGMAP* DlgBasisMessageMap() => null;
	internal static CRuntimeClass* AppViewRuntimeClass() => null;
	internal static CRuntimeClass* ProSetRuntimeClass() => null;

	// constructors
	internal static CAppView* ConstructAppView(CAppView* b) => b;
	internal static CDlgU1* ConstructDlgU1(CDlgU1* b) => b;
	internal static CDlgU1Festlohn* ConstructDlgU1Festlohn(CDlgU1Festlohn* b) => b;
	internal static CDlgU1AGB* ConstructDlgU1AGB(CDlgU1AGB* b) => b;
	internal static CDlgU1Bank* ConstructDlgU1Bank(CDlgU1Bank* b) => b;
	internal static CDlgU1Nachweis* ConstructDlgU1Nachweis(CDlgU1Nachweis* b) => b;
	internal static CDlgU1Archiv* ConstructDlgU1Archiv(CDlgU1Archiv* b) => b;
	internal static CDlgU1Stundenlohn* ConstructDlgU1Stundenlohn(CDlgU1Stundenlohn* b) => b;
	internal static CDlgU1Ueberstd* ConstructDlgU1Ueberstd(CDlgU1Ueberstd* b) => b;
	internal static CDlgU1Akkord* ConstructDlgU1Akkord(CDlgU1Akkord* b) => b;
	internal static CDlgU1Sonder* ConstructDlgU1Sonder(CDlgU1Sonder* b) => b;

	// dates: the OLE date as a DateTime, its year and month
	internal static DateTime ToDateTime(CDlgBasis* b, COleDateTime date) => DateTime.FromOADate(date.m_dt);
	internal static int GetYear(COleDateTime* b) => DateTime.FromOADate(b->m_dt).Year;
	internal static int GetMonth(COleDateTime* b) => DateTime.FromOADate(b->m_dt).Month;

	// windows, views, record sets
	internal static int AppParentCreateNotebookDlg(CAppParent* b, int nNr) => 0;
	internal static int ProFormViewOnCreate(CProFormView* b, tagCREATESTRUCTW* cs) => 0;
	internal static void ProFormViewOnInitialUpdate(CProFormView* b) { }
	internal static void ProFormViewShowHelp(CProFormView* b, int helpId) { }
	internal static void dmv(CDaoRecordset* b) { }
}
