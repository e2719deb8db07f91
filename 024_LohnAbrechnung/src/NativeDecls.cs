// Stand-in for the native half of part 024 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's base class).
// The structures that Module1 reaches by name declare those members (windows first, their handle at 32 as in CWnd) with the types Module1 gives them; the view, which
// the other files also reach by 32-bit offsets, keeps its named members at offsets that those do not use.
#pragma warning disable CS8981
// the name one file gives MFC's module state
global using CModuleState = AFX_MODULE_STATE;
using System.Runtime.InteropServices;
using ATL;

namespace ATL
{
	// the part's names of CStringW and CSimpleStringW: a CString reference of the stand-in
	internal struct az { }
	internal struct ba { }
}

internal struct Aufrollfall { }
internal struct CAltersversorgungDlg { }
internal struct CAltersversorgungListe { }
internal struct CAusbildungDlg { }
internal struct CBesonderheitenUVDlg { }
internal struct CEasySchnellDlg { }
internal struct CEntgeltAusfallDlg { }
internal struct CEZ_BBGDlg { }
internal struct CEZ_BruttoDlg { }
internal struct CEZ_EinmalzahlungDlg { }
internal struct CEZ_EinmalzahlungListe { }
internal struct CEZ_MaerzklauselDlg { }
internal struct CFirmenwagenDlg { }
internal struct CFirmenwagenListe { }
internal struct CGefahrenklasseFrageDlg { }
internal struct CHeimarbeiterDlg { }
internal struct CHinweisDVDlg { }
internal struct CHinweisUpdateDemoDlg { }
internal struct CHinweisUpdateDlg { }
internal struct CLohnaufteilungDlg { }
internal struct CLohnaufteilungListe { }
internal struct CMitteilungDlg { }
internal struct COffDienstDlg { }
internal struct CPAP2009Dlg { }
internal struct CPAP2009FrageDlg { }
internal struct CProComboBox_2 { }
internal struct CRechtskreisDlg { }
internal struct CSV_FreibetragDlg { }
internal struct CTaetigkeitPrueflaufDlg { }
internal struct CUmlageBauDlg { }
internal struct CUmlageBauListe { }
internal struct CUVPrueflaufDlg { }
internal struct CWinterausfallDlg { }
internal struct CWinterausfallListe { }
internal struct CZahlungsEmpfDlg { }
internal struct CZahlungsEmpfListe { }
internal struct CZeitraumBADlg { }
internal struct CZeitraumJahrDlg { }
internal struct CZeitraumMonatDlg { }
internal struct Empfaenger { }
internal struct Fehlzeit { }
internal struct dm { }
internal struct hg { }
internal struct hh { }
internal struct lq { }
internal struct rs { }

// payroll data with a list of its own (a CPtrList at the name)
internal struct BBG
{
	public CPtrList pStatistikProAnzahlStdListe;
}

internal struct FZ_Freibetrag
{
	public CPtrList pStatistikProAnzahlStdListe;
}

internal struct Kostenstelle
{
	public CPtrList KostenstelleMonatColl;
}

internal struct Bundeslandwerte
{
	public CPtrList ListGKVBundeslandwerteKHMonat;
}

// payroll data with a collection of their entries
internal struct Firmenwagen
{
	public CObList FirmenwagenColl;
}

internal struct Altersversorgung
{
	public CObList AltersversorgungColl;
}

internal struct Einmalzahlung
{
	public CObList EinmalzahlungColl;
}

/// <summary>The record set of the contribution settings: the applications of the VKT.</summary>
internal struct dw
{
	public int lVKTApplikation;
}

/// <summary>The totals of a payroll run.</summary>
internal struct CAbrechnungSumme
{
	public double total_bwag_betrag;
}

/// <summary>One payroll run: the keys it was run for, its totals and the allowances of the employee.</summary>
internal unsafe struct CAbrechnung
{
	public int bSilent;
	public int lStatus;
	public int lVorlaufArt;
	public int lGfirIdx;
	public int lObjektArt;
	public int lXxxIdx;
	public int lMonat;
	public int lJahr;
	public int lKMonat;
	public int lKJahr;
	public int lKNr;
	public CAbrechnungSumme Summe;
	public __POSITION* pFreibetragColl;
}

