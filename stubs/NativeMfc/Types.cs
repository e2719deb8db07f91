// Stand-in for the native layer under the C++/CLI parts: the MFC, Win32, ATL, CRT and std structures, and those of the
// ProCommon, ETSLayout and Stingray grid libraries, that their Module1 points at. They are opaque: the code reaches their
// fields by byte offsets, so they declare no fields; the few that one part reaches by name declare those fields at the
// offsets that the other parts use.
#pragma warning disable CS8981
using System.Runtime.InteropServices;

/// <summary>A managed object held by native memory (gcroot): the GCHandle of the object, as the 32-bit int it is there.</summary>
public struct gcroot<T>
{
  public int ptr;

  /// <summary>The name one part gives the handle.</summary>
  public int FPtr => ptr;
}

public struct __POSITION { }
public struct _RTL_CRITICAL_SECTION { }
public struct _GUID { }
public struct _SYSTEMTIME { }
public struct AFX_EXCEPTION_LINK { }
public struct AFX_MODULE_STATE { }
public struct AFX_MSGMAP { }
public struct CArchive { }
public struct CBrush { }
public struct CButton { }
public struct CCmdTarget { }
/// <summary>A combo box is a window: its handle (32-bit) at 32, as in CWnd.</summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CComboBox
{
  [FieldOffset(32)] int _hWnd;

  public HWND__* m_hWnd => (HWND__*)_hWnd;
}
public struct CCreateContext { }
public struct CDaoDatabase { }
public struct CDaoFieldExchange { }
public struct CDaoRecordset { }
public struct CDataExchange { }
public struct CDC { }
public struct CDialog { }
public struct CDumpContext { }
public struct CDWordArray { }
public struct CEdit { }
public struct CException { }
public struct CFormView { }
public struct CFrameWnd { }
public struct CGdiObject { }
public struct CListCtrl { }
public struct CNoTrackObject { }
public struct CObList { }
public struct CObject { }
public struct COccManager { }
public struct COleVariant { }
public struct CPoint { }
public struct CProgressCtrl { }
/// <summary>A list of pointers as the 32-bit MFC lays it out: head at 4, tail at 8, count at 12.</summary>
[StructLayout(LayoutKind.Explicit)]
public struct CPtrList
{
  [FieldOffset(4)] public int m_pNodeHead;
  [FieldOffset(8)] public int m_pNodeTail;
  [FieldOffset(12)] public int m_nCount;

  /// <summary>A node: the next node at 0, the previous at 4, the element at 8.</summary>
  [StructLayout(LayoutKind.Explicit)]
  public unsafe struct CNode
  {
    [FieldOffset(0)] public int pNext;
    [FieldOffset(4)] public int pPrev;
    [FieldOffset(8)] public void* data;
  }
}
public struct CRect { }
public struct CRgn { }
public struct CRuntimeClass { }
public struct CScrollBar { }
public struct CSize { }
public struct CStringArray { }
public struct CTabCtrl { }
public struct CTabView { }
public struct CUIntArray { }
public struct CWaitCursor { }
public struct CWinApp { }
/// <summary>The window object: its handle (m_hWnd, a 32-bit HWND) at 32; the rest is reached by offsets.</summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CWnd
{
  [FieldOffset(32)] int _hWnd;

  public HWND__* m_hWnd => (HWND__*)_hWnd;
}
public struct HBRUSH__ { }
public struct HICON__ { }
public struct HINSTANCE__ { }
public struct HKEY__ { }
public struct HRGN__ { }
public struct HWND__ { }
public struct IDispatch { }
public struct tagCREATESTRUCTW { }
public struct tagMSG { }
public struct tagNMHDR { }
public struct tagRECT { }
public struct tagVARIANT { }

// the CRT's start-up state of a mixed-mode module
public enum __scrt_native_startup_state
{
  __scrt_native_startup_state___uninitialized,
  __scrt_native_startup_state___initializing,
  __scrt_native_startup_state___initialized
}

// ProCommon (the product's MFC control and recordset library)
public struct CProColorButton { }
public struct CProComboBoxNet { }
public struct CProDialogView { }
public struct CProDllInit { }
public struct CProFormView { }
public struct CProGridControl { }
public struct CProGridDaoSource { }
public struct CProGridDataSource { }
public struct CProGridGridSetSource { }
public struct CProGridNetListControl { }
[StructLayout(LayoutKind.Explicit)]
public struct CProGridNetSource
{
  [FieldOffset(8)] public gcroot<Quanedex.ProCommon.DataSources.IProGridNetSourceUtils> m_sourceUtils;
  [FieldOffset(24)] public bool m_triggerEvents;
}
[StructLayout(LayoutKind.Explicit)]
public struct CProGridNetSourceDbCommand
{
  [FieldOffset(52)] public int pSession;
  [FieldOffset(56)] public int pTable;
}
[StructLayout(LayoutKind.Explicit)]
public struct CProGridNetSourceQueryable
{
  [FieldOffset(56)] public int FSessionPtr;
}
public struct CProGridSet { }
public struct CProGridSetSource { }
public struct CProListView { }
public struct CProListViewSession { }
public struct CProMainView { }
public struct CProSet { }
// the value of a one-field record set
[StructLayout(LayoutKind.Explicit)]
public struct CProSetBool
{
  [FieldOffset(152)] public int m_v;
}
public struct CProSetDate { }
public struct CProSetLongLong { }
public struct CProSetLongString { }
[StructLayout(LayoutKind.Explicit)]
public struct CProSetDouble
{
  [FieldOffset(152)] public double m_v;
}
[StructLayout(LayoutKind.Explicit)]
public struct CProSetLong
{
  [FieldOffset(152)] public int m_v;
}
public struct CProSetString { }
public struct CProSetStringString { }
public struct CProView { }
public struct CProViewFktLaschen { }
public struct CProViewRegister { }

