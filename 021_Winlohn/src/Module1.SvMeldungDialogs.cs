/*
 * Static handlers for several MFC-style dialogs and form views, plus numeric helpers for money
 * amounts and date spans. Each handler takes a raw object pointer and reads or writes its fields
 * at fixed byte offsets. Data-exchange routines bind control IDs to those fields. Create handlers
 * build a background brush from the configured dialog color. OK and button handlers call
 * UpdateData first, then read combo-box selections or show and hide dependent controls. Paired
 * edit views and list views find each other through pointers stored in their common parent view:
 * the list views forward idle messages to the edit view, and the edit views show or hide the list.
 */
using System;
using Quanedex.Common.DbUtil;
using Quanedex.Common.Dialogs;
using Quanedex.Lohn.Common.Legacy;
using NHibernate;

/// <summary>
/// Dies ist die Projektmodul-Klasse.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Called by the framework on window creation.
    /// </summary>
    /// <param name="lpcs">
    /// Points to a CREATESTRUCT structure that contains information about the local 
    /// nonclient area being created. 
    /// This structure is identical to the CREATESTRUCT structure used with WM_CREATE.
    /// </param>
    /// <returns>
    /// Return 0 if the function is successful, or -1 if an error occurs.
    /// </returns>
    internal static unsafe int OnCreate(CRentenartenDlg* _this, tagCREATESTRUCTW* lpcs)
    {
        // Default lets the default handling for the create message run first. Any nonzero result
        // makes this handler return -1, so window creation fails and no brush is created.
        if (Default((CWnd*)_this) != 0)
        {
            return -1;
        }

        // Hintergrundfarbe laden.
        var color = new Configuration().DefaultDialogBackgroundColor;

        *(int*)((nint)_this + 488) = color.R | color.G << 8 | color.B << 8 << 8;

        // The configured color is packed in COLORREF order: red in the low byte, green shifted 8
        // bits and blue 16 bits (B << 8 << 8). For R=0x12, G=0x34, B=0x56 the stored value is
        // 0x563412. The brush made from that value is attached to the GDI object at offset 480,
        // which then holds the handle.
        Attach((CGdiObject*)((nint)_this + 480), CreateSolidBrush((uint)*(int*)((nint)_this + 488)));

        // Zero is returned only after the brush is attached, so a successful creation always has
        // its background brush in place.
        return 0;
    }

    /// <summary>
    /// Binds the radio group that starts at control 3039 to the zero-based index stored at offset
    /// 168.
    /// </summary>
    internal static unsafe void DoDataExchange(CRentenversicherungsbeitraegeDlg* _this, CDataExchange* pDX)
    {
        DDX_Radio(pDX, 3039, (int*)((nint)_this + 168));
    }

    /// <summary>
    /// Each GetMessageMap overload returns the static message map of its dialog type, and the
    /// framework routes that dialog's messages through it.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CRentenversicherungsbeitraegeDlg* _this) => RentenversicherungsbeitraegeDlgMessageMap();

    /// <summary>
    /// The framework calls this member function to determine which brush to use to fill a control’s background before 
    /// drawing the control.
    /// </summary>
    /// <param name="pDC">The CDC object that contains the handle.</param>
    /// <param name="pWnd">A pointer to the control requesting color information.</param>
    /// <param name="nCtlColor">The type of control.</param>
    /// <returns>The handle of the brush to use for drawing the control’s background.</returns>
    internal static unsafe HBRUSH__* OnCtlColor(CRentenversicherungsbeitraegeDlg* _this, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        // Edit fields, list boxes and buttons get null from this handler. Every other control type
        // falls through to the NULL_BRUSH stock object, so its background is not filled. Static
        // text is also switched to transparent background mode, so its text cells are not painted
        // either.
        switch (nCtlColor)
        {
            // CTLCOLOR_EDIT, CTLCOLOR_LISTBOX, CTLCOLOR_BTN
            case 1:
            case 2:
            case 3:
                return null;
        }

        // CTLCOLOR_STATIC
        if (nCtlColor == 6u)
        {
            // Auf transparent schalten.
            SetBkMode(pDC, 1);
        }

        // NULL_BRUSH
        return (HBRUSH__*)GetStockObject(5);
    }

    /// <summary>
    /// Binds check box 3010 (offset 192), the radio group starting at 1019 (index at 168) and check
    /// box 3008 (offset 176). Control 3002 is bound twice: as a formatted double at offset 184 and
    /// as a control object at offset 200. OnButton1019 and OnButton1020 work on the radio index,
    /// the check box and the double.
    /// </summary>
    internal static unsafe void DoDataExchange(CRVPflichtDlg* _this, CDataExchange* pDX)
    {
        DDX_Check(pDX, 3010, (int*)((nint)_this + 192));
        DDX_Radio(pDX, 1019, (int*)((nint)_this + 168));
        DDX_Check(pDX, 3008, (int*)((nint)_this + 176));
        ProDDX_DoubleMitFormat(pDX, 3002, (double*)((nint)_this + 184), 0, 2, 1);
        DDX_Control(pDX, 3002, (CWnd*)((nint)_this + 200));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CRVPflichtDlg* _this) => RVPflichtDlgMessageMap();

    /// <summary>
    /// UpdateData(1) copies the controls into the fields first, so the radio index at offset 168
    /// reflects the click. Index 0, the first button of the group, shows the four dependent
    /// controls 3008, 3076, 3002 and 3077. Any other index leaves them as they are.
    /// </summary>
    internal static unsafe void OnButton1019(CRVPflichtDlg* _this)
    {
        UpdateData((CWnd*)_this, 1);

        if (*(int*)((nint)_this + 168) == 0)
        {
            // SW_SHOW
            ShowWindow(GetDlgItem((CWnd*)_this, 3008), 5);
            ShowWindow(GetDlgItem((CWnd*)_this, 3076), 5);
            ShowWindow(GetDlgItem((CWnd*)_this, 3002), 5);
            ShowWindow(GetDlgItem((CWnd*)_this, 3077), 5);
        }
    }

    /// <summary>
    /// When the radio index is not 0, the same four controls are hidden. The check flag at offset
    /// 176 and the double at offset 184 are reset to zero, so hidden inputs carry no leftover
    /// values.
    /// </summary>
    internal static unsafe void OnButton1020(CRVPflichtDlg* _this)
    {
        UpdateData((CWnd*)_this, 1);

        if (*(int*)((nint)_this + 168) != 0)
        {
            // SW_HIDE
            ShowWindow(GetDlgItem((CWnd*)_this, 3008), 0);
            ShowWindow(GetDlgItem((CWnd*)_this, 3076), 0);
            ShowWindow(GetDlgItem((CWnd*)_this, 3002), 0);
            ShowWindow(GetDlgItem((CWnd*)_this, 3077), 0);

            *(int*)((nint)_this + 176) = 0;
            *(double*)((nint)_this + 184) = 0d;

            // Direction 0 copies the cleared fields back into the controls. Without this call, the
            // hidden check box and field would keep their old contents, and the next UpdateData(1)
            // would read them back.
            UpdateData((CWnd*)_this, 0);
        }
    }

    /// <summary>
    /// Called by the framework on window creation.
    /// </summary>
    /// <param name="lpcs">
    /// Points to a CREATESTRUCT structure that contains information about the local 
    /// nonclient area being created. 
    /// This structure is identical to the CREATESTRUCT structure used with WM_CREATE.
    /// </param>
    /// <returns>
    /// Return 0 if the function is successful, or -1 if an error occurs.
    /// </returns>
    internal static unsafe int OnCreate(CRVPflichtDlg* _this, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)_this) != 0)
        {
            return -1;
        }

        // Hintergrundfarbe laden.
        var color = new Configuration().DefaultDialogBackgroundColor;

        *(int*)((nint)_this + 640) = color.R | color.G << 8 | color.B << 8 << 8;

        Attach((CGdiObject*)((nint)_this + 632), CreateSolidBrush((uint)*(int*)((nint)_this + 640)));

        return 0;
    }

    /// <summary>
    /// Reports the base runtime class for this dialog type.
    /// </summary>
    internal static unsafe CRuntimeClass* SofortmeldungDlgClass() => GetBaseRuntimeClass();

    /// <summary>
    /// Binds control 11001 as a control object at offset 760.
    /// </summary>
    internal static unsafe void DoDataExchange(CSofortMeldungDlg* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, 11001, (CWnd*)((nint)_this + 760));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CSofortMeldungDlg* _this) => SofortMeldungDlgMessageMap();

    /// <summary>
    /// The framework calls this member function to determine which brush to use to fill a control’s background before 
    /// drawing the control.
    /// </summary>
    /// <param name="pDC">The CDC object that contains the handle.</param>
    /// <param name="pWnd">A pointer to the control requesting color information.</param>
    /// <param name="nCtlColor">The type of control.</param>
    /// <returns>The handle of the brush to use for drawing the control’s background.</returns>
    internal static unsafe HBRUSH__* OnCtlColor(CSofortMeldungDlg* _this, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        switch (nCtlColor)
        {
            // CTLCOLOR_EDIT, CTLCOLOR_LISTBOX, CTLCOLOR_BTN
            case 1:
            case 2:
            case 3:
                return null;
        }

        // CTLCOLOR_STATIC
        if (nCtlColor == 6u)
        {
            // Auf transparent schalten.
            SetBkMode(pDC, 1);
        }

        // NULL_BRUSH
        return (HBRUSH__*)GetStockObject(5);
    }

    /// <summary>
    /// Binds three text fields (3010, 3011 and 3012 at offsets 172, 176 and 196), four control
    /// objects (3089, 3088, 3090 and 3091, placed 128 bytes apart from offset 208) and check box
    /// 3006 at offset 200.
    /// </summary>
    internal static unsafe void DoDataExchange(CSofortMeldungNeuDlg* _this, CDataExchange* pDX)
    {
        DDX_Text(pDX, 3010, (ATL.CString*)((nint)_this + 172));
        DDX_Text(pDX, 3011, (ATL.CString*)((nint)_this + 176));
        DDX_Control(pDX, 3089, (CWnd*)((nint)_this + 208));
        DDX_Control(pDX, 3088, (CWnd*)((nint)_this + 336));
        DDX_Control(pDX, 3090, (CWnd*)((nint)_this + 464));
        DDX_Control(pDX, 3091, (CWnd*)((nint)_this + 592));
        DDX_Text(pDX, 3012, (ATL.CString*)((nint)_this + 196));
        DDX_Check(pDX, 3006, (int*)((nint)_this + 200));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CSofortMeldungNeuDlg* _this) => SofortMeldungNeuDlgMessageMap();

    /// <summary>
    /// Called by the framework on window creation.
    /// </summary>
    /// <param name="lpcs">
    /// Points to a CREATESTRUCT structure that contains information about the local 
    /// nonclient area being created. 
    /// This structure is identical to the CREATESTRUCT structure used with WM_CREATE.
    /// </param>
    /// <returns>
    /// Return 0 if the function is successful, or -1 if an error occurs.
    /// </returns>
    internal static unsafe int OnCreate(CSofortMeldungNeuDlg* _this, tagCREATESTRUCTW* lpcs)
    {
        // Same creation sequence as the other dialogs. For this type the brush object sits at
        // offset 1020 and the packed color at offset 1028.
        if (Default((CWnd*)_this) != 0)
        {
            return -1;
        }

        // Hintergrundfarbe laden.
        var color = new Configuration().DefaultDialogBackgroundColor;

        *(int*)((nint)_this + 1028) = color.R | color.G << 8 | color.B << 8 << 8;

        Attach((CGdiObject*)((nint)_this + 1020), CreateSolidBrush((uint)*(int*)((nint)_this + 1028)));

        return 0;
    }

    /// <summary>
    /// The combo box 3004 is bound as a control object at offset 472. OnOK reads its window handle
    /// at offset 504, which is 32 bytes into that object, the same offset the other handlers use
    /// for a window's handle.
    /// </summary>
    internal static unsafe void DoDataExchange(CUVMeldungFrageDlg* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, 3004, (CWnd*)((nint)_this + 472));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CUVMeldungFrageDlg* _this) => UVMeldungFrageDlgMessageMap();

    /// <summary>
    /// Called by the framework on OK.
    /// </summary>
    internal static unsafe void OnOK(CUVMeldungFrageDlg* _this)
    {
        // The bound fields are refreshed from the controls before the selection is read and the
        // dialog closes.
        UpdateData((CWnd*)_this, 1);

        HWND__* hwnd = (HWND__*)*(int*)((nint)_this + 504);

        // CB_GETCURSEL
        *(int*)((nint)_this + 168) = SendMessageW(hwnd, 327u, 0u, 0);
        // The selected index is stored at offset 168 before DialogOnOK ends the dialog.
        // CB_GETCURSEL returns CB_ERR (-1) when nothing is selected, so the caller sees -1 in that
        // case.
        DialogOnOK((CDialog*)_this);
    }

    /// <summary>
    /// Cancel closes the dialog without writing the selection field at offset 168.
    /// </summary>
    internal static unsafe void OnCancel(CUVMeldungFrageDlg* _this) => DialogOnCancel((CDialog*)_this);

    /// <summary>
    /// Called by the framework on window creation.
    /// </summary>
    /// <param name="lpcs">
    /// Points to a CREATESTRUCT structure that contains information about the local 
    /// nonclient area being created. 
    /// This structure is identical to the CREATESTRUCT structure used with WM_CREATE.
    /// </param>
    /// <returns>
    /// Return 0 if the function is successful, or -1 if an error occurs.
    /// </returns>
    internal static unsafe int OnCreate(CUVMeldungFrageDlg* _this, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)_this) != 0)
        {
            return -1;
        }

        // Hintergrundfarbe laden.
        var color = new Configuration().DefaultDialogBackgroundColor;

        *(int*)((nint)_this + 612) = color.R | color.G << 8 | color.B << 8 << 8;

        Attach((CGdiObject*)((nint)_this + 604), CreateSolidBrush((uint)*(int*)((nint)_this + 612)));

        return 0;
    }

    /// <param name="iID">The identifier of the control.</param>
    internal static unsafe void loadMyIcon(CUVMeldungFrageDlg* _this, int iID)
    {
        // The control ID is resolved to a window first. An unknown ID does nothing; otherwise the
        // overload is called with the control and 0.
        CWnd* cControl = GetDlgItem((CWnd*)_this, iID);
        if (cControl != null)
        {
            loadMyIcon(_this, cControl, 0);
        }
    }

    /// <summary>
    /// Binds the combo box 3005 at offset 472, whose handle OnOK reads at offset 504.
    /// </summary>
    internal static unsafe void DoDataExchange(CUVPrueflaufFrageDlg* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, 3005, (CWnd*)((nint)_this + 472));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CUVPrueflaufFrageDlg* _this) => UVPrueflaufFrageDlgMessageMap();

    /// <summary>
    /// Called by the framework on OK.
    /// </summary>
    internal static unsafe void OnOK(CUVPrueflaufFrageDlg* _this)
    {
        UpdateData((CWnd*)_this, 1);

        HWND__* hwnd;

        // CB_GETCURSEL
        int selection = SendMessageW((HWND__*)*(int*)((nint)_this + 504), 327u, 0u, 0);

        // The selected index is passed to CB_GETITEMDATA, so offset 172 receives the value
        // attached to the chosen item, not its position. With no selection the index is CB_ERR
        // (-1), and offset 172 gets whatever CB_GETITEMDATA returns for that index.
        hwnd = (HWND__*)*(int*)((nint)_this + 504);

        // CB_GETITEMDATA
        *(int*)((nint)_this + 172) = SendMessageW(hwnd, 336u, (uint)selection, 0);

        // The item data is stored before DialogOnOK, so it is available once the dialog returns.
        DialogOnOK((CDialog*)_this);
    }

    internal static unsafe void OnCancel(CUVPrueflaufFrageDlg* _this) => DialogOnCancel((CDialog*)_this);

    /// <summary>
    /// Called by the framework on window creation.
    /// </summary>
    /// <param name="lpcs">
    /// Points to a CREATESTRUCT structure that contains information about the local 
    /// nonclient area being created. 
    /// This structure is identical to the CREATESTRUCT structure used with WM_CREATE.
    /// </param>
    /// <returns>
    /// Return 0 if the function is successful, or -1 if an error occurs.
    /// </returns>
    internal static unsafe int OnCreate(CUVPrueflaufFrageDlg* _this, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)_this) != 0)
        {
            return -1;
        }

        // Hintergrundfarbe laden.
        var color = new Configuration().DefaultDialogBackgroundColor;

        *(int*)((nint)_this + 612) = color.R | color.G << 8 | color.B << 8 << 8;

        Attach((CGdiObject*)((nint)_this + 604), CreateSolidBrush((uint)*(int*)((nint)_this + 612)));

        return 0;
    }

    /// <param name="iID">The identifier of the control.</param>
    internal static unsafe void loadMyIcon(CUVPrueflaufFrageDlg* _this, int iID)
    {
        CWnd* cControl = GetDlgItem((CWnd*)_this, iID);
        if (cControl != null)
        {
            loadMyIcon(_this, cControl, 0);
        }
    }

    /// <summary>
    /// Binds the text of control 3089 to the string at offset 168.
    /// </summary>
    internal static unsafe void DoDataExchange(CVerfahrensnummerDlg* _this, CDataExchange* pDX)
    {
        DDX_Text(pDX, 3089, (ATL.CString*)((nint)_this + 168));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CVerfahrensnummerDlg* _this) => VerfahrensnummerDlgMessageMap();

    /// <summary>
    /// The framework calls this member function to determine which brush to use to fill a control’s background before 
    /// drawing the control.
    /// </summary>
    /// <param name="pDC">The CDC object that contains the handle.</param>
    /// <param name="pWnd">A pointer to the control requesting color information.</param>
    /// <param name="nCtlColor">The type of control.</param>
    /// <returns>The handle of the brush to use for drawing the control’s background.</returns>
    internal static unsafe HBRUSH__* OnCtlColor(CVerfahrensnummerDlg* _this, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        switch (nCtlColor)
        {
            // CTLCOLOR_EDIT, CTLCOLOR_LISTBOX, CTLCOLOR_BTN
            case 1:
            case 2:
            case 3:
                return null;
        }

        // CTLCOLOR_STATIC
        if (nCtlColor == 6u)
        {
            // Auf transparent schalten.
            SetBkMode(pDC, 1);
        }

        // NULL_BRUSH
        return (HBRUSH__*)GetStockObject(5);
    }

    internal static double roundDouble(double f) => f > -5.787037037037037e-06 ? f : Math.Floor(f) - f + Math.Floor(f);

    /// <summary>
    /// The span is stored as a double number of days at the start of the object. For example, 1.5
    /// days gives 36 hours.
    /// </summary>
    internal static unsafe double GetTotalHours(ATL.COleDateTimeSpan* _this) => *(double*)_this * 24d;

    /// <summary>
    /// This only ever sets the status at offset 8 to 1, and only when the span lies outside
    /// ±3,615,897 days. It never resets the status to 0, so an earlier invalid status remains.
    /// </summary>
    internal static unsafe void SetStatus(ATL.COleDateTimeSpan* _this)
    {
        double span = *(double*)_this;
        if (span < -3_615_897d || span > 3_615_897d)
        {
            // Status: ungültig
            *(int*)((nint)_this + 8) = 1;
        }
    }

    /// <summary>
    /// The parts are summed as fractional days: 1 day, 12 hours, 30 minutes gives 1 + 0.5 + 30/1440
    /// ≈ 1.5208. Parts may be negative or exceed their unit; for example, nHours = 36 simply adds
    /// 1.5 days. The status is first set to valid, then overwritten with 1 if the total is out of
    /// range.
    /// </summary>
    internal static unsafe void SetSpan(ATL.COleDateTimeSpan* _this, int lDays, int nHours, int nMins, int nSecs)
    {
        double span = nHours / 24d + lDays + nMins / 1440d + nSecs / 86400d;
        *(double*)_this = span;

        // Status: gültig
        *(int*)((nint)_this + 8) = 0;

        if (span < -3_615_897d || span > 3_615_897d)
        {
            // Status: ungültig
            *(int*)((nint)_this + 8) = 1;
        }
    }

    /// <summary>
    /// Performs the same computation and range check as SetSpan, but returns the pointer so it can
    /// be used right after allocation.
    /// </summary>
    internal static unsafe ATL.COleDateTimeSpan* Init(ATL.COleDateTimeSpan* _this, int lDays, int nHours, int nMins, int nSecs)
    {
        double span = nHours / 24d + lDays + nMins / 1440d + nSecs / 86400d;
        *(double*)_this = span;

        // Status: gültig
        *(int*)((nint)_this + 8) = 0;

        if (span < -3_615_897d || span > 3_615_897d)
        {
            // Status: ungültig
            *(int*)((nint)_this + 8) = 1;
        }

        return _this;
    }

    /// <summary>
    /// AfxVariantInit puts the variant into its empty state. The same pointer is returned for
    /// chaining.
    /// </summary>
    internal static unsafe COleVariant* Init(COleVariant* _this)
    {
        AfxVariantInit((tagVARIANT*)_this);

        return _this;
    }

    internal static unsafe CRuntimeClass* PerStSVMeld1ClassEx() => GetBaseRuntimeClass();

    /// <summary>
    /// Forwards all creation arguments unchanged to ProFormViewCreate and returns its result.
    /// </summary>
    internal static unsafe int Create(CPerStSVMeld1Dlg* _this, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
        => ProFormViewCreate((CProFormView*)_this, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);

    /// <summary>
    /// Only forwards the notification. Unlike OnItemChanged, it does not select the control's text.
    /// </summary>
    internal static unsafe void NotifyItemChanged(CPerStSVMeld1Dlg* _this, uint nID) => ProFormViewOnItemChanged((CProFormView*)_this, (int)nID);

    /// <summary>
    /// Reads the list-view pointer stored as a 32-bit value at offset 812 of the parent view. The
    /// OnUpdate handlers check it for null before use.
    /// </summary>
    internal static unsafe CPerStSVMeld1Liste* PerStSVMeldeUebersicht1(CPerStSVView* _this) => (CPerStSVMeld1Liste*)*(int*)((nint)_this + 812);

    internal static unsafe CPerStSVTaetigkeitDlg* PerStSVVariablen(CPerStSVView* _this) => (CPerStSVTaetigkeitDlg*)*(int*)((nint)_this + 824);

    /// <summary>
    /// Allocates 1160 bytes and constructs the dialog in place. The constructed flag makes the
    /// finally block free the raw memory through OperatorDelete only when the constructor throws;
    /// the exception then keeps propagating. If the allocation returns null, null is returned
    /// without constructing anything.
    /// </summary>
    internal static unsafe CObject* PerStSVMeldung1()
    {
        CPerStSVMeld1Dlg* memory = (CPerStSVMeld1Dlg*)@new(1160u);
        bool constructed = false;
        CPerStSVMeld1Dlg* result;
        try
        {
            result = memory != null ? ConstructPerStSVMeld1Dlg(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&OperatorDelete), memory);
            }
        }

        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* PerStSVMeld1DlgBaseClass() => GetProFormViewRuntimeClass();

    /// <summary>
    /// Binds three combo boxes (3004, 3024 and 3025, placed 216 bytes apart from offset 328) and
    /// five check boxes. The fields these fill are compared against saved copies in
    /// UpdateDialogControls.
    /// </summary>
    internal static unsafe void DoDataExchange(CPerStSVMeld1Dlg* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, 3004, (CWnd*)((nint)_this + 328));
        DDX_Control(pDX, 3024, (CWnd*)((nint)_this + 544));
        DDX_Control(pDX, 3025, (CWnd*)((nint)_this + 760));
        DDX_Check(pDX, 3065, (int*)((nint)_this + 984));
        DDX_Check(pDX, 8034, (int*)((nint)_this + 988));
        DDX_Check(pDX, 3066, (int*)((nint)_this + 996));
        DDX_Check(pDX, 3067, (int*)((nint)_this + 1116));
        DDX_Check(pDX, 3068, (int*)((nint)_this + 992));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CPerStSVMeld1Dlg* _this) => PerStSVMeld1DlgMessageMap();

    /// <summary>
    /// Refreshes the fields from the controls, then compares each current value with its saved copy
    /// at offsets 1036 to 1120: three combo selections, six integers, one string and three dates.
    /// The &amp;&amp; chain stops at the first difference and returns 1; only a full match returns
    /// 0. A newly bound field needs both a current and a saved slot here, or changes to it will not
    /// count.
    /// </summary>
    internal static unsafe int UpdateDialogControls(CPerStSVMeld1Dlg* _this)
    {
        UpdateData((CWnd*)_this, 1);

        if (*(int*)((nint)_this + 1036) == GetCurSel((CProComboBoxNet*)((nint)_this + 328))
            && *(int*)((nint)_this + 1040) == GetCurSel((CProComboBoxNet*)((nint)_this + 544))
            && *(int*)((nint)_this + 1044) == GetCurSel((CProComboBoxNet*)((nint)_this + 760))
            && *(int*)((nint)_this + 1048) == *(int*)((nint)_this + 976)
            && *(int*)((nint)_this + 1060) == *(int*)((nint)_this + 984)
            && *(int*)((nint)_this + 1064) == *(int*)((nint)_this + 988)
            && *(int*)((nint)_this + 1072) == *(int*)((nint)_this + 996)
            && *(int*)((nint)_this + 1120) == *(int*)((nint)_this + 1116)
            && *(int*)((nint)_this + 1068) == *(int*)((nint)_this + 992)
            && StringCompare((ATL.CString*)((nint)_this + 1056), GetString((ATL.CSimpleString*)((nint)_this + 980))) == 0
            && DateTimeEquals((ATL.COleDateTime*)((nint)_this + 1076), (ATL.COleDateTime*)((nint)_this + 1000))
            && DateTimeEquals((ATL.COleDateTime*)((nint)_this + 1088), (ATL.COleDateTime*)((nint)_this + 1012))
            && DateTimeEquals((ATL.COleDateTime*)((nint)_this + 1100), (ATL.COleDateTime*)((nint)_this + 1024)))
        {
            // no change
            return 0;
        }

        // something changed: data has changed
        return 1;
    }

    /// <summary>
    /// Resolves the ID to a window and does nothing if none exists; otherwise it calls the overload
    /// with the control and 0.
    /// </summary>
    internal static unsafe void UpdateControl(CPerStSVMeld1Dlg* _this, int iID)
    {
        CWnd* cControl = GetDlgItem((CWnd*)_this, iID);
        if (cControl != null)
        {
            UpdateControl(_this, cControl, 0);
        }
    }

    /// <summary>
    /// Starts from the dialog's own handle at offset 32, takes the parent window, maps it to the
    /// view object and fetches its list view. If a list view exists, it is shown. The result is
    /// always 0.
    /// </summary>
    internal static unsafe int OnUpdate(CPerStSVMeld1Dlg* _this, uint wParam, int lParam)
    {
        if (PerStSVMeldeUebersicht1((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))) != null)
        {
            // SW_SHOW
            ShowWindow((CWnd*)PerStSVMeldeUebersicht1((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))), 5);
        }

        return 0;
    }

    /// <summary>
    /// Hides the parent view's list view if there is one, then treats lParam as the handle of the
    /// combo box that should stay in edit mode.
    /// </summary>
    internal static unsafe int OnUpdate1(CPerStSVMeld1Dlg* _this, uint wParam, int lParam)
    {
        if (PerStSVMeldeUebersicht1((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))) != null)
        {
            // SW_HIDE
            ShowWindow((CWnd*)PerStSVMeldeUebersicht1((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))), 0);
        }

        // If lParam equals the handle of the combo at offset 544, only the combos at 328 and 760
        // get CancelEditCtrl. If lParam is 0, no combo is touched. Handles are compared as 32-bit
        // integers.
        if (lParam != 0)
        {
            // only one combobox active
            CProComboBoxNet* combo = (CProComboBoxNet*)((nint)_this + 544);
            if ((int)GetSafeHwnd((CWnd*)combo) != lParam)
            {
                CancelEditCtrl(combo);
            }

            combo = (CProComboBoxNet*)((nint)_this + 328);
            if ((int)GetSafeHwnd((CWnd*)combo) != lParam)
            {
                CancelEditCtrl(combo);
            }

            combo = (CProComboBoxNet*)((nint)_this + 760);
            if ((int)GetSafeHwnd((CWnd*)combo) != lParam)
            {
                CancelEditCtrl(combo);
            }
        }

        return 0;
    }

    /// <summary>
    /// Returns the integer stored at offset 1148; the Meld2 dialog reads it from offset 1056.
    /// </summary>
    internal static unsafe int GetSaveButton(CPerStSVMeld1Dlg* _this) => *(int*)((nint)_this + 1148);

    /// <returns>1.</returns>
    internal static unsafe int OnSaveFormView(CPerStSVMeld1Dlg* _this, uint lReturn, int pszReturn)
    {
        // Passes message value 10056 to ProFormViewOnUpdateData and always returns 1, whatever
        // that call does.
        ProFormViewOnUpdateData((CProFormView*)_this, 10056u, 0);

        return 1;
    }

    /// <summary>
    /// The record lock is held at offset 260. Zeroing it after the unlock makes a second call a
    /// no-op, so the same lock is not released twice.
    /// </summary>
    internal static unsafe void UnlockCurrentRecord(CPerStSVMeld1Dlg* _this)
    {
        // unlock any records currently locked!
        int* pRecordset = (int*)((nint)_this + 260);
        if (*pRecordset != 0)
        {
            ProUnlockRecord((void**)pRecordset);
            *pRecordset = 0;
        }
    }

    /// <summary>
    /// The base form view is notified first. The control is then treated as an edit field:
    /// EM_SETSEL with 0 and -1 selects all of its text, and EM_SCROLLCARET scrolls the caret into
    /// view.
    /// </summary>
    internal static unsafe void OnItemChanged(CPerStSVMeld1Dlg* _this, uint nID)
    {
        ProFormViewOnItemChanged((CProFormView*)_this, (int)nID);

        CEdit* pControl = (CEdit*)GetDlgItem((CWnd*)_this, (int)nID);

        // EM_SETSEL
        SendMessageW((HWND__*)*(int*)((nint)pControl + 32), 177u, 0u, -1);

        // EM_SCROLLCARET
        SendMessageW((HWND__*)*(int*)((nint)pControl + 32), 183u, 0u, 0);
    }

    /// <summary>
    /// OnCheck3065 and OnCheck8034 keep these two boxes mutually exclusive. Checking one clears the
    /// other, while unchecking leaves the other alone, so both may end up unchecked.
    /// </summary>
    internal static unsafe void OnCheck3065(CPerStSVMeld1Dlg* _this)
    {
        if (IsDlgButtonChecked((CWnd*)_this, 3065) != 0u)
        {
            CheckDlgButton((CWnd*)_this, 8034, 0u);
        }
    }

    internal static unsafe void OnCheck8034(CPerStSVMeld1Dlg* _this)
    {
        if (IsDlgButtonChecked((CWnd*)_this, 8034) != 0u)
        {
            CheckDlgButton((CWnd*)_this, 3065, 0u);
        }
    }

    /// <summary>
    /// Forwards creation unchanged to ProFormViewCreate, as for the edit dialog.
    /// </summary>
    internal static unsafe int Create(CPerStSVMeld1Liste* _this, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
        => ProFormViewCreate((CProFormView*)_this, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);

    /// <summary>
    /// Same guarded construction pattern as PerStSVMeldung1, with 2552 bytes allocated for the list
    /// view.
    /// </summary>
    internal static unsafe CObject* PerStSVMeldung1Liste()
    {
        CPerStSVMeld1Liste* memory = (CPerStSVMeld1Liste*)@new(2552u);
        bool constructed = false;
        CPerStSVMeld1Liste* result;
        try
        {
            result = memory != null ? ConstructPerStSVMeld1Liste(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&OperatorDelete), memory);
            }
        }

        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* PerStSVMeld1ListeClassEx() => GetProFormViewRuntimeClass();

    /// <summary>
    /// The list view exchanges no values with its controls.
    /// </summary>
    internal static unsafe void DoDataExchange(CPerStSVMeld1Liste* _this, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CPerStSVMeld1Liste* _this) => PerStSVMeld1ListeMessageMap();

    /// <summary>
    /// Gets the parent view, reads the edit-dialog pointer at offset 808 and relays message 10040
    /// to the dialog with the same wParam and lParam. SendMessageW waits until the dialog has
    /// handled it. The result is 1 whether or not a dialog exists.
    /// </summary>
    internal static unsafe int OnKickIdle(CPerStSVMeld1Liste* _this, uint lReturn, int pszReturn)
    {
        CPerStSVMeld1Dlg* pPerStSVMeld1Dlg = (CPerStSVMeld1Dlg*)*(int*)((nint)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32))) + 808);
        if (pPerStSVMeld1Dlg != null)
        {
            SendMessageW((HWND__*)*(int*)((nint)pPerStSVMeld1Dlg + 32), 10040u, lReturn, pszReturn);
        }

        return 1;
    }

    /// <summary>
    /// Same relay as OnKickIdle, but sends message 10026.
    /// </summary>
    internal static unsafe int cmKickIdleCache(CPerStSVMeld1Liste* _this, uint lReturn, int pszReturn)
    {
        CPerStSVMeld1Dlg* pPerStSVMeld1Dlg = (CPerStSVMeld1Dlg*)*(int*)((nint)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32))) + 808);
        if (pPerStSVMeld1Dlg != null)
        {
            SendMessageW((HWND__*)*(int*)((nint)pPerStSVMeld1Dlg + 32), 10026u, lReturn, pszReturn);
        }

        return 1;
    }

    /// <summary>
    /// Called before the window is created.
    /// </summary>
    internal static unsafe int PreCreateWindow(CPerStSVMeld1Liste* _this, tagCREATESTRUCTW* cs)
    {
        // WS_HSCROLL und WS_VSCROLL entfernen.
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) & ~0x00300000;

        // In this CREATESTRUCTW layout the style sits at offset 32. Mask 0x00300000 covers
        // WS_HSCROLL and WS_VSCROLL. They are cleared before the base call, so
        // ProFormViewPreCreateWindow receives the reduced style.
        return ProFormViewPreCreateWindow((CProFormView*)_this, cs);
    }

    /// <summary>
    /// The grid control embedded at offset 336 is refreshed.
    /// </summary>
    internal static unsafe void UpdateGrid(CPerStSVMeld1Liste* _this)
    {
        UpdateGridControl((CProGridControl*)((nint)_this + 336));
    }

    internal static unsafe int Create(CPerStSVMeld2Dlg* _this, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
        => ProFormViewCreate((CProFormView*)_this, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);

    internal static unsafe void NotifyItemChanged(CPerStSVMeld2Dlg* _this, uint nID) => ProFormViewOnItemChanged((CProFormView*)_this, (int)nID);

    /// <summary>
    /// Reads the Meld2 list-view pointer at offset 820 of the parent view; the Meld2 dialog pointer
    /// itself lives at offset 816.
    /// </summary>
    internal static unsafe CPerStSVMeld2Liste* PerStSVMeldeUebersicht2(CPerStSVView* _this) => (CPerStSVMeld2Liste*)*(int*)((nint)_this + 820);

    /// <summary>
    /// Reads the pointer stored at offset 828 of the parent view.
    /// </summary>
    internal static unsafe CPerStSVTaetigkeitListe* PerStSVElemente(CPerStSVView* _this) => (CPerStSVTaetigkeitListe*)*(int*)((nint)_this + 828);

    /// <summary>
    /// Same guarded construction as PerStSVMeldung1, with 1072 bytes for the second dialog.
    /// </summary>
    internal static unsafe CObject* PerStSVMeldung2()
    {
        CPerStSVMeld2Dlg* memory = (CPerStSVMeld2Dlg*)@new(1072u);
        bool constructed = false;
        CPerStSVMeld2Dlg* result;
        try
        {
            result = memory != null ? ConstructPerStSVMeld2Dlg(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&OperatorDelete), memory);
            }
        }

        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* PerStSVMeld2ClassEx() => GetProFormViewRuntimeClass();

    /// <summary>
    /// Binds the combo 3013 at offset 328, three texts (3012, 3010 and 3011 at offsets 544, 548 and
    /// 552), two further combos (4287 and 4288 at offsets 560 and 776) and check box 3006 at offset
    /// 556.
    /// </summary>
    internal static unsafe void DoDataExchange(CPerStSVMeld2Dlg* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, 3013, (CWnd*)((nint)_this + 328));
        DDX_Text(pDX, 3012, (ATL.CString*)((nint)_this + 544));
        DDX_Text(pDX, 3010, (ATL.CString*)((nint)_this + 548));
        DDX_Text(pDX, 3011, (ATL.CString*)((nint)_this + 552));
        DDX_Control(pDX, 4287, (CWnd*)((nint)_this + 560));
        DDX_Control(pDX, 4288, (CWnd*)((nint)_this + 776));
        DDX_Check(pDX, 3006, (int*)((nint)_this + 556));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CPerStSVMeld2Dlg* _this) => PerStSVMeld2DlgMessageMap();

    internal static unsafe void UpdateControl(CPerStSVMeld2Dlg* _this, int iID)
    {
        CWnd* cControl = GetDlgItem((CWnd*)_this, iID);
        if (cControl != null)
        {
            UpdateControl(_this, cControl, 0);
        }
    }

    /// <summary>
    /// Unlike the Meld1 version, this first cancels editing in the two combos at offsets 560 and
    /// 776 and leaves the one at 328 untouched. It then shows the list view if present and returns
    /// 0.
    /// </summary>
    internal static unsafe int OnUpdate(CPerStSVMeld2Dlg* _this, uint wParam, int lParam)
    {
        CancelEditCtrl((CProComboBoxNet*)((nint)_this + 560));
        CancelEditCtrl((CProComboBoxNet*)((nint)_this + 776));

        if (PerStSVMeldeUebersicht2((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))) != null)
        {
            // SW_SHOW
            ShowWindow((CWnd*)PerStSVMeldeUebersicht2((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))), 5);
        }

        return 0;
    }

    /// <summary>
    /// Hides the list view, then uses lParam as in the Meld1 version: the combos at offsets 328,
    /// 560 and 776 are checked against that handle, and all but the matching one stop editing.
    /// </summary>
    internal static unsafe int OnUpdate1(CPerStSVMeld2Dlg* _this, uint wParam, int lParam)
    {
        if (PerStSVMeldeUebersicht2((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))) != null)
        {
            // SW_HIDE
            ShowWindow((CWnd*)PerStSVMeldeUebersicht2((CPerStSVView*)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32)))), 0);
        }

        if (lParam != 0)
        {
            // only one combobox active
            CProComboBoxNet* combo = (CProComboBoxNet*)((nint)_this + 328);
            if ((int)GetSafeHwnd((CWnd*)combo) != lParam)
            {
                CancelEditCtrl(combo);
            }

            combo = (CProComboBoxNet*)((nint)_this + 560);
            if ((int)GetSafeHwnd((CWnd*)combo) != lParam)
            {
                CancelEditCtrl(combo);
            }

            combo = (CProComboBoxNet*)((nint)_this + 776);
            if ((int)GetSafeHwnd((CWnd*)combo) != lParam)
            {
                CancelEditCtrl(combo);
            }
        }

        return 0;
    }

    internal static unsafe int GetSaveButton(CPerStSVMeld2Dlg* _this) => *(int*)((nint)_this + 1056);

    /// <returns>1.</returns>
    internal static unsafe int OnSaveFormView(CPerStSVMeld2Dlg* _this, uint lReturn, int pszReturn)
    {
        ProFormViewOnUpdateData((CProFormView*)_this, 10056u, 0);

        return 1;
    }

    /// <summary>
    /// The lock at offset 260 is released and cleared, so repeated calls do nothing.
    /// </summary>
    internal static unsafe void UnlockCurrentRecord(CPerStSVMeld2Dlg* _this)
    {
        // unlock any records currently locked!
        int* pRecordset = (int*)((nint)_this + 260);
        if (*pRecordset != 0)
        {
            ProUnlockRecord((void**)pRecordset);
            *pRecordset = 0;
        }
    }

    /// <summary>
    /// Notifies the base view, then selects all text of the edit control with that ID and scrolls
    /// its caret into view.
    /// </summary>
    internal static unsafe void OnItemChanged(CPerStSVMeld2Dlg* _this, uint nID)
    {
        ProFormViewOnItemChanged((CProFormView*)_this, (int)nID);

        CEdit* pControl = (CEdit*)GetDlgItem((CWnd*)_this, (int)nID);

        // EM_SETSEL
        SendMessageW((HWND__*)*(int*)((nint)pControl + 32), 177u, 0u, -1);

        // EM_SCROLLCARET
        SendMessageW((HWND__*)*(int*)((nint)pControl + 32), 183u, 0u, 0);
    }

    internal static unsafe int Create(CPerStSVMeld2Liste* _this, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
        => ProFormViewCreate((CProFormView*)_this, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);

    internal static unsafe CObject* PerStSVMeldung2Liste()
    {
        CPerStSVMeld2Liste* memory = (CPerStSVMeld2Liste*)@new(2552u);
        bool constructed = false;
        CPerStSVMeld2Liste* result;
        try
        {
            result = memory != null ? ConstructPerStSVMeld2Liste(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&OperatorDelete), memory);
            }
        }

        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* PerStSVMeld2ListeClassEx() => GetProFormViewRuntimeClass();

    internal static unsafe void DoDataExchange(CPerStSVMeld2Liste* _this, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CPerStSVMeld2Liste* _this) => PerStSVMeld2ListeMessageMap();

    internal static unsafe int OnKickIdle(CPerStSVMeld2Liste* _this, uint lReturn, int pszReturn)
    {
        // The Meld2 dialog pointer is read from offset 816 of the parent view, and message 10040
        // is relayed to it; the result is always 1.
        CPerStSVMeld2Dlg* pPerStSVMeld2Dlg = (CPerStSVMeld2Dlg*)*(int*)((nint)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32))) + 816);
        if (pPerStSVMeld2Dlg != null)
        {
            SendMessageW((HWND__*)*(int*)((nint)pPerStSVMeld2Dlg + 32), 10040u, lReturn, pszReturn);
        }

        return 1;
    }

    internal static unsafe int cmKickIdleCache(CPerStSVMeld2Liste* _this, uint lReturn, int pszReturn)
    {
        // Same as OnKickIdle for this list view, but relays message 10026.
        CPerStSVMeld2Dlg* pPerStSVMeld2Dlg = (CPerStSVMeld2Dlg*)*(int*)((nint)FromHandle(GetParent((HWND__*)*(int*)((nint)_this + 32))) + 816);
        if (pPerStSVMeld2Dlg != null)
        {
            SendMessageW((HWND__*)*(int*)((nint)pPerStSVMeld2Dlg + 32), 10026u, lReturn, pszReturn);
        }

        return 1;
    }

    /// <summary>
    /// Called before the window is created.
    /// </summary>
    internal static unsafe int PreCreateWindow(CPerStSVMeld2Liste* _this, tagCREATESTRUCTW* cs)
    {
        // WS_HSCROLL und WS_VSCROLL entfernen.
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) & ~0x00300000;

        // Scroll bar bits are removed from the style before ProFormViewPreCreateWindow sees it.
        return ProFormViewPreCreateWindow((CProFormView*)_this, cs);
    }

    internal static unsafe void UpdateGrid(CPerStSVMeld2Liste* _this)
    {
        UpdateGridControl((CProGridControl*)((nint)_this + 336));
    }

    /// <summary>
    /// Computes Zahl minus nine times Zahl/10 using integer division. For example, 23 gives 23 - 18
    /// = 5, 47 gives 47 - 36 = 11, and -23 gives -23 + 18 = -5 because the division truncates
    /// toward zero.
    /// </summary>
    internal static int Ouersum(int Zahl)
    {
        int il, Zahl2;
        Zahl2 = Zahl;
        il = Zahl2 / 10;
        return Zahl - (il * 9);
    }

    internal static unsafe CRuntimeClass* RuntimeClass_GlobT_PerStSV_CPerStSVMeld1Set() => GetBaseRuntimeClass();

    /// <summary>
    /// Exchanges the date column named lpszName with value in whichever direction pFX requests,
    /// passing option 1 through unchanged.
    /// </summary>
    internal static unsafe void DoFieldExchange(CProSetDate* _this, CDaoFieldExchange* pFX, char* lpszName, ATL.COleDateTime* value)
    {
        DFX_DateTime(pFX, lpszName, value, 1u);
    }

    /// <summary>
    /// Each Close overload forwards to DaoRecordsetClose on the same object.
    /// </summary>
    internal static unsafe void Close(CProSetDate* _this) => DaoRecordsetClose((CDaoRecordset*)_this);

    internal static unsafe void Close(CPerStSVMeld1Set* _this) => DaoRecordsetClose((CDaoRecordset*)_this);

    /// <summary>
    /// Resets the double held at offset 152 to zero.
    /// </summary>
    internal static unsafe void ResetValue(CProSetDouble* _this)
    {
        *(double*)((nint)_this + 152) = 0d;
    }

    /// <summary>
    /// Exchanges the double column named lpszName with value through DFX_Double.
    /// </summary>
    internal static unsafe void DoFieldExchange(CProSetDouble* _this, CDaoFieldExchange* pFX, char* lpszName, double* value)
    {
        DFX_Double(pFX, lpszName, value, 1u);
    }

    internal static unsafe void Close(CProSetDouble* _this) => DaoRecordsetClose((CDaoRecordset*)_this);

    internal static unsafe void Close(CPerStSVMeld2Set* _this) => DaoRecordsetClose((CDaoRecordset*)_this);

    #region 5_basic

    /// <summary>
    /// Splits dBetrag into lAnzMonat rates rounded to cents. When lMonat is 7, it returns the rest
    /// instead, so all rates add up exactly: 100 over 3 gives 33.33 normally and 100 - 2 × 33.33 =
    /// 33.34 in month 7. Because the arithmetic is in doubles, lAnzMonat = 0 gives a non-finite
    /// value, not an exception.
    /// </summary>
    internal static double CalcRate(double dBetrag, int lMonat, int lAnzMonat)
        => lMonat == 7
            ? dBetrag - (ZweiNachkommastellen(dBetrag / lAnzMonat) * (lAnzMonat - 1))
            : ZweiNachkommastellen(dBetrag / lAnzMonat);

    /// <summary>
    /// bDM = 0 means the input is not yet in the target unit, so it is multiplied by 1.95583 (100
    /// becomes 195.583). Any other value returns the amount unchanged.
    /// </summary>
    internal static double InDM(double dBetrag, int bDM)
    {
        dBetrag = bDM == 0 ? dBetrag * 1.95583 : dBetrag;
        return dBetrag;
    }

    /// <summary>
    /// This is the reverse of InDM: with bDM nonzero, 195.583 becomes 100; with bDM = 0 the amount
    /// is returned unchanged.
    /// </summary>
    internal static double InEuro(double dBetrag, int bDM)
    {
        dBetrag = bDM == 0 ? dBetrag : dBetrag / 1.95583;
        return dBetrag;
    }

    /// <summary>
    /// Rounds half away from zero to one decimal. The sign is removed, the magnitude is rounded,
    /// and the sign is put back, so 2.25 gives 2.3 and -2.25 gives -2.3.
    /// </summary>
    internal static double EineNachkommastellen(double dValue)
    {
        double dReturn;

        double dBetrag = dValue;
        int bPostiv = 1;

        if (dValue < 0)
        {
            dBetrag = dValue * -1;
            bPostiv = 0;
        }

        // The extra 0.00000000001 above 0.05 absorbs binary representation error. For 2.24,
        // (2.29000000001) × 10 floors to 22, which gives 2.2.
        dReturn = Math.Floor((dBetrag + 0.05000000001) * 10) / 10;

        if (bPostiv == 0)
        {
            dReturn = dReturn * -1;
        }

        return dReturn;
    }

    /// <summary>
    /// Rounds half away from zero to cents, using the same sign handling as EineNachkommastellen.
    /// </summary>
    internal static double ZweiNachkommastellen(double dValue)
    {
        double dReturn;

        double dBetrag = dValue;
        int bPostiv = 1;

        if (dValue < 0)
        {
            dBetrag = dValue * -1;
            bPostiv = 0;
        }

        // 1.005 is stored slightly below 1.005. Adding 0.00500000001 lifts it to just above 1.01,
        // so the value × 100 floors to 101 and the result is 1.01, not 1.0.
        dReturn = Math.Floor((dBetrag + 0.00500000001) * 100) / 100;

        if (bPostiv == 0)
        {
            dReturn = dReturn * -1;
        }

        return dReturn;
    }

    /// <summary>
    /// Returns the amount as integer cents, rounded half away from zero. For example, 12.345 gives
    /// 1235 and -12.345 gives -1235.
    /// </summary>
    internal static int BetragLong(double dValue)
    {
        int nReturn;

        double dBetrag = dValue;
        int bPostiv = 1;

        if (dValue < 0)
        {
            dBetrag = dValue * -1;
            bPostiv = 0;
        }

        nReturn = (int)((dBetrag + 0.00500000001) * 100);

        if (bPostiv == 0)
        {
            nReturn = -nReturn;
        }

        return nReturn;
    }

    /// <summary>
    /// Adds half a unit of the fourth decimal and then truncates toward zero, so 0.12345 gives
    /// 0.1235. Because (int) truncates toward zero, the half-up effect holds for non-negative
    /// inputs.
    /// </summary>
    internal static double VierNachkommastellen(double dValue) => (int)((dValue + 0.00005000001) * 10000) / 10000d;

    /// <summary>
    /// Truncates to cents. The tiny addend keeps values stored just below a cent from losing it:
    /// 0.29 × 100 is 28.999…, but (0.29 + 1e-11) × 100 truncates to 29.
    /// </summary>
    internal static double Abrunden(double dBetrag) => (int)((dBetrag + 0.00_000_000_001) * 100) / 100d;

    /// <summary>
    /// Raises any remainder of at least 0.001 past the cent to the next cent: 1.231 gives 1.24,
    /// while 1.23 and 1.2305 both give 1.23.
    /// </summary>
    internal static double RoundUpCent(double dWert) => (int)(((dWert + 0.009) * 100) + 0.000_000_000_1) / 100d;

    /// <summary>
    /// Truncates toward zero at cents: 1.239 gives 1.23, and -1.239 gives -1.23.
    /// </summary>
    internal static double RoundDownCent(double dWert) => (int)((dWert * 100) + 0.000_000_000_1) / 100d;

    /// <summary>
    /// Adding 0.99 before truncating rounds up whole units: 10.01 gives 11, while 10.005 gives 10
    /// because 10.995 truncates to 10.
    /// </summary>
    internal static double RoundUpEuro(double dWert) => (int)(dWert + 0.99 + 0.000_000_000_1);

    /// <summary>
    /// Truncates toward zero to whole units. The tiny addend keeps values stored just below an
    /// integer, such as 2.9999999999999996, at that integer.
    /// </summary>
    internal static double RoundDownEuro(double dWert) => (int)(dWert + 0.000_000_000_1);

    /// <returns>Maximales Entgelt absolut.</returns>
    internal static double GetBGSMaxEntgelt(int fbgs_idx, int lJahr)
    {
        using ISession session = DatabaseHelper.SessionFactory.OpenSession();
        // Each call opens its own session. The using declaration disposes it when the method
        // exits, including when the lookup throws.
        return Meldungen.GetBGSMaxEntgelt(session, fbgs_idx, lJahr);
    }

    /// <summary>
    /// This recordset binds no columns during field exchange.
    /// </summary>
    internal static unsafe void DoFieldExchange(CPerStSVMeld2Set* _this, CDaoFieldExchange* pFX, char* lpszName, double* value)
    {
    }

    /// <summary>
    /// Cleanup forwards to DaoRecordsetCleanup on the same object.
    /// </summary>
    internal static unsafe void Cleanup(CPerStSVMeld2Set* _this) => DaoRecordsetCleanup((CDaoRecordset*)_this);

    #endregion
}
