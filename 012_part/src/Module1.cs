using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Quanedex.Common;
using Quanedex.ProCommon.DataSources;
using Quanedex.Entities;
using NHibernate;

internal unsafe partial class Module1 {
    internal static void IgnoreObject(CObject* obj) {
    }

    internal static void DeleteObjectPointer(void* p) {
        delete(p);
    }

    internal static ATL.COleDateTime* InitDateTime(ATL.COleDateTime* dateTime) {
        *(double*)dateTime = 0d;
        *(int*)((byte*)dateTime + 8) = 0;
        return dateTime;
    }

    internal static void PreparePrinter() {
    }

    internal static void ResetLongValue(CProSetLong* set) {
        *(int*)((byte*)set + 152) = 0;
    }

    internal static void ExchangeLongField(CProSetLong* set, CDaoFieldExchange* pFX, char* lpszName, int* value) {
        DFX_Long(pFX, lpszName, value, 1u);
    }

    internal static void ReleaseProLongSet(CProSetLong* set) {
        htb((CDaoRecordset*)set);
    }

    internal static void ReleaseIntSet(eu* set) {
        htb((CDaoRecordset*)set);
    }

    internal static void ClearStringValue(CProSetString* set) {
        hud((ATL.bd*)((byte*)set + 152));
    }

    internal static void ExchangeTextField(CProSetString* set, CDaoFieldExchange* pFX, char* lpszName, ATL.bc* value) {
        DFX_Text(pFX, lpszName, value, 255, 1u);
    }

    internal static void ExchangeDateField(CProSetDate* set, CDaoFieldExchange* pFX, char* lpszName, ATL.COleDateTime* value) {
        DFX_DateTime(pFX, lpszName, value, 1u);
    }

    internal static void ReleaseProDateSet(CProSetDate* set) {
        htb((CDaoRecordset*)set);
    }

    internal static void ReleaseDateSet(ew* set) {
        htb((CDaoRecordset*)set);
    }

    internal static void ResetDoubleValue(CProSetDouble* set) {
        *(double*)((byte*)set + 152) = 0d;
    }

    internal static void ExchangeDoubleField(CProSetDouble* set, CDaoFieldExchange* pFX, char* lpszName, double* value) {
        DFX_Double(pFX, lpszName, value, 1u);
    }

    internal static void ReleaseProDoubleSet(CProSetDouble* set) {
        htb((CDaoRecordset*)set);
    }

    internal static void ReleaseDoubleSet(ey* set) {
        htb((CDaoRecordset*)set);
    }

    internal static void ExchangeFirstTextField(CProSetStringString* set, CDaoFieldExchange* pFX, char* lpszName, ATL.bc* value) {
        DFX_Text(pFX, lpszName, value, 255, 1u);
    }

    internal static void ExchangeSecondTextField(CProSetStringString* set, CDaoFieldExchange* pFX, char* lpszName, ATL.bc* value) {
        DFX_Text(pFX, lpszName, value, 255, 1u);
    }

    internal static void ExchangeTextFieldStub(ez* set, CDaoFieldExchange* pFX, char* lpszName, ATL.bc* value) {
    }

    internal static void ExchangeDoubleFieldStub(ey* set, CDaoFieldExchange* pFX, char* lpszName, double* value) {
    }

    internal static void FinishDoubleSet(ey* set) {
        hto((CDaoRecordset*)set);
    }

    internal static void ExchangeDateFieldStub(ew* set, CDaoFieldExchange* pFX, char* lpszName, ATL.COleDateTime* value) {
    }

    internal static void FinishDateSet(ew* set) {
        hto((CDaoRecordset*)set);
    }

    internal static void ExchangeStringFieldStub(ev* set, CDaoFieldExchange* pFX, char* lpszName, ATL.bc* value) {
    }

    internal static void FinishStringSet(ev* set) {
        hto((CDaoRecordset*)set);
    }

    internal static void ExchangeIntFieldStub(eu* set, CDaoFieldExchange* pFX, char* lpszName, int* value) {
    }

