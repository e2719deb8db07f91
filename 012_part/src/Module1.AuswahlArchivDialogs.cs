/*
 * Static Module1 helpers that work on native dialog, view and recordset objects through raw
 * pointers, reading and writing their fields as int slots or byte offsets. Most dialogs follow one
 * cycle. DoDataExchange binds control IDs to fields. A handler calls CWnd_UpdateData with 1 to
 * pull control values into the fields, changes fields or enables controls, then calls it with 0 to
 * push the fields back. OnCreate handlers pack the configured background colour into one int and
 * attach a solid brush made from it. Factory methods construct objects and clean up if
 * construction throws, and a conversion buffer turns wide strings into another code page, keeping
 * a 128-byte inline buffer with a heap fallback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using NHibernate;

internal partial class Module1
{
	internal unsafe static int GridDataSource_GetCount(CProGridDataSource* e)
	{
		// The count is the second int slot of the object, at byte offset 4.
		return *((int*)e + 1);
	}

	internal unsafe static void PDFArchivDlg_DoDataExchange(CPDFArchivDlg* e, CDataExchange* pDX)
	{
		// DDX_Radio stores the zero-based index of the selected button in int slot 42, and the
		// check state goes to slot 155, which PDFArchivDlg_OnCheckJahrMonat reads.
		DDX_Radio(pDX, 17386, (int*)e + 42);
		DDX_Control(pDX, 18059, (CWnd*)((nint)e + 632));
		DDX_Check(pDX, 18052, (int*)e + 155);
	}

	internal unsafe static AFX_MSGMAP* PDFArchivDlg_GetMessageMap(CPDFArchivDlg* e)
	{
		return GetPDFArchivDlgThisMessageMap();
	}

	internal unsafe static void PDFArchivDlg_OnOK(CPDFArchivDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		// The first message's result is passed as wParam to the second, and the second result is
		// stored in int slot 45. UpdateData runs first so the bound fields are current before
		// CDialog_OnOK closes the dialog.
		int num = SendMessageW(*(int*)((nint)e + 664), 327u, 0u, 0);
		int ptr = *(int*)((nint)e + 664);
		*((int*)e + 45) = SendMessageW(ptr, 336u, (uint)num, 0);
		CDialog_OnOK((CDialog*)e);
	}

	internal unsafe static int PDFArchivDlg_OnCreate(CPDFArchivDlg* e, tagCREATESTRUCTW* lpcs)
	{
		// A nonzero result from the default handling makes this return -1, so creation is aborted
		// and no brush is made.
		if (CWnd_Default((CWnd*)e) != 0)
		{
			return -1;
		}

		int num;
		uint num2;
		System.Windows.Media.Color color = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
		// The channels are packed as R | G<<8 | B<<16. For example, R=0x10, G=0x20 and B=0x30 give
		// 0x302010. The packed value is kept in int slot 192 and used to create the brush attached
		// at byte offset 760.
		int blue = color.B << 8;
		int greenBlue = (color.G | blue) << 8;
		num = color.R | greenBlue;
		*((int*)e + 192) = num;
		num2 = (uint)num;
		Attach((CGdiObject*)((nint)e + 760), CreateSolidBrush(num2));
		return 0;
	}

	internal unsafe static void PDFArchivDlg_OnCheckJahrMonat(CPDFArchivDlg* e)
	{
		// The check box is read into slot 155 and stored as a bool app value under "Lohn", then
		// UpdateData(0) pushes the fields back to the controls.
		CWnd_UpdateData((CWnd*)e, 1);
		bool value = *((int*)e + 155) != 0;
		Quanedex.Common.DConfiguration.SetAppValue("Lohn", "PDFArchivDateiJahrMonat", value);
		CWnd_UpdateData((CWnd*)e, 0);
	}

	internal unsafe static void PersonenListeDlg_DoDataExchange(CPersonenListeDlg* e, CDataExchange* pDX)
	{
		DDX_Control(pDX, 3364, (CWnd*)((nint)e + 168));
	}

	internal unsafe static AFX_MSGMAP* PersonenListeDlg_GetMessageMap(CPersonenListeDlg* e)
	{
		return GetPersonenListeDlgThisMessageMap();
	}

	internal unsafe static int PersonenListeDlg_OnCreate(CPersonenListeDlg* e, tagCREATESTRUCTW* lpcs)
	{
		if (CWnd_Default((CWnd*)e) != 0)
		{
			return -1;
		}

		int num;
		uint num2;
		System.Windows.Media.Color color = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
		int blue = color.B << 8;
		int greenBlue = (color.G | blue) << 8;
		num = color.R | greenBlue;
		*((int*)e + 157) = num;
		num2 = (uint)num;
		Attach((CGdiObject*)((nint)e + 620), CreateSolidBrush(num2));
		return 0;
	}

	internal unsafe static CRuntimeClass* GetBaseClass1()
	{
		// All seven GetBaseClass variants return the same htd() result.
		return htd();
	}

	internal unsafe static CRuntimeClass* GetBaseClass2()
	{
		return htd();
	}

	internal unsafe static CRuntimeClass* GetBaseClass3()
	{
		return htd();
	}

	internal unsafe static CRuntimeClass* GetBaseClass4()
	{
		return htd();
	}

	internal unsafe static CRuntimeClass* GetBaseClass5()
	{
		return htd();
	}

	internal unsafe static CRuntimeClass* GetBaseClass6()
	{
		return htd();
	}

	internal unsafe static CRuntimeClass* GetBaseClass7()
	{
		return htd();
	}

	internal unsafe static void ConversionBuffer_Destroy(ATL.kz* e)
	{
		// The first slot holds the active buffer pointer, and the inline buffer starts at byte
		// offset 4. Only a heap buffer is freed, never the inline one.
		sbyte* buffer = (sbyte*)(*(int*)e);
		if ((nint)buffer != (nint)e + 4)
		{
			free(buffer);
		}
	}

	internal unsafe static void ConversionBuffer_Init(ATL.kz* e, char* psz, uint nConvertCodePage)
	{
		// A null input leaves a null buffer pointer and converts nothing.
		if (psz == null)
		{
			*(int*)e = 0;
		}
		else
		{
			char* ptr = psz;
			if (*psz != 0)
			{
				do
				{
					ptr++;
				}
				while (*ptr != 0);
			}

			// The character count includes the terminator, and four bytes are reserved per
			// character. For example, "abc" gives num=4 and num2=16, which fits the 128-byte
			// inline buffer.
			int num = (int)((((nint)ptr - (nint)psz) >> 1) + 1);
			int num2 = num << 2;
			ConversionBuffer_Allocate((sbyte**)e, num2, (sbyte*)((nint)e + 4), 128);
			if (WideCharToMultiByte(nConvertCodePage, 0u, psz, num, *(int*)e, num2, 0, 0) != 0)
			{
				return;
			}

			// Only for this one error code is the required size queried by a call with no output
			// buffer, followed by a resize and one retry. Any other failure goes straight to
			// cleanup.
			if (GetLastError() == 122u)
			{
				num2 = WideCharToMultiByte(nConvertCodePage, 0u, psz, num, 0, 0, 0, 0);
				ConversionBuffer_Allocate((sbyte**)e, num2, (sbyte*)((nint)e + 4), 128);
				if (WideCharToMultiByte(nConvertCodePage, 0u, psz, num, *(int*)e, num2, 0, 0) != 0)
				{
					return;
				}
			}

			// A heap buffer is released before throwing, so a failed conversion leaves nothing
			// allocated.
			sbyte* buffer = (sbyte*)(*(int*)e);
			if ((nint)buffer != (nint)e + 4)
			{
				free(buffer);
			}

			ThrowLastWin32Error();
		}
	}

	internal unsafe static void ConversionBuffer_Allocate(sbyte** ppBuff, int nLength, sbyte* pszFixedBuffer, int nFixedBufferLength)
	{
		// A null target, a negative length or a null inline buffer all throw the same code before
		// any memory is touched.
		if (ppBuff == null)
		{
			AtlThrow(-2147024809);
		}

		if (nLength < 0)
		{
			AtlThrow(-2147024809);
		}

		if (pszFixedBuffer == null)
		{
			AtlThrow(-2147024809);
		}

		sbyte* p = *ppBuff;
		// When the current buffer is on the heap, a length above the inline size reallocates it,
		// and anything smaller frees it and falls back to the inline buffer. A length equal to the
		// inline size still uses the inline buffer.
		if ((nint)p != (nint)pszFixedBuffer)
		{
			if (nLength > nFixedBufferLength)
			{
				sbyte* ptr = (sbyte*)_recalloc(p, (uint)nLength, 1u);
				if (ptr == null)
				{
					AtlThrow(-2147024882);
				}

				*ppBuff = ptr;
			}
			else
			{
				free(p);
				*ppBuff = pszFixedBuffer;
			}
		}
		else if (nLength > nFixedBufferLength)
		{
			*ppBuff = (sbyte*)calloc((uint)nLength, 1u);
		}
		else
		{
			*ppBuff = pszFixedBuffer;
		}

		// This catches a failed calloc on the inline-to-heap path, which has no check of its own.
		if (*ppBuff == null)
		{
			AtlThrow(-2147024882);
		}
	}

	internal static void ThrowLastWin32Error()
	{
		uint lastError = GetLastError();
		uint num;
		// Zero and values with the top bit set pass through unchanged. Positive codes keep their
		// low 16 bits and are combined with 0x80070000, so 5 becomes 0x80070005.
		if ((int)lastError <= 0)
		{
			num = lastError;
		}
		else
		{
			num = (lastError & 0xFFFFu) | 0x80070000u;
		}

		AtlThrow((int)num);
	}

	internal unsafe static void RegisterAtExit()
	{
		// Passes a function pointer to gkg to _atexit_m.
		_atexit_m((delegate*<void>)(&gkg));
	}

	internal unsafe static CObject* TabView_CreateObject()
	{
		// The 184-byte block is constructed only when allocation succeeded, and null is returned
		// otherwise. If ConstructTabView throws, flag stays false and the finally block frees the
		// block through the unwind helper.
		CTabView* ptr = (CTabView*)@new(184u);
		bool flag = false;
		CTabView* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructTabView(ptr);
			}
			else
			{
				result = null;
			}

			flag = true;
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			}
		}

		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* TabView_GetBaseClass()
	{
		return hwe();
	}

	internal unsafe static AFX_MSGMAP* TabView_GetMessageMap(CTabView* e)
	{
		return GetTabViewThisMessageMap();
	}

	internal unsafe static int TabView_OnCreate(CTabView* e, tagCREATESTRUCTW* lpCreateStruct)
	{
		// A failed base creation returns -1 at once, so gku runs only on a successfully created
		// view.
		if (ProViewRegister_OnCreate((CProViewRegister*)e, lpCreateStruct) == -1)
		{
			return -1;
		}

		CTabView* ptr = e;
		gku(ptr, 301);
		return 0;
	}

	internal unsafe static int TabView_OnUserMessage(CTabView* e, uint wParam, int lParam)
	{
		// The user message is always answered with 0 and nothing else is done.
		return 0;
	}

	internal unsafe static void TabView_OnCommand(CTabView* e, char* command, char* args)
	{
		// _wtol yields 0 for text that is not a number, and that 0 is posted as lParam. The target
		// window handle is read at byte offset 32 of the object returned by Funktion().
		int num = _wtol(args);
		PostMessageW(*(int*)((nint)Funktion() + 32), 10101u, 0u, num);
	}

	internal unsafe static void AbrDeleteDlg_DoDataExchange(CAbrDeleteDlg* e, CDataExchange* pDX)
	{
		// The radio index lands in slot 42, which OnRadioChanged tests. The three strings bind at
		// byte offsets 172, 176 and 196.
		DDX_Radio(pDX, 17010, (int*)e + 42);
		DDX_Text(pDX, 17014, (ATL.bc*)((nint)e + 172));
		DDX_Text(pDX, 17013, (ATL.bc*)((nint)e + 176));
		DDX_Text(pDX, 17016, (ATL.bc*)((nint)e + 196));
		DDX_Control(pDX, 17199, (CWnd*)((nint)e + 496));
		DDX_Control(pDX, 17200, (CWnd*)((nint)e + 624));
	}

	internal unsafe static AFX_MSGMAP* AbrDeleteDlg_GetMessageMap(CAbrDeleteDlg* e)
	{
		return GetAbrDeleteDlgThisMessageMap();
	}

	internal unsafe static void AbrDeleteDlg_OnRadioChanged(CAbrDeleteDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		// Index 3 is the fourth button of the group. Only that choice enables controls 17199 and
		// 17200, and every other choice disables both.
		if (*((int*)e + 42) == 3)
		{
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17199), 1);
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17200), 1);
		}
		else
		{
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17199), 0);
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17200), 0);
		}

		CWnd_UpdateData((CWnd*)e, 0);
	}

	internal unsafe static int AbrDeleteDlg_OnCreate(CAbrDeleteDlg* e, tagCREATESTRUCTW* lpcs)
	{
		if (CWnd_Default((CWnd*)e) != 0)
		{
			return -1;
		}

		int num;
		uint num2;
		System.Windows.Media.Color color = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
		int blue = color.B << 8;
		int greenBlue = (color.G | blue) << 8;
		num = color.R | greenBlue;
		*((int*)e + 190) = num;
		num2 = (uint)num;
		Attach((CGdiObject*)((nint)e + 752), CreateSolidBrush(num2));
		return 0;
	}

	internal static void PrepareActivePrinter()
	{
	}

	internal static PrinterSettings GetActivePrinter()
	{
		// PrepareActivePrinter is empty, so the result is simply the shared DOffice.ActivePrinter.
		PrepareActivePrinter();
		return Quanedex.Common.DOffice.ActivePrinter;
	}

	internal static void SetActivePrinter(PrinterSettings printerSettings)
	{
		Quanedex.Common.DOffice.SetActivePrinter(printerSettings);
	}

	internal unsafe static void AnzDruckModalDlg_DoDataExchange(CAnzDruckModalDlg* e, CDataExchange* pDX)
	{
		// The pointer forms (int*)e + n and (nint)e + n * 4 address the same int slot n. The bound
		// fields are consecutive slots: 42–54 for edits, 68–71 for checks, 72–82 for edits and
		// 83–84 for radios.
		DDX_LongEdit(pDX, 17015, (int*)e + 42);
		DDX_LongEdit(pDX, 17000, (int*)e + 43);
		DDX_LongEdit(pDX, 17017, (int*)e + 44);
		DDX_LongEdit(pDX, 17018, (int*)((nint)e + 45 * 4));
		DDX_LongEdit(pDX, 17019, (int*)((nint)e + 46 * 4));
		DDX_LongEdit(pDX, 17020, (int*)((nint)e + 47 * 4));
		DDX_LongEdit(pDX, 17021, (int*)((nint)e + 48 * 4));
		DDX_LongEdit(pDX, 17022, (int*)((nint)e + 49 * 4));
		DDX_LongEdit(pDX, 17023, (int*)((nint)e + 50 * 4));
		DDX_LongEdit(pDX, 17024, (int*)((nint)e + 51 * 4));
		DDX_LongEdit(pDX, 17025, (int*)((nint)e + 52 * 4));
		DDX_LongEdit(pDX, 17026, (int*)((nint)e + 53 * 4));
		DDX_LongEdit(pDX, 17027, (int*)((nint)e + 54 * 4));
		DDX_Check(pDX, 17574, (int*)((nint)e + 68 * 4));
		DDX_Check(pDX, 17575, (int*)((nint)e + 69 * 4));
		DDX_Check(pDX, 17576, (int*)((nint)e + 70 * 4));
		DDX_Check(pDX, 17477, (int*)((nint)e + 71 * 4));
		DDX_LongEdit(pDX, 17028, (int*)((nint)e + 72 * 4));
		DDX_LongEdit(pDX, 17329, (int*)((nint)e + 73 * 4));
		DDX_LongEdit(pDX, 17330, (int*)((nint)e + 74 * 4));
		DDX_LongEdit(pDX, 17331, (int*)((nint)e + 75 * 4));
		DDX_LongEdit(pDX, 17332, (int*)((nint)e + 76 * 4));
		DDX_LongEdit(pDX, 17333, (int*)((nint)e + 77 * 4));
		DDX_LongEdit(pDX, 17434, (int*)((nint)e + 78 * 4));
		DDX_LongEdit(pDX, 17435, (int*)((nint)e + 79 * 4));
		DDX_LongEdit(pDX, 17436, (int*)((nint)e + 80 * 4));
		DDX_LongEdit(pDX, 17337, (int*)((nint)e + 81 * 4));
		DDX_LongEdit(pDX, 17338, (int*)((nint)e + 82 * 4));
		DDX_Radio(pDX, 17192, (int*)((nint)e + 83 * 4));
		DDX_Radio(pDX, 17193, (int*)((nint)e + 84 * 4));
	}

	internal unsafe static AFX_MSGMAP* AnzDruckModalDlg_GetMessageMap(CAnzDruckModalDlg* e)
	{
		return GetAnzDruckModalDlgThisMessageMap();
	}

	internal unsafe static int AnzDruckModalDlg_OnCreate(CAnzDruckModalDlg* e, tagCREATESTRUCTW* lpcs)
	{
		if (CWnd_Default((CWnd*)e) != 0)
		{
			return -1;
		}

		int num;
		uint num2;
		System.Windows.Media.Color color = new Quanedex.Common.Dialogs.Configuration().DefaultDialogBackgroundColor;
		int blue = color.B << 8;
		int greenBlue = (color.G | blue) << 8;
		num = color.R | greenBlue;
		*((int*)e + 198) = num;
		num2 = (uint)num;
		// Same colour packing as PDFArchivDlg_OnCreate, kept in int slot 198 with the brush
		// attached at byte offset 784.
		Attach((CGdiObject*)((nint)e + 784), CreateSolidBrush(num2));
		return 0;
	}

	internal unsafe static void ProSetBool_Init(CProSetBool* e)
	{
		*((int*)e + 38) = 0;
	}

	internal unsafe static void ProSetBool_DoFieldExchange(CProSetBool* e, CDaoFieldExchange* pFX, char* lpszName, int* value)
	{
		// The field exchange passes the caller's value pointer and a flag of 1u, and takes nothing
		// from the object itself.
		DFX_Bool(pFX, lpszName, value, 1u);
	}

	internal unsafe static void ProSetBool_Destroy(CProSetBool* e)
	{
		htb((CDaoRecordset*)e);
	}

	internal unsafe static void DaoRecordset_Destroy(ex* e)
	{
		htb((CDaoRecordset*)e);
	}

	internal unsafe static CObject* AuswahlDlg_CreateObject()
	{
		// Same guarded construction as TabView_CreateObject, with a 1888-byte block.
		CAuswahlDlg* ptr = (CAuswahlDlg*)@new(1888u);
		bool flag = false;
		CAuswahlDlg* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructAuswahlDlg(ptr);
			}
			else
			{
				result = null;
			}

			flag = true;
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			}
		}

		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* AuswahlDlg_GetBaseClass()
	{
		return hxc();
	}

	internal unsafe static void AuswahlDlg_DoDataExchange(CAuswahlDlg* e, CDataExchange* pDX)
	{
		DDX_Control(pDX, 4230, (CWnd*)((nint)e + 720));
		DDX_Control(pDX, 4231, (CWnd*)((nint)e + 848));
		// The radio for slot 244 picks the period mode used by OnRadioPeriode and the month
		// handlers. Checks fill slots 245–252 in control order, so 249 maps to 17009 and 250 maps
		// to 17008.
		DDX_Radio(pDX, 17002, (int*)((nint)e + 244 * 4));
		DDX_Check(pDX, 17004, (int*)((nint)e + 245 * 4));
		DDX_Check(pDX, 17005, (int*)((nint)e + 246 * 4));
		DDX_Check(pDX, 17006, (int*)((nint)e + 247 * 4));
		DDX_Check(pDX, 17007, (int*)((nint)e + 248 * 4));
		DDX_Check(pDX, 17009, (int*)((nint)e + 249 * 4));
		DDX_Check(pDX, 17008, (int*)((nint)e + 250 * 4));
		DDX_Check(pDX, 18052, (int*)((nint)e + 251 * 4));
		DDX_Check(pDX, 23003, (int*)((nint)e + 252 * 4));
		DDX_Radio(pDX, 16560, (int*)((nint)e + 366 * 4));
	}

	internal unsafe static AFX_MSGMAP* AuswahlDlg_GetMessageMap(CAuswahlDlg* e)
	{
		return GetAuswahlDlgThisMessageMap();
	}

	internal unsafe static void AuswahlDlg_OnCheckExclusive(CAuswahlDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		// When the check in slot 252 is set, each of the seven other checks goes through hvh with
		// 0 and its slot is cleared. Otherwise only slot 245 is set to 1. UpdateData(0) then shows
		// the new states before gmv runs.
		if (*((int*)e + 252) != 0)
		{
			hvh(GetDlgItem((CWnd*)e, 17004), 0);
			hvh(GetDlgItem((CWnd*)e, 17005), 0);
			hvh(GetDlgItem((CWnd*)e, 17006), 0);
			hvh(GetDlgItem((CWnd*)e, 17007), 0);
			hvh(GetDlgItem((CWnd*)e, 17009), 0);
			hvh(GetDlgItem((CWnd*)e, 17008), 0);
			hvh(GetDlgItem((CWnd*)e, 18052), 0);
			*((int*)e + 245) = 0;
			*((int*)e + 246) = 0;
			*((int*)e + 247) = 0;
			*((int*)e + 248) = 0;
			*((int*)e + 249) = 0;
			*((int*)e + 250) = 0;
			*((int*)e + 251) = 0;
		}
		else
		{
			*((int*)e + 245) = 1;
		}

		CWnd_UpdateData((CWnd*)e, 0);
		gmv(e);
	}

	internal unsafe static void AuswahlDlg_OnRadioPeriode(CAuswahlDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		// Index 0 applies the date stored at byte offset 1016 through gms, disables controls 4230
		// and 4231, and enables 17578. Any other index does the reverse.
		if (*((int*)e + 244) == 0)
		{
			gms(e, *(ATL.COleDateTime*)((nint)e + 1016));
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4230), 0);
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4231), 0);
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17578), 1);
		}
		else
		{
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4230), 1);
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4231), 1);
			CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17578), 0);
		}

		CWnd_UpdateData((CWnd*)e, 0);
	}

	internal unsafe static int AuswahlDlg_OnRefresh(CAuswahlDlg* e, uint wParam, int lParam)
	{
		// The stored command in slot 257 is printed, and 1 is always returned. SetDefaultCommand
		// puts 10038 in this slot.
		CProFormView_Print((CProFormView*)e, (uint)(*((int*)e + 257)), 0);
		return 1;
	}

	internal unsafe static void AuswahlDlg_SetDefaultCommand(CAuswahlDlg* e)
	{
		*((int*)e + 257) = 10038;
	}

	internal unsafe static uint AuswahlDlg_GetCommand(CAuswahlDlg* e)
	{
		return (uint)(*((int*)e + 257));
	}

	internal unsafe static void AuswahlDlg_OnPreviousMonth(CAuswahlDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		// The month and year are read from the lists whose handles sit at byte offsets 752 and
		// 880. For each list, the first message's result is passed as wParam to the second.
		int selectedMonth = SendMessageW(*(int*)((nint)e + 752), 327u, 0u, 0);
		int month = SendMessageW(*(int*)((nint)e + 752), 336u, (uint)selectedMonth, 0);
		int selectedYear = SendMessageW(*(int*)((nint)e + 880), 327u, 0u, 0);
		int year = SendMessageW(*(int*)((nint)e + 880), 336u, (uint)selectedYear, 0);
		month = month - 1;
		// January steps back to December of the previous year. For example, month 1 of 2000
		// becomes month 12 of 1999.
		if (month <= 0)
		{
			month = 12;
			year = year - 1;
		}

		// Outside 1995–2021 inclusive, slots 83 and 82 and the lists stay as they were, but
		// UpdateData(0) and gmu still run.
		if (year >= 1995 && year <= 2021)
		{
			*((int*)e + 83) = month;
			*((int*)e + 82) = year;
			int monthCount = SendMessageW(*(int*)((nint)e + 752), 326u, 0u, 0);
			// Every list entry whose value equals the new month is selected, not only the first
			// one.
			for (int i = 0; i < monthCount; i++)
			{
				if (SendMessageW(*(int*)((nint)e + 752), 336u, (uint)i, 0) == *((int*)e + 83))
				{
					SendMessageW(*(int*)((nint)e + 752), 334u, (uint)i, 0);
				}
			}

			int yearCount = SendMessageW(*(int*)((nint)e + 880), 326u, 0u, 0);
			for (int j = 0; j < yearCount; j++)
			{
				if (SendMessageW(*(int*)((nint)e + 880), 336u, (uint)j, 0) == *((int*)e + 82))
				{
					SendMessageW(*(int*)((nint)e + 880), 334u, (uint)j, 0);
				}
			}

			int currentMonth = GetMonth((ATL.COleDateTime*)((nint)e + 1016));
			// If the new month equals the stored date at offset 1016, the radio in slot 244
			// returns to index 0 and controls are enabled as in OnRadioPeriode. Any other month
			// sets index 1.
			if (GetYear((ATL.COleDateTime*)((nint)e + 1016)) == year && currentMonth == month)
			{
				*((int*)e + 244) = 0;
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4230), 0);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4231), 0);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17578), 1);
			}
			else
			{
				*((int*)e + 244) = 1;
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4230), 1);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4231), 1);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17578), 0);
			}
		}

		CWnd_UpdateData((CWnd*)e, 0);
		gmu(e);
	}

	internal unsafe static void AuswahlDlg_OnNextMonth(CAuswahlDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		int selectedMonth = SendMessageW(*(int*)((nint)e + 752), 327u, 0u, 0);
		int month = SendMessageW(*(int*)((nint)e + 752), 336u, (uint)selectedMonth, 0);
		int selectedYear = SendMessageW(*(int*)((nint)e + 880), 327u, 0u, 0);
		int year = SendMessageW(*(int*)((nint)e + 880), 336u, (uint)selectedYear, 0);
		month = month + 1;
		// December steps forward to January of the next year. For example, December 2021 becomes
		// January 2022, which the range check rejects.
		if (month >= 13)
		{
			month = 1;
			year = year + 1;
		}

		if (year >= 1995 && year <= 2021)
		{
			*((int*)e + 83) = month;
			*((int*)e + 82) = year;
			int monthCount = SendMessageW(*(int*)((nint)e + 752), 326u, 0u, 0);
			for (int i = 0; i < monthCount; i++)
			{
				if (SendMessageW(*(int*)((nint)e + 752), 336u, (uint)i, 0) == *((int*)e + 83))
				{
					SendMessageW(*(int*)((nint)e + 752), 334u, (uint)i, 0);
				}
			}

			int yearCount = SendMessageW(*(int*)((nint)e + 880), 326u, 0u, 0);
			for (int j = 0; j < yearCount; j++)
			{
				if (SendMessageW(*(int*)((nint)e + 880), 336u, (uint)j, 0) == *((int*)e + 82))
				{
					SendMessageW(*(int*)((nint)e + 880), 334u, (uint)j, 0);
				}
			}

			int currentMonth = GetMonth((ATL.COleDateTime*)((nint)e + 1016));
			if (GetYear((ATL.COleDateTime*)((nint)e + 1016)) == year && currentMonth == month)
			{
				*((int*)e + 244) = 0;
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4230), 0);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4231), 0);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17578), 1);
			}
			else
			{
				*((int*)e + 244) = 1;
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4230), 1);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 4231), 1);
				CWnd_EnableWindow(GetDlgItem((CWnd*)e, 17578), 0);
			}
		}

		CWnd_UpdateData((CWnd*)e, 0);
		gmu(e);
	}

	internal unsafe static void AuswahlDlg_OnDevelopmentMode(CAuswahlDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		// Any nonzero radio index is stored in the global as 1, and index 0 as 0.
		int num = (*((int*)e + 366) != 0) ? 1 : 0;
		g_bDevelopmentMode = num;
		CWnd_UpdateData((CWnd*)e, 0);
	}

	internal unsafe static void AuswahlDlg_OnCheckFormularReset(CAuswahlDlg* e)
	{
		CWnd_UpdateData((CWnd*)e, 1);
		// Slot 471 gates the update so it runs at most once per dialog object, because nothing
		// here sets it back to 0.
		if (*((int*)e + 251) != 0 && *((int*)e + 471) == 0)
		{
			BeginWaitCursor((CCmdTarget*)e);
			*((int*)e + 471) = 1;
			il* recordPointer = (il*)((nint)e + 1644);
			// The first statement clears the sub-form flag on every form-8 row of the current
			// firm. The second then sets it again only on the row the subquery picks for each
			// entry.
			IQuery query = GetSession(recordPointer).CreateSQLQuery("update lada set lsubformular=0 where lformular=8 and lsubformular=1 and gfir_idx=:firmaId");
			query.SetParameter<int>("firmaId", g_lIdxFirma);
			query.ExecuteUpdate();
			IQuery query2 = GetSession(recordPointer).CreateSQLQuery("update lada r set r.LSUBFORMULAR=1 where r.LFORMULAR=8 and r.lKJahr=0 and r.gfir_idx=:firmaId and r.lJahr=:AbrJahr and r.idx=(select first 1 s.idx from lada s where s.lFormular=8 and r.lKJahr=0 and s.xxx_idx=r.XXX_IDX and s.lJahr=:AbrJahr order by s.xxx_idx,s.LJAHR desc, s.LMONAT desc)");
			query2.SetParameter<int>("firmaId", g_lIdxFirma);
			// The query year is the year in slot 82 minus one. For example, 2020 queries 2019.
			query2.SetParameter<int>("AbrJahr", *((int*)e + 82) - 1);
			query2.ExecuteUpdate();
			EndWaitCursor((CCmdTarget*)e);
		}

		CWnd_UpdateData((CWnd*)e, 0);
		gmv(e);
	}

	internal static void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		// Invoke blocks the worker's completion callback until ActivateApp has run on the WPF
		// dispatcher thread.
		System.Windows.Application.Current.Dispatcher.Invoke(new Action(ActivateApp));
	}

	internal unsafe static void AuswahlDlg_OnUnused(CAuswahlDlg* e)
	{
	}

	[DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeGCHandle(nv* e)
	{
		// The int slot holds a GCHandle stored as an IntPtr value. After Free the slot is zeroed,
		// so a later read finds 0 instead of a freed handle.
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)e = 0;
	}

	internal unsafe static void DaoRecordset_DoFieldExchange(ex* e, CDaoFieldExchange* pFX, char* lpszName, int* value)
	{
	}

	internal unsafe static void DaoRecordset_Close(ex* e)
	{
		hto((CDaoRecordset*)e);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Dictionary<string, object> GetDictionaryFromHandle(ip* e)
	{
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gCHandle = (GCHandle)intPtr;
		// The handle must still be allocated, and a target that is not this dictionary type throws
		// InvalidCastException on the cast.
		return (Dictionary<string, object>)gCHandle.Target;
	}

	internal unsafe static int DWordArray_Add(CDWordArray* e, uint newElement)
	{
		// The current size in int slot 2 becomes the index of the new element. For example, size 3
		// puts the element at index 3 and returns 3.
		int num = *((int*)e + 2);
		DWordArray_SetAtGrow(e, num, newElement);
		return num;
	}

	internal unsafe static void UIntArray_RemoveAll(CUIntArray* e)
	{
		// SetSize is called with 0 and -1.
		UIntArray_SetSize(e, 0, -1);
	}

	internal unsafe static CObject* AuswahlListe_CreateObject()
	{
		// Same guarded construction as TabView_CreateObject, with a 376-byte block.
		CAuswahlListe* ptr = (CAuswahlListe*)@new(376u);
		bool flag = false;
		CAuswahlListe* result;
		try
		{
			if (ptr != null)
			{
				result = ConstructAuswahlListe(ptr);
			}
			else
			{
				result = null;
			}

			flag = true;
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&delete), ptr);
			}
		}

		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* AuswahlListe_GetBaseClass()
	{
		return hxj();
	}

	internal unsafe static AFX_MSGMAP* AuswahlListe_GetMessageMap(CAuswahlListe* e)
	{
		return GetAuswahlListeThisMessageMap();
	}

	internal unsafe static int AuswahlListe_OnSelect(CAuswahlListe* e, uint lReturn, int pszReturn)
	{
		return 1;
	}

	internal unsafe static int AuswahlListe_OnSelectFirst(CAuswahlListe* e, uint lReturn, int pszReturn)
	{
		// Forwarding happens only when int slot 92 is 1. The parent window is found from the
		// handle at byte offset 32, and the dialog pointer is read at offset 984 of its wrapper. A
		// null pointer forwards nothing, and 1 is returned either way.
		if (*((int*)e + 92) == 1)
		{
			CAuswahlDlg* ptr = (CAuswahlDlg*)(*(int*)((nint)CWnd_FromHandle(GetParent(*(int*)((nint)e + 32))) + 984));
			if (ptr != null)
			{
				SendMessageW(*(int*)((nint)ptr + 32), 10040u, lReturn, pszReturn);
			}
		}

		return 1;
	}

	internal unsafe static int AuswahlListe_OnSelectSecond(CAuswahlListe* e, uint lReturn, int pszReturn)
	{
		// Same path as OnSelectFirst, but it requires slot 92 to be 2 and forwards message 10026.
		if (*((int*)e + 92) == 2)
		{
			CAuswahlDlg* ptr = (CAuswahlDlg*)(*(int*)((nint)CWnd_FromHandle(GetParent(*(int*)((nint)e + 32))) + 984));
			if (ptr != null)
			{
				SendMessageW(*(int*)((nint)ptr + 32), 10026u, lReturn, pszReturn);
			}
		}

		return 1;
	}

	internal unsafe static void BN_DifferenzDlg_DoDataExchange(CBN_DifferenzDlg* e, CDataExchange* pDX)
	{
		DDX_Control(pDX, 17184, (CWnd*)((nint)e + 168));
	}

	internal unsafe static AFX_MSGMAP* BN_DifferenzDlg_GetMessageMap(CBN_DifferenzDlg* e)
	{
		return GetBN_DifferenzDlgThisMessageMap();
	}

	internal unsafe static HBRUSH__* BN_DifferenzDlg_OnCtlColor(CBN_DifferenzDlg* e, CDC* pDC, CWnd* pWnd, uint nCtlColor)
	{
		// For types 1 to 3 null is returned. Type 6 also changes the background mode, and every
		// other type gets stock object 5.
		switch (nCtlColor)
		{
			case 1u:
			case 2u:
			case 3u:
				return null;
		}

		if (nCtlColor == 6)
		{
			SetBkMode(pDC, 1);
		}

		return (HBRUSH__*)GetStockObject(5);
	}

	internal unsafe static void BN_DifferenzDlg_OnNotify(CBN_DifferenzDlg* e, tagNMHDR* pNMHDR, int* pResult)
	{
		// gpz runs first, and then the notification result is always set to 0.
		gpz(e);
		*pResult = 0;
	}

	internal unsafe static void BN_DifferenzDlg_OnOK(CBN_DifferenzDlg* e)
	{
		CDialog_OnOK((CDialog*)e);
	}

	internal unsafe static int ListCtrl_InsertItem(CListCtrl* e, int nItem, char* lpszItem)
	{
		// Only the item index and text are passed on. The remaining arguments are zero apart from
		// the 1u mask.
		return ListCtrl_InsertItem(e, 1u, nItem, lpszItem, 0u, 0u, 0, 0);
	}
}
