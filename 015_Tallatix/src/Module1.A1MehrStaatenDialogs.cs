/*
 * Builds and fills the native A1 certificate dialogs and one tab page, as static functions that
 * take the dialog object as a raw pointer and reach its members by byte offset.
 * BeschaeftigungsstellenDlg_SelectSchluessel finds which key combo it was handed, looks up a key's
 * position in that combo's map and selects that position. The two LoadPersonData functions run the
 * same steps at different offsets: each loads a person through the dialog's session and copies
 * personal, address, insurer and employer data into the certificate object, presetting many yes/no
 * fields to true. The DoDataExchange functions bind control IDs to member controls and strings,
 * and the tab page's binding depends on three flag fields. The OnCtlColor handlers pick a brush
 * per control type, and the tab page's OnCreate builds a solid brush from the configured dialog
 * background color.
 */
using Quanedex.Common.Dialogs;

internal partial class Module1
{
    /// <summary>
    /// Finds which of eight member combos cb is, walks that combo's key map to find schluessel's
    /// position, and sends the position to cb as the new item index. With map keys 10, 20, 30,
    /// schluessel 20 gives 1. An absent key such as 40 runs past the end and gives 3, the item
    /// count. An empty map gives 0. The returned value is the index that was sent.
    /// </summary>
    unsafe internal static int BeschaeftigungsstellenDlg_SelectSchluessel(CBescheinigungA1BeschaeftigungsstellenDlg *b, CComboBox *cb, int schluessel)
    {
        // Set once and shared by all eight blocks below; each block whose combo matches adds its
        // count to it.
        int index;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator staatWerte;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator dtStaatWerte;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator geschlechtWerte;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator kennzeichnungWerte;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator wsektorWerte;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator alkasseWerte;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator taetigkeitWerte;
        System.Collections.Generic.Dictionary<int, Quanedex.Lohn.Common.Legacy.Persondaten.SchluesselBezeichnung>.ValueCollection.Enumerator searchTaetigkeitWerte;
        
        index = 0;
        // A key of -1 returns 0 at once and sends no message, so cb keeps its current selection.
        if (schluessel == -1)
        {
            return 0;
        }
        
        // Combo members lie 128 bytes apart, from offset 960 to 1856, and their key maps lie 4
        // bytes apart, from 1996 to 2024. Each combo pairs with the map in the same position. The
        // int at offset 32 of a combo is the value later passed as the window handle, so equal
        // values mean cb is this member; a null member compares as 0.
        CWnd *cbStaat = (CWnd*) ((nint)b + 960);
        if ((cbStaat == null ? 0 : *(int*) ((nint)cbStaat + 32)) == *(int*) ((nint)cb + 32))
        {
            staatWerte = 
                GetSchluesselMap((bt *) ((nint)b + 1996)).Values.GetEnumerator();
            
            // The first MoveNext guards an empty map, leaving index untouched.
            if (staatWerte.MoveNext()) {
                while (staatWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    // Each mismatch has already been counted, so running out of items leaves index
                    // one past the last item checked.
                    if (!staatWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        // Second member: the combo at 1088 is searched against the map at 2000 by the same loop.
        CWnd *cbDtStaat = (CWnd*) ((nint)b + 1088);
        if ((cbDtStaat == null ? 0 : *(int*) ((nint)cbDtStaat + 32)) == *(int*) ((nint)cb + 32))
        {
            dtStaatWerte = 
                GetSchluesselMap((bt *) ((nint)b + 2000)).Values.GetEnumerator();
            
            if (dtStaatWerte.MoveNext()) {
                while (dtStaatWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    if (!dtStaatWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        CWnd *cbGeschlecht = (CWnd*) ((nint)b + 1216);
        if ((cbGeschlecht == null ? 0 : *(int*) ((nint)cbGeschlecht + 32)) == *(int*) ((nint)cb + 32))
        {
            geschlechtWerte = 
                GetSchluesselMap((bt *) ((nint)b + 2004)).Values.GetEnumerator();
            
            if (geschlechtWerte.MoveNext()) {
                while (geschlechtWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    if (!geschlechtWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        // Blocks from here on repeat the pattern with the next combo/map pair; a change to the
        // loop must be made in all eight.
        CWnd *cbKennzeichnung = (CWnd*) ((nint)b + 1344);
        if ((cbKennzeichnung == null ? 0 : *(int*) ((nint)cbKennzeichnung + 32)) == *(int*) ((nint)cb + 32))
        {
            kennzeichnungWerte = 
                GetSchluesselMap((bt *) ((nint)b + 2008)).Values.GetEnumerator();
            
            if (kennzeichnungWerte.MoveNext()) {
                while (kennzeichnungWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    if (!kennzeichnungWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        CWnd *cbWsektor = (CWnd*) ((nint)b + 1472);
        if ((cbWsektor == null ? 0 : *(int*) ((nint)cbWsektor + 32)) == *(int*) ((nint)cb + 32))
        {
            wsektorWerte = 
                GetSchluesselMap((bt *) ((nint)b + 2012)).Values.GetEnumerator();
            
            if (wsektorWerte.MoveNext()) {
                while (wsektorWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    if (!wsektorWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        CWnd *cbAlkasse = (CWnd*) ((nint)b + 1600);
        if ((cbAlkasse == null ? 0 : *(int*) ((nint)cbAlkasse + 32)) == *(int*) ((nint)cb + 32))
        {
            alkasseWerte = 
                GetSchluesselMap((bt *) ((nint)b + 2016)).Values.GetEnumerator();
            
            if (alkasseWerte.MoveNext()) {
                while (alkasseWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    if (!alkasseWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        CWnd *cbTaetigkeit = (CWnd*) ((nint)b + 1728);
        if ((cbTaetigkeit == null ? 0 : *(int*) ((nint)cbTaetigkeit + 32)) == *(int*) ((nint)cb + 32))
        {
            taetigkeitWerte = 
                GetSchluesselMap((bt *) ((nint)b + 2020)).Values.GetEnumerator();
            
            if (taetigkeitWerte.MoveNext()) {
                while (taetigkeitWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    if (!taetigkeitWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        CWnd *cbSearchTaetigkeit = (CWnd*) ((nint)b + 1856);
        // Last pair: the combo at 1856 with the map at 2024.
        if ((cbSearchTaetigkeit == null ? 0 : *(int*) ((nint)cbSearchTaetigkeit + 32)) == *(int*) ((nint)cb + 32))
        {
            searchTaetigkeitWerte = 
                GetSchluesselMap((bt *) ((nint)b + 2024)).Values.GetEnumerator();
            
            if (searchTaetigkeitWerte.MoveNext()) {
                while (searchTaetigkeitWerte.Current.Schluessel != schluessel)
                {
                    index++;
                    if (!searchTaetigkeitWerte.MoveNext()) break;
                }
                
            }
            
        }
        
        // The handle comes from cb's own int at offset 32. The index goes as wParam with lParam 0,
        // even when it is the not-found count.
        SendMessageW((HWND__*) *(int*) ((nint)cb + 32), 334, (uint) index, 0);
        
        return index;
    }
    unsafe internal static void A1Dlg_DoDataExchange(CBescheinigungA1Dlg *b, CDataExchange *pDX)
    {
        // Binds control ID 20091 to the member control at offset 168, which MFC subclasses on the
        // first exchange.
        DDX_Control(pDX, 20091, (CWnd*) ((nint)b + 168));
    }
    unsafe internal static AFX_MSGMAP *A1Dlg_GetMessageMap(CBescheinigungA1Dlg *b)
    {
        // Returns the class's static message map; b is not used.
        return GetBescheinigungA1DlgThisMessageMap();
    }
    /// <summary>
    /// Loads the person whose id is stored at offset 344. If found, it fills the certificate object
    /// reached through offset 656, using the session reached through offset 660. Returns 1 whether
    /// or not the person was found, so the caller cannot tell the two cases apart from the result.
    /// </summary>
    unsafe internal static int A1Dlg_LoadPersonData(CBescheinigungA1Dlg *b)
    {
        CBescheinigungA1Dlg *daten;
        Quanedex.Entities.Person person;
        // db and daten point at two different members: db feeds GetSessionTarget and GetSession,
        // daten feeds GetBescheinigung.
        CBescheinigungA1Dlg *db = (CBescheinigungA1Dlg*) ((nint)b + 660);
        person = 
            GetSessionTarget((bu *) db).Load<Quanedex.Entities.Person>(*(int*) ((nint)b + 344));
        
        if (person != null)
        {
            daten = (CBescheinigungA1Dlg*) ((nint)b + 656);
            // The entity itself is kept on the certificate as well as the copied fields below.
            GetBescheinigung((dk *) daten).Person = person;
            GetBescheinigung((dk *) daten).AN_Personalnummer = person.Personalnummer;
            GetBescheinigung((dk *) daten).AN_Vorname = person.Vorname;
            GetBescheinigung((dk *) daten).AN_Nachname = person.Nachname;
            GetBescheinigung((dk *) daten).AN_Vorsatzwort = person.NamenVorsatz;
            GetBescheinigung((dk *) daten).AN_Namenszusatz = person.NamenZusatz;
            GetBescheinigung((dk *) daten).AN_Titel = person.Titel;
            GetBescheinigung((dk *) daten).AN_Geburtsname = person.GeburtsName;
            System.Nullable<System.DateTime> gebdat = 
                person.Gebdat;
            
            GetBescheinigung((dk *) daten).AN_Geburtsdatum = gebdat;
            GetBescheinigung((dk *) daten).AN_Geburtsort = person.GeburtsOrt;
            
            // With no birth country on the person, the Staat with id 1 is fetched through the
            // session and used instead.
            if (person.Geburtsland != null)
            {
                GetBescheinigung((dk *) daten).AN_Geburtsland = person.Geburtsland;
            }
            else
            {
                
                GetBescheinigung((dk *) daten).AN_Geburtsland = 
                    GetSessionTarget((bu *) db).Get<Quanedex.Entities.Staat>(1);
            }
            
            System.Nullable<int> geschlecht = 
                person.Geschlecht;
            
            GetBescheinigung((dk *) daten).AN_Geschlecht = geschlecht;
            GetBescheinigung((dk *) daten).AN_Versicherungsnummer = person.RVN;
            GetBescheinigung((dk *) daten).AN_Staatsangehoerigkeit = person.Staatsangehoerigkeit;
            // The activity number fills both EntsendungTaetigkeit and Taetigkeit.
            GetBescheinigung((dk *) daten).EntsendungTaetigkeit = person.TaetigkeitLFDNR;
            GetBescheinigung((dk *) daten).Taetigkeit = person.TaetigkeitLFDNR;
            // The employment period is looked up by the global g_lIdxFirma and the same person id.
            // When none is found, BeschaeftigtSeit keeps whatever it held before.
            Quanedex.Entities.PersonalBeschaeftigungszeit beschZeit = 
                Quanedex.Lohn.Common.Legacy.Persondaten.
                GetPersonBeschZeit(GetSession((bu *) db), g_lIdxFirma, *(int*) ((nint)b + 344));
            
            if (beschZeit != null)
            {
                System.Nullable<System.DateTime> beschVon = 
                    beschZeit.BeschVon;
                
                GetBescheinigung((dk *) daten).BeschaeftigtSeit = beschVon;
            }
            
            GetBescheinigung((dk *) daten).AN_Strasse = person.Strasse;
            // The house number is cleared rather than copied; only the street comes from the
            // person.
            GetBescheinigung((dk *) daten).AN_Hausnummer = "";
            GetBescheinigung((dk *) daten).AN_Adresszusatz = person.AnschriftenZusatz;
            GetBescheinigung((dk *) daten).AN_Plz = person.PLZ;
            GetBescheinigung((dk *) daten).AN_Ort = person.Ort;
            // The country is resolved from the person's LandKennzeichen through
            // Persondaten.GetStaat, not read as an entity.
            GetBescheinigung((dk *) daten).AN_Land = 
                Quanedex.Lohn.Common.Legacy.Persondaten.GetStaat(GetSession((bu *) db), 
                        person.LandKennzeichen);
            
            // These answers are preset to true on every load, whatever the certificate held
            // before.
            GetBescheinigung((dk *) daten).EntsendungBefristet = true;
            GetBescheinigung((dk *) daten).SV_Gezahlt = true;
            GetBescheinigung((dk *) daten).EntgeltAnspruch = true;
            GetBescheinigung((dk *) daten).AG_UeberAnwerbung = true;
            GetBescheinigung((dk *) daten).AG_UeberArbeitsvertrag = true;
            GetBescheinigung((dk *) daten).AG_UeberEntlassung = true;
            GetBescheinigung((dk *) daten).AG_UeberAufgaben = true;
            GetBescheinigung((dk *) daten).AG_Umsatzanteil = true;
            GetBescheinigung((dk *) daten).AG_Personalanteil = true;
            
            // Insurer fields are copied only when the person has a Krankenkasse; otherwise they
            // keep earlier values. KV_Krankenkasse is fetched again through the session by Id.
            if (person.Krankenkasse != null)
            {
                GetBescheinigung((dk *) daten).KV_Name = person.Krankenkasse.Name1;
                GetBescheinigung((dk *) daten).KV_Strasse = person.Krankenkasse.Strasse;
                GetBescheinigung((dk *) daten).KV_Ort = person.Krankenkasse.Ort;
                GetBescheinigung((dk *) daten).KV_Plz = person.Krankenkasse.PLZ;
                GetBescheinigung((dk *) daten).KV_Krankenkasse = 
                    GetSessionTarget((bu *) db).Get<Quanedex.Entities.Krankenkasse>(
                            person.Krankenkasse.Id);
                
            }
            
            // For BeschArt 5 or 18, the insurer fields just filled are cleared again, so this
            // check must stay after the copy above.
            if (person.BeschArt == 5 || person.BeschArt == 18)
            {
                GetBescheinigung((dk *) daten).KV_Name = "";
                GetBescheinigung((dk *) daten).KV_Strasse = "";
                GetBescheinigung((dk *) daten).KV_Ort = "";
                GetBescheinigung((dk *) daten).KV_Plz = "";
                GetBescheinigung((dk *) daten).KV_Krankenkasse = null;
            }
            
            // True when KVSchluessel is above 0, or else when KKSatzart is anything but 2. Only
            // KVSchluessel 0 or less together with KKSatzart 2 gives false. For example,
            // KVSchluessel 0 and KKSatzart 1 gives true.
            if (person.KVSchluessel > 0)
            {
                GetBescheinigung((dk *) daten).IstGesetzlichversichert = true;
            }
            else
            {
                if (person.KKSatzart != 2)
                {
                    GetBescheinigung((dk *) daten).IstGesetzlichversichert = true;
                }
                else
                {
                    GetBescheinigung((dk *) daten).IstGesetzlichversichert = false;
                }
                
            }
            
            // Pension-fund data is copied only for persons not statutorily insured who have a
            // fund, so this must run after IstGesetzlichversichert is set.
            if (!GetBescheinigung((dk *) daten).IstGesetzlichversichert && person.Rentenversicherungskasse != null)
            {
                // Name1 and Name2 are joined with one space: "A" and "B" give "A B", and an empty
                // Name2 leaves a trailing space.
                GetBescheinigung((dk *) daten).RV_Name = person.Rentenversicherungskasse.Name1 + " " + person.Rentenversicherungskasse.Name2;
                GetBescheinigung((dk *) daten).RV_Mitgliedsnummer = person.Rentenversicherungskasse.DummyMitgliedsnr;
                GetBescheinigung((dk *) daten).RV_Strasse = person.Rentenversicherungskasse.Strasse;
                GetBescheinigung((dk *) daten).RV_Ort = person.Rentenversicherungskasse.Ort;
                GetBescheinigung((dk *) daten).RV_Plz = person.Rentenversicherungskasse.PLZ;
                GetBescheinigung((dk *) daten).RV_Versorgungstraeger = 
                    GetSessionTarget((bu *) db).
                        Get<Quanedex.Entities.Rentenversicherungskasse>(
                            person.Rentenversicherungskasse.Id);
            }
            
            // Employer data comes from the person's Firma. Its country is resolved from
            // LandKennzeichen the same way as the employee's.
            GetBescheinigung((dk *) daten).AG_Name = person.Firma.Name1;
            GetBescheinigung((dk *) daten).AG_Strasse = person.Firma.Strasse;
            GetBescheinigung((dk *) daten).AG_Betriebsnummer = person.Firma.Betriebsnummer;
            GetBescheinigung((dk *) daten).AG_Plz = person.Firma.PLZ;
            GetBescheinigung((dk *) daten).AG_Ort = person.Firma.Ort;
            GetBescheinigung((dk *) daten).AG_Land = 
                Quanedex.Lohn.Common.Legacy.Persondaten.GetStaat(GetSession((bu *) db), 
                        person.Firma.LandKennzeichen);
            
            GetBescheinigung((dk *) daten).AG_Telefon = person.Firma.Telefon;
            GetBescheinigung((dk *) daten).AG_Telefax = person.Firma.Fax;
            GetBescheinigung((dk *) daten).AG_Email = person.Firma.Email;
            // Declaration and information flags are preset to true on every load.
            GetBescheinigung((dk *) daten).Angabenwahrheit = true;
            GetBescheinigung((dk *) daten).Infopflicht1 = true;
            GetBescheinigung((dk *) daten).Infopflicht2 = true;
            GetBescheinigung((dk *) daten).Infopflicht3 = true;
            GetBescheinigung((dk *) daten).Infopflicht4 = true;
            // The economic sector comes from the session through A1Bescheinigung, not from the
            // person or firm.
            GetBescheinigung((dk *) daten).AG_Wirtschaftssektor = 
                Quanedex.Lohn.Common.Legacy.A1Bescheinigung.
                    GetWirtschafsektor(GetSession((bu *) db));
            
        }
        
        return 1;
    }
    unsafe internal static HBRUSH__ *A1Dlg_OnCtlColor(CBescheinigungA1Dlg *b, CDC *pDC, CWnd *pWnd, uint nCtlColor)
    {
        // Codes 1, 2 and 3 return a null brush without touching the device context.
        switch (nCtlColor)
        {
            case 2:
            case 3:
            {
                return null;
            }
            
            case 1:
            {
                return null;
            }
            
        }
        
        // Type 6 is CTLCOLOR_STATIC. For static controls, SetBkMode is also applied to the device
        // context with argument 1 before the brush is returned.
        if (nCtlColor == 6)
        {
            SetBkMode(pDC, 1);
        }
        
        // Every code other than 1, 2 and 3 gets stock object 5 as the brush; only 6 also changes
        // the background mode first.
        return 
            (HBRUSH__*) 
                GetStockObject(5);
    }
    /// <summary>
    /// Binds control ID 20718 to the member at offset 168, the same slot the A1 dialog uses with a
    /// different ID.
    /// </summary>
    unsafe internal static void A1MehrStaatenDlg_DoDataExchange(CBescheinigungA1MehrStaatenDlg *b, CDataExchange *pDX)
    {
        DDX_Control(pDX, 20718, (CWnd*) ((nint)b + 168));
        
    }
    unsafe internal static AFX_MSGMAP *A1MehrStaatenDlg_GetMessageMap(CBescheinigungA1MehrStaatenDlg *b)
    {
        return GetBescheinigungA1MehrStaatenDlgThisMessageMap();
    }
    /// <summary>
    /// Same steps as A1Dlg_LoadPersonData with offsets shifted by 8: the person id is at 336, the
    /// certificate is reached via 648 and the session via 652. A change to one function needs the
    /// same change in the other.
    /// </summary>
    unsafe internal static int A1MehrStaatenDlg_LoadPersonData(CBescheinigungA1MehrStaatenDlg *b)
    {
        CBescheinigungA1MehrStaatenDlg *daten;
        Quanedex.Entities.Person person;
        CBescheinigungA1MehrStaatenDlg *db = (CBescheinigungA1MehrStaatenDlg*) ((nint)b + 652);
        person = 
            GetSessionTarget((bu *) db).Load<Quanedex.Entities.Person>(*(int*) ((nint)b + 336));
        
        if (person != null)
        {
            daten = (CBescheinigungA1MehrStaatenDlg*) ((nint)b + 648);
            GetBescheinigung((dk *) daten).Person = person;
            GetBescheinigung((dk *) daten).AN_Personalnummer = person.Personalnummer;
            GetBescheinigung((dk *) daten).AN_Vorname = person.Vorname;
            GetBescheinigung((dk *) daten).AN_Nachname = person.Nachname;
            GetBescheinigung((dk *) daten).AN_Vorsatzwort = person.NamenVorsatz;
            GetBescheinigung((dk *) daten).AN_Namenszusatz = person.NamenZusatz;
            GetBescheinigung((dk *) daten).AN_Titel = person.Titel;
            GetBescheinigung((dk *) daten).AN_Geburtsname = person.GeburtsName;
            System.Nullable<System.DateTime> gebdat = 
                person.Gebdat;
            
            GetBescheinigung((dk *) daten).AN_Geburtsdatum = gebdat;
            GetBescheinigung((dk *) daten).AN_Geburtsort = person.GeburtsOrt;
            
            if (person.Geburtsland != null)
            {
                GetBescheinigung((dk *) daten).AN_Geburtsland = person.Geburtsland;
            }
            else
            {
                
                // Same fallback as the A1 dialog: Staat id 1 when no birth country is set.
                GetBescheinigung((dk *) daten).AN_Geburtsland = 
                    GetSessionTarget((bu *) db).Get<Quanedex.Entities.Staat>(1);
            }
            
            System.Nullable<int> geschlecht = 
                person.Geschlecht;
            
            GetBescheinigung((dk *) daten).AN_Geschlecht = geschlecht;
            GetBescheinigung((dk *) daten).AN_Versicherungsnummer = person.RVN;
            GetBescheinigung((dk *) daten).AN_Staatsangehoerigkeit = person.Staatsangehoerigkeit;
            GetBescheinigung((dk *) daten).EntsendungTaetigkeit = person.TaetigkeitLFDNR;
            GetBescheinigung((dk *) daten).Taetigkeit = person.TaetigkeitLFDNR;
            // The lookup uses the same person id at offset 336 as the load above.
            Quanedex.Entities.PersonalBeschaeftigungszeit beschZeit = 
                Quanedex.Lohn.Common.Legacy.Persondaten.GetPersonBeschZeit(GetSession((bu *) db),
                        g_lIdxFirma, *(int*) ((nint)b + 336));
            
            if (beschZeit != null)
            {
                System.Nullable<System.DateTime> beschVon = 
                    beschZeit.BeschVon;
                
                GetBescheinigung((dk *) daten).BeschaeftigtSeit = beschVon;
            }
            
            GetBescheinigung((dk *) daten).AN_Strasse = person.Strasse;
            GetBescheinigung((dk *) daten).AN_Hausnummer = "";
            GetBescheinigung((dk *) daten).AN_Adresszusatz = person.AnschriftenZusatz;
            GetBescheinigung((dk *) daten).AN_Plz = person.PLZ;
            GetBescheinigung((dk *) daten).AN_Ort = person.Ort;
            GetBescheinigung((dk *) daten).AN_Land = 
                Quanedex.Lohn.Common.Legacy.Persondaten.GetStaat(GetSession((bu *) db),
                        person.LandKennzeichen);
            
            GetBescheinigung((dk *) daten).EntsendungBefristet = true;
            GetBescheinigung((dk *) daten).SV_Gezahlt = true;
            GetBescheinigung((dk *) daten).EntgeltAnspruch = true;
            GetBescheinigung((dk *) daten).AG_UeberAnwerbung = true;
            GetBescheinigung((dk *) daten).AG_UeberArbeitsvertrag = true;
            GetBescheinigung((dk *) daten).AG_UeberEntlassung = true;
            GetBescheinigung((dk *) daten).AG_UeberAufgaben = true;
            GetBescheinigung((dk *) daten).AG_Umsatzanteil = true;
            GetBescheinigung((dk *) daten).AG_Personalanteil = true;
            
            if (person.Krankenkasse != null)
            {
                GetBescheinigung((dk *) daten).KV_Name = person.Krankenkasse.Name1;
                GetBescheinigung((dk *) daten).KV_Strasse = person.Krankenkasse.Strasse;
                GetBescheinigung((dk *) daten).KV_Ort = person.Krankenkasse.Ort;
                GetBescheinigung((dk *) daten).KV_Plz = person.Krankenkasse.PLZ;
                GetBescheinigung((dk *) daten).KV_Krankenkasse = 
                    GetSessionTarget((bu *) db).Get<Quanedex.Entities.Krankenkasse>(
                            person.Krankenkasse.Id);
                
            }
            
            // Clearing for BeschArt 5 or 18 depends on running after the insurer copy.
            if (person.BeschArt == 5 || person.BeschArt == 18)
            {
                GetBescheinigung((dk *) daten).KV_Name = "";
                GetBescheinigung((dk *) daten).KV_Strasse = "";
                GetBescheinigung((dk *) daten).KV_Ort = "";
                GetBescheinigung((dk *) daten).KV_Plz = "";
                GetBescheinigung((dk *) daten).KV_Krankenkasse = null;
            }
            
            // Same rule as the A1 dialog. For example, KVSchluessel 3 gives true whatever
            // KKSatzart is.
            if (person.KVSchluessel > 0)
            {
                GetBescheinigung((dk *) daten).IstGesetzlichversichert = true;
            }
            else
            {
                if (person.KKSatzart != 2)
                {
                    GetBescheinigung((dk *) daten).IstGesetzlichversichert = true;
                }
                else
                {
                    GetBescheinigung((dk *) daten).IstGesetzlichversichert = false;
                }
                
            }
            
            // Requires IstGesetzlichversichert to be set by the branch just above.
            if (!GetBescheinigung((dk *) daten).IstGesetzlichversichert && person.Rentenversicherungskasse !=
                         null)
            {
                GetBescheinigung((dk *) daten).RV_Name = person.Rentenversicherungskasse.Name1 + " " + person.Rentenversicherungskasse.Name2;
                GetBescheinigung((dk *) daten).RV_Mitgliedsnummer = person.Rentenversicherungskasse.DummyMitgliedsnr;
                GetBescheinigung((dk *) daten).RV_Strasse = person.Rentenversicherungskasse.Strasse;
                GetBescheinigung((dk *) daten).RV_Ort = person.Rentenversicherungskasse.Ort;
                GetBescheinigung((dk *) daten).RV_Plz = person.Rentenversicherungskasse.PLZ;
                GetBescheinigung((dk *) daten).RV_Versorgungstraeger = 
                    GetSessionTarget((bu *) db).
                        Get<Quanedex.Entities.Rentenversicherungskasse>(
                            person.Rentenversicherungskasse.Id);
            }
            
            GetBescheinigung((dk *) daten).AG_Name = person.Firma.Name1;
            GetBescheinigung((dk *) daten).AG_Strasse = person.Firma.Strasse;
            GetBescheinigung((dk *) daten).AG_Betriebsnummer = person.Firma.Betriebsnummer;
            GetBescheinigung((dk *) daten).AG_Plz = person.Firma.PLZ;
            GetBescheinigung((dk *) daten).AG_Ort = person.Firma.Ort;
            GetBescheinigung((dk *) daten).AG_Land = 
                Quanedex.Lohn.Common.Legacy.Persondaten.GetStaat(GetSession((bu *) db),
                        person.Firma.LandKennzeichen);
            
            GetBescheinigung((dk *) daten).AG_Telefon = person.Firma.Telefon;
            GetBescheinigung((dk *) daten).AG_Telefax = person.Firma.Fax;
            GetBescheinigung((dk *) daten).AG_Email = person.Firma.Email;
            GetBescheinigung((dk *) daten).Angabenwahrheit = true;
            GetBescheinigung((dk *) daten).Infopflicht1 = true;
            GetBescheinigung((dk *) daten).Infopflicht2 = true;
            GetBescheinigung((dk *) daten).Infopflicht3 = true;
            GetBescheinigung((dk *) daten).Infopflicht4 = true;
            GetBescheinigung((dk *) daten).AG_Wirtschaftssektor = 
                Quanedex.Lohn.Common.Legacy.A1Bescheinigung.
                    GetWirtschafsektor(GetSession((bu *) db));
            
        }
        
        // Always 1, found or not.
        return 1;
    }
    /// <summary>
    /// Same mapping as A1Dlg_OnCtlColor; b and pWnd are unused. For code 6 it calls SetBkMode(pDC,
    /// 1) and returns stock object 5; for code 2 it returns null.
    /// </summary>
    unsafe internal static HBRUSH__ *A1MehrStaatenDlg_OnCtlColor(CBescheinigungA1MehrStaatenDlg *b, CDC *pDC, CWnd *pWnd, uint nCtlColor)
    {
        switch (nCtlColor)
        {
            case 2:
            case 3:
            {
                return null;
            }
            
            case 1:
            {
                return null;
            }
            
        }
        
        if (nCtlColor == 6)
        {
            SetBkMode(pDC, 1);
        }
        
        return 
            (HBRUSH__*) 
                GetStockObject(5);
    }
    /// <summary>
    /// MFC runs these same calls both to load the controls and to save from them, with the
    /// direction taken from pDX. Flags at 4040, 4044 and 4052 decide which optional fields take
    /// part, so they must be set before any exchange runs.
    /// </summary>
    unsafe internal static void A1MehrStaatenTab1Dlg_DoDataExchange(CBescheinigungA1MehrStaatenTab1Dlg *b, CDataExchange *pDX)
    {
        DDX_Control(pDX, 20102, (CWnd*) ((nint)b + 752));
        DDX_Control(pDX, 20103, (CWnd*) ((nint)b + 1056));
        DDX_Control(pDX, 20348, (CWnd*) ((nint)b + 1360));
        DDX_Control(pDX, 20674, (CWnd*) ((nint)b + 1664));
        DDX_Control(pDX, 20105, (CWnd*) ((nint)b + 1968));
        DDX_Control(pDX, 20106, (CWnd*) ((nint)b + 2272));
        DDX_Control(pDX, 20107, (CWnd*) ((nint)b + 2576));
        DDX_Text(pDX, 20086, (ATL.am*) ((nint)b + 172));
        DDX_Text(pDX, 20032, (ATL.am*) ((nint)b + 168));
        DDX_Text(pDX, 20030, (ATL.am*) ((nint)b + 188));
        DDX_Text(pDX, 20128, (ATL.am*) ((nint)b + 192));
        DDX_Control(pDX, 20113, (CWnd*) ((nint)b + 3912));
        DDX_Text(pDX, 20130, (ATL.am*) ((nint)b + 196));
        // ID 20100 is exchanged twice: its value as a date into the COleDateTime at 208, then its
        // window as a control at 2880.
        ProDDX_Date(pDX, 20100, (ATL.COleDateTime*) ((nint)b + 208), 0);
        DDX_Control(pDX, 20100, (CWnd*) ((nint)b + 2880));
        DDX_Control(pDX, 20095, (CWnd*) ((nint)b + 3016));
        DDX_Control(pDX, 20031, (CWnd*) ((nint)b + 3144));
        DDX_Control(pDX, 20097, (CWnd*) ((nint)b + 3272));
        DDX_Control(pDX, 20098, (CWnd*) ((nint)b + 3400));
        DDX_Control(pDX, 20096, (CWnd*) ((nint)b + 3528));
        DDX_Control(pDX, 20109, (CWnd*) ((nint)b + 3656));
        DDX_Text(pDX, 20108, (ATL.am*) ((nint)b + 224));
        DDX_Text(pDX, 20111, (ATL.am*) ((nint)b + 228));
        DDX_Text(pDX, 20112, (ATL.am*) ((nint)b + 232));
        DDX_Text(pDX, 20110, (ATL.am*) ((nint)b + 236));
        DDX_Text(pDX, 20057, (ATL.am*) ((nint)b + 248));
        DDX_Text(pDX, 20058, (ATL.am*) ((nint)b + 252));
        DDX_Text(pDX, 20051, (ATL.am*) ((nint)b + 260));
        DDX_Text(pDX, 20050, (ATL.am*) ((nint)b + 256));
        DDX_Control(pDX, 20052, (CWnd*) ((nint)b + 264));
        DDX_Text(pDX, 20065, (ATL.am*) ((nint)b + 400));
        DDX_Text(pDX, 20066, (ATL.am*) ((nint)b + 396));
        DDX_Text(pDX, 20067, (ATL.am*) ((nint)b + 404));
        DDX_Text(pDX, 20068, (ATL.am*) ((nint)b + 416));
        DDX_Text(pDX, 20069, (ATL.am*) ((nint)b + 412));
        DDX_Text(pDX, 20070, (ATL.am*) ((nint)b + 408));
        DDX_Control(pDX, 20071, (CWnd*) ((nint)b + 432));
        DDX_Control(pDX, 20072, (CWnd*) ((nint)b + 560));
        // The flag at 4040 picks either the control at 3784 for ID 20099 or the string at 688 for
        // ID 20211; exactly one of the two is exchanged.
        if (*(int*) ((nint)b + 4040) != 0)
        {
            DDX_Control(pDX, 20099, (CWnd*) ((nint)b + 3784));
        }
        else
        {
            
            DDX_Text(pDX, 20211, (ATL.am*) ((nint)b + 688));
        }
        
        DDX_Text(pDX, 20212, (ATL.am*) ((nint)b + 692));
        DDX_Text(pDX, 20214, (ATL.am*) ((nint)b + 696));
        DDX_Text(pDX, 20213, (ATL.am*) ((nint)b + 700));
        // Stores the index of the checked button in the group starting at 20665 as an int at 4056;
        // MFC writes -1 when none is checked.
        DDX_Radio(pDX, 20665, (int*) ((nint)b + 4056));
        // These four strings, at 732 to 744, take part only when the flag at 4044 is nonzero;
        // otherwise they are neither filled nor read.
        if (*(int*) ((nint)b + 4044) != 0)
        {
            DDX_Text(pDX, 20669, (ATL.am*) ((nint)b + 732));
            DDX_Text(pDX, 20670, (ATL.am*) ((nint)b + 736));
            DDX_Text(pDX, 20673, (ATL.am*) ((nint)b + 740));
            DDX_Text(pDX, 20671, (ATL.am*) ((nint)b + 744));
        }
        
        // Likewise, the five strings at 708 to 724 are exchanged only when the flag at 4052 is
        // nonzero.
        if (*(int*) ((nint)b + 4052) != 0)
        {
            DDX_Text(pDX, 20244, (ATL.am*) ((nint)b + 724));
            DDX_Text(pDX, 20240, (ATL.am*) ((nint)b + 708));
            DDX_Text(pDX, 20241, (ATL.am*) ((nint)b + 712));
            DDX_Text(pDX, 20243, (ATL.am*) ((nint)b + 716));
            DDX_Text(pDX, 20242, (ATL.am*) ((nint)b + 720));
        }
        
    }
    /// <summary>
    /// Returns the tab page's static message map; b is not used.
    /// </summary>
    unsafe internal static AFX_MSGMAP *A1MehrStaatenTab1Dlg_GetMessageMap(CBescheinigungA1MehrStaatenTab1Dlg *b)
    {
        return GetBescheinigungA1MehrStaatenTab1DlgThisMessageMap();
    }
    /// <summary>
    /// Runs default creation first. It then packs the configured background color into a Win32
    /// color value, keeps it at 4128, and attaches a solid brush of that color to the GDI object at
    /// 4120.
    /// </summary>
    unsafe internal static int A1MehrStaatenTab1Dlg_OnCreate(CBescheinigungA1MehrStaatenTab1Dlg *b, tagCREATESTRUCTW *lpcs)
    {
        int colorRef;
        uint brushColor;
        int greenBlue, blueShifted;
        
        // A nonzero result from default processing returns -1, which makes Windows abort creation
        // before any brush is made.
        if (Default((CWnd*)b) != 0)
        {
            return -1;
        }
        
        System.Windows.Media.Color color = 
            new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        
        // Packs R, G and B as R | G<<8 | B<<16 and drops alpha. With R 0x10, G 0x20 and B 0x30:
        // blueShifted is 0x3000, greenBlue is 0x302000 and colorRef is 0x302010.
        blueShifted = color.B << 8;
        greenBlue = (color.G | blueShifted) << 8;
        colorRef = color.R | greenBlue;
        *(int*) ((nint)b + 4128) = colorRef;
        brushColor = (uint) colorRef;
        // Attaching hands the new brush to the member GDI object, which deletes it when the object
        // is destroyed.
        Attach((CGdiObject*) ((nint)b + 4120), CreateSolidBrush(brushColor));
        return 0;
    }
}