// ETSLayout (dialog layout manager); ETSLayoutMgr is a namespace here, as one part imports it with using
public struct ETSLayoutProView { }
namespace ETSLayoutMgr
{
  public enum layResizeMode { }
}

// Stingray Objective Grid
public struct CGXBCurrencyEdit
{
  public struct tagSelData { }
}
[StructLayout(LayoutKind.Explicit)]
public struct CGXNetListGrid
{
  [FieldOffset(1728)] public gcroot<System.Collections.IList> m_list;
  [FieldOffset(1732)] public gcroot<System.ComponentModel.IListSource> m_listSource;
  [FieldOffset(1740)] public gcroot<System.Type> m_elementType;
  [FieldOffset(1744)] public gcroot<System.Collections.Generic.List<Quanedex.ProCommon.DataSources.CGXNetMemberInfo>> m_elementMembers;
  [FieldOffset(1752)] public gcroot<IGXNetListUtils> dataGridUtils;
}
public struct CGXSortInfo { }
public struct CGXSortInfoArray { }
public struct GXNDX { }

/// <summary>Managed helper of a grid list: the grid it belongs to.</summary>
public interface IGXNetListUtils
{
  System.Type DetermineElementType();

  System.Collections.Generic.List<Quanedex.ProCommon.DataSources.CGXNetMemberInfo> DetermineElementTypeMembers(System.Type elementType);

  void OnDataSourceChanged();
}

/// <summary>The managed helper of a grid list: the element type of the grid's list and the members shown as columns.</summary>
public unsafe class CGXNetListUtilsBase : IGXNetListUtils
{
  public CGXNetListUtilsBase(nint grid)
  {
    Grid = grid;
  }

  public nint Grid { get; private set; }

  /// <summary>The T of the grid's IList&lt;T&gt;; object for a list without one, or no list.</summary>
  public virtual System.Type DetermineElementType()
  {
    int handle = Grid == 0 ? 0 : ((CGXNetListGrid*)Grid)->m_list.ptr;
    var list = handle == 0 ? null : System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)handle).Target;
    foreach (var type in list == null ? System.Type.EmptyTypes : list.GetType().GetInterfaces())
    {
      if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>))
      {
        return type.GetGenericArguments()[0];
      }
    }
    return typeof(object);
  }

  /// <summary>The public readable properties of the type, in their declared order.</summary>
  public virtual System.Collections.Generic.List<Quanedex.ProCommon.DataSources.CGXNetMemberInfo> DetermineElementTypeMembers(System.Type elementType)
  {
    var members = new System.Collections.Generic.List<Quanedex.ProCommon.DataSources.CGXNetMemberInfo>();
    foreach (var property in elementType.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
    {
      if (property.CanRead && property.GetIndexParameters().Length == 0)
      {
        members.Add(new Quanedex.ProCommon.DataSources.CGXNetMemberInfo(property.Name, property.PropertyType));
      }
    }
    return members;
  }

  /// <summary>The grid redraws in its native half; a helper that shows more overrides this.</summary>
  public virtual void OnDataSourceChanged()
  {
  }
}

namespace ATL
{
  /// <summary>An OLE date (days since 30.12.1899) and its status (0 valid).</summary>
  public struct COleDateTime
  {
    public enum DateTimeStatus { }

    public double m_dt;
    public DateTimeStatus m_status;

    /// <summary>The name one part gives the status.</summary>
    public DateTimeStatus _m_status { get => m_status; set => m_status = value; }
  }
  /// <summary>A span of days and its status (0 valid, 1 invalid), under the names the one part that reaches them gives them.</summary>
  public struct COleDateTimeSpan
  {
    public double _m_span;
    public int _m_status;
  }
  public struct CStringW { }
  public struct CSimpleStringW { }
  public struct CWideStringBuffer { }
  public struct _ATL_WIN_MODULE70 { }
  public struct CAtlBaseModule { }
  public struct CAtlReleaseManagedClassFactories { }
  public struct CAtlStringMgr { }
  public struct CAtlTransactionManager { }
  public struct CComBSTR { }
  public struct CComCriticalSection { }
  public struct CComVariant { }
  public struct CFileTimeSpan { }
  public struct CHandle { }
  public struct CNilStringData { }
  public struct CRegKey { }
  public struct CSimpleString { }
  public struct CString { }
  public struct CWin32Heap { }
  public struct IAtlStringMgr { }
}

/// <summary>The C++/CLI runtime's exceptions for a mixed module that fails to load.</summary>
public class ModuleLoadException : System.Exception
{
  public ModuleLoadException(string message) : base(message)
  {
  }

  public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
  {
  }
}

public class ModuleLoadExceptionHandlerException : ModuleLoadException
{
  public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
    : base(message, innerException)
  {
    NestedException = nestedException;
  }

  public System.Exception NestedException { get; private set; }
}

/// <summary>The C++/CLI runtime's list of handlers that run when the module is unloaded (here: when the process ends).</summary>
public class ModuleUninitializer
{
  public static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

  public void AddHandler(System.EventHandler handler)
  {
    System.AppDomain.CurrentDomain.ProcessExit += handler;
  }
}

namespace std
{
  public struct exception_ptr { }
  public struct _Container_base12 { }
  public struct _Iterator_base12 { }
  public struct _Zero_then_variadic_args_t { }
}
