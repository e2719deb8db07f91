/*
 * Native MFC dialog pages are wired to a certificate object through raw byte offsets into each
 * dialog instance. DoDataExchange binds control IDs to member slots, and the save handlers run
 * UpdateData first, so those slots hold the current control contents before they are copied onto
 * the object returned by GetBescheinigung as strings, booleans, ids or looked-up Staat entities.
 * Key-based helpers turn a key into a combo box index. The create handlers each build a solid
 * background brush from the configured dialog colour. The tab control handler hides the previous
 * page and shows the newly selected one. Each window object keeps its window handle at offset 32,
 * and every offset here must match the native layout.
 */
using Quanedex.Common.Dialogs;
using static Quanedex.Lohn.Common.Legacy.Persondaten;
using Quanedex.Entities;

internal partial class Module1
{
    // ===================================================================
    // CBescheinigungA1AusnahmeTab2Dlg
    // ===================================================================

    internal static unsafe int A1AusnahmeTab2Dlg_SelectComboEntry(
        CBescheinigungA1AusnahmeTab2Dlg* b, CComboBox* cb, int schluessel)
    {
        // The result is the entry's position in the map's Values enumeration, and it is used
        // directly as a combo index. It only lines up with the list when the combo holds the same
        // entries in the same order.
        int ergebnis = 0;
        // A key of -1 returns 0 without sending any message, so the combo keeps whatever selection
        // it already has.
        if (schluessel == -1)
        {
            return 0;
        }

        // Two combo objects live at offsets 224 and 480, each with its own key map at 928 and 932.
        // Comparing window handles decides which map belongs to the combo passed in.
        CWnd* ersteListe = (CWnd*)((nint)b + 224);
        // Offset 32 holds a window's handle. A null window counts as handle 0, so it only matches
        // a combo whose handle is also 0.
        int ersteListeHandle = ersteListe == null ? 0 : *(int*)((nint)ersteListe + 32);
        uint comboHandle = (uint)(*(int*)((nint)cb + 32));
        if (ersteListeHandle == (int)comboHandle)
        {
            // Each entry before the matching key adds one. Example: with keys 7, 3, 9 and
            // schluessel 9, the loop counts 7 and 3, stops at 9, and the index is 2.
            foreach (SchluesselBezeichnung schluesselBezeichnung in GetSchluesselMap((bt*)((nint)b + 928)).Values)
            {
                if (schluesselBezeichnung.Schluessel == schluessel)
                {
                    break;
                }

                // If the key is absent, the loop runs to the end and ergebnis becomes the entry
                // count, one past the last valid index.
                ergebnis++;
            }
        }
        else
        {
            // Handled only when the combo is not the first list. If it matches neither list,
            // ergebnis stays 0 and index 0 gets selected.
            CWnd* zweiteListe = (CWnd*)((nint)b + 480);
            int zweiteListeHandle = zweiteListe == null ? 0 : *(int*)((nint)zweiteListe + 32);
            if (zweiteListeHandle == (int)comboHandle)
            {
                foreach (SchluesselBezeichnung schluesselBezeichnung in GetSchluesselMap((bt*)((nint)b + 932)).Values)
                {
                    if (schluesselBezeichnung.Schluessel == schluessel)
                    {
                        break;
                    }

                    ergebnis++;
                }
            }
        }

        // Message 334 is the Win32 combo box set-selection message (CB_SETCURSEL). The computed
        // index is sent even when it came from the not-found or no-match cases.
        SendMessageW(*(int*)((nint)cb + 32), 334u, (uint)ergebnis, 0);
        return ergebnis;
    }

    /// <summary>
    /// This overload hands the text to euf and always returns 0. It sends nothing to the combo.
    /// </summary>
    internal static unsafe int A1AusnahmeTab2Dlg_SelectComboEntry(
        CBescheinigungA1AusnahmeTab2Dlg* b, CComboBox* cb, ATL.am* strBezeichnung)
    {
        euf(strBezeichnung);
        return 0;
    }

    // ===================================================================
    // CBescheinigungA1AusnahmeTab6Dlg
    // ===================================================================

