/*
 * Moves data between the pages of a tabbed dialog and a Bescheinigung entity by reading raw fields
 * at fixed byte offsets inside the native dialog objects. Each page's UpdateTabData first calls
 * UpdateData to pull control values into those fields. It then copies strings, flags and the
 * selected combo item data into the entity, resolving positive ids to entities through the
 * session. The first page's UpdateTabData writes a status int at offset 148 of the parent tab
 * control, and the second page's only overwrites it while it is -1, so their order matters.
 * SelectComboEntry maps a key back to a combo row, and OnSelchangeTab swaps the visible page.
 */
using System;
using System.Collections.Generic;
using Quanedex.Entities;
using Quanedex.Entities.Enums;
using static Quanedex.Lohn.Common.Legacy.Persondaten;

internal unsafe partial class Module1
{
	/// <summary>
	/// Copies the native string at the given address into a managed string via GetString. The
	/// address is a string member of a dialog object, so the value is whatever UpdateData last
	/// wrote there.
	/// </summary>
	private static string TextAt(nint address)
	{
		return new string(GetString((ATL.bp*)address));
	}

	/// <summary>
	/// With no selection CB_GETCURSEL yields CB_ERR (-1), and asking for item data at that index
	/// gives CB_ERR as well. Callers only use results above zero.
	/// </summary>
	private static int GetSelectedItemData(HWND__* combo)
	{
		// CB_GETCURSEL, then CB_GETITEMDATA for the selected row
		int selection = SendMessageW(combo, 327u, 0u, 0);
		return SendMessageW(combo, 336u, (uint)selection, 0);
	}

	private static int HandleOf(CWnd* wnd)
	{
		// Reads the int at offset 32 of a CWnd, the same slot the other methods read as the HWND.
		// A null wrapper gives 0, so the comparison it feeds does not match a real handle.
		return wnd == null ? 0 : *(int*)((nint)wnd + 32);
	}

	/// <summary>
	/// Counts entries in the enumeration order of Values until one has the key; this equals a combo
	/// row only if the combo was filled in that same order. With no match the loop runs out and the
	/// result is the entry count, e.g. 5 entries without a match give 5.
	/// </summary>
	private static int IndexOfSchluessel(Dictionary<int, SchluesselBezeichnung> eintraege, int schluessel)
	{
		int index = 0;
		foreach (SchluesselBezeichnung eintrag in eintraege.Values)
		{
			if (eintrag.Schluessel == schluessel)
			{
				break;
			}
			index++;
		}
		return index;
	}

