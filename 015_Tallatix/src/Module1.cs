/*
 * Moves data between two tabs of an MFC-style dialog and the entity reached through
 * GetBescheinigung. It does this by reading and writing fields at fixed byte offsets from the
 * dialog pointer. DoDataExchange binds control ids to those fields. Each SaveData method first
 * calls UpdateData to pull control values in, then reads combo selections and their item data, and
 * copies names, addresses, dates and flags onto the entity, resolving positive ids through the
 * session. Both SaveData methods share an int at offset 168 of the parent tab control: the first
 * tab sets it, and the fourth tab changes it only while it is still -1.
 */
using System;
using System.Runtime.InteropServices;
using Quanedex.Common.Dialogs;
using Quanedex.Entities;

internal partial class Module1
{
    /// <summary>
    /// Returns 1 on every path; lReturn and pszReturn are not read.
    /// </summary>
    internal unsafe static int A1AusnahmeTab1Dlg_SaveData(CBescheinigungA1AusnahmeTab1Dlg* b, uint lReturn, int pszReturn)
    {
        // UpdateData with 1 copies control contents into the member fields, so it must run before
        // any member below is read; otherwise the entity would receive the values from the
        // previous exchange.
        UpdateData((CWnd*)b, 1);

        // Staatsangehörigkeit
        int staatsangehoerigkeitIndex = SendMessageW(*(HWND__**)((uint)b + 2784), 327u, 0u, 0);
        *(int*)((uint)b + 204) = SendMessageW(*(HWND__**)((uint)b + 2784), 336u, (uint)staatsangehoerigkeitIndex, 0);

        // Land der Hauptanschrift
        int landIndex = SendMessageW(*(HWND__**)((uint)b + 3040), 327u, 0u, 0);
        *(int*)((uint)b + 240) = SendMessageW(*(HWND__**)((uint)b + 3040), 336u, (uint)landIndex, 0);

        // Geschlecht
        int geschlechtIndex = SendMessageW(*(HWND__**)((uint)b + 2912), 327u, 0u, 0);
        *(int*)((uint)b + 200) = SendMessageW(*(HWND__**)((uint)b + 2912), 336u, (uint)geschlechtIndex, 0);

        // Land der Anschrift im Entsendestaat
        int esLandIndex = SendMessageW(*(HWND__**)((uint)b + 296), 327u, 0u, 0);
        *(int*)((uint)b + 392) = SendMessageW(*(HWND__**)((uint)b + 296), 336u, (uint)esLandIndex, 0);

        // Land der Kontaktperson
        int kpLandIndex = SendMessageW(*(HWND__**)((uint)b + 464), 327u, 0u, 0);
        *(int*)((uint)b + 420) = SendMessageW(*(HWND__**)((uint)b + 464), 336u, (uint)kpLandIndex, 0);

        // Geschlecht der Kontaktperson
        int kpGeschlechtIndex = SendMessageW(*(HWND__**)((uint)b + 592), 327u, 0u, 0);
        *(int*)((uint)b + 424) = SendMessageW(*(HWND__**)((uint)b + 592), 336u, (uint)kpGeschlechtIndex, 0);

        // Geburtsland
        int geburtslandIndex = SendMessageW(*(HWND__**)((uint)b + 3296), 327u, 0u, 0);
        *(int*)((uint)b + 244) = SendMessageW(*(HWND__**)((uint)b + 3296), 336u, (uint)geburtslandIndex, 0);

        // Both pointers address objects embedded in the dialog: antragsteller leads to the entity
        // through GetBescheinigung, and datenbank leads to the session used for the id lookups.
        dk* antragsteller = (dk*)((uint)b + 3408);
        bu* datenbank = (bu*)((uint)b + 3420);

        GetBescheinigung(antragsteller).AN_Vorname = new string(GetString((ATL.bp*)((uint)b + 168)));
        GetBescheinigung(antragsteller).AN_Nachname = new string(GetString((ATL.bp*)((uint)b + 172)));
        GetBescheinigung(antragsteller).AN_Geburtsname = new string(GetString((ATL.bp*)((uint)b + 188)));
        GetBescheinigung(antragsteller).AN_Geburtsort = new string(GetString((ATL.bp*)((uint)b + 192)));
        GetBescheinigung(antragsteller).AN_Versicherungsnummer = new string(GetString((ATL.bp*)((uint)b + 196)));
        // The double at +208 is read as an OLE automation date, counted in days, and converted by
        // FromOADate without looking at any status word.
        GetBescheinigung(antragsteller).AN_Geburtsdatum = DateTime.FromOADate(*(double*)((uint)b + 208));

        int geburtsland = *(int*)((uint)b + 244);
        // Only positive ids are looked up, so 0 or -1 from an empty combo leaves AN_Geburtsland
        // unchanged on the entity rather than clearing it.
        if (geburtsland > 0)
            GetBescheinigung(antragsteller).AN_Geburtsland = GetSessionTarget(datenbank).Get<Staat>(geburtsland);

        // Geschlecht is copied as raw item data, so unlike the country fields a -1 from an empty
        // combo reaches the entity as is.
        GetBescheinigung(antragsteller).AN_Geschlecht = *(int*)((uint)b + 200);

        int staatsangehoerigkeit = *(int*)((uint)b + 204);
        if (staatsangehoerigkeit > 0)
            GetBescheinigung(antragsteller).AN_Staatsangehoerigkeit = GetSessionTarget(datenbank).Get<Staat>(staatsangehoerigkeit);

        GetBescheinigung(antragsteller).AN_Strasse = new string(GetString((ATL.bp*)((uint)b + 224)));
        GetBescheinigung(antragsteller).AN_Plz = new string(GetString((ATL.bp*)((uint)b + 228)));
        GetBescheinigung(antragsteller).AN_Ort = new string(GetString((ATL.bp*)((uint)b + 232)));
        GetBescheinigung(antragsteller).AN_Adresszusatz = new string(GetString((ATL.bp*)((uint)b + 236)));

        int land = *(int*)((uint)b + 240);
        if (land > 0)
            GetBescheinigung(antragsteller).AN_Land = GetSessionTarget(datenbank).Get<Staat>(land);

        // The handle at +2400 belongs to the CComboBox at +2368, since each control keeps its
        // window handle at +32. Titel, Vorsatzwort and Namenszusatz store the visible item text,
        // not item data; with index -1 the string member keeps what UpdateData wrote.
        int titelIndex = SendMessageW(*(HWND__**)((uint)b + 2400), 327u, 0u, 0);

        if (titelIndex > -1)
            ComboBox_GetLBText((CComboBox*)((uint)b + 2368), titelIndex, (ATL.am*)((uint)b + 184));

        GetBescheinigung(antragsteller).AN_Titel = new string(GetString((ATL.bp*)((uint)b + 184)));

        int vorsatzwortIndex = SendMessageW(*(HWND__**)((uint)b + 2528), 327u, 0u, 0);

        if (vorsatzwortIndex > -1)
            ComboBox_GetLBText((CComboBox*)((uint)b + 2496), vorsatzwortIndex, (ATL.am*)((uint)b + 176));

        GetBescheinigung(antragsteller).AN_Vorsatzwort = new string(GetString((ATL.bp*)((uint)b + 176)));

        int namenszusatzIndex = SendMessageW(*(HWND__**)((uint)b + 2656), 327u, 0u, 0);

        if (namenszusatzIndex > -1)
            ComboBox_GetLBText((CComboBox*)((uint)b + 2624), namenszusatzIndex, (ATL.am*)((uint)b + 180));

        GetBescheinigung(antragsteller).AN_Namenszusatz = new string(GetString((ATL.bp*)((uint)b + 180)));
        // The address strings are not laid out in field order: Strasse is at 248, Adresszusatz at
        // 252, Ort at 256 and Plz at 260. The contact person's block at 404 to 416 follows the
        // same pattern.
        GetBescheinigung(antragsteller).AN_ES_Strasse = new string(GetString((ATL.bp*)((uint)b + 248)));
        GetBescheinigung(antragsteller).AN_ES_Plz = new string(GetString((ATL.bp*)((uint)b + 260)));
        GetBescheinigung(antragsteller).AN_ES_Ort = new string(GetString((ATL.bp*)((uint)b + 256)));
        GetBescheinigung(antragsteller).AN_ES_Adresszusatz = new string(GetString((ATL.bp*)((uint)b + 252)));

        int esLand = *(int*)((uint)b + 392);
        if (esLand > 0)
            GetBescheinigung(antragsteller).AN_ES_Land = GetSessionTarget(datenbank).Get<Staat>(esLand);

        GetBescheinigung(antragsteller).KP_Vorname = new string(GetString((ATL.bp*)((uint)b + 396)));
        GetBescheinigung(antragsteller).KP_Nachname = new string(GetString((ATL.bp*)((uint)b + 400)));
        GetBescheinigung(antragsteller).KP_Strasse = new string(GetString((ATL.bp*)((uint)b + 404)));
        GetBescheinigung(antragsteller).KP_Plz = new string(GetString((ATL.bp*)((uint)b + 416)));
        GetBescheinigung(antragsteller).KP_Ort = new string(GetString((ATL.bp*)((uint)b + 412)));
        GetBescheinigung(antragsteller).KP_Adresszusatz = new string(GetString((ATL.bp*)((uint)b + 408)));

        int kpLand = *(int*)((uint)b + 420);
        if (kpLand > 0)
            GetBescheinigung(antragsteller).KP_Land = GetSessionTarget(datenbank).Get<Staat>(kpLand);

        GetBescheinigung(antragsteller).KP_Geschlecht = *(int*)((uint)b + 424);
        // KV strings and the Krankenkasse id at 704 are taken as they are; this method fills no
        // combo into them, and the id is resolved only when positive.
        GetBescheinigung(antragsteller).KV_Name = new string(GetString((ATL.bp*)((uint)b + 688)));
        GetBescheinigung(antragsteller).KV_Strasse = new string(GetString((ATL.bp*)((uint)b + 692)));
        GetBescheinigung(antragsteller).KV_Ort = new string(GetString((ATL.bp*)((uint)b + 696)));
        GetBescheinigung(antragsteller).KV_Plz = new string(GetString((ATL.bp*)((uint)b + 700)));

        int krankenkasse = *(int*)((uint)b + 704);
        if (krankenkasse > 0)
            GetBescheinigung(antragsteller).KV_Krankenkasse = GetSessionTarget(datenbank).Get<Krankenkasse>(krankenkasse);

        // Empfaengernummer is assigned a fixed value on every save and then used as the key for
        // the Annahmestelle lookup, so the assignment must come first.
        GetBescheinigung(antragsteller).Empfaengernummer = "93121302";
        int annahmestelleId = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetAnnahmestelleId(GetSession(datenbank), GetBescheinigung(antragsteller).Empfaengernummer);
        GetBescheinigung(antragsteller).Annahmestelle = GetSessionTarget(datenbank).Get<Annahmestelle>(annahmestelleId);

        // The tab's parent window is treated as the tab control. It receives 0 when dfm(b) returns
        // 0 and -1 otherwise; A1AusnahmeTab4Dlg_SaveData reads this same field.
        var tabCtrl = (CBescheinigungA1AusnahmeTabCtrl*)FromHandle(GetParent(*(HWND__**)((uint)b + 32)));
        if (tabCtrl != null)
        {
            if (dfm(b) == 0)
                *(int*)((uint)tabCtrl + 168) = 0;
            else
                *(int*)((uint)tabCtrl + 168) = -1;
        }
        return 1;
    }