/// <summary>The payroll dialog: the run's data and the values and controls of its fields.</summary>
internal unsafe struct CAbrechnungDlg
{
	public CWnd Wnd;
	public int m_nIDPreviousHelp;
	public int parent_dialog;
	public CAbrechnung* data;
	public double BV_Fkdm_Min_Gesamt_Bip;
	public double BV_Fkdm_Min_abh_Zustudienz_Bip;
	public double BV_Fkdm_Min_Pauschal_Bip;
	public double Gesamt_Arbeitslohn_waufl;
	public double Gesamt_AE_Koerper_Betrag;
	public double Gesamt_AE_Koerper_Basis;
	public double Gesamt_AE_Koerper_Sonderbetrag;
	public double Gesamt_AE_Koerper_Bem;
	public double logFeuerzuschlag;
	public int Rentengruppenstatus;
	public int Gesamt_Abrech_Eal_KZ;
	public int Gesamt_Altersversorgung_Typ;
	public int bIsChanged;
	public int Gesamt_AVersVorjahreswert;
	public int Gesamt_AVersHinzurechnung;
	public int Gesamt_BVNachDatum;
	public int Rentenversicherungspflichtig;
	public int logBaseBVOnly;
	public int logGesamtAnspruchIntern;
	public int logGesamtAnspruchAml;
	public int Rechtskreis;
	public int Gesamt_AE_Bashinzurechnung;
	public int logZusatzOption1;
	public int logZusatzOption2;
	public int logZusatzOption3;
	public int logZusatzOption4;
	public int lAuswahl;
	public CWnd BV_Fkdm_Min_Gesamt_DlgCtrl;
	public CWnd BV_Fkdm_Min_abh_Zustudienz_DlgCtrl;
	public CWnd BV_Fkdm_Min_Pauschal_DlgCtrl;
	public CWnd Gesamt_AE_Koerper_Betrag_DlgCtrl;
	public CWnd Gesamt_AE_Koerper_Basis_DlgCtrl;
	public CWnd Gesamt_AE_Koerper_Sonderbetrag_DlgCtrl;
	public CWnd Gesamt_AE_bem_DlgCtrl;
	public CWnd Gesamt_Arbeitslohn_waufl_DlgCtrl;
	public CWnd BV_Fkdm_Eingabe_DlgCtrl;
	public CWnd BV_Fkdm_Max_Pauschal_DlgCtrl;
	public CWnd BV_Fkdm_Max_Gesamt_DlgCtrl;
	public CWnd BV_Fkdm_Max_abh_Zustudienz_DlgCtrl;
	public CWnd BV_Fkdm_Min_Eingabe_DlgCtrl;
	public CWnd Gesamt_Altersversorgung_Eingabe_DlgCtrl;
	public CWnd Gesamt_AE_Koerper_Eingabe_DlgCtrl;
	public CWnd Gesamt_AE_Seele_Eingabe_DlgCtrl;
	public CWnd Gesamt_Abrech_Eal_KZ_DlgCtrl;
	public CWnd Gesamt_Altersversorgung_Typ_DlgCtrl;
	public CWnd Gesamt_BVNachDatum_DlgCtrl;
	public CWnd Gesamt_AVersHinzurechnung_DlgCtrl;
	public CWnd Gesamt_AVersVorjahreswert_DlgCtrl;
	public CWnd BV_Fkdm_Eingabe_text_DlgCtrl;
	public CWnd Zusatz_DlgCtrl;
	public CWnd logFeuerzuschlag_DlgCtrl;

	public HWND__* m_hWnd => Wnd.m_hWnd;
}

/// <summary>The list of payroll runs: its window, its grid and the view it runs in.</summary>
internal unsafe struct CAbrechnungListe
{
	public CWnd Wnd;
	public int DefaultView;
	public CAbrechnungListeGrid AbrechnungListeProGridCtl;

	public HWND__* m_hWnd => Wnd.m_hWnd;
}

internal struct CAbrechnungListeGrid
{
	public CProGridControl m_proGridControl;
}

/// <summary>
/// The payroll view: the windows of its pages as 32-bit slots from 1184 (the payroll dialog, the detail view, at 1192),
/// the run at 1464, and its calling mode (101 to 108) at 6868.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal unsafe struct CAbrechnungView
{
	[FieldOffset(1192)] int _oDetailView;
	[FieldOffset(6868)] public int iCallingArt;
	[FieldOffset(9216)] public int bAbrechnungChanged;

	public CAbrechnungDlg* oDetailView => (CAbrechnungDlg*)_oDetailView;
}

