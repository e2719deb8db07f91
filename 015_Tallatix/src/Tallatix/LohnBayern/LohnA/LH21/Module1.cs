/*
 * Static helpers for several dialogs, each taking the dialog as its first argument and reading or
 * writing its fields directly. The data exchange methods bind resource control IDs to dialog
 * fields. The create handlers paint a background brush from the configured dialog color, and the
 * control-color handlers decide which control kinds get that hollow look. A combo box helper
 * selects an entry by key, and an init method fills the dialog's A1 notice from the stored person,
 * their insurers and the employer before the tab pages show it.
 */
using ATL;
using Quanedex.Common.Constants;
using Quanedex.Common.Database;
using Quanedex.Common.Dialogs;
using Quanedex.Company;
using Quanedex.Elster;
using Quanedex.Entities;
using Quanedex.Lohn.Common;
using Quanedex.Lohn.Common.Legacy;
using Quanedex.Lohn.Common.Legacy.Meldungen;
using Quanedex.Lohn.Elster;
using Quanedex.Start.Utilities;
using Eve;
using Eve.Legacy;
using Eve.Legacy.Form;
using Eve.Legacy.Tools;
using FastReport;
using FastReport.Export.RichText;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NHibernate;
using NHibernate.Criterion;
using ProCommon;
using System;
using System.Drawing;
using System.Resources;
using System.Timers;
using System.Windows.Media;
using CWnd = Eve.ProCWnd;
using CDialog = Eve.CDialog;
using CStatic = Eve.CStatic;
using CButton = Eve.CButton;
using CEdit = Eve.CEdit;
using CListBox = Eve.CListBox;
using CComboBox = Eve.CComboBox;
using CTreeCtrl = Eve.CTreeCtrl;
using CDateTimeCtrl = Eve.CDateTimeCtrl;
using CMonthCalCtrl = Eve.CMonthCalCtrl;
using CTabCtrl = Eve.CTabCtrl;
using CGridCtrl = Eve.CGridCtrl;
using CArchive = Eve.CArchive;
using CObject = Eve.CObject;
#pragma warning disable 1591

namespace Tallatix.LohnBayern.LohnA.LH21
{
    public partial class CAnImportDlg : CDialog
    {
    }

    internal static partial class Module1
    {
        /// <summary>
        /// Win32 combo box message that selects the item at the index passed as wParam.
        /// </summary>
        private const uint CB_SETCURSEL = 0x014E;
        private const uint CTLCOLOR_EDIT = 1;
        private const uint CTLCOLOR_LISTBOX = 2;
        private const uint CTLCOLOR_BTN = 3;
        /// <summary>
        /// Win32 WM_CTLCOLOR codes, TRANSPARENT background mode and the NULL_BRUSH stock object
        /// index.
        /// </summary>
        private const uint CTLCOLOR_STATIC = 6;
        private const int TRANSPARENT = 1;
        private const int NULL_BRUSH = 5;

        internal static void AnImportDlg_DoDataExchange(CAnImportDlg dlg, CDataExchange pDX)
        {
            DDX_Control(pDX, 16266, dlg.m_ctlImport);
            // Stores the zero-based position of the checked button in the radio group that starts
            // at control 16267.
            DDX_Radio(pDX, 16267, ref dlg.m_nImportArt);
            DDX_Control(pDX, 20663, dlg.m_cbSchluessel1);
            DDX_Control(pDX, 20675, dlg.m_cbSchluessel2);
        }

        /// <summary>
        /// Returns -1 to cancel window creation when default processing reports a nonzero result.
        /// Otherwise it returns 0 after setting up the background color.
        /// </summary>
        internal static int AnImportDlg_OnCreate(CAnImportDlg dlg, IntPtr lpcs)
        {
            if (CWnd_Default(dlg) != 0)
            {
                return -1;
            }

            System.Windows.Media.Color farbe = new Configuration().DefaultDialogBackgroundColor;
            // Packs the configured color into a Win32 COLORREF laid out as 0x00BBGGRR, dropping
            // alpha; for example R=0x10, G=0x20, B=0x30 gives 0x302010.
            int rgb = farbe.R | (farbe.G << 8) | (farbe.B << 16);
            dlg.m_crHintergrund = rgb;
            // The same value is kept in m_crHintergrund and used for the brush attached to
            // m_brHintergrund, so both describe one color.
            CGdiObject_Attach(dlg.m_brHintergrund, CreateSolidBrush((uint)rgb));
            return 0;
        }

