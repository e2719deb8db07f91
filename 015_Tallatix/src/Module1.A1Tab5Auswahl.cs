/*
 * Connects native dialog, tab-control and grid objects, reached through raw pointers at fixed byte
 * offsets, to managed .NET objects held in GCHandle slots. The A1 tab dialogs paint their
 * background with a configured colour, select combo entries by key, and copy checkbox states into
 * the Bescheinigung object. The tab control swaps the visible page window. The selection dialog
 * steps a year combo and enables or disables controls. For grids, the code stores a list and
 * source in handle slots, then derives the element type and its members, and builds ORDER BY text
 * or LINQ OrderBy/ThenBy chains. The GetCLR/SetCLR helpers, which read or replace the target of
 * the GCHandle whose value sits in a slot, carry all of the managed state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows.Media;
using Quanedex.ProCommon;
using Quanedex.ProCommon.DataSources;

internal partial class Module1
{
	/// <summary>
	/// Returns -1 when Default reports nonzero and 0 otherwise. On success it stores the dialog's
	/// background colour as a COLORREF at offset 964 and attaches a solid brush of that colour to
	/// the GDI object at offset 956.
	/// </summary>
	internal unsafe static int A1Tab4Dlg_OnCreate(CBescheinigungA1Tab4Dlg* dialog, tagCREATESTRUCTW* lpcs)
	{
		if (Default((CWnd*)dialog) != 0)
		{
			return -1;
		}
		Color defaultDialogBackgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
		// Packs the colour into COLORREF order 0x00BBGGRR, with red in the low byte: R=0x10,
		// G=0x20, B=0x30 gives 0x302010.
		int colorRef = defaultDialogBackgroundColor.R | ((defaultDialogBackgroundColor.G | (defaultDialogBackgroundColor.B << 8)) << 8);
		*(int*)((byte*)dialog + 964) = colorRef;
		Attach((CGdiObject*)((byte*)dialog + 956), CreateSolidBrush((uint)colorRef));
		return 0;
	}

	/// <summary>
	/// Finds the position of key schluessel in the map that belongs to the given combo, selects
	/// that position in the combo and returns it. The combo is matched by window handle against the
	/// three combos at offsets 240, 368 and 496.
	/// </summary>
	internal unsafe static int A1Tab4Dlg_SelectComboEntry(CBescheinigungA1Tab4Dlg* dialog, CComboBox* comboBox, int schluessel)
	{
		int index = 0;
		// A key of -1 returns 0 and sends no message, so the combo's current selection stays as it
		// is.
		if (schluessel == -1)
		{
			return 0;
		}
		// Offset 32 holds the window handle, as GetSafeHwnd below also reads it.
		int comboHandle = *(int*)((byte*)comboBox + 32);
		CWnd* firstCombo = (CWnd*)((byte*)dialog + 240);
		int firstHandle = firstCombo == null ? 0 : *(int*)((byte*)firstCombo + 32);
		// Each combo has its own map: the first uses offset 944, the second 948 and the third 952.
		// If the combo matches none of them, index stays 0 and the first entry is selected.
		if (firstHandle == comboHandle)
		{
			// index counts the entries that come before the match in the map's value order. If the
			// key is absent, index ends equal to the number of entries: with three entries and no
			// match, 3 is selected and returned.
			foreach (Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung entry in GetSchluesselMap((bt*)((byte*)dialog + 944)).Values)
			{
				if (entry.Schluessel == schluessel)
				{
					break;
				}
				index++;
			}
		}
		else
		{
			CWnd* secondCombo = (CWnd*)((byte*)dialog + 368);
			int secondHandle = secondCombo == null ? 0 : *(int*)((byte*)secondCombo + 32);
			if (secondHandle == comboHandle)
			{
				foreach (Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung entry in GetSchluesselMap((bt*)((byte*)dialog + 948)).Values)
				{
					if (entry.Schluessel == schluessel)
					{
						break;
					}
					index++;
				}
			}
			else
			{
				CWnd* thirdCombo = (CWnd*)((byte*)dialog + 496);
				int thirdHandle = thirdCombo == null ? 0 : *(int*)((byte*)thirdCombo + 32);
				if (thirdHandle == comboHandle)
				{
					foreach (Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung entry in GetSchluesselMap((bt*)((byte*)dialog + 952)).Values)
					{
						if (entry.Schluessel == schluessel)
						{
							break;
						}
						index++;
					}
				}
			}
		}
		// Sends the standard CB_SETCURSEL combo message with the computed position.
		SendMessageW(*(int*)((byte*)comboBox + 32), 334u, (uint)index, 0);
		return index;
	}

	/// <summary>
	/// Passes the string to euf and returns 0 regardless of its content.
	/// </summary>
	internal unsafe static int A1Tab4Dlg_SelectComboEntry(CBescheinigungA1Tab4Dlg* dialog, CComboBox* comboBox, ATL.am* strBezeichnung)
	{
		euf(strBezeichnung);
		return 0;
	}

	/// <summary>
	/// Binds control 20347 to the member at offset 192 and binds five checkboxes to int fields at
	/// offsets 168 to 184, four bytes apart, which OnApply later reads.
	/// </summary>
	internal unsafe static void A1Tab5Dlg_DoDataExchange(CBescheinigungA1Tab5Dlg* dialog, CDataExchange* pDX)
	{
		DDX_Control(pDX, 20347, (CWnd*)((byte*)dialog + 192));
		DDX_Check(pDX, 20235, (int*)((byte*)dialog + 168));
		DDX_Check(pDX, 20236, (int*)((byte*)dialog + 172));
		DDX_Check(pDX, 20237, (int*)((byte*)dialog + 176));
		DDX_Check(pDX, 20238, (int*)((byte*)dialog + 180));
		DDX_Check(pDX, 20239, (int*)((byte*)dialog + 184));
	}

	internal unsafe static AFX_MSGMAP* A1Tab5Dlg_GetMessageMap(CBescheinigungA1Tab5Dlg* dialog)
	{
		return GetBescheinigungA1Tab5DlgThisMessageMap();
	}

	/// <summary>
	/// Copies the five checkbox fields into the Bescheinigung object reached through offset 188,
	/// then may record this page in the parent tab control. It always returns 1.
	/// </summary>
	internal unsafe static int A1Tab5Dlg_OnApply(CBescheinigungA1Tab5Dlg* dialog, uint lReturn, int pszReturn)
	{
		// A second argument of 1 pulls the control states into the fields first, so the values
		// read below reflect the screen.
		UpdateData((CWnd*)dialog, 1);
		dk* data = (dk*)((byte*)dialog + 188);
		GetBescheinigung(data).Angabenwahrheit = *(int*)((byte*)dialog + 168) != 0;
		GetBescheinigung(data).Infopflicht1 = *(int*)((byte*)dialog + 172) != 0;
		GetBescheinigung(data).Infopflicht2 = *(int*)((byte*)dialog + 176) != 0;
		GetBescheinigung(data).Infopflicht3 = *(int*)((byte*)dialog + 180) != 0;
		GetBescheinigung(data).Infopflicht4 = *(int*)((byte*)dialog + 184) != 0;
		CBescheinigungA1TabCtrl* tabCtrl = (CBescheinigungA1TabCtrl*)FromHandle(GetParent(*(int*)((byte*)dialog + 32)));
		// The parent's field at offset 156 is written only while it still holds -1. It becomes 4
		// when drw returns 0 and otherwise stays -1, so a value already set by an earlier page is
		// kept.
		if (tabCtrl != null && *(int*)((byte*)tabCtrl + 156) == -1)
		{
			*(int*)((byte*)tabCtrl + 156) = drw(dialog) != 0 ? -1 : 4;
		}
		return 1;
	}

	/// <summary>
	/// Same steps as A1Tab4Dlg_OnCreate, but this dialog keeps the colour at offset 516 and the
	/// brush at offset 508.
	/// </summary>
	internal unsafe static int A1Tab5Dlg_OnCreate(CBescheinigungA1Tab5Dlg* dialog, tagCREATESTRUCTW* lpcs)
	{
		if (Default((CWnd*)dialog) != 0)
		{
			return -1;
		}
		Color defaultDialogBackgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
		int colorRef = defaultDialogBackgroundColor.R | ((defaultDialogBackgroundColor.G | (defaultDialogBackgroundColor.B << 8)) << 8);
		*(int*)((byte*)dialog + 516) = colorRef;
		Attach((CGdiObject*)((byte*)dialog + 508), CreateSolidBrush((uint)colorRef));
		return 0;
	}

	internal unsafe static AFX_MSGMAP* A1TabCtrl_GetMessageMap(CBescheinigungA1TabCtrl* tabCtrl)
	{
		return GetBescheinigungA1TabCtrlThisMessageMap();
	}

	/// <summary>
	/// Switches pages when a click changes the tab. Page window handles form an int array at offset
	/// 128, and the index of the page now shown is at offset 148.
	/// </summary>
	internal unsafe static void A1TabCtrl_OnLButtonDown(CBescheinigungA1TabCtrl* tabCtrl, uint nFlags, CPoint point)
	{
		Default((CWnd*)tabCtrl);
		// Default runs first so the control's own selection has already changed. The stored page at
		// 148 is then compared with it.
		int selected = SendMessageW(*(int*)((byte*)tabCtrl + 32), 4911u, 0u, 0);
		int current = *(int*)((byte*)tabCtrl + 148);
		if (current != selected)
		{
			// ShowWindow with 0 hides the old page and with 5 shows the new one. For example,
			// moving from page 1 to page 3 hides the handle at offset 132 and shows the one at
			// offset 140.
			ShowWindow(*(int*)((byte*)tabCtrl + 128 + current * 4), 0);
			int newPage = SendMessageW(*(int*)((byte*)tabCtrl + 32), 4911u, 0u, 0);
			*(int*)((byte*)tabCtrl + 148) = newPage;
			ShowWindow(*(int*)((byte*)tabCtrl + 128 + newPage * 4), 5);
			CWnd_SetFocus(*(int*)((byte*)tabCtrl + 128 + *(int*)((byte*)tabCtrl + 148) * 4));
		}
	}

	/// <summary>
	/// Binds a plain list with no IListSource.
	/// </summary>
	internal unsafe static void GXNetListGrid_SetDataSource(CGXNetListGrid* grid, IList list)
	{
		GXNetListGrid_SetDataSource(grid, null, list);
	}

	/// <summary>
	/// Stores the source and the list in the grid's handle slots before asking the list utilities
	/// for the element type. The type and its members are then stored, and OnDataSourceChanged is
	/// called last.
	/// </summary>
	internal unsafe static void GXNetListGrid_SetDataSource(CGXNetListGrid* grid, IListSource listSource, IList list)
	{
		SetCLRGXNetListSource((kw*)((byte*)grid + 1732), listSource);
		SetCLRIList((kx*)((byte*)grid + 1728), list);
		ks* listUtils = (ks*)((byte*)grid + 1752);
		Type elementType = GetCLRGXNetListUtils(listUtils).DetermineElementType();
		GXNetListGrid_SetElementType(grid, elementType);
		GetCLRGXNetListUtils(listUtils).OnDataSourceChanged();
	}

	/// <summary>
	/// Stores the type and replaces the member list with the members that the list utilities derive
	/// for that type, so the two slots stay consistent.
	/// </summary>
	internal unsafe static void GXNetListGrid_SetElementType(CGXNetListGrid* grid, Type elementType)
	{
		SetCLRType((kv*)((byte*)grid + 1740), elementType);
		SetCLRMemberList((ku*)((byte*)grid + 1744), GetCLRGXNetListUtils((ks*)((byte*)grid + 1752)).DetermineElementTypeMembers(elementType));
	}

	internal unsafe static Type GXNetListGrid_DetermineElementType(CGXNetListGrid* grid)
	{
		return GetCLRGXNetListUtils((ks*)((byte*)grid + 1752)).DetermineElementType();
	}

	internal unsafe static List<CGXNetMemberInfo> GXNetListGrid_DetermineElementTypeMembers(CGXNetListGrid* grid, Type elementType)
	{
		return GetCLRGXNetListUtils((ks*)((byte*)grid + 1752)).DetermineElementTypeMembers(elementType);
	}

	/// <summary>
	/// Appends an ORDER BY clause to command. A null or empty sortInfo returns command unchanged.
	/// With orderByColumnIndex, members at indexes 1 (ascending) and 0 (descending) give "... ORDER
	/// BY 2,1 DESC". Otherwise member names are used.
	/// </summary>
	internal unsafe static string ProGridNetSource_ApplySort(CProGridNetSource* source, string command, List<CProGridNetSourceSortInfo> sortInfo, [MarshalAs(UnmanagedType.U1)] bool orderByColumnIndex)
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(command);
		if (sortInfo != null && sortInfo.Count != 0)
		{
			stringBuilder.Append(" ORDER BY ");
			bool flag = true;
			foreach (CProGridNetSourceSortInfo sortInfo2 in sortInfo)
			{
				if (!flag)
				{
					stringBuilder.Append(",");
				}
				if (orderByColumnIndex)
				{
					// Column positions in the clause are 1-based, so member index 0 becomes 1.
					stringBuilder.AppendFormat("{0}", new object[]
					{
						sortInfo2.GetMemberIndex() + 1
					});
				}
				else
				{
					stringBuilder.Append(sortInfo2.GetMember().Name);
				}
				if (!sortInfo2.IsAscending())
				{
					stringBuilder.Append(" DESC");
				}
				flag = false;
			}
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Builds one LINQ sort call per entry through reflection. The first entry uses OrderBy or
	/// OrderByDescending and later ones use ThenBy or ThenByDescending. Entries Name ascending and
	/// Age descending give query.OrderBy(x =&gt; x.Name).ThenByDescending(x =&gt; x.Age). An empty
	/// list returns query unchanged.
	/// </summary>
	internal unsafe static IQueryable ProGridNetSource_ApplySort(CProGridNetSource* source, IQueryable query, List<CProGridNetSourceSortInfo> sortInfo)
	{
		bool first = true;
		foreach (CProGridNetSourceSortInfo sortInfo2 in sortInfo)
		{
			StringBuilder builder = new StringBuilder();
			if (first)
			{
				builder.Append("Order");
			}
			else
			{
				builder.Append("Then");
			}
			builder.Append("By");
			if (!sortInfo2.IsAscending())
			{
				builder.Append("Descending");
			}
			CGXNetMemberInfo member = sortInfo2.GetMember();
			Type[] types = new Type[2];
			types[0] = query.ElementType;
			types[1] = member.MemberType;
			// Closes Func<,> over the element type and the member type, because the key selector
			// must be typed exactly for the generic method.
			Type delegateType = typeof(Func<int, int>).GetGenericTypeDefinition().MakeGenericType(types);
			MethodInfo methodInfo = null;
			MemberInfo[] members = typeof(Queryable).GetMember(builder.ToString(), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod);
			foreach (MemberInfo candidate in members)
			{
				MethodInfo method = (MethodInfo)candidate;
				// Takes the first public static Queryable method with this name that is a generic
				// definition with two type arguments.
				if (method.IsGenericMethodDefinition && method.GetGenericArguments().Length == 2)
				{
					methodInfo = method;
					break;
				}
			}
			Type[] types2 = new Type[2];
			types2[0] = query.ElementType;
			types2[1] = member.MemberType;
			methodInfo = methodInfo.MakeGenericMethod(types2);
			string name = member.Name;
			ParameterExpression parameterExpression = Expression.Parameter(query.ElementType, "x");
			ParameterExpression[] parameters = new ParameterExpression[1];
			parameters[0] = parameterExpression;
			// The key selector reads the property or field named after the member from parameter
			// x.
			LambdaExpression lambdaExpression = Expression.Lambda(delegateType, Expression.PropertyOrField(parameterExpression, name), parameters);
			object[] args = new object[2];
			args[0] = query;
			args[1] = lambdaExpression;
			query = (IQueryable)methodInfo.Invoke(null, args);
			first = false;
		}
		return query;
	}

	/// <summary>
	/// Sets the current element while the flag at offset 24 holds triggerEvents, then restores the
	/// earlier flag value.
	/// </summary>
	internal unsafe static void ProGridNetSource_SetCurrentElement(CProGridNetSource* source, object element, [MarshalAs(UnmanagedType.U1)] bool triggerEvents)
	{
		bool* triggerFlag = (bool*)((byte*)source + 24);
		bool previous = *(byte*)triggerFlag != 0;
		*triggerFlag = triggerEvents;
		// The finally block restores the flag even if assigning CurrentElement throws, so one
		// suppressed call cannot leave events off.
		try
		{
			GetCLRSourceUtils((kr*)((byte*)source + 8)).CurrentElement = element;
		}
		finally
		{
			*(bool*)((byte*)source + 24) = previous;
		}
	}

	internal unsafe static IList ProGridNetSource_GetList(CProGridNetSource* source)
	{
		return GetCLRIList((kx*)((byte*)source + 12));
	}

	/// <summary>
	/// The int at offset 56 is a GCHandle value whose target is cast to the session. A target of
	/// another type makes the cast throw.
	/// </summary>
	internal unsafe static NHibernate.ISession ProGridNetSourceQueryable_GetSession(CProGridNetSourceQueryable* source)
	{
		IntPtr target = new IntPtr(*(int*)((byte*)source + 56));
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (NHibernate.ISession)gchan.Target;
	}

	/// <summary>
	/// Assigning by key adds a new parameter or overwrites an existing one with the same name.
	/// </summary>
	internal unsafe static void ProGridNetSourceDbCommand_SetParameter(CProGridNetSourceDbCommand* source, string name, object value)
	{
		GetCLRDictionary((kj*)((byte*)source + 64))[name] = value;
	}

	/// <summary>
	/// Returns the dictionary object held by the handle itself, so parameters set later through
	/// SetParameter show up in it.
	/// </summary>
	internal unsafe static Dictionary<string, object> ProGridNetSourceDbCommand_GetParameters(CProGridNetSourceDbCommand* source)
	{
		return ToCLRDictionary((kj*)((byte*)source + 64));
	}

	internal unsafe static NHibernate.ISession ProGridNetSourceDbCommand_GetSession(CProGridNetSourceDbCommand* source)
	{
		IntPtr target = new IntPtr(*(int*)((byte*)source + 52));
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (NHibernate.ISession)gchan.Target;
	}

	/// <summary>
	/// The DbCommand source keeps its session handle at offset 52 and its DataTable handle at
	/// offset 56.
	/// </summary>
	internal unsafe static DataTable ProGridNetSourceDbCommand_GetDataTable(CProGridNetSourceDbCommand* source)
	{
		IntPtr target = new IntPtr(*(int*)((byte*)source + 56));
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (DataTable)gchan.Target;
	}

	internal unsafe static int AuswahlDlg_Create(CBescheinigungAuswahlDlg* dialog, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
	{
		return ProFormViewCreate((CProFormView*)dialog, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
	}

	/// <summary>
	/// The view stores pointers to its parts as ints: the selection dialog at 784, the list at 788,
	/// and three dialogs at 816, 820 and 824.
	/// </summary>
	internal unsafe static CBescheinigungAuswahlListe* View_GetAuswahlListe(CLohn_BescheinigungView* view)
	{
		return (CBescheinigungAuswahlListe*)*(int*)((byte*)view + 788);
	}

	internal unsafe static int View_GetDialog1(CLohn_BescheinigungView* view)
	{
		return *(int*)((byte*)view + 816);
	}

	internal unsafe static int View_GetDialog2(CLohn_BescheinigungView* view)
	{
		return *(int*)((byte*)view + 820);
	}

	internal unsafe static int View_GetDialog3(CLohn_BescheinigungView* view)
	{
		return *(int*)((byte*)view + 824);
	}

	/// <summary>
	/// Allocates 920 bytes and runs the constructor in place. A failed allocation returns null
	/// instead of constructing.
	/// </summary>
	internal unsafe static CObject* AuswahlDlg_CreateObject()
	{
		CBescheinigungAuswahlDlg* dialog = (CBescheinigungAuswahlDlg*)@new(920u);
		if (dialog == null)
		{
			return null;
		}
		return ConstructBescheinigungAuswahlDlg(dialog);
	}

	internal unsafe static CRuntimeClass* AuswahlDlg_GetRuntimeClass()
	{
		return ewd();
	}

	/// <summary>
	/// Binds two checkboxes to int fields at offsets 332 and 328 and binds control 4231 to the
	/// member at offset 336. OnCheckChanged reads offset 328.
	/// </summary>
	internal unsafe static void AuswahlDlg_DoDataExchange(CBescheinigungAuswahlDlg* dialog, CDataExchange* pDX)
	{
		DDX_Check(pDX, 1006, (int*)((byte*)dialog + 332));
		DDX_Check(pDX, 20044, (int*)((byte*)dialog + 328));
		DDX_Control(pDX, 4231, (CWnd*)((byte*)dialog + 336));
	}

	internal unsafe static AFX_MSGMAP* AuswahlDlg_GetMessageMap(CBescheinigungAuswahlDlg* dialog)
	{
		return GetBescheinigungAuswahlDlgThisMessageMap();
	}

	/// <summary>
	/// Moves the year combo whose handle is at offset 368 one year back. The year is stored in each
	/// entry's item data, not in its text.
	/// </summary>
	internal unsafe static void AuswahlDlg_OnPreviousYear(CBescheinigungAuswahlDlg* dialog)
	{
		UpdateData((CWnd*)dialog, 1);
		int yearCombo = *(int*)((byte*)dialog + 368);
		int selection = SendMessageW(yearCombo, 327u, 0u, 0);
		// Reads the current selection with CB_GETCURSEL and its item data with CB_GETITEMDATA. A
		// selected entry holding 2010 gives 2009.
		int year = SendMessageW(yearCombo, 336u, (uint)selection, 0) - 1;
		// Only years 1995 to 2021 are accepted. From 2021, Next gives 2022 and is ignored, but UpdateData
		// and dul still run.
		if (year >= 1995 && year <= 2021)
		{
			*(int*)((byte*)dialog + 472) = year;
			int count = SendMessageW(yearCombo, 326u, 0u, 0);
			// Scans every entry without stopping at the first match, so the last entry whose data
			// equals the stored year ends up selected. If none matches, the selection stays put
			// but offset 472 is already updated.
			for (int i = 0; i < count; i++)
			{
				if (SendMessageW(yearCombo, 336u, (uint)i, 0) == *(int*)((byte*)dialog + 472))
				{
					SendMessageW(yearCombo, 334u, (uint)i, 0);
				}
			}
			// Control 4231 is disabled when the new year equals the value at offset 468 and
			// enabled otherwise.
			EnableWindow(GetDlgItem((CWnd*)dialog, 4231), *(int*)((byte*)dialog + 468) == year ? 0 : 1);
		}
		// A second argument of 0 pushes the fields back to the controls before dul runs.
		UpdateData((CWnd*)dialog, 0);
		dul(dialog);
	}

	/// <summary>
	/// Mirror of OnPreviousYear: the year held by the selected entry plus 1, so 2020 becomes 2021,
	/// and the same checks and selection scan follow.
	/// </summary>
	internal unsafe static void AuswahlDlg_OnNextYear(CBescheinigungAuswahlDlg* dialog)
	{
		UpdateData((CWnd*)dialog, 1);
		int yearCombo = *(int*)((byte*)dialog + 368);
		int selection = SendMessageW(yearCombo, 327u, 0u, 0);
		int year = SendMessageW(yearCombo, 336u, (uint)selection, 0) + 1;
		if (year >= 1995 && year <= 2021)
		{
			*(int*)((byte*)dialog + 472) = year;
			int count = SendMessageW(yearCombo, 326u, 0u, 0);
			for (int i = 0; i < count; i++)
			{
				if (SendMessageW(yearCombo, 336u, (uint)i, 0) == *(int*)((byte*)dialog + 472))
				{
					SendMessageW(yearCombo, 334u, (uint)i, 0);
				}
			}
			EnableWindow(GetDlgItem((CWnd*)dialog, 4231), *(int*)((byte*)dialog + 468) == year ? 0 : 1);
		}
		UpdateData((CWnd*)dialog, 0);
		dul(dialog);
	}

	internal unsafe static void AuswahlDlg_OnRefresh(CBescheinigungAuswahlDlg* dialog)
	{
		dul(dialog);
	}

	/// <summary>
	/// While the checkbox at offset 328 is set, controls 4231, 16425 and 16424 are disabled.
	/// Clearing it enables all three again, and dul runs in both cases.
	/// </summary>
	internal unsafe static void AuswahlDlg_OnCheckChanged(CBescheinigungAuswahlDlg* dialog)
	{
		UpdateData((CWnd*)dialog, 1);
		if (*(int*)((byte*)dialog + 328) != 0)
		{
			EnableWindow(GetDlgItem((CWnd*)dialog, 4231), 0);
			EnableWindow(GetDlgItem((CWnd*)dialog, 16425), 0);
			EnableWindow(GetDlgItem((CWnd*)dialog, 16424), 0);
		}
		else
		{
			EnableWindow(GetDlgItem((CWnd*)dialog, 4231), 1);
			EnableWindow(GetDlgItem((CWnd*)dialog, 16425), 1);
			EnableWindow(GetDlgItem((CWnd*)dialog, 16424), 1);
		}
		dul(dialog);
	}

	/// <summary>
	/// Forwards code 10089 with 0 to ProFormViewOnUpdateData and always reports 1.
	/// </summary>
	internal unsafe static int AuswahlDlg_OnReload(CBescheinigungAuswahlDlg* dialog, uint lReturn, int pszReturn)
	{
		ProFormViewOnUpdateData((CProFormView*)dialog, 10089u, 0);
		return 1;
	}

	/// <summary>
	/// Each handle slot holds an int that is a GCHandle value. The getters rebuild the handle and
	/// cast its target, and a target of another type makes the cast throw.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Dictionary<string, int> GetCLRDictionary(ki* handle)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (Dictionary<string, int>)gchan.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static Dictionary<string, object> GetCLRDictionary(kj* handle)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (Dictionary<string, object>)gchan.Target;
	}

	/// <summary>
	/// Reads the same slot as GetCLRDictionary(kj*), so both return the same dictionary object.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Dictionary<string, object> ToCLRDictionary(kj* handle)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (Dictionary<string, object>)gchan.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IProGridNetSourceUtils GetCLRSourceUtils(kr* handle)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (IProGridNetSourceUtils)gchan.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static IGXNetListUtils GetCLRGXNetListUtils(ks* handle)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (IGXNetListUtils)gchan.Target;
	}

	/// <summary>
	/// The setters replace the target of the existing GCHandle rather than allocating a new one.
	/// The slot value stays the same, and the slot pointer is returned.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ku* SetCLRMemberList(ku* handle, List<CGXNetMemberInfo> t)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		gchan.Target = t;
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static kv* SetCLRType(kv* handle, Type t)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		gchan.Target = t;
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static kw* SetCLRGXNetListSource(kw* handle, IListSource t)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		gchan.Target = t;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static IList GetCLRIList(kx* handle)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (IList)gchan.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static kx* SetCLRIList(kx* handle, IList t)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		gchan.Target = t;
		return handle;
	}

	/// <summary>
	/// The accessibility members forward to the CWnd versions on the same window.
	/// </summary>
	internal unsafe static int FormView_AccHitTest(CFormView* view, int xLeft, int yTop, tagVARIANT* pvarChild)
	{
		return CWnd_AccHitTest((CWnd*)view, xLeft, yTop, pvarChild);
	}

	internal unsafe static int FormView_AccLocation(CFormView* view, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight, tagVARIANT varChild)
	{
		// CWnd_AccLocation takes varChild first, so the arguments are reordered here.
		return CWnd_AccLocation((CWnd*)view, varChild, pxLeft, pyTop, pcxWidth, pcyHeight);
	}

	internal unsafe static int FormView_GetAccName(CFormView* view, tagVARIANT varChild, char** pszName)
	{
		return CWnd_GetAccName((CWnd*)view, varChild, pszName);
	}

	internal unsafe static int FormView_GetAccChild(CFormView* view, tagVARIANT varChild, IDispatch** ppdispChild)
	{
		return CWnd_GetAccChild((CWnd*)view, varChild, ppdispChild);
	}

	/// <summary>
	/// Writes the child count through the pointer and always returns 0.
	/// </summary>
	internal unsafe static int FormView_GetAccChildCount(CFormView* view, int* pcountChildren)
	{
		*pcountChildren = CWnd_GetAccChildCount((CWnd*)view);
		return 0;
	}

	internal unsafe static int GetCount(CComboBox* comboBox)
	{
		return SendMessageW(*(int*)((byte*)comboBox + 32), 326u, 0u, 0);
	}

	internal unsafe static int UIntArray_GetSize(CUIntArray* array)
	{
		return *(int*)((byte*)array + 8);
	}

	/// <summary>
	/// Appends at index equal to the current size read from offset 8 and returns that index: with
	/// size 3 the element goes to index 3.
	/// </summary>
	internal unsafe static int UIntArray_Add(CUIntArray* array, uint newElement)
	{
		int index = *(int*)((byte*)array + 8);
		UIntArray_SetAtGrow(array, index, newElement);
		return index;
	}

	/// <summary>
	/// Bounds-checks against the size at offset 8 and adds nIndex times 4 to the data pointer at
	/// offset 4. With data at 0x1000, index 2 yields 0x1008.
	/// </summary>
	internal unsafe static uint* DWordArray_ElementAt(CDWordArray* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
		{
			return (uint*)(nIndex * 4 + *(int*)((byte*)array + 4));
		}
		// Negative or too-large indexes go to AfxThrowInvalidArgException. The null return follows
		// only if that call returns.
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static uint* DWordArray_GetAt(CDWordArray* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
		{
			return (uint*)(nIndex * 4 + *(int*)((byte*)array + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Reads the application pointer at offset 4 of the module state.
	/// </summary>
	internal unsafe static CWinApp* AfxGetApp()
	{
		return (CWinApp*)*(int*)((byte*)AfxGetModuleState() + 4);
	}

	/// <summary>
	/// A null window gives a null handle instead of reading offset 32.
	/// </summary>
	internal unsafe static HWND__* GetSafeHwnd(CWnd* window)
	{
		int handle;
		if (window == null)
		{
			handle = 0;
		}
		else
		{
			handle = *(int*)((byte*)window + 32);
		}
		return (HWND__*)handle;
	}

	/// <summary>
	/// Sends BM_SETCHECK with nCheck as the new check state.
	/// </summary>
	internal unsafe static void SetCheck(CButton* button, int nCheck)
	{
		SendMessageW(*(int*)((byte*)button + 32), 241u, (uint)nCheck, 0);
	}

	internal unsafe static int DWordArray_GetSize(CDWordArray* array)
	{
		return *(int*)((byte*)array + 8);
	}

	internal unsafe static void COleVariant_Clear(COleVariant* variant)
	{
		VariantClear((tagVARIANT*)variant);
	}

	/// <summary>
	/// Unlike most members here, these two use GetSourceUtils and GetListUtils rather than the
	/// GetCLR helpers, with slots at offsets 8 and 20.
	/// </summary>
	internal unsafe static IProGridNetSourceUtils ProGridNetSource_GetSourceUtils(CProGridNetSource* source)
	{
		return GetSourceUtils((kr*)((byte*)source + 8));
	}

	internal unsafe static IGXNetListUtils ProGridNetSource_GetListUtils(CProGridNetSource* source)
	{
		return GetListUtils((ks*)((byte*)source + 20));
	}

	/// <summary>
	/// Returns -1 when the list is missing or no element is current.
	/// </summary>
	internal unsafe static int ProGridNetSource_GetCurrentIndex(CProGridNetSource* source)
	{
		object obj;
		IList list = GetCLRIList((kx*)((byte*)source + 12));
		if (list == null)
		{
			return -1;
		}
		obj = GetCLRSourceUtils((kr*)((byte*)source + 8)).CurrentElement;
		if (obj == null)
		{
			return -1;
		}
		// IList.IndexOf also gives -1 when the current element is not in the list.
		return list.IndexOf(obj);
	}

	internal unsafe static int ProGridNetSource_GetRecordCount(CProGridNetSource* source)
	{
		return GetCLRSourceUtils((kr*)((byte*)source + 8)).GetRecordCount();
	}

	internal unsafe static int ProGridNetSource_GetFieldCount(CProGridNetSource* source)
	{
		return GetCLRSourceUtils((kr*)((byte*)source + 8)).GetFieldCount();
	}

	/// <summary>
	/// Fetches field number index of the current element and writes it into value as a native
	/// VARIANT.
	/// </summary>
	internal unsafe static void ProGridNetSource_GetData(CProGridNetSource* source, int index, COleVariant* value)
	{
		kr* sourceUtils = (kr*)((byte*)source + 8);
		object obj = GetCLRSourceUtils(sourceUtils).get_Data(GetCLRSourceUtils(sourceUtils).CurrentElement, index);
		IntPtr variant = new IntPtr(value);
		Marshal.GetNativeVariantForObject(obj, variant);
	}

	internal unsafe static void ProGridNetSource_GetData(CProGridNetSource* source, ATL.am* name, COleVariant* value)
	{
		kr* sourceUtils = (kr*)((byte*)source + 8);
		object obj = GetCLRSourceUtils(sourceUtils).get_Data(GetCLRSourceUtils(sourceUtils).CurrentElement, new string(GetString((ATL.bp*)name)));
		IntPtr variant = new IntPtr(value);
		Marshal.GetNativeVariantForObject(obj, variant);
	}

	/// <summary>
	/// Converts the VARIANT to a managed object and stores it in field index of the current
	/// element.
	/// </summary>
	internal unsafe static void ProGridNetSource_SetData(CProGridNetSource* source, int index, COleVariant* value)
	{
		IntPtr variant = new IntPtr(value);
		object objectForNativeVariant = Marshal.GetObjectForNativeVariant(variant);
		kr* sourceUtils = (kr*)((byte*)source + 8);
		GetCLRSourceUtils(sourceUtils).set_Data(GetCLRSourceUtils(sourceUtils).CurrentElement, index, objectForNativeVariant);
	}

	internal unsafe static void ProGridNetSource_SetData(CProGridNetSource* source, ATL.am* name, COleVariant* value)
	{
		IntPtr variant = new IntPtr(value);
		object objectForNativeVariant = Marshal.GetObjectForNativeVariant(variant);
		kr* sourceUtils = (kr*)((byte*)source + 8);
		GetCLRSourceUtils(sourceUtils).set_Data(GetCLRSourceUtils(sourceUtils).CurrentElement, new string(GetString((ATL.bp*)name)), objectForNativeVariant);
	}

	internal unsafe static object ProGridNetSource_GetCurrentElement(CProGridNetSource* source)
	{
		return GetCLRSourceUtils((kr*)((byte*)source + 8)).CurrentElement;
	}

	/// <summary>
	/// Rebinds the grid that owns the list utilities to the same list, which reruns type and member
	/// detection. A null utilities object leaves the grid untouched.
	/// </summary>
	internal unsafe static void ProGridNetSource_RefreshGrid(CProGridNetSource* source)
	{
		// A direct cast, so a utilities object of another type throws rather than giving null.
		CGXNetListUtilsBase cGXNetListUtilsBase = (CGXNetListUtilsBase)(object)GetListUtils((ks*)((byte*)source + 20));
		if (cGXNetListUtilsBase != null)
		{
			IList list = GetCLRIList((kx*)((byte*)source + 12));
			GXNetListGrid_SetDataSource((CGXNetListGrid*)cGXNetListUtilsBase.Grid, null, list);
		}
	}

	internal unsafe static void ProGridNetSourceDbCommand_RefreshGrid(CProGridNetSourceDbCommand* source)
	{
		CGXNetListUtilsBase cGXNetListUtilsBase = (CGXNetListUtilsBase)(object)GetListUtils((ks*)((byte*)source + 20));
		if (cGXNetListUtilsBase != null)
		{
			IList list = GetCLRIList((kx*)((byte*)source + 12));
			// Passes the DataTable as the IListSource, which DataTable implements.
			GXNetListGrid_SetDataSource((CGXNetListGrid*)cGXNetListUtilsBase.Grid, ProGridNetSourceDbCommand_GetDataTable(source), list);
		}
	}

	internal unsafe static int AuswahlListe_Create(CBescheinigungAuswahlListe* list, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
	{
		return ProFormViewCreate((CProFormView*)list, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
	}

	internal unsafe static CBescheinigungAuswahlDlg* View_GetAuswahlDlg(CLohn_BescheinigungView* view)
	{
		return (CBescheinigungAuswahlDlg*)*(int*)((byte*)view + 784);
	}

	internal unsafe static CObject* AuswahlListe_CreateObject()
	{
		CBescheinigungAuswahlListe* list = (CBescheinigungAuswahlListe*)@new(2552u);
		if (list == null)
		{
			return null;
		}
		return ConstructBescheinigungAuswahlListe(list);
	}

	internal unsafe static CRuntimeClass* AuswahlListe_GetRuntimeClass()
	{
		return ewd();
	}

	internal unsafe static AFX_MSGMAP* AuswahlListe_GetMessageMap(CBescheinigungAuswahlListe* list)
	{
		return GetBescheinigungAuswahlListeThisMessageMap();
	}

	/// <summary>
	/// Reads the selection dialog at offset 784 of the parent window, the same slot that
	/// View_GetAuswahlDlg uses. It re-sends message 202 with unchanged wParam and lParam, and
	/// always returns 1.
	/// </summary>
	internal unsafe static int AuswahlListe_ForwardSelection(CBescheinigungAuswahlListe* list, uint lReturn, int pszReturn)
	{
		CBescheinigungAuswahlDlg* pDialog = (CBescheinigungAuswahlDlg*)*(int*)((byte*)FromHandle(GetParent(*(int*)((byte*)list + 32))) + 784);
		if (pDialog != null)
		{
			SendMessageW(*(int*)((byte*)pDialog + 32), 202u, lReturn, pszReturn);
		}
		return 1;
	}

	/// <summary>
	/// Same routing as ForwardSelection, but it forwards message 10040.
	/// </summary>
	internal unsafe static int AuswahlListe_ForwardDataChanged(CBescheinigungAuswahlListe* list, uint lReturn, int pszReturn)
	{
		CBescheinigungAuswahlDlg* pDialog = (CBescheinigungAuswahlDlg*)*(int*)((byte*)FromHandle(GetParent(*(int*)((byte*)list + 32))) + 784);
		if (pDialog != null)
		{
			SendMessageW(*(int*)((byte*)pDialog + 32), 10040u, lReturn, pszReturn);
		}
		return 1;
	}

	/// <summary>
	/// Passes the list control embedded at offset 336 to ewk.
	/// </summary>
	internal unsafe static void AuswahlListe_RefreshList(CBescheinigungAuswahlListe* list)
	{
		ewk((CProGridNetListControl*)((byte*)list + 336));
	}

	/// <summary>
	/// Same pattern as the other getters, for a dictionary keyed by int.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Dictionary<int, string> GetCLRDictionary(kh* handle)
	{
		IntPtr target = new IntPtr(*(int*)handle);
		GCHandle gchan = GCHandle.FromIntPtr(target);
		return (Dictionary<int, string>)gchan.Target;
	}
}
