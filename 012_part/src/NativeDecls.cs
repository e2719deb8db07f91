// Stand-in for the native half of part 012 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's base class).
#pragma warning disable CS8981

internal struct CAbrDeleteDlg { }
/// <summary>
/// Each product class here is an empty struct, used only as a pointer type in Module1's signatures,
/// so none of them declares fields.
/// </summary>
internal struct CAbrDeleteUndSichernDlg { }
internal struct CAbschlussProgressDialog { }
internal struct CAbschlussView { }
internal struct CAnzDruckModalDlg { }
internal struct CAuswahlDlg { }
internal struct CAuswahlListe { }
internal struct CBN_DifferenzDlg { }
internal struct CBuchungDlg { }
internal struct CBuchungListe { }
internal struct CBuchungslisteDlg { }
internal struct CBuchungslisteListe { }
internal struct CDIVAnzeigenDlg { }
internal struct CDlgSendBnw { }
internal struct CDTADlg { }
internal struct CDTAListe { }
internal struct CEntgeltListe { }
internal struct CErstattungDlg { }
internal struct CErstattungListe { }
internal struct CHistoryEdit { }
internal struct CIdxArray { }
internal struct CPDFArchivDlg { }
internal struct CPersonenListeDlg { }
internal struct CProComboBox_2 { }
internal struct CProGridNetSourceQueryable { }
/// <summary>
/// GetManagedObject reads the first 4 bytes at a ManagedObjectRef as a GCHandle value; the struct
/// itself declares nothing.
/// </summary>
internal struct ManagedObjectRef { }
internal struct eu { }
internal struct ev { }
internal struct ew { }
internal struct ex { }
internal struct ey { }
internal struct ez { }
internal struct il { }
internal struct ip { }
/// <summary>
/// iu to iz are the gcroot slots that GetSourceUtils, GetListUtils and the four setters below read
/// or write, one struct type per slot.
/// </summary>
internal struct iu { }
internal struct iv { }
internal struct iw { }
internal struct ix { }
internal struct iy { }
internal struct iz { }
internal struct nv { }