        /// <summary>
        /// Finds the entry's position by walking the values of the dictionary that belongs to the
        /// given combo box and counting until the key matches. That count is then used as the combo
        /// index, so the dictionary's value order must match the order of the combo items. Example:
        /// keys 3, 7, 9 and schluessel 7 give index 1. If no key matches, index ends at the
        /// dictionary's count. If cb is neither combo, index stays 0.
        /// </summary>
        internal static int AnImportDlg_SelectSchluessel(CAnImportDlg dlg, CComboBox cb, int schluessel)
        {
            int index = 0;
            if (dlg.m_cbSchluessel1.GetSafeHwnd() == cb.GetSafeHwnd())
            {
                foreach (Persondaten.SchluesselBezeichnung eintrag in dlg.m_dictSchluessel1.Values)
                {
                    if (eintrag.Schluessel == schluessel)
                    {
                        break;
                    }
                    index++;
                }
            }
            else if (dlg.m_cbSchluessel2.GetSafeHwnd() == cb.GetSafeHwnd())
            {
                foreach (Persondaten.SchluesselBezeichnung eintrag in dlg.m_dictSchluessel2.Values)
                {
                    if (eintrag.Schluessel == schluessel)
                    {
                        break;
                    }
                    index++;
                }
            }

            // Selects the item directly by window message, and the method returns the index that
            // was sent.
            SendMessageW(cb.GetSafeHwnd(), CB_SETCURSEL, (uint)index, 0);
            return index;
        }

        internal static void AnzDruckBescheinigungModalDlg_DoDataExchange(CAnzDruckBescheinigungModalDlg dlg, CDataExchange pDX)
        {
            DDX_LongEdit(pDX, 17027, ref dlg.m_lAnzahl);
        }

        /// <summary>
        /// List box, button and edit controls get a zero handle instead of a brush. Every other
        /// kind, including the dialog itself, gets the hollow stock brush, so no background fill is
        /// painted. Static text also gets transparent background mode so it draws over whatever
        /// lies behind it.
        /// </summary>
        internal static IntPtr AnzDruckBescheinigungModalDlg_OnCtlColor(CAnzDruckBescheinigungModalDlg dlg, CDC pDC, CWnd pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case CTLCOLOR_LISTBOX:
                case CTLCOLOR_BTN:
                case CTLCOLOR_EDIT:
                    return IntPtr.Zero;
            }
            if (nCtlColor == CTLCOLOR_STATIC)
            {
                CDC_SetBkMode(pDC, TRANSPARENT);
            }
            return GetStockObject(NULL_BRUSH);
        }

        internal static void BescheinigungA1AusnahmeDlg_DoDataExchange(CBescheinigungA1AusnahmeDlg dlg, CDataExchange pDX)
        {
            DDX_Control(pDX, 20380, dlg.m_tabCtrl);
        }