/// <summary>The dialog that asks up to which month a run is rolled back.</summary>
internal struct CAufrollungBisDlg
{
	public CWnd Von_Jahr;
	public CWnd Von_Monat;
	public CWnd Bis_Jahr;
	public CWnd Bis_Monat;
	public int Bis_Jahr_int;
	public int Bis_Monat_int;
	public int bHinweisAnzeigen;
	public int bPayrollAccount;
	public int lKMonat;
	public int lMonatVonBasis;
	public int lMonatBisBasis;
	public int lJahrBisBasis;
}

internal struct CGleitzoneDlg
{
	public int gzAllowed;
	public int gzBisherAllowed;
	public int azAllowed;
	public int azBisherAllowed;
	public int color;
	public CBrush brush;
}

internal struct CKVPVZuschussArtDlg
{
	public int remain_twab;
	public int kvpvza;
	public int logAltersvorausberechnung;
	public int color;
	public CBrush brush;
}

internal struct CKVPVZuschussDlg
{
	public double AN_Ges_Betrag;
	public double AN_Alters_Zusch_Go_Betrag;
	public double AB_Ges_Betrag;
	public double AB_Alters_Zusch_Go_Betrag;
	public int optionId;
	public int zuschussFreigegeben;
	public int kvpvZuschussPreview;
	public int logAltersvorausberechnung;
	public int color;
	public CBrush brush;
	public CWnd AN_Ges_DlgCtrl;
	public CWnd AN_Alters_Zusch_Go_DlgCtrl;
	public CWnd AB_Ges_DlgCtrl;
	public CWnd AB_Alters_Zusch_Go_DlgCtrl;
}

internal struct CMehrfachDlg
{
	public double va_Ani;
	public double bm_Ani;
	public double bv_Ani;
	public double aiu_Ani;
	public double pv_Ani;
	public double umlage_lstfrei;
	public double umlage_lstpfl;
	public double logFeuerzuschlag;
	public CWnd va_Ani_DlgCtrl;
	public CWnd bm_Ani_DlgCtrl;
	public CWnd bv_Ani_DlgCtrl;
	public CWnd aiu_Ani_DlgCtrl;
	public CWnd pv_Ani_DlgCtrl;
	public CWnd umlage_lstfrei_DlgCtrl;
	public CWnd umlage_lstpfl_DlgCtrl;
	public CWnd logFeuerzuschlag_DlgCtrl;
}

