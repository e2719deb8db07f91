/*
 * Links native window, dialog and recordset structures, reached through raw pointers, to managed
 * objects and payroll calculations. The native structures hold managed objects only as integer
 * GCHandle values, and the small Get/Set/Init/Free helpers turn those values back into sessions,
 * lists, dictionaries and element types. A session slot must go through InitSessionHandle before
 * SetSession or GetSession, and FreeSessionHandle ends its use. SetGridDataSource fills the grid
 * slots, derives the element type and its members through the list utils, and then announces the
 * change. The rest builds sort clauses, allocates notebook page dialogs with cleanup on a failed
 * construction, and feeds record fields into LevyCalculation to get continued salary and
 * contribution amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Quanedex.Common.Dialogs;
using Quanedex.Lohn.Common.Legacy.Calculation;
using Quanedex.ProCommon.DataSources;

using System.Reflection;
using System.Runtime.InteropServices;
using System.Linq.Expressions;
using System.Collections;

using NHibernate;
using System.Data;

using System.ComponentModel;

internal unsafe partial class Module1
{
    /// <summary>
    /// Stores the list source and the list in the grid's handle slots, asks the list utils behind
    /// dataGridUtils for the element type, stores that type and its members, and only then calls
    /// OnDataSourceChanged, so the change is raised after the type and members have been replaced.
    /// </summary>
    internal static void SetGridDataSource(CGXNetListGrid* l, IListSource listSource, IList list)
    {
        SetListSource(&(*l).m_listSource, listSource);
        SetList(&(*l).m_list, list);

        bs* pUtils = &(*l).dataGridUtils;

        Type elementType = GetListUtils(pUtils).DetermineElementType();
        SetGridElementType(l, elementType);

        GetListUtils(pUtils).OnDataSourceChanged();
    }
    /// <summary>
    /// Replaces only the Target of two handles that already exist, so both handle slots must have
    /// been allocated beforehand. The members stored are those that DetermineElementTypeMembers
    /// returns for this type.
    /// </summary>
    internal static void SetGridElementType(CGXNetListGrid* l, Type elementType)
    {
        SetElementTypeHandle(&(*l).m_elementType, elementType);

        SetElementMembers(&(*l).m_elementMembers,
            GetListUtils(&(*l).dataGridUtils).DetermineElementTypeMembers(elementType));
    }
    /// <summary>
    /// Returns the command with an ORDER BY clause appended, or the command unchanged when sortInfo
    /// is null or empty. For example, "SELECT a,b FROM t" with entries (index 1, ascending) and
    /// (index 0, descending) and orderByColumnIndex true gives "SELECT a,b FROM t ORDER BY 2,1
    /// DESC".
    /// </summary>
    internal static string ApplySortOrder(CProGridNetSource* l, string command,
        List<CProGridNetSourceSortInfo> sortInfo, [MarshalAs(UnmanagedType.U1)] bool orderByColumnIndex)
    {
        StringBuilder commandBuilder = new StringBuilder();
        commandBuilder.Append(command);

        if (sortInfo != null && 0 != sortInfo.Count )
        {
            bool first = true;
            commandBuilder.Append(" ORDER BY ");
            foreach(CProGridNetSourceSortInfo colSortInfo in sortInfo)
            {
                // The first flag writes a comma before every entry except the first, so the list
                // has no leading separator.
                if (!first)
                {
                    commandBuilder.Append(",");
                }

                if (orderByColumnIndex)
                {
                    // The stored member index counts from zero, while SQL positional ordering
                    // counts from one, so index 0 is written as column 1.
                    commandBuilder.AppendFormat(
                        "{0}", colSortInfo.GetMemberIndex() + 1);
                }
                else
                {
                    // The member name goes into the SQL text exactly as it is, with no quoting, so
                    // it must match the column name the command uses.
                    commandBuilder.Append(colSortInfo.GetMember().Name);
                }

                // Ascending is the SQL default, so only descending entries get a suffix.
                if (!colSortInfo.IsAscending())
                    commandBuilder.Append(" DESC");

                first = false;
            }
        }

        return commandBuilder.ToString();
    }
    /// <summary>
    /// Chains one Queryable sort call per entry through reflection and returns the final query. An
    /// empty list returns the query unchanged. Unlike the string overload there is no null check,
    /// so foreach throws when sortInfo is null.
    /// </summary>
    internal static IQueryable ApplySortOrder(CProGridNetSource* l, IQueryable query, List<CProGridNetSourceSortInfo> sortInfo)
    {
        bool first = true;

        foreach(CProGridNetSourceSortInfo colSortInfo in sortInfo)
        {
            StringBuilder b = new StringBuilder();

            // The method name is built from its parts, so the first entry yields OrderBy or
            // OrderByDescending and later entries yield ThenBy or ThenByDescending.
            if (first)
            {
                b.Append("Order");
            }
            else
            {
                b.Append("Then");
            }
            b.Append("By");

            if (!colSortInfo.IsAscending())
            {
                b.Append("Descending");
            }

            CGXNetMemberInfo memberInfo = colSortInfo.GetMember();
            Type[] typeArgs = new Type[] { query.ElementType,  memberInfo.MemberType };
            // Takes the open Func<,> definition from Func<int,int> and closes it over (element
            // type, member type) to get the key selector's delegate type.
            Type fType = typeof(Func<int,int>).GetGenericTypeDefinition().MakeGenericType(
                                typeArgs);

            MethodInfo mi = null;
            // GetMember returns every public static overload with that name. Only a generic method
            // definition with two type parameters, TSource and TKey, is accepted, and the first
            // match is kept.
            foreach (var m in typeof(Queryable).GetMember(b.ToString(),
                BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod))
            {
                MethodInfo tempMi = (MethodInfo)m;
                if (tempMi.IsGenericMethodDefinition &&
                    tempMi.GetGenericArguments().Length == 2)
                {
                    mi = tempMi;
                    break;
                }
            }

            Type[] genArgs = new Type[] { query.ElementType, memberInfo.MemberType };
            mi = mi.MakeGenericMethod(genArgs);

            string keySelectorMemberName = memberInfo.Name;

            // Builds the lambda x => x.Member. PropertyOrField throws when the element type has no
            // property or field with that name.
            ParameterExpression pe = Expression.Parameter(query.ElementType, "x");
            ParameterExpression[] parameters = new ParameterExpression[] { pe };
            LambdaExpression keySelector = Expression.Lambda(fType,
                Expression.PropertyOrField(pe, keySelectorMemberName), parameters);

            object[] invokeArgs = new object[] { query, keySelector };
            // Each call wraps the previous query. The first entry becomes the primary key and
            // later entries only break ties, in list order.
            query = (IQueryable)mi.Invoke(null, invokeArgs);

            first = false;
        }

        return query;
    }

    /// <summary>
    /// Sets CurrentElement while the event flag temporarily holds the caller's value. The finally
    /// block puts the old flag back even if the setter throws. If the stored flag is true and
    /// triggerEvents is false, the assignment runs with false and the flag is true again
    /// afterwards.
    /// </summary>
    internal static void SetCurrentElement(CProGridNetSource* l, object element, [MarshalAs(UnmanagedType.U1)] bool triggerEvents)
    {
        bool* pTriggerEvents = &((*l).m_triggerEvents);

        bool tempTriggerEvents = *pTriggerEvents;
        *pTriggerEvents = triggerEvents;

        try
        {
            GetSourceUtils(&(*l).m_sourceUtils).CurrentElement = element;
        }
        finally
        {
            *pTriggerEvents = tempTriggerEvents;
        }
    }

    /// <summary>
    /// FSessionPtr holds a GCHandle as an integer. GCHandle.FromIntPtr throws when the value is
    /// zero, and the cast to ISession fails if the handle targets some other type.
    /// </summary>
    internal static ISession GetQueryableSession(CProGridNetSourceQueryable* l)
    {
        IntPtr ptr = new IntPtr((*l).FSessionPtr);
        GCHandle gch = GCHandle.FromIntPtr(ptr);
        return (ISession)gch.Target;
    }

    /// <summary>
    /// Uses the same handle-to-object pattern as the queryable source, but reads pSession from the
    /// command source structure.
    /// </summary>
    internal static ISession GetDbCommandSession(CProGridNetSourceDbCommand* l) 
    {
        IntPtr ptr = new IntPtr((*l).pSession);

        GCHandle gch = GCHandle.FromIntPtr(ptr);
        return (ISession)gch.Target;
    }

    /// <summary>
    /// Reads the table that the command source keeps behind pTable. A null target comes back as
    /// null.
    /// </summary>
    internal static DataTable GetDbCommandTable(CProGridNetSourceDbCommand* l)
    {
        IntPtr ptr = new IntPtr((*l).pTable);
        GCHandle gch = GCHandle.FromIntPtr(ptr);
        return (DataTable)gch.Target;
    }

    /// <summary>
    /// Binds the radio group at control 3066 to m_sel. The transfer runs from controls to member or
    /// from member to controls, depending on the direction set in pDX.
    /// </summary>
    internal static void StatusDlgDoDataExchange(CAAGMeldungStatusDlg* l, CDataExchange* pDX)
    {
        DDX_Radio(pDX, 3066, &((*l).m_sel));
    }

    internal static AFX_MSGMAP* StatusDlgGetMessageMap(CAAGMeldungStatusDlg* l)
    {
        return AAGMeldungStatusDlgMessageMap();
    }

    /// <summary>
    /// UpdateData with 1 first copies the control state into m_sel, so the status is saved with the
    /// selection as shown. The dialog is closed only after the save returns, and a throwing save
    /// leaves it open.
    /// </summary>
    internal static void StatusDlgOnOK(CAAGMeldungStatusDlg* l)
    {
        UpdateData((CWnd*)l, 1);

        Quanedex.Lohn.Common.Legacy.ErstattungsAAG.SetStatusErstattung(
            GetSession(&(*l).DbSession), (*l).rowid, (*l).m_sel);

        DialogOnOK((CDialog*)l);
    }

    /// <summary>
    /// Returns -1 to cancel window creation when the default handling reports a non-zero result.
    /// Otherwise it converts the configured background color to 0x00BBGGRR order and drops alpha.
    /// For example, R=0x10, G=0x20, B=0x30 gives (0x20 | 0x3000) &lt;&lt; 8 = 0x302000, then OR
    /// 0x10 = 0x302010. The same value is stored in m_rgbBackground and used for the attached solid
    /// brush.
    /// </summary>
    internal static int StatusDlgOnCreate(CAAGMeldungStatusDlg* l, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)l) != 0)
            return -1;

        Quanedex.Common.Dialogs.Configuration config = new Quanedex.Common.Dialogs.Configuration();

        System.Windows.Media.Color c = config.DefaultDialogBackgroundColor;
        int rgbResult = c.R | ((c.G | (c.B << 8)) << 8);
        *&((*l).m_rgbBackground) = rgbResult;
        Attach((CGdiObject*)&(*l).m_backgroundBrush, CreateSolidBrush((UInt32)rgbResult));

        return 0;
    }

    /// <summary>
    /// Turns the integer in bo.ptr back into the GCHandle made by InitSessionHandle. The result
    /// stays null until SetSession stores a session.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static ISession GetSession(bo* l)
    {
        IntPtr ptr = new IntPtr(l->ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        return (ISession)thisHandle.Target;
    }
    /// <summary>
    /// Only replaces the target of the existing handle and does not allocate one, so
    /// InitSessionHandle must have run on this slot first. Returns the same pointer so calls can be
    /// chained.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bo* SetSession(bo* l, ISession newObj)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        thisHandle.Target = newObj;

        return l;
    }

    /// <summary>
    /// Releases the handle and sets ptr to 0. After this, getting or freeing the slot again fails
    /// on the zero handle instead of using a handle that was already released.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeSessionHandle(bo* l)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        thisHandle.Free();
        *&(*l).ptr = 0;
    }

    /// <summary>
    /// Allocates a normal handle with a null target and stores its value as an int in the slot. It
    /// returns the slot so it can be chained with SetSession.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static bo* InitSessionHandle(bo* l)
    {
        IntPtr gch = (IntPtr)GCHandle.Alloc(null);
        (*l).ptr = (int)gch;

        return l;
    }

    /// <summary>
    /// Uses the same handle lookup as GetSession. A target of another type throws
    /// InvalidCastException, and a null target returns null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Dictionary<string, int> GetStringIntDictionary(bp* l)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        return (Dictionary<string, int>)thisHandle.Target;
    }
    /// <summary>
    /// Same lookup as GetStringIntDictionary, but for the string-to-object map held in bq.ptr.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Dictionary<string, object> GetStringObjectDictionary(bq* l)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        return (Dictionary<string, object>)thisHandle.Target;

    }

    /// <summary>
    /// The source utils behind FPtr receive the CurrentElement assignments made in
    /// SetCurrentElement.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static IProGridNetSourceUtils GetSourceUtils(br* l)
    {
        IntPtr ptr = new IntPtr((*l).FPtr);
        GCHandle thisHandle = (GCHandle)ptr;
        return (IProGridNetSourceUtils)thisHandle.Target;
    }
    /// <summary>
    /// Resolves the list utils that SetGridDataSource and SetGridElementType use to find the
    /// element type and its members.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static IGXNetListUtils GetListUtils(bs* l)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        return (IGXNetListUtils)thisHandle.Target;
    }

    /// <summary>
    /// Replaces the member list stored for the grid. The handle must already exist, because only
    /// its Target changes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static bt* SetElementMembers(bt* l, List<CGXNetMemberInfo> newObj)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        thisHandle.Target = newObj;

        return l;
    }

    /// <summary>
    /// Stores the element Type object itself in an existing handle. The previous target is no
    /// longer referenced by this slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bu* SetElementTypeHandle(bu* l, Type newObj)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        thisHandle.Target = newObj;

        return l;
    }

    /// <summary>
    /// Sets the IListSource half of the grid's data source. SetList stores the list half in its own
    /// slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static bv* SetListSource(bv* l, IListSource newObj)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        thisHandle.Target = newObj;

        return l;
    }
    /// <summary>
    /// Returns the IList stored by SetList, or null when nothing has been stored.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static IList GetList(bw* l)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        return (IList)thisHandle.Target;
    }

    /// <summary>
    /// Replaces the list target in place and returns the slot pointer, with the same precondition
    /// as the other setters.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static bw* SetList(bw* l, IList newObj)
    {
        IntPtr ptr = new IntPtr((*l).ptr);
        GCHandle thisHandle = (GCHandle)ptr;
        thisHandle.Target = newObj;

        return l;
    }

    internal static void ReleaseObject(CObject* l)
    {
    }
    /// <summary>
    /// VariantClear releases whatever the variant holds and leaves it empty.
    /// </summary>
    internal static void ClearOleVariant(COleVariant* l)
    {
        VariantClear((tagVARIANT*)l);
    }

    /// <summary>
    /// Serves as the cleanup callback for the unwind helper when a constructor throws after its
    /// memory was allocated.
    /// </summary>
    internal static void DeletePointer(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Allocates raw memory, then constructs the view inside it. The handled flag stays false only
    /// when construction throws, and then the finally block frees the memory through DeletePointer.
    /// A null allocation returns null without constructing anything.
    /// </summary>
    internal static CObject* CreateAppViewObject()
    {
        CAppView* res = (CAppView*)@new(1224u);

        bool handled = false;
        try
        {
            if (res != null)
            {
                (res) = ConstructAppView(res);
                handled = true;
                return (CObject*)res;
            }

            (res) = null;
            handled = true;
            return (CObject*)res;
        }
        finally
        {
            if (!handled)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), res);
            }
        }
    }
    internal static CRuntimeClass* GetAppViewRuntimeClass()
    {
        return AppViewRuntimeClass();
    }
    internal static AFX_MSGMAP* AppViewGetMessageMap(CAppView* l)
    {
        return AppViewMessageMap();
    }
    /// <summary>
    /// nNr from 0 to 9 chooses which page dialog to allocate and construct, and the new pointer is
    /// stored in that page's own member. For example, 3 fills m_pDlgU1Bank. Any other value creates
    /// nothing. In every case the call ends by forwarding the same nNr to
    /// AppParentCreateNotebookDlg and returning its result.
    /// </summary>
    internal static int AppViewCreateNotebookDlg(CAppView* l, int nNr)
    {
        if (0 == nNr)
        {
            // The allocation-size literals differ per page type and must match the structure each
            // constructor fills in.
            CDlgU1* pPointer1 = (CDlgU1*)@new(1928u);
            CDlgU1* pDlg1 = null;
            bool handled1 = false;
            try
            {
                if (pPointer1 != null)
                {
                    pDlg1 = ConstructDlgU1(pPointer1);
                }
                handled1 = true;
            }
            finally
            {
                if (!handled1)
                {
                    // The raw block is freed only when the constructor throws. On success the page
                    // member takes over the object, and on a null allocation the member is set to
                    // null.
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer1);
                }
            }
            (*l).m_pDlgU1 = pDlg1;
        }
        else if (1 == nNr)
        {
            CDlgU1Festlohn* pPointer2 = (CDlgU1Festlohn*)@new(1432u);
            CDlgU1Festlohn* pDlg2 = null;
            bool handled2 = false;
            try
            {
                if (pPointer2 != null)
                {
                    pDlg2 = ConstructDlgU1Festlohn(pPointer2);
                }
                handled2 = true;
            }
            finally
            {
                if (!handled2)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer2);
                }
            }
            (*l).m_pDlgU1Festlohn = pDlg2;
        }
        else if (2 == nNr)
        {
            CDlgU1AGB* pPointer3 = (CDlgU1AGB*)@new(1296u);
            CDlgU1AGB* pDlg3 = null;
            bool handled3 = false;
            try
            {
                if (pPointer3 != null)
                {
                    pDlg3 = ConstructDlgU1AGB(pPointer3);
                }
                handled3 = true;
            }
            finally
            {
                if (!handled3)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer3);
                }
            }
            (*l).m_pDlgU1AGB = pDlg3;
        }
        else if (3 == nNr)
        {
            CDlgU1Bank* pPointer4 = (CDlgU1Bank*)@new(800u);
            CDlgU1Bank* pDlg4 = null;
            bool handled4 = false;
            try
            {
                if (pPointer4 != null)
                {
                    pDlg4 = ConstructDlgU1Bank(pPointer4);
                }
                handled4 = true;
            }
            finally
            {
                if (!handled4)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer4);
                }
            }
            (*l).m_pDlgU1Bank = pDlg4;
        }
        else if (4 == nNr)
        {
            CDlgU1Nachweis* pPointer5 = (CDlgU1Nachweis*)@new(608u);
            CDlgU1Nachweis* pDlg5 = null;
            bool handled5 = false;
            try
            {
                if (pPointer5 != null)
                {
                    pDlg5 = ConstructDlgU1Nachweis(pPointer5);
                }
                handled5 = true;
            }
            finally
            {
                if (!handled5)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer5);
                }
            }
            (*l).m_pDlgU1Nachweis = pDlg5;
        }
        else if (5 == nNr)
        {
            CDlgU1Archiv* pPointer6 = (CDlgU1Archiv*)@new(1568u);
            CDlgU1Archiv* pDlg6 = null;
            bool handled6 = false;
            try
            {
                if (pPointer6 != null)
                {
                    pDlg6 = ConstructDlgU1Archiv(pPointer6);
                }
                handled6 = true;
            }
            finally
            {
                if (!handled6)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer6);
                }
            }
            (*l).m_pDlgU1Archiv = pDlg6;
        }
        else if (6 == nNr)
        {
            CDlgU1Stundenlohn* pPointer7 = (CDlgU1Stundenlohn*)@new(1704u);
            CDlgU1Stundenlohn* pDlg7 = null;
            bool handled7 = false;
            try
            {
                if (pPointer7 != null)
                {
                    pDlg7 = ConstructDlgU1Stundenlohn(pPointer7);
                }
                handled7 = true;
            }
            finally
            {
                if (!handled7)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer7);
                }
            }
            (*l).m_pDlgU1Stundenlohn = pDlg7;
        }
        else if (7 == nNr)
        {
            CDlgU1Ueberstd* pPointer8 = (CDlgU1Ueberstd*)@new(2904u);
            CDlgU1Ueberstd* pDlg8 = null;
            bool handled8 = false;
            try
            {
                if (pPointer8 != null)
                {
                    pDlg8 = ConstructDlgU1Ueberstd(pPointer8);
                }
                handled8 = true;
            }
            finally
            {
                if (!handled8)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer8);
                }
            }
            (*l).m_pDlgU1Ueberstd = pDlg8;
        }
        else if (8 == nNr)
        {
            CDlgU1Akkord* pPointer9 = (CDlgU1Akkord*)@new(3176u);
            CDlgU1Akkord* pDlg9 = null;
            bool handled9 = false;
            try
            {
                if (pPointer9 != null)
                {
                    pDlg9 = ConstructDlgU1Akkord(pPointer9);
                }
                handled9 = true;
            }
            finally
            {
                if (!handled9)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer9);
                }
            }
            (*l).m_pDlgU1Akkord = pDlg9;
        }
        else if (9 == nNr)
        {
            CDlgU1Sonder* pPointer10 = (CDlgU1Sonder*)@new(1568u);
            CDlgU1Sonder* pDlg10 = null;
            bool handled10 = false;
            try
            {
                if (pPointer10 != null)
                {
                    pDlg10 = ConstructDlgU1Sonder(pPointer10);
                }
                handled10 = true;
            }
            finally
            {
                if (!handled10)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeletePointer), pPointer10);
                }
            }
            (*l).m_pDlgU1Sonder = pDlg10;
        }

        return AppParentCreateNotebookDlg((CAppParent*)l, nNr);
    }



    /// <summary>
    /// Passes creation straight to the base form view with every argument unchanged.
    /// </summary>
    internal static int DlgBasisCreate(CDlgBasis* l, char* lpszClassName, char* lpszWindowName,
        uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd,
        uint nID, CCreateContext* pContext)
    {
        return ProFormViewCreate((CProFormView*)l, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID,
                    pContext);
    }

    internal static void ResetLongValue(CProSetLong* l)
    {
        (*l).m_v = 0;
    }

    /// <summary>
    /// Moves value between the recordset and the column named lpszName, in the direction chosen by
    /// pFX.
    /// </summary>
    internal static void LongDoFieldExchange(CProSetLong* l, CDaoFieldExchange* pFX,
        char* lpszName, int* value)
    {
        DFX_Long(pFX, lpszName, value, 1u);
    }
    /// <summary>
    /// Both overloads cast their argument to the recordset type and forward it to the same call.
    /// </summary>
    internal static void LongOnAfterAddNew(CProSetLong* l)
    {
        dmv((CDaoRecordset*)l);
    }

    internal static void LongOnAfterAddNew(gd* l)
    {
        dmv((CDaoRecordset*)l);
    }

    internal static void ResetBoolValue(CProSetBool* l)
    {
        (*l).m_v = 0;
    }

    internal static void BoolDoFieldExchange(CProSetBool* l, CDaoFieldExchange* pFX, char* lpszName,
        int* value)
    {
        DFX_Bool(pFX, lpszName, value, 1u);
    }
    internal static void BoolOnAfterAddNew(CProSetBool* l)
    {
        dmv((CDaoRecordset*)l);
    }

    internal static void BoolOnAfterAddNew(gf* l)
    {
        dmv((CDaoRecordset*)l);
    }

    internal static void ResetDoubleValue(CProSetDouble* l)
    {
        (*l).m_v = 0d;
    }

    internal static void DoubleDoFieldExchange(CProSetDouble* l, CDaoFieldExchange* pFX, char* lpszName,
        double* value)
    {
        DFX_Double(pFX, lpszName, value, 1u);
    }
    internal static void DoubleOnAfterAddNew(CProSetDouble* l)
    {
        dmv((CDaoRecordset*)l);
    }

    internal static void DoubleOnAfterAddNew(gg* l)
    {
        dmv((CDaoRecordset*)l);
    }

    internal static CRuntimeClass* GetProSetRuntimeClass()
    {
        return ProSetRuntimeClass();
    }

    /// <summary>
    /// Help is shown only when helpId is non-zero. A zero id leaves the request without any effect.
    /// </summary>
    internal static void DlgBasisShowHelp(CDlgBasis* l)
    {
        uint tempid = (uint)(*l).helpId;

        if (tempid != 0)
        {
            ProFormViewShowHelp((CProFormView*)l, (int)tempid);
        }
    }
    internal static void DlgBasisOnContextHelp(CDlgBasis* l)
    {
    }
    /// <summary>
    /// Runs the base initial update first, then reads the parent view's left and top position into
    /// static fields. Those fields are shared by every instance, so the dialog initialized last
    /// decides their values. The parent window must be a CAppView.
    /// </summary>
    internal static void DlgBasisOnInitialUpdate(CDlgBasis* l)
    {
        ProFormViewOnInitialUpdate((CProFormView*)l);

        CAppView* pParentView = (CAppView*)FromHandle(GetParent((*l).m_hWnd));
        parentViewLeft = (*pParentView).m_nLeft;

        pParentView = (CAppView*)FromHandle(GetParent((*l).m_hWnd));
        parentViewTop = (*pParentView).m_nTop;
    }
    internal static void DlgBasisDoDataExchange(CDlgBasis* l, CDataExchange* pDX)
    {
    }
    internal static AFX_MSGMAP* DlgBasisGetMessageMap(CDlgBasis* l)
    {
        return DlgBasisMessageMap();
    }
    /// <summary>
    /// Shows help under the same non-zero rule as DlgBasisShowHelp. UpdateData with 0 then copies
    /// member values back into the controls, whether or not help was shown.
    /// </summary>
    internal static void DlgBasisShowHelpAndRefresh(CDlgBasis* l)
    {
        uint tempid = (uint)(*l).helpId;

        if (tempid != 0)
        {
            ProFormViewShowHelp((CProFormView*)l, (int)tempid);
        }

        UpdateData((CWnd*)l, 0);
    }
    internal static void DlgBasisOnVScroll(CDlgBasis* l, int nID)
    {
    }
    internal static void DlgBasisOnSize(CDlgBasis* l)
    {
    }
    internal static int DlgBasisOnCreate(CDlgBasis* l, tagCREATESTRUCTW* cs)
    {
        return ProFormViewOnCreate((CProFormView*)l, cs);
    }
    /// <summary>
    /// m_mutterschutz chooses the calculation variant: 0 uses FortgezGehaltU1FestlohnAT with work
    /// hours, 1 uses the KT30 variant and 2 uses the KTWahr variant. Each variant is computed once
    /// from m_entgelt and once from the capped amount that CalculateKappungBBG returns. The capped
    /// result goes out through pdFortgezGehaltGekappt and the uncapped one is returned. Any other
    /// value leaves both at 0.
    /// </summary>
    internal static double CalculateContinuedSalary(CDlgBasis* l, CSetU1* pDuplikat, double* pdFortgezGehaltGekappt)
    {
        LevyCalculation cCalc = new LevyCalculation(
            (*pDuplikat).m_Level, GetYear(&(*pDuplikat).m_gueltig_ab), GetMonth(&(*pDuplikat).m_gueltig_ab));

        double dFortgezGehalt = 0.0;
        double dFortgezGehaltGekappt = 0.0;

        Quanedex.Lohn.Common.Legacy.Calculation.Model.WorkHours workHours =
            new Quanedex.Lohn.Common.Legacy.Calculation.Model.WorkHours();
        // m_tage is indexed from Monday: index 0 is Monday and index 6 is Sunday, which is why
        // Sunday is read from the last slot.
        workHours.Sunday = (*pDuplikat).m_tage[6];
        workHours.Monday = (*pDuplikat).m_tage[0];
        workHours.Tuesday = (*pDuplikat).m_tage[1];
        workHours.Wednesday = (*pDuplikat).m_tage[2];
        workHours.Thursday = (*pDuplikat).m_tage[3];
        workHours.Friday = (*pDuplikat).m_tage[4];
        workHours.Saturday = (*pDuplikat).m_tage[5];

        if (0 == (*pDuplikat).m_mutterschutz)
        {
            DateTime cccEnd = ToDateTime(l, (*pDuplikat).m_gueltig_bis);
            DateTime cccNachweisStart = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehalt = cCalc.FortgezGehaltU1FestlohnAT(cccNachweisStart, cccEnd, 1.0, (*pDuplikat).m_entgelt,
                0, workHours);

            DateTime cccGueltigab = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            double dGebuehrensatz = cCalc.CalculateKappungBBG(cccGueltigab,
                (*pDuplikat).m_entgelt, false);

            DateTime cccEnd2 = ToDateTime(l, (*pDuplikat).m_gueltig_bis);
            DateTime cccNachweisStart2 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehaltGekappt = cCalc.FortgezGehaltU1FestlohnAT(cccNachweisStart2, cccEnd2, 1.0,
                dGebuehrensatz, 0, workHours);
        }

        if ((*pDuplikat).m_mutterschutz == 1)
        {
            DateTime cccEnd1 = ToDateTime(l, (*pDuplikat).m_gueltig_bis);
            DateTime cccNachweisStart1 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehalt = cCalc.FortgezGehaltU1FestlohnKT30(cccNachweisStart1, cccEnd1, 1.0,
                (*pDuplikat).m_entgelt, 0);

            DateTime cccGueltigab2 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            double dGebuehrensatz = cCalc.CalculateKappungBBG(cccGueltigab2,
                (*pDuplikat).m_entgelt, false);

            DateTime cccEnd = ToDateTime(l, (*pDuplikat).m_gueltig_bis);
            DateTime cccNachweisStart = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehaltGekappt = cCalc.FortgezGehaltU1FestlohnKT30(cccNachweisStart, cccEnd,
                1.0, dGebuehrensatz, 0);
        }

        if ((*pDuplikat).m_mutterschutz == 2)
        {
            DateTime cccEnd = ToDateTime(l, (*pDuplikat).m_gueltig_bis);
            DateTime cccNachweisStart = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehalt = cCalc.FortgezGehaltU1FestlohnKTWahr(cccNachweisStart, cccEnd,
                1.0, (*pDuplikat).m_entgelt, 0);

            DateTime cccGueltigab = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            double dGebuehrensatz = cCalc.CalculateKappungBBG(cccGueltigab,
                (*pDuplikat).m_entgelt, false);

            DateTime cccEnd1 = ToDateTime(l, (*pDuplikat).m_gueltig_bis);
            DateTime cccNachweisStart1 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehaltGekappt = cCalc.FortgezGehaltU1FestlohnKTWahr(cccNachweisStart1,
                cccEnd1, 1.0, dGebuehrensatz, 0);
        }

        (*pdFortgezGehaltGekappt) = dFortgezGehaltGekappt;

        return dFortgezGehalt;
    }
    /// <summary>
    /// When atc is 0, atb is 2, aoy is 1 and the two amounts differ by more than FNull, both are
    /// recomputed with the KT30 variant and m_bAmErstenKrankheitstag before the contribution is
    /// computed. The rest matches CalculateContributionFromSalary.
    /// </summary>
    internal static double CalculateContribution(CDlgBasis* l, CSetU1* pDuplikat, double dFortgezGehalt,
        double dFortgezGehaltGekappt)
    {
        LevyCalculation cCalc = new LevyCalculation((*pDuplikat).m_Level, GetYear(&(*pDuplikat).m_gueltig_ab), GetMonth(&(*pDuplikat).m_gueltig_ab));

        if (atc == 0 &&  atb == 2 && 1 == aoy && Math.Abs(dFortgezGehaltGekappt - dFortgezGehalt) > LevyCalculation.FNull)
        {
            ATL.COleDateTime* pGueltigBis = &(*pDuplikat).m_gueltig_bis;

            DateTime cccEnd4 = ToDateTime(l, *pGueltigBis);

            DateTime cccGueltigab4 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehalt = cCalc.FortgezGehaltU1FestlohnKT30(cccGueltigab4, cccEnd4, 1.0,
                 (*pDuplikat).m_entgelt, (*pDuplikat).m_bAmErstenKrankheitstag);

            DateTime cccGueltigab5 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            double dGebuehrensatz = cCalc.CalculateKappungBBG(cccGueltigab5,
                (*pDuplikat).m_entgelt, false);

            DateTime cccEnd3 = ToDateTime(l, *pGueltigBis);

            DateTime cccGueltigab3 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            dFortgezGehaltGekappt = cCalc.FortgezGehaltU1FestlohnKT30(cccGueltigab3, cccEnd3, 1.0,
                dGebuehrensatz, (*pDuplikat).m_bAmErstenKrankheitstag);
        }

        int iZahlungsweise = (*pDuplikat).m_zahlungsweise;
        double dGehaltFuerBeitrag;

        // A zero payment mode bases the contribution on the uncapped amount. Any other mode uses
        // the capped amount.
        if (0 != iZahlungsweise)
        {
            dGehaltFuerBeitrag = dFortgezGehaltGekappt;
        }
        else
        {
            dGehaltFuerBeitrag = dFortgezGehalt;
        }

        double dBeitragsbemessungsgrenze = 0.0;
        double dAnzBeitrag;

        if (1 == iZahlungsweise)
        {
            DateTime cccGueltigab = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

            if (cCalc.CheckConcurrentEmployment(cccGueltigab, out dBeitragsbemessungsgrenze))
            {
                if (Math.Abs(dBeitragsbemessungsgrenze) > 0.0)
                {
                    DateTime cccGueltigab2 = ToDateTime(l, (*pDuplikat).m_gueltig_ab);

                    double dTempKappung = cCalc.CalculateKappungBBG(cccGueltigab2,
                        dBeitragsbemessungsgrenze + dFortgezGehalt, false);

                    // With concurrent employment the cap is shared in proportion to the salary. If
                    // the out value is 2000, the salary 1000 and the cap for 3000 is 2400, then
                    // 2400 * 1000 / 3000 = 800 goes into the contribution.
                    double dTempKappGehalt = dTempKappung * dFortgezGehalt /
                        (dBeitragsbemessungsgrenze + dFortgezGehalt);

                    dAnzBeitrag = cCalc.CalculateInitialContribution(dTempKappGehalt,
                        (*pDuplikat).m_health_insurance_number);
                }
                else
                {
                    dAnzBeitrag = cCalc.CalculateInitialContribution(dGehaltFuerBeitrag,
                        (*pDuplikat).m_health_insurance_number);
                }
            }
            else
            {
                dAnzBeitrag = cCalc.CalculateInitialContribution(dGehaltFuerBeitrag,
                    (*pDuplikat).m_health_insurance_number);
            }
        }
        else
        {
            dAnzBeitrag = cCalc.CalculateInitialContribution(dGehaltFuerBeitrag,
                (*pDuplikat).m_health_insurance_number);
        }

        return dAnzBeitrag;
    }
    /// <summary>
    /// Works like CalculateContribution but takes both amounts as given, without the recalculation
    /// step. Only payment mode 1 with concurrent employment and a non-zero out value uses the
    /// proportional cap share, and every other case passes dGehaltFuerBeitrag directly.
    /// </summary>
    internal static double CalculateContributionFromSalary(CDlgBasis* l, CSetU1* pDuplikat, double dFortgezGehalt, double dFortgezGehaltGekappt)
    {
        ATL.COleDateTime* pGueltigAb = &(*pDuplikat).m_gueltig_ab;

        LevyCalculation cCalc = new LevyCalculation((*pDuplikat).m_Level, GetYear(pGueltigAb), GetMonth(pGueltigAb));

        int iZahlungsweise = (*pDuplikat).m_zahlungsweise;
        double dGehaltFuerBeitrag;

        if (0 != iZahlungsweise)
        {
            dGehaltFuerBeitrag = dFortgezGehaltGekappt;
        }
        else
        {
            dGehaltFuerBeitrag = dFortgezGehalt;
        }

        double dBeitragsbemessungsgrenze = 0.0;
        double dAnzBeitrag;

        if (1 == iZahlungsweise)
        {
            DateTime cccGueltigab = ToDateTime(l, *pGueltigAb);

            if (cCalc.CheckConcurrentEmployment(cccGueltigab, out dBeitragsbemessungsgrenze))
            {
                if (Math.Abs(dBeitragsbemessungsgrenze) > 0.0)
                {
                    DateTime cccGueltigab2 = ToDateTime(l, *pGueltigAb);

                    double dTempKappung = cCalc.CalculateKappungBBG(cccGueltigab2,
                        dBeitragsbemessungsgrenze + dFortgezGehalt, false);

                    double dTempKappGehalt = dTempKappung * dFortgezGehalt /
                                         (dBeitragsbemessungsgrenze + dFortgezGehalt);

                    dAnzBeitrag = cCalc.CalculateInitialContribution(dTempKappGehalt,
                        (*pDuplikat).m_health_insurance_number);
                }
                else
                {
                    dAnzBeitrag = cCalc.CalculateInitialContribution(dGehaltFuerBeitrag,
                        (*pDuplikat).m_health_insurance_number);
                }
            }
            else
            {
                dAnzBeitrag = cCalc.CalculateInitialContribution(dGehaltFuerBeitrag,
                    (*pDuplikat).m_health_insurance_number);
            }
        }
        else
        {
            dAnzBeitrag = cCalc.CalculateInitialContribution(dGehaltFuerBeitrag,
                (*pDuplikat).m_health_insurance_number);
        }

        return dAnzBeitrag;
    }
    /// <summary>
    /// Returns 1 for every index.
    /// </summary>
    internal static int GetChurchTaxDefault(CDlgBasis* l, int iIdx)
    {
        return 1;
    }
    /// <summary>
    /// Returns 0 for every index.
    /// </summary>
    internal static int GetTaxClassDefault(CDlgBasis* l, int iIdx)
    {
        return 0;
    }
    internal static void DlgBasisSelectIndex(CDlgBasis* l, int lIdx)
    {
    }
}
