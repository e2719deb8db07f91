/*
 * Copies the contents of three tabs of a certificate dialog into the bound certificate entity,
 * then refills their key-driven comboboxes and selects the saved entries again. Each tab's
 * SaveData first calls UpdateData to pull control values into fields held at fixed offsets inside
 * the dialog object. It then reads combobox keys through SendMessageW, converts the stored dates,
 * strings and flags, and writes them to the object returned by GetBescheinigung. The RefillCombo
 * methods reload a key map from Persondaten, repopulate the list and call the matching
 * SelectComboEntry, which finds the saved key's position in that map and selects it. SaveData also
 * sets a field on the parent tab control, but only while that field is still -1.
 */
using System;
using System.Windows.Media;
using Quanedex.Common.Dialogs;
using Quanedex.Entities;
using Quanedex.Lohn.Common.Legacy;

internal partial class Module1
{
    /// <summary>
    /// Returns 1 in every path. Each key is read from its combobox as CB_GETCURSEL (327) followed
    /// by CB_GETITEMDATA (336) for that index, so the stored value is the item data of the selected
    /// entry, not its position.
    /// </summary>
    internal static unsafe int A1Tab2Dlg_SaveData(CBescheinigungA1Tab2Dlg* b, uint lReturn, int pszReturn)
    {
        // UpdateData with 1 moves control contents into the member fields, and every plain field
        // read below depends on this having run first.
        UpdateData((CWnd*)b, 1);
        CBescheinigungA1Tab2Dlg* c2;
        CBescheinigungA1TabCtrl* e2;
        int staat3;
        int staat4;
        int staat5;
        // Six combo keys are cached: handle 1512 into 168, 3408 into 200, 3536 into 232, 3664 into
        // 256, 3792 into 280, and 872 into 436. With nothing selected, CB_GETCURSEL gives -1 and
        // CB_GETITEMDATA for that index gives CB_ERR (-1), so the cached key becomes -1. The key
        // at 200 is what A1Tab2Dlg_RefillCombo later hands back to A1Tab2Dlg_SelectComboEntry.
        int q0 = SendMessageW(*(int*)((nint)b + 1512), 327u, 0u, 0);
        *(int*)((nint)b + 168) = SendMessageW(*(int*)((nint)b + 1512), 336u, (uint)q0, 0);
        int q2 = SendMessageW(*(int*)((nint)b + 3408), 327u, 0u, 0);
        *(int*)((nint)b + 200) = SendMessageW(*(int*)((nint)b + 3408), 336u, (uint)q2, 0);
        int q4 = SendMessageW(*(int*)((nint)b + 3536), 327u, 0u, 0);
        *(int*)((nint)b + 232) = SendMessageW(*(int*)((nint)b + 3536), 336u, (uint)q4, 0);
        int q6 = SendMessageW(*(int*)((nint)b + 3664), 327u, 0u, 0);
        *(int*)((nint)b + 256) = SendMessageW(*(int*)((nint)b + 3664), 336u, (uint)q6, 0);
        int q8 = SendMessageW(*(int*)((nint)b + 3792), 327u, 0u, 0);
        *(int*)((nint)b + 280) = SendMessageW(*(int*)((nint)b + 3792), 336u, (uint)q8, 0);
        int q10 = SendMessageW(*(int*)((nint)b + 872), 327u, 0u, 0);
        *(int*)((nint)b + 436) = SendMessageW(*(int*)((nint)b + 872), 336u, (uint)q10, 0);
        // Keys of 0 or less, including the -1 of an empty selection, skip the lookup, so
        // EntsendungStaat keeps its earlier value. A positive key is resolved to a Staat through
        // the session at 4440.
        int num = *(int*)((nint)b + 168);
        if (num > 0)
            GetBescheinigung((dk*)((nint)b + 1472)).EntsendungStaat = GetSessionTarget((bu*)((nint)b + 4440)).Get<Staat>(num);
        int metldgTatSchl = *(int*)((nint)b + 200);
        if (metldgTatSchl > 0)
            GetBescheinigung((dk*)((nint)b + 1472)).EntsendungTaetigkeit = GetSessionTarget((bu*)((nint)b + 4440)).Get<MeldungTaetigkeitsschluesselLfdNr>(metldgTatSchl);
        // From here on c2 points at 1472, the same holder passed to GetBescheinigung above, so all
        // writes go to one entity.
        int befristet = *(int*)((nint)b + 172);
        c2 = (CBescheinigungA1Tab2Dlg*)((nint)b + 1472);
        GetBescheinigung((dk*)c2).EntsendungBefristet = befristet != 0;
        // Each date is the double at the start of a date field, and these fields sit 12 bytes
        // apart. DateTime.FromOADate turns the double into a DateTime.
        GetBescheinigung((dk*)c2).EntsendungBeginn = DateTime.FromOADate(*(double*)((nint)b + 176));
        GetBescheinigung((dk*)c2).EntsendungEnde = DateTime.FromOADate(*(double*)((nint)b + 188));
        // A radio index of 0 stores 2, and any other index stores 1.
        int num4 = *(int*)((nint)b + 208);
        if (num4 != 0)
            GetBescheinigung((dk*)c2).BeschaeftigungsstelleArt = 1;
        else
            GetBescheinigung((dk*)c2).BeschaeftigungsstelleArt = 2;
        // Each string is copied into a new managed string from the buffer GetString returns. The
        // three workplace blocks use fields 212 to 228, 236 to 252 and 260 to 276, and each
        // block's country key is cached separately at 232, 256 and 280.
        GetBescheinigung((dk*)c2).BS1_Name = new string(GetString((ATL.bp*)((nint)b + 212)));
        GetBescheinigung((dk*)c2).BS1_Strasse = new string(GetString((ATL.bp*)((nint)b + 216)));
        GetBescheinigung((dk*)c2).BS1_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 220)));
        GetBescheinigung((dk*)c2).BS1_Ort = new string(GetString((ATL.bp*)((nint)b + 224)));
        GetBescheinigung((dk*)c2).BS1_Plz = new string(GetString((ATL.bp*)((nint)b + 228)));
        GetBescheinigung((dk*)c2).BS2_Name = new string(GetString((ATL.bp*)((nint)b + 236)));
        GetBescheinigung((dk*)c2).BS2_Strasse = new string(GetString((ATL.bp*)((nint)b + 240)));
        GetBescheinigung((dk*)c2).BS2_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 244)));
        GetBescheinigung((dk*)c2).BS2_Ort = new string(GetString((ATL.bp*)((nint)b + 248)));
        GetBescheinigung((dk*)c2).BS2_Plz = new string(GetString((ATL.bp*)((nint)b + 252)));
        GetBescheinigung((dk*)c2).BS3_Name = new string(GetString((ATL.bp*)((nint)b + 260)));
        GetBescheinigung((dk*)c2).BS3_Strasse = new string(GetString((ATL.bp*)((nint)b + 264)));
        GetBescheinigung((dk*)c2).BS3_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 268)));
        GetBescheinigung((dk*)c2).BS3_Ort = new string(GetString((ATL.bp*)((nint)b + 272)));
        GetBescheinigung((dk*)c2).BS3_Plz = new string(GetString((ATL.bp*)((nint)b + 276)));
        // Each workplace country follows the same rule of a key above 0 as EntsendungStaat, so an
        // unselected country combo leaves that BSn_Land unchanged.
        staat3 = *(int*)((nint)b + 232);
        if (staat3 > 0)
            GetBescheinigung((dk*)c2).BS1_Land = GetSessionTarget((bu*)((nint)b + 4440)).Get<Staat>(staat3);
        staat4 = *(int*)((nint)b + 256);
        if (staat4 > 0)
            GetBescheinigung((dk*)c2).BS2_Land = GetSessionTarget((bu*)((nint)b + 4440)).Get<Staat>(staat4);
        staat5 = *(int*)((nint)b + 280);
        if (staat5 > 0)
            GetBescheinigung((dk*)c2).BS3_Land = GetSessionTarget((bu*)((nint)b + 4440)).Get<Staat>(staat5);
        // Flags stored as ints become bools, and any nonzero value counts as true.
        int num5 = *(int*)((nint)b + 284);
        bool bisherigerEinsatz = num5 != 0;
        GetBescheinigung((dk*)c2).BisherigerEinsatz = bisherigerEinsatz;
        // There are five earlier periods. Begin dates sit at 288 to 336 and end dates at 348 to
        // 396. All ten are written whatever the value of BisherigerEinsatz.
        GetBescheinigung((dk*)c2).ES_Beginn_1 = DateTime.FromOADate(*(double*)((nint)b + 288));
        GetBescheinigung((dk*)c2).ES_Beginn_2 = DateTime.FromOADate(*(double*)((nint)b + 300));
        GetBescheinigung((dk*)c2).ES_Beginn_3 = DateTime.FromOADate(*(double*)((nint)b + 312));
        GetBescheinigung((dk*)c2).ES_Beginn_4 = DateTime.FromOADate(*(double*)((nint)b + 324));
        GetBescheinigung((dk*)c2).ES_Beginn_5 = DateTime.FromOADate(*(double*)((nint)b + 336));
        GetBescheinigung((dk*)c2).ES_Ende_1 = DateTime.FromOADate(*(double*)((nint)b + 348));
        GetBescheinigung((dk*)c2).ES_Ende_2 = DateTime.FromOADate(*(double*)((nint)b + 360));
        GetBescheinigung((dk*)c2).ES_Ende_3 = DateTime.FromOADate(*(double*)((nint)b + 372));
        GetBescheinigung((dk*)c2).ES_Ende_4 = DateTime.FromOADate(*(double*)((nint)b + 384));
        GetBescheinigung((dk*)c2).ES_Ende_5 = DateTime.FromOADate(*(double*)((nint)b + 396));
        int num16 = *(int*)((nint)b + 408);
        GetBescheinigung((dk*)c2).AN_Ueberlassung = num16 != 0;
        int num17 = *(int*)((nint)b + 412);
        GetBescheinigung((dk*)c2).AN_Abloesung = num17 != 0;
        GetBescheinigung((dk*)c2).AL_Vorname = new string(GetString((ATL.bp*)((nint)b + 416)));
        GetBescheinigung((dk*)c2).AL_Nachname = new string(GetString((ATL.bp*)((nint)b + 420)));
        GetBescheinigung((dk*)c2).AL_Geburtsdatum = DateTime.FromOADate(*(double*)((nint)b + 440));
        // AL_Geschlecht takes the raw key cached at 436, which comes from the combobox whose
        // handle is at 872. There is no check for a value above 0, so an empty selection stores
        // -1.
        GetBescheinigung((dk*)c2).AL_Geschlecht = *(int*)((nint)b + 436);
        // Title, prefix and name suffix are taken as list text, not keys. CB_GETCURSEL runs on the
        // handles at 488, 616 and 744, then ComboBox_GetLBText runs on the owning CComboBox at
        // 456, 584 and 712. When nothing is selected, the text field at 432, 424 or 428 keeps its
        // prior content, and that text is what gets stored.
        int num18 = SendMessageW(*(int*)((nint)b + 488), 327u, 0u, 0);
        if (num18 > -1)
            ComboBox_GetLBText((CComboBox*)((nint)b + 456), num18, (ATL.am*)((nint)b + 432));
        GetBescheinigung((dk*)c2).AL_Titel = new string(GetString((ATL.bp*)((nint)b + 432)));
        int num19 = SendMessageW(*(int*)((nint)b + 616), 327u, 0u, 0);
        if (num19 > -1)
            ComboBox_GetLBText((CComboBox*)((nint)b + 584), num19, (ATL.am*)((nint)b + 424));
        GetBescheinigung((dk*)c2).AL_Vorsatzwort = new string(GetString((ATL.bp*)((nint)b + 424)));
        int num20 = SendMessageW(*(int*)((nint)b + 744), 327u, 0u, 0);
        if (num20 > -1)
            ComboBox_GetLBText((CComboBox*)((nint)b + 712), num20, (ATL.am*)((nint)b + 428));
        GetBescheinigung((dk*)c2).AL_Namenszusatz = new string(GetString((ATL.bp*)((nint)b + 428)));
        GetBescheinigung((dk*)c2).AL_GeplantBeginn = DateTime.FromOADate(*(double*)((nint)b + 968));
        GetBescheinigung((dk*)c2).AL_GeplantEnde = DateTime.FromOADate(*(double*)((nint)b + 980));
        GetBescheinigung((dk*)c2).AL_TatsaechlichBegin = DateTime.FromOADate(*(double*)((nint)b + 992));
        GetBescheinigung((dk*)c2).AL_TatsaechlichEnde = DateTime.FromOADate(*(double*)((nint)b + 1004));
        // AL_Grund stores the index from 1016 plus one, so index 0 becomes 1 and index 3 becomes
        // 4.
        GetBescheinigung((dk*)c2).AL_Grund = *(int*)((nint)b + 1016) + 1;
        // The parent of this page's window (handle at 32) is cast to the tab control. Its field at
        // 156 is set only while it is -1: to 1 when dpt returns 0, otherwise to -1.
        // A1Tab3Dlg_SaveData and A1Tab4Dlg_SaveData use 2 and 3 in the same way. Once some page
        // stores a value other than -1, later saves leave it alone.
        e2 = (CBescheinigungA1TabCtrl*)FromHandle(GetParent(*(int*)((nint)b + 32)));
        if (e2 != null && *(int*)((nint)e2 + 156) == -1)
            *(int*)((nint)e2 + 156) = 1 * ((dpt(b) != 0) ? (-1) : 1);
        return 1;
    }

    /// <summary>
    /// Creation handler. A nonzero result from Default aborts creation with -1. Otherwise the
    /// configured background colour is cached and a solid brush is made from it.
    /// </summary>
    internal static unsafe int A1Tab2Dlg_OnCreate(CBescheinigungA1Tab2Dlg* b, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)b) != 0)
            return -1;
        Color defaultDialogBackgroundColor = new Configuration().DefaultDialogBackgroundColor;

        // Packs the colour as a Win32 COLORREF, with red in the low byte, green in bits 8 to 15
        // and blue in bits 16 to 23. For R=0x10, G=0x20 and B=0x30 the value is 0x00302010.
        int num2 = defaultDialogBackgroundColor.R | ((defaultDialogBackgroundColor.G << 8) | (defaultDialogBackgroundColor.B << 8) << 8);
        *(int*)((nint)b + 4492) = num2;
        Attach((CGdiObject*)((nint)b + 4484), CreateSolidBrush((uint)num2));
        return 0;
    }

    /// <summary>
    /// Returns the index it selected. That index is the position of the matching entry in the
    /// Values enumeration of the key map tied to the given combobox, so it lines up only while the
    /// combo lists its items in the same order. A key of -1 returns 0 and sends nothing, which
    /// leaves the current selection alone.
    /// </summary>
    internal static unsafe int A1Tab2Dlg_SelectComboEntry(CBescheinigungA1Tab2Dlg* b, CComboBox* cb, int schluessel)
    {
        int num = 0;
        if (schluessel == -1)
            return 0;
        CWnd* ptr = (CWnd*)((nint)b + 1480);
        int handle;
        if (ptr == null)
            handle = 0;
        else
            handle = *(int*)((nint)ptr + 32);
        // Each block compares the combobox's window handle, at offset 32 of a CWnd, with one known
        // control. The control-to-map pairs are 1480 to 4452, 3376 to 4448, 3504 to 4456, 3632 to
        // 4460 and 3760 to 4464. The controls 456, 584 and 712 use 4476, 4468 and 4472, and 840
        // uses 4480.
        if (handle == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4452)).Values)
            {
                // Counting stops at the first match. If no entry matches, the count ends at the
                // map size. For example, with keys in order 7, 3, 9, schluessel 9 gives 2 and
                // schluessel 5 gives 3.
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        CWnd* ptr2 = (CWnd*)((nint)b + 3376);
        int handle2;
        if (ptr2 == null)
            handle2 = 0;
        else
            handle2 = *(int*)((nint)ptr2 + 32);
        if (handle2 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4448)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        CWnd* ptr3 = (CWnd*)((nint)b + 3504);
        int handle3;
        if (ptr3 == null)
            handle3 = 0;
        else
            handle3 = *(int*)((nint)ptr3 + 32);
        if (handle3 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4456)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        CWnd* ptr4 = (CWnd*)((nint)b + 3632);
        int handle4;
        if (ptr4 == null)
            handle4 = 0;
        else
            handle4 = *(int*)((nint)ptr4 + 32);
        if (handle4 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4460)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        CWnd* ptr5 = (CWnd*)((nint)b + 3760);
        int handle5;
        if (ptr5 == null)
            handle5 = 0;
        else
            handle5 = *(int*)((nint)ptr5 + 32);
        if (handle5 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4464)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        // For the three name-part combos the handles are all fetched first and tested as an
        // else-if chain, so at most one of those maps is walked.
        CWnd* hWnd = (CWnd*)((nint)b + 456);
        int handle6;
        if (hWnd == null)
            handle6 = 0;
        else
            handle6 = *(int*)((nint)hWnd + 32);
        CWnd* ptr6 = (CWnd*)((nint)b + 584);
        int handle7;
        if (ptr6 == null)
            handle7 = 0;
        else
            handle7 = *(int*)((nint)ptr6 + 32);
        CWnd* ptr7 = (CWnd*)((nint)b + 712);
        int handle8;
        if (ptr7 == null)
            handle8 = 0;
        else
            handle8 = *(int*)((nint)ptr7 + 32);
        if (handle6 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4476)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        else if (handle7 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4468)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        else if (handle8 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4472)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        CWnd* ptr8 = (CWnd*)((nint)b + 840);
        int handle9;
        if (ptr8 == null)
            handle9 = 0;
        else
            handle9 = *(int*)((nint)ptr8 + 32);
        if (handle9 == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 4480)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        // Sends CB_SETCURSEL (334) with the computed index. An index past the end, from an
        // unmatched key, clears the selection. If cb matched no known control, num is still 0 and
        // the first entry is selected.
        SendMessageW(*(int*)((nint)cb + 32), 334u, (uint)num, 0);
        return num;
    }

    /// <summary>
    /// Refills the Tab 2 activity combobox. The radio value at 204 selects the key type: 0 uses
    /// eBesStaat1, any other value uses eBesStaat2. The calls to BeginWaitCursor and EndWaitCursor wrap the refill as a
    /// pair.
    /// </summary>
    internal static unsafe void A1Tab2Dlg_RefillCombo(CBescheinigungA1Tab2Dlg* b)
    {
        // The wait cursor stays on across the whole refill, and no early return sits between this
        // call and EndWaitCursor.
        BeginWaitCursor((CCmdTarget*)b);
        UpdateData((CWnd*)b, 1);
        // UpdateData must run before this read so that the radio group value at 204 reflects the
        // current choice.
        bool ersterStaat = *(int*)((nint)b + 204) == 0;
        // CB_RESETCONTENT (331) empties the activity combobox (handle at 3408) before the refill,
        // so no entries from the other key type remain.
        SendMessageW(*(int*)((nint)b + 3408), 331u, 0u, 0);
        CBescheinigungA1Tab2Dlg* c;
        Nullable<int> entsendungFolgeNummer;
        if (ersterStaat)
        {
            Nullable<int> nullable = default(Nullable<int>);
            // Replaces the key map at 4448 from the session at 4440 and passes an empty
            // Nullable<int> as the third argument. A1Tab2Dlg_SelectComboEntry walks this same map
            // for the control at 3376, so the map must be set before the select call.
            SetSchluesselMap((bt*)((nint)b + 4448), Persondaten.GetSchluesselBezeichnung(GetSession((bu*)((nint)b + 4440)), Persondaten.SchluesselArt.eBesStaat1, nullable));
            c = (CBescheinigungA1Tab2Dlg*)((nint)b + 3376);
            dqb(b, (CComboBox*)c);
            // Selects the key cached at 200 again. That key was last stored by A1Tab2Dlg_SaveData. It stays
            // unselected if the new list does not contain it.
            A1Tab2Dlg_SelectComboEntry(b, (CComboBox*)c, *(int*)((nint)b + 200));
        }
        else
        {
            // Follows the same steps as the other branch; only the key type passed to
            // GetSchluesselBezeichnung differs.
            entsendungFolgeNummer = default(Nullable<int>);
            SetSchluesselMap((bt*)((nint)b + 4448), Persondaten.GetSchluesselBezeichnung(GetSession((bu*)((nint)b + 4440)), Persondaten.SchluesselArt.eBesStaat2, entsendungFolgeNummer));
            c = (CBescheinigungA1Tab2Dlg*)((nint)b + 3376);
            dqb(b, (CComboBox*)c);
            A1Tab2Dlg_SelectComboEntry(b, (CComboBox*)c, *(int*)((nint)b + 200));
        }
        EndWaitCursor((CCmdTarget*)b);
    }

    /// <summary>
    /// Calls ShowWindow on control 20620 with 5 only when IsEmpty is false for all three workplace names (212,
    /// 236, 260). Otherwise it calls ShowWindow with 0.
    /// </summary>
    internal static unsafe void A1Tab2Dlg_UpdateControlStates(CBescheinigungA1Tab2Dlg* b)
    {
        UpdateData((CWnd*)b, 1);
        if (!IsEmpty((ATL.bp*)((nint)b + 212)) && !IsEmpty((ATL.bp*)((nint)b + 236)) && !IsEmpty((ATL.bp*)((nint)b + 260)))
        {
            // 5 and 0 are the Win32 SW_SHOW and SW_HIDE values.
            ShowWindow(GetDlgItem((CWnd*)b, 20620), 5);
        }
        else
        {
            ShowWindow(GetDlgItem((CWnd*)b, 20620), 0);
        }
    }

    /// <summary>
    /// Data exchange for Tab 3. The radio at 172 is the group index that A1Tab3Dlg_RefillCombo reads to choose
    /// between eBesStaat1 and eBesStaat2.
    /// </summary>
    internal static unsafe void A1Tab3Dlg_DoDataExchange(CBescheinigungA1Tab3Dlg* b, CDataExchange* pDX)
    {
        // The combobox object at 352 is bound to 20196, and its window handle at 384 is what
        // SaveData and RefillCombo send messages to. The date at 176 goes through ProDDX_Date, and
        // its control is also bound at 192.
        DDX_Control(pDX, 20350, (CWnd*)((nint)b + 480));
        ProDDX_Date(pDX, 20195, (ATL.COleDateTime*)((nint)b + 176), 0);
        DDX_Control(pDX, 20195, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 20196, (CWnd*)((nint)b + 352));
        DDX_Radio(pDX, 20197, (int*)((nint)b + 172));
        // The six check boxes fill 328 to 348 in steps of 4. A1Tab3Dlg_SaveData turns them into
        // its six bool flags in the same order.
        DDX_Check(pDX, 20199, (int*)((nint)b + 328));
        DDX_Check(pDX, 20200, (int*)((nint)b + 332));
        DDX_Check(pDX, 20201, (int*)((nint)b + 336));
        DDX_Check(pDX, 20202, (int*)((nint)b + 340));
        DDX_Check(pDX, 20203, (int*)((nint)b + 344));
        DDX_Check(pDX, 20204, (int*)((nint)b + 348));
    }

    internal static unsafe AFX_MSGMAP* A1Tab3Dlg_GetMessageMap(CBescheinigungA1Tab3Dlg* b)
    {
        return GetBescheinigungA1Tab3DlgThisMessageMap();
    }

    /// <summary>
    /// Writes to the entity reached through 784 and resolves keys through the session at 796.
    /// Returns 1 in every path.
    /// </summary>
    internal static unsafe int A1Tab3Dlg_SaveData(CBescheinigungA1Tab3Dlg* b, uint lReturn, int pszReturn)
    {
        UpdateData((CWnd*)b, 1);
        CBescheinigungA1Tab3Dlg* b2;
        CBescheinigungA1TabCtrl* e;
        b2 = (CBescheinigungA1Tab3Dlg*)((nint)b + 784);
        GetBescheinigung((dk*)b2).BeschaeftigtSeit = DateTime.FromOADate(*(double*)((nint)b + 176));
        // CB_GETCURSEL and then CB_GETITEMDATA give the selected entry's key, or -1 when nothing
        // is selected.
        int num = SendMessageW(*(int*)((nint)b + 384), 327u, 0u, 0);
        // The key is written back to 168 so that A1Tab3Dlg_RefillCombo can select it again after a refill. A key of
        // 0 or less leaves Taetigkeit unchanged.
        int num2 = SendMessageW(*(int*)((nint)b + 384), 336u, (uint)num, 0);
        *(int*)((nint)b + 168) = num2;
        if (num2 > 0)
            GetBescheinigung((dk*)b2).Taetigkeit = GetSessionTarget((bu*)((nint)b + 796)).Get<MeldungTaetigkeitsschluesselLfdNr>(num2);
        // num3 is reused for each check box. Each value is converted separately, and nonzero means
        // true.
        int num3 = *(int*)((nint)b + 328);
        GetBescheinigung((dk*)b2).SV_Gezahlt = num3 != 0;
        num3 = *(int*)((nint)b + 332);
        GetBescheinigung((dk*)b2).EntgeltAnspruch = num3 != 0;
        num3 = *(int*)((nint)b + 336);
        GetBescheinigung((dk*)b2).AG_UeberAnwerbung = num3 != 0;
        num3 = *(int*)((nint)b + 340);
        GetBescheinigung((dk*)b2).AG_UeberArbeitsvertrag = num3 != 0;
        num3 = *(int*)((nint)b + 344);
        GetBescheinigung((dk*)b2).AG_UeberEntlassung = num3 != 0;
        num3 = *(int*)((nint)b + 348);
        GetBescheinigung((dk*)b2).AG_UeberAufgaben = num3 != 0;
        // Marks the parent the same way as A1Tab2Dlg_SaveData, with 2 as this page's value and dqq
        // as the check.
        e = (CBescheinigungA1TabCtrl*)FromHandle(GetParent(*(int*)((nint)b + 32)));
        if (e != null && *(int*)((nint)e + 156) == -1)
            *(int*)((nint)e + 156) = (dqq(b) != 0) ? (-1) : 2;
        return 1;
    }

    /// <summary>
    /// Runs the same creation steps as A1Tab2Dlg_OnCreate, but caches the COLORREF at 812 and
    /// attaches the brush at 804.
    /// </summary>
    internal static unsafe int A1Tab3Dlg_OnCreate(CBescheinigungA1Tab3Dlg* b, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)b) != 0)
            return -1;
        Color defaultDialogBackgroundColor = new Configuration().DefaultDialogBackgroundColor;

        int num2 = defaultDialogBackgroundColor.R | ((defaultDialogBackgroundColor.G << 8) | (defaultDialogBackgroundColor.B << 8) << 8);
        *(int*)((nint)b + 812) = num2;
        Attach((CGdiObject*)((nint)b + 804), CreateSolidBrush((uint)num2));
        return 0;
    }

    /// <summary>
    /// Same lookup as A1Tab2Dlg_SelectComboEntry, but Tab 3 has only one list. A key that is not found gives the list
    /// length as the index.
    /// </summary>
    internal static unsafe int A1Tab3Dlg_SelectComboEntry(CBescheinigungA1Tab3Dlg* b, CComboBox* cb, int schluessel)
    {
        int num = 0;
        if (schluessel == -1)
            return 0;
        CWnd* ptr = (CWnd*)((nint)b + 352);
        int handle;
        if (ptr == null)
            handle = 0;
        else
            handle = *(int*)((nint)ptr + 32);
        // Only the control at 352 is recognised. For any other combobox num stays 0 and entry 0 is
        // selected.
        if (handle == *(int*)((nint)cb + 32))
        {
            foreach (Persondaten.SchluesselBezeichnung item in GetSchluesselMap((bt*)((nint)b + 800)).Values)
            {
                if (item.Schluessel == schluessel)
                    break;
                num++;
            }
        }
        SendMessageW(*(int*)((nint)cb + 32), 334u, (uint)num, 0);
        return num;
    }

    /// <summary>
    /// Follows the same clear, reload, fill and reselect order as A1Tab2Dlg_RefillCombo, using the
    /// radio at 172, the combo handle at 384 and the key map at 800.
    /// </summary>
    internal static unsafe void A1Tab3Dlg_RefillCombo(CBescheinigungA1Tab3Dlg* b)
    {
        BeginWaitCursor((CCmdTarget*)b);
        UpdateData((CWnd*)b, 1);
        bool ersterStaat = *(int*)((nint)b + 172) == 0;
        // CB_RESETCONTENT empties the combobox before the map at 800 is replaced and the list is
        // filled again.
        SendMessageW(*(int*)((nint)b + 384), 331u, 0u, 0);
        CBescheinigungA1Tab3Dlg* c;
        Nullable<int> beschaeftigungsstelleArt;
        if (ersterStaat)
        {
            Nullable<int> nullable = default(Nullable<int>);
            SetSchluesselMap((bt*)((nint)b + 800), Persondaten.GetSchluesselBezeichnung(GetSession((bu*)((nint)b + 796)), Persondaten.SchluesselArt.eBesStaat1, nullable));
            c = (CBescheinigungA1Tab3Dlg*)((nint)b + 352);
            dqu(b, (CComboBox*)c);
            // Selects again the key saved at 168 by A1Tab3Dlg_SaveData.
            A1Tab3Dlg_SelectComboEntry(b, (CComboBox*)c, *(int*)((nint)b + 168));
        }
        else
        {
            beschaeftigungsstelleArt = default(Nullable<int>);
            SetSchluesselMap((bt*)((nint)b + 800), Persondaten.GetSchluesselBezeichnung(GetSession((bu*)((nint)b + 796)), Persondaten.SchluesselArt.eBesStaat2, beschaeftigungsstelleArt));
            c = (CBescheinigungA1Tab3Dlg*)((nint)b + 352);
            dqu(b, (CComboBox*)c);
            A1Tab3Dlg_SelectComboEntry(b, (CComboBox*)c, *(int*)((nint)b + 168));
        }
        EndWaitCursor((CCmdTarget*)b);
    }

    /// <summary>
    /// Binds three comboboxes at 240, 368 and 496 to 20228, 20217 and 20231, and A1Tab4Dlg_SaveData
    /// reads their handles at 272, 400 and 528. Field 192 takes the combobox index of 20216, and
    /// 228 and 232 take two check boxes.
    /// </summary>
    internal static unsafe void A1Tab4Dlg_DoDataExchange(CBescheinigungA1Tab4Dlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 20351, (CWnd*)((nint)b + 624));
        DDX_Text(pDX, 20220, (ATL.am*)((nint)b + 168));
        DDX_Text(pDX, 20221, (ATL.am*)((nint)b + 172));
        DDX_Text(pDX, 20222, (ATL.am*)((nint)b + 184));
        DDX_Text(pDX, 20223, (ATL.am*)((nint)b + 176));
        DDX_Text(pDX, 20224, (ATL.am*)((nint)b + 180));
        DDX_Control(pDX, 20228, (CWnd*)((nint)b + 240));
        DDX_CBIndex(pDX, 20216, (int*)((nint)b + 192));
        DDX_Text(pDX, 20229, (ATL.am*)((nint)b + 196));
        DDX_Text(pDX, 20227, (ATL.am*)((nint)b + 200));
        DDX_Text(pDX, 20226, (ATL.am*)((nint)b + 204));
        DDX_Text(pDX, 20225, (ATL.am*)((nint)b + 208));
        DDX_Text(pDX, 20659, (ATL.am*)((nint)b + 212));
        DDX_Text(pDX, 20660, (ATL.am*)((nint)b + 216));
        DDX_Control(pDX, 20217, (CWnd*)((nint)b + 368));
        DDX_Check(pDX, 20218, (int*)((nint)b + 228));
        DDX_Check(pDX, 20219, (int*)((nint)b + 232));
        DDX_Control(pDX, 20231, (CWnd*)((nint)b + 496));
    }

    internal static unsafe AFX_MSGMAP* A1Tab4Dlg_GetMessageMap(CBescheinigungA1Tab4Dlg* b)
    {
        return GetBescheinigungA1Tab4DlgThisMessageMap();
    }

    /// <summary>
    /// Returns 1 in every path. The entity is reached through 928, and keys are resolved through
    /// the session at 940.
    /// </summary>
    internal static unsafe int A1Tab4Dlg_SaveData(CBescheinigungA1Tab4Dlg* b, uint lReturn, int pszReturn)
    {
        UpdateData((CWnd*)b, 1);
        CBescheinigungA1Tab4Dlg* b2;
        CBescheinigungA1TabCtrl* e2;
        int staat;
        int num5;
        int num6;
        int num7;
        // Three combo keys are cached: handle 272 into 188 for AG_Land, 400 into 220 for
        // AG_KontaktGeschlecht, and 528 into 224 for AG_Wirtschaftssektor. Each is -1 when nothing
        // is selected.
        int q0 = SendMessageW(*(int*)((nint)b + 272), 327u, 0u, 0);
        *(int*)((nint)b + 188) = SendMessageW(*(int*)((nint)b + 272), 336u, (uint)q0, 0);
        int q2 = SendMessageW(*(int*)((nint)b + 400), 327u, 0u, 0);
        *(int*)((nint)b + 220) = SendMessageW(*(int*)((nint)b + 400), 336u, (uint)q2, 0);
        int q4 = SendMessageW(*(int*)((nint)b + 528), 327u, 0u, 0);
        *(int*)((nint)b + 224) = SendMessageW(*(int*)((nint)b + 528), 336u, (uint)q4, 0);
        b2 = (CBescheinigungA1Tab4Dlg*)((nint)b + 928);
        GetBescheinigung((dk*)b2).AG_Name = new string(GetString((ATL.bp*)((nint)b + 168)));
        GetBescheinigung((dk*)b2).AG_Strasse = new string(GetString((ATL.bp*)((nint)b + 172)));
        // The address strings are kept at non-sequential offsets: Plz at 176, Ort at 180 and
        // Adresszusatz at 184. These offsets must match the DDX_Text bindings in A1Tab4Dlg_DoDataExchange.
        GetBescheinigung((dk*)b2).AG_Adresszusatz = new string(GetString((ATL.bp*)((nint)b + 184)));
        GetBescheinigung((dk*)b2).AG_Ort = new string(GetString((ATL.bp*)((nint)b + 180)));
        GetBescheinigung((dk*)b2).AG_Plz = new string(GetString((ATL.bp*)((nint)b + 176)));
        // Only the country key is checked for a value above 0. The keys at 220 and 224 are stored
        // as they are further down, so an empty selection there stores -1.
        staat = *(int*)((nint)b + 188);
        if (staat > 0)
            GetBescheinigung((dk*)b2).AG_Land = GetSessionTarget((bu*)((nint)b + 940)).Get<Staat>(staat);
        GetBescheinigung((dk*)b2).AG_Telefon = new string(GetString((ATL.bp*)((nint)b + 196)));
        GetBescheinigung((dk*)b2).AG_Telefax = new string(GetString((ATL.bp*)((nint)b + 200)));
        GetBescheinigung((dk*)b2).AG_Email = new string(GetString((ATL.bp*)((nint)b + 204)));
        GetBescheinigung((dk*)b2).AG_Betriebsnummer = new string(GetString((ATL.bp*)((nint)b + 208)));
        // AG_Rechtsform is the DDX_CBIndex value plus one, so index 0 stores 1 and index 2 stores
        // 3. An empty selection gives index -1 and stores 0.
        num5 = *(int*)((nint)b + 192);
        GetBescheinigung((dk*)b2).AG_Rechtsform = num5 + 1;
        GetBescheinigung((dk*)b2).AG_KontaktNachname = new string(GetString((ATL.bp*)((nint)b + 212)));
        GetBescheinigung((dk*)b2).AG_KontaktVorname = new string(GetString((ATL.bp*)((nint)b + 216)));
        num6 = *(int*)((nint)b + 220);
        GetBescheinigung((dk*)b2).AG_KontaktGeschlecht = num6;
        num7 = *(int*)((nint)b + 228);
        bool agUmsatzanteil = num7 != 0;
        GetBescheinigung((dk*)b2).AG_Umsatzanteil = agUmsatzanteil;
        num7 = *(int*)((nint)b + 232);
        agUmsatzanteil = num7 != 0;
        GetBescheinigung((dk*)b2).AG_Personalanteil = agUmsatzanteil;
        num7 = *(int*)((nint)b + 224);
        GetBescheinigung((dk*)b2).AG_Wirtschaftssektor = num7;
        // Marks the parent the same way as the other pages, with 3 as this page's value and drh as
        // the check.
        e2 = (CBescheinigungA1TabCtrl*)FromHandle(GetParent(*(int*)((nint)b + 32)));
        if (e2 != null && *(int*)((nint)e2 + 156) == -1)
            *(int*)((nint)e2 + 156) = (drh(b) != 0) ? (-1) : 3;
        return 1;
    }
}