    /// <summary>
    /// Finds the key list that belongs to the given combo by comparing window handles. It then
    /// selects the combo item whose position equals the key's position in that list, and returns
    /// that position.
    /// </summary>
    internal unsafe static int A1AusnahmeTab1Dlg_SelectComboEntry(CBescheinigungA1AusnahmeTab1Dlg* b, CComboBox* cb, int schluessel)
    {
        // If no key list matches the combo, index stays 0 and the first item is selected.
        int index = 0;
        int comboHwnd = *(int*)((uint)cb + 32);
        bt* schluesselListe = null;

        // Each candidate control's handle is compared with the combo's handle, read from the same
        // +32 offset that ControlHwnd uses.
        if (ControlHwnd((CWnd*)((uint)b + 2880)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3440);
        else if (ControlHwnd((CWnd*)((uint)b + 560)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3456);
        else if (ControlHwnd((CWnd*)((uint)b + 2752)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3424);
        else if (ControlHwnd((CWnd*)((uint)b + 3008)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3444);
        else if (ControlHwnd((CWnd*)((uint)b + 3264)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3464);
        else if (ControlHwnd((CWnd*)((uint)b + 264)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3448);
        else if (ControlHwnd((CWnd*)((uint)b + 432)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3452);
        else if (ControlHwnd((CWnd*)((uint)b + 3136)) == comboHwnd)
            schluesselListe = (bt*)((uint)b + 3460);

        // Position counts entries in the map's Values order, so the combo must have been filled in
        // that same order. Example: keys 5, 9, 12 and schluessel 9 give index 1. When the key is
        // absent, index ends equal to the entry count.
        if (schluesselListe != null)
        {
            foreach (var eintrag in GetSchluesselMap(schluesselListe).Values)
            {
                if (eintrag.Schluessel == schluessel)
                    break;
                index++;
            }
        }

        // Message 334 makes index the combo's current selection; the same index is returned.
        SendMessageW(*(HWND__**)((uint)cb + 32), 334u, (uint)index, 0);
        return index;
    }

    private unsafe static int ControlHwnd(CWnd* control)
    {
        // A null control yields 0 so the comparisons in A1AusnahmeTab1Dlg_SelectComboEntry simply fail.
        return control == null ? 0 : *(int*)((uint)control + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringsDiffer(ATL.am* str1, char* psz2)
    {
        // This is true when StringCompare returns nonzero. StringsEqual is its exact negation.
        return StringCompare(str1, psz2) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringsEqual(ATL.am* str1, char* psz2)
    {
        return StringCompare(str1, psz2) == 0;
    }


    internal unsafe static ATL.COleDateTime.DateTimeStatus GetDateStatus(ATL.COleDateTime* b)
    {
        // Offset +8 holds the status word, shared by DateEquals and both InitDateTime overloads.
        return (ATL.COleDateTime.DateTimeStatus)(*(int*)((uint)b + 8));
    }

    /// <summary>
    /// Two dates match only if their status words at +8 agree. With matching status 0 the values
    /// are compared within a tolerance; with any other matching status, only status 2 counts as
    /// equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool DateEquals(ATL.COleDateTime* b, ATL.COleDateTime* date)
    {
        int status = *(int*)((uint)b + 8);
        if (status == *(int*)((uint)date + 8))
        {
            if (status == 0)
            {
                double wert = *(double*)b;
                double vergleichswert = *(double*)date;
                // The tolerance 5.787037037037037E-06 days equals 0.5/86400, half a second. For
                // example, 1.0 and 1.000005 match, while 1.0 and 1.00001 do not.
                return wert + 5.787037037037037E-06 > vergleichswert && wert - 5.787037037037037E-06 < vergleichswert;
            }
            return status == 2;
        }
        return false;
    }

    /// <summary>
    /// Writes dtSrc with status 0, so DateEquals compares it by value; the same pointer b is
    /// returned.
    /// </summary>
    internal unsafe static ATL.COleDateTime* InitDateTime(ATL.COleDateTime* b, double dtSrc)
    {
        *(double*)b = dtSrc;
        *(int*)((uint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Uses the same parent lookup as the tab-control step in both SaveData methods.
    /// </summary>
    internal unsafe static CWnd* GetParentWnd(CWnd* b)
    {
        return FromHandle(GetParent(*(HWND__**)((uint)b + 32)));
    }

    /// <summary>
    /// Resets the value to 0.0 with status 0, so any two dates set this way compare equal in
    /// DateEquals.
    /// </summary>
    internal unsafe static ATL.COleDateTime* InitDateTime(ATL.COleDateTime* b)
    {
        *(double*)b = 0.0;
        *(int*)((uint)b + 8) = 0;
        return b;
    }
    /// <summary>
    /// Each ProDDX_Date is followed by DDX_Control with the same id, which binds both the date
    /// member and its control object. The date members lie 12 bytes apart, matching an 8-byte value
    /// plus a 4-byte status at +8. Each of the five rows pairs a name string, a place string and a
    /// combo control.
    /// </summary>
    internal unsafe static void A1AusnahmeTab4Dlg_DoDataExchange(CBescheinigungA1AusnahmeTab4Dlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 20552, (CWnd*)((uint)b + 384));
        DDX_Control(pDX, 20555, (CWnd*)((uint)b + 688));
        DDX_Control(pDX, 20556, (CWnd*)((uint)b + 992));
        ProDDX_Date(pDX, 20145, (ATL.COleDateTime*)((uint)b + 168), 0);
        DDX_Control(pDX, 20145, (CWnd*)((uint)b + 1432));
        ProDDX_Date(pDX, 20146, (ATL.COleDateTime*)((uint)b + 180), 0);
        DDX_Control(pDX, 20146, (CWnd*)((uint)b + 1568));
        DDX_Control(pDX, 20126, (CWnd*)((uint)b + 3080));
        // DDX_Radio stores the zero-based index of the checked button in the group that starts at
        // that id. Note that the group at 3250 writes +1716 and the group at 3252 writes +1712.
        DDX_Radio(pDX, 3244, (int*)((uint)b + 196));
        DDX_Radio(pDX, 3246, (int*)((uint)b + 1704));
        DDX_Radio(pDX, 3248, (int*)((uint)b + 1708));
        DDX_Radio(pDX, 3250, (int*)((uint)b + 1716));
        DDX_Radio(pDX, 3252, (int*)((uint)b + 1712));
        DDX_Text(pDX, 20605, (ATL.am*)((uint)b + 200));
        DDX_Text(pDX, 20615, (ATL.am*)((uint)b + 204));
        DDX_Control(pDX, 20610, (CWnd*)((uint)b + 3208));
        DDX_Text(pDX, 20606, (ATL.am*)((uint)b + 212));
        DDX_Text(pDX, 20616, (ATL.am*)((uint)b + 216));
        DDX_Control(pDX, 20611, (CWnd*)((uint)b + 3336));
        DDX_Text(pDX, 20607, (ATL.am*)((uint)b + 224));
        DDX_Text(pDX, 20617, (ATL.am*)((uint)b + 228));
        DDX_Control(pDX, 20612, (CWnd*)((uint)b + 3464));
        DDX_Text(pDX, 20608, (ATL.am*)((uint)b + 236));
        DDX_Text(pDX, 20618, (ATL.am*)((uint)b + 240));
        DDX_Control(pDX, 20613, (CWnd*)((uint)b + 3592));
        DDX_Text(pDX, 20609, (ATL.am*)((uint)b + 248));
        DDX_Text(pDX, 20619, (ATL.am*)((uint)b + 252));
        DDX_Control(pDX, 20614, (CWnd*)((uint)b + 3720));
        ProDDX_Date(pDX, 20053, (ATL.COleDateTime*)((uint)b + 260), 0);
        DDX_Control(pDX, 20053, (CWnd*)((uint)b + 1720));
        ProDDX_Date(pDX, 20055, (ATL.COleDateTime*)((uint)b + 272), 0);
        DDX_Control(pDX, 20055, (CWnd*)((uint)b + 1856));
        ProDDX_Date(pDX, 20060, (ATL.COleDateTime*)((uint)b + 284), 0);
        DDX_Control(pDX, 20060, (CWnd*)((uint)b + 1992));
        ProDDX_Date(pDX, 20061, (ATL.COleDateTime*)((uint)b + 296), 0);
        DDX_Control(pDX, 20061, (CWnd*)((uint)b + 2128));
        ProDDX_Date(pDX, 20063, (ATL.COleDateTime*)((uint)b + 308), 0);
        DDX_Control(pDX, 20063, (CWnd*)((uint)b + 2264));
        ProDDX_Date(pDX, 20054, (ATL.COleDateTime*)((uint)b + 320), 0);
        DDX_Control(pDX, 20054, (CWnd*)((uint)b + 2400));
        ProDDX_Date(pDX, 20056, (ATL.COleDateTime*)((uint)b + 332), 0);
        DDX_Control(pDX, 20056, (CWnd*)((uint)b + 2536));
        ProDDX_Date(pDX, 20059, (ATL.COleDateTime*)((uint)b + 344), 0);
        DDX_Control(pDX, 20059, (CWnd*)((uint)b + 2672));
        ProDDX_Date(pDX, 20062, (ATL.COleDateTime*)((uint)b + 356), 0);
        DDX_Control(pDX, 20062, (CWnd*)((uint)b + 2808));
        ProDDX_Date(pDX, 20064, (ATL.COleDateTime*)((uint)b + 368), 0);
        DDX_Control(pDX, 20064, (CWnd*)((uint)b + 2944));
        DDX_Text(pDX, 20065, (ATL.am*)((uint)b + 1296));
    }

    /// <summary>
    /// Returns the same static message map for any b; b is not read.
    /// </summary>
    internal unsafe static AFX_MSGMAP* A1AusnahmeTab4Dlg_GetMessageMap(CBescheinigungA1AusnahmeTab4Dlg* b)
    {
        return GetBescheinigungA1AusnahmeTab4DlgThisMessageMap();
    }

    /// <summary>
    /// Like the first tab, this returns 1 on every path and does not read lReturn or pszReturn.
    /// </summary>
    internal unsafe static int A1AusnahmeTab4Dlg_SaveData(CBescheinigungA1AusnahmeTab4Dlg* b, uint lReturn, int pszReturn)
    {
        UpdateData((CWnd*)b, 1);

        // The combo handles at 3112 through 3752 lie 128 bytes apart and are the +32 handles of
        // the controls bound at 3080 through 3720. Each combo's item data lands in the int just
        // after its row's two strings.
        int taetigkeitIndex = SendMessageW(*(HWND__**)((uint)b + 3112), 327u, 0u, 0);
        *(int*)((uint)b + 192) = SendMessageW(*(HWND__**)((uint)b + 3112), 336u, (uint)taetigkeitIndex, 0);

        int land1Index = SendMessageW(*(HWND__**)((uint)b + 3240), 327u, 0u, 0);
        *(int*)((uint)b + 208) = SendMessageW(*(HWND__**)((uint)b + 3240), 336u, (uint)land1Index, 0);

        int land2Index = SendMessageW(*(HWND__**)((uint)b + 3368), 327u, 0u, 0);
        *(int*)((uint)b + 220) = SendMessageW(*(HWND__**)((uint)b + 3368), 336u, (uint)land2Index, 0);

        int land3Index = SendMessageW(*(HWND__**)((uint)b + 3496), 327u, 0u, 0);
        *(int*)((uint)b + 232) = SendMessageW(*(HWND__**)((uint)b + 3496), 336u, (uint)land3Index, 0);

        int land4Index = SendMessageW(*(HWND__**)((uint)b + 3624), 327u, 0u, 0);
        *(int*)((uint)b + 244) = SendMessageW(*(HWND__**)((uint)b + 3624), 336u, (uint)land4Index, 0);

        int land5Index = SendMessageW(*(HWND__**)((uint)b + 3752), 327u, 0u, 0);
        *(int*)((uint)b + 256) = SendMessageW(*(HWND__**)((uint)b + 3752), 336u, (uint)land5Index, 0);

        // meldung is the object at 1300, just after the Begruendung string at 1296; datenbank
        // supplies the session for the lookups.
        dk* meldung = (dk*)((uint)b + 1300);
        bu* datenbank = (bu*)((uint)b + 3856);

        int taetigkeit = *(int*)((uint)b + 192);
        if (taetigkeit > 0)
            GetBescheinigung(meldung).EntsendungTaetigkeit = GetSessionTarget(datenbank).Get<MeldungTaetigkeitsschluesselLfdNr>(taetigkeit);

        // The begin and end doubles are converted with FromOADate without checking their status
        // words.
        DateTime dtBeginn = DateTime.FromOADate(*(double*)((uint)b + 168));
        GetBescheinigung(meldung).EntsendungBeginn = dtBeginn;
        DateTime dtEnde = DateTime.FromOADate(*(double*)((uint)b + 180));
        GetBescheinigung(meldung).EntsendungEnde = dtEnde;

        // Radio index 0, meaning the first button, becomes true; any other index becomes false,
        // including -1 when no button is checked. Example: +1704 holding 1 sets
        // VorherigeBbeschaeftigung to false.
        byte vorherigeBeschaeftigung = (byte)(*(int*)((uint)b + 1704) == 0 ? 1 : 0);
        GetBescheinigung(meldung).VorherigeBbeschaeftigung = vorherigeBeschaeftigung != 0;
        byte gesamtdauerUeber5Jahre = (byte)(*(int*)((uint)b + 1708) == 0 ? 1 : 0);
        GetBescheinigung(meldung).GesamtdauerUeber5Jahre = gesamtdauerUeber5Jahre != 0;
        byte unternehmensverbund = (byte)(*(int*)((uint)b + 1716) == 0 ? 1 : 0);
        GetBescheinigung(meldung).Unternehmensverbund = unternehmensverbund != 0;
        byte abloesung = (byte)(*(int*)((uint)b + 1712) == 0 ? 1 : 0);
        GetBescheinigung(meldung).AN_Abloesung = abloesung != 0;

        GetBescheinigung(meldung).ES_Name_1 = new string(GetString((ATL.bp*)((uint)b + 200)));
        GetBescheinigung(meldung).ES_Ort_1 = new string(GetString((ATL.bp*)((uint)b + 204)));
        GetBescheinigung(meldung).ES_Name_2 = new string(GetString((ATL.bp*)((uint)b + 212)));
        GetBescheinigung(meldung).ES_Ort_2 = new string(GetString((ATL.bp*)((uint)b + 216)));
        GetBescheinigung(meldung).ES_Name_3 = new string(GetString((ATL.bp*)((uint)b + 224)));
        GetBescheinigung(meldung).ES_Ort_3 = new string(GetString((ATL.bp*)((uint)b + 228)));
        GetBescheinigung(meldung).ES_Name_4 = new string(GetString((ATL.bp*)((uint)b + 236)));
        GetBescheinigung(meldung).ES_Ort_4 = new string(GetString((ATL.bp*)((uint)b + 240)));
        GetBescheinigung(meldung).ES_Name_5 = new string(GetString((ATL.bp*)((uint)b + 248)));
        GetBescheinigung(meldung).ES_Ort_5 = new string(GetString((ATL.bp*)((uint)b + 252)));

        // Each row's country id is resolved only when positive, so an empty combo leaves the
        // earlier ES_Land value in place.
        int land1 = *(int*)((uint)b + 208);
        if (land1 > 0)
            GetBescheinigung(meldung).ES_Land_1 = GetSessionTarget(datenbank).Get<Staat>(land1);

        int land2 = *(int*)((uint)b + 220);
        if (land2 > 0)
            GetBescheinigung(meldung).ES_Land_2 = GetSessionTarget(datenbank).Get<Staat>(land2);

        int land3 = *(int*)((uint)b + 232);
        if (land3 > 0)
            GetBescheinigung(meldung).ES_Land_3 = GetSessionTarget(datenbank).Get<Staat>(land3);

        int land4 = *(int*)((uint)b + 244);
        if (land4 > 0)
            GetBescheinigung(meldung).ES_Land_4 = GetSessionTarget(datenbank).Get<Staat>(land4);

        int land5 = *(int*)((uint)b + 256);
        if (land5 > 0)
            GetBescheinigung(meldung).ES_Land_5 = GetSessionTarget(datenbank).Get<Staat>(land5);

        DateTime dtESBeginn1 = DateTime.FromOADate(*(double*)((uint)b + 260));
        GetBescheinigung(meldung).ES_Beginn_1 = dtESBeginn1;
        DateTime dtESBeginn2 = DateTime.FromOADate(*(double*)((uint)b + 272));
        GetBescheinigung(meldung).ES_Beginn_2 = dtESBeginn2;
        DateTime dtESBeginn3 = DateTime.FromOADate(*(double*)((uint)b + 284));
        GetBescheinigung(meldung).ES_Beginn_3 = dtESBeginn3;
        DateTime dtESBeginn4 = DateTime.FromOADate(*(double*)((uint)b + 296));
        GetBescheinigung(meldung).ES_Beginn_4 = dtESBeginn4;
        DateTime dtESBeginn5 = DateTime.FromOADate(*(double*)((uint)b + 308));
        GetBescheinigung(meldung).ES_Beginn_5 = dtESBeginn5;
        DateTime dtESEnde1 = DateTime.FromOADate(*(double*)((uint)b + 320));
        GetBescheinigung(meldung).ES_Ende_1 = dtESEnde1;
        DateTime dtESEnde2 = DateTime.FromOADate(*(double*)((uint)b + 332));
        GetBescheinigung(meldung).ES_Ende_2 = dtESEnde2;
        DateTime dtESEnde3 = DateTime.FromOADate(*(double*)((uint)b + 344));
        GetBescheinigung(meldung).ES_Ende_3 = dtESEnde3;
        DateTime dtESEnde4 = DateTime.FromOADate(*(double*)((uint)b + 356));
        GetBescheinigung(meldung).ES_Ende_4 = dtESEnde4;
        DateTime dtESEnde5 = DateTime.FromOADate(*(double*)((uint)b + 368));
        GetBescheinigung(meldung).ES_Ende_5 = dtESEnde5;

        GetBescheinigung(meldung).Begruendung = new string(GetString((ATL.bp*)((uint)b + 1296)));

        var tabCtrl = (CBescheinigungA1AusnahmeTabCtrl*)FromHandle(GetParent(*(HWND__**)((uint)b + 32)));
        // The shared field changes only while it is -1: it becomes -1 again if dgf(b) is nonzero,
        // otherwise 3. A 0 written by the first tab is kept. If this method runs before the first
        // tab saves, that later save replaces the value.
        if (tabCtrl != null && *(int*)((uint)tabCtrl + 168) == -1)
            *(int*)((uint)tabCtrl + 168) = dgf(b) != 0 ? -1 : 3;

        return 1;
    }

    /// <summary>
    /// A nonzero result from the default create handling makes this return -1, which aborts window
    /// creation.
    /// </summary>
    internal unsafe static int A1AusnahmeTab4Dlg_OnCreate(CBescheinigungA1AusnahmeTab4Dlg* b, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)b) != 0)
            return -1;
        var hintergrundfarbe = new Configuration().DefaultDialogBackgroundColor;
        // Packs the colour with R in the low byte, G next and B third. For example, R=0x10,
        // G=0x20, B=0x30 gives 0x302010.
        int rgb = hintergrundfarbe.R | ((hintergrundfarbe.G | (hintergrundfarbe.B << 8)) << 8);
        *(int*)((uint)b + 3896) = rgb;
        // The value is kept at +3896, and the brush made from it is attached to the GDI object at
        // +3888, which then holds its handle.
        Attach((CGdiObject*)((uint)b + 3888), CreateSolidBrush((uint)rgb));

        return 0;
    }
}
