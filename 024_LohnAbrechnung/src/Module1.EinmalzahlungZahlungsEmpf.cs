internal partial class Module1
{
	/// <summary>
	/// Picks a help topic for a CEZ_BBGDlg from two inputs: the dialog's own value at offset 340
	/// and the mode at offset 6868 of the parent view. The field at 988 is cleared first, so any
	/// mode other than 101, 102 or 103 leaves topic 0. For example, with field 340 at 312 and mode
	/// 103, the else branch stores 10088; with any other value at 340, the same mode gives 10086.
	/// </summary>
	internal unsafe static void EZ_BBGDlg_InitHelpId(CEZ_BBGDlg* b)
	{
		*(int*)((long)b + 988L) = 0;
		// The parent window of the dialog's handle (offset 32) is mapped back to its view object.
		// Every test below reads that view's mode at offset 6868.
		CAbrechnungView* ptr = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + 32L)));
		if (*(int*)((long)b + 340L) != 312)
		{
			// The three mode tests are separate ifs, not else-ifs. They compare one value against
			// distinct constants, so at most one assignment runs.
			if (*(int*)((long)ptr + 6868L) == 102)
			{
				*(int*)((long)b + 988L) = 10066;
			}
			if (*(int*)((long)ptr + 6868L) == 103)
			{
				*(int*)((long)b + 988L) = 10086;
			}
			if (*(int*)((long)ptr + 6868L) == 101)
			{
				*(int*)((long)b + 988L) = 10106;
			}
		}
		else
		{
			// With field 340 at 312, each topic is 2 above the one in the other branch: mode 102
			// gives 10068 instead of 10066, and mode 101 gives 10108 instead of 10106.
			if (*(int*)((long)ptr + 6868L) == 102)
			{
				*(int*)((long)b + 988L) = 10068;
			}
			if (*(int*)((long)ptr + 6868L) == 103)
			{
				*(int*)((long)b + 988L) = 10088;
			}
			if (*(int*)((long)ptr + 6868L) == 101)
			{
				*(int*)((long)b + 988L) = 10108;
			}
		}
	}

	/// <summary>
	/// Returns the topic last computed by EZ_BBGDlg_InitHelpId; it is 0 until EZ_BBGDlg_InitHelpId has run.
	/// </summary>
	internal unsafe static uint EZ_BBGDlg_GetHelpId(CEZ_BBGDlg* b)
	{
		return (uint)(*(int*)((long)b + 988L));
	}

	internal unsafe static CObject* EZ_BruttoDlg_CreateObject()
	{
		CEZ_BruttoDlg* ptr = (CEZ_BruttoDlg*)@new(2424U);
		CEZ_BruttoDlg* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructEZ_BruttoDlg(ptr);
			}
			else
			{
				result = null;
			}
		}
		catch
		{
			// If the constructor throws, the half-built block is released through delete and the
			// exception is rethrown, so nothing leaks and the caller never receives a partly built
			// object.
			___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			throw;
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* EZ_BruttoDlg_GetBaseClass()
	{
		return soh();
	}

	/// <summary>
	/// Binds the formatted double fields of the record whose address is stored at offset 2376, and
	/// subclasses each edit control into an embedded member. The record fields advance 8 bytes at a
	/// time (240, 248, … 328, then 352). The controls advance 136 bytes at a time (336, 472, …
	/// 1832, then 2104). For each ID, the value exchange comes before the DDX_Control call.
	/// </summary>
	internal unsafe static void EZ_BruttoDlg_DoDataExchange(CEZ_BruttoDlg* b, CDataExchange* pDX)
	{
		ProDDX_DoubleMitFormat(pDX, 16030, *(int*)((long)b + 2376L) + 240, 0, 2, 1);
		DDX_Control(pDX, 16030, (CWnd*)((long)b + 336L));
		ProDDX_DoubleMitFormat(pDX, 16032, *(int*)((long)b + 2376L) + 248, 0, 2, 1);
		DDX_Control(pDX, 16032, (CWnd*)((long)b + 472L));
		ProDDX_DoubleMitFormat(pDX, 16035, *(int*)((long)b + 2376L) + 256, 0, 2, 1);
		DDX_Control(pDX, 16035, (CWnd*)((long)b + 608L));
		ProDDX_DoubleMitFormat(pDX, 16038, *(int*)((long)b + 2376L) + 264, 0, 2, 1);
		DDX_Control(pDX, 16038, (CWnd*)((long)b + 744L));
		ProDDX_DoubleMitFormat(pDX, 16041, *(int*)((long)b + 2376L) + 272, 0, 2, 1);
		DDX_Control(pDX, 16041, (CWnd*)((long)b + 880L));
		ProDDX_DoubleMitFormat(pDX, 16044, *(int*)((long)b + 2376L) + 280, 0, 2, 1);
		DDX_Control(pDX, 16044, (CWnd*)((long)b + 1016L));
		ProDDX_DoubleMitFormat(pDX, 16047, *(int*)((long)b + 2376L) + 288, 0, 2, 1);
		DDX_Control(pDX, 16047, (CWnd*)((long)b + 1152L));
		ProDDX_DoubleMitFormat(pDX, 16049, *(int*)((long)b + 2376L) + 296, 0, 2, 1);
		DDX_Control(pDX, 16049, (CWnd*)((long)b + 1288L));
		ProDDX_DoubleMitFormat(pDX, 16051, *(int*)((long)b + 2376L) + 304, 0, 2, 1);
		DDX_Control(pDX, 16051, (CWnd*)((long)b + 1424L));
		ProDDX_DoubleMitFormat(pDX, 16053, *(int*)((long)b + 2376L) + 312, 0, 2, 1);
		DDX_Control(pDX, 16053, (CWnd*)((long)b + 1560L));
		ProDDX_DoubleMitFormat(pDX, 16054, *(int*)((long)b + 2376L) + 320, 0, 2, 1);
		DDX_Control(pDX, 16054, (CWnd*)((long)b + 1696L));
		ProDDX_DoubleMitFormat(pDX, 16055, *(int*)((long)b + 2376L) + 328, 0, 2, 1);
		DDX_Control(pDX, 16055, (CWnd*)((long)b + 1832L));
		ProDDX_DoubleMitFormat(pDX, 16056, *(int*)((long)b + 2376L) + 352, 0, 2, 1);
		DDX_Control(pDX, 16056, (CWnd*)((long)b + 2104L));
		// Unlike the other values, the radio group index is stored in the dialog itself at offset
		// 2380, not in the record. Check 16171 goes back to the record at offset 344, which lies
		// between the doubles at 328 and 352.
		DDX_Radio(pDX, 16066, (int*)((long)b + 2380L));
		DDX_Check(pDX, 16171, *(int*)((long)b + 2376L) + 344);
	}

	internal unsafe static AFX_MSGMAP* EZ_BruttoDlg_GetMessageMap(CEZ_BruttoDlg* b)
	{
		return EZ_BruttoDlgMessageMap();
	}

	/// <summary>
	/// Passes 5 to ShowWindow for the window handle stored at view offset 1268; the partner handler EZ_BruttoDlg_OnHideList
	/// passes 0 to the same window.
	/// </summary>
	internal unsafe static int EZ_BruttoDlg_OnShowList(CEZ_BruttoDlg* b, uint wParam, int lParam)
	{
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1268L), 5);
		return 0;
	}

	internal unsafe static int EZ_BruttoDlg_OnHideList(CEZ_BruttoDlg* b, uint wParam, int lParam)
	{
		// 0 is SW_HIDE, which undoes the SW_SHOW (5) that EZ_BruttoDlg_OnShowList passes for the
		// same view slot. Both handlers return 0.
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1268L), 0);
		return 0;
	}

	internal unsafe static int EZ_BruttoDlg_OnLoadRow(CEZ_BruttoDlg* b, uint wParam, int lParam)
	{
		// When qmj returns 0, loading stops with result 0 and qmo never receives lParam. Only a
		// nonzero qmj result leads to qmo and a result of 1.
		if (qmj(b) == 0)
		{
			return 0;
		}
		qmo(b, lParam);
		return 1;
	}

	/// <summary>
	/// Always returns 1, whatever the dialog holds.
	/// </summary>
	internal unsafe static int qmp(CEZ_BruttoDlg* b)
	{
		return 1;
	}

	/// <summary>
	/// Asks the form view to show the help topic that EZ_BruttoDlg_InitHelpId stored at offset 2384. A mode other than
	/// 101 to 103 sends topic 0.
	/// </summary>
	internal unsafe static int EZ_BruttoDlg_OnHelp(CEZ_BruttoDlg* b, uint wParam, int lParam)
	{
		snd((CProFormView*)b, (uint)(*(int*)((long)b + 2384L)), 0);
		return 1;
	}

	/// <summary>
	/// Uses the same mode lookup as EZ_BBGDlg_InitHelpId but with a single set of topics: 102 gives
	/// 10065, 103 gives 10085 and 101 gives 10105. Every other mode keeps the 0 written first.
	/// EZ_BruttoDlg_OnHelp and EZ_BruttoDlg_GetHelpId read offset 2384, so this must run before
	/// either returns a real topic.
	/// </summary>
	internal unsafe static void EZ_BruttoDlg_InitHelpId(CEZ_BruttoDlg* b)
	{
		*(int*)((long)b + 2384L) = 0;
		CAbrechnungView* ptr = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + 32L)));
		if (*(int*)((long)ptr + 6868L) == 102)
		{
			*(int*)((long)b + 2384L) = 10065;
		}
		if (*(int*)((long)ptr + 6868L) == 103)
		{
			*(int*)((long)b + 2384L) = 10085;
		}
		if (*(int*)((long)ptr + 6868L) == 101)
		{
			*(int*)((long)b + 2384L) = 10105;
		}
	}

	internal unsafe static uint EZ_BruttoDlg_GetHelpId(CEZ_BruttoDlg* b)
	{
		return (uint)(*(int*)((long)b + 2384L));
	}

	/// <summary>
	/// Follows the same allocate, construct and unwind-delete pattern as EZ_BruttoDlg_CreateObject,
	/// with a 1632-byte block.
	/// </summary>
	internal unsafe static CObject* EZ_EinmalzahlungDlg_CreateObject()
	{
		CEZ_EinmalzahlungDlg* ptr = (CEZ_EinmalzahlungDlg*)@new(1632U);
		CEZ_EinmalzahlungDlg* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructEZ_EinmalzahlungDlg(ptr);
			}
			else
			{
				result = null;
			}
		}
		catch
		{
			___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			throw;
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* EZ_EinmalzahlungDlg_GetBaseClass()
	{
		return soh();
	}

	/// <summary>
	/// Most values come from the record whose address is at offset 1200. Each formatted double
	/// pairs with an embedded control, and the controls lie 136 bytes apart (328, 464, 600, then
	/// 736 and 872 further down). Check 16635 is the exception: its state lives in the dialog at
	/// offset 1580, which qou reads.
	/// </summary>
	internal unsafe static void EZ_EinmalzahlungDlg_DoDataExchange(CEZ_EinmalzahlungDlg* b, CDataExchange* pDX)
	{
		DDX_Text(pDX, 16076, *(int*)((long)b + 1200L) + 212);
		ProDDX_DoubleMitFormat(pDX, 16018, *(int*)((long)b + 1200L) + 216, 0, 2, 1);
		DDX_Control(pDX, 16018, (CWnd*)((long)b + 328L));
		ProDDX_DoubleMitFormat(pDX, 16074, *(int*)((long)b + 1200L) + 248, 0, 2, 1);
		DDX_Control(pDX, 16074, (CWnd*)((long)b + 464L));
		ProDDX_DoubleMitFormat(pDX, 16112, *(int*)((long)b + 1200L) + 232, 0, 2, 1);
		DDX_Control(pDX, 16112, (CWnd*)((long)b + 600L));
		DDX_Check(pDX, 16635, (int*)((long)b + 1580L));
		DDX_Check(pDX, 16024, *(int*)((long)b + 1200L) + 240);
		DDX_Check(pDX, 16072, *(int*)((long)b + 1200L) + 256);
		// The combo box at offset 1008 is bound to control 16080 here.
		// EZ_EinmalzahlungDlg_OnHideList and EZ_EinmalzahlungDlg_OnComboSelectionChanged both
		// compare incoming handles with its handle.
		DDX_Control(pDX, 16080, (CWnd*)((long)b + 1008L));
		DDX_Check(pDX, 16127, *(int*)((long)b + 1200L) + 260);
		ProDDX_DoubleMitFormat(pDX, 16128, *(int*)((long)b + 1200L) + 264, 0, 2, 1);
		DDX_Control(pDX, 16128, (CWnd*)((long)b + 736L));
		ProDDX_DoubleMitFormat(pDX, 16129, *(int*)((long)b + 1200L) + 272, 0, 2, 1);
		DDX_Control(pDX, 16129, (CWnd*)((long)b + 872L));
		// DDX_LongEdit and the checks that follow all write into the record, at offsets 368
		// through 408.
		DDX_LongEdit(pDX, 16271, *(int*)((long)b + 1200L) + 368);
		DDX_Check(pDX, 16419, *(int*)((long)b + 1200L) + 388);
		DDX_Check(pDX, 16575, *(int*)((long)b + 1200L) + 392);
		DDX_Check(pDX, 4364, *(int*)((long)b + 1200L) + 400);
		DDX_Check(pDX, 4285, *(int*)((long)b + 1200L) + 404);
		DDX_Check(pDX, 16622, *(int*)((long)b + 1200L) + 408);
		// Control 16116 is bound only in billing mode 111. In any other mode the combo at offset
		// 1360 stays unbound and must not be touched; EZ_EinmalzahlungDlg_OnComboSelectionChanged checks the same mode before it uses that
		// combo.
		if (*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 6868L) == 111)
		{
			DDX_Control(pDX, 16116, (CWnd*)((long)b + 1360L));
		}
	}

	internal unsafe static AFX_MSGMAP* EZ_EinmalzahlungDlg_GetMessageMap(CEZ_EinmalzahlungDlg* b)
	{
		return EZ_EinmalzahlungDlgMessageMap();
	}

	/// <summary>
	/// Has an empty body, so calling it has no effect.
	/// </summary>
	internal unsafe static void qnl(CEZ_EinmalzahlungDlg* b)
	{
	}

	/// <summary>
	/// Makes the same SW_SHOW call on view offset 1268 as EZ_BruttoDlg_OnShowList.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungDlg_OnShowList(CEZ_EinmalzahlungDlg* b, uint wParam, int lParam)
	{
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1268L), 5);
		return 0;
	}

	/// <summary>
	/// When the focus moves to another window, the combo at offset 1008 is closed through CancelEditCtrl
	/// unless the focus went to that combo itself, so a dropdown does not stay open after the focus
	/// has left.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungDlg_OnHideList(CEZ_EinmalzahlungDlg* b, uint wParam, int lParam)
	{
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1268L), 0);
		// When lParam is 0, the combo test is skipped and only the shared window is hidden.
		if (lParam != 0)
		{
			CEZ_EinmalzahlungDlg* ptr = (CEZ_EinmalzahlungDlg*)((long)b + 1008L);
			if (snh((CWnd*)ptr) != lParam)
			{
				CancelEditCtrl((CProComboBox_2*)ptr);
			}
		}
		return 0;
	}

	/// <summary>
	/// Uses the same gate as EZ_BruttoDlg_OnLoadRow: qny decides, qog receives lParam, and the
	/// result is 1 only when qog ran.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungDlg_OnLoadRow(CEZ_EinmalzahlungDlg* b, uint wParam, int lParam)
	{
		if (qny(b) == 0)
		{
			return 0;
		}
		qog(b, lParam);
		return 1;
	}

	/// <summary>
	/// Compares lParam with the window handles of the two combos. The two tests are separate, so
	/// one handle is checked against both, and the result is 0 on every path.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungDlg_OnComboSelectionChanged(CEZ_EinmalzahlungDlg* b, uint wParam, int lParam)
	{
		CAbrechnungView* ptr = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + 32L)));
		if (lParam != 0)
		{
			if (snh((CWnd*)((long)b + 1008L)) == lParam)
			{
				qoe(b);
			}
			// Because && stops at a false mode test, snh is not called on the combo at 1360 unless
			// the mode is 111.
			if (*(int*)((long)ptr + 6868L) == 111 && snh((CWnd*)((long)b + 1360L)) == lParam)
			{
				qon(b);
			}
		}
		return 0;
	}

	/// <summary>
	/// Stores the address of the parent view's field at 6880, as an int, into the dialog's field at
	/// 1592, and always returns 1.
	/// </summary>
	internal unsafe static int qoi(CEZ_EinmalzahlungDlg* b)
	{
		CAbrechnungView* ptr = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + 32L)));
		*(int*)((long)b + 1592L) = (int)((long)ptr + 6880L);
		return 1;
	}

	internal unsafe static int EZ_EinmalzahlungDlg_OnHelp(CEZ_EinmalzahlungDlg* b, uint wParam, int lParam)
	{
		snd((CProFormView*)b, (uint)(*(int*)((long)b + 1576L)), 0);
		return 1;
	}

	/// <summary>
	/// Topics by mode are 111 to 10510, 102 to 10064, 103 to 10084 and 101 to 10104; any other mode
	/// leaves 0. For example, mode 111 matches only the first test, so 10510 survives the three
	/// later checks.
	/// </summary>
	internal unsafe static void EZ_EinmalzahlungDlg_InitHelpId(CEZ_EinmalzahlungDlg* b)
	{
		*(int*)((long)b + 1576L) = 0;
		CAbrechnungView* ptr = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + 32L)));
		if (*(int*)((long)ptr + 6868L) == 111)
		{
			*(int*)((long)b + 1576L) = 10510;
		}
		if (*(int*)((long)ptr + 6868L) == 102)
		{
			*(int*)((long)b + 1576L) = 10064;
		}
		if (*(int*)((long)ptr + 6868L) == 103)
		{
			*(int*)((long)b + 1576L) = 10084;
		}
		if (*(int*)((long)ptr + 6868L) == 101)
		{
			*(int*)((long)b + 1576L) = 10104;
		}
	}

	internal unsafe static uint EZ_EinmalzahlungDlg_GetHelpId(CEZ_EinmalzahlungDlg* b)
	{
		return (uint)(*(int*)((long)b + 1576L));
	}

	/// <summary>
	/// The refresh in qot runs between UpdateData(1) and UpdateData(0); an exception thrown from qot would skip
	/// the closing call.
	/// </summary>
	internal unsafe static void qos(CEZ_EinmalzahlungDlg* b)
	{
		UpdateData((CWnd*)b, 1);
		qot(b);
		UpdateData((CWnd*)b, 0);
	}

	/// <summary>
	/// Sets check box 16112 to the inverse of the flag at offset 1580: a flag of 0 gives check 1,
	/// and any nonzero flag gives 0. DDX_Check for control 16635 writes that flag, so it holds the
	/// value from the last data exchange.
	/// </summary>
	internal unsafe static void qou(CEZ_EinmalzahlungDlg* b)
	{
		int value = 1;
		int nCheck;
		if (*(int*)((long)b + 1580L) == 0)
		{
			nCheck = value;
		}
		else
		{
			nCheck = 0;
		}
		value = nCheck;
		SetCheck(GetDlgItem((CWnd*)b, 16112), value);
	}

	/// <summary>
	/// Passes every argument unchanged to soo, treating the list as a CProFormView.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungListe_Create(CEZ_EinmalzahlungListe* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
	{
		return soo((CProFormView*)b, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
	}

	/// <summary>
	/// View offsets 1240 to 1264 hold seven pointers, four bytes apart: the ZahlungsEmpf dialog and
	/// list, then the five EZ dialogs. Each getter here reads one slot.
	/// </summary>
	internal unsafe static CEZ_EinmalzahlungDlg* AbrechnungView_GetEZ_EinmalzahlungDlg(CAbrechnungView* b)
	{
		return (CEZ_EinmalzahlungDlg*)(*(int*)((long)b + 1248L));
	}

	/// <summary>
	/// qoz and qpa both return a CEZ_BBGDlg, from slots 1252 and 1256.
	/// EZ_EinmalzahlungListe_OnRowSelected routes list kind 309 to the first and 312 to the second.
	/// </summary>
	internal unsafe static CEZ_BBGDlg* qoz(CAbrechnungView* b)
	{
		return (CEZ_BBGDlg*)(*(int*)((long)b + 1252L));
	}

	internal unsafe static CEZ_BBGDlg* qpa(CAbrechnungView* b)
	{
		return (CEZ_BBGDlg*)(*(int*)((long)b + 1256L));
	}

	internal unsafe static CEZ_BruttoDlg* AbrechnungView_GetEZ_BruttoDlg(CAbrechnungView* b)
	{
		return (CEZ_BruttoDlg*)(*(int*)((long)b + 1260L));
	}

	internal unsafe static CEZ_MaerzklauselDlg* AbrechnungView_GetEZ_MaerzklauselDlg(CAbrechnungView* b)
	{
		return (CEZ_MaerzklauselDlg*)(*(int*)((long)b + 1264L));
	}

	/// <summary>
	/// Follows the same allocate and construct pattern with a 2552-byte block, the size also used
	/// for CEZ_MaerzklauselDlg and CZahlungsEmpfListe.
	/// </summary>
	internal unsafe static CObject* EZ_EinmalzahlungListe_CreateObject()
	{
		CEZ_EinmalzahlungListe* ptr = (CEZ_EinmalzahlungListe*)@new(2552U);
		CEZ_EinmalzahlungListe* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructEZ_EinmalzahlungListe(ptr);
			}
			else
			{
				result = null;
			}
		}
		catch
		{
			___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			throw;
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* EZ_EinmalzahlungListe_GetBaseClass()
	{
		return soh();
	}

	internal unsafe static AFX_MSGMAP* EZ_EinmalzahlungListe_GetMessageMap(CEZ_EinmalzahlungListe* b)
	{
		return EZ_EinmalzahlungListeMessageMap();
	}

	/// <summary>
	/// Forwards a selected row to the dialog that matches the list's kind at offset 328, as message
	/// 10040 with the caller's two arguments. 308 goes to the Einmalzahlung dialog, 309 and 312 to
	/// the two BBG dialogs, 310 to Brutto and 311 to Maerzklausel. Any other kind, or a null dialog
	/// slot, sends nothing, yet the result is 1 in every case.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungListe_OnRowSelected(CEZ_EinmalzahlungListe* b, uint lReturn, int pszReturn)
	{
		// Looks up the view once per slot; the switch below picks one of the five pointers.
		CEZ_MaerzklauselDlg* ptr = (CEZ_MaerzklauselDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1264L));
		CEZ_BruttoDlg* ptr2 = (CEZ_BruttoDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1260L));
		CEZ_BBGDlg* ptr3 = (CEZ_BBGDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1256L));
		CEZ_BBGDlg* ptr4 = (CEZ_BBGDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1252L));
		CEZ_EinmalzahlungDlg* ptr5 = (CEZ_EinmalzahlungDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1248L));
		*(int*)((long)b + 332L) = pszReturn;
		switch (*(int*)((long)b + 328L))
		{
		case 308:
			if (ptr5 != null)
			{
				// SendMessageW is synchronous, so the target dialog has handled 10040 before this
				// handler returns.
				SendMessageW(*(int*)((long)ptr5 + 32L), 10040U, lReturn, pszReturn);
			}
			break;
		case 309:
			if (ptr4 != null)
			{
				SendMessageW(*(int*)((long)ptr4 + 32L), 10040U, lReturn, pszReturn);
			}
			break;
		case 310:
			if (ptr2 != null)
			{
				SendMessageW(*(int*)((long)ptr2 + 32L), 10040U, lReturn, pszReturn);
			}
			break;
		case 311:
			if (ptr != null)
			{
				SendMessageW(*(int*)((long)ptr + 32L), 10040U, lReturn, pszReturn);
			}
			break;
		case 312:
			if (ptr3 != null)
			{
				SendMessageW(*(int*)((long)ptr3 + 32L), 10040U, lReturn, pszReturn);
			}
			break;
		}
		return 1;
	}

	/// <summary>
	/// Uses the same routing as EZ_EinmalzahlungListe_OnRowSelected but sends message 10026 and does not record the selection.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungListe_OnRowActivated(CEZ_EinmalzahlungListe* b, uint lReturn, int pszReturn)
	{
		CEZ_MaerzklauselDlg* ptr = (CEZ_MaerzklauselDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1264L));
		CEZ_BruttoDlg* ptr2 = (CEZ_BruttoDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1260L));
		CEZ_BBGDlg* ptr3 = (CEZ_BBGDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1256L));
		CEZ_BBGDlg* ptr4 = (CEZ_BBGDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1252L));
		CEZ_EinmalzahlungDlg* ptr5 = (CEZ_EinmalzahlungDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1248L));
		switch (*(int*)((long)b + 328L))
		{
		case 308:
			if (ptr5 != null)
			{
				SendMessageW(*(int*)((long)ptr5 + 32L), 10026U, lReturn, pszReturn);
			}
			break;
		case 309:
			if (ptr4 != null)
			{
				SendMessageW(*(int*)((long)ptr4 + 32L), 10026U, lReturn, pszReturn);
			}
			break;
		case 310:
			if (ptr2 != null)
			{
				SendMessageW(*(int*)((long)ptr2 + 32L), 10026U, lReturn, pszReturn);
			}
			break;
		case 311:
			if (ptr != null)
			{
				SendMessageW(*(int*)((long)ptr + 32L), 10026U, lReturn, pszReturn);
			}
			break;
		case 312:
			if (ptr3 != null)
			{
				SendMessageW(*(int*)((long)ptr3 + 32L), 10026U, lReturn, pszReturn);
			}
			break;
		}
		return 1;
	}

	/// <summary>
	/// Makes no change of its own to cs before forwarding.
	/// </summary>
	internal unsafe static int EZ_EinmalzahlungListe_PreCreateWindow(CEZ_EinmalzahlungListe* b, tagCREATESTRUCTW* cs)
	{
		return ProFormViewPreCreateWindow((CProFormView*)b, cs);
	}

	/// <summary>
	/// The grid control is embedded at offset 336 of the list, so its address is computed rather
	/// than read from a stored pointer.
	/// </summary>
	internal unsafe static void EZ_EinmalzahlungListe_RefreshGrid(CEZ_EinmalzahlungListe* b)
	{
		srq((CProGridNetListControl*)((long)b + 336L));
	}

	internal unsafe static CObject* EZ_MaerzklauselDlg_CreateObject()
	{
		CEZ_MaerzklauselDlg* ptr = (CEZ_MaerzklauselDlg*)@new(2552U);
		CEZ_MaerzklauselDlg* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructEZ_MaerzklauselDlg(ptr);
			}
			else
			{
				result = null;
			}
		}
		catch
		{
			___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			throw;
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* EZ_MaerzklauselDlg_GetBaseClass()
	{
		return soh();
	}

	/// <summary>
	/// The record at offset 2240 supplies two doubles (536, 552) and two checks (560, 564). Control
	/// 16616 instead exchanges the double held in the dialog itself at 2232. The seven controls
	/// from 344 to 1496 lie 192 bytes apart and are bound with DDX_Control only, with no value
	/// exchange.
	/// </summary>
	internal unsafe static void EZ_MaerzklauselDlg_DoDataExchange(CEZ_MaerzklauselDlg* b, CDataExchange* pDX)
	{
		ProDDX_DoubleMitFormat(pDX, 16040, *(int*)((long)b + 2240L) + 536, 0, 2, 1);
		DDX_Control(pDX, 16040, (CWnd*)((long)b + 1688L));
		ProDDX_DoubleMitFormat(pDX, 16616, (double*)((long)b + 2232L), 0, 2, 1);
		DDX_Control(pDX, 16616, (CWnd*)((long)b + 1824L));
		ProDDX_DoubleMitFormat(pDX, 16046, *(int*)((long)b + 2240L) + 552, 0, 2, 1);
		DDX_Control(pDX, 16046, (CWnd*)((long)b + 2096L));
		DDX_Check(pDX, 16059, *(int*)((long)b + 2240L) + 560);
		DDX_Check(pDX, 16061, *(int*)((long)b + 2240L) + 564);
		DDX_Control(pDX, 16037, (CWnd*)((long)b + 2248L));
		DDX_Control(pDX, 16021, (CWnd*)((long)b + 344L));
		DDX_Control(pDX, 16026, (CWnd*)((long)b + 536L));
		DDX_Control(pDX, 16031, (CWnd*)((long)b + 728L));
		DDX_Control(pDX, 16034, (CWnd*)((long)b + 920L));
		DDX_Control(pDX, 16023, (CWnd*)((long)b + 1112L));
		DDX_Control(pDX, 16025, (CWnd*)((long)b + 1304L));
		DDX_Control(pDX, 16028, (CWnd*)((long)b + 1496L));
		// Radio group 16089 stores its index in the dialog at offset 340.
		DDX_Radio(pDX, 16089, (int*)((long)b + 340L));
		DDX_Control(pDX, 16234, (CWnd*)((long)b + 2376L));
	}

	internal unsafe static AFX_MSGMAP* EZ_MaerzklauselDlg_GetMessageMap(CEZ_MaerzklauselDlg* b)
	{
		return EZ_MaerzklauselDlgMessageMap();
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal unsafe static void qqh(CEZ_MaerzklauselDlg* b)
	{
	}

	internal unsafe static int EZ_MaerzklauselDlg_OnShowList(CEZ_MaerzklauselDlg* b, uint wParam, int lParam)
	{
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1268L), 5);
		return 0;
	}

	internal unsafe static int EZ_MaerzklauselDlg_OnHideList(CEZ_MaerzklauselDlg* b, uint wParam, int lParam)
	{
		// Hides the shared window (0 is SW_HIDE). When lParam is nonzero, it closes each of four
		// combos, at 920, 344, 536 and 728 (bound to 16034, 16021, 16026 and 16031), unless lParam
		// is that combo's own handle. The controls at 1112, 1304 and 1496 are not closed here.
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1268L), 0);
		if (lParam != 0)
		{
			CEZ_MaerzklauselDlg* ptr = (CEZ_MaerzklauselDlg*)((long)b + 920L);
			if (snh((CWnd*)ptr) != lParam)
			{
				CancelEditCtrl((CProComboBox_2*)ptr);
			}
			CEZ_MaerzklauselDlg* ptr2 = (CEZ_MaerzklauselDlg*)((long)b + 344L);
			if (snh((CWnd*)ptr2) != lParam)
			{
				CancelEditCtrl((CProComboBox_2*)ptr2);
			}
			CEZ_MaerzklauselDlg* ptr3 = (CEZ_MaerzklauselDlg*)((long)b + 536L);
			if (snh((CWnd*)ptr3) != lParam)
			{
				CancelEditCtrl((CProComboBox_2*)ptr3);
			}
			CEZ_MaerzklauselDlg* ptr4 = (CEZ_MaerzklauselDlg*)((long)b + 728L);
			if (snh((CWnd*)ptr4) != lParam)
			{
				CancelEditCtrl((CProComboBox_2*)ptr4);
			}
		}
		return 0;
	}

	/// <summary>
	/// Uses the same gate as the other OnLoadRow handlers: qqn decides and qqs receives lParam.
	/// </summary>
	internal unsafe static int EZ_MaerzklauselDlg_OnLoadRow(CEZ_MaerzklauselDlg* b, uint wParam, int lParam)
	{
		if (qqn(b) == 0)
		{
			return 0;
		}
		qqs(b, lParam);
		return 1;
	}

	/// <summary>
	/// Always returns 1.
	/// </summary>
	internal unsafe static int qqt(CEZ_MaerzklauselDlg* b)
	{
		return 1;
	}

	internal unsafe static int EZ_MaerzklauselDlg_OnHelp(CEZ_MaerzklauselDlg* b, uint wParam, int lParam)
	{
		snd((CProFormView*)b, (uint)(*(int*)((long)b + 2504L)), 0);
		return 1;
	}

	/// <summary>
	/// Gives topics 10067, 10087 and 10107 for modes 102, 103 and 101; other modes keep 0.
	/// </summary>
	internal unsafe static void EZ_MaerzklauselDlg_InitHelpId(CEZ_MaerzklauselDlg* b)
	{
		*(int*)((long)b + 2504L) = 0;
		CAbrechnungView* ptr = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + 32L)));
		if (*(int*)((long)ptr + 6868L) == 102)
		{
			*(int*)((long)b + 2504L) = 10067;
		}
		if (*(int*)((long)ptr + 6868L) == 103)
		{
			*(int*)((long)b + 2504L) = 10087;
		}
		if (*(int*)((long)ptr + 6868L) == 101)
		{
			*(int*)((long)b + 2504L) = 10107;
		}
	}

	internal unsafe static uint EZ_MaerzklauselDlg_GetHelpId(CEZ_MaerzklauselDlg* b)
	{
		return (uint)(*(int*)((long)b + 2504L));
	}

	internal unsafe static void qra(CEZ_MaerzklauselDlg* b)
	{
		qrb(b);
	}

	internal unsafe static void qrc(CEZ_MaerzklauselDlg* b)
	{
		qrd(b);
	}

	/// <summary>
	/// Looks up child control iID and passes it, with 0, to the three-argument qre. A missing
	/// control is skipped without error.
	/// </summary>
	internal unsafe static void qre(CEZ_MaerzklauselDlg* b, int iID)
	{
		CWnd* ptr = GetDlgItem((CWnd*)b, iID);
		if (ptr != null)
		{
			qre(b, ptr, 0);
		}
	}

	/// <summary>
	/// CRect is laid out as a tagRECT, so this returns the same address under the other type.
	/// </summary>
	internal unsafe static tagRECT* qrg(CRect* b)
	{
		return (tagRECT*)b;
	}

	internal unsafe static CRuntimeClass* qrh()
	{
		return ska();
	}

	internal unsafe static CRuntimeClass* qrp()
	{
		return ska();
	}

	internal unsafe static CRuntimeClass* qrx()
	{
		return ska();
	}

	internal unsafe static CRuntimeClass* qsf()
	{
		return ska();
	}

	internal unsafe static CZahlungsEmpfListe* AbrechnungView_GetZahlungsEmpfListe(CAbrechnungView* b)
	{
		return (CZahlungsEmpfListe*)(*(int*)((long)b + 1244L));
	}

	/// <summary>
	/// Follows the same allocate and construct pattern with a 768-byte block.
	/// </summary>
	internal unsafe static CObject* ZahlungsEmpfDlg_CreateObject()
	{
		CZahlungsEmpfDlg* ptr = (CZahlungsEmpfDlg*)@new(768U);
		CZahlungsEmpfDlg* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructZahlungsEmpfDlg(ptr);
			}
			else
			{
				result = null;
			}
		}
		catch
		{
			___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			throw;
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* ZahlungsEmpfDlg_GetBaseClass()
	{
		return soh();
	}

	/// <summary>
	/// Uses the record pointer at 356. It exchanges one formatted double at 272 with its control at
	/// 360, text fields at 248, at 256 to 268 in 4-byte steps, and at 292 and 296, plus a
	/// control-only binding for 2244 at 496.
	/// </summary>
	internal unsafe static void ZahlungsEmpfDlg_DoDataExchange(CZahlungsEmpfDlg* b, CDataExchange* pDX)
	{
		ProDDX_DoubleMitFormat(pDX, 17011, *(int*)((long)b + 356L) + 272, 0, 2, 1);
		DDX_Control(pDX, 17011, (CWnd*)((long)b + 360L));
		DDX_Text(pDX, 17012, *(int*)((long)b + 356L) + 248);
		DDX_Text(pDX, 2245, *(int*)((long)b + 356L) + 256);
		DDX_Text(pDX, 2246, *(int*)((long)b + 356L) + 260);
		DDX_Text(pDX, 2247, *(int*)((long)b + 356L) + 264);
		DDX_Text(pDX, 2248, *(int*)((long)b + 356L) + 268);
		DDX_Control(pDX, 2244, (CWnd*)((long)b + 496L));
		DDX_Text(pDX, 16429, *(int*)((long)b + 356L) + 292);
		DDX_Text(pDX, 4292, *(int*)((long)b + 356L) + 296);
	}

	internal unsafe static AFX_MSGMAP* ZahlungsEmpfDlg_GetMessageMap(CZahlungsEmpfDlg* b)
	{
		return ZahlungsEmpfDlgMessageMap();
	}

	internal unsafe static int ZahlungsEmpfDlg_OnShowList(CZahlungsEmpfDlg* b, uint wParam, int lParam)
	{
		// Reads the window value from view offset 1244, not the 1268 used by the EZ dialogs.
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1244L), 5);
		return 0;
	}

	internal unsafe static int ZahlungsEmpfDlg_OnHideList(CZahlungsEmpfDlg* b, uint wParam, int lParam)
	{
		ShowWindow(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1244L), 0);
		return 0;
	}

	/// <summary>
	/// Always returns 0.
	/// </summary>
	internal unsafe static int qtr(CZahlungsEmpfDlg* b)
	{
		return 0;
	}

	internal unsafe static int ZahlungsEmpfDlg_OnHelp(CZahlungsEmpfDlg* b, uint wParam, int lParam)
	{
		snd((CProFormView*)b, (uint)(*(int*)((long)b + 712L)), 0);
		return 1;
	}

	/// <summary>
	/// Unlike the other InitHelpId methods, the default topic is 10024 instead of 0, so once this
	/// has run, ZahlungsEmpfDlg_OnHelp never sends topic 0. The dialog's value at 328 picks the
	/// table. With 315, modes 108, 102, 103 and 101 map to 10026, 10071, 10091 and 10111. With any
	/// other value, modes 106, 102, 103 and 101 map to 10024, 10063, 10083 and 10103. For example,
	/// value 314 with mode 108 matches nothing and keeps 10024.
	/// </summary>
	internal unsafe static void ZahlungsEmpfDlg_InitHelpId(CZahlungsEmpfDlg* b)
	{
		*(int*)((long)b + 712L) = 10024;
		CAbrechnungView* ptr = (CAbrechnungView*)FromHandle(GetParent(*(int*)((long)b + 32L)));
		if (*(int*)((long)b + 328L) == 315)
		{
			if (*(int*)((long)ptr + 6868L) == 108)
			{
				*(int*)((long)b + 712L) = 10026;
			}
			if (*(int*)((long)ptr + 6868L) == 102)
			{
				*(int*)((long)b + 712L) = 10071;
			}
			if (*(int*)((long)ptr + 6868L) == 103)
			{
				*(int*)((long)b + 712L) = 10091;
			}
			if (*(int*)((long)ptr + 6868L) == 101)
			{
				*(int*)((long)b + 712L) = 10111;
			}
		}
		else
		{
			if (*(int*)((long)ptr + 6868L) == 106)
			{
				*(int*)((long)b + 712L) = 10024;
			}
			if (*(int*)((long)ptr + 6868L) == 102)
			{
				*(int*)((long)b + 712L) = 10063;
			}
			if (*(int*)((long)ptr + 6868L) == 103)
			{
				*(int*)((long)b + 712L) = 10083;
			}
			if (*(int*)((long)ptr + 6868L) == 101)
			{
				*(int*)((long)b + 712L) = 10103;
			}
		}
	}

	internal unsafe static uint ZahlungsEmpfDlg_GetHelpId(CZahlungsEmpfDlg* b)
	{
		return (uint)(*(int*)((long)b + 712L));
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal unsafe static void qua(CZahlungsEmpfDlg* b)
	{
	}

	internal unsafe static int ZahlungsEmpfListe_Create(CZahlungsEmpfListe* b, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
	{
		return soo((CProFormView*)b, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
	}

	internal unsafe static CZahlungsEmpfDlg* AbrechnungView_GetZahlungsEmpfDlg(CAbrechnungView* b)
	{
		return (CZahlungsEmpfDlg*)(*(int*)((long)b + 1240L));
	}

	internal unsafe static CObject* ZahlungsEmpfListe_CreateObject()
	{
		CZahlungsEmpfListe* ptr = (CZahlungsEmpfListe*)@new(2552U);
		CZahlungsEmpfListe* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructZahlungsEmpfListe(ptr);
			}
			else
			{
				result = null;
			}
		}
		catch
		{
			___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			throw;
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* ZahlungsEmpfListe_GetBaseClass()
	{
		return soh();
	}

	internal unsafe static AFX_MSGMAP* ZahlungsEmpfListe_GetMessageMap(CZahlungsEmpfListe* b)
	{
		return ZahlungsEmpfListeMessageMap();
	}

	/// <summary>
	/// Has a single target, the dialog in view slot 1240, and sends it 10040 whatever the list's
	/// kind. The result is 1 even when the slot is null.
	/// </summary>
	internal unsafe static int ZahlungsEmpfListe_OnRowSelected(CZahlungsEmpfListe* b, uint lReturn, int pszReturn)
	{
		CZahlungsEmpfDlg* ptr = (CZahlungsEmpfDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1240L));
		if (ptr != null)
		{
			SendMessageW(*(int*)((long)ptr + 32L), 10040U, lReturn, pszReturn);
		}
		return 1;
	}

	/// <summary>
	/// Only list kinds 314, 315 and 327 forward activation as message 10026. For 316 the first test
	/// passes, but neither 316 &lt;= 315 nor 316 == 327 holds, so nothing is sent. The result is 1
	/// either way.
	/// </summary>
	internal unsafe static int ZahlungsEmpfListe_OnRowActivated(CZahlungsEmpfListe* b, uint lReturn, int pszReturn)
	{
		int num = *(int*)((long)b + 328L);
		if (num >= 314 && (num <= 315 || num == 327))
		{
			CZahlungsEmpfDlg* ptr = (CZahlungsEmpfDlg*)(*(int*)((long)FromHandle(GetParent(*(int*)((long)b + 32L))) + 1240L));
			if (ptr != null)
			{
				SendMessageW(*(int*)((long)ptr + 32L), 10026U, lReturn, pszReturn);
			}
		}
		return 1;
	}

	internal unsafe static int ZahlungsEmpfListe_PreCreateWindow(CZahlungsEmpfListe* b, tagCREATESTRUCTW* cs)
	{
		return ProFormViewPreCreateWindow((CProFormView*)b, cs);
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal unsafe static void quu(CZahlungsEmpfListe* b)
	{
	}

	internal unsafe static void ZahlungsEmpfListe_RefreshGrid(CZahlungsEmpfListe* b)
	{
		srq((CProGridNetListControl*)((long)b + 336L));
	}

	/// <summary>
	/// Binds a long column by name through DAO field exchange, passing 1 as the bind options. The
	/// set pointer b is not used.
	/// </summary>
	internal unsafe static void qva(CProSetLongString* b, CDaoFieldExchange* pFX, char* lpszName, int* value)
	{
		DFX_Long(pFX, lpszName, value, 1U);
	}

	/// <summary>
	/// Binds a text column the same way, with 255 as the maximum length and 1 as the bind options.
	/// </summary>
	internal unsafe static void qvb(CProSetLongString* b, CDaoFieldExchange* pFX, char* lpszName, ATL.az* value)
	{
		DFX_Text(pFX, lpszName, value, 255, 1U);
	}

	/// <summary>
	/// Returns the int stored at offset 168 of the dialog.
	/// </summary>
	internal unsafe static int qvh(CBesonderheitenUVDlg* b)
	{
		return *(int*)((long)b + 168L);
	}
}