    internal static unsafe void A1AusnahmeTab6Dlg_DoDataExchange(
        CBescheinigungA1AusnahmeTab6Dlg* b, CDataExchange* pDX)
    {
        // The radio group's selected index lands as an int at offset 168. SaveData turns it into
        // Schriftwechsel.
        DDX_Radio(pDX, 20661, (int*)((nint)b + 168));
        DDX_Control(pDX, 20640, (CWnd*)((nint)b + 752));
        DDX_Control(pDX, 20641, (CWnd*)((nint)b + 1056));
        DDX_Control(pDX, 20642, (CWnd*)((nint)b + 1360));
        // Text fields are not stored in control order. Offset 188 holds the address extra line
        // while 180 and 184 follow it, and SaveData reads each offset under the matching field.
        DDX_Text(pDX, 20648, (ATL.am*)((nint)b + 172));
        DDX_Text(pDX, 20643, (ATL.am*)((nint)b + 176));
        DDX_Text(pDX, 20644, (ATL.am*)((nint)b + 188));
        DDX_Text(pDX, 20645, (ATL.am*)((nint)b + 180));
        DDX_Text(pDX, 20646, (ATL.am*)((nint)b + 184));
        DDX_Text(pDX, 20649, (ATL.am*)((nint)b + 192));
        DDX_Text(pDX, 20650, (ATL.am*)((nint)b + 196));
        DDX_Control(pDX, 20653, (CWnd*)((nint)b + 232));
        DDX_Control(pDX, 20651, (CWnd*)((nint)b + 360));
        DDX_Control(pDX, 20652, (CWnd*)((nint)b + 488));
        DDX_Control(pDX, 20654, (CWnd*)((nint)b + 616));
        // Telephone lands at 220 and fax at 216. SaveData reads them back crosswise in the same
        // way, so the fields stay paired correctly.
        DDX_Text(pDX, 20655, (ATL.am*)((nint)b + 220));
        DDX_Text(pDX, 20656, (ATL.am*)((nint)b + 216));
        DDX_Text(pDX, 20657, (ATL.am*)((nint)b + 224));
        DDX_Text(pDX, 20658, (ATL.am*)((nint)b + 228));
    }

    /// <summary>
    /// Each dialog class returns its own static message map, which routes window messages to that
    /// class's handlers.
    /// </summary>
    internal static unsafe AFX_MSGMAP* A1AusnahmeTab6Dlg_GetMessageMap(CBescheinigungA1AusnahmeTab6Dlg* b)
    {
        return GetBescheinigungA1AusnahmeTab6DlgThisMessageMap();
    }

