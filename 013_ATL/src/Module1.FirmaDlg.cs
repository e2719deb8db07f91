/*
 * Static helpers behind a native-style dialog and grid layer, working on raw pointers and fixed
 * byte offsets. The dialog part allocates and builds the 1040-byte dialog object, loads a Firma
 * entity through an NHibernate session, and tells whether edits exist by comparing live fields
 * against a copy made by FirmaDlg_TakeSnapshot, so that copy must be taken after loading and
 * before FirmaDlg_IsModified is asked. Managed objects (session, entity, checks, key map) live in
 * GCHandle slots inside native memory, and each slot must be created by its Alloc helper before
 * Set or Get and released by its Free helper. The rest wraps combo-box messages, accessibility
 * calls, overflow-checked addition, string comparison and buffer management.
 */
using System;
using System.Runtime.InteropServices;
using NHibernate;

internal partial class Module1
{
    /// <summary>
    /// Returns its argument unchanged; the category name is ignored. The same holds for the
    /// other overloads below.
    /// </summary>
    internal static unsafe ATL.kg* ConstructTraceCategory(ATL.kg* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.ki* ConstructTraceCategory(ATL.ki* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.kk* ConstructTraceCategory(ATL.kk* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.km* ConstructTraceCategory(ATL.km* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.ko* ConstructTraceCategory(ATL.ko* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.kq* ConstructTraceCategory(ATL.kq* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.ks* ConstructTraceCategory(ATL.ks* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.ku* ConstructTraceCategory(ATL.ku* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.kw* ConstructTraceCategory(ATL.kw* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.ky* ConstructTraceCategory(ATL.ky* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.la* ConstructTraceCategory(ATL.la* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lc* ConstructTraceCategory(ATL.lc* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.le* ConstructTraceCategory(ATL.le* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lg* ConstructTraceCategory(ATL.lg* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.li* ConstructTraceCategory(ATL.li* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lk* ConstructTraceCategory(ATL.lk* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lm* ConstructTraceCategory(ATL.lm* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lo* ConstructTraceCategory(ATL.lo* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lr* ConstructTraceCategory(ATL.lr* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lt* ConstructTraceCategory(ATL.lt* b, char* pszCategoryName) {
        return b;
    }
    internal static unsafe ATL.lv* ConstructTraceCategory(ATL.lv* b, char* pszCategoryName) {
        return b;
    }
    /// <summary>
    /// Tests for overflow before adding by checking the headroom left above tLeft, so no wrapped
    /// sum is ever computed. With tLeft = uint.MaxValue - 5 and tRight = 6, the headroom is 5,
    /// which is less than 6, so the error code comes back and *ptResult keeps its old value.
    /// Otherwise the sum is written through an int pointer, which stores the same 32 bits.
    /// </summary>
    internal static unsafe int AtlAdd(uint* ptResult, uint tLeft, uint tRight) {
        if ((uint.MaxValue - tLeft) < tRight)
            return unchecked((int)0x80070216);
        (*(int*)ptResult) = ((int)(tLeft + tRight));
        return 0;
    }
    /// <summary>
    /// Signed variant. The check guards both bounds of int; *ptResult stays untouched on
    /// failure.
    /// </summary>
    internal static unsafe int AtlAdd(int* ptResult, int tLeft, int tRight) {
        // Widening to long makes the sum exact. int.MaxValue + 1 gives 2147483648 here, which
        // fails the upper bound instead of wrapping to int.MinValue.
        long sum = (long)tLeft + tRight;
        if (sum > int.MaxValue || sum < int.MinValue)
            return unchecked((int)0x80070216);
        (*ptResult) = tLeft + tRight;
        return 0;
    }
    internal static unsafe void cao(ATL.jm* b) {
        bze(b);
    }
    /// <summary>
    /// Rounds n up to the next multiple of nAlign, which must be a power of two for the mask to
    /// work. For n = 13 and nAlign = 8, 20 &amp; ~7 gives 16. An n that is already aligned, such as
    /// 16, stays 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign) {
        return (((int)nAlign + n - 1) & ~((int)nAlign - 1));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GridDataSource_IsDataEmpty(CProGridDataSource* b, ATL.an* name) {
        object value = GridDataSource_GetData(b, name);
        // A missing value counts as empty.
        if (value == null)
            return true;
        // The value's own default is the reference: an empty string for strings, otherwise a new
        // instance of the runtime type, which is zero for numeric value types. Reference types
        // other than string need a parameterless constructor here.
        object defaultValue = (value.GetType() == typeof(string)) ? string.Empty : Activator.CreateInstance(value.GetType());
        // Empty means equal to that default, so 0, 0.0 and an empty string all give true and "x"
        // gives false. The value's type must implement IComparable, or the cast throws.
        return (((IComparable)defaultValue).CompareTo(value) == 0);
    }
    internal static unsafe void SetCurrentElement(CProGridNetSource* b, object element) {
        // The one-argument form always passes true as the third argument.
        SetCurrentElement(b, element, true);
    }
    internal static unsafe object GetCurrentElementData(CProGridNetSource* b, string name) {
        // The source utilities sit 8 bytes into the grid source. With no current element the
        // result is null, and get_Data is not called.
        CProGridNetSource* h = (CProGridNetSource*)((byte*)b + 8);
        return ((GetSourceUtils((ba*)h).CurrentElement == null) ? null : GetSourceUtils((ba*)h).get_Data(GetSourceUtils((ba*)h).CurrentElement, name));
    }
    /// <summary>
    /// Both overloads return null for a null element without touching the source utilities. They
    /// differ only in looking up the column by index or by name.
    /// </summary>
    internal static unsafe object GetElementData(CProGridNetSource* b, object element, int index) {
        return ((element == null) ? null : GetSourceUtils((ba*)((byte*)b + 8)).get_Data(element, index));
    }
    internal static unsafe object GetElementData(CProGridNetSource* b, object element, string name) {
        return ((element == null) ? null : GetSourceUtils((ba*)((byte*)b + 8)).get_Data(element, name));
    }
    internal static unsafe object CreateSourceElement(CProGridNetSource* b) {
        return GetSourceUtils((ba*)((byte*)b + 8)).CreateElement();
    }
    internal static unsafe System.Collections.IList GridNetSource_Load(CProGridNetSource* b, [MarshalAs(UnmanagedType.U1)] bool restoreOldElement) {
        // Delegates to the three-argument overload with null as the middle argument.
        return GridNetSource_Load(b, null, restoreOldElement);
    }
    internal static ETSLayoutMgr.layResizeMode CombineResizeModes(ETSLayoutMgr.layResizeMode m1, ETSLayoutMgr.layResizeMode m2) {
        // Resize modes are combined as bit flags, so combining a mode with itself changes nothing.
        return m1 | m2;
    }
    internal static unsafe CObject* FirmaDlg_CreateObject() {
        // Raw allocation of the 1040-byte dialog object; construction follows separately.
        CFirmaDlg* h = (CFirmaDlg*)@new(1040u);
        // l becomes true only after construction succeeds, or when the allocation returned null.
        // If ConstructFirmaDlg throws, l is still false and the finally block releases the memory.
        bool l = false;
        CFirmaDlg* result;
        try {
            if (h != null) {
                result = ConstructFirmaDlg(h);
                l = true;
            }
            else {
                result = null;
                l = true;
            }
        }
        finally {
            // Runs only on the exception path, so a fully built dialog is never freed here.
            if (!l) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), h);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* FirmaDlg_GetBaseClass() {
        // The base-class descriptor comes straight from cpf.
        return cpf();
    }
    internal static unsafe AFX_MSGMAP* FirmaDlg_GetMessageMap(CFirmaDlg* b) {
        // The instance pointer is not used, so every dialog shares one message map.
        return GetFirmaDlgThisMessageMap();
    }
    /// <summary>
    /// Copies the live company fields (offsets 640 to 732, 852 to 860, 1008) into the snapshot area
    /// (764 to 872, 1012) that FirmaDlg_IsModified compares against. Each string here and each int must keep its
    /// pairing with FirmaDlg_IsModified, or a change goes undetected or is reported forever.
    /// </summary>
    internal static unsafe void FirmaDlg_TakeSnapshot(CFirmaDlg* b) {
        StringAssign((ATL.an*)((byte*)b + 764), (ATL.an*)((byte*)b + 640));
        StringAssign((ATL.an*)((byte*)b + 768), (ATL.an*)((byte*)b + 644));
        StringAssign((ATL.an*)((byte*)b + 772), (ATL.an*)((byte*)b + 648));
        StringAssign((ATL.an*)((byte*)b + 776), (ATL.an*)((byte*)b + 652));
        StringAssign((ATL.an*)((byte*)b + 780), (ATL.an*)((byte*)b + 656));
        StringAssign((ATL.an*)((byte*)b + 784), (ATL.an*)((byte*)b + 660));
        StringAssign((ATL.an*)((byte*)b + 788), (ATL.an*)((byte*)b + 664));
        StringAssign((ATL.an*)((byte*)b + 792), (ATL.an*)((byte*)b + 668));
        StringAssign((ATL.an*)((byte*)b + 796), (ATL.an*)((byte*)b + 672));
        StringAssign((ATL.an*)((byte*)b + 800), (ATL.an*)((byte*)b + 676));
        StringAssign((ATL.an*)((byte*)b + 804), (ATL.an*)((byte*)b + 680));
        StringAssign((ATL.an*)((byte*)b + 808), (ATL.an*)((byte*)b + 684));
        StringAssign((ATL.an*)((byte*)b + 812), (ATL.an*)((byte*)b + 688));
        (*(int*)((byte*)b + 816)) = (*(int*)((byte*)b + 692));
        (*(int*)((byte*)b + 820)) = (*(int*)((byte*)b + 696));
        (*(int*)((byte*)b + 824)) = (*(int*)((byte*)b + 700));
        (*(int*)((byte*)b + 848)) = (*(int*)((byte*)b + 732));
        (*(int*)((byte*)b + 828)) = (*(int*)((byte*)b + 704));
        (*(int*)((byte*)b + 832)) = (*(int*)((byte*)b + 716));
        (*(int*)((byte*)b + 836)) = (*(int*)((byte*)b + 720));
        (*(int*)((byte*)b + 844)) = (*(int*)((byte*)b + 728));
        (*(int*)((byte*)b + 840)) = (*(int*)((byte*)b + 724));
        // No target (764 to 848, 864 to 872, 1012) overlaps any source (640 to 732, 852 to 860,
        // 1008), so these copies can run in any order.
        StringAssign((ATL.an*)((byte*)b + 864), (ATL.an*)((byte*)b + 852));
        StringAssign((ATL.an*)((byte*)b + 868), (ATL.an*)((byte*)b + 856));
        (*(int*)((byte*)b + 872)) = (*(int*)((byte*)b + 860));
        (*(int*)((byte*)b + 1012)) = (*(int*)((byte*)b + 1008));
    }
    internal static unsafe int FirmaDlg_IsModified(CFirmaDlg* b) {
        // Checked before any comparison, so a nonzero flag also skips the string work.
        if ((*(int*)((byte*)b + 348)) != 0)
            return 0;
        // Returns 1 on the first field that differs between the live values and the snapshot taken
        // by FirmaDlg_TakeSnapshot, so the order here only affects speed. Nonzero at offset 348 suppresses the
        // check, and the dialog then never reports unsaved changes.
        if ((StringCompare((ATL.an*)((byte*)b + 640), GetString((ATL.eg*)((byte*)b + 764))) != 0) || (StringCompare((ATL.an*)((byte*)b + 644), GetString((ATL.eg*)((byte*)b + 768))) != 0) || (StringCompare((ATL.an*)((byte*)b + 648), GetString((ATL.eg*)((byte*)b + 772))) != 0) || (StringCompare((ATL.an*)((byte*)b + 652), GetString((ATL.eg*)((byte*)b + 776))) != 0) || (StringCompare((ATL.an*)((byte*)b + 656), GetString((ATL.eg*)((byte*)b + 780))) != 0) || (StringCompare((ATL.an*)((byte*)b + 660), GetString((ATL.eg*)((byte*)b + 784))) != 0) || (StringCompare((ATL.an*)((byte*)b + 664), GetString((ATL.eg*)((byte*)b + 788))) != 0) || (StringCompare((ATL.an*)((byte*)b + 668), GetString((ATL.eg*)((byte*)b + 792))) != 0) || (StringCompare((ATL.an*)((byte*)b + 672), GetString((ATL.eg*)((byte*)b + 796))) != 0) || (StringCompare((ATL.an*)((byte*)b + 676), GetString((ATL.eg*)((byte*)b + 800))) != 0) || (StringCompare((ATL.an*)((byte*)b + 680), GetString((ATL.eg*)((byte*)b + 804))) != 0) || (StringCompare((ATL.an*)((byte*)b + 684), GetString((ATL.eg*)((byte*)b + 808))) != 0) || (StringCompare((ATL.an*)((byte*)b + 688), GetString((ATL.eg*)((byte*)b + 812))) != 0) || ((*(int*)((byte*)b + 692)) != (*(int*)((byte*)b + 816))) || ((*(int*)((byte*)b + 696)) != (*(int*)((byte*)b + 820))) || ((*(int*)((byte*)b + 700)) != (*(int*)((byte*)b + 824))) || ((*(int*)((byte*)b + 732)) != (*(int*)((byte*)b + 848))) || ((*(int*)((byte*)b + 704)) != (*(int*)((byte*)b + 828))) || ((*(int*)((byte*)b + 720)) != (*(int*)((byte*)b + 836))) || ((*(int*)((byte*)b + 724)) != (*(int*)((byte*)b + 840))) || ((*(int*)((byte*)b + 728)) != (*(int*)((byte*)b + 844))) || (StringCompare((ATL.an*)((byte*)b + 852), GetString((ATL.eg*)((byte*)b + 864))) != 0) || (StringCompare((ATL.an*)((byte*)b + 856), GetString((ATL.eg*)((byte*)b + 868))) != 0) || ((*(int*)((byte*)b + 860)) != (*(int*)((byte*)b + 872))) || ((*(int*)((byte*)b + 1008)) != (*(int*)((byte*)b + 1012))) || ((*(int*)((byte*)b + 716)) != (*(int*)((byte*)b + 832))))
            return 1;
        // Reached only when all 26 compared pairs match.
        return 0;
    }
    internal static unsafe void FirmaDlg_UnlockRecord(CFirmaDlg* b) {
        // Offset 260 holds the lock state of the record; zero means nothing is held.
        CFirmaDlg* h = (CFirmaDlg*)((byte*)b + 260);
        // Resetting to zero after ProUnlockRecord makes a second call a no-op, so the unlock is
        // never issued twice for one lock.
        if ((*(int*)((nint*)h)) != 0) {
            ProUnlockRecord(((void**)h));
            (*(int*)((nint*)h)) = 0;
        }
    }
    internal static unsafe void ccl(CFirmaDlg* b, int bShowDialogButton, int bShowListButton) {
        // The dialog view is prepared through cod before the controls are touched.
        cod(((CProDialogView*)b), 1, 1);
        // Messages 513 and 514 are posted, not sent, to control 4003 in that order. They are
        // queued and handled after this method returns.
        PostMessageW(GetDlgItem((CWnd*)b, 4003)->m_hWnd, 513u, 0u, 0);
        PostMessageW(GetDlgItem((CWnd*)b, 4003)->m_hWnd, 514u, 0u, 0);
        // The int at offset 1032 chooses the layout: only values above 1 pass control 4042 to ckz
        // with 5 and then pick ccv or ccw. Any value of 1 or less passes 0 instead.
        if ((*(int*)((byte*)b + 1032)) > 1) {
            ckz(GetDlgItem((CWnd*)b, 4042), 5);
            // The parent window of the dialog handle at offset 32 is treated as a CDllMainView.
            // What bnn returns for it decides between ccv and ccw.
            if (bnn(((CDllMainView*)CWnd_FromHandle(GetParent((*(((HWND__**)((byte*)b + 32)))))))) != 0) {
                ccv(b, 0u, 0);
            }
            else {
                ccw(b, 0u, 0);
            }
        }
        else {
            ckz(GetDlgItem((CWnd*)b, 4042), 0);
        }
    }
    /// <summary>
    /// Field 660 passes through TrimString before it is read, so validation sees the processed value.
    /// </summary>
    internal static unsafe int FirmaDlg_ValidatePostalCode(CFirmaDlg* b) {
        CFirmaDlg* h = (CFirmaDlg*)((byte*)b + 660);
        // The trim writes back into field 660, so the trimmed postal code stays in the dialog's
        // live data and is what FirmaDlg_IsModified later compares.
        TrimString((ATL.an*)h);
        // The plausibility checks object is read from offset 416, with field 680 as the second
        // value. The bool result becomes 1 or 0 for the native caller.
        return (GetPlausibilityChecks((ua*)((byte*)b + 416)).ValidatePostalCode(new string(GetString((ATL.eg*)h)), new string(GetString((ATL.eg*)((byte*)b + 680)))) ? 1 : 0);
    }
    internal static unsafe int FirmaDlg_ValidatePostalCodeCity(CFirmaDlg* b) {
        CFirmaDlg* h = (CFirmaDlg*)((byte*)b + 660);
        TrimString((ATL.an*)h);
        // Same as the plain postal-code check, with field 656 added as the third argument to the
        // city check.
        return (GetPlausibilityChecks((ua*)((byte*)b + 416)).ValidatePostalCodeCity(new string(GetString((ATL.eg*)h)), new string(GetString((ATL.eg*)((byte*)b + 680))), new string(GetString((ATL.eg*)((byte*)b + 656)))) ? 1 : 0);
    }
    /// <summary>
    /// Same pattern as FirmaDlg_ValidatePostalCode for the second address block, fields 668 and 676.
    /// </summary>
    internal static unsafe int FirmaDlg_ValidateSecondPostalCode(CFirmaDlg* b) {
        CFirmaDlg* h = (CFirmaDlg*)((byte*)b + 668);
        TrimString((ATL.an*)h);
        // Field 676 plays the part that 680 plays for the first address.
        return (GetPlausibilityChecks((ua*)((byte*)b + 416)).ValidatePostalCode(new string(GetString((ATL.eg*)h)), new string(GetString((ATL.eg*)((byte*)b + 676)))) ? 1 : 0);
    }
    internal static unsafe int FirmaDlg_ValidateSecondPostalCodeCity(CFirmaDlg* b) {
        CFirmaDlg* h = (CFirmaDlg*)((byte*)b + 668);
        TrimString((ATL.an*)h);
        // Field 672 is the third argument here, as 656 is for the first address.
        return (GetPlausibilityChecks((ua*)((byte*)b + 416)).ValidatePostalCodeCity(new string(GetString((ATL.eg*)h)), new string(GetString((ATL.eg*)((byte*)b + 676))), new string(GetString((ATL.eg*)((byte*)b + 672)))) ? 1 : 0);
    }
    internal static unsafe void FirmaDlg_LoadFirma(CFirmaDlg* b, void* previousElement, void* currentElement) {
        if ((*(int*)((byte*)b + 20)) != 0) {
            // A nonzero int at offset 20 makes a fresh, unsaved Firma instead of reading the
            // database.
            SetFirma((ub*)((byte*)b + 84), new Quanedex.Entities.Firma());
        }
        else {
            // Otherwise loads by the id at offset 4 through the session at offset 80. NHibernate's
            // Get returns null when no row has that id, so the stored entity may be null.
            SetFirma((ub*)((byte*)b + 84), GetSession((uc*)((byte*)b + 80)).Get<global::Quanedex.Entities.Firma>(*(int*)((byte*)b + 4)));
        }
        // This clears the checks object at offset 88, not the one at 416 that the validation
        // methods use.
        GetPlausibilityChecks((ua*)((byte*)b + 88)).Clear();
    }
    internal static unsafe int FirmaDlg_SelectComboEntry(CFirmaDlg* b, CComboBox* cb, int schluessel) {
        int m = 0;
        // A negative key clears the selection by sending index -1 and returns -1 without
        // searching.
        if (schluessel < 0) {
            SendMessageW(cb->m_hWnd, 334u, unchecked((uint)-1), 0);
            return -1;
        }
        // Only the combo at offset 880 is looked up in the key map. For every other combo m stays
        // 0, so its first entry is selected.
        if (GetSafeHwnd((CWnd*)((byte*)b + 880)) == cb->m_hWnd) {
            // The index is the position of the matching entry in the dictionary's enumeration
            // order, so the combo's items must be in that same order for the right one to be
            // selected.
            System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator values = GetSchluesselMap((tz*)((byte*)b + 420)).Values.GetEnumerator();
            if (values.MoveNext()) {
                // Tracing map values with keys 1, 2, 3: key 2 stops with m = 1, while key 9 runs
                // off the end with m = 3, one past the last item. An empty map gives 0.
                while (values.Current.Schluessel != schluessel) {
                    ++m;
                    if (!values.MoveNext())
                        break;
                }
            }
        }
        // The chosen index is both sent to the combo and returned.
        SendMessageW(cb->m_hWnd, 334u, ((uint)m), 0);
        return m;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung> GetSchluesselMap(tz* b) {
        // The slot holds a GCHandle as a native pointer. Get resolves it and casts the target, so
        // a slot that AllocSchluesselMap never set up cannot be read.
        return ((System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>)GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Target);
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe tz* SetSchluesselMap(tz* b, System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung> t) {
        // Set retargets the existing handle without allocating a new one, so the slot value stays
        // the same.
        GCHandle h = GCHandle.FromIntPtr(new IntPtr(*(void**)b));
        h.Target = t;
        return b;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeSchluesselMap(tz* b) {
        // Free releases the handle and then writes zero, so any Get or Set after this fails.
        GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Free();
        (*(int*)((nint*)b)) = 0;
    }
    /// <summary>
    /// Alloc creates a handle with no target and stores its pointer in the slot. It must come
    /// first, because Set and Get only resolve an existing handle. The same Alloc, Set, Get and
    /// Free pattern repeats below for the plausibility checks, the Firma entity and the session.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe tz* AllocSchluesselMap(tz* b) {
        (*(void**)b) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToPointer();
        return b;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe Quanedex.Lohn.Common.Legacy.PlausibilityChecks GetPlausibilityChecks(ua* b) {
        return ((Quanedex.Lohn.Common.Legacy.PlausibilityChecks)GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Target);
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ua* SetPlausibilityChecks(ua* b, Quanedex.Lohn.Common.Legacy.PlausibilityChecks t) {
        GCHandle h = GCHandle.FromIntPtr(new IntPtr(*(void**)b));
        h.Target = t;
        return b;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreePlausibilityChecks(ua* b) {
        GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Free();
        (*(int*)((nint*)b)) = 0;
    }
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ua* AllocPlausibilityChecks(ua* b) {
        (*(void**)b) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToPointer();
        return b;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ub* SetFirma(ub* b, Quanedex.Entities.Firma t) {
        GCHandle h = GCHandle.FromIntPtr(new IntPtr(*(void**)b));
        h.Target = t;
        return b;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeFirma(ub* b) {
        GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Free();
        (*(int*)((nint*)b)) = 0;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ub* AllocFirma(ub* b) {
        (*(void**)b) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToPointer();
        return b;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe NHibernate.ISession GetSession(uc* b) {
        // GetSession and GetSessionTarget have identical bodies; both cast the handle target to
        // ISession.
        return ((global::NHibernate.ISession)GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Target);
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe NHibernate.ISession GetSessionTarget(uc* b) {
        return ((global::NHibernate.ISession)GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Target);
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe uc* SetSession(uc* b, NHibernate.ISession t) {
        GCHandle h = GCHandle.FromIntPtr(new IntPtr(*(void**)b));
        h.Target = t;
        return b;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSession(uc* b) {
        GCHandle.FromIntPtr(new IntPtr(*(void**)b)).Free();
        (*(int*)((nint*)b)) = 0;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe uc* AllocSession(uc* b) {
        (*(void**)b) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToPointer();
        return b;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsDiffer(ATL.an* str1, char* psz2) {
        // True when StringCompare reports any difference, whatever its sign.
        return (StringCompare(str1, psz2) != 0 ? true : false);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsDiffer(ATL.an* str1, ATL.an* str2) {
        // The second string is passed as its character buffer through GetString.
        return (StringCompare(str1, GetString((ATL.eg*)str2)) != 0 ? true : false);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsEqual(ATL.an* str1, char* psz2) {
        // The inverse of StringsDiffer: true only when StringCompare returns zero.
        return ((StringCompare(str1, psz2) != 0) ? false : true);
    }
    internal static unsafe int FormView_AccHitTest(CFormView* b, int xLeft, int yTop, tagVARIANT* pvarChild) {
        // The accessibility calls forward to the CWnd versions, treating the form view as a plain
        // window.
        return CWnd_AccHitTest(((CWnd*)b), xLeft, yTop, pvarChild);
    }
    internal static unsafe int FormView_AccLocation(CFormView* b, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight, tagVARIANT varChild) {
        // The CWnd version takes varChild first, so the arguments are reordered here.
        return CWnd_AccLocation(((CWnd*)b), varChild, pxLeft, pyTop, pcxWidth, pcyHeight);
    }
    internal static unsafe int FormView_GetAccName(CFormView* b, tagVARIANT varChild, char** pszName) {
        return CWnd_GetAccName(((CWnd*)b), varChild, pszName);
    }
    internal static unsafe int FormView_GetAccChild(CFormView* b, tagVARIANT varChild, IDispatch** ppdispChild) {
        return CWnd_GetAccChild(((CWnd*)b), varChild, ppdispChild);
    }
    /// <summary>
    /// The child count goes into the out parameter, and the return value is always 0.
    /// </summary>
    internal static unsafe int FormView_GetAccChildCount(CFormView* b, int* pcountChildren) {
        (*pcountChildren) = CWnd_GetAccChildCount(((CWnd*)b));
        return 0;
    }
    internal static unsafe int ComboBox_SetItemData(CComboBox* b, int nIndex, uint dwItemData) {
        // The item data is sent as a signed int, so values above int.MaxValue arrive as negative
        // numbers.
        return SendMessageW(b->m_hWnd, 337u, ((uint)nIndex), ((int)dwItemData));
    }
    internal static unsafe int ComboBox_AddString(CComboBox* b, char* lpszString) {
        // The string pointer goes in the message's last argument; no conversion is done here.
        return SendMessageW(b->m_hWnd, 323u, 0u, lpszString);
    }
    internal static unsafe HWND__* GetSafeHwnd(CWnd* b) {
        // A null window gives a null handle instead of a dereference.
        return ((b == null) ? null : b->m_hWnd);
    }
    internal static unsafe int IsSameWindow(CWnd* b, CWnd* wnd) {
        // Only wnd may be null; b is dereferenced directly.
        return ((GetSafeHwnd(wnd) == b->m_hWnd) ? 1 : 0);
    }
    internal static unsafe char* GetConvertedBuffer(ATL.jv* b) {
        // The converted buffer pointer is the first field of the structure.
        return ((char*)(*(((void**)b))));
    }
    internal static unsafe void AllocateBuffer(char** ppBuff, int nLength, char* pszFixedBuffer, int nFixedBufferLength) {
        // A null pointer-to-buffer, a negative length or a null fixed buffer each throw through
        // AtlThrow before any memory is touched.
        if (ppBuff == null)
            AtlThrow(unchecked((int)0x80070057));
        if (nLength < 0)
            AtlThrow(unchecked((int)0x80070057));
        if (pszFixedBuffer == null)
            AtlThrow(unchecked((int)0x80070057));
        uint oldBuffer = (uint)(*ppBuff);
        // The branch depends on whether the current buffer is the fixed one or a heap block.
        if (((char*)oldBuffer) != pszFixedBuffer) {
            // A heap buffer that is too small is resized with _recalloc, keeping its content up to
            // the new size, in units of 2-byte characters. If that fails, the error is thrown and
            // *ppBuff still points to the old block.
            if (nLength > nFixedBufferLength) {
                void* newBuffer = _recalloc(((void*)(oldBuffer)), ((uint)nLength), 2);
                if (newBuffer == null)
                    AtlThrow(unchecked((int)0x8007000e));
                ((*ppBuff)) = ((char*)newBuffer);
            }
            else {
                // When the fixed buffer is big enough again, the heap block is freed and the fixed
                // buffer is used. With a fixed length of 128, a request for 200 moves to the heap
                // and a later request for 100 comes back.
                free((void*)oldBuffer);
                (*ppBuff) = pszFixedBuffer;
            }
        }
        else {
            // Leaving the fixed buffer gives a zeroed heap block of nLength characters, and
            // nothing from the fixed buffer is copied into it.
            if (nLength > nFixedBufferLength) {
                (*ppBuff) = ((char*)calloc(((uint)nLength), 2));
            }
            else {
                (*ppBuff) = pszFixedBuffer;
            }
        }
        // Catches a failed calloc; the other paths already end with a non-null pointer.
        if ((*ppBuff) == null)
            AtlThrow(unchecked((int)0x8007000e));
    }
    internal static unsafe void CheckedMemcpy(void* _S1, uint _S1max, void* _S2, uint _N) {
        // The result code of memcpy_s decides the outcome: 0 and 80 return quietly, and any other
        // code raises an exception.
        switch (memcpy_s(_S1, _S1max, _S2, _N)) {
            case 0:
            case 80:
                return;
            // Code 12 raises the memory exception first, so the invalid-argument call after it is
            // reached only if that call returns.
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }
}
