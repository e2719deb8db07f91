/*
 * Moves data between two CBescheinigungA1 tab dialogs and their controls, and from the first tab
 * into the certificate object. Each method reaches the dialog's members by fixed byte offsets from
 * the dialog pointer, so an offset bound in a DoDataExchange method and the matching read in
 * Tab1SaveData must name the same member. Tab1UpdateZustaendigkeit derives the flags at offsets
 * 4044 and 4048 from the radio value at 4056. Tab1DoDataExchange and Tab1SaveData then read those
 * flags, and the one at 4052, to decide which field groups are exchanged and saved. Tab1OnCreate
 * builds the background brush, and Tab1SelectBySchluessel turns a key into a combo index.
 */
using System;
using System.Collections.Generic;
using static Quanedex.Lohn.Common.Legacy.Persondaten;

internal partial class Module1
{
  /// <summary>
  /// Binds each control ID to a member at a fixed offset. DDX_Control attaches a control object,
  /// DDX_Text binds a string member, and DDX_Radio and ProDDX_Date bind a value; pDX decides which
  /// way the copy goes. The int flags at 4040, 4044 and 4052 switch groups of bindings on or off,
  /// so they must be set before UpdateData runs this method.
  /// </summary>
  internal static unsafe void Tab1DoDataExchange(CBescheinigungA1Tab1Dlg* dialog, CDataExchange* pDX)
  {
    DDX_Control(pDX, 20102, (CWnd*) ((IntPtr) dialog + 752));
    DDX_Control(pDX, 20103, (CWnd*) ((IntPtr) dialog + 1056));
    DDX_Control(pDX, 20348, (CWnd*) ((IntPtr) dialog + 1360));
    DDX_Control(pDX, 20674, (CWnd*) ((IntPtr) dialog + 1664));
    DDX_Control(pDX, 20105, (CWnd*) ((IntPtr) dialog + 1968));
    DDX_Control(pDX, 20106, (CWnd*) ((IntPtr) dialog + 2272));
    DDX_Control(pDX, 20107, (CWnd*) ((IntPtr) dialog + 2576));
    // String members sit 4 bytes apart from offset 168 upward, and Tab1SaveData reads each one
    // back by the same offset, so moving a member means changing both methods.
    DDX_Text(pDX, 20086, (ATL.am*) ((IntPtr) dialog + 172));
    DDX_Text(pDX, 20032, (ATL.am*) ((IntPtr) dialog + 168));
    DDX_Text(pDX, 20030, (ATL.am*) ((IntPtr) dialog + 188));
    DDX_Text(pDX, 20128, (ATL.am*) ((IntPtr) dialog + 192));
    DDX_Control(pDX, 20113, (CWnd*) ((IntPtr) dialog + 3912));
    DDX_Text(pDX, 20130, (ATL.am*) ((IntPtr) dialog + 196));
    ProDDX_Date(pDX, 20100, (ATL.COleDateTime*) ((IntPtr) dialog + 208), 0);
    DDX_Control(pDX, 20100, (CWnd*) ((IntPtr) dialog + 2880));
    DDX_Control(pDX, 20095, (CWnd*) ((IntPtr) dialog + 3016));
    DDX_Control(pDX, 20031, (CWnd*) ((IntPtr) dialog + 3144));
    DDX_Control(pDX, 20097, (CWnd*) ((IntPtr) dialog + 3272));
    DDX_Control(pDX, 20098, (CWnd*) ((IntPtr) dialog + 3400));
    DDX_Control(pDX, 20096, (CWnd*) ((IntPtr) dialog + 3528));
    DDX_Control(pDX, 20109, (CWnd*) ((IntPtr) dialog + 3656));
    DDX_Text(pDX, 20108, (ATL.am*) ((IntPtr) dialog + 224));
    DDX_Text(pDX, 20111, (ATL.am*) ((IntPtr) dialog + 228));
    DDX_Text(pDX, 20112, (ATL.am*) ((IntPtr) dialog + 232));
    DDX_Text(pDX, 20110, (ATL.am*) ((IntPtr) dialog + 236));
    DDX_Text(pDX, 20057, (ATL.am*) ((IntPtr) dialog + 248));
    DDX_Text(pDX, 20058, (ATL.am*) ((IntPtr) dialog + 252));
    DDX_Text(pDX, 20051, (ATL.am*) ((IntPtr) dialog + 260));
    DDX_Text(pDX, 20050, (ATL.am*) ((IntPtr) dialog + 256));
    DDX_Control(pDX, 20052, (CWnd*) ((IntPtr) dialog + 264));
    DDX_Text(pDX, 20065, (ATL.am*) ((IntPtr) dialog + 400));
    DDX_Text(pDX, 20066, (ATL.am*) ((IntPtr) dialog + 396));
    DDX_Text(pDX, 20067, (ATL.am*) ((IntPtr) dialog + 404));
    DDX_Text(pDX, 20068, (ATL.am*) ((IntPtr) dialog + 416));
    DDX_Text(pDX, 20069, (ATL.am*) ((IntPtr) dialog + 412));
    DDX_Text(pDX, 20070, (ATL.am*) ((IntPtr) dialog + 408));
    DDX_Control(pDX, 20071, (CWnd*) ((IntPtr) dialog + 432));
    DDX_Control(pDX, 20072, (CWnd*) ((IntPtr) dialog + 560));
    // When the flag at 4040 is non-zero, ID 20099 is bound as a control and the text member at 688
    // is not exchanged. Tab1SaveData still copies 688 into KV_Name, so in that case it stores
    // whatever 688 already held.
    if ((IntPtr) (*(int*) ((IntPtr) dialog + 4040)) != IntPtr.Zero)
      DDX_Control(pDX, 20099, (CWnd*) ((IntPtr) dialog + 3784));
    else
      DDX_Text(pDX, 20211, (ATL.am*) ((IntPtr) dialog + 688));
    DDX_Text(pDX, 20212, (ATL.am*) ((IntPtr) dialog + 692));
    DDX_Text(pDX, 20214, (ATL.am*) ((IntPtr) dialog + 696));
    DDX_Text(pDX, 20213, (ATL.am*) ((IntPtr) dialog + 700));
    // The radio group's index lands at 4056. Tab1UpdateZustaendigkeit and Tab1SaveData treat 0 as
    // gesetzlich and any other value as private.
    DDX_Radio(pDX, 20665, (int*) ((IntPtr) dialog + 4056));
    // The four text members at 732 to 744 are exchanged only while the flag at 4044 is set, which
    // is the same condition under which Tab1SaveData copies them into the PKV fields.
    if ((IntPtr) (*(int*) ((IntPtr) dialog + 4044)) != IntPtr.Zero)
    {
      DDX_Text(pDX, 20669, (ATL.am*) ((IntPtr) dialog + 732));
      DDX_Text(pDX, 20670, (ATL.am*) ((IntPtr) dialog + 736));
      DDX_Text(pDX, 20673, (ATL.am*) ((IntPtr) dialog + 740));
      DDX_Text(pDX, 20671, (ATL.am*) ((IntPtr) dialog + 744));
    }
    // With the flag at 4052 clear the method stops here, so the five texts at 708 to 724 that
    // Tab1SaveData stores as RV fields are neither filled nor read back.
    if ((IntPtr) (*(int*) ((IntPtr) dialog + 4052)) == IntPtr.Zero)
      return;
    DDX_Text(pDX, 20244, (ATL.am*) ((IntPtr) dialog + 724));
    DDX_Text(pDX, 20240, (ATL.am*) ((IntPtr) dialog + 708));
    DDX_Text(pDX, 20241, (ATL.am*) ((IntPtr) dialog + 712));
    DDX_Text(pDX, 20243, (ATL.am*) ((IntPtr) dialog + 716));
    DDX_Text(pDX, 20242, (ATL.am*) ((IntPtr) dialog + 720));
  }