    internal static void FinishIntSet(eu* set) {
        hto((CDaoRecordset*)set);
    }

    internal static int GetLohnartenaufteilungPersonId(PersonAbrechnungLohnLohnartenaufteilung record) {
        return record.Person.Id;
    }

    internal static int GetEinmalzahlungPersonId(PersonAbrechnungLohnEinmalzahlung record) {
        return record.Person.Id;
    }

    internal static int GetKraftfahrzeugPersonId(PersonAbrechnungLohnKraftfahrzeug record) {
        return record.Person.Id;
    }

    internal static int GetDirektversicherungPersonId(PersonAbrechnungLohnDirektversicherung record) {
        return record.Person.Id;
    }

    internal static void DoNothing() {
    }

    internal static void** GetNextListItem(CPtrList* list, __POSITION** rPosition) {
        // Each node holds the link to the next node first and the item pointer at offset 8. A null
        // position throws, so the caller has to stop at the end of the list.
        CPtrList.CNode* node = (CPtrList.CNode*)*rPosition;
        if (node == null) {
            AfxThrowInvalidArgException();
        }
        *rPosition = *(__POSITION**)node;
        return (void**)((byte*)node + 8);
    }

    internal static void** GetListItemAt(CPtrList* list, __POSITION* position) {
        if (position == null) {
            AfxThrowInvalidArgException();
        }
        return (void**)((byte*)position + 8);
    }

    internal static __POSITION* GetListHeadPosition(CPtrList* list) {
        return *(__POSITION**)((byte*)list + 4);
    }

    /// <summary>
    /// OLE dates below zero store the day count and the time fraction with opposite signs, so a
    /// negative value is mirrored around its whole day before the subtraction. Example: -1.25 has
    /// ceiling -1 and becomes -1 - (-0.25) = -0.75, which keeps it in order with 0.5 once both lie
    /// on one axis.
    /// </summary>
    internal static ATL.COleDateTimeSpan* SubtractDates(ATL.COleDateTime* dateTime, ATL.COleDateTimeSpan* result, ATL.COleDateTime* date) {
        double value = *(double*)dateTime;
        double left;
        // The threshold is half a second expressed in days (0.5 / 86400). Values just below zero
        // are treated as zero and are not mirrored.
        if (value > -5.787037037037037E-06) {
            left = value;
        } else {
            double ceiling = Math.Ceiling(value);
            left = ceiling - (value - ceiling);
        }
        double other = *(double*)date;
        double right;
        if (other > -5.787037037037037E-06) {
            right = other;
        } else {
            double ceiling = Math.Ceiling(other);
            right = ceiling - (other - ceiling);
        }
        double span = left - right;
        *(double*)result = span;
        *(int*)((byte*)result + 8) = 0;
        // A span outside about 3.6 million days, in either direction, is flagged with status 1 and
        // not left valid. The day value is still stored as computed.
        if (span < -3.615897E+06 || span > 3.615897E+06) {
            *(int*)((byte*)result + 8) = 1;
        }
        return result;
    }