	internal static int UpdateTabData(CBescheinigungA1MehrStaatenTab1Dlg* b, uint lReturn, int pszReturn)
	{
		// Each combo CWnd sits at some offset with its HWND 32 bytes further on. So the handle at
		// 3432 belongs to the combo at 3400, whose key map SelectComboEntry reads at 4076.
		// UpdateData with 1 must come first, or the fields read below would be stale.
		UpdateData((CWnd*)b, 1);

		*(int*)((nint)b + 204) = GetSelectedItemData(*(HWND__**)((nint)b + 3432));
		*(int*)((nint)b + 240) = GetSelectedItemData(*(HWND__**)((nint)b + 3688));
		*(int*)((nint)b + 200) = GetSelectedItemData(*(HWND__**)((nint)b + 3560));
		*(int*)((nint)b + 392) = GetSelectedItemData(*(HWND__**)((nint)b + 296));
		*(int*)((nint)b + 420) = GetSelectedItemData(*(HWND__**)((nint)b + 464));
		*(int*)((nint)b + 424) = GetSelectedItemData(*(HWND__**)((nint)b + 592));
		*(int*)((nint)b + 244) = GetSelectedItemData(*(HWND__**)((nint)b + 3944));

		var bescheinigung = GetBescheinigung((dk*)((nint)b + 4060));
		bu* datenbank = (bu*)((nint)b + 4072);

		bescheinigung.AN_Vorname = TextAt((nint)b + 168);
		bescheinigung.AN_Nachname = TextAt((nint)b + 172);
		bescheinigung.AN_Geburtsname = TextAt((nint)b + 188);
		bescheinigung.AN_Geburtsort = TextAt((nint)b + 192);
		bescheinigung.AN_Versicherungsnummer = TextAt((nint)b + 196);
		// The field holds an OLE automation date as a double, converted by FromOADate.
		bescheinigung.AN_Geburtsdatum = DateTime.FromOADate(*(double*)((nint)b + 208));

		int geburtsland = *(int*)((nint)b + 244);
		// Only ids above zero are looked up, so no selection (-1) or 0 leaves the earlier
		// AN_Geburtsland in place rather than clearing it.
		if (geburtsland > 0)
		{
			bescheinigung.AN_Geburtsland = GetSessionTarget(datenbank).Get<Staat>(geburtsland);
		}
		bescheinigung.AN_Geschlecht = *(int*)((nint)b + 200);

		int staatsangehoerigkeit = *(int*)((nint)b + 204);
		if (staatsangehoerigkeit > 0)
		{
			bescheinigung.AN_Staatsangehoerigkeit = GetSessionTarget(datenbank).Get<Staat>(staatsangehoerigkeit);
		}

		bescheinigung.AN_Strasse = TextAt((nint)b + 224);
		bescheinigung.AN_Plz = TextAt((nint)b + 228);
		bescheinigung.AN_Ort = TextAt((nint)b + 232);
		bescheinigung.AN_Adresszusatz = TextAt((nint)b + 236);

		int land = *(int*)((nint)b + 240);
		if (land > 0)
		{
			bescheinigung.AN_Land = GetSessionTarget(datenbank).Get<Staat>(land);
		}

		// When CB_GETCURSEL gives -1, the string at offset 184 is not refreshed from the list, and
		// AN_Titel receives whatever that field already holds. The two blocks below follow the
		// same rule.
		int titel = SendMessageW(*(HWND__**)((nint)b + 3048), 327u, 0u, 0);
		if (titel > -1)
		{
			ComboBox_GetLBText((CComboBox*)((nint)b + 3016), titel, (ATL.am*)((nint)b + 184));
		}
		bescheinigung.AN_Titel = TextAt((nint)b + 184);

		int vorsatzwort = SendMessageW(*(HWND__**)((nint)b + 3176), 327u, 0u, 0);
		if (vorsatzwort > -1)
		{
			ComboBox_GetLBText((CComboBox*)((nint)b + 3144), vorsatzwort, (ATL.am*)((nint)b + 176));
		}
		bescheinigung.AN_Vorsatzwort = TextAt((nint)b + 176);

		int namenszusatz = SendMessageW(*(HWND__**)((nint)b + 3304), 327u, 0u, 0);
		if (namenszusatz > -1)
		{
			ComboBox_GetLBText((CComboBox*)((nint)b + 3272), namenszusatz, (ATL.am*)((nint)b + 180));
		}
		bescheinigung.AN_Namenszusatz = TextAt((nint)b + 180);

		bescheinigung.AN_ES_Strasse = TextAt((nint)b + 248);
		bescheinigung.AN_ES_Plz = TextAt((nint)b + 260);
		bescheinigung.AN_ES_Ort = TextAt((nint)b + 256);
		bescheinigung.AN_ES_Adresszusatz = TextAt((nint)b + 252);

		int esLand = *(int*)((nint)b + 392);
		if (esLand > 0)
		{
			bescheinigung.AN_ES_Land = GetSessionTarget(datenbank).Get<Staat>(esLand);
		}

		bescheinigung.KP_Vorname = TextAt((nint)b + 396);
		bescheinigung.KP_Nachname = TextAt((nint)b + 400);
		bescheinigung.KP_Strasse = TextAt((nint)b + 404);
		bescheinigung.KP_Plz = TextAt((nint)b + 416);
		bescheinigung.KP_Ort = TextAt((nint)b + 412);
		bescheinigung.KP_Adresszusatz = TextAt((nint)b + 408);

		int kpLand = *(int*)((nint)b + 420);
		if (kpLand > 0)
		{
			bescheinigung.KP_Land = GetSessionTarget(datenbank).Get<Staat>(kpLand);
		}
		bescheinigung.KP_Geschlecht = *(int*)((nint)b + 424);

		bescheinigung.KV_Name = TextAt((nint)b + 688);
		bescheinigung.KV_Strasse = TextAt((nint)b + 692);
		bescheinigung.KV_Ort = TextAt((nint)b + 696);
		bescheinigung.KV_Plz = TextAt((nint)b + 700);
		// The raw value at 4056 is read directly here, but the flags at 4044 and 4048 used below
		// are only derived from it in UpdateControlStates. They therefore reflect the state at its
		// last call.
		bescheinigung.IstGesetzlichversichert = *(int*)((nint)b + 4056) == 0;

		// PKV fields are copied only when the 4044 flag is set, and RV fields only when 4052 is
		// also set; otherwise the entity keeps its earlier values.
		if (*(int*)((nint)b + 4044) != 0)
		{
			bescheinigung.PKV_Name = TextAt((nint)b + 732);
			bescheinigung.PKV_Strasse = TextAt((nint)b + 736);
			bescheinigung.PKV_Ort = TextAt((nint)b + 740);
			bescheinigung.PKV_Plz = TextAt((nint)b + 744);
			if (*(int*)((nint)b + 4052) != 0)
			{
				bescheinigung.RV_Mitgliedsnummer = TextAt((nint)b + 724);
				bescheinigung.RV_Name = TextAt((nint)b + 708);
				bescheinigung.RV_Strasse = TextAt((nint)b + 712);
				bescheinigung.RV_Ort = TextAt((nint)b + 716);
				bescheinigung.RV_Plz = TextAt((nint)b + 720);
			}
		}

		int krankenkasse = *(int*)((nint)b + 728);
		if (krankenkasse > 0)
		{
			bescheinigung.KV_Krankenkasse = GetSessionTarget(datenbank).Get<Krankenkasse>(krankenkasse);
			if (*(int*)((nint)b + 4048) != 0)
			{
				bescheinigung.Empfaengernummer = bescheinigung.KV_Krankenkasse.Betriebsnummer;
				// Requires Meldejahr to have a value; Value on a null int? throws
				// InvalidOperationException.
				int? meldejahr = bescheinigung.Meldejahr;
				int annahmestelle = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetAnnahmestelleId(GetSession(datenbank), Quanedex.Lohn.Common.Legacy.Annahmestellen.GetBetriebsnummerAnnahmestelle(GetSession(datenbank), krankenkasse, meldejahr.Value));
				bescheinigung.Annahmestelle = GetSessionTarget(datenbank).Get<Annahmestelle>(annahmestelle);
			}
			else if (*(int*)((nint)b + 4044) != 0)
			{
				// Reached only with a positive Krankenkasse id and the 4048 flag clear. A
				// Rentenversicherungskasse here supplies the recipient Betriebsnummer; otherwise a
				// fixed recipient number is used.
				int versorgungstraeger = *(int*)((nint)b + 704);
				if (versorgungstraeger > 0)
				{
					bescheinigung.RV_Versorgungstraeger = GetSessionTarget(datenbank).Get<Rentenversicherungskasse>(versorgungstraeger);
				}
				// Tests the entity property, so a carrier set on an earlier call still counts when
				// the id at 704 is not positive.
				if (bescheinigung.RV_Versorgungstraeger != null)
				{
					bescheinigung.RV_Mitgliedsnummer = bescheinigung.Person.RVMitgliedsNr;
					bescheinigung.Empfaengernummer = bescheinigung.RV_Versorgungstraeger.Betriebsnummer;
					int annahmestelle = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetAnnahmestelleId(GetSession(datenbank), "17625773");
					bescheinigung.Annahmestelle = GetSessionTarget(datenbank).Get<Annahmestelle>(annahmestelle);
				}
				else
				{
					bescheinigung.Empfaengernummer = "66667777";
					int annahmestelle = Quanedex.Lohn.Common.Legacy.Annahmestellen.GetAnnahmestelleId(GetSession(datenbank), "66667777");
					bescheinigung.Annahmestelle = GetSessionTarget(datenbank).Get<Annahmestelle>(annahmestelle);
				}
			}
		}

		// The page's parent window is taken as the tab control. Its int at 148 becomes 0 when
		// dnk(b) returns 0 and -1 otherwise; the second page acts only on -1.
		CBescheinigungA1MehrStaatenTabCtrl* tabCtrl = (CBescheinigungA1MehrStaatenTabCtrl*)FromHandle(GetParent(*(HWND__**)((nint)b + 32)));
		if (tabCtrl != null)
		{
			*(int*)((nint)tabCtrl + 148) = dnk(b) == 0 ? 0 : -1;
		}
		return 1;
	}

