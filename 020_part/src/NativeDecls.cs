// Stand-in for the native half of part 020, the start program (not in the tree): its product structures and scrambled
// native functions, declared as Module1 calls them. The standard MFC/Win32/ATL layer comes from stubs/NativeMfc (Module1's
// base class).
#pragma warning disable CS8981
#pragma warning disable CS0436
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NHibernate;
using Quanedex.Controls.StartApp.Menu;
using Quanedex.Global.TaskScheduler;
using Quanedex.ProCommon.DataSources;

internal struct CBlubberMeldDlg { }
internal struct CDialogView { }
internal struct CDlgSpacer { }
internal struct CFontOccManager { }
internal struct CMainFrame { }
internal struct CSplashWnd { }
internal struct CStartApp { }
internal struct cn { }
internal struct di { }
internal struct dn { }
internal struct dp { }
internal struct dx { }
internal struct dy { }
internal struct ea { }
internal struct eb { }
internal struct ed { }
internal struct ee { }
internal struct gu { }
internal struct gv { }
internal struct gw { }
internal struct gx { }
internal struct gy { }
internal struct gz { }
internal struct ha { }
internal struct hb { }
internal struct hc { }
internal struct hd { }
internal struct he { }
internal struct hg { }
internal struct hf { }
internal struct nh { }
internal struct ni { }

internal partial struct COfficeView
{
	/// <summary>Resize flags of a hosted window: resize (byte 0) and clip children (byte 1).</summary>
	internal struct ResizeConfig { }
}

/// <summary>
/// The grid source of ProCommon as this part's native half declares it: its managed sorting is this part's own
/// (Module1's sort chain), reached from the managed list source through the native source pointer.
/// </summary>
internal unsafe struct CProGridNetSource
{
	internal static IQueryable ApplySorting(IntPtr source, IQueryable query, List<CProGridNetSourceSortInfo> sortInfo)
	{
		return Module1.ApplySortOrder((CProGridNetSource*)source, query, sortInfo);
	}
}

namespace Gdiplus
{
	internal struct GpImage { }
	internal struct Image { }
}

namespace std
{
	internal struct _Nil { }
	internal struct dl { }
	internal struct iz { }
	internal struct ja { }
	internal struct jk { }
	internal struct kj { }
	internal struct kk { }
	internal struct kn { }
	internal struct ko { }
	internal struct kr
	{
		internal struct _Bxty { }
	}
	internal struct ks
	{
		internal struct _Bxty { }
	}
	internal struct kt { }
	internal struct kv { }
	internal struct lg { }
	internal struct lh { }
}

/// <summary>
/// The native functions of this part's own C++ half. Without that half (and without windows) they do nothing: constructors
/// hand back the memory they are given, lookups, checks and handles give null or 0.
/// </summary>
internal unsafe partial class Module1 : Stubs.NativeMfc.Native
{
	/// <summary>A size scaled once at start (75 logical pixels).</summary>
	internal static int aja;

	// runtime classes and message maps
	internal static AFX_MSGMAP* BlubberMeldDlgMessageMap() => null;
	internal static AFX_MSGMAP* DialogViewMessageMap() => null;
	internal static AFX_MSGMAP* DlgSpacerMessageMap() => null;
	internal static AFX_MSGMAP* MainFrameMessageMap() => null;
	internal static AFX_MSGMAP* OfficeViewMessageMap() => null;
	internal static AFX_MSGMAP* StartAppMessageMap() => null;
	internal static CRuntimeClass* cyg() => null;
	internal static CRuntimeClass* cyo() => null;
	internal static CRuntimeClass* cza() => null;
	internal static CRuntimeClass* dam() => null;
	internal static int IsKindOf(CObject* b, CRuntimeClass* pClass) => 0;

	// constructors and destructors
	internal static CDialogView* ConstructDialogView(CDialogView* b) => b;
	internal static COfficeView* ConstructOfficeView(COfficeView* b) => b;
	internal static std.jk* ConstructWString(std.jk* b, char* text) => b;
	internal static void DestroySplashWnd(CSplashWnd* b)
	{
	}

	// std::wstring assign and compare
	internal static std.jk* WStringAssign(std.jk* b, char* ptr, uint count) => b;
	internal static std.jk* WStringAssign(std.jk* b, std.jk* right, uint offset, uint count) => b;
	internal static int WStringCompare(std.jk* left, std.jk* right) => 0;

	/// <summary>std::_Xbad_alloc: an allocation size that overflows.</summary>
	internal static void _Xbad_alloc() => throw new OutOfMemoryException();

	// dialogs and windows that are never created
	internal static void cxg(CDialog* b)
	{
	}
	internal static void DialogOnInitDialog(CDialog* b)
	{
	}
	internal static void cxx(CDialog* b)
	{
	}
	internal static void cyh(CDialog* b)
	{
	}
	internal static void MoveWindow(CWnd* b, int x, int y, int nWidth, int nHeight, int bRepaint)
	{
	}
	internal static void SetFocus(uint hWnd)
	{
	}
	internal static int GdiObject_Attach(CGdiObject* b, void* hObject) => 0;
	internal static HBRUSH__* WndOnCtlColor(CWnd* b, CDC* pDC, CWnd* pWnd, uint nCtlColor) => null;
	internal static void ETSLayoutProView_OnSize(ETSLayoutProView* b, uint nType, int cx, int cy)
	{
	}
	internal static int MyBase_PreCreateWindow(CWnd* b, tagCREATESTRUCTW* cs) => 1;

	// the office view's native half
	internal static int bxe(COfficeView* b) => 0;
	internal static bool OfficeView_CreateWpfWindow(COfficeView* b, COfficeView.WpfCreationInfo info, CWnd* pParent, bool checkPrecondition) => false;
	internal static void bzf(COfficeView* b, int companyId)
	{
	}
	internal static void CheckElstamSync(COfficeView* b, int companyId)
	{
	}
	internal static void MyAdjustLayout(COfficeView* b)
	{
	}
	internal static void OnIdle(COfficeView* b)
	{
	}
	internal static int OLUEMP_StartApplication(COfficeView* b, MenuInfo menuInfo, bool checkPrecondition) => 0;

	internal static HashSet<int> View_ElstamCompanyIds_Get(hg* b)
	{
		return (HashSet<int>)((GCHandle)new IntPtr(*(int*)b)).Target;
	}
}
