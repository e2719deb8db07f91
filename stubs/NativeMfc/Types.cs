// Stand-in for the native layer under the C++/CLI parts: the MFC, Win32, ATL, CRT and std structures, and those of the
// ProCommon, ETSLayout and Stingray grid libraries, that their Module1 points at. They are opaque: the code reaches their
// fields by byte offsets, so they declare no fields.
#pragma warning disable CS8981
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
public struct CComboBox { }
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
public struct CObject { }
public struct COccManager { }
public struct COleVariant { }
public struct CPoint { }
public struct CProgressCtrl { }
public struct CPtrList { }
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
public struct CWnd { }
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

// ProCommon (the product's MFC control and recordset library)
public struct CProComboBoxNet { }
public struct CProFormView { }
public struct CProGridControl { }
public struct CProGridDaoSource { }
public struct CProGridDataSource { }
public struct CProGridGridSetSource { }
public struct CProGridNetListControl { }
public struct CProGridNetSource { }
public struct CProGridNetSourceDbCommand { }
public struct CProGridSet { }
public struct CProGridSetSource { }
public struct CProSet { }
public struct CProSetBool { }
public struct CProSetDate { }
public struct CProSetLong { }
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
public struct CGXNetListGrid { }
public struct CGXSortInfo { }
public struct CGXSortInfoArray { }
public struct GXNDX { }

/// <summary>Managed helper of a grid list: the grid it belongs to.</summary>
public interface IGXNetListUtils { }

public class CGXNetListUtilsBase : IGXNetListUtils
{
  public CGXNetListUtilsBase(nint grid)
  {
    Grid = grid;
  }

  public nint Grid { get; private set; }
}

namespace ATL
{
  public struct COleDateTime
  {
    public enum DateTimeStatus { }
  }
  public struct COleDateTimeSpan { }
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

namespace std
{
  public struct exception_ptr { }
  public struct _Container_base12 { }
  public struct _Iterator_base12 { }
}