        /// <summary>
        /// Fills m_meldung only when the session returns a person for m_lIdxPerson. Fields not set
        /// here keep their earlier values. It always returns 1, whether or not a person was found.
        /// </summary>
        internal static int BescheinigungA1AusnahmeDlg_InitMeldung(CBescheinigungA1AusnahmeDlg dlg)
        {
            Person person = dlg.m_session.Load<Person>(dlg.m_lIdxPerson);
            if (person != null)
            {
                MeldungA1 meldung = dlg.m_meldung;
                meldung.Person = person;
                meldung.AN_Personalnummer = person.Personalnummer;
                meldung.AN_Vorname = person.Vorname;
                meldung.AN_Nachname = person.Nachname;
                meldung.AN_Vorsatzwort = person.NamenVorsatz;
                meldung.AN_Namenszusatz = person.NamenZusatz;
                meldung.AN_Titel = person.Titel;
                meldung.AN_Geburtsname = person.GeburtsName;
                meldung.AN_Geburtsdatum = person.Gebdat;
                meldung.AN_Geburtsort = person.GeburtsOrt;
                // A missing birth country falls back to the Staat entity with id 1.
                if (person.Geburtsland != null)
                {
                    meldung.AN_Geburtsland = person.Geburtsland;
                }
                else
                {
                    meldung.AN_Geburtsland = dlg.m_session.Get<Staat>(1);
                }
                meldung.AN_Geschlecht = person.Geschlecht;
                meldung.AN_Versicherungsnummer = person.RVN;
                meldung.AN_Staatsangehoerigkeit = person.Staatsangehoerigkeit;
                meldung.EntsendungTaetigkeit = person.TaetigkeitLFDNR;
                meldung.Taetigkeit = person.TaetigkeitLFDNR;

                // BeschaeftigtSeit is taken from the employment period for the current company and
                // person, and is left unchanged when none is found.
                PersonalBeschaeftigungszeit beschZeit = Persondaten.GetPersonBeschZeit(dlg.m_session, g_lIdxFirma, dlg.m_lIdxPerson);
                if (beschZeit != null)
                {
                    meldung.BeschaeftigtSeit = beschZeit.BeschVon;
                }

                meldung.AN_Strasse = person.Strasse;
                // The street is copied as one value and the house number is cleared.
                meldung.AN_Hausnummer = "";
                meldung.AN_Adresszusatz = person.AnschriftenZusatz;
                meldung.AN_Plz = person.PLZ;
                meldung.AN_Ort = person.Ort;
                meldung.AN_Land = Persondaten.GetStaat(dlg.m_session, person.LandKennzeichen);
                meldung.EntsendungBefristet = true;

                // Health insurer fields are filled only when the person has one. The insurer
                // entity itself is fetched through this session by its Id.
                if (person.Krankenkasse != null)
                {
                    meldung.KV_Name = person.Krankenkasse.Name1;
                    meldung.KV_Strasse = person.Krankenkasse.Strasse;
                    meldung.KV_Ort = person.Krankenkasse.Ort;
                    meldung.KV_Plz = person.Krankenkasse.PLZ;
                    meldung.KV_Krankenkasse = dlg.m_session.Get<Krankenkasse>(person.Krankenkasse.Id);
                }

                // Pension insurer data is copied only when KVSchluessel and KKSatzart are both
                // zero and a pension insurer is set.
                if (person.KVSchluessel == 0 && person.KKSatzart == 0 && person.Rentenversicherungskasse != null)
                {
                    meldung.RV_Name = person.Rentenversicherungskasse.Name1;
                    meldung.RV_Strasse = person.Rentenversicherungskasse.Strasse;
                    meldung.RV_Ort = person.Rentenversicherungskasse.Ort;
                    meldung.RV_Plz = person.Rentenversicherungskasse.PLZ;
                    meldung.RV_Versorgungstraeger = dlg.m_session.Get<Rentenversicherungskasse>(person.Rentenversicherungskasse.Id);
                }

                // Employer data comes from person.Firma, and the same company's name and address
                // are also used for the BVS fields below.
                meldung.AG_Name = person.Firma.Name1;
                meldung.AG_Strasse = person.Firma.Strasse;
                meldung.AG_Betriebsnummer = person.Firma.Betriebsnummer;
                meldung.AG_Plz = person.Firma.PLZ;
                meldung.AG_Ort = person.Firma.Ort;
                meldung.AG_Land = Persondaten.GetStaat(dlg.m_session, person.Firma.LandKennzeichen);
                meldung.AG_Telefon = person.Firma.Telefon;
                meldung.AG_Telefax = person.Firma.Fax;
                meldung.AG_Email = person.Firma.Email;
                // These declaration and information flags start out checked for every new notice.
                meldung.Angabenwahrheit = true;
                meldung.Infopflicht1 = true;
                meldung.Infopflicht2 = true;
                meldung.Infopflicht3 = true;
                meldung.Infopflicht4 = true;
                meldung.AG_Wirtschaftssektor = A1Bescheinigung.GetWirtschafsektor(dlg.m_session);
                meldung.AG_Umsatzanteil = true;
                meldung.AG_Personalanteil = true;
                meldung.BVS_Name = person.Firma.Name1;
                meldung.BVS_Strasse = person.Firma.Strasse;
                meldung.BVS_Plz = person.Firma.PLZ;
                meldung.BVS_Ort = person.Firma.Ort;
            }
            return 1;
        }

        /// <summary>
        /// Applies the same coloring rule as the other OnCtlColor handler to this dialog.
        /// </summary>
        internal static IntPtr BescheinigungA1AusnahmeDlg_OnCtlColor(CBescheinigungA1AusnahmeDlg dlg, CDC pDC, CWnd pWnd, uint nCtlColor)
        {
            switch (nCtlColor)
            {
                case CTLCOLOR_LISTBOX:
                case CTLCOLOR_BTN:
                case CTLCOLOR_EDIT:
                    return IntPtr.Zero;
            }
            if (nCtlColor == CTLCOLOR_STATIC)
            {
                CDC_SetBkMode(pDC, TRANSPARENT);
            }
            return GetStockObject(NULL_BRUSH);
        }