namespace ATL
{
  /// <summary>
  /// DDX_Text casts a bc pointer to ATL.CString, so bc is read as a CString there; bd is only
  /// passed to hud, which does nothing.
  /// </summary>
  internal struct bc { }
  internal struct bd { }
  internal struct ft { }
  internal struct kz { }
}

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups, checks and handles give null or 0.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	// globals of the native half: the company worked on, the parent of the dialogs, the development mode
	internal static int g_lIdxFirma;
	internal static CWnd* g_pDlgParentWnd;
	internal static int g_bDevelopmentMode;

	// runtime classes and message maps
	internal static CRuntimeClass* GetBaseRuntimeClass() => null;
	/// <summary>
	/// Every runtime-class and message-map getter returns null, whoever calls it.
	/// </summary>
	internal static CRuntimeClass* htd() => null;
	internal static CRuntimeClass* hvn() => null;
	internal static CRuntimeClass* hwe() => null;
	internal static CRuntimeClass* hxc() => null;
	internal static CRuntimeClass* hxj() => null;
	internal static AFX_MSGMAP* GetAbrDeleteUndSichernDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetBuchungDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetBuchungListeThisMessageMap() => null;
	internal static AFX_MSGMAP* GetBuchungslisteDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetBuchungslisteListeThisMessageMap() => null;
	internal static AFX_MSGMAP* GetDIVAnzeigenDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetDTADlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetDTAListeThisMessageMap() => null;
	internal static AFX_MSGMAP* GetDlgSendBnwThisMessageMap() => null;
	internal static AFX_MSGMAP* GetErstattungDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetErstattungListeThisMessageMap() => null;
	internal static AFX_MSGMAP* GetHistoryEditThisMessageMap() => null;
	internal static AFX_MSGMAP* GetAbschlussProgressDialogThisMessageMap() => null;
	internal static AFX_MSGMAP* GetAbschlussViewThisMessageMap() => null;
	internal static AFX_MSGMAP* GetPDFArchivDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetPersonenListeDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetTabViewThisMessageMap() => null;
	internal static AFX_MSGMAP* GetAbrDeleteDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetAnzDruckModalDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetAuswahlDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetAuswahlListeThisMessageMap() => null;
	internal static AFX_MSGMAP* GetBN_DifferenzDlgThisMessageMap() => null;

	// constructors and destructors
	internal static CBuchungDlg* ConstructBuchungDlg(CBuchungDlg* b) => b;
	/// <summary>
	/// Each constructor returns the pointer it was given and writes nothing, so the object's memory
	/// keeps whatever the caller put there; ConstructAbschlussView ignores nIDTemplate.
	/// </summary>
	internal static CBuchungListe* ConstructBuchungListe(CBuchungListe* b) => b;
	internal static CBuchungslisteDlg* ConstructBuchungslisteDlg(CBuchungslisteDlg* b) => b;
	internal static CBuchungslisteListe* ConstructBuchungslisteListe(CBuchungslisteListe* b) => b;
	internal static CDTADlg* ConstructDTADlg(CDTADlg* b) => b;
	internal static CDTAListe* ConstructDTAListe(CDTAListe* b) => b;
	internal static CErstattungDlg* ConstructErstattungDlg(CErstattungDlg* b) => b;
	internal static CErstattungListe* ConstructErstattungListe(CErstattungListe* b) => b;
	internal static CAbschlussView* ConstructAbschlussView(CAbschlussView* b, int nIDTemplate) => b;
	internal static CTabView* ConstructTabView(CTabView* b) => b;
	internal static CAuswahlDlg* ConstructAuswahlDlg(CAuswahlDlg* b) => b;
	internal static CAuswahlListe* ConstructAuswahlListe(CAuswahlListe* b) => b;
	/// <summary>
	/// gkg, htb, hto and hud do nothing with their arguments.
	/// </summary>
	internal static void gkg() { }
	internal static void htb(CDaoRecordset* b) { }
	internal static void hto(CDaoRecordset* b) { }
	internal static void hud(ATL.bd* b) { }

	// CRT and ATL: memcpy_s (0, or EINVAL 22 / ERANGE 34), AtlThrow
	internal static int memcpy_s(void* dest, uint destSize, void* src, uint count)
	{
		// The zero count is checked first, so 0 is returned even when dest or src is null, and
		// nothing is touched.
		if (count == 0) return 0;
		// 22 is EINVAL; neither buffer is touched.
		if (dest == null || src == null) return 22;
		// 34 is ERANGE and the target stays as it was: destSize 8 with count 16 returns 34 without
		// copying a byte.
		if (destSize < count) return 34;
		// MemoryCopy copies count bytes bounded by destSize; the check above keeps count within
		// that bound, so it does not throw here.
		global::System.Buffer.MemoryCopy(src, dest, destSize, count);
		return 0;
	}

	// strings, dates and arrays
	internal static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.bc* value) => DDX_Text(pDX, nIDC, (ATL.CString*)value);
	/// <summary>
	/// Does nothing, so a record-set field exchanged through it is neither read nor written.
	/// </summary>
	internal static void DFX_Text(CDaoFieldExchange* pFX, char* szName, ATL.bc* value, int nMaxLength, uint dwBindOptions) { }
	/// <summary>Month and year of a valid date (-1 for an invalid one).</summary>
	internal static int GetMonth(ATL.COleDateTime* b) => *(int*)((byte*)b + 8) != 0 ? -1 : global::System.DateTime.FromOADate(*(double*)b).Month;
	/// <summary>
	/// As in GetMonth, the double at offset 0 is taken as the OLE automation date and the int at
	/// offset 8 as its status; any nonzero status gives -1, otherwise the year comes from
	/// DateTime.FromOADate, which throws ArgumentException for values outside its range.
	/// </summary>
	internal static int GetYear(ATL.COleDateTime* b) => *(int*)((byte*)b + 8) != 0 ? -1 : global::System.DateTime.FromOADate(*(double*)b).Year;
	/// <summary>
	/// Neither array helper changes the array: SetAtGrow drops the element and SetSize ignores both
	/// sizes.
	/// </summary>
	internal static void DWordArray_SetAtGrow(CDWordArray* b, int nIndex, uint newElement) { }
	internal static void UIntArray_SetSize(CUIntArray* b, int nNewSize, int nGrowBy) { }

	// managed objects held by the native half (gcroot: a GCHandle in 4 bytes)
	internal static global::NHibernate.ISession GetManagedObject(ManagedObjectRef* b) => (global::NHibernate.ISession)global::System.Runtime.InteropServices.GCHandle.FromIntPtr(new global::System.IntPtr(*(int*)b)).Target;
	/// <summary>The ids selected in a list: an int list held through its GCHandle.</summary>
	internal static global::System.Collections.Generic.List<int> GetIdxArrayFromListe(CIdxArray* b) => (global::System.Collections.Generic.List<int>)global::System.Runtime.InteropServices.GCHandle.FromIntPtr(new global::System.IntPtr(*(int*)b)).Target;
	/// <summary>
	/// The getters go through the base class's GcRootTarget with the slot's address and cast its
	/// result, so a target of another type throws InvalidCastException, while a null target stays
	/// null.
	/// </summary>
	internal static global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetSourceUtils(iu* b) => (global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)GcRootTarget(b);
	internal static IGXNetListUtils GetListUtils(iv* b) => (IGXNetListUtils)GcRootTarget(b);
	/// <summary>
	/// The setters hand the managed object to SetGcRootTarget for its slot; member infos, element
	/// type, list source and bound list each use their own slot type.
	/// </summary>
	internal static void SetMemberInfos(iw* b, global::System.Collections.Generic.List<global::Quanedex.ProCommon.DataSources.CGXNetMemberInfo> members) => SetGcRootTarget(b, members);
	internal static void SetElementType(ix* b, global::System.Type elementType) => SetGcRootTarget(b, elementType);
	internal static void SetListSource(iy* b, global::System.ComponentModel.IListSource listSource) => SetGcRootTarget(b, listSource);
	internal static void SetBoundList(iz* b, global::System.Collections.IList list) => SetGcRootTarget(b, list);

	// windows, controls, record sets (no window exists here)
	internal static int CGdiObject_Attach(CGdiObject* b, void* hObject) => Attach(b, hObject);
	/// <summary>
	/// Attach and SetBkMode forward to the base class's functions of the same name and pass their
	/// results back unchanged.
	/// </summary>
	internal static int CDC_SetBkMode(CDC* b, int nBkMode) => SetBkMode(b, nBkMode);
	internal static void CWnd_CenterWindow(CWnd* b, CWnd* pAlternateOwner) { }
	/// <summary>
	/// Both hvh overloads return 0 whatever window, handle or flag they get.
	/// </summary>
	internal static int hvh(uint hWnd, int nCmdShow) => 0;
	internal static int hvh(CWnd* b, int nCheck) => 0;
	internal static void hul(CWnd* b) { }
	internal static void BeginWaitCursor(CCmdTarget* b) { }
	internal static void EndWaitCursor(CCmdTarget* b) { }
	internal static int ProViewRegister_OnCreate(CProViewRegister* b, tagCREATESTRUCTW* lpCreateStruct) => 0;
	/// <summary>
	/// InsertItem returns -1, the value CListCtrl uses for a failed insert, so callers see no new
	/// item; GetCurSelData gives -1 as well.
	/// </summary>
	internal static int ListCtrl_InsertItem(CListCtrl* b, uint nMask, int nItem, char* lpszItem, uint nState, uint nStateMask, int nImage, int lParam) => -1;
	internal static int CProComboBox_GetCurSelData(CProComboBox_2* b) => -1;
	internal static void CProComboBox_RestoreSelection(CProComboBox_2* b) { }
	internal static void ActivateApp() { }

	// the views' and dialogs' own members in the native half
	internal static void fxo(CAbschlussView* b, int nNr) { }
	/// <summary>
	/// These five take a window handle as an int and return 0 for any value.
	/// </summary>
	internal static int gvb(int hWnd) => 0;
	internal static int gwa(int hWnd) => 0;
	internal static int gzv(int hWnd) => 0;
	internal static int hcd(int hWnd) => 0;
	internal static int hex(int hWnd) => 0;
	internal static void gku(CTabView* b, int nNr) { }
	/// <summary>
	/// The AuswahlDlg members ignore the dialog and the date they get.
	/// </summary>
	internal static void gms(CAuswahlDlg* b, ATL.COleDateTime date) { }
	internal static void gmu(CAuswahlDlg* b) { }
	internal static void gmv(CAuswahlDlg* b) { }
	internal static void gpz(CBN_DifferenzDlg* b) { }
	/// <summary>
	/// The message handlers return 0 and change nothing; the two OnWizNextButtonNoV overloads
	/// differ only in their dialog type.
	/// </summary>
	internal static int OnWizNextButtonNoV(CErstattungDlg* b, uint wParam, int lParam) => 0;
	internal static int OnWizNextButtonNoV(CBuchungDlg* b, uint wParam, int lParam) => 0;
	internal static int OnDTAAngeben(CDTADlg* b, uint wParam, int lParam) => 0;
	internal static void OnUseFileData(CDTADlg* b) { }
	/// <summary>
	/// UpdatePreviewResult returns 0 and, like SetDateValue, leaves the dialog untouched.
	/// </summary>
	internal static int CDTADlg_UpdatePreviewResult(CDTADlg* b) => 0;
	internal static void SetDateValue(CDTADlg* b, ATL.COleDateTime date) { }
	internal static void CreateProgressBar(CBuchungDlg* b) { }
	internal static void UpdateColorButton(CDlgSendBnw* b, CProColorButton* button, int bEnable) { }
	/// <summary>
	/// Has the event-handler shape of an object sender and CProReportEventArgs; it ignores both, so
	/// subscribing it loads no report data.
	/// </summary>
	internal static void OnLoadReportData(object sender, global::Quanedex.ProCommon.CProReportEventArgs e) { }
}