internal struct CRentenartenDlg
{
	public int rv_beitr;
	public int arb_losl;
}

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups, checks and handles give null or 0.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	// runtime classes and message maps
	internal static CRuntimeClass* ska() => null;
	internal static CRuntimeClass* soh() => null;
	internal static CRuntimeClass* sqd() => null;
	internal static CRuntimeClass* sqv() => null;
	internal static CRuntimeClass* sra() => null;
	internal static AFX_MSGMAP* AbrechnungDlgMessageMap() => null;
	internal static AFX_MSGMAP* AbrechnungListeMessageMap() => null;
	internal static AFX_MSGMAP* AufrollungBisDlgMessageMap() => null;
	internal static AFX_MSGMAP* GleitzoneDlgMessageMap() => null;
	internal static AFX_MSGMAP* KVPVZuschussArtDlgMessageMap() => null;
	internal static AFX_MSGMAP* KVPVZuschussDlgMessageMap() => null;
	internal static AFX_MSGMAP* MehrfachDlgMessageMap() => null;
	internal static AFX_MSGMAP* TaetigkeitPrueflaufDlgMessageMap() => null;
	internal static AFX_MSGMAP* WinterausfallDlgMessageMap() => null;
	internal static AFX_MSGMAP* WinterausfallListeMessageMap() => null;
	internal static AFX_MSGMAP* FirmenwagenDlgMessageMap() => null;
	internal static AFX_MSGMAP* FirmenwagenListeMessageMap() => null;
	internal static AFX_MSGMAP* AltersversorgungDlgMessageMap() => null;
	internal static AFX_MSGMAP* AltersversorgungListeMessageMap() => null;
	internal static AFX_MSGMAP* HinweisDVDlgMessageMap() => null;
	internal static AFX_MSGMAP* OffDienstDlgMessageMap() => null;
	internal static AFX_MSGMAP* EntgeltAusfallDlgMessageMap() => null;
	internal static AFX_MSGMAP* EZ_BBGDlgMessageMap() => null;
	internal static AFX_MSGMAP* EZ_BruttoDlgMessageMap() => null;
	internal static AFX_MSGMAP* EZ_EinmalzahlungDlgMessageMap() => null;
	internal static AFX_MSGMAP* EZ_EinmalzahlungListeMessageMap() => null;
	internal static AFX_MSGMAP* EZ_MaerzklauselDlgMessageMap() => null;
	internal static AFX_MSGMAP* ZahlungsEmpfDlgMessageMap() => null;
	internal static AFX_MSGMAP* ZahlungsEmpfListeMessageMap() => null;
	internal static AFX_MSGMAP* GefahrenklasseFrageDlgMessageMap() => null;
	internal static AFX_MSGMAP* HeimarbeiterDlgMessageMap() => null;
	internal static AFX_MSGMAP* HinweisUpdateDemoDlgMessageMap() => null;
	internal static AFX_MSGMAP* HinweisUpdateDlgMessageMap() => null;
	internal static AFX_MSGMAP* MitteilungDlgMessageMap() => null;
	internal static AFX_MSGMAP* PAP2009DlgMessageMap() => null;
	internal static AFX_MSGMAP* PAP2009FrageDlgMessageMap() => null;
	internal static AFX_MSGMAP* SV_FreibetragDlgMessageMap() => null;
	internal static AFX_MSGMAP* UVPrueflaufDlgMessageMap() => null;
	internal static AFX_MSGMAP* ZeitraumBADlgMessageMap() => null;
	internal static AFX_MSGMAP* ZeitraumMonatDlgMessageMap() => null;
	internal static AFX_MSGMAP* ZeitraumJahrDlgMessageMap() => null;
	internal static AFX_MSGMAP* UmlageBauDlgMessageMap() => null;
	internal static AFX_MSGMAP* UmlageBauListeMessageMap() => null;

	// constructors and destructors
	internal static CAbrechnungDlg* ConstructAbrechnungDlg(CAbrechnungDlg* b) => b;
	internal static CAbrechnungListe* ConstructAbrechnungListe(CAbrechnungListe* b) => b;
	internal static CWinterausfallDlg* ConstructWinterausfallDlg(CWinterausfallDlg* b) => b;
	internal static CWinterausfallListe* ConstructWinterausfallListe(CWinterausfallListe* b) => b;
	internal static CFirmenwagenDlg* ConstructFirmenwagenDlg(CFirmenwagenDlg* b) => b;
	internal static CFirmenwagenListe* ConstructFirmenwagenListe(CFirmenwagenListe* b) => b;
	internal static CAltersversorgungDlg* ConstructAltersversorgungDlg(CAltersversorgungDlg* b) => b;
	internal static CAltersversorgungListe* ConstructAltersversorgungListe(CAltersversorgungListe* b) => b;
	internal static COffDienstDlg* ConstructOffDienstDlg(COffDienstDlg* b) => b;
	internal static CEZ_BBGDlg* ConstructEZ_BBGDlg(CEZ_BBGDlg* b) => b;
	internal static CEZ_BruttoDlg* ConstructEZ_BruttoDlg(CEZ_BruttoDlg* b) => b;
	internal static CEZ_EinmalzahlungDlg* ConstructEZ_EinmalzahlungDlg(CEZ_EinmalzahlungDlg* b) => b;
	internal static CEZ_EinmalzahlungListe* ConstructEZ_EinmalzahlungListe(CEZ_EinmalzahlungListe* b) => b;
	internal static CEZ_MaerzklauselDlg* ConstructEZ_MaerzklauselDlg(CEZ_MaerzklauselDlg* b) => b;
	internal static CZahlungsEmpfDlg* ConstructZahlungsEmpfDlg(CZahlungsEmpfDlg* b) => b;
	internal static CZahlungsEmpfListe* ConstructZahlungsEmpfListe(CZahlungsEmpfListe* b) => b;
	internal static CUmlageBauDlg* ConstructUmlageBauDlg(CUmlageBauDlg* b) => b;
	internal static CUmlageBauListe* ConstructUmlageBauListe(CUmlageBauListe* b) => b;
	internal static void sjn(CDaoRecordset* b) { }
	internal static void DestroyEmpfaenger(Empfaenger* b) { }
	internal static void DestroyFehlzeit(Fehlzeit* b) { }
	internal static void sjr(CDaoRecordset* b) { }

	// lists: CPtrList(nBlockSize) and RemoveAll start and leave the list empty; CObList likewise
	internal static void ConstructPtrList(CPtrList* b, int nBlockSize) => *b = default;
	internal static void PtrListRemoveAll(CPtrList* b) => *b = default;
	internal static void ConstructObList(CObList* b) { }
	internal static void ObListRemoveAll(CObList* b) { }

	// CUIntArray/CDWordArray::SetAtGrow: no array storage is kept here
	internal static void SetAtGrow(CUIntArray* b, int nIndex, uint newElement) { }
	internal static void SetAtGrow(CDWordArray* b, int nIndex, uint newElement) { }

	// managed objects held by the native view (gcroot handles): its database session, a list of strings (copied)
	internal static NHibernate.ISession GetSession(hg* b) => (NHibernate.ISession)GcRootTarget(b);
	internal static System.Collections.Generic.List<string> GetStringList(hh* b) => new System.Collections.Generic.List<string>((System.Collections.Generic.List<string>)GcRootTarget(b));

	/// <summary>The company the program works on (set by the native start of the module).</summary>
	internal static int g_lIdxFirma;

	/// <summary>CPtrList::FindIndex: the node at the index, counted from the head; null past either end.</summary>
	internal static __POSITION* FindIndex(CPtrList* b, int nIndex)
	{
		if (nIndex < 0 || nIndex >= b->m_nCount)
		{
			return null;
		}
		int node = b->m_pNodeHead;
		for (; nIndex > 0; nIndex--)
		{
			node = ((CPtrList.CNode*)node)->pNext;
		}
		return (__POSITION*)node;
	}

	// the strings of the part (CStringW assignment, GetString, Compare)
	internal static az* StringAssign(az* b, az* src) => (az*)StringAssign((CStringW*)b, (CStringW*)src);
	internal static void DDX_Text(CDataExchange* pDX, int nIDC, az* value) => DDX_Text(pDX, nIDC, (CString*)value);
	internal static void DFX_Text(CDaoFieldExchange* pFX, char* szName, az* value, int nMaxLength, uint dwBindOptions) { }
	internal static char* GetString(ba* b) => GetString((CSimpleStringW*)b);
	internal static int StringCompare(az* b, char* psz) => StringCompare((CString*)b, psz);

	/// <summary>The amount as the program shows money: two decimals with thousands separators, German style.</summary>
	internal static char* CurrencyString(double value)
	{
		int text = CStringRef(value.ToString("#,##0.00", System.Globalization.CultureInfo.GetCultureInfo("de-DE")));
		return CStringChars(&text);
	}

	// windows, dialogs, form views
	internal static void SetFocus(CWnd* b) { }
	// ShowWindow on a window handle held as a number
	internal static int ShowWindow(int hWnd, int nCmdShow) => 0;
	internal static int ShowWindow(uint hWnd, int nCmdShow) => 0;
	internal static void snd(CProFormView* b, uint nHelpId, int nCmd) { }
	internal static void CancelEditCtrl(CProComboBox_2* b) { }
	internal static int snh(CWnd* b) => (int)GetSafeHwnd(b);
	internal static int soo(CProFormView* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) => CreateWnd((CWnd*)b, pParentWnd);
	internal static void WndOnVScroll(CWnd* b, uint nSBCode, uint nPos, CScrollBar* pScrollBar) { }
	internal static void srq(CProGridNetListControl* b) { }
	internal static void SetCheck(CWnd* b, int nCheck) { }
	internal static void qre(CEZ_MaerzklauselDlg* b, CWnd* pWnd, int bFlag) { }

	// the quick-entry dialog's rows
	internal static void okl(CEasySchnellDlg* b) { }
	internal static void okm(CEasySchnellDlg* b, int nArt, int nTyp, int id1, int id2, int id3, int id4, int id5, int id6, int id7, int id8, int id9, int id10) { }
	internal static void okn(CEasySchnellDlg* b) { }
	internal static void SetDlgItemText(CEasySchnellDlg* b, int nID, char* lpszString) { }

	// the payroll run and its dialog (calculation, storing, the dialog's own handlers)
	internal static int omm(CAbrechnung* b, int gfir_idx, int lObjektArt, int xxx_idx, int lMonat, int lJahr, int lKMonat, int lKJahr, int lKNr, int bStamm) => 0;
	internal static void omy(CAbrechnung* b) { }
	internal static void ooa(CAbrechnung* b, int n1, int n2) { }
	internal static void ook(CAbrechnung* b, int n) { }
	internal static void opb(CAbrechnung* b) { }
	internal static void mtd(CAbrechnung* b) { }
	internal static void ori(CAbrechnungDlg* b) { }
	internal static void osa(CAbrechnungDlg* b) { }
	internal static void osb(CAbrechnungDlg* b) { }
	internal static void osc(CAbrechnungDlg* b) { }
	internal static void osi(CAbrechnungDlg* b) { }
	internal static void osv(CAbrechnungDlg* b) { }
	internal static void osx(CAbrechnungDlg* b) { }
	internal static void pzw(CWinterausfallDlg* b) { }
	internal static void qau(CWinterausfallDlg* b) { }
	internal static void qdf(CFirmenwagenDlg* b) { }
	internal static void qfr(CAltersversorgungDlg* b) { }
	internal static void qgq(CAltersversorgungDlg* b) { }
	internal static void qji(COffDienstDlg* b, int lParam) { }
	internal static void qlh(CEZ_BBGDlg* b, int lParam) { }
	internal static void mwy(CAbrechnungView* b, int lParam) { }
	internal static void nws(uint hWnd, int lMonat, int lJahr, int n1, int n2, int n3) { }
	internal static void qmo(CEZ_BruttoDlg* b, int lParam) { }
	internal static void qoe(CEZ_EinmalzahlungDlg* b) { }
	internal static void qog(CEZ_EinmalzahlungDlg* b, int lParam) { }
	internal static void qon(CEZ_EinmalzahlungDlg* b) { }
	internal static void qot(CEZ_EinmalzahlungDlg* b) { }
	internal static void qqs(CEZ_MaerzklauselDlg* b, int lParam) { }
	internal static void qrb(CEZ_MaerzklauselDlg* b) { }
	internal static void qrd(CEZ_MaerzklauselDlg* b) { }
	internal static void rsg(CGefahrenklasseFrageDlg* b) { }
	internal static void sbd(CUmlageBauDlg* b) { }
	internal static void sby(CUmlageBauDlg* b) { }

	// the pages' checks before the view leaves them (the page's window as its 32-bit pointer): whether it may
	internal static int qmj(CEZ_BruttoDlg* b) => 0;
	internal static int qmj(int b) => qmj((CEZ_BruttoDlg*)b);
	internal static int qny(CEZ_EinmalzahlungDlg* b) => 0;
	internal static int qny(int b) => qny((CEZ_EinmalzahlungDlg*)b);
	internal static int qqn(CEZ_MaerzklauselDlg* b) => 0;
	internal static int qqn(int b) => qqn((CEZ_MaerzklauselDlg*)b);
	internal static int ohg(int b, int bDestroy) => 0;
	internal static int oqy(int b, int bDestroy) => 0;
	internal static int nhe(int b) => 0;
	internal static int pob(int b) => 0;
	internal static int pqv(int b) => 0;
	internal static int ptc(int b) => 0;
	internal static int pwl(int b) => 0;
	internal static int qai(int b) => 0;
	internal static int qcv(int b) => 0;
	internal static int qgg(int b) => 0;
	internal static int qti(int b) => 0;
	internal static int qvy(int b) => 0;
	internal static int sbm(int b) => 0;
	// the public-service and one-off payment dialogs' checks are their Validate, here on the page's window as its 32-bit pointer
	internal static int OffDienstDlg_Validate(int b) => OffDienstDlg_Validate((COffDienstDlg*)b);
	internal static int EZ_BBGDlg_Validate(int b) => EZ_BBGDlg_Validate((CEZ_BBGDlg*)b);

	// CCmdTarget::BeginWaitCursor and EndWaitCursor: no cursor is shown here
	internal static void BeginWaitCursor(CCmdTarget* b) { }
	internal static void EndWaitCursor(CCmdTarget* b) { }
}