        internal static void BescheinigungA1AusnahmeTab1Dlg_DoDataExchange(CBescheinigungA1AusnahmeTab1Dlg dlg, CDataExchange pDX)
        {
            DDX_Control(pDX, 20102, dlg.m_ctl20102);
            DDX_Control(pDX, 20103, dlg.m_ctl20103);
            DDX_Control(pDX, 20105, dlg.m_ctl20105);
            DDX_Control(pDX, 20106, dlg.m_ctl20106);
            DDX_Control(pDX, 20107, dlg.m_ctl20107);
            DDX_Text(pDX, 20086, ref dlg.m_str20086);
            DDX_Text(pDX, 20032, ref dlg.m_str20032);
            DDX_Text(pDX, 20030, ref dlg.m_str20030);
            DDX_Text(pDX, 20128, ref dlg.m_str20128);
            DDX_Text(pDX, 20130, ref dlg.m_str20130);
            // Control 20100 is bound twice, once as a date value in m_dt20100 and once as the
            // control object m_ctlDatum20100.
            ProDDX_Date(pDX, 20100, ref dlg.m_dt20100, 0);
            DDX_Control(pDX, 20100, dlg.m_ctlDatum20100);
            DDX_Control(pDX, 20095, dlg.m_ctl20095);
            DDX_Control(pDX, 20031, dlg.m_ctl20031);
            DDX_Control(pDX, 20097, dlg.m_ctl20097);
            DDX_Control(pDX, 20098, dlg.m_ctl20098);
            DDX_Control(pDX, 20096, dlg.m_ctl20096);
            DDX_Control(pDX, 20109, dlg.m_ctl20109);
            DDX_Control(pDX, 20113, dlg.m_ctl20113);
            DDX_Text(pDX, 20108, ref dlg.m_str20108);
            DDX_Text(pDX, 20111, ref dlg.m_str20111);
            DDX_Text(pDX, 20112, ref dlg.m_str20112);
            DDX_Text(pDX, 20110, ref dlg.m_str20110);
            DDX_Text(pDX, 20057, ref dlg.m_str20057);
            DDX_Text(pDX, 20058, ref dlg.m_str20058);
            DDX_Text(pDX, 20051, ref dlg.m_str20051);
            DDX_Text(pDX, 20050, ref dlg.m_str20050);
            DDX_Control(pDX, 20052, dlg.m_ctl20052);
            DDX_Text(pDX, 20065, ref dlg.m_str20065);
            DDX_Text(pDX, 20066, ref dlg.m_str20066);
            DDX_Text(pDX, 20067, ref dlg.m_str20067);
            DDX_Text(pDX, 20068, ref dlg.m_str20068);
            DDX_Text(pDX, 20069, ref dlg.m_str20069);
            DDX_Text(pDX, 20070, ref dlg.m_str20070);
            DDX_Control(pDX, 20071, dlg.m_ctl20071);
            DDX_Control(pDX, 20072, dlg.m_ctl20072);
            // Only one of controls 20099 and 20211 is exchanged per call, chosen by
            // m_bMitControl20099. The one not chosen is neither read nor written.
            if (dlg.m_bMitControl20099 != 0)
            {
                DDX_Control(pDX, 20099, dlg.m_ctl20099);
            }
            else
            {
                DDX_Text(pDX, 20211, ref dlg.m_str20211);
            }
            DDX_Text(pDX, 20212, ref dlg.m_str20212);
            DDX_Text(pDX, 20214, ref dlg.m_str20214);
            DDX_Text(pDX, 20213, ref dlg.m_str20213);
        }

        /// <summary>
        /// Uses the same creation steps as the import dialog: -1 cancels creation, and otherwise
        /// the background color and brush are set from the configuration.
        /// </summary>
        internal static int BescheinigungA1AusnahmeTab1Dlg_OnCreate(CBescheinigungA1AusnahmeTab1Dlg dlg, IntPtr lpcs)
        {
            if (CWnd_Default(dlg) != 0)
            {
                return -1;
            }

            System.Windows.Media.Color farbe = new Configuration().DefaultDialogBackgroundColor;
            int rgb = farbe.R | (farbe.G << 8) | (farbe.B << 16);
            dlg.m_crHintergrund = rgb;
            CGdiObject_Attach(dlg.m_brHintergrund, CreateSolidBrush((uint)rgb));
            return 0;
        }
    }
}