  /// <summary>
  /// Returns the same static message map for every instance; the dialog pointer is not read.
  /// </summary>
  internal static unsafe AFX_MSGMAP* Tab1GetMessageMap(CBescheinigungA1Tab1Dlg* dialog) => GetBescheinigungA1Tab1DlgThisMessageMap();

  /// <summary>
  /// Runs the default create handling first and returns -1 if it reports non-zero, which skips the
  /// brush. Otherwise it stores the configured background colour and a brush built from it, and
  /// returns 0.
  /// </summary>
  internal static unsafe int Tab1OnCreate(CBescheinigungA1Tab1Dlg* dialog, tagCREATESTRUCTW* lpcs)
  {
    if (Default((CWnd*) dialog) != 0)
      return -1;
    System.Windows.Media.Color defaultDialogBackgroundColor = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
    // Packs the colour with blue in bits 16-23, green in 8-15 and red in 0-7, the layout
    // CreateSolidBrush reads. For R=0xF0, G=0xE0, B=0xD0: blueShifted=0xD000, blueGreen=0xD0E0,
    // blueGreenShifted=0xD0E000, colorRef=0xD0E0F0.
    int blueShifted = defaultDialogBackgroundColor.B << 8;
    int blueGreen = defaultDialogBackgroundColor.G | blueShifted;
    int blueGreenShifted = blueGreen << 8;
    int colorRef = defaultDialogBackgroundColor.R | blueGreenShifted;
    *(int*) ((IntPtr) dialog + 4128) = colorRef;
    // The brush is built from the value just stored at 4128, so the kept colour and the brush
    // colour are the same. Attach ties the new brush to the object at 4120.
    uint crColor = (uint) *(int*) ((IntPtr) dialog + 4128);
    Attach((CGdiObject*) ((IntPtr) dialog + 4120), CreateSolidBrush(crColor));
    return 0;
  }

