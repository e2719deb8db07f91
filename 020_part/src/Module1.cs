/*
 * Static helpers that work on native objects through raw pointers. Most of them read or write
 * fields at fixed byte offsets, and pointer and handle fields are read as 32-bit ints, so the
 * offsets assume a 32-bit layout. Window, progress and drawing wrappers pass the handle stored in
 * the object to the matching Win32 call. Managed objects tied to native ones are reached through
 * GCHandle values stored in fields; the getters and setters read or replace Target but never
 * allocate or free the handle. Grid helpers build ordering from sort info, and office-view helpers
 * load assemblies, create and close WPF hosts, queue a startup job and track a library handle. The
 * #define DEBUG keeps Debug.Assert active in this file in every build.
 */
#define DEBUG
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using Quanedex.Common;
using Quanedex.Common.Dialogs;
using Quanedex.Common.StartHelpers;
using Quanedex.Controls.StartApp;
using Quanedex.Global.TaskScheduler;
using Quanedex.ProCommon.DataSources;
using Quanedex.TempClasses;
using NHibernate;
using Quartz;
using Quartz.Util;

internal partial class Module1 {
	internal static unsafe void BlubberMeldDlg_DoDataExchange(CBlubberMeldDlg* b, CDataExchange* pDX) {
		// Binds dialog control ID 1021 to the embedded window object that starts 176 bytes into
		// the dialog.
		DDX_Control(pDX, 1021, (CWnd*)((byte*)b + 176));
		return;
	}
	internal static unsafe AFX_MSGMAP* BlubberMeldDlg_GetMessageMap(CBlubberMeldDlg* b) {
		return BlubberMeldDlgMessageMap();
	}
	internal static unsafe HBRUSH__* BlubberMeldDlg_OnCtlColor(CBlubberMeldDlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor) {
		// For nCtlColor 1 the method returns null at once, so the base handler and background mode
		// are skipped for that case.
		if (nCtlColor == 1u)
			return null;
		// The base result is discarded: after setting background mode 1, stock object 5 is always
		// returned as the brush.
		WndOnCtlColor((CWnd*)b, pDC, pWnd, nCtlColor);
		SetBkMode(pDC, 1);
		return (HBRUSH__*)GetStockObject(5);
	}
	internal static unsafe void brj(CBlubberMeldDlg* b) {
		cxg((CDialog*)b);
		return;
	}
	internal static unsafe int Dialog_Create(CDialog* b, uint nIDTemplate, CWnd* pParentWnd) {
		return Dialog_Create(b, (ushort)nIDTemplate, pParentWnd);
	}
	internal static unsafe void Wnd_Enable(CWnd* b) {
		// The int at offset 32 is the window handle used by every CWnd wrapper here; the second
		// argument 1 enables the window and 0 disables it.
		EnableWindow(*(int*)((byte*)b + 32), 1);
		return;
	}
	internal static unsafe void Wnd_Disable(CWnd* b) {
		EnableWindow(*(int*)((byte*)b + 32), 0);
		return;
	}
	internal static unsafe void* GdiObject_GetSafeHandle(CGdiObject* b) {
		void* result;
		// A null object yields a null handle instead of a read through a null pointer.
		if (b == null)
			result = null;
		else
			result = (void*)*(int*)((byte*)b + 4);
		return result;
	}
	internal static unsafe void DC_FillRect(CDC* b, tagRECT* lpRect, CBrush* pBrush) {
		void* ptr;
		ptr = pBrush;
		void* pBrush2;
		// Same null rule as GdiObject_GetSafeHandle, inlined: a null brush passes a null brush
		// handle to FillRect.
		if (ptr == null)
			pBrush2 = null;
		else
			pBrush2 = (void*)*(int*)((byte*)ptr + 4);
		FillRect(*(int*)((byte*)b + 4), lpRect, (HBRUSH__*)pBrush2);
		return;
	}
	/// <summary>
	/// Layout is left, top, right, bottom at offsets 0, 4, 8 and 12, which Rect_Width, Rect_Height
	/// and the rect overload of MoveWindow depend on.
	/// </summary>
	internal static unsafe CRect* ConstructRect(CRect* e, int l, int t, int r, int b) {
		*(int*)e = l;
		*(int*)((byte*)e + 4) = t;
		*(int*)((byte*)e + 8) = r;
		*(int*)((byte*)e + 12) = b;
		return e;
	}
	internal static unsafe int Brush_CreateSolidBrush(CBrush* b, uint crColor) {
		// The new brush handle is attached to the wrapper, and the attach result is returned as
		// the success value.
		return GdiObject_Attach((CGdiObject*)b, CreateSolidBrush(crColor));
	}
	internal static unsafe CObject* brr(CObject* b) {
		return b;
	}
	internal static unsafe void bru(CObject* b) {
		return;
	}
	internal static unsafe void Object_Serialize(CObject* b, CArchive* ar) {
		return;
	}
	internal static unsafe void brz(CObject* b) {
		return;
	}
	internal static unsafe void Object_Dump(CObject* b, CDumpContext* dc) {
		return;
	}
	internal static unsafe void Wnd_DoDataExchange(CWnd* b, CDataExchange* pDX) {
		return;
	}
	internal static unsafe void OperatorDelete(void* p) {
		delete(p);
		return;
	}
	internal static unsafe int ProgressCtrl_StepIt(CProgressCtrl* b) {
		return SendMessageW(*(int*)((byte*)b + 32), 1029u, 0u, 0);
	}
	internal static unsafe int ProgressCtrl_SetPos(CProgressCtrl* b, int nPos) {
		return SendMessageW(*(int*)((byte*)b + 32), 1026u, (uint)nPos, 0);
	}
	internal static unsafe int ProgressCtrl_SetStep(CProgressCtrl* b, int nStep) {
		return SendMessageW(*(int*)((byte*)b + 32), 1028u, (uint)nStep, 0);
	}
	internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam) {
		return SendMessageW(hWnd, Msg, wParam, lParam);
	}
	internal static unsafe void ProgressCtrl_SetRange(CProgressCtrl* b, short nLower, short nUpper) {
		// The bounds are packed into lParam with the upper bound in the high word and the lower in
		// the low word; for 0 to 100 that gives (100 << 16) | 0 = 6553600. The ushort casts keep a
		// negative lower bound from sign-extending into the high word, so -1 becomes 0xFFFF in the
		// low word only.
		SendMessageW(*(int*)((byte*)b + 32), 1025u, 0u, (ushort)nUpper << 16 | (ushort)nLower);
		return;
	}
	internal static unsafe void* OperatorNew(uint nSize) {
		return @new(nSize);
	}
	internal static unsafe CWinApp* AfxGetApp() {
		// The application pointer is the 32-bit value stored 4 bytes into the module state.
		return (CWinApp*)*(int*)((byte*)AfxGetModuleState() + 4);
	}
	internal static unsafe HWND__* Wnd_GetSafeHwnd(CWnd* b) {
		HWND__* result;
		if (b == null)
			result = null;
		else
			result = (HWND__*)*(int*)((byte*)b + 32);
		return result;
	}
	internal static unsafe ATL.IAtlStringMgr* bsm() {
		return AfxGetStringManager();
	}
	/// <summary>
	/// Allocates and constructs a CDialogView. If the constructor throws, the raw memory is
	/// released through OperatorDelete so the allocation does not leak.
	/// </summary>
	internal static unsafe CObject* DialogView_CreateObject() {
		CDialogView* ptr;
		CDialogView* result;
		bool constructed;
		ptr = (CDialogView*)@new(168u);
		constructed = false;
		try {
			if (ptr == null)
				result = null;
			else
				result = ConstructDialogView(ptr);
			constructed = true;
		} finally {
			if (!constructed)
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
		}
		return (CObject*)result;
	}
	internal static unsafe CRuntimeClass* DialogView_GetBaseClass() {
		return cyg();
	}
	internal static unsafe AFX_MSGMAP* DialogView_GetMessageMap(CDialogView* b) {
		return DialogViewMessageMap();
	}
	internal static unsafe void bsy(CProView* b, char* command, char* args) {
		return;
	}
	/// <summary>
	/// Converts a left/top/right/bottom rect into position plus size, e.g. (10, 20, 110, 70) moves
	/// to x 10, y 20 with width 100 and height 50.
	/// </summary>
	internal static unsafe void MoveWindow(CWnd* b, tagRECT* lpRect, int bRepaint) {
		int num2;
		int num3;
		num2 = *(int*)((byte*)lpRect + 4);
		num3 = *(int*)lpRect;
		MoveWindow(
			b,
			num3,
			num2,
			*(int*)((byte*)lpRect + 8) - num3,
			*(int*)((byte*)lpRect + 12) - num2,
			bRepaint
		);
		return;
	}
	internal static unsafe void Wnd_GetClientRect(CWnd* b, tagRECT* lpRect) {
		GetClientRect(*(int*)((byte*)b + 32), lpRect);
		return;
	}
	internal static unsafe CWnd* Wnd_GetWindow(CWnd* b, uint nCmd) {
		return FromHandle(GetWindow(*(int*)((byte*)b + 32), nCmd));
	}
	internal static unsafe int Rect_Width(CRect* b) {
		// Width is right minus left; a rect with right less than left yields a negative width.
		return *(int*)((byte*)b + 8) - *(int*)b;
	}
	internal static unsafe int Rect_Height(CRect* b) {
		return *(int*)((byte*)b + 12) - *(int*)((byte*)b + 4);
	}
	internal static unsafe int DC_PatBlt(CDC* b, int x, int y, int nWidth, int nHeight, uint dwRop) {
		return PatBlt(*(int*)((byte*)b + 4), x, y, nWidth, nHeight, dwRop);
	}
	internal static unsafe CRect* ConstructRect(CRect* b) {
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		*(int*)((byte*)b + 12) = 0;
		return b;
	}
	internal static unsafe void bth(CDlgSpacer* b) {
		cxx((CDialog*)b);
		return;
	}
	internal static unsafe void DlgSpacer_DoDataExchange(CDlgSpacer* b, CDataExchange* pDX) {
		return;
	}
	internal static unsafe AFX_MSGMAP* DlgSpacer_GetMessageMap(CDlgSpacer* b) {
		return DlgSpacerMessageMap();
	}
	/// <summary>
	/// The base init runs first so the window exists before timer 859 is set on its handle with a
	/// 300 ms interval; the returned timer id is stored at offset 168.
	/// </summary>
	internal static unsafe int DlgSpacer_OnInitDialog(CDlgSpacer* b) {
		DialogOnInitDialog((CDialog*)b);
		*(int*)((byte*)b + 168) = (int)SetTimer(*(int*)((byte*)b + 32), 859u, 300u, null);
		// Shrinks the dialog to a 1x1 window at the origin.
		MoveWindow((CWnd*)b, 0, 0, 1, 1, 0);
		return 1;
	}
	internal static unsafe void DlgSpacer_OnTimer(CDlgSpacer* b, uint nIDEvent) {
		// Timer 859 is killed whatever nIDEvent is, so the work below runs once after the first
		// tick rather than every 300 ms.
		KillTimer(*(int*)((byte*)b + 32), 859u);
		Default((CWnd*)b);
		cyh((CDialog*)b);
		return;
	}
	internal static unsafe void Wnd_OnTimer(CWnd* b, uint nIDEvent) {
		Default(b);
		return;
	}
	internal static unsafe int Wnd_KillTimer(CWnd* b, uint nIDEvent) {
		return KillTimer(*(int*)((byte*)b + 32), nIDEvent);
	}
	[SecuritySafeCritical]
	internal static unsafe EveInit GetEveInitTarget(di* b) {
		// The int at the pointer is a GCHandle value; the cast rebuilds the handle without
		// allocating, and Target gives the managed object it refers to.
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		return (EveInit)gchandle.Target;
	}
	[SpecialName]
	internal static unsafe std.dl* btu(std.dl* b, std.dl* A_0) {
		return b;
	}
	internal static unsafe void SetGridDataSource(CGXNetListGrid* b, IList list) {
		// Passes a null list source, so only the list is set.
		SetGridDataSource(b, null, list);
		return;
	}
	/// <summary>
	/// Stores the list source at offset 1732 and the list at 1728. The element type is then
	/// determined through the utility object whose handle sits at 1752. SetGridElementType stores
	/// that type at 1740 and its members at 1744. OnDataSourceChanged runs last, after type and
	/// members are already updated.
	/// </summary>
	internal static unsafe void SetGridDataSource(CGXNetListGrid* b, IListSource listSource, IList list) {
		CGXNetListGrid* ptr;
		Type type;
		SetListSourceTarget((ed*)((byte*)b + 1732), listSource);
		SetListTarget((ee*)((byte*)b + 1728), list);
		ptr = (CGXNetListGrid*)((byte*)b + 1752);
		type = GetListUtilsTarget((dy*)ptr).DetermineElementType();
		SetGridElementType(b, type);
		GetListUtilsTarget((dy*)ptr).OnDataSourceChanged();
		return;
	}
	internal static unsafe void SetGridElementType(CGXNetListGrid* b, Type elementType) {
		SetElementTypeTarget((eb*)((byte*)b + 1740), elementType);
		SetMembersTarget((ea*)((byte*)b + 1744), GetListUtilsTarget((dy*)((byte*)b + 1752)).DetermineElementTypeMembers(elementType));
		return;
	}
	internal static unsafe Type GetGridElementType(CGXNetListGrid* b) {
		return GetListUtilsTarget((dy*)((byte*)b + 1752)).DetermineElementType();
	}
	internal static unsafe List<CGXNetMemberInfo> GetGridElementMembers(CGXNetListGrid* b, Type elementType) {
		return GetListUtilsTarget((dy*)((byte*)b + 1752)).DetermineElementTypeMembers(elementType);
	}
	/// <summary>
	/// Appends an ORDER BY clause to command text. Null or empty sortInfo returns the command
	/// unchanged. With orderByColumnIndex each key is its 1-based column position, otherwise the
	/// member name. Example: "SELECT a, b FROM t" with index 1 ascending then index 0 descending
	/// gives "SELECT a, b FROM t ORDER BY 2,1 DESC".
	/// </summary>
	internal static unsafe string ApplySortOrder(
		CProGridNetSource* b,
		string command,
		List<CProGridNetSourceSortInfo> sortInfo,
		[MarshalAs(UnmanagedType.U1)] bool orderByColumnIndex
	) {
		StringBuilder stringBuilder;
		stringBuilder = new StringBuilder();
		stringBuilder.Append(command);
		if (sortInfo != null && sortInfo.Count > 0) {
			bool flag;
			flag = true;
			stringBuilder.Append(" ORDER BY ");
			List<CProGridNetSourceSortInfo>.Enumerator enumerator = sortInfo.GetEnumerator();
			while (enumerator.MoveNext()) {
				CProGridNetSourceSortInfo current;
				current = enumerator.Current;
				// The flag suppresses the comma before the first key only.
				if (!flag)
					stringBuilder.Append(",");
				if (orderByColumnIndex)
					stringBuilder.AppendFormat("{0}", current.GetMemberIndex() + 1);
				else
					stringBuilder.Append(current.GetMember().Name);
				if (!current.IsAscending())
					stringBuilder.Append(" DESC");
				flag = false;
			}
		}
		return stringBuilder.ToString();
	}
	/// <summary>
	/// Applies sort keys to an IQueryable by reflection, wrapping the query once per key. Example:
	/// [Name ascending, Age descending] becomes query.OrderBy(x =&gt; x.Name).ThenByDescending(x
	/// =&gt; x.Age). sortInfo must not be null; an empty list returns the query unchanged.
	/// </summary>
	internal static unsafe IQueryable ApplySortOrder(CProGridNetSource* b, IQueryable query, List<CProGridNetSourceSortInfo> sortInfo) {
		bool first = true;
		List<CProGridNetSourceSortInfo>.Enumerator enumerator = sortInfo.GetEnumerator();
		while (enumerator.MoveNext()) {
			CProGridNetSourceSortInfo current;
			current = enumerator.Current;
			StringBuilder @base;
			@base = new StringBuilder();
			// The first key needs Order, later keys Then, so earlier keys stay primary; the name
			// is OrderBy, ThenBy or either with Descending.
			if (first)
				@base.Append("Order");
			else
				@base.Append("Then");
			@base.Append("By");
			if (!current.IsAscending())
				@base.Append("Descending");
			CGXNetMemberInfo member;
			member = current.GetMember();
			Type[] typeArguments = new Type[2]
			{
				query.ElementType,
				member.MemberType
			};
			// Builds Func<TElement, TMember>, the delegate type the key-selector lambda must have
			// for the generic method chosen below.
			Type type = typeof(Func<,>).GetGenericTypeDefinition().MakeGenericType(typeArguments);
			MethodInfo methodInfo = null;
			MemberInfo[] member2 = typeof(Queryable).GetMember(@base.ToString(), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod);
			for (int i = 0; i < member2.Length; i++) {
				MethodInfo methodInfo2;
				methodInfo2 = (MethodInfo)member2[i];
				// Takes the first public static Queryable method with this name that is a generic
				// definition with two type parameters, then closes it over element type and member
				// type.
				if (methodInfo2.IsGenericMethodDefinition && methodInfo2.GetGenericArguments().Length == 2) {
					methodInfo = methodInfo2;
					break;
				}
			}
			Type[] typeArguments2 = new Type[2]
			{
				query.ElementType,
				member.MemberType
			};
			methodInfo = methodInfo.MakeGenericMethod(typeArguments2);
			string name = member.Name;
			// The key selector is x => x.Member, built from the member name, so the name must
			// resolve to a property or field on the element type.
			ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(query.ElementType, "x");
			ParameterExpression[] parameters = new ParameterExpression[1]
			{
				parameterExpression
			};
			object[] array = new object[2]
			{
				query,
				System.Linq.Expressions.Expression.Lambda(type, System.Linq.Expressions.Expression.PropertyOrField(parameterExpression, name), parameters)
			};
			query = (IQueryable)methodInfo.Invoke(null, array);
			first = false;
		}
		return query;
	}
	internal static unsafe void SetCurrentElement(CProGridNetSource* b, object element, [MarshalAs(UnmanagedType.U1)] bool triggerEvents) {
		CProGridNetSource* ptr;
		byte b2;
		// The byte at offset 24 holds the event flag. It is overridden with triggerEvents only
		// while CurrentElement is assigned. The finally restores the previous value even if the
		// setter throws.
		ptr = (CProGridNetSource*)((byte*)b + 24);
		b2 = *(byte*)ptr;
		*(bool*)ptr = triggerEvents;
		try {
			GetSourceUtilsTarget((dx*)((byte*)b + 8)).CurrentElement = element;
		} finally {
			*(bool*)((byte*)b + 24) = b2 != 0;
		}

		return;
	}
	internal static unsafe IList GetSourceList(CProGridNetSource* b) {
		return GetListTarget((ee*)((byte*)b + 12));
	}
	internal static unsafe ISession GetQueryableSession(CProGridNetSourceQueryable* b) {
		// The queryable source keeps its session as a GCHandle at offset 56.
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)((byte*)b + 56));
		return (ISession)gchandle.Target;
	}
	internal static unsafe Dictionary<string, object> GetCommandParameters(CProGridNetSourceDbCommand* b) {
		return GetParametersTarget((dp*)((byte*)b + 64));
	}
	internal static unsafe ISession GetCommandSession(CProGridNetSourceDbCommand* b) {
		// The command source keeps its session handle at offset 52 and its DataTable handle at 56.
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)((byte*)b + 52));
		return (ISession)gchandle.Target;
	}
	internal static unsafe DataTable GetCommandTable(CProGridNetSourceDbCommand* b) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)((byte*)b + 56));
		return (DataTable)gchandle.Target;
	}
	internal static unsafe CRuntimeClass* MainFrame_GetBaseClass() {
		return cza();
	}
	internal static unsafe AFX_MSGMAP* MainFrame_GetMessageMap(CMainFrame* b) {
		return MainFrameMessageMap();
	}
	/// <summary>
	/// Calls SetFocus only when the value at offset 288 is non-zero.
	/// </summary>
	internal static unsafe void MainFrame_OnSetFocus(CMainFrame* b, CWnd* pOldWnd) {
		uint num;
		num = *(uint*)((byte*)b + 288);
		if (num != 0)
			SetFocus(num);
		return;
	}
	internal static unsafe int MainFrame_OnEraseBkgnd(CMainFrame* b, CDC* pDC) {
		// Returns nonzero without painting, which reports the background as erased and leaves the
		// frame unpainted here.
		return 1;
	}
	internal static unsafe void buw(CMainFrame* b) {
		*(int*)((byte*)b + 296) = 1;
		return;
	}
	/// <summary>
	/// Window-enumeration callback: children whose wrapper is of the class returned by cyo get
	/// message 10039 posted to them with zero parameters. Posting queues the message without
	/// waiting. Returning 1 every time keeps the enumeration going over all windows.
	/// </summary>
	internal static unsafe int EnumChildProc(HWND__* hwnd, int lParam) {
		CWnd* ptr;
		ptr = FromHandle(hwnd);
		if (ptr != null && IsKindOf((CObject*)ptr, cyo()) != 0)
			PostMessageW(*(int*)((byte*)ptr + 32), 10039u, 0u, 0);
		return 1;
	}
	[SecuritySafeCritical]
	internal static unsafe Dictionary<string, int> GetStringIntDictionaryTarget(dn* b) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		return (Dictionary<string, int>)gchandle.Target;
	}
	[SecuritySafeCritical]
	internal static unsafe Dictionary<string, object> GetParametersTarget(dp* b) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		return (Dictionary<string, object>)gchandle.Target;
	}
	[SecuritySafeCritical]
	internal static unsafe IProGridNetSourceUtils GetSourceUtilsTarget(dx* b) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		return (IProGridNetSourceUtils)gchandle.Target;
	}
	[SecuritySafeCritical]
	internal static unsafe IGXNetListUtils GetListUtilsTarget(dy* b) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		return (IGXNetListUtils)gchandle.Target;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ea* SetMembersTarget(ea* b, List<CGXNetMemberInfo> t) {
		// Only the Target of the handle already stored at the pointer is replaced; the same holds
		// for the other setters below.
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		gchandle.Target = t;
		return b;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe eb* SetElementTypeTarget(eb* b, Type t) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		gchandle.Target = t;
		return b;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ed* SetListSourceTarget(ed* b, IListSource t) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		gchandle.Target = t;
		return b;
	}
	[SecuritySafeCritical]
	internal static unsafe IList GetListTarget(ee* b) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		return (IList)gchandle.Target;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ee* SetListTarget(ee* b, IList t) {
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		gchandle.Target = t;
		return b;
	}
	internal static unsafe uint bvi(CFrameWnd* b) {
		return *(uint*)((byte*)b + 212);
	}
	internal static unsafe int Wnd_PostMessage(CWnd* b, uint message, uint wParam, int lParam) {
		return PostMessageW(*(int*)((byte*)b + 32), message, wParam, lParam);
	}
	internal static unsafe void Wnd_ShowScrollBar(CWnd* b, uint nBar, int bShow) {
		ShowScrollBar(*(int*)((byte*)b + 32), (int)nBar, bShow);
		return;
	}
	internal static unsafe int bvl(CWnd* b, uint message, uint wParam, int lParam) {
		return SendMessageW(*(int*)((byte*)b + 32), message, wParam, lParam);
	}
	internal static unsafe int bvm(CWnd* b, uint message, uint wParam, int lParam) {
		return SendMessageW(*(int*)((byte*)b + 32), message, wParam, lParam);
	}
	internal static unsafe void OleVariant_Clear(COleVariant* b) {
		VariantClear((tagVARIANT*)b);
		return;
	}
	internal static unsafe tagRECT* bvo(CRect* b) {
		return (tagRECT*)b;
	}
	/// <summary>
	/// The window pointer is stored as a 32-bit int at offset 260.
	/// </summary>
	internal static unsafe void StartApp_SetOffice(CStartApp* b, CWnd* pOffice) {
		*(int*)((byte*)b + 260) = (int)pOffice;
		return;
	}
	/// <summary>
	/// Packs the two flags into consecutive bytes: resize at byte 0, clipChildren at byte 1.
	/// </summary>
	internal static unsafe COfficeView.ResizeConfig* ConstructResizeConfig(
		COfficeView.ResizeConfig* b,
		[MarshalAs(UnmanagedType.U1)] bool resize,
		[MarshalAs(UnmanagedType.U1)] bool clipChildren
	) {
		*(bool*)b = resize;
		*(bool*)((byte*)b + 1) = clipChildren;
		return b;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OfficeView_IsLibraryLoaded(COfficeView* b) {
		// Offset 344 holds the loaded library handle that OfficeView_FreeLibrary releases and
		// clears.
		return *(int*)((byte*)b + 344) != 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bvs(COfficeView* b) {
		// True when a WPF creation info is stored at offset 296, whether or not its window exists
		// yet.
		return COfficeView_WpfCreationInfo_GetNc((cn*)((byte*)b + 296)) != null;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bvt(COfficeView* b) {
		COfficeView* ptr;
		ptr = (COfficeView*)((byte*)b + 296);
		if (COfficeView_WpfCreationInfo_GetNc((cn*)ptr) != null)
			return COfficeView_WpfCreationInfo_Get((cn*)ptr).HwndSource != null;
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bvu(COfficeView* b) {
		COfficeView* ptr;
		ptr = (COfficeView*)((byte*)b + 292);
		if (COfficeView_WpfCreationInfo_GetNc((cn*)ptr) != null)
			return COfficeView_WpfCreationInfo_Get((cn*)ptr).HwndSource != null;
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bvv(COfficeView* b) {
		if (*(int*)((byte*)b + 344) != 0)
			return true;
		if (!bvu(b))
			return false;
		return true;
	}
	internal static unsafe CDaoDatabase* OfficeView_GetDatabase(COfficeView* b) {
		return *(CDaoDatabase**)((byte*)b + 356);
	}
	internal static void bwb() {
		// Stores the result of ProScaleUp(75) in aja.
		aja = ProScaleUp(75);
	}
	/// <summary>
	/// Converts device pixels to logical units. A temporary HwndSource with default parameters is
	/// created only to read the device transform, and it is disposed before the transform is
	/// applied. Example at 144 DPI: 300x150 pixels gives 200x100. A Vector is transformed, so the
	/// matrix translation is ignored.
	/// </summary>
	internal static Size PixelsToLogicalUnits(int width, int height) {
		HwndSourceParameters parameters;
		parameters = default(HwndSourceParameters);
		HwndSource hwndSource;
		hwndSource = new HwndSource(parameters);
		Matrix transformFromDevice;
		transformFromDevice = hwndSource.CompositionTarget.TransformFromDevice;
		if (hwndSource != null)
			((IDisposable)hwndSource).Dispose();
		Vector vector;
		vector = new Vector(width, height);
		return (Size)transformFromDevice.Transform(vector);
	}
	/// <summary>
	/// Reverse of PixelsToLogicalUnits: logical units to device pixels. At 144 DPI, 200x100 gives 300x150.
	/// </summary>
	internal static Size LogicalUnitsToPixels(double width, double height) {
		HwndSourceParameters parameters;
		parameters = default(HwndSourceParameters);
		HwndSource hwndSource;
		hwndSource = new HwndSource(parameters);
		Matrix transformToDevice;
		transformToDevice = hwndSource.CompositionTarget.TransformToDevice;
		if (hwndSource != null)
			((IDisposable)hwndSource).Dispose();
		Vector vector;
		vector = new Vector(width, height);
		return (Size)transformToDevice.Transform(vector);
	}
	internal static void bwe(object sender, EventArgs e) {
		// Clears DConfiguration.SysNewsDlg only when the box is checked; an unchecked box leaves
		// the setting as it was and never sets it back to true.
		if (((NewsWindow)sender).IsHideDialogInFutureChecked)
			DConfiguration.SysNewsDlg = false;
	}
	/// <summary>
	/// Same allocate, construct and release-on-throw pattern as DialogView_CreateObject, with a
	/// 464-byte block.
	/// </summary>
	internal static unsafe CObject* OfficeView_CreateObject() {
		COfficeView* ptr;
		COfficeView* result;
		bool constructed;
		ptr = (COfficeView*)@new(464u);
		constructed = false;
		try {
			if (ptr == null)
				result = null;
			else
				result = ConstructOfficeView(ptr);
			constructed = true;
		} finally {
			if (!constructed)
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
		}
		return (CObject*)result;
	}
	internal static unsafe CRuntimeClass* OfficeView_GetBaseClass() {
		return dam();
	}
	internal static unsafe AFX_MSGMAP* OfficeView_GetMessageMap(COfficeView* b) {
		return OfficeViewMessageMap();
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bwy(COfficeView* b) {
		// True when a database pointer is stored at offset 356 or the session at offset 224 is
		// set.
		if (*(int*)((byte*)b + 356) != 0)
			return true;
		if (OLOUEMPSession_Get((he*)((byte*)b + 224)) != null)
			return true;
		return false;
	}
	internal static unsafe int bxa(COfficeView* b) {
		return bxe(b);
	}
	/// <summary>
	/// Queues a StartPrgTask on the view's background scheduler, read from offset 452. The job map
	/// carries the target module number and AllowFailed = true, and the job depends on
	/// StartPrgTask.DependsOn. Returns 0 when no scheduler exists and 1 once the job is added,
	/// which means queued, not run.
	/// </summary>
	internal static unsafe int OfficeView_AddStartPrgJob(COfficeView* b, int lPrg) {
		BackgroundTaskScheduler backgroundTaskScheduler;
		JobDataMap jobDataMap;
		backgroundTaskScheduler = View_BackgroundTaskScheduler_Get((gw*)((byte*)b + 452));
		if (backgroundTaskScheduler == null)
			return 0;
		jobDataMap = new JobDataMap();
        jobDataMap.Put("TargetModule", lPrg);
        jobDataMap.Put("AllowFailed", true);
		string[] dependsOn = new string[1]
		{
			StartPrgTask.DependsOn
		};
		backgroundTaskScheduler.AddJob<StartPrgTask>(StartPrgTask.Id, jobDataMap, dependsOn);
		return 1;
	}
	/// <summary>
	/// Loads the assembly at the path found for dllFileName and starts the named type. Only the
	/// simple type name is matched. An "App" takes no arguments, is instantiated and gets
	/// InitializeComponent and then Run, returning 0. If it implements IPrecondition and CanOpen is
	/// false, it returns -1 instead. A "SubApp" gets its static AppMain called with the current WPF
	/// Application and appArgs. Any other name throws NotSupportedException.
	/// </summary>
	internal static unsafe int bxf(COfficeView* b, string dllFileName, string appClassTypeName, string[] appArgs) {
		Type type;
		type = Assembly.LoadFrom(DOffice.FindPathFor(dllFileName)).GetType(appClassTypeName);
		if (type.Name == "App") {
			if (appArgs != null && appArgs.Length != 0)
				throw new NotSupportedException($"Der Typ {type.Name} unterstützt keine Parameter.");
			object obj;
			obj = Activator.CreateInstance(type);
			if (obj is IPrecondition precondition && !precondition.CanOpen())
				return -1;
			type.GetMethod("InitializeComponent").Invoke(obj, null);
			type.GetMethod("Run").Invoke(obj, null);
			return 0;
		}
		if (type.Name == "SubApp") {
			object[] array;
			array = new object[2]
			{
				Application.Current,
				appArgs
			};
			type.GetMethod("AppMain").Invoke(null, array);
			return 0;
		}
		throw new NotSupportedException($"Der Typ {type.Name} wird nicht unterstützt.");
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxj(COfficeView* b) {
		COfficeView* ptr;
		CWnd* ptr3;
		ptr = (COfficeView*)((byte*)b + 296);
		if (COfficeView_WpfCreationInfo_GetNc((cn*)ptr) == null)
			return false;
		COfficeView.WpfCreationInfo hwndSource;
		hwndSource = COfficeView_WpfCreationInfo_GetNc((cn*)ptr);
		if (!bvt(b)) {
			CWnd* ptr2;
			// The parent window is taken from the pointer at offset 208 and re-wrapped from its
			// handle; a null pointer passes a null handle, and the precondition check is off for
			// this creation.
			ptr2 = *(CWnd**)((byte*)b + 208);
			void* value;
			if (ptr2 == null)
				value = null;
			else
				value = (void*)*(int*)((byte*)ptr2 + 32);
			ptr3 = FromHandle((HWND__*)value);
			if (!OfficeView_CreateWpfWindow(b, hwndSource, ptr3, false))
				return false;
		}
		return true;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CloseQueryableWindow(COfficeView* b, COfficeView.WpfCreationInfo info) {
		HwndSource hwndSource;
		bool result;
		Quanedex.Common.Dialogs.IQuanedexDialog quanedexDialog;
		HWND__* ptr;
		IntPtr handle;
		Visual rootVisual;
		hwndSource = info.HwndSource;
		handle = hwndSource.Handle;
		ptr = (HWND__*)handle.ToPointer();
		rootVisual = hwndSource.RootVisual;
		quanedexDialog = rootVisual as Quanedex.Common.Dialogs.IQuanedexDialog;
		if (quanedexDialog != null && !quanedexDialog.TryFinishDialog())
			return false;
		hwndSource.RootVisual = null;
		result = DestroyWindow(ptr) != 0;
		if (!result)
			hwndSource.RootVisual = rootVisual;
		return result;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bxn(
		COfficeView* b,
		[MarshalAs(UnmanagedType.U1)] bool checkPrecondition
	) {
		COfficeView.WpfCreationInfo info;
		info = COfficeView_WpfCreationInfo_GetNc((cn*)((byte*)b + 292));
		Debug.Assert(info != null);
		if (!OfficeView_CreateWpfWindow(b, info, *(CWnd**)((byte*)b + 208), checkPrecondition))
			return false;
		ProSetHelpID(0, 0u);
		return true;
	}
	/// <summary>
	/// Loads the assembly file and scans its types in GetTypes order for the first UserControl
	/// subclass carrying an AppDialogAttribute with the given Id; inherited attributes are not
	/// considered. Returns null if none matches; otherwise returns a new creation info holding only
	/// the type and the Id.
	/// </summary>
	internal static unsafe COfficeView.WpfCreationInfo OfficeView_FindUserControl(
		COfficeView* b,
		string dllName,
		Guid controlId
	) {
		Type type;
		Type type2;
		type = typeof(UserControl);
		Type type3;
		type3 = typeof(AppDialogAttribute);
		type2 = null;
		Type[] types;
		types = Assembly.LoadFile(dllName).GetTypes();
		for (int num = 0; num < types.Length; num++) {
			Type type4;
			type4 = types[num];
			if (type.IsAssignableFrom(type4)) {
				object[] customAttributes;
				customAttributes = type4.GetCustomAttributes(type3, inherit: false);
				for (int num2 = 0; num2 < customAttributes.Length; num2++) {
					if (((AppDialogAttribute)customAttributes[num2]).Id == controlId) {
						type2 = type4;
						break;
					}
				}
				if (type2 != null)
					break;
			}
		}

		if (type2 == null)
			return null;
		COfficeView.WpfCreationInfo wpfCreationInfo;
		wpfCreationInfo = new COfficeView.WpfCreationInfo();
		wpfCreationInfo.UserControlType = type2;
		wpfCreationInfo.ControlId = controlId;
		return wpfCreationInfo;
	}
	internal static unsafe int bxq(COfficeView* b) {
		return 1;
	}
	/// <summary>
	/// Releases the library handle at offset 344 and clears the field only if FreeLibrary succeeds.
	/// Returns 1 whenever the field ends up zero, including when nothing was loaded, and 0 when the
	/// release failed and the handle is kept.
	/// </summary>
	internal static unsafe int OfficeView_FreeLibrary(COfficeView* b) {
		uint num;
		num = (uint)(*(int*)((byte*)b + 344));
		if (num != 0 && FreeLibrary(num) != 0)
			*(int*)((byte*)b + 344) = 0;
		return (*(int*)((byte*)b + 344) == 0) ? 1 : 0;
	}
}