    internal static unsafe int A1AusnahmeTab6Dlg_SaveData(
        CBescheinigungA1AusnahmeTab6Dlg* b, uint lReturn, int pszReturn)
    {
        // A second argument of 1 makes MFC copy control contents into the bound members. Every
        // read below depends on this running first.
        UpdateData((CWnd*)b, 1);
        // The certificate reference lives at offset 744. Every GetBescheinigung call resolves it
        // again rather than caching the result.
        dk* bescheinigung = (dk*)((nint)b + 744);
        // Radio index 0 maps to Schriftwechsel 1, and any other value maps to 2. That includes -1,
        // where no button is selected.
        if (*(int*)((nint)b + 168) == 0)
        {
            GetBescheinigung(bescheinigung).Schriftwechsel = 1;
        }
        else
        {
            GetBescheinigung(bescheinigung).Schriftwechsel = 2;
        }

        GetBescheinigung(bescheinigung).BVS_Name = new string(GetString((ATL.bp*)((nint)b + 172)));
        GetBescheinigung(bescheinigung).BVS_Strasse = new string(GetString((ATL.bp*)((nint)b + 176)));
        GetBescheinigung(bescheinigung).BVS_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 188)));
        GetBescheinigung(bescheinigung).BVS_Plz = new string(GetString((ATL.bp*)((nint)b + 180)));
        GetBescheinigung(bescheinigung).BVS_Ort = new string(GetString((ATL.bp*)((nint)b + 184)));
        GetBescheinigung(bescheinigung).AG_KontaktNachname = new string(GetString((ATL.bp*)((nint)b + 192)));
        GetBescheinigung(bescheinigung).AG_KontaktVorname = new string(GetString((ATL.bp*)((nint)b + 196)));
        // Message 327 asks the combo for its current selection (CB_GETCURSEL). Message 336 then
        // reads that item's data (CB_GETITEMDATA). The stored gender value is therefore the item
        // data, not the list position. The handle at 648 belongs to the combo object at 616, which
        // is 616 + 32.
        int geschlechtAuswahl = SendMessageW(*(int*)((nint)b + 648), 327u, 0u, 0);
        var geschlechtHandle = (HWND__*)*(int*)((nint)b + 648);
        *(int*)((nint)b + 212) = SendMessageW(geschlechtHandle, 336u, (uint)geschlechtAuswahl, 0);
        int titelAuswahl = SendMessageW(*(int*)((nint)b + 264), 327u, 0u, 0);
        // With no selection, the index is -1 and the title member at 208 keeps its earlier text.
        // Vorsatzwort and Namenszusatz below follow the same rule.
        if (titelAuswahl > -1)
        {
            // The combo object at 232 has its handle at 264. The pairs for the other combos are
            // 360/392 and 488/520.
            ComboBox_GetLBText((CComboBox*)((nint)b + 232), titelAuswahl, (ATL.am*)((nint)b + 208));
        }

        int vorsatzwortAuswahl = SendMessageW(*(int*)((nint)b + 392), 327u, 0u, 0);
        if (vorsatzwortAuswahl > -1)
        {
            ComboBox_GetLBText((CComboBox*)((nint)b + 360), vorsatzwortAuswahl, (ATL.am*)((nint)b + 200));
        }

        int namenszusatzAuswahl = SendMessageW(*(int*)((nint)b + 520), 327u, 0u, 0);
        if (namenszusatzAuswahl > -1)
        {
            ComboBox_GetLBText((CComboBox*)((nint)b + 488), namenszusatzAuswahl, (ATL.am*)((nint)b + 204));
        }

        GetBescheinigung(bescheinigung).AG_KontaktVorsatzwort = new string(GetString((ATL.bp*)((nint)b + 200)));
        GetBescheinigung(bescheinigung).AG_KontaktNamenszusatz = new string(GetString((ATL.bp*)((nint)b + 204)));
        GetBescheinigung(bescheinigung).AG_KontaktTitel = new string(GetString((ATL.bp*)((nint)b + 208)));
        GetBescheinigung(bescheinigung).AG_KontaktGeschlecht = *(int*)((nint)b + 212);
        GetBescheinigung(bescheinigung).AG_KontaktTelefax = new string(GetString((ATL.bp*)((nint)b + 216)));
        GetBescheinigung(bescheinigung).AG_KontaktTelefon = new string(GetString((ATL.bp*)((nint)b + 220)));
        GetBescheinigung(bescheinigung).AG_KontaktEmail = new string(GetString((ATL.bp*)((nint)b + 224)));
        GetBescheinigung(bescheinigung).AG_KontaktAktenzeichen = new string(GetString((ATL.bp*)((nint)b + 228)));
        // The parent window is looked up from this page's handle and treated as the tab control.
        var parent = (CBescheinigungA1AusnahmeTabCtrl*)FromHandle(GetParent(*(int*)((nint)b + 32)));
        // The value at parent offset 168 is only written while it is still -1. It stays -1 when
        // dje returns nonzero and becomes 5 otherwise, and any earlier value other than -1 is left
        // alone.
        if (parent != null && *(int*)((nint)parent + 168) == -1)
        {
            *(int*)((nint)parent + 168) = dje(b) != 0 ? -1 : 5;
        }

        // Always reports success. No field is validated here.
        return 1;
    }

    internal static unsafe int A1AusnahmeTab6Dlg_SelectComboEntry(
        CBescheinigungA1AusnahmeTab6Dlg* b, CComboBox* cb, int schluessel)
    {
        // The same counting method as the Tab2 helper, but with a single list at 616 and key map
        // at 1688. There is no check for -1, so an unknown key or -1 yields the entry count or
        // position 0 like any other key.
        int ergebnis = 0;
        CWnd* liste = (CWnd*)((nint)b + 616);
        int listeHandle = liste == null ? 0 : *(int*)((nint)liste + 32);
        if (listeHandle == *(int*)((nint)cb + 32))
        {
            foreach (SchluesselBezeichnung schluesselBezeichnung in GetSchluesselMap((bt*)((nint)b + 1688)).Values)
            {
                if (schluesselBezeichnung.Schluessel == schluessel)
                {
                    break;
                }

                ergebnis++;
            }
        }

        SendMessageW(*(int*)((nint)cb + 32), 334u, (uint)ergebnis, 0);
        return ergebnis;
    }

    internal static unsafe int A1AusnahmeTab6Dlg_OnCreate(
        CBescheinigungA1AusnahmeTab6Dlg* b, tagCREATESTRUCTW* lpcs)
    {
        // Default runs the base creation. A nonzero result makes this return -1, which tells
        // Windows to abort creation, and no brush is made.
        if (Default((CWnd*)b) != 0)
        {
            return -1;
        }

        var configuration = new Configuration();
        var backgroundColor = configuration.DefaultDialogBackgroundColor;
        // The colour is packed as R | G<<8 | B<<16, the Win32 COLORREF layout. Example: R=G=B=240
        // gives (240<<8 | 240)<<8 | 240 = 15790320. OR is used instead of addition, which is exact
        // because each channel is below 256.
        int value = backgroundColor.B << 8;
        int num2 = (backgroundColor.G | value) << 8;
        int num3 = backgroundColor.R | num2;
        *(int*)((nint)b + 1700) = num3;
        // Attach hands the new native brush to the GDI wrapper object embedded in the dialog.
        Attach((CGdiObject*)((nint)b + 1692), CreateSolidBrush((uint)num3));

        return 0;
    }

    // ===================================================================
    // CBescheinigungA1AusnahmeTab7Dlg
    // ===================================================================

    internal static unsafe void A1AusnahmeTab7Dlg_DoDataExchange(
        CBescheinigungA1AusnahmeTab7Dlg* b, CDataExchange* pDX)
    {
        // The checkbox state lands as an int at 168. The certificate reference sits right after
        // it, at 172.
        DDX_Control(pDX, 20550, (CWnd*)((nint)b + 176));
        DDX_Check(pDX, 20551, (int*)((nint)b + 168));
    }

    internal static unsafe AFX_MSGMAP* A1AusnahmeTab7Dlg_GetMessageMap(CBescheinigungA1AusnahmeTab7Dlg* b)
    {
        return GetBescheinigungA1AusnahmeTab7DlgThisMessageMap();
    }

    internal static unsafe int A1AusnahmeTab7Dlg_SaveData(
        CBescheinigungA1AusnahmeTab7Dlg* b, uint lReturn, int pszReturn)
    {
        UpdateData((CWnd*)b, 1);
        // Any nonzero checkbox state becomes true, and the byte only carries the 0/1 value into
        // the bool.
        byte value = (byte)((*(int*)((nint)b + 168) != 0) ? 1 : 0);
        GetBescheinigung((dk*)((nint)b + 172)).AntragPflichtversicherungRV = value != 0;
        return 1;
    }

    internal static unsafe int A1AusnahmeTab7Dlg_OnCreate(
        CBescheinigungA1AusnahmeTab7Dlg* b, tagCREATESTRUCTW* lpcs)
    {
        // The same create pattern as Tab6. Only the offsets of the colour and brush differ.
        if (Default((CWnd*)b) != 0)
        {
            return -1;
        }

        var configuration = new Configuration();
        var backgroundColor = configuration.DefaultDialogBackgroundColor;
        int value = backgroundColor.B << 8;
        int num2 = (backgroundColor.G | value) << 8;
        int num3 = backgroundColor.R | num2;
        *(int*)((nint)b + 500) = num3;
        Attach((CGdiObject*)((nint)b + 492), CreateSolidBrush((uint)num3));

        return 0;
    }

    // ===================================================================
    // CBescheinigungA1AusnahmeTab8Dlg
    // ===================================================================

    internal static unsafe void A1AusnahmeTab8Dlg_DoDataExchange(
        CBescheinigungA1AusnahmeTab8Dlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 20347, (CWnd*)((nint)b + 192));
        // Five checkbox ints sit in consecutive slots from 168 to 184, with the certificate
        // reference following at 188.
        DDX_Check(pDX, 20235, (int*)((nint)b + 168));
        DDX_Check(pDX, 20236, (int*)((nint)b + 172));
        DDX_Check(pDX, 20237, (int*)((nint)b + 176));
        DDX_Check(pDX, 20238, (int*)((nint)b + 180));
        DDX_Check(pDX, 20239, (int*)((nint)b + 184));
    }

    internal static unsafe AFX_MSGMAP* A1AusnahmeTab8Dlg_GetMessageMap(CBescheinigungA1AusnahmeTab8Dlg* b)
    {
        return GetBescheinigungA1AusnahmeTab8DlgThisMessageMap();
    }

    internal static unsafe int A1AusnahmeTab8Dlg_SaveData(
        CBescheinigungA1AusnahmeTab8Dlg* b, uint lReturn, int pszReturn)
    {
        UpdateData((CWnd*)b, 1);
        dk* bescheinigung = (dk*)((nint)b + 188);
        // Each checkbox maps one-to-one to a bool in the same order: 168 to Angabenwahrheit, then
        // 172 to 184 to Infopflicht1 to 4. Any nonzero state counts as checked.
        byte angabenwahrheit = (byte)((*(int*)((nint)b + 168) != 0) ? 1 : 0);
        GetBescheinigung(bescheinigung).Angabenwahrheit = angabenwahrheit != 0;
        byte infopflicht1 = (byte)((*(int*)((nint)b + 172) != 0) ? 1 : 0);
        GetBescheinigung(bescheinigung).Infopflicht1 = infopflicht1 != 0;
        byte infopflicht2 = (byte)((*(int*)((nint)b + 176) != 0) ? 1 : 0);
        GetBescheinigung(bescheinigung).Infopflicht2 = infopflicht2 != 0;
        byte infopflicht3 = (byte)((*(int*)((nint)b + 180) != 0) ? 1 : 0);
        GetBescheinigung(bescheinigung).Infopflicht3 = infopflicht3 != 0;
        byte infopflicht4 = (byte)((*(int*)((nint)b + 184) != 0) ? 1 : 0);
        GetBescheinigung(bescheinigung).Infopflicht4 = infopflicht4 != 0;

        return 1;
    }

    internal static unsafe int A1AusnahmeTab8Dlg_OnCreate(
        CBescheinigungA1AusnahmeTab8Dlg* b, tagCREATESTRUCTW* lpcs)
    {
        // The same create pattern as the other pages, using colour slot 516 and brush 508.
        if (Default((CWnd*)b) != 0)
        {
            return -1;
        }

        var configuration = new Configuration();
        var backgroundColor = configuration.DefaultDialogBackgroundColor;
        int value = backgroundColor.B << 8;
        int num2 = (backgroundColor.G | value) << 8;
        int num3 = backgroundColor.R | num2;
        *(int*)((nint)b + 516) = num3;
        Attach((CGdiObject*)((nint)b + 508), CreateSolidBrush((uint)num3));

        return 0;
    }

    // ===================================================================
    // CBescheinigungA1AusnahmeTabCtrl
    // ===================================================================

    internal static unsafe AFX_MSGMAP* A1AusnahmeTabCtrl_GetMessageMap(CBescheinigungA1AusnahmeTabCtrl* b)
    {
        return GetBescheinigungA1AusnahmeTabCtrlThisMessageMap();
    }

    internal static unsafe void A1AusnahmeTabCtrl_OnLButtonDown(
        CBescheinigungA1AusnahmeTabCtrl* b, uint nFlags, CPoint point)
    {
        // Default lets the tab control handle the click first, so the selection read afterwards
        // already reflects the newly clicked tab.
        Default((CWnd*)b);
        // Message 4911 is the Win32 tab control get-current-selection message (TCM_GETCURSEL), the
        // same call that TabCtrl_GetCurSel makes.
        int gewaehlterTab = SendMessageW(*(int*)((nint)b + 32), 4911u, 0u, 0);
        // Offset 160 holds the index of the page currently shown. Offset 128 starts an array of
        // 4-byte page window pointers indexed by tab.
        int bisherigerTab = *(int*)((nint)b + 160);
        if (bisherigerTab != gewaehlterTab)
        {
            // Example: switching from tab 0 to tab 2 hides the page stored at offset 128 and shows
            // the one at 128 + 2*4 = 136. ShowWindow 0 hides the window and 5 shows it.
            ShowWindow((CWnd*)*(int*)(bisherigerTab * 4 + (nint)b + 128), 0);
            // The selection is read again and that value is stored, so the index at 160 and the
            // page shown come from the same read.
            int neuerTab = SendMessageW(*(int*)((nint)b + 32), 4911u, 0u, 0);
            *(int*)((nint)b + 160) = neuerTab;
            ShowWindow((CWnd*)*(int*)(neuerTab * 4 + (nint)b + 128), 5);
            // Focus goes to the page just stored at 160, the one that was made visible.
            CWnd_SetFocus((CWnd*)*(int*)(*(int*)((nint)b + 160) * 4 + (nint)b + 128));
        }
    }

    internal static unsafe int TabCtrl_GetCurSel(CTabCtrl* b)
    {
        return SendMessageW(*(int*)((nint)b + 32), 4911u, 0u, 0);
    }

    internal static unsafe void CWnd_OnLButtonDown(CWnd* b, uint nFlags, CPoint point)
    {
        Default(b);
    }

    internal static unsafe int TabCtrl_GetItemRect(CTabCtrl* b, int nItem, tagRECT* lpRect)
    {
        // Message 4874 is the Win32 tab get-item-rectangle message (TCM_GETITEMRECT). The
        // rectangle pointer is passed as a 32-bit int, like every pointer in these offsets.
        return SendMessageW(*(int*)((nint)b + 32), 4874u, (uint)nItem, (int)lpRect);
    }

    internal static unsafe void CWnd_GetClientRect(CWnd* b, tagRECT* lpRect)
    {
        GetClientRect(*(int*)((nint)b + 32), lpRect);
    }

    /// <summary>
    /// dla and dlb are identical. Each forwards an arbitrary message to the window's handle and
    /// returns its result.
    /// </summary>
    internal static unsafe int dla(
        CWnd* b, uint message, uint wParam, int lParam)
    {
        return SendMessageW(*(int*)((nint)b + 32), message, wParam, lParam);
    }

    internal static unsafe int dlb(
        CWnd* b, uint message, uint wParam, int lParam)
    {
        return SendMessageW(*(int*)((nint)b + 32), message, wParam, lParam);
    }

    // ===================================================================
    // CBescheinigungA1ArbeitgeberDlg
    // ===================================================================

    internal static unsafe void* dlc(uint nSize)
    {
        // Allocates nSize bytes through @new and returns the raw block untyped.
        return @new(nSize);
    }

    // ===================================================================
    // CBescheinigungA1BeschaeftigungsstellenDlg
    // ===================================================================

    internal static unsafe void BeschaeftigungsstellenDlg_DoDataExchange(
        CBescheinigungA1BeschaeftigungsstellenDlg* b, CDataExchange* pDX)
    {
        // Eight location blocks share one layout. Text slots repeat every 24 bytes, starting at
        // 168, 192, 216 and so on up to 336, with the country id in the fifth int of each block.
        // The country combos sit at 960 and every 128 bytes after it.
        DDX_Control(pDX, 20717, (CWnd*)((nint)b + 360));
        DDX_Text(pDX, 20128, (ATL.am*)((nint)b + 168));
        DDX_Text(pDX, 20125, (ATL.am*)((nint)b + 172));
        DDX_Text(pDX, 20126, (ATL.am*)((nint)b + 176));
        // Control 20129 fills 184 and 20130 fills 180. OnOK reads Ort from 180 and Plz from 184.
        DDX_Text(pDX, 20129, (ATL.am*)((nint)b + 184));
        DDX_Text(pDX, 20130, (ATL.am*)((nint)b + 180));
        DDX_Control(pDX, 20180, (CWnd*)((nint)b + 960));
        DDX_Text(pDX, 20709, (ATL.am*)((nint)b + 192));
        DDX_Text(pDX, 20710, (ATL.am*)((nint)b + 196));
        DDX_Text(pDX, 20711, (ATL.am*)((nint)b + 200));
        DDX_Text(pDX, 20712, (ATL.am*)((nint)b + 208));
        DDX_Text(pDX, 20713, (ATL.am*)((nint)b + 204));
        DDX_Control(pDX, 20714, (CWnd*)((nint)b + 1088));
        DDX_Text(pDX, 20681, (ATL.am*)((nint)b + 216));
        DDX_Text(pDX, 20682, (ATL.am*)((nint)b + 220));
        DDX_Text(pDX, 20683, (ATL.am*)((nint)b + 224));
        DDX_Text(pDX, 20684, (ATL.am*)((nint)b + 232));
        DDX_Text(pDX, 20685, (ATL.am*)((nint)b + 228));
        DDX_Control(pDX, 20715, (CWnd*)((nint)b + 1216));
        DDX_Text(pDX, 20686, (ATL.am*)((nint)b + 240));
        DDX_Text(pDX, 20687, (ATL.am*)((nint)b + 244));
        DDX_Text(pDX, 20688, (ATL.am*)((nint)b + 248));
        DDX_Text(pDX, 20689, (ATL.am*)((nint)b + 256));
        DDX_Text(pDX, 20690, (ATL.am*)((nint)b + 252));
        DDX_Control(pDX, 20716, (CWnd*)((nint)b + 1344));
        DDX_Text(pDX, 20131, (ATL.am*)((nint)b + 264));
        DDX_Text(pDX, 20127, (ATL.am*)((nint)b + 268));
        DDX_Text(pDX, 20132, (ATL.am*)((nint)b + 272));
        DDX_Text(pDX, 20133, (ATL.am*)((nint)b + 280));
        DDX_Text(pDX, 20134, (ATL.am*)((nint)b + 276));
        DDX_Control(pDX, 20201, (CWnd*)((nint)b + 1472));
        DDX_Text(pDX, 20691, (ATL.am*)((nint)b + 288));
        DDX_Text(pDX, 20692, (ATL.am*)((nint)b + 292));
        DDX_Text(pDX, 20693, (ATL.am*)((nint)b + 296));
        DDX_Text(pDX, 20694, (ATL.am*)((nint)b + 304));
        DDX_Text(pDX, 20695, (ATL.am*)((nint)b + 300));
        DDX_Control(pDX, 20696, (CWnd*)((nint)b + 1600));
        DDX_Text(pDX, 20697, (ATL.am*)((nint)b + 312));
        DDX_Text(pDX, 20698, (ATL.am*)((nint)b + 316));
        DDX_Text(pDX, 20699, (ATL.am*)((nint)b + 320));
        DDX_Text(pDX, 20700, (ATL.am*)((nint)b + 328));
        DDX_Text(pDX, 20701, (ATL.am*)((nint)b + 324));
        DDX_Control(pDX, 20702, (CWnd*)((nint)b + 1728));
        DDX_Text(pDX, 20703, (ATL.am*)((nint)b + 336));
        DDX_Text(pDX, 20704, (ATL.am*)((nint)b + 340));
        DDX_Text(pDX, 20705, (ATL.am*)((nint)b + 344));
        DDX_Text(pDX, 20706, (ATL.am*)((nint)b + 352));
        DDX_Text(pDX, 20707, (ATL.am*)((nint)b + 348));
        DDX_Control(pDX, 20708, (CWnd*)((nint)b + 1856));
    }

    internal static unsafe AFX_MSGMAP* BeschaeftigungsstellenDlg_GetMessageMap(
        CBescheinigungA1BeschaeftigungsstellenDlg* b)
    {
        return GetBescheinigungA1BeschaeftigungsstellenDlgThisMessageMap();
    }

    internal static unsafe void BeschaeftigungsstellenDlg_OnOK(
        CBescheinigungA1BeschaeftigungsstellenDlg* b)
    {
        UpdateData((CWnd*)b, 1);
        // The certificate reference for this dialog sits at 952, right before the first country
        // combo at 960.
        dk* bescheinigung = (dk*)((nint)b + 952);
        GetBescheinigung(bescheinigung).BS4_Name = new string(GetString((ATL.bp*)((nint)b + 168)));
        GetBescheinigung(bescheinigung).BS4_Strasse = new string(GetString((ATL.bp*)((nint)b + 172)));
        GetBescheinigung(bescheinigung).BS4_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 176)));
        GetBescheinigung(bescheinigung).BS4_Ort = new string(GetString((ATL.bp*)((nint)b + 180)));
        GetBescheinigung(bescheinigung).BS4_Plz = new string(GetString((ATL.bp*)((nint)b + 184)));
        GetBescheinigung(bescheinigung).BS5_Name = new string(GetString((ATL.bp*)((nint)b + 192)));
        GetBescheinigung(bescheinigung).BS5_Strasse = new string(GetString((ATL.bp*)((nint)b + 196)));
        GetBescheinigung(bescheinigung).BS5_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 200)));
        GetBescheinigung(bescheinigung).BS5_Ort = new string(GetString((ATL.bp*)((nint)b + 204)));
        GetBescheinigung(bescheinigung).BS5_Plz = new string(GetString((ATL.bp*)((nint)b + 208)));
        GetBescheinigung(bescheinigung).BS6_Name = new string(GetString((ATL.bp*)((nint)b + 216)));
        GetBescheinigung(bescheinigung).BS6_Strasse = new string(GetString((ATL.bp*)((nint)b + 220)));
        GetBescheinigung(bescheinigung).BS6_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 224)));
        GetBescheinigung(bescheinigung).BS6_Ort = new string(GetString((ATL.bp*)((nint)b + 228)));
        GetBescheinigung(bescheinigung).BS6_Plz = new string(GetString((ATL.bp*)((nint)b + 232)));
        GetBescheinigung(bescheinigung).BS7_Name = new string(GetString((ATL.bp*)((nint)b + 240)));
        GetBescheinigung(bescheinigung).BS7_Strasse = new string(GetString((ATL.bp*)((nint)b + 244)));
        GetBescheinigung(bescheinigung).BS7_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 248)));
        GetBescheinigung(bescheinigung).BS7_Ort = new string(GetString((ATL.bp*)((nint)b + 252)));
        GetBescheinigung(bescheinigung).BS7_Plz = new string(GetString((ATL.bp*)((nint)b + 256)));
        GetBescheinigung(bescheinigung).BS8_Name = new string(GetString((ATL.bp*)((nint)b + 264)));
        GetBescheinigung(bescheinigung).BS8_Strasse = new string(GetString((ATL.bp*)((nint)b + 268)));
        GetBescheinigung(bescheinigung).BS8_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 272)));
        GetBescheinigung(bescheinigung).BS8_Ort = new string(GetString((ATL.bp*)((nint)b + 276)));
        GetBescheinigung(bescheinigung).BS8_Plz = new string(GetString((ATL.bp*)((nint)b + 280)));
        GetBescheinigung(bescheinigung).BS9_Name = new string(GetString((ATL.bp*)((nint)b + 288)));
        GetBescheinigung(bescheinigung).BS9_Strasse = new string(GetString((ATL.bp*)((nint)b + 292)));
        GetBescheinigung(bescheinigung).BS9_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 296)));
        GetBescheinigung(bescheinigung).BS9_Ort = new string(GetString((ATL.bp*)((nint)b + 300)));
        GetBescheinigung(bescheinigung).BS9_Plz = new string(GetString((ATL.bp*)((nint)b + 304)));
        GetBescheinigung(bescheinigung).BS10_Name = new string(GetString((ATL.bp*)((nint)b + 312)));
        GetBescheinigung(bescheinigung).BS10_Strasse = new string(GetString((ATL.bp*)((nint)b + 316)));
        GetBescheinigung(bescheinigung).BS10_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 320)));
        GetBescheinigung(bescheinigung).BS10_Ort = new string(GetString((ATL.bp*)((nint)b + 324)));
        GetBescheinigung(bescheinigung).BS10_Plz = new string(GetString((ATL.bp*)((nint)b + 328)));
        GetBescheinigung(bescheinigung).BS11_Name = new string(GetString((ATL.bp*)((nint)b + 336)));
        GetBescheinigung(bescheinigung).BS11_Strasse = new string(GetString((ATL.bp*)((nint)b + 340)));
        GetBescheinigung(bescheinigung).BS11_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 344)));
        GetBescheinigung(bescheinigung).BS11_Ort = new string(GetString((ATL.bp*)((nint)b + 348)));
        GetBescheinigung(bescheinigung).BS11_Plz = new string(GetString((ATL.bp*)((nint)b + 352)));
        // For each block, the selected country combo's item data, not its list index, is stored in
        // the block's id slot. The handle at 992 is combo 960 + 32, and each following combo
        // handle is 128 bytes further on.
        int auswahl4 = SendMessageW(*(int*)((nint)b + 992), 327u, 0u, 0);
        var landHandle4 = (HWND__*)*(int*)((nint)b + 992);
        *(int*)((nint)b + 188) = SendMessageW(landHandle4, 336u, (uint)auswahl4, 0);
        int auswahl5 = SendMessageW(*(int*)((nint)b + 1120), 327u, 0u, 0);
        var landHandle5 = (HWND__*)*(int*)((nint)b + 1120);
        *(int*)((nint)b + 212) = SendMessageW(landHandle5, 336u, (uint)auswahl5, 0);
        int auswahl6 = SendMessageW(*(int*)((nint)b + 1248), 327u, 0u, 0);
        var landHandle6 = (HWND__*)*(int*)((nint)b + 1248);
        *(int*)((nint)b + 236) = SendMessageW(landHandle6, 336u, (uint)auswahl6, 0);
        int auswahl7 = SendMessageW(*(int*)((nint)b + 1376), 327u, 0u, 0);
        var landHandle7 = (HWND__*)*(int*)((nint)b + 1376);
        *(int*)((nint)b + 260) = SendMessageW(landHandle7, 336u, (uint)auswahl7, 0);
        int auswahl8 = SendMessageW(*(int*)((nint)b + 1504), 327u, 0u, 0);
        var landHandle8 = (HWND__*)*(int*)((nint)b + 1504);
        *(int*)((nint)b + 284) = SendMessageW(landHandle8, 336u, (uint)auswahl8, 0);
        int auswahl9 = SendMessageW(*(int*)((nint)b + 1632), 327u, 0u, 0);
        var landHandle9 = (HWND__*)*(int*)((nint)b + 1632);
        *(int*)((nint)b + 308) = SendMessageW(landHandle9, 336u, (uint)auswahl9, 0);
        int auswahl10 = SendMessageW(*(int*)((nint)b + 1760), 327u, 0u, 0);
        var landHandle10 = (HWND__*)*(int*)((nint)b + 1760);
        *(int*)((nint)b + 332) = SendMessageW(landHandle10, 336u, (uint)auswahl10, 0);
        int auswahl11 = SendMessageW(*(int*)((nint)b + 1888), 327u, 0u, 0);
        var landHandle11 = (HWND__*)*(int*)((nint)b + 1888);
        *(int*)((nint)b + 356) = SendMessageW(landHandle11, 336u, (uint)auswahl11, 0);
        // Only ids greater than 0 are looked up through the session at 1992. An id of 0 or below,
        // such as -1 when nothing is selected, leaves that block's Land unchanged on the
        // certificate.
        int staatId4 = *(int*)((nint)b + 188);
        if (staatId4 > 0)
        {
            GetBescheinigung(bescheinigung).BS4_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId4);
        }

        int staatId5 = *(int*)((nint)b + 212);
        if (staatId5 > 0)
        {
            GetBescheinigung(bescheinigung).BS5_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId5);
        }

        int staatId6 = *(int*)((nint)b + 236);
        if (staatId6 > 0)
        {
            GetBescheinigung(bescheinigung).BS6_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId6);
        }

        int staatId7 = *(int*)((nint)b + 260);
        if (staatId7 > 0)
        {
            GetBescheinigung(bescheinigung).BS7_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId7);
        }

        int staatId8 = *(int*)((nint)b + 284);
        if (staatId8 > 0)
        {
            GetBescheinigung(bescheinigung).BS8_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId8);
        }

        int staatId9 = *(int*)((nint)b + 308);
        if (staatId9 > 0)
        {
            GetBescheinigung(bescheinigung).BS9_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId9);
        }

        int staatId10 = *(int*)((nint)b + 332);
        if (staatId10 > 0)
        {
            GetBescheinigung(bescheinigung).BS10_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId10);
        }

        int staatId11 = *(int*)((nint)b + 356);
        if (staatId11 > 0)
        {
            GetBescheinigung(bescheinigung).BS11_Land = GetSessionTarget((bu*)((nint)b + 1992)).Get<Staat>(staatId11);
        }

        // The base OnOK runs last, after every field has been copied, so the certificate is
        // complete when the dialog ends.
        DialogOnOK((CDialog*)b);
    }

    internal static unsafe int BeschaeftigungsstellenDlg_OnCreate(
        CBescheinigungA1BeschaeftigungsstellenDlg* b, tagCREATESTRUCTW* lpcs)
    {
        // The same create pattern as the tab pages, using colour slot 2036 and the brush wrapper
        // at 2028.
        if (Default((CWnd*)b) != 0)
        {
            return -1;
        }

        var configuration = new Configuration();
        var backgroundColor = configuration.DefaultDialogBackgroundColor;
        int value = backgroundColor.B << 8;
        int num2 = (backgroundColor.G | value) << 8;
        int num3 = backgroundColor.R | num2;
        *(int*)((nint)b + 2036) = num3;
        Attach((CGdiObject*)((nint)b + 2028), CreateSolidBrush((uint)num3));

        return 0;
    }
}