  /// <summary>
  /// Copies the first tab's edits into the certificate reached through the object at 4060, then
  /// reports to the parent tab control; it always returns 1. UpdateData with 1 runs first so that
  /// the text, date and radio members hold the current control contents before they are read.
  /// </summary>
  internal static unsafe int Tab1SaveData(CBescheinigungA1Tab1Dlg* dialog, uint lReturn, int pszReturn)
  {
    UpdateData((CWnd*) dialog, 1);
    // Each pair of messages first asks a combo for its current index, then passes that index to a
    // second message to fetch the item's stored value. The result is kept as an id at the offset
    // written on the next line. These ids are used further down, and lookups happen only for
    // values above 0.
    int selection = SendMessageW(*(int*) ((IntPtr) dialog + 3432), 327U, 0U, 0);
    *(int*) ((IntPtr) dialog + 204) = SendMessageW(*(int*) ((IntPtr) dialog + 3432), 336U, (uint) selection, 0);
    selection = SendMessageW(*(int*) ((IntPtr) dialog + 3688), 327U, 0U, 0);
    *(int*) ((IntPtr) dialog + 240) = SendMessageW(*(int*) ((IntPtr) dialog + 3688), 336U, (uint) selection, 0);
    selection = SendMessageW(*(int*) ((IntPtr) dialog + 3560), 327U, 0U, 0);
    *(int*) ((IntPtr) dialog + 200) = SendMessageW(*(int*) ((IntPtr) dialog + 3560), 336U, (uint) selection, 0);
    selection = SendMessageW(*(int*) ((IntPtr) dialog + 296), 327U, 0U, 0);
    *(int*) ((IntPtr) dialog + 392) = SendMessageW(*(int*) ((IntPtr) dialog + 296), 336U, (uint) selection, 0);
    selection = SendMessageW(*(int*) ((IntPtr) dialog + 464), 327U, 0U, 0);
    *(int*) ((IntPtr) dialog + 420) = SendMessageW(*(int*) ((IntPtr) dialog + 464), 336U, (uint) selection, 0);
    selection = SendMessageW(*(int*) ((IntPtr) dialog + 592), 327U, 0U, 0);
    *(int*) ((IntPtr) dialog + 424) = SendMessageW(*(int*) ((IntPtr) dialog + 592), 336U, (uint) selection, 0);
    selection = SendMessageW(*(int*) ((IntPtr) dialog + 3944), 327U, 0U, 0);
    *(int*) ((IntPtr) dialog + 244) = SendMessageW(*(int*) ((IntPtr) dialog + 3944), 336U, (uint) selection, 0);
    // data and session point into the dialog itself. Every certificate field below is set through
    // GetBescheinigung(data), and entity lookups go through GetSessionTarget(session).
    dk* data = (dk*) ((IntPtr) dialog + 4060);
    bu* session = (bu*) ((IntPtr) dialog + 4072);
    GetBescheinigung(data).AN_Vorname = new string(GetString((ATL.bp*) ((IntPtr) dialog + 168)));
    GetBescheinigung(data).AN_Nachname = new string(GetString((ATL.bp*) ((IntPtr) dialog + 172)));
    GetBescheinigung(data).AN_Geburtsname = new string(GetString((ATL.bp*) ((IntPtr) dialog + 188)));
    GetBescheinigung(data).AN_Geburtsort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 192)));
    GetBescheinigung(data).AN_Versicherungsnummer = new string(GetString((ATL.bp*) ((IntPtr) dialog + 196)));
    // Reads the double at the start of the date member bound at 208 and converts it with
    // FromOADate. The nullable always receives a value here, so this method never sets
    // AN_Geburtsdatum to null.
    DateTime? geburtsdatum = new DateTime?(DateTime.FromOADate(*(double*) ((IntPtr) dialog + 208)));
    GetBescheinigung(data).AN_Geburtsdatum = geburtsdatum;
    int geburtslandId = *(int*) ((IntPtr) dialog + 244);
    // An id of 0 or below leaves AN_Geburtsland unchanged rather than clearing it. The same rule
    // holds for each Staat, Krankenkasse and Rentenversicherungskasse lookup below.
    if (geburtslandId > 0)
      GetBescheinigung(data).AN_Geburtsland = GetSessionTarget(session).Get<Quanedex.Entities.Staat>(geburtslandId);
    // The combo item value is stored as the gender code as it is, with no range check.
    int? geschlecht = new int?(*(int*) ((IntPtr) dialog + 200));
    GetBescheinigung(data).AN_Geschlecht = geschlecht;
    int staatsangehoerigkeitId = *(int*) ((IntPtr) dialog + 204);
    if (staatsangehoerigkeitId > 0)
      GetBescheinigung(data).AN_Staatsangehoerigkeit = GetSessionTarget(session).Get<Quanedex.Entities.Staat>(staatsangehoerigkeitId);
    GetBescheinigung(data).AN_Strasse = new string(GetString((ATL.bp*) ((IntPtr) dialog + 224)));
    GetBescheinigung(data).AN_Plz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 228)));
    GetBescheinigung(data).AN_Ort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 232)));
    GetBescheinigung(data).AN_Adresszusatz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 236)));
    int landId = *(int*) ((IntPtr) dialog + 240);
    if (landId > 0)
      GetBescheinigung(data).AN_Land = GetSessionTarget(session).Get<Quanedex.Entities.Staat>(landId);
    // For title, Vorsatzwort and Namenszusatz the combo text is saved, not an item value. With no
    // selection (index -1) the text buffer at 184 keeps its earlier contents, and those are
    // stored.
    int titelIndex = SendMessageW(*(int*) ((IntPtr) dialog + 3048), 327U, 0U, 0);
    if (titelIndex > -1)
      ComboBox_GetLBText((CComboBox*) ((IntPtr) dialog + 3016), titelIndex, (ATL.am*) ((IntPtr) dialog + 184));
    GetBescheinigung(data).AN_Titel = new string(GetString((ATL.bp*) ((IntPtr) dialog + 184)));
    int vorsatzwortIndex = SendMessageW(*(int*) ((IntPtr) dialog + 3176), 327U, 0U, 0);
    if (vorsatzwortIndex > -1)
      ComboBox_GetLBText((CComboBox*) ((IntPtr) dialog + 3144), vorsatzwortIndex, (ATL.am*) ((IntPtr) dialog + 176));
    GetBescheinigung(data).AN_Vorsatzwort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 176)));
    int namenszusatzIndex = SendMessageW(*(int*) ((IntPtr) dialog + 3304), 327U, 0U, 0);
    if (namenszusatzIndex > -1)
      ComboBox_GetLBText((CComboBox*) ((IntPtr) dialog + 3272), namenszusatzIndex, (ATL.am*) ((IntPtr) dialog + 180));
    GetBescheinigung(data).AN_Namenszusatz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 180)));
    // Plz is read from 260 and Ort from 256, the reverse of their order in memory, matching the
    // IDs 20051 and 20050 bound in Tab1DoDataExchange.
    GetBescheinigung(data).AN_ES_Strasse = new string(GetString((ATL.bp*) ((IntPtr) dialog + 248)));
    GetBescheinigung(data).AN_ES_Plz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 260)));
    GetBescheinigung(data).AN_ES_Ort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 256)));
    GetBescheinigung(data).AN_ES_Adresszusatz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 252)));
    int esLandId = *(int*) ((IntPtr) dialog + 392);
    if (esLandId > 0)
      GetBescheinigung(data).AN_ES_Land = GetSessionTarget(session).Get<Quanedex.Entities.Staat>(esLandId);
    GetBescheinigung(data).KP_Vorname = new string(GetString((ATL.bp*) ((IntPtr) dialog + 396)));
    GetBescheinigung(data).KP_Nachname = new string(GetString((ATL.bp*) ((IntPtr) dialog + 400)));
    GetBescheinigung(data).KP_Strasse = new string(GetString((ATL.bp*) ((IntPtr) dialog + 404)));
    GetBescheinigung(data).KP_Plz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 416)));
    GetBescheinigung(data).KP_Ort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 412)));
    GetBescheinigung(data).KP_Adresszusatz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 408)));
    int kpLandId = *(int*) ((IntPtr) dialog + 420);
    if (kpLandId > 0)
      GetBescheinigung(data).KP_Land = GetSessionTarget(session).Get<Quanedex.Entities.Staat>(kpLandId);
    int? kpGeschlecht = new int?(*(int*) ((IntPtr) dialog + 424));
    GetBescheinigung(data).KP_Geschlecht = kpGeschlecht;
    // The KV fields come from 688 to 700 whatever the insurance choice. The member at 688 is
    // refreshed by the exchange only when the flag at 4040 is 0.
    GetBescheinigung(data).KV_Name = new string(GetString((ATL.bp*) ((IntPtr) dialog + 688)));
    GetBescheinigung(data).KV_Strasse = new string(GetString((ATL.bp*) ((IntPtr) dialog + 692)));
    GetBescheinigung(data).KV_Ort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 696)));
    GetBescheinigung(data).KV_Plz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 700)));
    // Radio value 0 means gesetzlich, the same reading Tab1UpdateZustaendigkeit uses.
    bool istGesetzlich = *(int*) ((IntPtr) dialog + 4056) == 0;
    GetBescheinigung(data).IstGesetzlichversichert = istGesetzlich;
    // PKV fields are written only with the flag at 4044 set, and the RV name and address only when
    // 4052 is set as well. Otherwise the certificate keeps its earlier values for them.
    if ((IntPtr) (*(int*) ((IntPtr) dialog + 4044)) != IntPtr.Zero)
    {
      GetBescheinigung(data).PKV_Name = new string(GetString((ATL.bp*) ((IntPtr) dialog + 732)));
      GetBescheinigung(data).PKV_Strasse = new string(GetString((ATL.bp*) ((IntPtr) dialog + 736)));
      GetBescheinigung(data).PKV_Ort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 740)));
      GetBescheinigung(data).PKV_Plz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 744)));
      if ((IntPtr) (*(int*) ((IntPtr) dialog + 4052)) != IntPtr.Zero)
      {
        GetBescheinigung(data).RV_Mitgliedsnummer = new string(GetString((ATL.bp*) ((IntPtr) dialog + 724)));
        GetBescheinigung(data).RV_Name = new string(GetString((ATL.bp*) ((IntPtr) dialog + 708)));
        GetBescheinigung(data).RV_Strasse = new string(GetString((ATL.bp*) ((IntPtr) dialog + 712)));
        GetBescheinigung(data).RV_Ort = new string(GetString((ATL.bp*) ((IntPtr) dialog + 716)));
        GetBescheinigung(data).RV_Plz = new string(GetString((ATL.bp*) ((IntPtr) dialog + 720)));
      }
    }
    // The Krankenkasse id at 728 is not filled in this method. A value of 0 or below skips the
    // whole recipient block, so Empfaengernummer and Annahmestelle stay as they were.
    int krankenkasseId = *(int*) ((IntPtr) dialog + 728);
    if (krankenkasseId > 0)
    {
      GetBescheinigung(data).KV_Krankenkasse = GetSessionTarget(session).Get<Quanedex.Entities.Krankenkasse>(krankenkasseId);
      // With the flag at 4048 set, the recipient comes from the chosen Krankenkasse, and the
      // Annahmestelle is resolved from the same id and the certificate's Meldejahr.
      // Meldejahr.Value throws InvalidOperationException when Meldejahr is null, so it must be set
      // before saving in this case.
      if (*(int*) ((IntPtr) dialog + 4048) != 0)
      {
        GetBescheinigung(data).Empfaengernummer = GetBescheinigung(data).KV_Krankenkasse.Betriebsnummer;
        int? meldejahr = GetBescheinigung(data).Meldejahr;
        string betriebsnummerAnnahmestelle = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetBetriebsnummerAnnahmestelle(GetSession(session), *(int*) ((IntPtr) dialog + 728), meldejahr.Value);
        int annahmestelleId = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetAnnahmestelleId(GetSession(session), betriebsnummerAnnahmestelle);
        GetBescheinigung(data).Annahmestelle = GetSessionTarget(session).Get<Quanedex.Entities.Annahmestelle>(annahmestelleId);
      }
      else if (*(int*) ((IntPtr) dialog + 4044) != 0)
      {
        // Reached when 4048 is clear and 4044 is set. A Versorgungstraeger id above 0 at 704
        // replaces RV_Versorgungstraeger; otherwise the earlier one is kept and tested below.
        int versorgungstraegerId = *(int*) ((IntPtr) dialog + 704);
        if (versorgungstraegerId > 0)
          GetBescheinigung(data).RV_Versorgungstraeger = GetSessionTarget(session).Get<Quanedex.Entities.Rentenversicherungskasse>(versorgungstraegerId);
        // With a Versorgungstraeger present, the member number comes from the person record, the
        // recipient comes from the carrier's Betriebsnummer, and the Annahmestelle is looked up by
        // a fixed number. Without one, a single fixed number serves as both the recipient and the
        // Annahmestelle key.
        if (GetBescheinigung(data).RV_Versorgungstraeger != null)
        {
          GetBescheinigung(data).RV_Mitgliedsnummer = GetBescheinigung(data).Person.RVMitgliedsNr;
          GetBescheinigung(data).Empfaengernummer = GetBescheinigung(data).RV_Versorgungstraeger.Betriebsnummer;
          int annahmestelleId = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetAnnahmestelleId(GetSession(session), "17625773");
          GetBescheinigung(data).Annahmestelle = GetSessionTarget(session).Get<Quanedex.Entities.Annahmestelle>(annahmestelleId);
        }
        else
        {
          GetBescheinigung(data).Empfaengernummer = "66667777";
          int annahmestelleId = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetAnnahmestelleId(GetSession(session), "66667777");
          GetBescheinigung(data).Annahmestelle = GetSessionTarget(session).Get<Quanedex.Entities.Annahmestelle>(annahmestelleId);
        }
      }
    }
    // The parent window is found from the handle at offset 32 and treated as the tab control. If
    // it is found, its int at 156 becomes 0 when dpd returns 0 and -1 otherwise.
    CBescheinigungA1TabCtrl* parent = (CBescheinigungA1TabCtrl*) FromHandle(GetParent(*(int*) ((IntPtr) dialog + 32)));
    if (parent != null)
    {
      if (dpd(dialog) == 0)
        *(int*) ((IntPtr) parent + 156) = 0;
      else
        *(int*) ((IntPtr) parent + 156) = -1;
    }
    return 1;
  }

  /// <summary>
  /// Reads the radio value and sets the flags at 4048 and 4044, which Tab1DoDataExchange and
  /// Tab1SaveData test; exactly one of them is 1. It then records the Zustaendigkeit on the
  /// certificate and sets the show value of the PKV and RV control groups. The flag at 4052 is read
  /// here but not set.
  /// </summary>
  internal static unsafe void Tab1UpdateZustaendigkeit(CBescheinigungA1Tab1Dlg* dialog)
  {
    // UpdateData runs first so that 4056 holds the current radio choice.
    UpdateData((CWnd*) dialog, 1);
    bool gesetzlich = *(int*) ((IntPtr) dialog + 4056) == 0;
    *(int*) ((IntPtr) dialog + 4048) = gesetzlich ? 1 : 0;
    bool privat = !gesetzlich;
    *(int*) ((IntPtr) dialog + 4044) = privat ? 1 : 0;
    int privatShow;
    int rentenShow;
    // For example, radio 1 with 4052 = 1 gives privatShow 5, rentenShow 5 and Zustaendigkeit RV.
    // Radio 1 with 4052 = 0 gives 5, 0 and PKV. Here PKV is written first and RV overwrites it.
    if (privat)
    {
      privatShow = 5;
      dk* data = (dk*) ((IntPtr) dialog + 4060);
      GetBescheinigung(data).Zustaendigkeit = Quanedex.Entities.Enums.Zustaendigkeit.PKV;
      if ((IntPtr) (*(int*) ((IntPtr) dialog + 4052)) != IntPtr.Zero)
      {
        GetBescheinigung(data).Zustaendigkeit = Quanedex.Entities.Enums.Zustaendigkeit.RV;
        rentenShow = 5;
      }
      else
        rentenShow = 0;
    }
    else
    {
      // For gesetzlich both groups get 0, so the RV group gets 5 only when the private group does
      // too.
      privatShow = 0;
      rentenShow = 0;
      GetBescheinigung((dk*) ((IntPtr) dialog + 4060)).Zustaendigkeit = Quanedex.Entities.Enums.Zustaendigkeit.GKV;
    }
    // The first nine IDs form the PKV group, including 20348 and the text IDs 20669 to 20673 bound
    // in Tab1DoDataExchange. The rest form the RV group, with 20674 and the text IDs 20240 to
    // 20244.
    ShowWindow(GetDlgItem((CWnd*) dialog, 16539), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20348), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20250), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20669), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20233), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20670), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20234), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20671), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20673), privatShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 16541), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20674), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20666), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20240), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20672), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20244), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20667), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20241), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20668), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20242), rentenShow);
    ShowWindow(GetDlgItem((CWnd*) dialog, 20243), rentenShow);
  }

  /// <summary>
  /// Finds which combo cb is by comparing its handle (the int at offset 32) with the handles of
  /// known combo members. It then walks that combo's key map in enumeration order, counting entries
  /// until one has the requested Schluessel, sends the count to cb as the new selection and returns
  /// it. The right item is selected only if the combo was filled in the map's enumeration order.
  /// </summary>
  internal static unsafe int Tab1SelectBySchluessel(CBescheinigungA1Tab1Dlg* dialog, CComboBox* cb, int schluessel)
  {
    // index starts at 0 and is not reset between checks, so any count from the first check carries
    // into the chain that follows.
    int index = 0;
    CWnd* control = (CWnd*) ((IntPtr) dialog + 3528);
    int handle;
    if (control == null)
      handle = 0;
    else
      handle = *(int*) ((IntPtr) control + 32);
    // This first check stands alone: the else-if chain that starts with offset 560 runs after it
    // whatever the result.
    if (handle == *(int*) ((IntPtr) cb + 32))
    {
      Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4092)).Values.GetEnumerator();
      if (enumerator.MoveNext())
      {
        // The loop counts the entries before the match. Keys 3, 7, 9 with schluessel 9 give 2.
        // With schluessel 5 the loop runs off the end and gives 3, one past the last item. An
        // empty map gives 0.
        while (enumerator.Current.Schluessel != schluessel)
        {
          ++index;
          if (!enumerator.MoveNext())
            break;
        }
      }
    }
    control = (CWnd*) ((IntPtr) dialog + 560);
    if (control == null)
      handle = 0;
    else
      handle = *(int*) ((IntPtr) control + 32);
    uint comboHandle = (uint) *(int*) ((IntPtr) cb + 32);
    // Each branch pairs a combo member with its map: 560 with 4108, 3400 with 4076, 3656 with
    // 4096, 3912 with 4116, 264 with 4100, 432 with 4104 and 3784 with 4112. The first match ends
    // the chain.
    if (handle == (int) comboHandle)
    {
      Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4108)).Values.GetEnumerator();
      if (enumerator.MoveNext())
      {
        while (enumerator.Current.Schluessel != schluessel)
        {
          ++index;
          if (!enumerator.MoveNext())
            break;
        }
      }
    }
    else
    {
      control = (CWnd*) ((IntPtr) dialog + 3400);
      if (control == null)
        handle = 0;
      else
        handle = *(int*) ((IntPtr) control + 32);
      if (handle == (int) comboHandle)
      {
        Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4076)).Values.GetEnumerator();
        if (enumerator.MoveNext())
        {
          while (enumerator.Current.Schluessel != schluessel)
          {
            ++index;
            if (!enumerator.MoveNext())
              break;
          }
        }
      }
      else
      {
        control = (CWnd*) ((IntPtr) dialog + 3656);
        if (control == null)
          handle = 0;
        else
          handle = *(int*) ((IntPtr) control + 32);
        if (handle == (int) comboHandle)
        {
          Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4096)).Values.GetEnumerator();
          if (enumerator.MoveNext())
          {
            while (enumerator.Current.Schluessel != schluessel)
            {
              ++index;
              if (!enumerator.MoveNext())
                break;
            }
          }
        }
        else
        {
          control = (CWnd*) ((IntPtr) dialog + 3912);
          if (control == null)
            handle = 0;
          else
            handle = *(int*) ((IntPtr) control + 32);
          if (handle == (int) comboHandle)
          {
            Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4116)).Values.GetEnumerator();
            if (enumerator.MoveNext())
            {
              while (enumerator.Current.Schluessel != schluessel)
              {
                ++index;
                if (!enumerator.MoveNext())
                  break;
              }
            }
          }
          else
          {
            control = (CWnd*) ((IntPtr) dialog + 264);
            if (control == null)
              handle = 0;
            else
              handle = *(int*) ((IntPtr) control + 32);
            if (handle == (int) comboHandle)
            {
              Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4100)).Values.GetEnumerator();
              if (enumerator.MoveNext())
              {
                while (enumerator.Current.Schluessel != schluessel)
                {
                  ++index;
                  if (!enumerator.MoveNext())
                    break;
                }
              }
            }
            else
            {
              control = (CWnd*) ((IntPtr) dialog + 432);
              if (control == null)
                handle = 0;
              else
                handle = *(int*) ((IntPtr) control + 32);
              if (handle == (int) comboHandle)
              {
                Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4104)).Values.GetEnumerator();
                if (enumerator.MoveNext())
                {
                  while (enumerator.Current.Schluessel != schluessel)
                  {
                    ++index;
                    if (!enumerator.MoveNext())
                      break;
                  }
                }
              }
              else
              {
                control = (CWnd*) ((IntPtr) dialog + 3784);
                if (control == null)
                  handle = 0;
                else
                  handle = *(int*) ((IntPtr) control + 32);
                if (handle == (int) comboHandle)
                {
                  Dictionary<int, SchluesselBezeichnung>.ValueCollection.Enumerator enumerator = GetSchluesselMap((bt*) ((IntPtr) dialog + 4112)).Values.GetEnumerator();
                  if (enumerator.MoveNext())
                  {
                    while (enumerator.Current.Schluessel != schluessel)
                    {
                      ++index;
                      if (!enumerator.MoveNext())
                        break;
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    // If cb matches none of the known combos, index stays 0 and the first item is selected.
    SendMessageW(*(int*) ((IntPtr) cb + 32), 334U, (uint) index, 0);
    return index;
  }

  /// <summary>
  /// Binds the second tab's controls and values the same way as Tab1DoDataExchange, but with no
  /// conditional groups. Each ProDDX_Date for an ID is followed by DDX_Control for the same ID, so
  /// the date value and the control object both refer to that control.
  /// </summary>
  internal static unsafe void Tab2DoDataExchange(CBescheinigungA1Tab2Dlg* dialog, CDataExchange* pDX)
  {
    DDX_Control(pDX, 20349, (CWnd*) ((IntPtr) dialog + 1024));
    DDX_Control(pDX, 20152, (CWnd*) ((IntPtr) dialog + 1480));
    DDX_Check(pDX, 20147, (int*) ((IntPtr) dialog + 172));
    ProDDX_Date(pDX, 20145, (ATL.COleDateTime*) ((IntPtr) dialog + 176), 0);
    DDX_Control(pDX, 20145, (CWnd*) ((IntPtr) dialog + 1608));
    ProDDX_Date(pDX, 20146, (ATL.COleDateTime*) ((IntPtr) dialog + 188), 0);
    DDX_Control(pDX, 20146, (CWnd*) ((IntPtr) dialog + 1744));
    DDX_Control(pDX, 20126, (CWnd*) ((IntPtr) dialog + 3376));
    // The radio group that starts at ID 3244 stores its selected index at 204.
    DDX_Radio(pDX, 3244, (int*) ((IntPtr) dialog + 204));
    DDX_Check(pDX, 20148, (int*) ((IntPtr) dialog + 208));
    DDX_Text(pDX, 20113, (ATL.am*) ((IntPtr) dialog + 212));
    DDX_Text(pDX, 20154, (ATL.am*) ((IntPtr) dialog + 216));
    DDX_Text(pDX, 20155, (ATL.am*) ((IntPtr) dialog + 220));
    DDX_Text(pDX, 20156, (ATL.am*) ((IntPtr) dialog + 228));
    DDX_Text(pDX, 20157, (ATL.am*) ((IntPtr) dialog + 224));
    DDX_Control(pDX, 20153, (CWnd*) ((IntPtr) dialog + 3504));
    DDX_Text(pDX, 20119, (ATL.am*) ((IntPtr) dialog + 236));
    DDX_Text(pDX, 20114, (ATL.am*) ((IntPtr) dialog + 240));
    DDX_Text(pDX, 20115, (ATL.am*) ((IntPtr) dialog + 244));
    DDX_Text(pDX, 20116, (ATL.am*) ((IntPtr) dialog + 252));
    DDX_Text(pDX, 20117, (ATL.am*) ((IntPtr) dialog + 248));
    DDX_Control(pDX, 20118, (CWnd*) ((IntPtr) dialog + 3632));
    DDX_Text(pDX, 20127, (ATL.am*) ((IntPtr) dialog + 260));
    DDX_Text(pDX, 20120, (ATL.am*) ((IntPtr) dialog + 264));
    DDX_Text(pDX, 20121, (ATL.am*) ((IntPtr) dialog + 268));
    DDX_Text(pDX, 20122, (ATL.am*) ((IntPtr) dialog + 276));
    DDX_Text(pDX, 20123, (ATL.am*) ((IntPtr) dialog + 272));
    DDX_Control(pDX, 20124, (CWnd*) ((IntPtr) dialog + 3760));
    DDX_Check(pDX, 20149, (int*) ((IntPtr) dialog + 284));
    ProDDX_Date(pDX, 20053, (ATL.COleDateTime*) ((IntPtr) dialog + 288), 0);
    DDX_Control(pDX, 20053, (CWnd*) ((IntPtr) dialog + 1880));
    ProDDX_Date(pDX, 20055, (ATL.COleDateTime*) ((IntPtr) dialog + 300), 0);
    DDX_Control(pDX, 20055, (CWnd*) ((IntPtr) dialog + 2016));
    ProDDX_Date(pDX, 20060, (ATL.COleDateTime*) ((IntPtr) dialog + 312), 0);
    DDX_Control(pDX, 20060, (CWnd*) ((IntPtr) dialog + 2152));
    ProDDX_Date(pDX, 20061, (ATL.COleDateTime*) ((IntPtr) dialog + 324), 0);
    DDX_Control(pDX, 20061, (CWnd*) ((IntPtr) dialog + 2288));
    ProDDX_Date(pDX, 20063, (ATL.COleDateTime*) ((IntPtr) dialog + 336), 0);
    DDX_Control(pDX, 20063, (CWnd*) ((IntPtr) dialog + 2424));
    ProDDX_Date(pDX, 20054, (ATL.COleDateTime*) ((IntPtr) dialog + 348), 0);
    DDX_Control(pDX, 20054, (CWnd*) ((IntPtr) dialog + 2560));
    ProDDX_Date(pDX, 20056, (ATL.COleDateTime*) ((IntPtr) dialog + 360), 0);
    DDX_Control(pDX, 20056, (CWnd*) ((IntPtr) dialog + 2696));
    ProDDX_Date(pDX, 20059, (ATL.COleDateTime*) ((IntPtr) dialog + 372), 0);
    DDX_Control(pDX, 20059, (CWnd*) ((IntPtr) dialog + 2832));
    ProDDX_Date(pDX, 20062, (ATL.COleDateTime*) ((IntPtr) dialog + 384), 0);
    DDX_Control(pDX, 20062, (CWnd*) ((IntPtr) dialog + 2968));
    ProDDX_Date(pDX, 20064, (ATL.COleDateTime*) ((IntPtr) dialog + 396), 0);
    DDX_Control(pDX, 20064, (CWnd*) ((IntPtr) dialog + 3104));
    DDX_Check(pDX, 20150, (int*) ((IntPtr) dialog + 408));
    DDX_Check(pDX, 20151, (int*) ((IntPtr) dialog + 412));
    DDX_Text(pDX, 20181, (ATL.am*) ((IntPtr) dialog + 420));
    DDX_Text(pDX, 20182, (ATL.am*) ((IntPtr) dialog + 416));
    ProDDX_Date(pDX, 20138, (ATL.COleDateTime*) ((IntPtr) dialog + 440), 0);
    DDX_Control(pDX, 20138, (CWnd*) ((IntPtr) dialog + 3240));
    DDX_Control(pDX, 20135, (CWnd*) ((IntPtr) dialog + 456));
    DDX_Control(pDX, 20183, (CWnd*) ((IntPtr) dialog + 584));
    DDX_Control(pDX, 20137, (CWnd*) ((IntPtr) dialog + 712));
    DDX_Control(pDX, 20136, (CWnd*) ((IntPtr) dialog + 840));
    ProDDX_Date(pDX, 20139, (ATL.COleDateTime*) ((IntPtr) dialog + 968), 0);
    DDX_Control(pDX, 20139, (CWnd*) ((IntPtr) dialog + 3888));
    ProDDX_Date(pDX, 20141, (ATL.COleDateTime*) ((IntPtr) dialog + 980), 0);
    DDX_Control(pDX, 20141, (CWnd*) ((IntPtr) dialog + 4024));
    ProDDX_Date(pDX, 20142, (ATL.COleDateTime*) ((IntPtr) dialog + 992), 0);
    DDX_Control(pDX, 20142, (CWnd*) ((IntPtr) dialog + 4160));
    ProDDX_Date(pDX, 20143, (ATL.COleDateTime*) ((IntPtr) dialog + 1004), 0);
    DDX_Control(pDX, 20143, (CWnd*) ((IntPtr) dialog + 4296));
    // DDX_CBIndex exchanges the selected index of combo 20144 rather than its text or an item
    // value.
    DDX_CBIndex(pDX, 20144, (int*) ((IntPtr) dialog + 1016));
  }

  /// <summary>
  /// Returns the same static message map for every instance; the dialog pointer is not read.
  /// </summary>
  internal static unsafe AFX_MSGMAP* Tab2GetMessageMap(CBescheinigungA1Tab2Dlg* dialog) => GetBescheinigungA1Tab2DlgThisMessageMap();
}
