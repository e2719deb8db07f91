// Stand-in for the native half of part 013 (not in the tree): its product structures and scrambled native functions,
// declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's base class).
#pragma warning disable CS8981
global using ATL;
global using Quanedex.ProCommon.DataSources;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Empty structs used only as pointer types; where a field is needed the code reads it by offset,
/// as GetSourceUtils does with the int at the start of ba.
/// </summary>
internal struct AtlStringView { }
internal struct AuNode { }
internal struct ba { }
internal struct BkHead { }
internal struct BlHead { }
internal struct BlWordHead { }
internal struct BnHead { }
internal struct BoHead { }
internal struct BoundListHandle { }
internal struct BoWordHead { }
internal struct BqHead { }
internal struct BtHead { }
internal struct CategoryIdHolder { }
internal struct CategoryIdHolderAlt { }
internal struct CDllMainView { }
internal struct CEreignisDatumDlg { }
internal struct CFirmaBankDlg { }
internal struct CFirmaDlg { }
internal struct CharBuffer { }
internal struct CKontenplanDlg { }
internal struct CKorrespondenzDlg { }
internal struct ContainerAv { }
internal struct ContainerAy { }
internal struct CUVMeldungFrageDlg { }
internal struct ElementTypeHandle { }
internal struct EventHelperHandle { }
internal struct HandleSlot { }
internal struct IndexNameMapHandle { }
internal struct ListHandle { }
internal struct ListSourceHandle { }
internal struct MapHead { }
internal struct MapNode { }
internal struct MapNodeAlt { }
internal struct MemberInfoHandle { }
internal struct NameIndexMapHandle { }
internal struct NodeHead { }
internal struct ParameterMapHandle { }
internal struct SetHead { }
internal struct SourceUtilsHandle { }
internal struct TreeHead { }
internal struct TreeNode { }
internal struct tz { }
internal struct ua { }
internal struct ub { }
internal struct uc { }
internal struct uz { }

namespace ATL
{
  /// <summary>
  /// an is this module's CString: StringAssign, StringCompare and TrimString treat its first 4
  /// bytes as a string reference, and DDX_Text and DDV_MaxChars cast it to CString.
  /// </summary>
  internal struct an { }
  /// <summary>
  /// GetString reads an eg through CStringChars exactly as it does an AtlStringView.
  /// </summary>
  internal struct eg { }
  internal struct jm { }
  internal struct jv { }
  internal struct kg { }
  internal struct ki { }
  internal struct kk { }
  internal struct km { }
  internal struct ko { }
  internal struct kq { }
  internal struct ks { }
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
}

namespace std
{
  internal struct id { }
}

// the C++/CLI runtime's module start-up (its implementation-details namespace, here named c)
namespace c
{
  /// <summary>
  /// NotAttempted is the zero value, so bim, bip, biv and biy start there until they are assigned.
  /// </summary>
  internal enum Progress { NotAttempted, Started, Succeeded }

  /// <summary>A type of this module, to find the module by.</summary>
  internal class ThisModule { }

  /// <summary>
  /// Only passed by pointer to cjh, which does nothing with it.
  /// </summary>
  internal struct LanguageSupport { }

  /// <summary>
  /// An Exception with no members of its own; both constructors pass straight to Exception's
  /// message and message-with-inner forms.
  /// </summary>
  internal class ModuleLoadException : global::System.Exception
  {
    public ModuleLoadException(string message) : base(message) { }

    public ModuleLoadException(string message, global::System.Exception innerException) : base(message, innerException) { }
  }

  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    /// <summary>
    /// Keeps a second exception beside InnerException; since the setter is private, only this
    /// constructor sets NestedException.
    /// </summary>
    public ModuleLoadExceptionHandlerException(string message, global::System.Exception innerException, global::System.Exception nestedException)
      : base(message, innerException)
    {
      NestedException = nestedException;
    }