	internal static void UpdateControlStates(CBescheinigungA1MehrStaatenTab1Dlg* b)
	{
		UpdateData((CWnd*)b, 1);

		// Derives two exclusive flags from the raw value at 4056. A 0 there gives 4048=1 and
		// 4044=0, and any other value gives 4048=0 and 4044=1.
		int gesetzlich = *(int*)((nint)b + 4056) == 0 ? 1 : 0;
		*(int*)((nint)b + 4048) = gesetzlich;
		int privat = gesetzlich == 0 ? 1 : 0;
		*(int*)((nint)b + 4044) = privat;

		var bescheinigung = GetBescheinigung((dk*)((nint)b + 4060));
		int privatAnzeige;
		int versorgungswerkAnzeige;
		// 5 and 0 are SW_SHOW and SW_HIDE for ShowWindow below. The second group can be shown only
		// when the first one is.
		if (privat != 0)
		{
			privatAnzeige = 5;
			bescheinigung.Zustaendigkeit = Zustaendigkeit.Rentenversicherung;
			if (*(int*)((nint)b + 4052) != 0)
			{
				bescheinigung.Zustaendigkeit = Zustaendigkeit.Versorgungswerk;
				versorgungswerkAnzeige = 5;
			}
			else
			{
				versorgungswerkAnzeige = 0;
			}
		}
		else
		{
			// The statutory case hides both groups whatever the 4052 flag holds.
			privatAnzeige = 0;
			versorgungswerkAnzeige = 0;
			bescheinigung.Zustaendigkeit = Zustaendigkeit.Krankenkasse;
		}

		int[] privatControls = { 16539, 20348, 20250, 20669, 20233, 20670, 20234, 20671, 20673 };
		foreach (int id in privatControls)
		{
			ShowWindow(GetDlgItem((CWnd*)b, id), privatAnzeige);
		}

		int[] versorgungswerkControls = { 16541, 20674, 20666, 20240, 20672, 20244, 20667, 20241, 20668, 20242, 20243 };
		foreach (int id in versorgungswerkControls)
		{
			ShowWindow(GetDlgItem((CWnd*)b, id), versorgungswerkAnzeige);
		}
	}

