/*
 * Supplies the handlers of a set of MFC dialogs and form views as static functions that take the
 * object pointer b and reach its members through fixed byte offsets. Most dialogs follow one
 * pattern. DoDataExchange binds control IDs to member fields, and GetMessageMap returns the
 * class's map. OnCreate builds a solid brush from the configured dialog colour, and OnCtlColor
 * returns the hollow stock brush to most control kinds. SV_FreibetragDlg recomputes derived
 * amounts and stores combo choices on OK, and ZeitraumBADlg clears and restores combo selections
 * by radio mode. UmlageBauDlg and UmlageBauListe reach each other through their parent view, which
 * holds pointers to them at offsets 1232 and 1236.
 */
using Quanedex.Common.Dialogs;

internal partial class Module1
    {
        /// <summary>
        /// Returning null for nCtlColor 1 to 3 (edit, list box and button in the CTLCOLOR
        /// numbering) leaves those controls to default painting. Every other kind gets stock object
        /// 5, the hollow brush, so the dialog background shows through. The parameters b and pWnd
        /// are not read.
        /// </summary>
        internal static unsafe HBRUSH__* AusbildungDlg_OnCtlColor(CAusbildungDlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case 1u:
                case 2u:
                case 3u:
                    return null;
            }

            // Static controls (CTLCOLOR_STATIC) are passed to SetBkMode with 1 before the hollow brush
            // is returned.
            if (nCtlColor == 6u)
            {
                // Mode 1 is TRANSPARENT, so static text is drawn without filling its cell. Other
                // control kinds keep whatever background mode the device context already has.
                SetBkMode(pDC, 1);
            }
            return ((HBRUSH__*)GetStockObject(5));
        }

        /// <summary>
        /// Binds controls 1006 and 1007 to the CWnd members at 616 and 744. ShowControls and
        /// SetProgressRange act on these same members, using the window handle 32 bytes into each
        /// (744 + 32 = 776).
        /// </summary>
        internal static unsafe void GefahrenklasseFrageDlg_DoDataExchange(CGefahrenklasseFrageDlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 1006, (CWnd*)((long)b + (long)((ulong)616)));
            DDX_Control(pDX, 1007, (CWnd*)((long)b + (long)((ulong)744)));
        }

        /// <summary>
        /// Returns the class's shared static map; b is not used. The other GetMessageMap functions
        /// here follow the same form.
        /// </summary>
        internal static unsafe AFX_MSGMAP* GefahrenklasseFrageDlg_GetMessageMap(CGefahrenklasseFrageDlg* b)
        {
            return GefahrenklasseFrageDlgMessageMap();
        }

        /// <summary>
        /// This follows the same colour rule as AusbildungDlg_OnCtlColor: null for edit, list box
        /// and button controls, and SetBkMode plus the hollow brush for everything else.
        /// </summary>
        internal static unsafe HBRUSH__* GefahrenklasseFrageDlg_OnCtlColor(CGefahrenklasseFrageDlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case 1u:
                case 2u:
                case 3u:
                    return null;
            }

            if (nCtlColor == 6u)
            {
                SetBkMode(pDC, 1);
            }
            return ((HBRUSH__*)GetStockObject(5));
        }

        /// <summary>
        /// Only bShow equal to 1 maps to 5 (SW_SHOW). Any other value, including 2 or -1, maps to 0
        /// (SW_HIDE).
        /// </summary>
        internal static unsafe void GefahrenklasseFrageDlg_ShowControls(CGefahrenklasseFrageDlg* b, int bShow)
        {
            int e;

            if (bShow != 1)
            {
                e = 0;
            }
            else
            {
                e = 5;
            }
            int c = e;
            // Both controls bound in DoDataExchange get the same command, so they appear and
            // disappear together.
            ShowWindow((CWnd*)((long)b + (long)((ulong)616)), c);
            ShowWindow((CWnd*)((long)b + (long)((ulong)744)), c);
        }

        /// <summary>
        /// Sets the range of the control bound to 1007, whose handle sits at 776. It uses message
        /// 1030, PBM_SETRANGE32, with low bound 0 and high bound nSteps, so nSteps = 10 gives
        /// positions 0 to 10. rsg runs on the dialog before the message is sent.
        /// </summary>
        internal static unsafe void GefahrenklasseFrageDlg_SetProgressRange(CGefahrenklasseFrageDlg* b, int nSteps)
        {
            rsg(b);
            SendMessageW(*(int*)((long)b + (long)((ulong)776)), 1030u, 0u, nSteps);
        }

        /// <summary>
        /// Control 16309 is bound twice. Its text is exchanged with the double at 472 through
        /// ProDDX_DoubleMitFormat with arguments 0, 2 and 1, and the same ID is also attached to
        /// the CWnd member at 488. The radio group starting at 16640 maps to the int at 480, and
        /// two long edits map to the ints at 464 and 468.
        /// </summary>
        internal static unsafe void HeimarbeiterDlg_DoDataExchange(CHeimarbeiterDlg* b, CDataExchange* pDX)
        {
            ProDDX_DoubleMitFormat(pDX, 16309, (double*)((long)b + (long)((ulong)472)), 0, 2, 1);
            DDX_Control(pDX, 16309, (CWnd*)((long)b + (long)((ulong)488)));
            DDX_Radio(pDX, 16640, (int*)((long)b + (long)((ulong)480)));
            DDX_LongEdit(pDX, 16307, (int*)((long)b + (long)((ulong)464)));
            DDX_LongEdit(pDX, 16308, (int*)((long)b + (long)((ulong)468)));
        }

        internal static unsafe AFX_MSGMAP* HeimarbeiterDlg_GetMessageMap(CHeimarbeiterDlg* b)
        {
            return HeimarbeiterDlgMessageMap();
        }

        /// <summary>
        /// Same colour rule as AusbildungDlg_OnCtlColor: pDC is only touched for kind 6.
        /// </summary>
        internal static unsafe HBRUSH__* HeimarbeiterDlg_OnCtlColor(CHeimarbeiterDlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case 1u:
                case 2u:
                case 3u:
                    return null;
            }

            if (nCtlColor == 6u)
            {
                SetBkMode(pDC, 1);
            }
            return ((HBRUSH__*)GetStockObject(5));
        }

        /// <summary>
        /// Binds 16228 to the member at 624. HinweisUpdateDlg binds the same ID at offset 320, so
        /// the two classes lay out this member differently.
        /// </summary>
        internal static unsafe void HinweisUpdateDemoDlg_DoDataExchange(CHinweisUpdateDemoDlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 16228, (CWnd*)((long)b + (long)((ulong)624)));
        }

        internal static unsafe AFX_MSGMAP* HinweisUpdateDemoDlg_GetMessageMap(CHinweisUpdateDemoDlg* b)
        {
            return HinweisUpdateDemoDlgMessageMap();
        }

        /// <summary>
        /// Same colour rule as the other dialogs: null for kinds 1 to 3, hollow brush otherwise.
        /// </summary>
        internal static unsafe HBRUSH__* HinweisUpdateDemoDlg_OnCtlColor(CHinweisUpdateDemoDlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case 1u:
                case 2u:
                case 3u:
                    return null;
            }

            if (nCtlColor == 6u)
            {
                SetBkMode(pDC, 1);
            }
            return ((HBRUSH__*)GetStockObject(5));
        }

        internal static unsafe void HinweisUpdateDlg_DoDataExchange(CHinweisUpdateDlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 16228, (CWnd*)((long)b + (long)((ulong)320)));
        }

        internal static unsafe AFX_MSGMAP* HinweisUpdateDlg_GetMessageMap(CHinweisUpdateDlg* b)
        {
            return HinweisUpdateDlgMessageMap();
        }

        internal static unsafe HBRUSH__* HinweisUpdateDlg_OnCtlColor(CHinweisUpdateDlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case 1u:
                case 2u:
                case 3u:
                    return null;
            }

            if (nCtlColor == 6u)
            {
                SetBkMode(pDC, 1);
            }
            return ((HBRUSH__*)GetStockObject(5));
        }

        /// <summary>
        /// Exchanges the text of control 16108 with the string member at 168.
        /// </summary>
        internal static unsafe void MitteilungDlg_DoDataExchange(CMitteilungDlg* b, CDataExchange* pDX)
        {
            DDX_Text(pDX, 16108, (ATL.az*)((long)b + (long)((ulong)168)));
        }

        internal static unsafe AFX_MSGMAP* MitteilungDlg_GetMessageMap(CMitteilungDlg* b)
        {
            return MitteilungDlgMessageMap();
        }

        /// <summary>
        /// Colour setup runs only when Default returns 0. Any non-zero result makes OnCreate return -1,
        /// which aborts window creation.
        /// </summary>
        internal static unsafe int MitteilungDlg_OnCreate(CMitteilungDlg* b, tagCREATESTRUCTW* lpcs)
        {
            if (Default((CWnd*)b) != 0)
            {
                return -1;
            }
            int c;
            uint e;
            int f;
            int h;
            // A new Configuration is created on each call. The colour is packed as R | G << 8 | B
            // << 16, the COLORREF byte order. For R = G = B = 240 the steps give h = 61440, then f
            // = 15790080, then c = 15790320 (0xF0F0F0).
            System.Windows.Media.Color color = new Configuration().DefaultDialogBackgroundColor;
            h = color.B << 8;
            f = ((color.G | h) << 8);
            c = (color.R | f);
            *(int*)((long)b + (long)((ulong)480)) = c;
            e = (uint)c;
            // The packed value is kept at 480, and a solid brush of that colour is attached to the
            // GDI object member at 472, which then holds the brush handle.
            Attach((CGdiObject*)((long)b + (long)((ulong)472)), CreateSolidBrush(e));
            return 0;
        }

        /// <summary>
        /// Binds control 1005 to the member at 616.
        /// </summary>
        internal static unsafe void PAP2009Dlg_DoDataExchange(CPAP2009Dlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 1005, (CWnd*)((long)b + (long)((ulong)616)));
        }

        internal static unsafe AFX_MSGMAP* PAP2009Dlg_GetMessageMap(CPAP2009Dlg* b)
        {
            return PAP2009DlgMessageMap();
        }

        /// <summary>
        /// Same colour rule as the other dialogs in this group.
        /// </summary>
        internal static unsafe HBRUSH__* PAP2009Dlg_OnCtlColor(CPAP2009Dlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case 1u:
                case 2u:
                case 3u:
                    return null;
            }

            if (nCtlColor == 6u)
            {
                SetBkMode(pDC, 1);
            }
            return ((HBRUSH__*)GetStockObject(5));
        }

        internal static unsafe void PAP2009FrageDlg_DoDataExchange(CPAP2009FrageDlg* b, CDataExchange* pDX)
        {
        }

        internal static unsafe AFX_MSGMAP* PAP2009FrageDlg_GetMessageMap(CPAP2009FrageDlg* b)
        {
            return PAP2009FrageDlgMessageMap();
        }

        internal static unsafe HBRUSH__* PAP2009FrageDlg_OnCtlColor(CPAP2009FrageDlg* b, CDC* pDC, CWnd* pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case 1u:
                case 2u:
                case 3u:
                    return null;
            }

            if (nCtlColor == 6u)
            {
                SetBkMode(pDC, 1);
            }
            return ((HBRUSH__*)GetStockObject(5));
        }

        /// <summary>
        /// The five controls at 168 to 680 are the combo boxes read in OnOK. Each amount ID is
        /// bound twice, as a double through ProDDX_DoubleMitFormat and as a CWnd member. The
        /// doubles at 824, 832, 864, 872 and 880 are the inputs of Recalculate, and those at 904 to
        /// 960 are its outputs.
        /// </summary>
        internal static unsafe void SV_FreibetragDlg_DoDataExchange(CSV_FreibetragDlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 16253, (CWnd*)((long)b + (long)((ulong)168)));
            DDX_Control(pDX, 16249, (CWnd*)((long)b + (long)((ulong)296)));
            DDX_Control(pDX, 16246, (CWnd*)((long)b + (long)((ulong)424)));
            DDX_Control(pDX, 16238, (CWnd*)((long)b + (long)((ulong)552)));
            DDX_Control(pDX, 16237, (CWnd*)((long)b + (long)((ulong)680)));
            ProDDX_DoubleMitFormat(pDX, 16239, (double*)((long)b + (long)((ulong)824)), 0, 2, 1);
            DDX_Control(pDX, 16239, (CWnd*)((long)b + (long)((ulong)1264)));
            ProDDX_DoubleMitFormat(pDX, 16241, (double*)((long)b + (long)((ulong)832)), 0, 2, 1);
            DDX_Control(pDX, 16241, (CWnd*)((long)b + (long)((ulong)1400)));
            ProDDX_DoubleMitFormat(pDX, 16247, (double*)((long)b + (long)((ulong)864)), 0, 2, 1);
            DDX_Control(pDX, 16247, (CWnd*)((long)b + (long)((ulong)1536)));
            ProDDX_DoubleMitFormat(pDX, 16251, (double*)((long)b + (long)((ulong)872)), 0, 2, 1);
            DDX_Control(pDX, 16251, (CWnd*)((long)b + (long)((ulong)1672)));
            ProDDX_DoubleMitFormat(pDX, 16255, (double*)((long)b + (long)((ulong)880)), 0, 2, 1);
            DDX_Control(pDX, 16255, (CWnd*)((long)b + (long)((ulong)1808)));
            ProDDX_DoubleMitFormat(pDX, 16240, (double*)((long)b + (long)((ulong)904)), 0, 2, 1);
            DDX_Control(pDX, 16240, (CWnd*)((long)b + (long)((ulong)1944)));
            ProDDX_DoubleMitFormat(pDX, 16242, (double*)((long)b + (long)((ulong)912)), 0, 2, 1);
            DDX_Control(pDX, 16242, (CWnd*)((long)b + (long)((ulong)2080)));
            ProDDX_DoubleMitFormat(pDX, 16243, (double*)((long)b + (long)((ulong)920)), 0, 2, 1);
            DDX_Control(pDX, 16243, (CWnd*)((long)b + (long)((ulong)2216)));
            ProDDX_DoubleMitFormat(pDX, 16257, (double*)((long)b + (long)((ulong)928)), 0, 2, 1);
            DDX_Control(pDX, 16257, (CWnd*)((long)b + (long)((ulong)2352)));
            ProDDX_DoubleMitFormat(pDX, 16244, (double*)((long)b + (long)((ulong)936)), 0, 2, 1);
            DDX_Control(pDX, 16244, (CWnd*)((long)b + (long)((ulong)2488)));
            ProDDX_DoubleMitFormat(pDX, 16259, (double*)((long)b + (long)((ulong)944)), 0, 2, 1);
            DDX_Control(pDX, 16259, (CWnd*)((long)b + (long)((ulong)2624)));
            ProDDX_DoubleMitFormat(pDX, 16262, (double*)((long)b + (long)((ulong)952)), 0, 2, 1);
            DDX_Control(pDX, 16262, (CWnd*)((long)b + (long)((ulong)2760)));
            ProDDX_DoubleMitFormat(pDX, 16265, (double*)((long)b + (long)((ulong)960)), 0, 2, 1);
            DDX_Control(pDX, 16265, (CWnd*)((long)b + (long)((ulong)2896)));
        }

        internal static unsafe AFX_MSGMAP* SV_FreibetragDlg_GetMessageMap(CSV_FreibetragDlg* b)
        {
            return SV_FreibetragDlgMessageMap();
        }

        /// <summary>
        /// Same colour setup as MitteilungDlg_OnCreate, with the colour kept at 3040 and the brush
        /// attached at 3032.
        /// </summary>
        internal static unsafe int SV_FreibetragDlg_OnCreate(CSV_FreibetragDlg* b, tagCREATESTRUCTW* lpcs)
        {
            if (Default((CWnd*)b) != 0)
            {
                return -1;
            }
            int c;
            uint e;
            int f;
            int h;
            System.Windows.Media.Color color = new Configuration().DefaultDialogBackgroundColor;
            h = color.B << 8;
            f = ((color.G | h) << 8);
            c = (color.R | f);
            *(int*)((long)b + (long)((ulong)3040)) = c;
            e = (uint)c;
            Attach((CGdiObject*)((long)b + (long)((ulong)3032)), CreateSolidBrush(e));
            return 0;
        }

        /// <summary>
        /// The two UpdateData calls bracket the whole update, with 1 before any field is written and 0
        /// after the last one. Every derived field is rewritten each time, so the method can be
        /// called repeatedly.
        /// </summary>
        internal static unsafe void SV_FreibetragDlg_Recalculate(CSV_FreibetragDlg* b)
        {
            // Reading the controls first means the inputs used below are what the user currently
            // sees, not earlier member values.
            UpdateData((CWnd*)b, 1);
            double c;
            double e;

            double f;

            double h;

            double l;

            // n is the amount bound to 16239 and l the one bound to 16241. Each total has a
            // companion field holding it divided by 30, so n = 3000 puts 100 at 904.
            double n = *(double*)((long)b + (long)((ulong)824));
            *(double*)((long)b + (long)((ulong)904)) = n / 30L;
            l = *(double*)((long)b + (long)((ulong)832));
            *(double*)((long)b + (long)((ulong)912)) = l / 30L;
            // The difference n - l is floored at 0. With n = 3000 and l = 1200, c is 1800 (per 30:
            // 60), while l = 4000 gives c = 0.
            h = n - l;
            if (h > 0L)
            {
                c = h;
            }
            else
            {
                c = 0L;
            }
            *(double*)((long)b + (long)((ulong)920)) = c;
            *(double*)((long)b + (long)((ulong)936)) = c / 30L;
            // e sums the three amounts bound to 16251, 16247 and 16255. With 500, 300 and 100, e
            // is 900 and its per-30 value is 30.
            e = *(double*)((long)b + (long)((ulong)872)) + *(double*)((long)b + (long)((ulong)864)) + *(double*)((long)b + (long)((ulong)880));
            *(double*)((long)b + (long)((ulong)928)) = e;
            *(double*)((long)b + (long)((ulong)944)) = e / 30L;
            // f is not floored, so it turns negative when e exceeds c. With c = 1800 and e = 900
            // it is 900 (per 30: 30), and with c = 0 it is -e.
            f = c - e;
            *(double*)((long)b + (long)((ulong)952)) = f;
            *(double*)((long)b + (long)((ulong)960)) = f / 30L;
            UpdateData((CWnd*)b, 0);
        }

        internal static unsafe void SV_FreibetragDlg_OnOK(CSV_FreibetragDlg* b)
        {
            HWND__* c;
            int e;
            HWND__* f;
            int h;
            HWND__* l;
            int n;
            HWND__* p;
            int r;
            HWND__* s;
            // For each combo box, message 327 (CB_GETCURSEL) fetches the current index, then
            // message 336 (CB_GETITEMDATA) reads the item data at that index. The stored value is
            // that item data, not the index. With no selection the index is -1 (CB_ERR), and the
            // data query for it also reports CB_ERR.
            int t = SendMessageW(*(int*)((long)b + (long)((ulong)712)), 327u, 0u, 0);
            // The handles sit 32 bytes into the CWnd members bound in DoDataExchange. 712 belongs
            // to control 16237, so its data lands at 816. Likewise 584 (16238) goes to 820, 456
            // (16246) to 840, 328 (16249) to 844 and 200 (16253) to 848.
            s = (HWND__*)*(int*)((long)b + (long)((ulong)712));
            *(int*)((long)b + (long)((ulong)816)) = SendMessageW(s, 336u, (uint)t, 0);
            r = SendMessageW(*(int*)((long)b + (long)((ulong)584)), 327u, 0u, 0);
            p = (HWND__*)*(int*)((long)b + (long)((ulong)584));
            *(int*)((long)b + (long)((ulong)820)) = SendMessageW(p, 336u, (uint)r, 0);
            n = SendMessageW(*(int*)((long)b + (long)((ulong)456)), 327u, 0u, 0);
            l = (HWND__*)*(int*)((long)b + (long)((ulong)456));
            *(int*)((long)b + (long)((ulong)840)) = SendMessageW(l, 336u, (uint)n, 0);
            h = SendMessageW(*(int*)((long)b + (long)((ulong)328)), 327u, 0u, 0);
            f = (HWND__*)*(int*)((long)b + (long)((ulong)328));
            *(int*)((long)b + (long)((ulong)844)) = SendMessageW(f, 336u, (uint)h, 0);
            e = SendMessageW(*(int*)((long)b + (long)((ulong)200)), 327u, 0u, 0);
            c = (HWND__*)*(int*)((long)b + (long)((ulong)200));
            *(int*)((long)b + (long)((ulong)848)) = SendMessageW(c, 336u, (uint)e, 0);
            // The chosen values are stored before DialogOnOK runs, so they are already in place when the
            // dialog closes.
            DialogOnOK((CDialog*)b);
        }

        /// <summary>
        /// Binds control 1005 at 168 and maps check boxes 16296 and 16576 to the ints at 316 and
        /// 324.
        /// </summary>
        internal static unsafe void UVPrueflaufDlg_DoDataExchange(CUVPrueflaufDlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 1005, (CWnd*)((long)b + (long)((ulong)168)));
            DDX_Check(pDX, 16296, (int*)((long)b + (long)((ulong)316)));
            DDX_Check(pDX, 16576, (int*)((long)b + (long)((ulong)324)));
        }

        internal static unsafe AFX_MSGMAP* UVPrueflaufDlg_GetMessageMap(CUVPrueflaufDlg* b)
        {
            return UVPrueflaufDlgMessageMap();
        }

        /// <summary>
        /// Same colour setup as MitteilungDlg_OnCreate, with the colour at 984 and the brush at
        /// 976.
        /// </summary>
        internal static unsafe int UVPrueflaufDlg_OnCreate(CUVPrueflaufDlg* b, tagCREATESTRUCTW* lpcs)
        {
            if (Default((CWnd*)b) != 0)
            {
                return -1;
            }
            int c;
            uint e;
            int f;
            int h;
            System.Windows.Media.Color color = new Configuration().DefaultDialogBackgroundColor;
            h = color.B << 8;
            f = ((color.G | h) << 8);
            c = (color.R | f);
            *(int*)((long)b + (long)((ulong)984)) = c;
            e = (uint)c;
            Attach((CGdiObject*)((long)b + (long)((ulong)976)), CreateSolidBrush(e));
            return 0;
        }

        /// <summary>
        /// The radio group starting at 16409 writes its index to 1516, which UpdateSelection reads.
        /// Each of the eight combo members has its handle 32 bytes in: 464 to 496, 592 to 624, and
        /// so on up to 1360 to 1392. UpdateSelection sends its messages to those handles.
        /// </summary>
        internal static unsafe void ZeitraumBADlg_DoDataExchange(CZeitraumBADlg* b, CDataExchange* pDX)
        {
            DDX_Radio(pDX, 16409, (int*)((long)b + (long)((ulong)1516)));
            DDX_Control(pDX, 16384, (CWnd*)((long)b + (long)((ulong)464)));
            DDX_Control(pDX, 16386, (CWnd*)((long)b + (long)((ulong)592)));
            DDX_Control(pDX, 16563, (CWnd*)((long)b + (long)((ulong)720)));
            DDX_Control(pDX, 16385, (CWnd*)((long)b + (long)((ulong)848)));
            DDX_Control(pDX, 16387, (CWnd*)((long)b + (long)((ulong)976)));
            DDX_Control(pDX, 4282, (CWnd*)((long)b + (long)((ulong)1104)));
            DDX_Control(pDX, 16569, (CWnd*)((long)b + (long)((ulong)1232)));
            DDX_Control(pDX, 16574, (CWnd*)((long)b + (long)((ulong)1360)));
        }

        internal static unsafe AFX_MSGMAP* ZeitraumBADlg_GetMessageMap(CZeitraumBADlg* b)
        {
            return ZeitraumBADlgMessageMap();
        }

        /// <summary>
        /// Same colour setup as MitteilungDlg_OnCreate, with the colour at 1536 and the brush at
        /// 1528.
        /// </summary>
        internal static unsafe int ZeitraumBADlg_OnCreate(CZeitraumBADlg* b, tagCREATESTRUCTW* lpcs)
        {
            if (Default((CWnd*)b) != 0)
            {
                return -1;
            }
            int c;
            uint e;
            int f;
            int h;
            System.Windows.Media.Color color = new Configuration().DefaultDialogBackgroundColor;
            h = color.B << 8;
            f = ((color.G | h) << 8);
            c = (color.R | f);
            *(int*)((long)b + (long)((ulong)1536)) = c;
            e = (uint)c;
            Attach((CGdiObject*)((long)b + (long)((ulong)1528)), CreateSolidBrush(e));
            return 0;
        }

        /// <summary>
        /// Works on eight combo boxes, each paired with a stored value: 496 with 1488, 624 with
        /// 1492, 752 with 1496, 880 with 1500, 1008 with 1504, 1136 with 1508, 1264 with 1512 and
        /// 1392 with 1520. First the radio mode at 1516 resets the stored values that mode does not
        /// use and clears those combos with message 334 (CB_SETCURSEL) and index -1. Then each
        /// combo is scanned and set to the item whose data equals its stored value.
        /// </summary>
        internal static unsafe void ZeitraumBADlg_UpdateSelection(CZeitraumBADlg* b)
        {
            // Mode 0 resets 1496, 1508 and 1512 to -1, sets 1520 to 0 and clears the four matching
            // combos. The values at 1488, 1492, 1500 and 1504 keep what they held.
            if (*(int*)((long)b + (long)((ulong)1516)) == 0)
            {
                *(int*)((long)b + (long)((ulong)1496)) = -1;
                *(int*)((long)b + (long)((ulong)1508)) = -1;
                *(int*)((long)b + (long)((ulong)1512)) = -1;
                *(int*)((long)b + (long)((ulong)1520)) = 0;
                SendMessageW(*(int*)((long)b + (long)((ulong)752)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1136)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1264)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1392)), 334u, 4294967295u, 0);
            }
            // Mode 1 resets the four values that mode 0 keeps, again sets 1520 to 0, and clears
            // those four combos plus the one at 1392.
            if (*(int*)((long)b + (long)((ulong)1516)) == 1)
            {
                *(int*)((long)b + (long)((ulong)1488)) = -1;
                *(int*)((long)b + (long)((ulong)1492)) = -1;
                *(int*)((long)b + (long)((ulong)1500)) = -1;
                *(int*)((long)b + (long)((ulong)1504)) = -1;
                *(int*)((long)b + (long)((ulong)1520)) = 0;
                SendMessageW(*(int*)((long)b + (long)((ulong)496)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)624)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)880)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1008)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1392)), 334u, 4294967295u, 0);
            }
            // Mode 2 resets all seven values from 1488 to 1512 to -1 and clears their combos, but
            // leaves 1520 and the combo at 1392 alone. A mode outside 0 to 2 skips all resetting
            // and only restores selections below.
            if (*(int*)((long)b + (long)((ulong)1516)) == 2)
            {
                *(int*)((long)b + (long)((ulong)1488)) = -1;
                *(int*)((long)b + (long)((ulong)1492)) = -1;
                *(int*)((long)b + (long)((ulong)1496)) = -1;
                *(int*)((long)b + (long)((ulong)1500)) = -1;
                *(int*)((long)b + (long)((ulong)1504)) = -1;
                *(int*)((long)b + (long)((ulong)1508)) = -1;
                *(int*)((long)b + (long)((ulong)1512)) = -1;
                SendMessageW(*(int*)((long)b + (long)((ulong)496)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)624)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)752)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)880)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1008)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1136)), 334u, 4294967295u, 0);
                SendMessageW(*(int*)((long)b + (long)((ulong)1264)), 334u, 4294967295u, 0);
            }
            int c;
            int e;
            int f;
            int h;
            int l;
            int n;
            int p;
            int r = 0;


            HWND__* s;

            HWND__* t;

            HWND__* u;

            HWND__* x;

            HWND__* y;

            HWND__* ar;

            HWND__* @as;
            HWND__* by = (HWND__*)*(int*)((long)b + (long)((ulong)496));
            CZeitraumBADlg* cb;

            CZeitraumBADlg* ch;

            CZeitraumBADlg* cp;

            CZeitraumBADlg* cs;

            CZeitraumBADlg* cx;

            CZeitraumBADlg* cy;

            CZeitraumBADlg* dc;
            // Each scan is a do-while guarded by a count check with message 326 (CB_GETCOUNT), so
            // an empty combo is skipped. The count and handle are read again on every pass. Each
            // matching item triggers CB_SETCURSEL, so with duplicate data the last match wins;
            // with no match the selection stays as it was, or cleared if the mode cleared it.
            if (0 < SendMessageW(by, 326u, 0u, 0))
            {
                // @do points at the stored value at 1488 for the combo at 496; the pointer type
                // only serves to read an int there.
                CZeitraumBADlg* @do = (CZeitraumBADlg*)((long)b + (long)((ulong)1488));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)496)), 336u, (uint)r, 0) ==
                        *(int*)@do)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)496)), 334u, (uint)r, 0);
                    }
                    r++;
                    by = (HWND__*)*(int*)((long)b + (long)((ulong)496));
                } while (r < SendMessageW(by, 326u, 0u, 0));
            }
            p = 0;

            @as = (HWND__*)*(int*)((long)b + (long)((ulong)624));
            if (0 < SendMessageW(@as, 326u, 0u, 0))
            {
                // Same scan for the combo at 624 against the value at 1492.
                dc = (CZeitraumBADlg*)((long)b + (long)((ulong)1492));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)624)), 336u, (uint)p, 0) ==
                        *(int*)dc)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)624)), 334u, (uint)p, 0);
                    }
                    p++;
                    @as = (HWND__*)*(int*)((long)b + (long)((ulong)624));
                } while (p < SendMessageW(@as, 326u, 0u, 0));
            }
            n = 0;

            ar = (HWND__*)*(int*)((long)b + (long)((ulong)752));
            if (0 < SendMessageW(ar, 326u, 0u, 0))
            {
                // Same scan for the combo at 752 against the value at 1496.
                cy = (CZeitraumBADlg*)((long)b + (long)((ulong)1496));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)752)), 336u, (uint)n, 0) ==
                        *(int*)cy)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)752)), 334u, (uint)n, 0);
                    }
                    n++;
                    ar = (HWND__*)*(int*)((long)b + (long)((ulong)752));
                } while (n < SendMessageW(ar, 326u, 0u, 0));
            }
            l = 0;

            y = (HWND__*)*(int*)((long)b + (long)((ulong)880));
            if (0 < SendMessageW(y, 326u, 0u, 0))
            {
                // Same scan for the combo at 880 against the value at 1500.
                cx = (CZeitraumBADlg*)((long)b + (long)((ulong)1500));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)880)), 336u, (uint)l, 0) ==
                        *(int*)cx)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)880)), 334u, (uint)l, 0);
                    }
                    l++;
                    y = (HWND__*)*(int*)((long)b + (long)((ulong)880));
                } while (l < SendMessageW(y, 326u, 0u, 0));
            }
            h = 0;

            x = (HWND__*)*(int*)((long)b + (long)((ulong)1008));
            if (0 < SendMessageW(x, 326u, 0u, 0))
            {
                // Same scan for the combo at 1008 against the value at 1504.
                cs = (CZeitraumBADlg*)((long)b + (long)((ulong)1504));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)1008)), 336u, (uint)h, 0) ==
                        *(int*)cs)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)1008)), 334u, (uint)h, 0);
                    }
                    h++;
                    x = (HWND__*)*(int*)((long)b + (long)((ulong)1008));
                } while (h < SendMessageW(x, 326u, 0u, 0));
            }
            f = 0;

            u = (HWND__*)*(int*)((long)b + (long)((ulong)1136));
            if (0 < SendMessageW(u, 326u, 0u, 0))
            {
                // Same scan for the combo at 1136 against the value at 1508.
                cp = (CZeitraumBADlg*)((long)b + (long)((ulong)1508));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)1136)), 336u, (uint)f, 0) ==
                        *(int*)cp)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)1136)), 334u, (uint)f, 0);
                    }
                    f++;
                    u = (HWND__*)*(int*)((long)b + (long)((ulong)1136));
                } while (f < SendMessageW(u, 326u, 0u, 0));
            }
            e = 0;

            t = (HWND__*)*(int*)((long)b + (long)((ulong)1264));
            if (0 < SendMessageW(t, 326u, 0u, 0))
            {
                // Same scan for the combo at 1264 against the value at 1512.
                ch = (CZeitraumBADlg*)((long)b + (long)((ulong)1512));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)1264)), 336u, (uint)e, 0) ==
                        *(int*)ch)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)1264)), 334u, (uint)e, 0);
                    }
                    e++;
                    t = (HWND__*)*(int*)((long)b + (long)((ulong)1264));
                } while (e < SendMessageW(t, 326u, 0u, 0));
            }
            c = 0;

            s = (HWND__*)*(int*)((long)b + (long)((ulong)1392));
            if (0 < SendMessageW(s, 326u, 0u, 0))
            {
                // After a mode 0 or 1 reset, 1520 holds 0, so the combo at 1392 is set to the item
                // whose data is 0, if there is one.
                cb = (CZeitraumBADlg*)((long)b + (long)((ulong)1520));
                do
                {
                    if (SendMessageW(*(int*)((long)b + (long)((ulong)1392)), 336u, (uint)c, 0) ==
                        *(int*)cb)
                    {
                        SendMessageW(*(int*)((long)b + (long)((ulong)1392)), 334u, (uint)c, 0);
                    }
                    c++;
                    s = (HWND__*)*(int*)((long)b + (long)((ulong)1392));
                } while (c < SendMessageW(s, 326u, 0u, 0));
            }
        }

        /// <summary>
        /// UpdateData is called with 1 before UpdateSelection and 0 after it, so the whole update runs
        /// between the two calls.
        /// </summary>
        internal static unsafe void ZeitraumBADlg_RefreshSelection(CZeitraumBADlg* b)
        {
            // This first call loads the radio index into 1516 before UpdateSelection reads it. The
            // later call writes the exchanged values back to the controls.
            UpdateData((CWnd*)b, 1);
            ZeitraumBADlg_UpdateSelection(b);
            UpdateData((CWnd*)b, 0);
        }

        /// <summary>
        /// Binds four of the IDs that ZeitraumBADlg also uses (16384, 16386, 16385, 16387) at this
        /// class's own offsets; no radio group is exchanged.
        /// </summary>
        internal static unsafe void ZeitraumMonatDlg_DoDataExchange(CZeitraumMonatDlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 16384, (CWnd*)((long)b + (long)((ulong)472)));
            DDX_Control(pDX, 16386, (CWnd*)((long)b + (long)((ulong)600)));
            DDX_Control(pDX, 16385, (CWnd*)((long)b + (long)((ulong)728)));
            DDX_Control(pDX, 16387, (CWnd*)((long)b + (long)((ulong)856)));
        }

        internal static unsafe AFX_MSGMAP* ZeitraumMonatDlg_GetMessageMap(CZeitraumMonatDlg* b)
        {
            return ZeitraumMonatDlgMessageMap();
        }

        /// <summary>
        /// Same colour setup as MitteilungDlg_OnCreate, with the colour at 1012 and the brush at
        /// 1004.
        /// </summary>
        internal static unsafe int ZeitraumMonatDlg_OnCreate(CZeitraumMonatDlg* b, tagCREATESTRUCTW* lpcs)
        {
            if (Default((CWnd*)b) != 0)
            {
                return -1;
            }
            int c;
            uint e;
            int f;
            int h;
            System.Windows.Media.Color color = new Configuration().DefaultDialogBackgroundColor;
            h = color.B << 8;
            f = ((color.G | h) << 8);
            c = (color.R | f);
            *(int*)((long)b + (long)((ulong)1012)) = c;
            e = (uint)c;
            Attach((CGdiObject*)((long)b + (long)((ulong)1004)), CreateSolidBrush(e));
            return 0;
        }

        /// <summary>
        /// Binds three IDs, leaving out 16386, which the month dialog binds.
        /// </summary>
        internal static unsafe void ZeitraumJahrDlg_DoDataExchange(CZeitraumJahrDlg* b, CDataExchange* pDX)
        {
            DDX_Control(pDX, 16384, (CWnd*)((long)b + (long)((ulong)472)));
            DDX_Control(pDX, 16385, (CWnd*)((long)b + (long)((ulong)600)));
            DDX_Control(pDX, 16387, (CWnd*)((long)b + (long)((ulong)728)));
        }

        internal static unsafe AFX_MSGMAP* ZeitraumJahrDlg_GetMessageMap(CZeitraumJahrDlg* b)
        {
            return ZeitraumJahrDlgMessageMap();
        }

        /// <summary>
        /// Same colour setup as MitteilungDlg_OnCreate, with the colour at 884 and the brush at
        /// 876.
        /// </summary>
        internal static unsafe int ZeitraumJahrDlg_OnCreate(CZeitraumJahrDlg* b, tagCREATESTRUCTW* lpcs)
        {
            if (Default((CWnd*)b) != 0)
            {
                return -1;
            }
            int c;
            uint e;
            int f;
            int h;
            System.Windows.Media.Color color = new Configuration().DefaultDialogBackgroundColor;
            h = color.B << 8;
            f = ((color.G | h) << 8);
            c = (color.R | f);
            *(int*)((long)b + (long)((ulong)884)) = c;
            e = (uint)c;
            Attach((CGdiObject*)((long)b + (long)((ulong)876)), CreateSolidBrush(e));
            return 0;
        }

        /// <summary>
        /// Each of the nine GetDialogBaseClass functions returns ska() and takes no object.
        /// </summary>
        internal static unsafe CRuntimeClass* GetDialogBaseClass1()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass2()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass3()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass4()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass5()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass6()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass7()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass8()
        {
            return ska();
        }

        internal static unsafe CRuntimeClass* GetDialogBaseClass9()
        {
            return ska();
        }

        /// <summary>
        /// The parent view keeps the list pointer as a 32-bit value at 1236. ShowListe and
        /// HideListe read the same field through the parent window.
        /// </summary>
        internal static unsafe CUmlageBauListe* AbrechnungView_GetUmlageBauListe(CAbrechnungView* b)
        {
            return (CUmlageBauListe*)*(int*)((long)b + (long)((ulong)1236));
        }

        internal static unsafe CObject* UmlageBauDlg_CreateObject()
        {
            CUmlageBauDlg* b = (CUmlageBauDlg*)@new(1464u);
            bool e = false;
            CUmlageBauDlg* c;

            try
            {
                if (b != null)
                {
                    c = ConstructUmlageBauDlg(b);
                }
                else
                {
                    c = null;
                }
                e = true;
            }
            finally
            {
                if (!e)
                {
                    ___CxxCallUnwindDelDtor(&delete, b);
                }
            }
            return (CObject*)c;
        }

        /// <summary>
        /// Both UmlageBau classes report soh() as their base class.
        /// </summary>
        internal static unsafe CRuntimeClass* UmlageBauDlg_GetBaseClass()
        {
            return soh();
        }

        /// <summary>
        /// The data values do not live in the dialog. Each is reached through the pointer at 968
        /// plus an offset into that object: 472, 480 and 504 as doubles, 512 as a check state, 220
        /// as text and 524 as a long. Only the control members sit inside the dialog itself.
        /// </summary>
        internal static unsafe void UmlageBauDlg_DoDataExchange(CUmlageBauDlg* b, CDataExchange* pDX)
        {
            ProDDX_DoubleMitFormat(pDX, 16256, (double*)(*(int*)((long)b + (long)((ulong)968)) + 472), 0, 2, 1);
            DDX_Control(pDX, 16256, (CWnd*)((long)b + (long)((ulong)560)));
            ProDDX_DoubleMitFormat(pDX, 16258, (double*)(*(int*)((long)b + (long)((ulong)968)) + 480), 0, 2, 1);
            DDX_Control(pDX, 16258, (CWnd*)((long)b + (long)((ulong)696)));
            ProDDX_DoubleMitFormat(pDX, 16260, (double*)(*(int*)((long)b + (long)((ulong)968)) + 504), 0, 2, 1);
            DDX_Control(pDX, 16260, (CWnd*)((long)b + (long)((ulong)832)));
            DDX_Check(pDX, 16252, (int*)(*(int*)((long)b + (long)((ulong)968)) + 512));
            DDX_Text(pDX, 4186, (ATL.az*)(*(int*)((long)b + (long)((ulong)968)) + 220));
            DDX_Control(pDX, 4183, (CWnd*)((long)b + (long)((ulong)336)));
            DDX_Control(pDX, 16123, (CWnd*)((long)b + (long)((ulong)1200)));
            // The parent view is found from the dialog's window handle at offset 32. Control 16116
            // is bound to the member at 976 only when the view's int at 6868 is 109. HideListe and
            // OnComboSelected apply the same test before touching that member.
            if (*(int*)((long)FromHandle(GetParent(*(int*)((long)b + (long)((ulong)32)))) + (long)((ulong)6868)) == 109)
            {
                DDX_Control(pDX, 16116, (CWnd*)((long)b + (long)((ulong)976)));
            }
            DDX_LongEdit(pDX, 16271, (int*)(*(int*)((long)b + (long)((ulong)968)) + 524));
        }

        internal static unsafe AFX_MSGMAP* UmlageBauDlg_GetMessageMap(CUmlageBauDlg* b)
        {
            return UmlageBauDlgMessageMap();
        }

        internal static unsafe void UmlageBauDlg_DoNothing(CUmlageBauDlg* b)
        {
        }

        internal static unsafe int UmlageBauDlg_ShowListe(CUmlageBauDlg* b, uint wParam, int lParam)
        {
            // Shows (5 is SW_SHOW) the list window that the parent view holds at 1236. The result
            // is always 0, whatever wParam and lParam carry.
            ShowWindow((CWnd*)*(int*)((long)FromHandle(GetParent(*(int*)((long)b + (long)((ulong)32)))) + (long)((ulong)1236)), 5);
            return 0;
        }

        /// <summary>
        /// The list is always hidden. With a non-zero lParam, CancelEditCtrl is also called on each combo
        /// whose snh value differs from lParam, so the combo matching lParam is left alone.
        /// </summary>
        internal static unsafe int UmlageBauDlg_HideListe(CUmlageBauDlg* b, uint wParam, int lParam)
        {
            // 0 is SW_HIDE. The list is found the same way as in ShowListe.
            ShowWindow((CWnd*)*(int*)((long)FromHandle(GetParent(*(int*)((long)b + (long)((ulong)32)))) + (long)((ulong)1236)), 0);
            if (lParam != 0)
            {
                CUmlageBauDlg* c;
                CUmlageBauDlg* e;
                CUmlageBauDlg* f = (CUmlageBauDlg*)((long)b + (long)((ulong)336));
                if (snh((CWnd*)f) != lParam)
                {
                    CancelEditCtrl((CProComboBoxNet*)f);
                }
                e = (CUmlageBauDlg*)((long)b + (long)((ulong)1200));
                if (snh((CWnd*)e) != lParam)
                {
                    CancelEditCtrl((CProComboBoxNet*)e);
                }
                // The combo at 976 is only considered when the parent's value at 6868 is 109,
                // matching the binding condition in DoDataExchange.
                if (*(int*)((long)FromHandle(GetParent(*(int*)((long)b + (long)((ulong)32)))) + (long)((ulong)6868)) == 109)
                {
                    c = (CUmlageBauDlg*)((long)b + (long)((ulong)976));
                    if (snh((CWnd*)c) != lParam)
                    {
                        CancelEditCtrl((CProComboBoxNet*)c);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Runs sby when lParam matches snh of the combo at 976 while the parent is in mode 109,
        /// and sbd when it matches the combo at 336. Both checks run independently, a zero lParam
        /// does nothing, and the result is always 0.
        /// </summary>
        internal static unsafe int UmlageBauDlg_OnComboSelected(CUmlageBauDlg* b, uint wParam, int lParam)
        {
            CAbrechnungView* c = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + (long)((ulong)32))));
            if (lParam != 0)
            {
                // The mode test comes first in the && chain, so snh is not called on the 976
                // member unless the parent's value at 6868 is 109, the only case in which
                // DoDataExchange binds it.
                if (*(int*)((long)c + (long)((ulong)6868)) == 109 && snh((CWnd*)((long)b + (long)((ulong)976))) == lParam)
                {
                    sby(b);
                }
                if (snh((CWnd*)((long)b + (long)((ulong)336))) == lParam)
                {
                    sbd(b);
                }
            }
            return 0;
        }

        /// <summary>
        /// Reports every index as selectable.
        /// </summary>
        internal static unsafe int UmlageBauDlg_IsSelectable(CUmlageBauDlg* b, int idx)
        {
            return 1;
        }

        /// <summary>
        /// Passes the help ID stored at 1192, with 0, to snd and returns 1.
        /// </summary>
        internal static unsafe int UmlageBauDlg_ShowHelp(CUmlageBauDlg* b, uint wParam, int lParam)
        {
            snd((CProFormView*)b, (uint)(*(int*)((long)b + (long)((ulong)1192))), 0);
            return 1;
        }

        /// <summary>
        /// Stores 10093 in the field that GetHelpId and ShowHelp read.
        /// </summary>
        internal static unsafe void UmlageBauDlg_InitHelpId(CUmlageBauDlg* b)
        {
            *(int*)((long)b + (long)((ulong)1192)) = 10093;
        }

        internal static unsafe uint UmlageBauDlg_GetHelpId(CUmlageBauDlg* b)
        {
            return (uint)(*(int*)((long)b + (long)((ulong)1192)));
        }

        /// <summary>
        /// Returns 0 for any dialog.
        /// </summary>
        internal static unsafe int UmlageBauDlg_GetState(CUmlageBauDlg* b)
        {
            return 0;
        }

        /// <summary>
        /// Forwards all creation arguments unchanged to soo and returns its result.
        /// </summary>
        internal static unsafe int UmlageBauListe_Create(CUmlageBauListe* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
        {
            return soo((CProFormView*)b, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
        }

        /// <summary>
        /// The dialog pointer sits at 1232, next to the list pointer at 1236;
        /// UmlageBauListe_OnSelection reads the same field.
        /// </summary>
        internal static unsafe CUmlageBauDlg* AbrechnungView_GetUmlageBauDlg(CAbrechnungView* b)
        {
            return (CUmlageBauDlg*)*(int*)((long)b + (long)((ulong)1232));
        }

        /// <summary>
        /// The allocation and unwind rules match UmlageBauDlg_CreateObject, with ConstructUmlageBauListe as the
        /// constructor and a 2552-byte block.
        /// </summary>
        internal static unsafe CObject* UmlageBauListe_CreateObject()
        {
            CUmlageBauListe* b = (CUmlageBauListe*)@new(2552u);
            bool e = false;
            CUmlageBauListe* c;

            try
            {
                if (b != null)
                {
                    c = ConstructUmlageBauListe(b);
                }
                else
                {
                    c = null;
                }
                e = true;
            }
            finally
            {
                if (!e)
                {
                    ___CxxCallUnwindDelDtor(&delete, b);
                }
            }
            return (CObject*)c;
        }

        internal static unsafe CRuntimeClass* UmlageBauListe_GetBaseClass()
        {
            return soh();
        }

        internal static unsafe AFX_MSGMAP* UmlageBauListe_GetMessageMap(CUmlageBauListe* b)
        {
            return UmlageBauListeMessageMap();
        }

        /// <summary>
        /// Finds the dialog through the parent view's pointer at 1232 and stores pszReturn at 332.
        /// When that pointer is not null, it sends message 10040 to the dialog's window with
        /// lReturn and pszReturn unchanged. The store happens even without a dialog, and 1 is
        /// always returned.
        /// </summary>
        internal static unsafe int UmlageBauListe_OnSelection(CUmlageBauListe* b, uint lReturn, int pszReturn)
        {
            CUmlageBauDlg* c = (CUmlageBauDlg*)*(int*)((long)FromHandle(GetParent(*(int*)((long)b + (long)((ulong)32)))) +
                          (long)((ulong)1232));
            *(int*)((long)b + (long)((ulong)332)) = pszReturn;
            if (c != null)
            {
                // SendMessageW waits for the target window to process the message, so the dialog's
                // handler for 10040 has run by the time this call returns.
                SendMessageW(*(int*)((long)c + (long)((ulong)32)), 10040u, lReturn, pszReturn);
            }
            return 1;
        }
    }