    public global::System.Exception NestedException { get; private set; }
  }

  /// <summary>Runs the module's clean-up handlers when the process ends.</summary>
  internal class ModuleUninitializer
  {
    /// <summary>
    /// The one instance the class offers, created by the class's static initialisation.
    /// </summary>
    internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    /// <summary>
    /// Subscribes to AppDomain.ProcessExit, so the handler runs when the process exits; nothing
    /// removes it again, and adding the same handler twice makes it run twice.
    /// </summary>
    public void AddHandler(global::System.EventHandler handler) => global::System.AppDomain.CurrentDomain.ProcessExit += handler;
  }
}

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups, checks and handles give null or 0. The CString functions work on the
/// stand-in's string store, the managed handles (gcroot) on GCHandles, and the CRT helpers do their work.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	// the module's globals
	internal static CWnd* m_pFunktion;
	internal static CWnd* g_pDlgParentWnd;
	internal static int g_lIdxFirma;
	internal static HINSTANCE__* g_hSysDll;

	// the C++/CLI runtime's start-up state of this module
	internal static bool avg;
	/// <summary>
	/// bim, bip, biv and biy hold Progress states; like the ints, bools and pointers after them,
	/// they start at their zero values.
	/// </summary>
	internal static c.Progress bim;
	internal static c.Progress bip;
	internal static c.Progress biv;
	internal static c.Progress biy;
	internal static int bio;
	internal static int bit;
	internal static int biu;
	internal static bool biq;
	internal static bool bis;
	internal static bool biw;
	internal static bool bix;
	internal static bool biz;
	/// <summary>
	/// bjj, bjn and the two __onexit fields are pointers to parameterless function pointers.
	/// </summary>
	internal static delegate*<void>* bjj;
	internal static delegate*<void>* bjn;
	internal static uint bjk;
	/// <summary>
	/// bjl holds the lock object's GCHandle as an int; 0 means that none is stored.
	/// </summary>
	internal static int bjl;
	internal static delegate*<void>* __onexitbegin_app_domain;
	internal static delegate*<void>* __onexitend_app_domain;
	internal static uint __exit_list_size_app_domain;
	/// <summary>
	/// cip and ciq always return false, and the void members after them do nothing.
	/// </summary>
	internal static bool cip() => false;
	internal static bool ciq() => false;
	internal static void cit() { }
	internal static void cjh(c.LanguageSupport* b) { }
	internal static void cjk() { }
	internal static void bxo() { }
	internal static void bxw() { }

	/// <summary>The lock object of the exit lists, held by a handle in bjl.</summary>
	internal static void StoreLockObject(object value) => bjl = (int)GCHandle.ToIntPtr(GCHandle.Alloc(value));

	/// <summary>
	/// The 0 check comes first, so an empty slot gives null instead of the exception
	/// GCHandle.FromIntPtr throws for a zero handle.
	/// </summary>
	internal static object GetLockObject() => bjl == 0 ? null : GCHandle.FromIntPtr(new IntPtr(bjl)).Target;

	/// <summary>
	/// Call it only after StoreLockObject: with bjl at 0, FromIntPtr throws before anything is
	/// freed. Storing a second object before this overwrites bjl, so only the latest handle is
	/// freed here.
	/// </summary>
	internal static void FreeLockObject()
	{
		GCHandle.FromIntPtr(new IntPtr(bjl)).Free();
		// Cleared so that a later GetLockObject gives null rather than reading a freed handle.
		bjl = 0;
	}

	// runtime classes and message maps
	internal static AFX_MSGMAP* GetDllMainViewThisMessageMap() => null;
	/// <summary>
	/// All message-map and runtime-class getters return null.
	/// </summary>
	internal static AFX_MSGMAP* GetEreignisDatumDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetUVMeldungFrageDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetFirmaDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetFirmaBankDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetKontenplanDlgThisMessageMap() => null;
	internal static AFX_MSGMAP* GetKorrespondenzDlgThisMessageMap() => null;
	internal static CRuntimeClass* clv() => null;
	internal static CRuntimeClass* cpf() => null;
	internal static CRuntimeClass* cqa() => null;

	// constructors and destructors
	internal static void bkm(CProDllInit* b) { }
	/// <summary>
	/// Constructors return the pointer they were given and write nothing into it.
	/// </summary>
	internal static CDllMainView* ConstructDllMainView(CDllMainView* b) => b;
	internal static CFirmaDlg* ConstructFirmaDlg(CFirmaDlg* b) => b;
	internal static CFirmaBankDlg* ConstructFirmaBankDlg(CFirmaBankDlg* b) => b;
	internal static CKontenplanDlg* ConstructKontenplanDlg(CKontenplanDlg* b) => b;
	internal static CKorrespondenzDlg* ConstructKorrespondenzDlg(CKorrespondenzDlg* b) => b;
	internal static void bph(void* b) { }
	internal static void bpm(void* b) { }
	internal static void bze(jm* b) { }
	/// <summary>
	/// bqf and bql return null for any head and any two values, so no node is ever found.
	/// </summary>
	internal static TreeNode* bqf(NodeHead* b, uint a, uint c) => null;
	internal static MapNode* bql(SetHead* b, uint a, uint c) => null;

	/// <summary>The grid source's managed part, held by a handle in the slot.</summary>
	internal static global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetSourceUtils(ba* b) =>
		(global::Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)GCHandle.FromIntPtr(new IntPtr(*(int*)b)).Target;

	/// <summary>
	/// GetData gives null, and Load gives a null list whatever sort information or restore flag it
	/// gets.
	/// </summary>
	internal static object GridDataSource_GetData(CProGridDataSource* b, an* name) => null;
	internal static global::System.Collections.IList GridNetSource_Load(CProGridNetSource* b, global::System.Collections.Generic.List<CProGridNetSourceSortInfo> sortInfo, bool restoreOldElement) => null;
	/// <summary>The company the dialog has bound (FirmaDlg_LoadFirma puts it in the gcroot at 84).</summary>
	internal static global::Quanedex.Entities.Firma FirmaDlg_GetFirma(CFirmaDlg* b) => (global::Quanedex.Entities.Firma)GcRootTarget((byte*)b + 84);

	// strings, variants and CRT
	internal static void ThrowBadAlloc() => throw new OutOfMemoryException();
	/// <summary>
	/// The ckl and ckr overloads leave their values as they are.
	/// </summary>
	internal static void ckl(NativeValue* b) { }
	internal static void ckl(NativeValue* b, NativeValue* src) { }
	internal static void ckr(NativeValue* b) { }
	// CStrings: the stand-in keeps their texts (CStringRef/CStringChars)
	internal static char* GetString(AtlStringView* b) => CStringChars(b);
	/// <summary>
	/// Both GetString overloads hand back the characters that CStringChars holds for the reference
	/// stored at the pointer.
	/// </summary>
	internal static char* GetString(eg* b) => CStringChars(b);
	/// <summary>
	/// Copies only the 4-byte reference, so b and src afterwards name the same stored text; no
	/// characters are copied.
	/// </summary>
	internal static void StringAssign(an* b, an* src) => *(int*)b = *(int*)src;
	/// <summary>
	/// Ordinal comparison reduced to its sign: b holding "abc" gives -1 against "abd", 0 against
	/// "abc" and 1 against "abb".
	/// </summary>
	internal static int StringCompare(an* b, char* psz) => Math.Sign(string.CompareOrdinal(new string(CStringChars(b)), new string(psz)));
	/// <summary>
	/// Reads the NativeValue's first 4 bytes as an an reference.
	/// </summary>
	internal static int StringCompare(NativeValue* b, char* psz) => StringCompare((an*)b, psz);
	/// <summary>
	/// The text is trimmed of leading and trailing white space, so "  x " becomes "x", and the
	/// reference CStringRef returns for it replaces b's first 4 bytes.
	/// </summary>
	internal static void TrimString(an* b) => *(int*)b = CStringRef(new string(CStringChars(b)).Trim());
	/// <summary>
	/// Both coo overloads leave the variant unset.
	/// </summary>
	internal static void coo(COleVariant* b, char* psz) { }
	internal static void coo(COleVariant* b, an* str) { }

	/// <summary>memcpy_s: 22 without a source or target, 34 (and a cleared target) when the target is too small, else 0.</summary>
	internal static int memcpy_s(void* dest, uint destSize, void* src, uint count)
	{
		// Pointers are checked before sizes, so a null pointer gives 22 even with a count of 0.
		if (dest == null || src == null)
		{
			return 22;
		}
		// destSize 4 with count 10 sets the four target bytes to 0 and returns 34; no source byte
		// is copied.
		if (destSize < count)
		{
			for (uint i = 0; i < destSize; i++)
			{
				((byte*)dest)[i] = 0;
			}
			return 34;
		}
		// Reached only when count is at most destSize, so MemoryCopy's own bound check passes.
		Buffer.MemoryCopy(src, dest, destSize, count);
		return 0;
	}

	/// <summary>
	/// Takes the target as an int address and casts it to a pointer; the rules above then apply
	/// unchanged.
	/// </summary>
	internal static int memcpy_s(int dest, uint destSize, void* src, uint count) => memcpy_s((void*)dest, destSize, src, count);

	// DDX/DDV of the part's strings (its CString)
	internal static void DDX_Text(CDataExchange* pDX, int nIDC, an* value) => DDX_Text(pDX, nIDC, (CString*)value);
	/// <summary>
	/// Both forward to the base class's CString versions, reading the an as a CString.
	/// </summary>
	internal static void DDV_MaxChars(CDataExchange* pDX, an* value, int nChars) => DDV_MaxChars(pDX, (CString*)value, nChars);

	// windows, views, dialogs
	internal static int bmj(CProListView* b, CWnd* pParent, int a, char* lpszFormat) => 0;
	/// <summary>
	/// bmy, bmz and selretor ignore the view and the number, and bnn returns 0.
	/// </summary>
	internal static void bmy(CDllMainView* b, int n) { }
	internal static void bmz(CDllMainView* b) { }
	internal static void selretor(CDllMainView* b, int n) { }
	internal static int bnn(CDllMainView* b) => 0;
	/// <summary>
	/// Returns 0, which MFC's Create uses for a dialog that was not created.
	/// </summary>
	internal static int CDialog_Create(CDialog* b, ushort nIDTemplate, CWnd* pParentWnd) => 0;
	internal static void bua(CUVMeldungFrageDlg* b, CWnd* item, int a) { }
	/// <summary>
	/// ccv and ccw return 0 for any message parameters.
	/// </summary>
	internal static int ccv(CFirmaDlg* b, uint wParam, int lParam) => 0;
	internal static int ccw(CFirmaDlg* b, uint wParam, int lParam) => 0;
	internal static void ckv(CProMainView* b, int nNr, int lCuri) { }
	internal static void ckw(CProMainView* b, int nNr, int lCuri) { }
	internal static void cky(CProDialogView* b, bool bShow) { }
	/// <summary>
	/// The ckz overloads take a window pointer with a bool, a window pointer with a show command,
	/// or an int handle; none of them does anything.
	/// </summary>
	internal static void ckz(CWnd* b, bool bShow) { }
	internal static void ckz(CWnd* b, int nCmdShow) { }
	internal static void ckz(int hWnd, int nCmdShow) { }
	internal static void ProViewFktLaschen_EnableTab(CProViewFktLaschen* b, int nNr, int bEnable) { }
	internal static void ProViewRegister_EnableTab(CProViewRegister* b, int nNr, int bEnable) { }
	internal static void ProViewRegister_SetActiveTab(CProViewRegister* b, int nNr) { }
	/// <summary>
	/// Both view getters return null for any number, so callers get neither a dialog view nor a
	/// list view.
	/// </summary>
	internal static CProDialogView* ProMainView_GetDialogView(CProMainView* b, int nNr) => null;
	internal static void clm(int hWnd, int a, int c) { }
	internal static void cln(CProListView* b, bool bQry) { }
	internal static CProListView* ProMainView_GetListView(CProMainView* b, int nNr) => null;
	internal static void cmc(CDialog* b) { }
	/// <summary>
	/// Returns 0 and attaches nothing.
	/// </summary>
	internal static int CGdiObject_Attach(CGdiObject* b, void* hObject) => 0;
	internal static void cmw(CDialog* b) { }
	/// <summary>
	/// The accessibility functions return 0 and leave every out parameter unwritten.
	/// </summary>
	internal static int CWnd_AccHitTest(CWnd* b, int xLeft, int yTop, tagVARIANT* pvarChild) => 0;
	internal static int CWnd_AccLocation(CWnd* b, tagVARIANT varChild, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight) => 0;
	internal static int CWnd_GetAccName(CWnd* b, tagVARIANT varChild, char** pszName) => 0;
	internal static int CWnd_GetAccChild(CWnd* b, tagVARIANT varChild, IDispatch** ppdispChild) => 0;
	internal static int CWnd_GetAccChildCount(CWnd* b) => 0;
	/// <summary>
	/// cod, cog, coi, col, con and DoDataExchange ignore their arguments; the two with a result
	/// return 0.
	/// </summary>
	internal static void cod(CProDialogView* b, int bShowDialogButton, int bShowListButton) { }
	internal static int cog(CProDialogView* b, uint wParam, int lParam) => 0;
	internal static int coi(CProDialogView* b, uint lReturn, int pszReturn) => 0;
	internal static void col(int app) { }
	internal static void con(CProFormView* b, int n) { }
	internal static void ProDialogView_DoDataExchange(CProDialogView* b, CDataExchange* pDX) { }
	internal static int cpr(CProComboBoxNet* b) => 0;
}