	/// <summary>
	/// Identifies cb by comparing its HWND slot with each known combo's, then takes the row of
	/// schluessel from that combo's key map. The first check stands outside the else-if chain, so a
	/// combo matched there is still compared with the rest while index accumulates. An unknown
	/// combo keeps index 0, selecting the first row.
	/// </summary>
	internal static int SelectComboEntry(CBescheinigungA1MehrStaatenTab1Dlg* b, CComboBox* cb, int schluessel)
	{
		int index = 0;
		int comboHandle = *(int*)((nint)cb + 32);

		if (HandleOf((CWnd*)((nint)b + 3528)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4092)), schluessel);
		}

		if (HandleOf((CWnd*)((nint)b + 560)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4108)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 3400)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4076)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 3656)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4096)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 3912)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4116)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 264)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4100)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 432)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4104)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 3784)) == comboHandle)
		{
			index += IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 4112)), schluessel);
		}

		// CB_SETCURSEL
		SendMessageW(*(HWND__**)((nint)cb + 32), 334u, (uint)index, 0);
		return index;
	}

	/// <summary>
	/// Binds control ids to member fields; the direction comes from pDX, so UpdateData with 1 fills
	/// the fields from the controls. The DDX_Control wrappers at 240, 368 and 496 are the combos
	/// whose handles at 272, 400 and 528 UpdateTabData reads.
	/// </summary>
	internal static void DoDataExchange(CBescheinigungA1MehrStaatenTab2Dlg* b, CDataExchange* pDX)
	{
		DDX_Control(pDX, 20351, (CWnd*)((nint)b + 624));
		DDX_Text(pDX, 20220, (ATL.am*)((nint)b + 168));
		DDX_Text(pDX, 20221, (ATL.am*)((nint)b + 172));
		DDX_Text(pDX, 20222, (ATL.am*)((nint)b + 184));
		DDX_Text(pDX, 20223, (ATL.am*)((nint)b + 176));
		DDX_Text(pDX, 20224, (ATL.am*)((nint)b + 180));
		DDX_Control(pDX, 20228, (CWnd*)((nint)b + 240));
		// Stores the zero-based selected index, which UpdateTabData turns into AG_Rechtsform.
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

	internal static AFX_MSGMAP* GetMessageMap(CBescheinigungA1MehrStaatenTab2Dlg* b)
	{
		return GetBescheinigungA1MehrStaatenTab2DlgThisMessageMap();
	}

	internal static int UpdateTabData(CBescheinigungA1MehrStaatenTab2Dlg* b, uint lReturn, int pszReturn)
	{
		UpdateData((CWnd*)b, 1);

		*(int*)((nint)b + 188) = GetSelectedItemData(*(HWND__**)((nint)b + 272));
		*(int*)((nint)b + 220) = GetSelectedItemData(*(HWND__**)((nint)b + 400));
		*(int*)((nint)b + 224) = GetSelectedItemData(*(HWND__**)((nint)b + 528));

		var bescheinigung = GetBescheinigung((dk*)((nint)b + 928));

		bescheinigung.AG_Name = TextAt((nint)b + 168);
		bescheinigung.AG_Strasse = TextAt((nint)b + 172);
		bescheinigung.AG_Adresszusatz = TextAt((nint)b + 184);
		bescheinigung.AG_Ort = TextAt((nint)b + 180);
		bescheinigung.AG_Plz = TextAt((nint)b + 176);

		int land = *(int*)((nint)b + 188);
		if (land > 0)
		{
			bescheinigung.AG_Land = GetSessionTarget((bu*)((nint)b + 940)).Get<Staat>(land);
		}

		bescheinigung.AG_Telefon = TextAt((nint)b + 196);
		bescheinigung.AG_Telefax = TextAt((nint)b + 200);
		bescheinigung.AG_Email = TextAt((nint)b + 204);
		bescheinigung.AG_Betriebsnummer = TextAt((nint)b + 208);
		// Index 0 becomes 1, and no selection (-1) becomes 0.
		bescheinigung.AG_Rechtsform = *(int*)((nint)b + 192) + 1;
		bescheinigung.AG_KontaktNachname = TextAt((nint)b + 212);
		bescheinigung.AG_KontaktVorname = TextAt((nint)b + 216);
		bescheinigung.AG_KontaktGeschlecht = *(int*)((nint)b + 220);
		bescheinigung.AG_Umsatzanteil = *(int*)((nint)b + 228) != 0;
		bescheinigung.AG_Personalanteil = *(int*)((nint)b + 232) != 0;
		bescheinigung.AG_Wirtschaftssektor = *(int*)((nint)b + 224);

		CBescheinigungA1MehrStaatenTabCtrl* tabCtrl = (CBescheinigungA1MehrStaatenTabCtrl*)FromHandle(GetParent(*(HWND__**)((nint)b + 32)));
		// Only overwrites a status of -1 left by the first page: a nonzero dob(b) keeps -1 and
		// zero makes it 1. A 0 from the first page stays 0.
		if (tabCtrl != null && *(int*)((nint)tabCtrl + 148) == -1)
		{
			*(int*)((nint)tabCtrl + 148) = dob(b) != 0 ? -1 : 1;
		}
		return 1;
	}

	internal static int OnCreate(CBescheinigungA1MehrStaatenTab2Dlg* b, tagCREATESTRUCTW* lpcs)
	{
		// A nonzero result from Default fails creation with -1 before any brush is made.
		if (Default((CWnd*)b) != 0)
		{
			return -1;
		}

		System.Windows.Media.Color hintergrund = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
		// Packs the WPF color into a COLORREF laid out as 0x00BBGGRR, e.g. R=0x10, G=0x20, B=0x30
		// gives 0x302010. The value is kept at 964, and a solid brush of it is attached at 956.
		int farbe = hintergrund.R | ((hintergrund.G | (hintergrund.B << 8)) << 8);
		*(int*)((nint)b + 964) = farbe;
		Attach((CGdiObject*)((nint)b + 956), CreateSolidBrush((uint)farbe));
		return 0;
	}

	internal static int SelectComboEntry(CBescheinigungA1MehrStaatenTab2Dlg* b, CComboBox* cb, int schluessel)
	{
		// A key of -1 returns 0 without sending CB_SETCURSEL, so the current selection stays.
		if (schluessel == -1)
		{
			return 0;
		}

		int index = 0;
		int comboHandle = *(int*)((nint)cb + 32);

		// An unmatched combo keeps index 0 and gets its first row selected.
		if (HandleOf((CWnd*)((nint)b + 240)) == comboHandle)
		{
			index = IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 944)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 368)) == comboHandle)
		{
			index = IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 948)), schluessel);
		}
		else if (HandleOf((CWnd*)((nint)b + 496)) == comboHandle)
		{
			index = IndexOfSchluessel(GetSchluesselMap((bt*)((nint)b + 952)), schluessel);
		}

		// CB_SETCURSEL
		SendMessageW(*(HWND__**)((nint)cb + 32), 334u, (uint)index, 0);
		return index;
	}

	internal static int SelectComboEntry(CBescheinigungA1MehrStaatenTab2Dlg* b, CComboBox* cb, ATL.am* strBezeichnung)
	{
		// Only passes the string to euf and reports 0; no combo row is selected.
		euf(strBezeichnung);
		return 0;
	}

	internal static AFX_MSGMAP* GetMessageMap(CBescheinigungA1MehrStaatenTabCtrl* b)
	{
		return GetBescheinigungA1MehrStaatenTabCtrlThisMessageMap();
	}

	/// <summary>
	/// Pages are CWnd pointers in an array at 128, indexed by tab position, and the int at 140
	/// records the shown page. When the focused tab differs, the old page is hidden, the new index
	/// is stored, and that page is shown and focused. The index must lie within the array, and
	/// reselecting the shown tab does nothing after Default.
	/// </summary>
	internal static void OnSelchangeTab(CBescheinigungA1MehrStaatenTabCtrl* b, uint nFlags, CPoint point)
	{
		Default((CWnd*)b);

		HWND__* tabHandle = *(HWND__**)((nint)b + 32);
		CWnd** seiten = (CWnd**)((nint)b + 128);

		// TCM_GETCURFOCUS
		int auswahl = SendMessageW(tabHandle, 4911u, 0u, 0);
		int aktuelleSeite = *(int*)((nint)b + 140);
		if (aktuelleSeite != auswahl)
		{
			ShowWindow(seiten[aktuelleSeite], 0);
			int neueSeite = SendMessageW(tabHandle, 4911u, 0u, 0);
			*(int*)((nint)b + 140) = neueSeite;
			ShowWindow(seiten[neueSeite], 5);
			CWnd_SetFocus(seiten[*(int*)((nint)b + 140)]);
		}
	}
}