    internal static double GetTotalDays(ATL.COleDateTimeSpan* span) {
        return *(double*)span;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLater(ATL.COleDateTime* dateTime, ATL.COleDateTime* date) {
        // Both dates must have status 0. Any other status on either side makes the comparison
        // false, so IsLater and IsEarlier can both be false for the same pair.
        if (*(int*)((byte*)dateTime + 8) == 0 && *(int*)((byte*)date + 8) == 0) {
            double value = *(double*)dateTime;
            double left;
            if (value > -5.787037037037037E-06) {
                left = value;
            } else {
                double ceiling = Math.Ceiling(value);
                left = ceiling - (value - ceiling);
            }
            double other = *(double*)date;
            double right;
            if (other > -5.787037037037037E-06) {
                right = other;
            } else {
                double ceiling = Math.Ceiling(other);
                right = ceiling - (other - ceiling);
            }
            return left > right;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLaterOrEqual(ATL.COleDateTime* dateTime, ATL.COleDateTime* date) {
        // Because IsSameDate counts two status 2 dates as equal, this returns true for them even
        // though IsLater is false.
        return IsLater(dateTime, date) || IsSameDate(dateTime, date);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEarlier(ATL.COleDateTime* dateTime, ATL.COleDateTime* date) {
        // Works like IsLater with the opposite test. A pair with a non-zero status yields false
        // here as well.
        if (*(int*)((byte*)dateTime + 8) == 0 && *(int*)((byte*)date + 8) == 0) {
            double value = *(double*)dateTime;
            double left;
            if (value > -5.787037037037037E-06) {
                left = value;
            } else {
                double ceiling = Math.Ceiling(value);
                left = ceiling - (value - ceiling);
            }
            double other = *(double*)date;
            double right;
            if (other > -5.787037037037037E-06) {
                right = other;
            } else {
                double ceiling = Math.Ceiling(other);
                right = ceiling - (other - ceiling);
            }
            return left < right;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameDate(ATL.COleDateTime* dateTime, ATL.COleDateTime* date) {
        // Dates with different statuses are never the same. Two status 2 dates always count as
        // equal, whatever their day values hold.
        int status = *(int*)((byte*)dateTime + 8);
        if (status != *(int*)((byte*)date + 8)) {
            return false;
        }
        if (status == 0) {
            double left = *(double*)dateTime;
            double right = *(double*)date;
            // Two valid dates match when they lie less than half a second apart. The raw values
            // are compared without the mirroring used by IsLater and IsEarlier.
            return left + 5.787037037037037E-06 > right && left - 5.787037037037037E-06 < right;
        }
        return status == 2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEarlierOrEqual(ATL.COleDateTime* dateTime, ATL.COleDateTime* date) {
        return IsEarlier(dateTime, date) || IsSameDate(dateTime, date);
    }

    internal static ATL.COleDateTime.DateTimeStatus GetDateStatus(ATL.COleDateTime* dateTime) {
        return (ATL.COleDateTime.DateTimeStatus)(*(int*)((byte*)dateTime + 8));
    }

    internal static int GetEditMode(CDaoRecordset* recordset) {
        return *(int*)((byte*)recordset + 108);
    }

    internal static void CleanupExceptionLink(AFX_EXCEPTION_LINK* pLink) {
        AfxTryCleanup();
    }

    internal static void FreeBuffer(char* pBuff, char* pszFixedBuffer, int nFixedBufferLength) {
        if (pBuff != pszFixedBuffer) {
            free(pBuff);
        }
    }

    /// <summary>
    /// Only a heap buffer is freed. The inline area belongs to the converter itself.
    /// </summary>
    internal static void FreeConvertedBuffer(ATL.ft* converter) {
        char* buffer = *(char**)converter;
        if (buffer != (char*)((byte*)converter + 4)) {
            free(buffer);
        }
    }

    /// <summary>
    /// Keeps the buffer inline while nLength fits into the fixed area and on the heap otherwise. A
    /// heap block is resized in place and freed once the length fits inline again. Lengths are
    /// counted in two-byte characters.
    /// </summary>
    internal static void AllocateBuffer(char** ppBuff, int nLength, char* pszFixedBuffer, int nFixedBufferLength) {
        if (ppBuff == null) {
            // This HRESULT means invalid argument. It is raised for a null buffer slot, a negative
            // length or a missing fixed area.
            ThrowHResult(-2147024809);
        }
        if (nLength < 0) {
            ThrowHResult(-2147024809);
        }
        if (pszFixedBuffer == null) {
            ThrowHResult(-2147024809);
        }
        char* current = *ppBuff;
        if (current != pszFixedBuffer) {
            if (nLength > nFixedBufferLength) {
                // On failure _recalloc leaves the old block allocated, and *ppBuff still points to
                // it when the throw happens.
                char* resized = (char*)_recalloc(current, (uint)nLength, 2u);
                if (resized == null) {
                    // This HRESULT means out of memory. ThrowHResult maps it to an MFC memory
                    // exception.
                    ThrowHResult(-2147024882);
                }
                *ppBuff = resized;
            } else {
                free(current);
                *ppBuff = pszFixedBuffer;
            }
        } else if (nLength > nFixedBufferLength) {
            *ppBuff = (char*)calloc((uint)nLength, 2u);
        } else {
            *ppBuff = pszFixedBuffer;
        }
        // The calloc branch does not check its result itself, so a failed allocation is caught
        // here.
        if (*ppBuff == null) {
            ThrowHResult(-2147024882);
        }
    }

    internal static void InitConvertedBuffer(ATL.ft* converter, char* psz) {
        if (psz == null) {
            *(char**)converter = null;
            return;
        }
        char* end = psz;
        while (*end != '\0') {
            end++;
        }
        // The count includes the terminator. A 5-character string gives length 6 and a byte count
        // of 12.
        int length = (int)(end - psz) + 1;
        // 128 characters fit in the inline area at offset 4, so longer strings move to the heap.
        AllocateBuffer((char**)converter, length, (char*)((byte*)converter + 4), 128);
        uint byteCount = (uint)(length * 2);
        switch (memcpy_s(*(char**)converter, byteCount, psz, byteCount)) {
            // Results 0 and 80 count as success. 12 raises a memory exception, and every other
            // result raises an invalid-argument exception.
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }

    internal static ATL.ft* CreateConvertedBuffer(ATL.ft* converter, char* psz) {
        *(char**)converter = (char*)((byte*)converter + 4);
        InitConvertedBuffer(converter, psz);
        return converter;
    }

    internal static char* GetConvertedBuffer(ATL.ft* converter) {
        return *(char**)converter;
    }

    internal static void ThrowHResult(int hr) {
        // Out-of-memory gets its own MFC exception. Every other code becomes an OLE exception.
        if (hr == -2147024882) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static CRuntimeClass* GetRuntimeClass1() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass2() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass3() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass4() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass5() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass6() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass7() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass8() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass9() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass10() {
        return htd();
    }

    internal static CRuntimeClass* GetRuntimeClass11() {
        return htd();
    }

    internal static void ExchangeProgressDialogData(CAbschlussProgressDialog* dialog, CDataExchange* pDX) {
        // The control IDs pair the dialog members at the given offsets with the progress bar and
        // the three text fields. Changing a member layout requires the offsets here to change too.
        DDX_Control(pDX, 5001, (CWnd*)((byte*)dialog + 168));
        DDX_Text(pDX, 5002, (ATL.bc*)((byte*)dialog + 296));
        DDX_Text(pDX, 5003, (ATL.bc*)((byte*)dialog + 300));
        DDX_Text(pDX, 18062, (ATL.bc*)((byte*)dialog + 304));
    }

    internal static AFX_MSGMAP* GetProgressDialogMessageMap(CAbschlussProgressDialog* dialog) {
        return GetAbschlussProgressDialogThisMessageMap();
    }

    internal static int InitProgressDialog(CAbschlussProgressDialog* dialog) {
        CDialog_OnInitDialog((CDialog*)dialog);
        CWnd_CenterWindow((CWnd*)dialog, null);
        return 1;
    }

    /// <summary>
    /// Both sources are stored before the element type is determined. The member list is built
    /// before OnDataSourceChanged, so listeners already see the new columns.
    /// </summary>
    internal static void SetGridDataSource(CGXNetListGrid* grid, IListSource listSource, IList list) {
        SetListSource((iy*)((byte*)grid + 1732), listSource);
        SetBoundList((iz*)((byte*)grid + 1728), list);
        iv* container = (iv*)((byte*)grid + 1752);
        Type elementType = GetListUtils(container).DetermineElementType();
        SetGridElementType(grid, elementType);
        GetListUtils(container).OnDataSourceChanged();
    }

    internal static void SetGridElementType(CGXNetListGrid* grid, Type elementType) {
        SetElementType((ix*)((byte*)grid + 1740), elementType);
        SetMemberInfos((iw*)((byte*)grid + 1744), GetListUtils((iv*)((byte*)grid + 1752)).DetermineElementTypeMembers(elementType));
    }

    internal static string ApplySortOrder(CProGridNetSource* source, string command, List<CProGridNetSourceSortInfo> sortInfo, [MarshalAs(UnmanagedType.U1)] bool orderByColumnIndex) {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append(command);
        // Without sort entries the command is returned unchanged. Otherwise the columns are joined
        // with commas, and a column number is 1-based when orderByColumnIndex is set.
        if (sortInfo != null && sortInfo.Count != 0) {
            stringBuilder.Append(" ORDER BY ");
            bool flag = true;
            List<CProGridNetSourceSortInfo>.Enumerator enumerator = sortInfo.GetEnumerator();
            while (enumerator.MoveNext()) {
                CProGridNetSourceSortInfo current = enumerator.Current;
                if (!flag) {
                    stringBuilder.Append(",");
                }
                if (orderByColumnIndex) {
                    stringBuilder.AppendFormat("{0}", current.GetMemberIndex() + 1);
                } else {
                    stringBuilder.Append(current.GetMember().Name);
                }
                if (!current.IsAscending()) {
                    stringBuilder.Append(" DESC");
                }
                flag = false;
            }
        }
        return stringBuilder.ToString();
    }

    /// <summary>
    /// sortInfo must not be null here, unlike in the string overload. The first entry maps to
    /// OrderBy or OrderByDescending and later entries map to ThenBy or ThenByDescending, so the
    /// order of the list sets the sort priority.
    /// </summary>
    internal static IQueryable ApplySortOrder(CProGridNetSource* source, IQueryable query, List<CProGridNetSourceSortInfo> sortInfo) {
        bool flag = true;
        List<CProGridNetSourceSortInfo>.Enumerator enumerator = sortInfo.GetEnumerator();
        while (enumerator.MoveNext()) {
            CProGridNetSourceSortInfo current = enumerator.Current;
            StringBuilder stringBuilder = new StringBuilder();
            if (flag) {
                stringBuilder.Append("Order");
            } else {
                stringBuilder.Append("Then");
            }
            stringBuilder.Append("By");
            if (!current.IsAscending()) {
                stringBuilder.Append("Descending");
            }
            CGXNetMemberInfo member = current.GetMember();
            // Builds a Func type from the element type and the member type by reusing the generic
            // definition of Func<,>.
            Type type = typeof(Func<int, int>).GetGenericTypeDefinition().MakeGenericType(query.ElementType, member.MemberType);
            MethodInfo methodInfo = null;
            MemberInfo[] candidates = typeof(Queryable).GetMember(stringBuilder.ToString(), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod);
            for (int i = 0; i < candidates.Length; i++) {
                MethodInfo candidate = (MethodInfo)candidates[i];
                // Queryable has overloads with and without a comparer. The one with two generic
                // arguments, taken first, is the one used, and its comparer-free form is what the
                // two-argument invocation needs.
                if (candidate.IsGenericMethodDefinition && candidate.GetGenericArguments().Length == 2) {
                    methodInfo = candidate;
                    break;
                }
            }
            methodInfo = methodInfo.MakeGenericMethod(query.ElementType, member.MemberType);
            string name = member.Name;
            ParameterExpression parameterExpression = Expression.Parameter(query.ElementType, "x");
            ParameterExpression[] parameters = new ParameterExpression[1]
            {
                parameterExpression
            };
            LambdaExpression expression = Expression.Lambda(type, Expression.PropertyOrField(parameterExpression, name), parameters);
            object[] args = new object[2]
            {
                query,
                expression
            };
            query = (IQueryable)methodInfo.Invoke(null, args);
            flag = false;
        }
        return query;
    }

    /// <summary>
    /// The event flag is restored in finally, so an exception from the setter cannot leave events
    /// switched off.
    /// </summary>
    internal static void SetCurrentElement(CProGridNetSource* source, object element, [MarshalAs(UnmanagedType.U1)] bool triggerEvents) {
        bool* eventFlag = (bool*)((byte*)source + 24);
        bool previous = *eventFlag;
        *eventFlag = triggerEvents;
        try {
            GetSourceUtils((iu*)((byte*)source + 8)).CurrentElement = element;
        } finally {
            *eventFlag = previous;
        }
    }

    internal static ISession GetQueryableSession(CProGridNetSourceQueryable* source) {
        // The field holds a GCHandle stored as a 32-bit integer, so this code depends on a 32-bit
        // process.
        IntPtr wrapper = new IntPtr(*(int*)((byte*)source + 56));
        GCHandle handle = GCHandle.FromIntPtr(wrapper);
        return (ISession)handle.Target;
    }

    internal static ISession GetCommandSession(CProGridNetSourceDbCommand* source) {
        IntPtr wrapper = new IntPtr(*(int*)((byte*)source + 52));
        GCHandle handle = GCHandle.FromIntPtr(wrapper);
        return (ISession)handle.Target;
    }

    internal static DataTable GetCommandTable(CProGridNetSourceDbCommand* source) {
        IntPtr wrapper = new IntPtr(*(int*)((byte*)source + 56));
        GCHandle handle = GCHandle.FromIntPtr(wrapper);
        return (DataTable)handle.Target;
    }

    internal static CObject* CreateAbschlussView() {
        // If construction throws, the raw allocation is released through DeleteObjectPointer. When
        // no exception occurs, the view owns the memory.
        CAbschlussView* view = (CAbschlussView*)@new(1120u);
        bool constructed = false;
        CAbschlussView* result;
        try {
            if (view != null) {
                result = ConstructAbschlussView(view, 101);
            } else {
                result = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&DeleteObjectPointer, view);
            }
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* GetAbschlussViewRuntimeClass() {
        return hvn();
    }

    internal static AFX_MSGMAP* GetAbschlussViewMessageMap(CAbschlussView* view) {
        return GetAbschlussViewThisMessageMap();
    }

    internal static int IsSelectionOk(CAbschlussView* view) {
        return (GetSelectionError(view) == 0) ? 1 : 0;
    }

    /// <summary>
    /// Control IDs run from 301 to 309. Each ID releases its own handle slots, and 305 has no
    /// handles. Zero slots are skipped.
    /// </summary>
    internal static void ReleaseSelectionHandles(CAbschlussView* view, int nNr) {
        uint first;
        uint second;
        uint third;
        switch (nNr - 301) {
            case 0:
                first = *(uint*)((byte*)view + 984);
                if (first != 0u) {
                    hvh(first, 0);
                }
                second = *(uint*)((byte*)view + 988);
                if (second != 0u) {
                    hvh(second, 0);
                }
                break;
            case 1:
                first = *(uint*)((byte*)view + 992);
                if (first != 0u) {
                    hvh(first, 0);
                }
                break;
            case 2:
                first = *(uint*)((byte*)view + 996);
                if (first != 0u) {
                    hvh(first, 0);
                }
                second = *(uint*)((byte*)view + 1000);
                if (second != 0u) {
                    hvh(second, 0);
                }
                break;
            case 3:
                first = *(uint*)((byte*)view + 1004);
                if (first != 0u) {
                    hvh(first, 0);
                }
                second = *(uint*)((byte*)view + 1008);
                if (second != 0u) {
                    hvh(second, 0);
                }
                third = *(uint*)((byte*)view + 1012);
                if (third != 0u) {
                    hvh(third, 0);
                }
                break;
            case 4:
                break;
            case 5:
                first = *(uint*)((byte*)view + 1016);
                if (first != 0u) {
                    hvh(first, 0);
                }
                second = *(uint*)((byte*)view + 1020);
                if (second != 0u) {
                    hvh(second, 0);
                }
                break;
            case 6:
                first = *(uint*)((byte*)view + 1024);
                if (first != 0u) {
                    hvh(first, 0);
                }
                second = *(uint*)((byte*)view + 1028);
                if (second != 0u) {
                    hvh(second, 0);
                }
                break;
            case 7:
                first = *(uint*)((byte*)view + 1032);
                if (first != 0u) {
                    hvh(first, 0);
                }
                second = *(uint*)((byte*)view + 1036);
                if (second != 0u) {
                    hvh(second, 0);
                }
                break;
            case 8:
                first = *(uint*)((byte*)view + 1040);
                if (first != 0u) {
                    hvh(first, 0);
                }
                second = *(uint*)((byte*)view + 1044);
                if (second != 0u) {
                    hvh(second, 0);
                }
                break;
        }
    }

    /// <summary>
    /// Nothing happens while the current selection reports an error. Otherwise the handles of every
    /// other step are released before fxo activates the chosen one, and 305 is ignored.
    /// </summary>
    internal static int OnSelectionChanged(CAbschlussView* view, uint wParam, int lParam) {
        if (GetSelectionError(view) == 0) {
            switch (lParam - 301) {
                case 0:
                    ReleaseSelectionHandles(view, 302);
                    ReleaseSelectionHandles(view, 303);
                    ReleaseSelectionHandles(view, 304);
                    ReleaseSelectionHandles(view, 306);
                    ReleaseSelectionHandles(view, 307);
                    ReleaseSelectionHandles(view, 308);
                    ReleaseSelectionHandles(view, 309);
                    fxo(view, 301);
                    break;
                case 1:
                    ReleaseSelectionHandles(view, 301);
                    ReleaseSelectionHandles(view, 303);
                    ReleaseSelectionHandles(view, 304);
                    ReleaseSelectionHandles(view, 306);
                    ReleaseSelectionHandles(view, 307);
                    ReleaseSelectionHandles(view, 308);
                    ReleaseSelectionHandles(view, 309);
                    fxo(view, 302);
                    break;
                case 2:
                    ReleaseSelectionHandles(view, 301);
                    ReleaseSelectionHandles(view, 302);
                    ReleaseSelectionHandles(view, 304);
                    ReleaseSelectionHandles(view, 306);
                    ReleaseSelectionHandles(view, 307);
                    ReleaseSelectionHandles(view, 308);
                    ReleaseSelectionHandles(view, 309);
                    fxo(view, 303);
                    break;
                case 3:
                    ReleaseSelectionHandles(view, 301);
                    ReleaseSelectionHandles(view, 302);
                    ReleaseSelectionHandles(view, 303);
                    ReleaseSelectionHandles(view, 306);
                    ReleaseSelectionHandles(view, 307);
                    ReleaseSelectionHandles(view, 308);
                    ReleaseSelectionHandles(view, 309);
                    fxo(view, 304);
                    break;
                case 4:
                    break;
                case 5:
                    ReleaseSelectionHandles(view, 301);
                    ReleaseSelectionHandles(view, 302);
                    ReleaseSelectionHandles(view, 303);
                    ReleaseSelectionHandles(view, 304);
                    ReleaseSelectionHandles(view, 307);
                    ReleaseSelectionHandles(view, 308);
                    ReleaseSelectionHandles(view, 309);
                    fxo(view, 306);
                    break;
                case 6:
                    ReleaseSelectionHandles(view, 301);
                    ReleaseSelectionHandles(view, 302);
                    ReleaseSelectionHandles(view, 303);
                    ReleaseSelectionHandles(view, 304);
                    ReleaseSelectionHandles(view, 306);
                    ReleaseSelectionHandles(view, 308);
                    ReleaseSelectionHandles(view, 309);
                    fxo(view, 307);
                    break;
                case 7:
                    ReleaseSelectionHandles(view, 301);
                    ReleaseSelectionHandles(view, 302);
                    ReleaseSelectionHandles(view, 303);
                    ReleaseSelectionHandles(view, 304);
                    ReleaseSelectionHandles(view, 306);
                    ReleaseSelectionHandles(view, 307);
                    ReleaseSelectionHandles(view, 309);
                    fxo(view, 308);
                    break;
                case 8:
                    ReleaseSelectionHandles(view, 301);
                    ReleaseSelectionHandles(view, 302);
                    ReleaseSelectionHandles(view, 303);
                    ReleaseSelectionHandles(view, 304);
                    ReleaseSelectionHandles(view, 306);
                    ReleaseSelectionHandles(view, 307);
                    ReleaseSelectionHandles(view, 308);
                    fxo(view, 309);
                    break;
            }
        }
        return 0;
    }

    /// <summary>
    /// Only steps 302, 303, 304, 306 and 307 are checked. A check result of zero counts as an error
    /// and returns 1.
    /// </summary>
    internal static int GetSelectionError(CAbschlussView* view) {
        switch (*(int*)((byte*)view + 1076)) {
            case 302:
                return (gvb(*(int*)((byte*)view + 992)) == 0) ? 1 : 0;
            case 303:
                return (gwa(*(int*)((byte*)view + 996)) == 0) ? 1 : 0;
            case 304:
                return (gzv(*(int*)((byte*)view + 1004)) == 0) ? 1 : 0;
            case 306:
                return (hcd(*(int*)((byte*)view + 1016)) == 0) ? 1 : 0;
            case 307:
                return (hex(*(int*)((byte*)view + 1024)) == 0) ? 1 : 0;
            default:
                return 0;
        }
    }

    internal static void RedrawView(CAbschlussView* view) {
        hul((CWnd*)view);
        int drawMode = 1;
        int value = 262;
        int printType = *(int*)((byte*)view + 1076);
        int selectedMode;
        // Step 302 draws with mode 0. Steps 301 and 306 use value 103 instead of 262.
        if (printType != 302) {
            selectedMode = drawMode;
        } else {
            selectedMode = 0;
        }
        drawMode = selectedMode;
        if (printType == 301 || printType == 306) {
            value = 103;
        }
        ProDrawMainView((CWnd*)view, drawMode, value);
        // After drawing, the second handle of every step other than the current one is released.
        // The first handles stay in place.
        if (*(int*)((byte*)view + 1076) != 301) {
            uint handle = *(uint*)((byte*)view + 988);
            if (handle != 0u) {
                hvh(handle, 0);
            }
        }
        if (*(int*)((byte*)view + 1076) != 303) {
            uint handle = *(uint*)((byte*)view + 1000);
            if (handle != 0u) {
                hvh(handle, 0);
            }
        }
        if (*(int*)((byte*)view + 1076) != 304) {
            uint handle = *(uint*)((byte*)view + 1008);
            if (handle != 0u) {
                hvh(handle, 0);
            }
        }
        if (*(int*)((byte*)view + 1076) != 307) {
            uint handle = *(uint*)((byte*)view + 1028);
            if (handle != 0u) {
                hvh(handle, 0);
            }
        }
        if (*(int*)((byte*)view + 1076) != 308) {
            uint handle = *(uint*)((byte*)view + 1036);
            if (handle != 0u) {
                hvh(handle, 0);
            }
        }
        if (*(int*)((byte*)view + 1076) != 306) {
            uint handle = *(uint*)((byte*)view + 1020);
            if (handle != 0u) {
                hvh(handle, 0);
            }
        }
        if (*(int*)((byte*)view + 1076) != 309) {
            uint handle = *(uint*)((byte*)view + 1044);
            if (handle != 0u) {
                hvh(handle, 0);
            }
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static ISession GetSession(il* session) {
        IntPtr wrapper = new IntPtr(*(int*)session);
        GCHandle handle = (GCHandle)wrapper;
        return (ISession)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static ISession GetSessionTarget(il* session) {
        IntPtr wrapper = new IntPtr(*(int*)session);
        GCHandle handle = (GCHandle)wrapper;
        return (ISession)handle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static il* SetSession(il* session, ISession value) {
        // Changing the target keeps the same GCHandle, so the stored integer stays valid.
        IntPtr wrapper = new IntPtr(*(int*)session);
        GCHandle handle = (GCHandle)wrapper;
        handle.Target = value;
        return session;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeSession(il* session) {
        IntPtr wrapper = new IntPtr(*(int*)session);
        GCHandle handle = (GCHandle)wrapper;
        handle.Free();
        *(int*)session = 0;
    }
}
