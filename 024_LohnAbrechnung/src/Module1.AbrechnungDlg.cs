/*
 * Holds helpers for a group of record types and dialogs, all as static members of Module1.
 * Constructors set up each record's owned pointer or object list, and the Destroy and
 * deleting-destructor functions empty those lists again. The oml and omm entry points reload and
 * recompute a CAbrechnung with bSilent raised. The dialog handlers exchange member fields with
 * controls by resource ID. Most change notifications in CAbrechnungDlg end in orh, which uses
 * parent_dialog to decide whether to recompute locally or hand off to orz. The list view forwards
 * row events to the parent view's oDetailView, and a few list, date-span and date utilities sit
 * alongside.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Bit 0 of flags decides whether the 80-byte block is freed after its list is emptied; with
    /// bit 0 clear, only the list cleanup runs. pThis is returned unchanged either way, so a caller
    /// that set bit 0 gets back an address it no longer owns. The other deleting destructors below
    /// follow the same shape.
    /// </summary>
    internal static void* BBGDeletingDestructor(global::BBG* pThis, uint flags)
    {
        // The list is emptied while the object is still allocated, because its list head lives
        // inside the block that the delete below may free.
        PtrListRemoveAll(&pThis->pStatistikProAnzahlStdListe);
        // Only the low bit counts: flags 1 and 3 free the object, while flags 0 and 2 leave the
        // memory in place.
        if (((byte)flags & 1u) != 0u)
        {
            delete(pThis, 80u);
        }
        return pThis;
    }

    /// <summary>
    /// Same destroy pattern as BBGDeletingDestructor, with a different collection cleanup and size.
    /// </summary>
    internal static void* FirmenwagenDeletingDestructor(global::Firmenwagen* pThis, uint flags)
    {
        ObListRemoveAll(&pThis->FirmenwagenColl);
        if (((byte)flags & 1u) != 0u)
        {
            delete(pThis, 296u);
        }
        return pThis;
    }

    /// <summary>
    /// Same destroy pattern as BBGDeletingDestructor, with a different cleanup and size.
    /// </summary>
    internal static void* EmpfaengerDeletingDestructor(global::Empfaenger* pThis, uint flags)
    {
        DestroyEmpfaenger(pThis);
        if (((byte)flags & 1u) != 0u)
        {
            delete(pThis, 128u);
        }
        return pThis;
    }

    /// <summary>
    /// Same destroy pattern as BBGDeletingDestructor, with a different cleanup and size.
    /// </summary>
    internal static void* FehlzeitDeletingDestructor(global::Fehlzeit* pThis, uint flags)
    {
        DestroyFehlzeit(pThis);
        if (((byte)flags & 1u) != 0u)
        {
            delete(pThis, 176u);
        }
        return pThis;
    }

    /// <summary>
    /// Same destroy pattern as BBGDeletingDestructor, with a different size.
    /// </summary>
    internal static void* FZ_FreibetragDeletingDestructor(global::FZ_Freibetrag* pThis, uint flags)
    {
        PtrListRemoveAll(&pThis->pStatistikProAnzahlStdListe);
        if (((byte)flags & 1u) != 0u)
        {
            delete(pThis, 176u);
        }
        return pThis;
    }

    /// <summary>
    /// Same destroy pattern as BBGDeletingDestructor, with a different collection and size.
    /// </summary>
    internal static void* KostenstelleDeletingDestructor(global::Kostenstelle* pThis, uint flags)
    {
        PtrListRemoveAll(&pThis->KostenstelleMonatColl);
        if (((byte)flags & 1u) != 0u)
        {
            delete(pThis, 80u);
        }
        return pThis;
    }

    /// <summary>
    /// Each Destroy function empties one owned list in place and never frees the object, so these
    /// suit objects whose memory is released elsewhere.
    /// </summary>
    internal static void DestroyBundeslandwerte(global::Bundeslandwerte* pThis)
    {
        PtrListRemoveAll(&pThis->ListGKVBundeslandwerteKHMonat);
    }

    internal static void DestroyBBG(global::BBG* pThis)
    {
        PtrListRemoveAll(&pThis->pStatistikProAnzahlStdListe);
    }

    internal static void DestroyFirmenwagen(global::Firmenwagen* pThis)
    {
        ObListRemoveAll(&pThis->FirmenwagenColl);
    }

    internal static void DestroyFZ_Freibetrag(global::FZ_Freibetrag* pThis)
    {
        PtrListRemoveAll(&pThis->pStatistikProAnzahlStdListe);
    }

    internal static void DestroyKostenstelle(global::Kostenstelle* pThis)
    {
        PtrListRemoveAll(&pThis->KostenstelleMonatColl);
    }

    /// <summary>
    /// Stores the status and run type, loads the data through the full omm overload, then calls
    /// opb, ooa and mtd in that order. bSilent stays 1 for the whole sequence and is cleared only
    /// when every call has returned, so an exception leaves it at 1. The method always returns 1.
    /// </summary>
    internal static int oml(global::CAbrechnung* pThis, int gfir_idx, int lObjektArt, int xxx_idx, int lMonat, int lJahr, int lKMonat, int lKJahr, int lKNr, int lStatus, int lVorlaufArt)
    {
        pThis->bSilent = 1;
        pThis->lStatus = lStatus;
        pThis->lVorlaufArt = lVorlaufArt;
        omm(pThis, gfir_idx, lObjektArt, xxx_idx, lMonat, lJahr, lKMonat, lKJahr, lKNr, 0);
        opb(pThis);
        ooa(pThis, 0, 0);
        mtd(pThis);
        pThis->bSilent = 0;
        return 1;
    }

    /// <summary>
    /// Reloads using the selection fields already stored on pThis, then recomputes with opb and
    /// ooa. Unlike the overload above, it does not call mtd. It returns 1 only when the reload
    /// reports success and 0 otherwise, in which case nothing is recomputed.
    /// </summary>
    internal static int oml(global::CAbrechnung* pThis)
    {
        if (omm(pThis) != 0)
        {
            pThis->bSilent = 1;
            opb(pThis);
            ooa(pThis, 0, 0);
            pThis->bSilent = 0;
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Acts as a guard: when lMonat is 0 or negative, nothing is loaded and 0 is returned.
    /// Otherwise the stored index, period and key fields are passed unchanged to the full overload.
    /// </summary>
    internal static int omm(global::CAbrechnung* pThis)
    {
        int lMonat = pThis->lMonat;
        if (lMonat > 0)
        {
            return omm(pThis, pThis->lGfirIdx, pThis->lObjektArt, pThis->lXxxIdx, lMonat, pThis->lJahr, pThis->lKMonat, pThis->lKJahr, pThis->lKNr, 0);
        }
        return 0;
    }

    /// <summary>
    /// Every pointer list built in this file gets the same argument 10, and object lists take no
    /// argument. Each constructor returns pThis so the call can be used where the constructed
    /// pointer is expected.
    /// </summary>
    internal static global::Bundeslandwerte* ConstructBundeslandwerte(global::Bundeslandwerte* pThis)
    {
        ConstructPtrList(&pThis->ListGKVBundeslandwerteKHMonat, 10);
        return pThis;
    }

    internal static global::BBG* ConstructBBG(global::BBG* pThis)
    {
        ConstructPtrList(&pThis->pStatistikProAnzahlStdListe, 10);
        return pThis;
    }

    internal static global::Firmenwagen* ConstructFirmenwagen(global::Firmenwagen* pThis)
    {
        ConstructObList(&pThis->FirmenwagenColl);
        return pThis;
    }

    internal static global::Altersversorgung* ConstructAltersversorgung(global::Altersversorgung* pThis)
    {
        ConstructObList(&pThis->AltersversorgungColl);
        return pThis;
    }

    internal static global::Einmalzahlung* ConstructEinmalzahlung(global::Einmalzahlung* pThis)
    {
        ConstructObList(&pThis->EinmalzahlungColl);
        return pThis;
    }

    internal static global::Kostenstelle* ConstructKostenstelle(global::Kostenstelle* pThis)
    {
        ConstructPtrList(&pThis->KostenstelleMonatColl, 10);
        return pThis;
    }

    internal static global::FZ_Freibetrag* ConstructFZ_Freibetrag(global::FZ_Freibetrag* pThis)
    {
        ConstructPtrList(&pThis->pStatistikProAnzahlStdListe, 10);
        return pThis;
    }

    /// <summary>
    /// Returns 0 for lBundesland values 4, 8, 13, 14 and 16 and 1 for every other value, including
    /// 0 and negative numbers. pThis is not read. osu applies the identical rule for the dialog.
    /// </summary>
    internal static int ony(global::CAbrechnung* pThis, int lBundesland)
    {
        bool isExcluded = false;
        switch (lBundesland)
        {
            case 4:
            case 8:
            case 13:
            case 14:
            case 16:
                isExcluded = true;
                break;
        }
        int result = 1;
        if (isExcluded)
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Runs omy and then ook(1) only when total_bwag_betrag counts as zero at cent precision.
    /// </summary>
    internal static void opd(global::CAbrechnung* pThis)
    {
        double total_bwag_betrag = pThis->Summe.total_bwag_betrag;
        // Scales to cents, adds 0.1 and truncates toward zero. 0.004 gives 0.5 and then 0, so it
        // counts as zero; 0.01 gives 1.1 and then 1, so it does not. Truncation toward zero also
        // makes -0.01 give -0.9 and then 0, so small negative totals count as zero too.
        if ((int)(total_bwag_betrag * 100.0 + 0.1) == 0)
        {
            omy(pThis);
            ook(pThis, 1);
        }
    }

    /// <summary>
    /// Ignores all its arguments and always reports 1.
    /// </summary>
    internal static int opg(global::CAbrechnung* pThis, int gfir_idx, int fper_idx, int lMonat, int lJahr, int bStamm)
    {
        return 1;
    }

    /// <summary>
    /// Has no body, so the name and value passed in are left untouched.
    /// </summary>
    internal static void opl(global::dw* pThis, global::CDaoFieldExchange* pFX, char* lpszName, int* value)
    {
    }

    internal static int opm(global::dw* pThis)
    {
        return pThis->lVKTApplikation;
    }

    internal static int PtrListGetCount(global::CPtrList* pThis)
    {
        return pThis->m_nCount;
    }

    /// <summary>
    /// Values above the small negative threshold pass through unchanged. Lower values are mirrored
    /// around their floor, keeping the whole part and moving the fraction further from zero.
    /// </summary>
    internal static double ops(double f)
    {
        if (f > -5.787037037037037E-06)
        {
            return f;
        }
        else
        {
            double floor = System.Math.Floor(f);
            // Worked example: f = -1.25 gives floor -2, and -2 - (-1.25) + (-2) = -2.75.
            return floor - f + floor;
        }
    }

    internal static void SetDateTimeSpan(global::ATL.COleDateTimeSpan* pThis, int lDays, int nHours, int nMins, int nSecs)
    {
        // Everything is converted to days. For 1 day, 12 hours, 30 minutes and 0 seconds: 12/24 =
        // 0.5, 30/1440 ≈ 0.0208, so the span is about 1.5208. Negative parts simply subtract.
        double span = nHours / 24.0 + lDays + nMins / 1440.0 + nSecs / 86400.0;
        pThis->_m_span = span;
        pThis->_m_status = 0;
        // Spans within ±3615897 days keep status 0. Anything beyond that bound is still stored in
        // _m_span but flagged with status 1.
        if (!(span < -3615897.0) && !(span > 3615897.0))
        {
            return;
        }
        pThis->_m_status = 1;
    }

    /// <summary>
    /// Same computation as SetDateTimeSpan, but it returns pThis so that calls can be chained.
    /// </summary>
    internal static global::ATL.COleDateTimeSpan* ConstructDateTimeSpan(global::ATL.COleDateTimeSpan* pThis, int lDays, int nHours, int nMins, int nSecs)
    {
        double span = nHours / 24.0 + lDays + nMins / 1440.0 + nSecs / 86400.0;
        pThis->_m_span = span;
        pThis->_m_status = 0;
        if (!(span < -3615897.0) && !(span > 3615897.0))
        {
            return pThis;
        }
        pThis->_m_status = 1;
        return pThis;
    }

    internal static void SetDateTimeStatus(global::ATL.COleDateTime* pThis, global::ATL.COleDateTime.DateTimeStatus status)
    {
        pThis->_m_status = status;
    }

    internal static int AbrechnungDlg_Create(global::CAbrechnungDlg* pThis, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, global::tagRECT* rect, global::CWnd* pParentWnd, uint nID, global::CCreateContext* pContext)
    {
        return soo((global::CProFormView*)pThis, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }

    internal static int opz(global::CRentenartenDlg* pThis)
    {
        return pThis->rv_beitr;
    }

    internal static int oqa(global::CRentenartenDlg* pThis)
    {
        return pThis->arb_losl;
    }

    /// <summary>
    /// Allocates 3968 bytes and constructs the dialog in them. A null allocation yields a null
    /// result without an exception. If ConstructAbrechnungDlg throws, constructed is still false,
    /// so the finally block frees the raw block before the exception moves on.
    /// </summary>
    internal static global::CObject* AbrechnungDlg_CreateObject()
    {
        global::CAbrechnungDlg* dialog = (global::CAbrechnungDlg*)@new(3968u);
        bool constructed = false;
        global::CAbrechnungDlg* result;
        try
        {
            if (dialog != (global::CAbrechnungDlg*)null)
            {
                result = ConstructAbrechnungDlg(dialog);
            }
            else
            {
                result = (global::CAbrechnungDlg*)null;
            }
            constructed = true;
        }
        finally
        {
            // Reached only on the exception path, because constructed is set right after
            // construction returns, including in the null branch.
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&delete, dialog);
            }
        }
        return (global::CObject*)result;
    }

    internal static global::CRuntimeClass* AbrechnungDlg_GetBaseClass()
    {
        return soh();
    }

    /// <summary>
    /// Each DDX call pairs a resource ID with a member. The direction of transfer comes from pDX,
    /// so the same list serves both loading the controls and saving from them. Changing an ID here
    /// must match the dialog resource and any GetDlgItem lookup, such as 4530 in osr.
    /// </summary>
    internal static void AbrechnungDlg_DoDataExchange(global::CAbrechnungDlg* pThis, global::CDataExchange* pDX)
    {
        // IDs 4388, 4347 and 4397 are exchanged twice: once as a value through DDX_CurrencyEdit
        // and once as a subclassed control through DDX_Control.
        DDX_CurrencyEdit(pDX, 4388, &pThis->BV_Fkdm_Min_Gesamt_Bip);
        DDX_CurrencyEdit(pDX, 4347, &pThis->BV_Fkdm_Min_abh_Zustudienz_Bip);
        DDX_CurrencyEdit(pDX, 4397, &pThis->BV_Fkdm_Min_Pauschal_Bip);
        DDX_Control(pDX, 4388, &pThis->BV_Fkdm_Min_Gesamt_DlgCtrl);
        DDX_Control(pDX, 4347, &pThis->BV_Fkdm_Min_abh_Zustudienz_DlgCtrl);
        DDX_Control(pDX, 4397, &pThis->BV_Fkdm_Min_Pauschal_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 4345, &pThis->Gesamt_AE_Koerper_Betrag, 0, 2, 1);
        ProDDX_DoubleMitFormat(pDX, 4348, &pThis->Gesamt_AE_Koerper_Basis, 0, 2, 1);
        ProDDX_DoubleMitFormat(pDX, 4356, &pThis->Gesamt_AE_Koerper_Sonderbetrag, 0, 2, 1);
        ProDDX_DoubleMitFormat(pDX, 4475, &pThis->Gesamt_AE_Koerper_Bem, 0, 2, 1);
        DDX_Control(pDX, 4345, &pThis->Gesamt_AE_Koerper_Betrag_DlgCtrl);
        DDX_Control(pDX, 4348, &pThis->Gesamt_AE_Koerper_Basis_DlgCtrl);
        DDX_Control(pDX, 4356, &pThis->Gesamt_AE_Koerper_Sonderbetrag_DlgCtrl);
        DDX_Control(pDX, 4475, &pThis->Gesamt_AE_bem_DlgCtrl);
        DDX_Radio(pDX, 4265, &pThis->Rentengruppenstatus);
        DDX_CurrencyEdit(pDX, 12003, &pThis->Gesamt_Arbeitslohn_waufl);
        DDX_Control(pDX, 12003, &pThis->Gesamt_Arbeitslohn_waufl_DlgCtrl);
        DDX_LongEdit(pDX, 4530, &pThis->Gesamt_Abrech_Eal_KZ);
        // ID 4382 is used both as a combo index for Gesamt_Altersversorgung_Typ and, further down,
        // as the control behind Gesamt_AE_Koerper_Eingabe_DlgCtrl.
        // Gesamt_Altersversorgung_Typ_DlgCtrl is bound to 4386.
        DDX_CBIndex(pDX, 4382, &pThis->Gesamt_Altersversorgung_Typ);
        DDX_Check(pDX, 4383, &pThis->bIsChanged);
        DDX_Check(pDX, 4473, &pThis->Gesamt_AVersVorjahreswert);
        DDX_Check(pDX, 4474, &pThis->Gesamt_AVersHinzurechnung);
        DDX_Check(pDX, 4472, &pThis->Gesamt_BVNachDatum);
        DDX_Radio(pDX, 4268, &pThis->Rentenversicherungspflichtig);
        DDX_Control(pDX, 4230, &pThis->BV_Fkdm_Eingabe_DlgCtrl);
        DDX_Control(pDX, 4233, &pThis->BV_Fkdm_Max_Pauschal_DlgCtrl);
        DDX_Control(pDX, 4381, &pThis->BV_Fkdm_Max_Gesamt_DlgCtrl);
        DDX_Control(pDX, 4390, &pThis->BV_Fkdm_Max_abh_Zustudienz_DlgCtrl);
        DDX_Control(pDX, 4236, &pThis->BV_Fkdm_Min_Eingabe_DlgCtrl);
        DDX_Control(pDX, 4237, &pThis->Gesamt_Altersversorgung_Eingabe_DlgCtrl);
        DDX_Control(pDX, 4382, &pThis->Gesamt_AE_Koerper_Eingabe_DlgCtrl);
        DDX_Control(pDX, 4471, &pThis->Gesamt_AE_Seele_Eingabe_DlgCtrl);
        DDX_Control(pDX, 4384, &pThis->Gesamt_Abrech_Eal_KZ_DlgCtrl);
        DDX_Control(pDX, 4386, &pThis->Gesamt_Altersversorgung_Typ_DlgCtrl);
        DDX_Control(pDX, 4385, &pThis->Gesamt_BVNachDatum_DlgCtrl);
        DDX_Control(pDX, 16064, &pThis->Gesamt_AVersHinzurechnung_DlgCtrl);
        DDX_Control(pDX, 16300, &pThis->Gesamt_AVersVorjahreswert_DlgCtrl);
        DDX_Check(pDX, 4476, &pThis->logBaseBVOnly);
        DDX_Check(pDX, 16138, &pThis->logGesamtAnspruchIntern);
        DDX_Check(pDX, 16139, &pThis->logGesamtAnspruchAml);
        DDX_Control(pDX, 16145, &pThis->BV_Fkdm_Eingabe_text_DlgCtrl);
        DDX_Radio(pDX, 16147, &pThis->Rechtskreis);
        DDX_Check(pDX, 16172, &pThis->Gesamt_AE_Bashinzurechnung);
        DDX_Check(pDX, 16263, &pThis->logZusatzOption1);
        DDX_Control(pDX, 4392, &pThis->Zusatz_DlgCtrl);
        DDX_Check(pDX, 16289, &pThis->logZusatzOption2);
        DDX_Check(pDX, 16294, &pThis->logZusatzOption3);
        // logFeuerzuschlag gets 3 as its third format argument where the amounts above use 2;
        // MehrfachDlg binds its own logFeuerzuschlag with 2.
        ProDDX_DoubleMitFormat(pDX, 16301, &pThis->logFeuerzuschlag, 0, 3, 1);
        DDX_Control(pDX, 16301, &pThis->logFeuerzuschlag_DlgCtrl);
        DDX_Radio(pDX, 16557, &pThis->lAuswahl);
        DDX_Check(pDX, 2256, &pThis->logZusatzOption4);
    }

    internal static global::AFX_MSGMAP* AbrechnungDlg_GetMessageMap(global::CAbrechnungDlg* pThis)
    {
        return AbrechnungDlgMessageMap();
    }

    /// <summary>
    /// Central change handler. For parent_dialog 0 or 500, it pulls control values into members and
    /// then calls osv, osw and osx in that order. For any other value, the work goes to orz
    /// instead.
    /// </summary>
    internal static void orh(global::CAbrechnungDlg* pThis)
    {
        int parent_dialog = pThis->parent_dialog;
        // orz sends 500 back here, so 500 must stay in this local branch; otherwise the two
        // methods would keep calling each other.
        if (!(parent_dialog == 0 || parent_dialog == 500))
        {
            orz(pThis);
        }
        else
        {
            UpdateData((global::CWnd*)pThis, 1);
            osv(pThis);
            osw(pThis);
            osx(pThis);
            // The parent window may not map to a view, so the flag is set only when FromHandle
            // returns one.
            global::CAbrechnungView* view = (global::CAbrechnungView*)FromHandle(GetParent(pThis->m_hWnd));
            if (view != (global::CAbrechnungView*)null)
            {
                view->bAbrechnungChanged = 1;
            }
        }
    }

    /// <summary>
    /// ori runs before orh so that its changes are included in the data orh pulls from the controls
    /// and recomputes.
    /// </summary>
    internal static void orj(global::CAbrechnungDlg* pThis)
    {
        ori(pThis);
        orh(pThis);
    }

    internal static void orl(global::CAbrechnungDlg* pThis)
    {
        orh(pThis);
    }

    /// <summary>
    /// Each of 501, 502 and 503 calls exactly one matching handler, and 500 goes back to orh. Any
    /// other value, 0 included, calls nothing.
    /// </summary>
    internal static void orz(global::CAbrechnungDlg* pThis)
    {
        if (pThis->parent_dialog == 501)
        {
            osa(pThis);
        }
        if (pThis->parent_dialog == 502)
        {
            osb(pThis);
        }
        if (pThis->parent_dialog == 503)
        {
            osc(pThis);
        }
        if (pThis->parent_dialog == 500)
        {
            orh(pThis);
        }
    }

    /// <summary>
    /// The old radio value is saved before UpdateData(1) overwrites it, so osi runs only when the
    /// user actually changed the selection. UpdateData(0) then writes back whatever osi altered
    /// before orh recomputes.
    /// </summary>
    internal static void osh(global::CAbrechnungDlg* pThis)
    {
        int rentenversicherungspflichtig = pThis->Rentenversicherungspflichtig;
        UpdateData((global::CWnd*)pThis, 1);
        if (rentenversicherungspflichtig != pThis->Rentenversicherungspflichtig)
        {
            osi(pThis);
        }
        UpdateData((global::CWnd*)pThis, 0);
        orh(pThis);
    }

    /// <summary>
    /// Field 4530 (Gesamt_Abrech_Eal_KZ) is visible only while the item data of the selected entry
    /// equals 4.
    /// </summary>
    internal static void osr(global::CAbrechnungDlg* pThis)
    {
        // 327 and 336 are the combo-box messages CB_GETCURSEL and CB_GETITEMDATA. The decision
        // therefore uses the item's stored data, not its position in the list.
        int selectedIndex = SendMessageW(pThis->BV_Fkdm_Min_Eingabe_DlgCtrl.m_hWnd, 327u, 0u, 0);
        if (SendMessageW(pThis->BV_Fkdm_Min_Eingabe_DlgCtrl.m_hWnd, 336u, (uint)selectedIndex, 0) == 4)
        {
            ShowWindow(GetDlgItem((global::CWnd*)pThis, 4530), 5);
        }
        else
        {
            ShowWindow(GetDlgItem((global::CWnd*)pThis, 4530), 0);
        }
        orh(pThis);
    }

    internal static void RechtskreisDlg_OnCancel(global::CRechtskreisDlg* pThis)
    {
        DialogOnCancel((global::CDialog*)pThis);
    }

    /// <summary>
    /// Same lookup as ony: 4, 8, 13, 14 and 16 return 0, and every other value returns 1.
    /// </summary>
    internal static int osu(global::CAbrechnungDlg* pThis, int lBundesland)
    {
        bool isExcluded = false;
        switch (lBundesland)
        {
            case 4:
            case 8:
            case 13:
            case 14:
            case 16:
                isExcluded = true;
                break;
        }
        int result = 1;
        if (isExcluded)
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// orh calls this only after UpdateData(1), so opb works on the values just read from the
    /// controls.
    /// </summary>
    internal static void osw(global::CAbrechnungDlg* pThis)
    {
        opb(pThis->data);
    }

    /// <summary>
    /// Opens help for whichever ID AbrechnungDlg_InitHelpId stored. If that left 0, 0 is passed on.
    /// The message always counts as handled.
    /// </summary>
    internal static int AbrechnungDlg_OnHelp(global::CAbrechnungDlg* pThis, uint wParam, int lParam)
    {
        snd((global::CProFormView*)pThis, (uint)pThis->m_nIDPreviousHelp, 0);
        return 1;
    }

    /// <summary>
    /// Requires the parent window to map to a CAbrechnungView, because view is dereferenced without
    /// a check. iCallingArt values 101, 102 and 103 select a help ID, and any other value leaves 0.
    /// </summary>
    internal static void AbrechnungDlg_InitHelpId(global::CAbrechnungDlg* pThis)
    {
        pThis->m_nIDPreviousHelp = 0;
        global::CAbrechnungView* view = (global::CAbrechnungView*)FromHandle(GetParent(pThis->m_hWnd));
        if (view->iCallingArt == 102)
        {
            pThis->m_nIDPreviousHelp = 10061;
        }
        if (view->iCallingArt == 103)
        {
            pThis->m_nIDPreviousHelp = 10081;
        }
        if (view->iCallingArt == 101)
        {
            pThis->m_nIDPreviousHelp = 10101;
        }
    }

    internal static uint AbrechnungDlg_GetHelpId(global::CAbrechnungDlg* pThis)
    {
        return (uint)pThis->m_nIDPreviousHelp;
    }

    /// <summary>
    /// Clamps logFeuerzuschlag to the range 0 to 1, so 1.5 becomes 1.0 and -0.2 becomes 0.0. The
    /// clamped value is shown again before orh recomputes.
    /// </summary>
    internal static void otr(global::CAbrechnungDlg* pThis)
    {
        UpdateData((global::CWnd*)pThis, 1);
        if (pThis->logFeuerzuschlag > 1.0)
        {
            pThis->logFeuerzuschlag = 1.0;
        }
        if (pThis->logFeuerzuschlag < 0.0)
        {
            pThis->logFeuerzuschlag = 0.0;
        }
        UpdateData((global::CWnd*)pThis, 0);
        orh(pThis);
    }

    internal static int AbrechnungListe_Create(global::CAbrechnungListe* pThis, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, global::tagRECT* rect, global::CWnd* pParentWnd, uint nID, global::CCreateContext* pContext)
    {
        return soo((global::CProFormView*)pThis, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }

    internal static global::CAbrechnungDlg* AbrechnungView_GetDetailView(global::CAbrechnungView* pThis)
    {
        return pThis->oDetailView;
    }

    /// <summary>
    /// Same allocate-then-construct pattern as AbrechnungDlg_CreateObject, with cleanup if construction fails.
    /// </summary>
    internal static global::CObject* AbrechnungListe_CreateObject()
    {
        global::CAbrechnungListe* list = (global::CAbrechnungListe*)@new(2504u);
        bool constructed = false;
        global::CAbrechnungListe* result;
        try
        {
            if (list != (global::CAbrechnungListe*)null)
            {
                result = ConstructAbrechnungListe(list);
            }
            else
            {
                result = (global::CAbrechnungListe*)null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&delete, list);
            }
        }
        return (global::CObject*)result;
    }

    internal static global::CRuntimeClass* AbrechnungListe_GetBaseClass()
    {
        return sra();
    }

    internal static global::AFX_MSGMAP* AbrechnungListe_GetMessageMap(global::CAbrechnungListe* pThis)
    {
        return AbrechnungListeMessageMap();
    }

    /// <summary>
    /// Row events are forwarded only when DefaultView is 2. The parent window must map to a
    /// CAbrechnungView, since its oDetailView is read without a null check on the view. The return
    /// value is 1 whether or not anything was forwarded.
    /// </summary>
    internal static int AbrechnungListe_OnRowSelected(global::CAbrechnungListe* pThis, uint lReturn, int pszReturn)
    {
        if (pThis->DefaultView == 2)
        {
            global::CAbrechnungDlg* oDetailView = ((global::CAbrechnungView*)FromHandle(GetParent(pThis->m_hWnd)))->oDetailView;
            if (oDetailView != (global::CAbrechnungDlg*)null)
            {
                // SendMessageW waits until the detail view has handled message 10040, so the
                // detail view is updated before this method returns.
                SendMessageW(oDetailView->m_hWnd, 10040u, lReturn, pszReturn);
            }
        }
        return 1;
    }

    /// <summary>
    /// Same forwarding rule as AbrechnungListe_OnRowSelected, using message 10026.
    /// </summary>
    internal static int AbrechnungListe_OnRowActivated(global::CAbrechnungListe* pThis, uint lReturn, int pszReturn)
    {
        if (pThis->DefaultView == 2)
        {
            global::CAbrechnungDlg* oDetailView = ((global::CAbrechnungView*)FromHandle(GetParent(pThis->m_hWnd)))->oDetailView;
            if (oDetailView != (global::CAbrechnungDlg*)null)
            {
                SendMessageW(oDetailView->m_hWnd, 10026u, lReturn, pszReturn);
            }
        }
        return 1;
    }

    internal static int AbrechnungListe_PreCreateWindow(global::CAbrechnungListe* pThis, global::tagCREATESTRUCTW* cs)
    {
        return ProFormViewPreCreateWindow((global::CProFormView*)pThis, cs);
    }

    internal static void oul(global::CAbrechnungListe* pThis)
    {
        UpdateGridControl(&pThis->AbrechnungListeProGridCtl.m_proGridControl);
    }

    internal static int ouq(global::CAbrechnung* pThis)
    {
        return 1;
    }

    /// <summary>
    /// Walks pFreibetragColl as a linked list and returns the int at offset 128 of the first
    /// element whose index, month and year all match. It returns 0 when nothing matches or the list
    /// is empty, so a stored 0 cannot be told apart from a missing entry.
    /// </summary>
    internal static int ouw(global::CAbrechnung* pThis, int lFezIdx, int lMonat, int lJahr)
    {
        // The next link is read as the 32-bit int at the start of each node, and the element
        // pointer is the int at offset 8.
        for (global::__POSITION* position = pThis->pFreibetragColl; position != null; position = (global::__POSITION*)(*(int*)position))
        {
            global::FZ_Freibetrag* freibetrag = (global::FZ_Freibetrag*)(*(int*)((ulong)position + 8uL));
            // Offsets 36, 16 and 20 hold the fez index, month and year compared here; they must
            // track the FZ_Freibetrag layout.
            if (*(int*)((ulong)freibetrag + 36uL) == lFezIdx && *(int*)((ulong)freibetrag + 16uL) == lMonat && *(int*)((ulong)freibetrag + 20uL) == lJahr)
            {
                return *(int*)((ulong)freibetrag + 128uL);
            }
        }
        return 0;
    }

    /// <summary>
    /// Used with PtrListGetPrev to walk a list from its last node toward the front.
    /// </summary>
    internal static global::__POSITION* PtrListGetTailPosition(global::CPtrList* pThis)
    {
        return (global::__POSITION*)pThis->m_pNodeTail;
    }

    /// <summary>
    /// Returns the address of the current node's data slot and moves rPosition to the previous
    /// node, so a loop ends when the position becomes null. A null position on entry raises an
    /// invalid-argument exception.
    /// </summary>
    internal static void** PtrListGetPrev(global::CPtrList* pThis, global::__POSITION** rPosition)
    {
        global::CPtrList.CNode* node = (global::CPtrList.CNode*)*rPosition;
        if (node == null)
        {
            AfxThrowInvalidArgException();
        }
        *rPosition = (global::__POSITION*)node->pPrev;
        return &node->data;
    }

    /// <summary>
    /// Treats both a missing value and the fixed DateTime compared below as "no date"; any other
    /// date returns false.
    /// </summary>
    internal static bool ProIsDateNull(DateTime? dt)
    {
        if (dt.HasValue && dt.Value != new DateTime(1800, 1, 1))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Only the controls are bound here. The month and year values are read by hand in AufrollungBisDlg_OnOK and ovh.
    /// </summary>
    internal static void AufrollungBisDlg_DoDataExchange(global::CAufrollungBisDlg* pThis, global::CDataExchange* pDX)
    {
        DDX_Control(pDX, 4235, &pThis->Von_Jahr);
        DDX_Control(pDX, 4232, &pThis->Von_Monat);
        DDX_Control(pDX, 16236, &pThis->Bis_Jahr);
        DDX_Control(pDX, 16235, &pThis->Bis_Monat);
        DDX_Check(pDX, 2254, &pThis->bHinweisAnzeigen);
    }

    internal static global::AFX_MSGMAP* AufrollungBisDlg_GetMessageMap(global::CAufrollungBisDlg* pThis)
    {
        return AufrollungBisDlgMessageMap();
    }

    /// <summary>
    /// Reads the chosen month and year from each combo's item data, then clamps them into the
    /// allowed range before closing the dialog. lMonatVonBasis and lMonatBisBasis are compared with
    /// the year, while lKMonat and lJahrBisBasis are compared with the month.
    /// </summary>
    internal static void AufrollungBisDlg_OnOK(global::CAufrollungBisDlg* pThis)
    {
        int monatIndex = SendMessageW(pThis->Bis_Monat.m_hWnd, 327u, 0u, 0);
        pThis->Bis_Monat_int = SendMessageW(pThis->Bis_Monat.m_hWnd, 336u, (uint)monatIndex, 0);
        int jahrIndex = SendMessageW(pThis->Bis_Jahr.m_hWnd, 327u, 0u, 0);
        int jahr = SendMessageW(pThis->Bis_Jahr.m_hWnd, 336u, (uint)jahrIndex, 0);
        pThis->Bis_Jahr_int = jahr;
        int lMonatVonBasis = pThis->lMonatVonBasis;
        // A choice earlier than (lMonatVonBasis, lKMonat) is moved up to exactly that pair.
        if (jahr < lMonatVonBasis || jahr == lMonatVonBasis && pThis->Bis_Monat_int < pThis->lKMonat)
        {
            pThis->Bis_Jahr_int = lMonatVonBasis;
            pThis->Bis_Monat_int = pThis->lKMonat;
        }
        int lMonatBisBasis = pThis->lMonatBisBasis;
        // Years past lMonatBisBasis are pulled back to it, with the month set to lJahrBisBasis -
        // 1.
        if (pThis->Bis_Jahr_int > lMonatBisBasis)
        {
            pThis->Bis_Jahr_int = lMonatBisBasis;
            pThis->Bis_Monat_int = pThis->lJahrBisBasis - 1;
        }
        int bis_Jahr_int = pThis->Bis_Jahr_int;
        if (bis_Jahr_int == lMonatBisBasis)
        {
            int lJahrBisBasis = pThis->lJahrBisBasis;
            if (pThis->Bis_Monat_int >= lJahrBisBasis)
            {
                pThis->Bis_Monat_int = lJahrBisBasis - 1;
            }
        }
        // The month can reach 0 when lJahrBisBasis is 1. For example, with lMonatBisBasis 2024 and
        // lJahrBisBasis 1, the month becomes 0 and then wraps to month 12 of 2023.
        if (pThis->Bis_Monat_int <= 0)
        {
            pThis->Bis_Monat_int = 12;
            pThis->Bis_Jahr_int = bis_Jahr_int - 1;
        }
        DialogOnOK((global::CDialog*)pThis);
    }

    /// <summary>
    /// Re-evaluates whether check box 2254 should be shown after the selection changes. It pulls
    /// the controls first so that clearing bHinweisAnzeigen survives the final UpdateData(0).
    /// </summary>
    internal static void ovh(global::CAufrollungBisDlg* pThis)
    {
        UpdateData((global::CWnd*)pThis, 1);
        int monatIndex = SendMessageW(pThis->Bis_Monat.m_hWnd, 327u, 0u, 0);
        pThis->Bis_Monat_int = SendMessageW(pThis->Bis_Monat.m_hWnd, 336u, (uint)monatIndex, 0);
        int jahrIndex = SendMessageW(pThis->Bis_Jahr.m_hWnd, 327u, 0u, 0);
        int jahr = SendMessageW(pThis->Bis_Jahr.m_hWnd, 336u, (uint)jahrIndex, 0);
        pThis->Bis_Jahr_int = jahr;
        // The pair is compared as year*100 + month. For example, 2024 and 3 give 202403. The hint
        // stays visible only when bPayrollAccount is positive and the chosen end differs from the
        // start.
        if (pThis->bPayrollAccount <= 0 || pThis->lMonatVonBasis * 100 + pThis->lKMonat == jahr * 100 + pThis->Bis_Monat_int)
        {
            ShowWindow(GetDlgItem((global::CWnd*)pThis, 2254), 0);
            pThis->bHinweisAnzeigen = 0;
        }
        else
        {
            ShowWindow(GetDlgItem((global::CWnd*)pThis, 2254), 5);
        }
        UpdateData((global::CWnd*)pThis, 0);
    }

    /// <summary>
    /// Binds four check boxes to the members used as int flags.
    /// </summary>
    internal static void GleitzoneDlg_DoDataExchange(global::CGleitzoneDlg* pThis, global::CDataExchange* pDX)
    {
        DDX_Check(pDX, 16140, &pThis->gzAllowed);
        DDX_Check(pDX, 16148, &pThis->gzBisherAllowed);
        DDX_Check(pDX, 16142, &pThis->azAllowed);
        DDX_Check(pDX, 16146, &pThis->azBisherAllowed);
    }

    internal static global::AFX_MSGMAP* GleitzoneDlg_GetMessageMap(global::CGleitzoneDlg* pThis)
    {
        return GleitzoneDlgMessageMap();
    }

    /// <summary>
    /// A non-zero result from Default aborts window creation by returning -1. Otherwise 0 lets creation
    /// go on after the background brush is set.
    /// </summary>
    internal static int GleitzoneDlg_OnCreate(global::CGleitzoneDlg* pThis, global::tagCREATESTRUCTW* lpcs)
    {
        if (Default((global::CWnd*)pThis) != 0)
        {
            return -1;
        }
        // A new Configuration is created on every call, so its default color is re-read each time
        // a window is created.
        System.Windows.Media.Color defaultDialogBackgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        // Packs the color as R | G << 8 | B << 16, the byte order CreateSolidBrush expects. For
        // example, R 0x10, G 0x20 and B 0x30 give 0x302010.
        int value = defaultDialogBackgroundColor.R | ((defaultDialogBackgroundColor.G | (defaultDialogBackgroundColor.B << 8)) << 8);
        pThis->color = value;
        uint color = (uint)value;
        Attach((global::CGdiObject*)&pThis->brush, CreateSolidBrush(color));
        return 0;
    }

    internal static void KVPVZuschussArtDlg_DoDataExchange(global::CKVPVZuschussArtDlg* pThis, global::CDataExchange* pDX)
    {
        DDX_Check(pDX, 3024, &pThis->remain_twab);
        DDX_Radio(pDX, 3061, &pThis->kvpvza);
        DDX_Check(pDX, 3027, &pThis->logAltersvorausberechnung);
    }

    internal static global::AFX_MSGMAP* KVPVZuschussArtDlg_GetMessageMap(global::CKVPVZuschussArtDlg* pThis)
    {
        return KVPVZuschussArtDlgMessageMap();
    }

    /// <summary>
    /// Same creation and brush setup as GleitzoneDlg_OnCreate.
    /// </summary>
    internal static int KVPVZuschussArtDlg_OnCreate(global::CKVPVZuschussArtDlg* pThis, global::tagCREATESTRUCTW* lpcs)
    {
        if (Default((global::CWnd*)pThis) != 0)
        {
            return -1;
        }
        System.Windows.Media.Color defaultDialogBackgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        int value = defaultDialogBackgroundColor.R | ((defaultDialogBackgroundColor.G | (defaultDialogBackgroundColor.B << 8)) << 8);
        pThis->color = value;
        uint color = (uint)value;
        Attach((global::CGdiObject*)&pThis->brush, CreateSolidBrush(color));
        return 0;
    }

    /// <summary>
    /// IDs 3024, 3061 and 3027 are also used in KVPVZuschussArtDlg, where they are bound to other
    /// members; the variant switch below shows or hides 3024 and 3061.
    /// </summary>
    internal static void KVPVZuschussDlg_DoDataExchange(global::CKVPVZuschussDlg* pThis, global::CDataExchange* pDX)
    {
        ProDDX_DoubleMitFormat(pDX, 3012, &pThis->AN_Ges_Betrag, 0, 2, 1);
        DDX_Control(pDX, 3012, &pThis->AN_Ges_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3014, &pThis->AN_Alters_Zusch_Go_Betrag, 0, 2, 1);
        DDX_Control(pDX, 3014, &pThis->AN_Alters_Zusch_Go_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3013, &pThis->AB_Ges_Betrag, 0, 2, 1);
        DDX_Control(pDX, 3013, &pThis->AB_Ges_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3016, &pThis->AB_Alters_Zusch_Go_Betrag, 0, 2, 1);
        DDX_Control(pDX, 3016, &pThis->AB_Alters_Zusch_Go_DlgCtrl);
        DDX_Radio(pDX, 3048, &pThis->optionId);
        DDX_Check(pDX, 3024, &pThis->zuschussFreigegeben);
        DDX_Radio(pDX, 3061, &pThis->kvpvZuschussPreview);
        DDX_Check(pDX, 3027, &pThis->logAltersvorausberechnung);
    }

    internal static global::AFX_MSGMAP* KVPVZuschussDlg_GetMessageMap(global::CKVPVZuschussDlg* pThis)
    {
        return KVPVZuschussDlgMessageMap();
    }

    /// <summary>
    /// Checks 3048, 3050 and 3049 in that order and applies variant 1, 3 or 2 for each checked
    /// button. If several were checked, the last one applied wins; if none is checked, visibility
    /// stays as it was.
    /// </summary>
    internal static void KVPVZuschussDlg_ShowCheckedVariant(global::CKVPVZuschussDlg* pThis)
    {
        if (IsDlgButtonChecked((global::CWnd*)pThis, 3048) != 0)
        {
            KVPVZuschussDlg_ShowVariant(pThis, 1);
        }
        if (IsDlgButtonChecked((global::CWnd*)pThis, 3050) != 0)
        {
            KVPVZuschussDlg_ShowVariant(pThis, 3);
        }
        if (IsDlgButtonChecked((global::CWnd*)pThis, 3049) != 0)
        {
            KVPVZuschussDlg_ShowVariant(pThis, 2);
        }
    }

    /// <summary>
    /// Sets the visibility of the same eleven controls in each case. Variant 1 hides all of them,
    /// and variant 2 shows only 3024, 3061 and 3062. Variant 3 shows the other eight and hides
    /// those three. Any other value changes nothing.
    /// </summary>
    internal static void KVPVZuschussDlg_ShowVariant(global::CKVPVZuschussDlg* pThis, int nVariant)
    {
        switch (nVariant)
        {
            case 1:
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3054), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3055), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3056), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3012), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3057), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3014), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3024), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3061), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3062), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3013), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3016), 0);
                break;
            case 2:
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3054), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3055), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3056), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3012), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3057), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3014), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3024), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3061), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3062), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3013), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3016), 0);
                break;
            case 3:
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3054), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3055), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3056), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3012), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3057), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3014), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3024), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3061), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3062), 0);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3013), 1);
                ShowWindow(GetDlgItem((global::CWnd*)pThis, 3016), 1);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Same creation and brush setup as GleitzoneDlg_OnCreate.
    /// </summary>
    internal static int KVPVZuschussDlg_OnCreate(global::CKVPVZuschussDlg* pThis, global::tagCREATESTRUCTW* lpcs)
    {
        if (Default((global::CWnd*)pThis) != 0)
        {
            return -1;
        }
        System.Windows.Media.Color defaultDialogBackgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
        int value = defaultDialogBackgroundColor.R | ((defaultDialogBackgroundColor.G | (defaultDialogBackgroundColor.B << 8)) << 8);
        pThis->color = value;
        uint color = (uint)value;
        Attach((global::CGdiObject*)&pThis->brush, CreateSolidBrush(color));
        return 0;
    }

    /// <summary>
    /// Each amount is exchanged as a formatted double and also bound as a control under the same
    /// ID.
    /// </summary>
    internal static void MehrfachDlg_DoDataExchange(global::CMehrfachDlg* pThis, global::CDataExchange* pDX)
    {
        ProDDX_DoubleMitFormat(pDX, 3072, &pThis->va_Ani, 0, 2, 1);
        DDX_Control(pDX, 3072, &pThis->va_Ani_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3074, &pThis->bm_Ani, 0, 2, 1);
        DDX_Control(pDX, 3074, &pThis->bm_Ani_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3076, &pThis->bv_Ani, 0, 2, 1);
        DDX_Control(pDX, 3076, &pThis->bv_Ani_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3078, &pThis->aiu_Ani, 0, 2, 1);
        DDX_Control(pDX, 3078, &pThis->aiu_Ani_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3082, &pThis->pv_Ani, 0, 2, 1);
        DDX_Control(pDX, 3082, &pThis->pv_Ani_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3086, &pThis->umlage_lstfrei, 0, 2, 1);
        DDX_Control(pDX, 3086, &pThis->umlage_lstfrei_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3084, &pThis->umlage_lstpfl, 0, 2, 1);
        DDX_Control(pDX, 3084, &pThis->umlage_lstpfl_DlgCtrl);
        ProDDX_DoubleMitFormat(pDX, 3085, &pThis->logFeuerzuschlag, 0, 2, 1);
        DDX_Control(pDX, 3085, &pThis->logFeuerzuschlag_DlgCtrl);
    }

    internal static global::AFX_MSGMAP* MehrfachDlg_GetMessageMap(global::CMehrfachDlg* pThis)
    {
        return MehrfachDlgMessageMap();
    }
}
