/*
 * Connects native window and grid objects, reached through raw pointers and fixed byte offsets, to
 * managed .NET objects held through GCHandles. Many native objects keep a 4-byte GCHandle value in
 * a slot. The Alloc helpers create a handle with a null target and write it into the slot, the Set
 * helpers replace the target, the Get helpers cast the target back, and the Free helpers release
 * the handle and zero the slot, so a slot must be allocated before it is set or read. The
 * grid-source functions move field values between the current element of an IProGridNetSourceUtils
 * and native VARIANT memory. Sorting is turned into SQL ORDER BY text or into LINQ OrderBy/ThenBy
 * calls. The main-view functions show, hide and close list and dialog views, enable tabs and send
 * window messages.
 */
using Quanedex.Entities;
using NHibernate;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

#pragma warning disable IDE1006 // Benennungsstile
#pragma warning disable IDE0017 // Objektinitialisierung vereinfachen
#pragma warning disable IDE0079

internal partial class Module1
{
    /// <summary>
    /// Returns b unchanged and ignores A_0.
    /// </summary>
    internal static unsafe ListHandle* PassThrough(ListHandle* b, ListHandle* A_0)
    {
        return b;
    }
    /// <summary>
    /// Binds a plain list with no list source, using the three-argument overload below.
    /// </summary>
    internal static unsafe void BindList(CGXNetListGrid* b, IList list)
    {
        BindList(b, listSource: null, list);
    }
    /// <summary>
    /// Writes the list source into the _listSource slot (offset 1732) and the list into the
    /// _elements slot (offset 1728). It then asks the list utils in m_ListData (offset 1752) for
    /// the element type and stores that type and its members. OnDataSourceChanged is raised only
    /// after the type and member list are in place.
    /// </summary>
    internal static unsafe void BindList(CGXNetListGrid* b, System.ComponentModel.IListSource listSource, IList list)
    {
        SetListSource((ListSourceHandle*)((nint)b + 1732) /* _listSource */, listSource);
        SetBoundList((BoundListHandle*)((nint)b + 1728) /* _elements */, list);
        // Typed as a grid pointer, but it only addresses the handle slot at offset 1752 and is
        // always recast to HandleSlot* before use.
        var pListData = (CGXNetListGrid*)((nint)b + 1752); //&m_ListData;

        var elementType = GetListUtils((HandleSlot*)pListData).DetermineElementType();
        BindElementType(b, elementType);

        GetListUtils((HandleSlot*)pListData).OnDataSourceChanged();
    }
    /// <summary>
    /// Stores elementType in the _elementType slot (1740) and the member list the list utils
    /// compute for that type in _elementTypeMembers (1744). The type passed in is used as given,
    /// even if it differs from the bound list's own element type.
    /// </summary>
    internal static unsafe void BindElementType(CGXNetListGrid* b, System.Type elementType)
    {
        SetElementType((ElementTypeHandle*)((nint)b + 1740) /* _elementType */, elementType);
        SetMemberInfos((MemberInfoHandle*)((nint)b + 1744) /* _elementTypeMembers */, GetListUtils((HandleSlot*)((nint)b + 1752)).DetermineElementTypeMembers(elementType));
    }
    /// <summary>
    /// Asks the list utils for the element type without writing any slot, unlike BindList.
    /// </summary>
    internal static unsafe System.Type GetElementType(CGXNetListGrid* b)
    {
        return GetListUtils((HandleSlot*)((nint)b + 1752) /* m_ListData */).DetermineElementType();
    }
    /// <summary>
    /// Computes the member list for the given type without storing it; BindElementType is the
    /// variant that stores it.
    /// </summary>
    internal static unsafe List<CGXNetMemberInfo> GetElementMembers(CGXNetListGrid* b, System.Type elementType)
    {
        return GetListUtils((HandleSlot*)((nint)b + 1752)).DetermineElementTypeMembers(elementType);
    }
    /// <summary>
    /// Appends an ORDER BY clause to command. Example: command "SELECT a,b FROM t", sortInfo =
    /// [index 1 ascending, index 0 descending], orderByColumnIndex true gives "SELECT a,b FROM t
    /// ORDER BY 2,1 DESC". With orderByColumnIndex false, member names are used instead of
    /// positions. A null or empty sortInfo returns command unchanged.
    /// </summary>
    internal static unsafe string BuildOrderByClause(CProGridNetSource* b, string command, List<CProGridNetSourceSortInfo> sortInfo, bool orderByColumnIndex)
    {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        stringBuilder.Append(command);
        if (sortInfo != null && sortInfo.Count != 0)
        {
            // Only the first item skips the leading comma; first is cleared at the end of each
            // pass.
            bool first = true;
            stringBuilder.Append(" ORDER BY ");
            foreach (var it in sortInfo)
            {
                if (!first)
                {
                    stringBuilder.Append(",");
                }
                if (orderByColumnIndex)
                {
                    // Adds 1 because SQL ordinal positions in ORDER BY start at 1, so member index
                    // 0 becomes column 1.
                    stringBuilder.AppendFormat("{0}", it.GetMemberIndex() + 1);
                }
                else
                {
                    stringBuilder.Append(it.GetMember().Name);
                }
                // Ascending is left implicit; only descending items get a suffix.
                if (!it.IsAscending())
                {
                    stringBuilder.Append(" DESC");
                }
                first = false;
            }
        }
        return stringBuilder.ToString();
    }
    /// <summary>
    /// Chains one Queryable sort call per sort item onto query by reflection. The first item uses
    /// OrderBy or OrderByDescending and later items use ThenBy or ThenByDescending. For example,
    /// [Name ascending, Date descending] gives query.OrderBy(x =&gt; x.Name).ThenByDescending(x
    /// =&gt; x.Date). An empty list returns query unchanged; a null list throws
    /// NullReferenceException at the foreach.
    /// </summary>
    internal static unsafe System.Linq.IQueryable ApplyOrderBy(CProGridNetSource* b, IQueryable query, List<CProGridNetSourceSortInfo> sortInfo)
    {
        bool first = true;
        foreach (var it in sortInfo)
        {
            // Builds the method name from three parts: "Order" or "Then", then "By", then
            // "Descending" for a descending item.
            StringBuilder sb = new StringBuilder();
            if (first)
            {
                sb.Append("Order");
            }
            else
            {
                sb.Append("Then");
            }
            sb.Append("By");
            if (!it.IsAscending())
            {
                sb.Append("Descending");
            }
            var member = it.GetMember();
            // Func<,> is already a generic definition, so this closes it over the element type and
            // the member type to give the key-selector delegate type.
            var exprType = typeof(Func<,>).GetGenericTypeDefinition().MakeGenericType(new Type[] { query.ElementType, member.MemberType });

            MethodInfo meth = null;
            // Lists every public static Queryable member with the built name, then takes the first
            // generic method definition that has two type parameters.
            var membs = typeof(Queryable).GetMember(sb.ToString(), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod);
            for (int i = 0; i < membs.Length; i++)
            {
                MethodInfo m = (MethodInfo)membs[i];
                if (m.IsGenericMethodDefinition && m.GetGenericArguments().Length == 2)
                {
                    meth = m;
                    break;
                }
            }
            // Closes the chosen method over the same element and member types used for the lambda,
            // so the lambda argument matches the method's parameter type.
            meth = meth.MakeGenericMethod(new Type[] { query.ElementType, member.MemberType });
            var mbrName = member.Name;
            // PropertyOrField looks the member up by name on the element type and throws
            // ArgumentException if there is no such property or field.
            var s = Expression.Parameter(query.ElementType, "x");
            var lambda = Expression.Lambda(exprType, Expression.PropertyOrField(s, mbrName), s);
            // Each result replaces query, so a ThenBy call always runs on the ordered query
            // returned by the step before it.
            query = (IQueryable)meth.Invoke(null, new object[] { query, lambda });
            first = false;
        }

        return query;
    }
    /// <summary>
    /// Sets the current element while _enableEvents (offset 24) temporarily holds triggerEvents.
    /// Anything that reacts to the CurrentElement setter sees that flag. The finally block puts
    /// back the previous flag value even if the setter throws.
    /// </summary>
    internal static unsafe void SetCurrentElement(CProGridNetSource* b, object element, bool triggerEvents)
    {
        var pGuard = (CProGridNetSource*)((nint)b + 24) /* _enableEvents */;
        // The flag is one byte: it is read as byte and written as bool, and any nonzero value
        // counts as true.
        var tmpGuard = *(byte*)pGuard != 0;
        *(bool*)pGuard = triggerEvents;
        try
        {
            GetSourceUtils((SourceUtilsHandle*)((nint)b + 8) /* _sourceUtils */).CurrentElement = element;
        }
        finally
        {
            *(bool*)((nint)b + 24) /* _enableEvents */ = tmpGuard;
        }
    }
    /// <summary>
    /// Returns the list in the _elements slot at offset 12, or null if that handle's target is
    /// null.
    /// </summary>
    internal static unsafe System.Collections.IList GetList(CProGridNetSource* b)
        => GetBoundList((BoundListHandle*)((nint)b + 12) /* _elements */);
    /// <summary>
    /// The session handle sits in a 4-byte slot at offset 56; the int is widened to IntPtr,
    /// resolved to a GCHandle and its target cast to ISession.
    /// </summary>
    internal static unsafe ISession GetQueryableSession(CProGridNetSourceQueryable* b)
    {
        var lng = new IntPtr(*(int*)((nint)b + 56) /* _hSession */);
        GCHandle gch = GCHandle.FromIntPtr(lng);
        return ((ISession)gch.Target);
    }
    /// <summary>
    /// The command's parameter dictionary lives in the handle slot at offset 64; SetParameter
    /// writes into the same slot.
    /// </summary>
    internal static unsafe System.Collections.Generic.Dictionary<string, object> GetParameters(CProGridNetSourceDbCommand* b)
        => GetParameterMap((ParameterMapHandle*)((nint)b + 64));
    /// <summary>
    /// The command source keeps its session at offset 52, not at offset 56 as the queryable source
    /// does.
    /// </summary>
    internal static unsafe ISession GetCommandSession(CProGridNetSourceDbCommand* b)
    {
        var lng = new IntPtr(*(int*)((nint)b + 52) /* _hSession */);
        GCHandle gch = GCHandle.FromIntPtr(lng);
        return ((ISession)gch.Target);
    }
    /// <summary>
    /// Resolves the handle at offset 56 of the command source; the target must be a DataTable or
    /// the cast throws.
    /// </summary>
    internal static unsafe DataTable GetDataTable(CProGridNetSourceDbCommand* b)
    {
        var lng = new IntPtr(*(int*)((nint)b + 56) /* _hResultTable */);
        GCHandle gch = GCHandle.FromIntPtr(lng);
        return ((DataTable)gch.Target);
    }
    /// <summary>
    /// Startup passes b straight to bkm; the shutdown counterpart below does nothing.
    /// </summary>
    internal static unsafe void InitializeDll(CProDllInit* b)
    {
        bkm(b);
    }
    internal static unsafe void ShutdownDll(CProDllInit* b)
    {
    }
    /// <summary>
    /// Stores the pointer in a static field without taking ownership; Funktion returns the same
    /// pointer.
    /// </summary>
    internal static unsafe void RegisterFunktion(CWnd* pFunktion)
    {
        m_pFunktion = pFunktion;
    }
    internal static unsafe CWnd* Funktion()
    {
        return m_pFunktion;
    }
    /// <summary>
    /// Returns 1 once SetPrgWindow has stored a non-null parent window, otherwise 0.
    /// </summary>
    internal static unsafe int InitialisationOk()
    {
        if ((nint)g_pDlgParentWnd == 0)
        {
            return 0;
        }
        else
        {
            return 1;
        }
    }
    /// <summary>
    /// A null parent returns 0 and leaves the previously stored window in place.
    /// </summary>
    internal static unsafe int SetPrgWindow(CWnd* pParentWnd)
    {
        if (pParentWnd == (CWnd*)0)
        {
            return 0;
        }
        g_pDlgParentWnd = pParentWnd;
        return 1;
    }
    /// <summary>
    /// Always succeeds and returns 1; the value is stored as given.
    /// </summary>
    internal static int SetIdxFirma(int lIdxFirma)
    {
        g_lIdxFirma = lIdxFirma;
        return 1;
    }
    /// <summary>
    /// Always returns 1; the module handle is stored without checking.
    /// </summary>
    internal static unsafe int SetSysDll(HINSTANCE__* hSysDll)
    {
        g_hSysDll = hSysDll;
        return 1;
    }
    /// <summary>
    /// Reads the 4-byte handle from the slot and converts it to a GCHandle. It returns null when
    /// the target is null and throws InvalidCastException when the target is another type. A zeroed
    /// slot, as left by FreeNameIndexMap, makes the conversion throw InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<string, int> GetNameIndexMap(NameIndexMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((System.Collections.Generic.Dictionary<string, int>)gch.Target);
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<string, object> GetParameterMap(ParameterMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((System.Collections.Generic.Dictionary<string, object>)gch.Target);
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetSourceUtils(SourceUtilsHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)gch.Target);
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe IGXNetListUtils GetListUtils(HandleSlot* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((IGXNetListUtils)gch.Target);
    }
    /// <summary>
    /// Replaces the target of the handle already in the slot; the slot value itself is unchanged,
    /// and b is returned so calls can be chained.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe MemberInfoHandle* SetMemberInfos(MemberInfoHandle* b, List<CGXNetMemberInfo> t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ElementTypeHandle* SetElementType(ElementTypeHandle* b, System.Type t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ListSourceHandle* SetListSource(ListSourceHandle* b, System.ComponentModel.IListSource t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    /// <summary>
    /// Same read pattern as the other getters, for the slot that holds the bound IList.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe IList GetBoundList(BoundListHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((IList)gch.Target);
    }
    /// <summary>
    /// Replaces the bound list; BindList uses it to store the new list before the element type is
    /// computed.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe BoundListHandle* SetBoundList(BoundListHandle* b, IList t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    /// <summary>
    /// Thin wrapper over SendMessageW; the call returns only after the target window has handled
    /// the message.
    /// </summary>
    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    => SendMessageW(hWnd, Msg, wParam, lParam);
    /// <summary>
    /// Reads the window handle from the 4-byte m_hWnd slot at offset 32 of the window object.
    /// </summary>
    internal static unsafe int SendWindowMessage(CWnd* b, uint message, uint wParam, int lParam)
    => SendMessageW((HWND__*)*(int*)((nint)b + 32) /* m_hWnd */, message, wParam, lParam);
    /// <summary>
    /// Same body as SendWindowMessage; both send through m_hWnd at offset 32.
    /// </summary>
    internal static unsafe int SendControlMessage(CWnd* b, uint message, uint wParam, int lParam)
    => SendMessageW((HWND__*)*(int*)((nint)b + 32) /* m_hWnd */, message, wParam, lParam);
    /// <summary>
    /// Memory from here must be released with FreeMemory, which uses the matching delete.
    /// </summary>
    internal static unsafe void* AllocateMemory(uint nSize)
    {
        return @new(nSize);
    }
    internal static unsafe void GetClientRectangle(CWnd* b, tagRECT* lpRect)
    => GetClientRect((HWND__*)*(int*)((nint)b + 32) /* m_hWnd */, lpRect);
    /// <summary>
    /// Zeroes all four 4-byte fields of the rectangle and returns the same pointer.
    /// </summary>
    internal static unsafe CRect* ClearRect(CRect* b)
    {
        *(int*)b /* left */ = 0;
        *(int*)((nint)b + 4) /* top */ = 0;
        *(int*)((nint)b + 8) /* right */ = 0;
        *(int*)((nint)b + 12) /* bottom */ = 0;
        return b;
    }
    internal static unsafe void FreeMemory(void* p)
    {
        delete(p);
    }
    /// <summary>
    /// Writes m_lCurrentIndex at offset 4; GetRecordIndex reads the same field back.
    /// </summary>
    internal static unsafe void SetRecordIndex(CProGridDataSource* b, int index)
    {
        *(int*)((nint)b + 4) /* m_lCurrentIndex */ = index;
    }
    internal static unsafe int GetRecordIndex(CProGridDataSource* b)
    => *(int*)((nint)b + 4) /* m_lCurrentIndex */;
    /// <summary>
    /// Uses the same _sourceUtils slot (offset 8) as GetSourceUtils, through the identical
    /// GetSourceUtilsRef reader.
    /// </summary>
    internal static unsafe Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetSourceUtilsOf(CProGridNetSource* b)
        => GetSourceUtilsRef((SourceUtilsHandle*)((nint)b + 8));
    /// <summary>
    /// Returns the handler in the slot at offset 20, which the Refresh methods also read.
    /// </summary>
    internal static unsafe IGXNetListUtils GetListUtilsOf(CProGridNetSource* b)
        => GetListUtilsRef((HandleSlot*)((nint)b + 20));
    /// <summary>
    /// Finds the current element's position in the bound list. Example: with list [a, b, c] and
    /// current element b it returns 1. It returns -1 when there is no list, when there is no
    /// current element, or when IndexOf does not find the element.
    /// </summary>
    internal static unsafe int GetCurrentIndex(CProGridNetSource* b)
    {
        var elements = GetBoundList((BoundListHandle*)((nint)b + 12));
        if (elements == null)
        {
            return -1;
        }
        var currentElement = GetSourceUtils((SourceUtilsHandle*)((nint)b + 8) /* _sourceUtils */).CurrentElement;
        if (currentElement == null)
        {
            return -1;
        }
        return elements.IndexOf(currentElement);
    }
    /// <summary>
    /// Passes the request to the source utils, which own the record count.
    /// </summary>
    internal static unsafe int GetRecordCount2(CProGridNetSource* b)
        => GetSourceUtils((SourceUtilsHandle*)((nint)b + 8) /* _sourceUtils */).GetRecordCount();
    internal static unsafe int GetFieldCount2(CProGridNetSource* b)
        => GetSourceUtils((SourceUtilsHandle*)((nint)b + 8) /* _sourceUtils */).GetFieldCount();
    /// <summary>
    /// Reads field index of the current element through get_Data and writes the value into the
    /// caller's VARIANT memory with Marshal.GetNativeVariantForObject.
    /// </summary>
    internal static unsafe void GetFieldValue(CProGridNetSource* b, int index, COleVariant* value)
    {
        // Typed as a source pointer, but it only addresses the _sourceUtils slot and is recast to
        // SourceUtilsHandle* before each use.
        var sourceUtils = (CProGridNetSource*)((nint)b + 8) /* _sourceUtils */;
        var fieldValue = GetSourceUtils((SourceUtilsHandle*)sourceUtils).get_Data(GetSourceUtils((SourceUtilsHandle*)sourceUtils).CurrentElement, index);
        var lng = new IntPtr(value);
        Marshal.GetNativeVariantForObject(fieldValue, lng);
    }
    /// <summary>
    /// Same as GetFieldValue, but looks the field up by name; the native name is converted to a
    /// managed string first.
    /// </summary>
    internal static unsafe void GetNamedFieldValue(CProGridNetSource* b, NativeValue* name, COleVariant* value)
    {
        var sourceUtils = (CProGridNetSource*)((nint)b + 8) /* _sourceUtils */;
        var fieldValue = GetSourceUtils((SourceUtilsHandle*)sourceUtils).get_Data(GetSourceUtils((SourceUtilsHandle*)sourceUtils).CurrentElement, new string(GetString((AtlStringView*)name)));
        var lng = new IntPtr(value);
        Marshal.GetNativeVariantForObject(fieldValue, lng);
    }
    /// <summary>
    /// Turns the native VARIANT into a managed object first, then writes it to field index of the
    /// current element through set_Data.
    /// </summary>
    internal static unsafe void SetFieldValue(CProGridNetSource* b, int index, COleVariant* value)
    {
        var lng = new IntPtr(value);
        var fieldValue = Marshal.GetObjectForNativeVariant(lng);
        var sourceUtils = (CProGridNetSource*)((nint)b + 8) /* _sourceUtils */;
        GetSourceUtils((SourceUtilsHandle*)sourceUtils).set_Data(GetSourceUtils((SourceUtilsHandle*)sourceUtils).CurrentElement, index, fieldValue);
    }
    /// <summary>
    /// Named form of SetFieldValue; the value is converted before the name is read.
    /// </summary>
    internal static unsafe void SetNamedFieldValue(CProGridNetSource* b, NativeValue* name, COleVariant* value)
    {
        var lng = new IntPtr(value);
        var fieldValue = Marshal.GetObjectForNativeVariant(lng);
        var sourceUtils = (CProGridNetSource*)((nint)b + 8) /* _sourceUtils */;
        GetSourceUtils((SourceUtilsHandle*)sourceUtils).set_Data(GetSourceUtils((SourceUtilsHandle*)sourceUtils).CurrentElement, new string(GetString((AtlStringView*)name)), fieldValue);
    }
    /// <summary>
    /// Returns the current element held by the source utils, which may be null.
    /// </summary>
    internal static unsafe object GetCurrentElement(CProGridNetSource* b)
        => GetSourceUtils((SourceUtilsHandle*)((nint)b + 8) /* _sourceUtils */).CurrentElement;
    /// <summary>
    /// Rebinds the grid owned by the handler at offset 20 to the current _elements list, with no
    /// list source. The cast throws InvalidCastException if the handler is another type, and
    /// nothing happens when the handler is null.
    /// </summary>
    internal static unsafe void RefreshBoundGrid(CProGridNetSource* b)
    {
        var parent = (CGXNetListUtilsBase)GetListUtilsRef((HandleSlot*)((nint)b + 20) /* _gridDataHandler */);
        if (parent != null)
        {
            var list = GetBoundList((BoundListHandle*)((nint)b + 12) /* _elements */);
            BindList((CGXNetListGrid*)parent.Grid, listSource: null, list);
        }
    }
    /// <summary>
    /// The indexer adds the name or overwrites the value already stored under it.
    /// </summary>
    internal static unsafe void SetParameter(CProGridNetSourceDbCommand* b, string name, object value)
    {
        GetParameterMap2((ParameterMapHandle*)((nint)b + 64))[name] = value;
    }
    /// <summary>
    /// Like RefreshBoundGrid, but the command's result DataTable is passed as the IListSource,
    /// which DataTable implements.
    /// </summary>
    internal static unsafe void RefreshCommandGrid(CProGridNetSourceDbCommand* b)
    {
        var parent = (CGXNetListUtilsBase)GetListUtilsRef((HandleSlot*)((nint)b + 20) /* _gridDataHandler */);
        if (parent != null)
        {
            var list = GetBoundList((BoundListHandle*)((nint)b + 12) /* _elements */);
            BindList((CGXNetListGrid*)parent.Grid, GetDataTable(b), list);
        }
    }
    /// <summary>
    /// This session handle sits at offset 0 of the session object.
    /// </summary>
    internal static unsafe ISession GetViewSession(CProListViewSession* b)
    {
        var lng = new IntPtr(*(int*)b /* _pSession */);
        GCHandle gch = GCHandle.FromIntPtr(lng);
        return ((ISession)gch.Target);
    }
    /// <summary>
    /// Returns the raw pointer stored at offset 340 of the list view, read as a 4-byte value.
    /// </summary>
    internal static unsafe CProListViewSession* GetListViewSession(CProListView* b)
        => (CProListViewSession*)*(int*)((nint)b + 340) /* _pSession */;
    /// <summary>
    /// The query pointer is stored at m_pQuery (offset 332) before bmj runs; bmj gets 0 as its
    /// third argument and its result is returned unchanged.
    /// </summary>
    internal static unsafe int AttachDataSource(CProListView* b, CWnd* pParent, CProGridDataSource* pQuery, char* lpszFormat)
    {
        *(int*)((nint)b + 332) /* m_pQuery */ = (int)pQuery;
        return bmj(b, pParent, 0, lpszFormat);
    }
    /// <summary>
    /// Reads back the pointer AttachDataSource stored at offset 332.
    /// </summary>
    internal static unsafe CProGridDataSource* GetDataSource(CProListView* b)
        => (CProGridDataSource*)*(int*)((nint)b + 332);
    /// <summary>
    /// Allocates 912 raw bytes and runs ConstructDllMainView on them. flag is set only after ConstructDllMainView returns, so if ConstructDllMainView
    /// throws, finally frees the memory. On success the pointer passes to the caller. A failed
    /// allocation yields null.
    /// </summary>
    internal static unsafe CObject* CreateMainView()
    {
        var pDDDV = (CDllMainView*)@new(912u);
        bool flag = false;
        CDllMainView* result;
        try
        {
            if ((nint)pDDDV != 0)
            {
                result = ConstructDllMainView(pDDDV);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                FreeMemory(pDDDV);
            }
        }
        return (CObject*)result;
    }
    /// <summary>
    /// Returns what clv returns; nothing is read from any instance.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClass()
    {
        return clv();
    }
    /// <summary>
    /// b is not used; the same message map comes back for every instance.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDllMainView* b)
    {
        return GetDllMainViewThisMessageMap();
    }
    /// <summary>
    /// Forwards the tab number to the view register embedded at offset 608.
    /// </summary>
    internal static unsafe void SetActiveTab(CDllMainView* b, int lTab)
    {
        ProViewRegister_SetActiveTab((CProViewRegister*)((nint)b + 608) /* m_cProViewRegister */, lTab);
    }
    /// <summary>
    /// Sets the 4-byte field at offset 896 to 1; nothing in this file resets it.
    /// </summary>
    internal static unsafe void SetInitialized(CDllMainView* b)
    {
        *(int*)((nint)b + 896) = 1;
    }
    /// <summary>
    /// Tabs 1 and 2 of the register at offset 608 are always switched together to the same state;
    /// no other tab is touched.
    /// </summary>
    internal static unsafe void SetTabsEnabled(CDllMainView* b, int bEnable)
    {
        // Typed as a main-view pointer, but it addresses the embedded register and is recast
        // before both calls.
        var proView = (CDllMainView*)((nint)b + 608) /* m_cProViewRegister */;
        ProViewRegister_EnableTab((CProViewRegister*)proView, 1, bEnable);
        ProViewRegister_EnableTab((CProViewRegister*)proView, 2, bEnable);
    }
    /// <summary>
    /// Stores the index at offset 892; RefreshFirmaDialog later sends this value as the message's
    /// lParam.
    /// </summary>
    internal static unsafe void SetCurrentIndex(CDllMainView* b, int lIdx)
    {
        *(int*)((nint)b + 892) /* g_lFirmaIdx */ = lIdx;
    }
    /// <summary>
    /// Only tab 1 of the function register at offset 208 is changed.
    /// </summary>
    internal static unsafe void SetFunctionTabEnabled(CDllMainView* b, int bEnable)
    {
        ProViewFktLaschen_EnableTab((CProViewFktLaschen*)((nint)b + 208) /* m_cFktRegister */, 1, bEnable);
    }
    /// <summary>
    /// Chooses a pane value from the active key, then calls ckz with false on the list views that
    /// do not match it. For value 1, views 2 and 3 are affected; for 2, views 1 and 3; for 3, views
    /// 1 and 2. These cases then call ProDrawMainView with 1. Value 21 affects all three views and
    /// passes 0 instead. Any other value changes no list view. The dialog view for the pane value
    /// then gets cky with false.
    /// </summary>
    internal static unsafe void RefreshMainView(CDllMainView* b)
    {
        CProListView* parent;
        CProListView* parent2;
        CProListView* parent3;
        CProListView* parent4;
        CProListView* parent5;
        CProListView* parent6;
        CProListView* parent7;
        CProListView* parent8;
        CProListView* parent9;
        CProDialogView* pDialogView;
        // Uses m_ActKey (offset 800) as an index into the 4-byte array m_DataListPane at offset
        // 808. Example: m_ActKey 2 reads the int at b + 816.
        switch (*(int*)(*(int*)((nint)b + 800) /* m_ActKey */ * 4 + (nint)b + 808) /* m_DataListPane */)
        {
            case 1:
                parent = ProMainView_GetListView((CProMainView*)b, 2);
                if (parent != null)
                {
                    ckz((CWnd*)parent, 0 != 0);
                }
                parent2 = ProMainView_GetListView((CProMainView*)b, 3);
                if (parent2 != null)
                {
                    ckz((CWnd*)parent2, 0 != 0);
                }
                ProDrawMainView((CWnd*)b, 1, 262);
                break;
            case 2:
                parent3 = ProMainView_GetListView((CProMainView*)b, 1);
                if (parent3 != null)
                {
                    ckz((CWnd*)parent3, 0 != 0);
                }
                parent4 = ProMainView_GetListView((CProMainView*)b, 3);
                if (parent4 != null)
                {
                    ckz((CWnd*)parent4, 0 != 0);
                }
                ProDrawMainView((CWnd*)b, 1, 262);
                break;
            case 3:
                parent5 = ProMainView_GetListView((CProMainView*)b, 1);
                if (parent5 != null)
                {
                    ckz((CWnd*)parent5, 0 != 0);
                }
                parent6 = ProMainView_GetListView((CProMainView*)b, 2);
                if (parent6 != null)
                {
                    ckz((CWnd*)parent6, 0 != 0);
                }
                ProDrawMainView((CWnd*)b, 1, 262);
                break;
            case 21:
                parent7 = ProMainView_GetListView((CProMainView*)b, 1);
                if (parent7 != null)
                {
                    ckz((CWnd*)parent7, 0 != 0);
                }
                parent8 = ProMainView_GetListView((CProMainView*)b, 2);
                if (parent8 != null)
                {
                    ckz((CWnd*)parent8, 0 != 0);
                }
                parent9 = ProMainView_GetListView((CProMainView*)b, 3);
                if (parent9 != null)
                {
                    ckz((CWnd*)parent9, 0 != 0);
                }
                ProDrawMainView((CWnd*)b, 0, 262);
                break;
            default:
                break;
        }
        // Recomputes the same pane value, so the dialog step also runs for values that matched no
        // case.
        pDialogView = ProMainView_GetDialogView((CProMainView*)b, *(int*)(*(int*)((nint)b + 800) /* m_ActKey */ * 4 + (nint)b + 808) /* m_DataListPane */);
        if (pDialogView != null)
        {
            cky(pDialogView, 0 != 0);
        }
    }
    /// <summary>
    /// Takes the Firma from dialog view 1 before anything is closed. Next it calls ckw and ckv with
    /// 0 for panes 1 and 2. Then each list and dialog view of panes 1 and 2 that exists gets ckz
    /// with false and is closed with WM_CLOSE; the list views also get cln with false first. The
    /// Firma read at the start is returned.
    /// </summary>
    internal static unsafe Quanedex.Entities.Firma ResetAndGetFirma(CDllMainView* b)
    {
        Quanedex.Entities.Firma firma = FirmaDlg_GetFirma((CFirmaDlg*)ProMainView_GetDialogView((CProMainView*)b, 1));
        CProListView* parent = ProMainView_GetListView((CProMainView*)b, 1);
        // Fetches the same dialog view as the one the Firma was read from, this time to close it.
        var addressDialog = ProMainView_GetDialogView((CProMainView*)b, 1);
        CProListView* parent2 = ProMainView_GetListView((CProMainView*)b, 2);
        var bankingDialog = ProMainView_GetDialogView((CProMainView*)b, 2);
        ckw((CProMainView*)b, 1, lCuri: 0);
        ckv((CProMainView*)b, 1, lCuri: 0);
        ckw((CProMainView*)b, 2, lCuri: 0);
        ckv((CProMainView*)b, 2, lCuri: 0);
        if (parent != null)
        {
            ckz((CWnd*)parent, 0 != 0);
            cln(parent, bQry: 0 != 0);
            // SendMessageW is synchronous, so each window has handled WM_CLOSE before the next
            // view is processed.
            SendMessageW((HWND__*)*(int*)((nint)parent + 32) /* m_hWnd */, 16u /* WM_CLOSE */, 0u, 0);
        }

        if (addressDialog != null)
        {
            ckz((CWnd*)addressDialog, 0 != 0);
            *(int*)((nint)addressDialog + 1024) = 1;
            _ = SendMessageW((HWND__*)*(int*)((nint)addressDialog + 32) /* m_hWnd */, 16u /* WM_CLOSE */, 0u, 0);
        }
        if (parent2 != null)
        {
            ckz((CWnd*)parent2, 0 != 0);
            cln(parent2, bQry: 0 != 0);
            _ = SendMessageW((HWND__*)*(int*)((nint)parent2 + 32) /* m_hWnd */, 16u /* WM_CLOSE */, 0u, 0);
        }
        if (bankingDialog != null)
        {
            ckz((CWnd*)bankingDialog, 0 != 0);
            _ = SendMessageW((HWND__*)*(int*)((nint)bankingDialog + 32) /* m_hWnd */, 16u /* WM_CLOSE */, 0u, 0);
        }

        return firma;
    }
    /// <summary>
    /// Sends message 10040 to dialog view 1 with wParam uint.MaxValue and lParam the index stored
    /// at offset 892; nothing is sent if the dialog does not exist.
    /// </summary>
    internal static unsafe void RefreshFirmaDialog(CDllMainView* b)
    {
        var pDialogView = (CFirmaDlg*)ProMainView_GetDialogView((CProMainView*)b, 1);
        if (pDialogView != null)
        {
            _ = SendMessageW((HWND__*)*(int*)((nint)pDialogView + 32) /* m_hWnd */, 10040u, uint.MaxValue, *(int*)((nint)b + 892) /* g_lFirmaIdx */);
        }
    }
    /// <summary>
    /// Stores bAlle at offset 904 and sets SysActiveFirma to true only when bAlle is 0. Example:
    /// bAlle 1 gives v 0, so SysActiveFirma becomes false.
    /// </summary>
    internal static unsafe void SetActiveFirmaMode(CDllMainView* b, int bAlle)
    {
        *(int*)((nint)b + 904) = bAlle;
        byte v = (byte)((bAlle == 0) ? 1u : 0u);
        Quanedex.Common.DConfiguration.SysActiveFirma = v != 0;
    }
    /// <summary>
    /// The inverse of SetActiveFirmaMode: it derives bAlle from SysActiveFirma (1 when it is
    /// false), caches the result at offset 904 and returns it.
    /// </summary>
    internal static unsafe int GetActiveFirmaMode(CDllMainView* b)
    {
        int bAlle = ((!Quanedex.Common.DConfiguration.SysActiveFirma) ? 1 : 0);
        *(int*)((nint)b + 904) = bAlle;
        return bAlle;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<int, string> GetIndexNameMap(IndexNameMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((System.Collections.Generic.Dictionary<int, string>)gch.Target);
    }
    /// <summary>
    /// Requires a slot already filled by AllocIndexNameMap; only the handle's target changes.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe IndexNameMapHandle* SetIndexNameMap(IndexNameMapHandle* b, System.Collections.Generic.Dictionary<int, string> t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    /// <summary>
    /// Releases the handle and zeroes the slot; after this any Get or Set on the slot throws until
    /// AllocIndexNameMap runs again.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeIndexNameMap(IndexNameMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Free();
        *(int*)b = 0;
    }
    /// <summary>
    /// GCHandle.Alloc(null) makes a normal handle with a null target, so Get returns null until Set
    /// runs. Only the low 4 bytes of the handle are kept in the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe IndexNameMapHandle* AllocIndexNameMap(IndexNameMapHandle* b)
    {
        var lng = GCHandle.Alloc(null);
        *(int*)b = (int)((IntPtr)lng).ToPointer();
        return b;
    }
    /// <summary>
    /// Same body as GetNameIndexMap and reads the same kind of slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<string, int> GetNameIndexMap2(NameIndexMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((System.Collections.Generic.Dictionary<string, int>)gch.Target);
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe NameIndexMapHandle* SetNameIndexMap(NameIndexMapHandle* b, System.Collections.Generic.Dictionary<string, int> t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    /// <summary>
    /// Frees the handle and zeroes the slot, so a second Free or a later Get fails until the slot
    /// is allocated again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeNameIndexMap(NameIndexMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Free();
        *(int*)b = 0;
    }
    /// <summary>
    /// Creates the name-to-index map handle with a null target; SetNameIndexMap fills it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe NameIndexMapHandle* AllocNameIndexMap(NameIndexMapHandle* b)
    {
        var lng = GCHandle.Alloc(null);
        *(int*)b = (int)((IntPtr)lng).ToPointer();
        return b;
    }
    /// <summary>
    /// Same body as GetParameterMap; SetParameter writes through this reader.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<string, object> GetParameterMap2(ParameterMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((System.Collections.Generic.Dictionary<string, object>)gch.Target);
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ParameterMapHandle* SetParameterMap(ParameterMapHandle* b, System.Collections.Generic.Dictionary<string, object> t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    /// <summary>
    /// Releases the parameter-map handle and zeroes its 4-byte slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeParameterMap(ParameterMapHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Free();
        *(int*)b = 0;
    }
    /// <summary>
    /// Starts the parameter map's handle with a null target; SetParameter throws
    /// NullReferenceException until SetParameterMap stores a dictionary.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ParameterMapHandle* AllocParameterMap(ParameterMapHandle* b)
    {
        var lng = GCHandle.Alloc(null);
        *(int*)b = (int)((IntPtr)lng).ToPointer();
        return b;
    }
    /// <summary>
    /// Zeroes both 4-byte fields, then replaces the first with what bqf returns for the zeroed head
    /// and two zero arguments; the second field stays 0.
    /// </summary>
    internal static unsafe ContainerAv* InitSequence(ContainerAv* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)b = (int)bqf((NodeHead*)b, 0u, 0u);
        return b;
    }
    /// <summary>
    /// Same steps as InitSequence, using bql on the two-field header.
    /// </summary>
    internal static unsafe ContainerAy* InitTable(ContainerAy* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)b = (int)bql((SetHead*)b, 0u, 0u);
        return b;
    }
    /// <summary>
    /// Same read pattern as the other getters, for the slot that holds the event-target helper.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CProGridNetSourceEventTargetHelper GetEventHelper(EventHelperHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((CProGridNetSourceEventTargetHelper)gch.Target);
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EventHelperHandle* SetEventHelper(EventHelperHandle* b, CProGridNetSourceEventTargetHelper t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    /// <summary>
    /// Releases the event-helper handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeEventHelper(EventHelperHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Free();
        *(int*)b = 0;
    }
    /// <summary>
    /// Starts the event-helper slot with a null-target handle; SetEventHelper assigns the helper
    /// later.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe EventHelperHandle* AllocEventHelper(EventHelperHandle* b)
    {
        var lng = GCHandle.Alloc(null);
        *(int*)b = (int)((IntPtr)lng).ToPointer();
        return b;
    }
    /// <summary>
    /// Same body as GetSourceUtils; GetSourceUtilsOf reads slot offset 8 through it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Quanedex.ProCommon.DataSources.IProGridNetSourceUtils GetSourceUtilsRef(SourceUtilsHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((Quanedex.ProCommon.DataSources.IProGridNetSourceUtils)gch.Target);
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe SourceUtilsHandle* SetSourceUtils(SourceUtilsHandle* b, Quanedex.ProCommon.DataSources.IProGridNetSourceUtils t)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Target = t;
        return b;
    }
    /// <summary>
    /// After this the _sourceUtils slot is zero, so every field accessor above throws until
    /// AllocSourceUtils and SetSourceUtils run again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeSourceUtils(SourceUtilsHandle* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Free();
        *(int*)b = 0;
    }
    /// <summary>
    /// Allocates the source-utils handle with a null target; until SetSourceUtils runs, field
    /// accessors throw NullReferenceException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe SourceUtilsHandle* AllocSourceUtils(SourceUtilsHandle* b)
    {
        var lng = GCHandle.Alloc(null);
        *(int*)b = (int)((IntPtr)lng).ToPointer();
        return b;
    }
    /// <summary>
    /// Same body as GetListUtils; the Refresh methods read the handler slot at offset 20 through
    /// it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe IGXNetListUtils GetListUtilsRef(HandleSlot* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        return ((IGXNetListUtils)gch.Target);
    }
    /// <summary>
    /// Releases the list-utils handle and zeroes the slot; the Refresh methods read this slot, and
    /// a zeroed slot throws there.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeListUtils(HandleSlot* b)
    {
        var lng = new IntPtr(*(int*)b);
        GCHandle gch = (GCHandle)lng;
        gch.Free();
        *(int*)b = 0;
    }
}
