/*
 * Provides raw-pointer helpers for conversion buffers, date, variant and size values, and Win32
 * control messages. It also implements three MFC-style dialogs that work on their members through
 * fixed byte offsets. Each dialog is built by a factory that frees its allocation if construction
 * throws, and fills its members through data exchange. Two of the dialogs pair a TakeSnapshot
 * method with an IsModified method over the same offsets to detect unsaved edits. The rest runs
 * C++/CLI module load and unload: a shared user counter, a GCHandle that holds the current stage
 * message for error reports, and teardown that runs once per domain unload.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;

internal partial class Module1
{
	/// <summary>
	/// Copies a null-terminated UTF-16 string into the buffer described by self: the pointer field
	/// at offset 0 and inline storage from offset 4. The terminator is copied too.
	/// </summary>
	internal static unsafe void InitConvertedBuffer(ATL.jv* self, char* psz)
	{
		// A null source leaves the pointer field at 0, and nothing is copied.
		if (psz == null)
		{
			*(int*)self = 0;
		}
		else
		{
			char* end = psz;
			// Advances two bytes at a time until it reaches the 16-bit zero terminator, so end
			// points at the terminator itself.
			if (*(short*)psz != 0)
			{
				do
				{
					end = (char*)((nint)end + 2);
				}
				while (*(short*)end != 0);
			}
			uint byteCount;
			// The character count includes the terminator. For "AB", end minus psz is 4 bytes,
			// shifted right gives 2, plus 1 gives 3 characters, so byteCount is 6.
			int length = (int)(((nint)end - (nint)psz >> 1) + 1);
			// AllocateBuffer receives the pointer field to fill, the inline storage at offset 4
			// and the value 128. The copy then targets whatever pointer it leaves at offset 0.
			AllocateBuffer((char**)self, length, (char*)((nint)self + 4), 128);
			int buffer = *(int*)self;
			byteCount = (uint)(length * 2);
			var error = memcpy_s(buffer, byteCount, psz, byteCount);
			// Result codes 0 and 80 count as success. Code 12 raises a memory exception, and every
			// other code raises an invalid-argument exception.
			if (error == 0 || error == 80)
			{
				return;
			}
			if (error == 12)
			{
				AfxThrowMemoryException();
			}
			if (error == 12 || error == 22 || error == 34)
			{
				AfxThrowInvalidArgException();
			}
			AfxThrowInvalidArgException();
		}
	}

	/// <summary>
	/// Points the buffer field at the inline storage before filling it. FreeConvertedBuffer depends
	/// on that to tell inline storage from heap storage.
	/// </summary>
	internal static unsafe ATL.jv* CreateConvertedBuffer(ATL.jv* self, char* psz)
	{
		*(int*)self = (int)((nint)self + 4);
		InitConvertedBuffer(self, psz);
		return self;
	}

	/// <summary>
	/// Releases pBuff only when it differs from the caller's fixed buffer, so a string kept in
	/// fixed storage is never passed to free.
	/// </summary>
	internal static unsafe void FreeBuffer(char* pBuff, char* pszFixedBuffer, int nFixedBufferLength)
	{
		if ((nint)pBuff != (nint)pszFixedBuffer)
		{
			free(pBuff);
		}
	}

	internal static unsafe void FreeConvertedBuffer(ATL.jv* self)
	{
		char* buffer = *(char**)self;
		// Frees the buffer only when it is not the inline storage at offset 4 set up by CreateConvertedBuffer.
		if ((nint)buffer != (nint)self + 4)
		{
			free(buffer);
		}
	}

	/// <summary>
	/// Stores the double at offset 0 and clears the int at offset 8.
	/// </summary>
	internal static unsafe ATL.COleDateTime* InitDateTime(ATL.COleDateTime* self, double dtSrc)
	{
		*(double*)self = dtSrc;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe double GetDateTimeValue(ATL.COleDateTime* self)
	{
		return *(double*)self;
	}

	/// <summary>
	/// Writes type tag 7 and copies the date's double into the value slot at offset 8.
	/// </summary>
	internal static unsafe COleVariant* InitVariant(COleVariant* self, ATL.COleDateTime* timeSrc)
	{
		*(short*)self = 7;
		*(double*)((nint)self + 8) = *(double*)timeSrc;
		return self;
	}

	/// <summary>
	/// Sets the type tag to 0 before coo fills the variant from the text. The overload that takes a
	/// string object below does the same.
	/// </summary>
	internal static unsafe COleVariant* InitVariant(COleVariant* self, char* lpszSrc)
	{
		*(short*)self = 0;
		coo(self, lpszSrc);
		return self;
	}

	internal static unsafe COleVariant* InitVariant(COleVariant* self, ATL.an* strSrc)
	{
		*(short*)self = 0;
		coo(self, strSrc);
		return self;
	}

	/// <summary>
	/// Writes type tag 5 and stores the double at offset 8.
	/// </summary>
	internal static unsafe COleVariant* InitVariant(COleVariant* self, double dblSrc)
	{
		*(short*)self = 5;
		*(double*)((nint)self + 8) = dblSrc;
		return self;
	}

	/// <summary>
	/// Sends message 336 with the item index to the window handle stored at offset 32 and returns
	/// the reply as unsigned.
	/// </summary>
	internal static unsafe uint ComboBox_GetItemData(CComboBox* self, int nIndex)
	{
		return (uint)SendMessageW(*(int*)((nint)self + 32), 336u, (uint)nIndex, 0);
	}

	/// <summary>
	/// Reads the application pointer stored at offset 4 of the module state. InitWaitCursor reads
	/// the same slot.
	/// </summary>
	internal static unsafe CWinApp* AfxGetApp()
	{
		return *(CWinApp**)((nint)AfxGetModuleState() + 4);
	}

	/// <summary>
	/// A null window yields a null handle instead of a read through the null pointer. Otherwise the
	/// handle at offset 32 is returned.
	/// </summary>
	internal static unsafe HWND__* CWnd_GetSafeHwnd(CWnd* self)
	{
		HWND__* handle;
		if (self == null)
		{
			handle = null;
		}
		else
		{
			handle = *(HWND__**)((nint)self + 32);
		}
		return handle;
	}

	/// <summary>
	/// Returns the error unchanged only for 0 and 80. Code 12 leads to AfxThrowMemoryException, and
	/// codes 22, 34 and any other value lead to AfxThrowInvalidArgException.
	/// </summary>
	internal static int AfxCrtErrorCheck(int error)
	{
		switch (error)
		{
			case 0:
			case 80:
				break;
			case 12:
				AfxThrowMemoryException();
				AfxThrowInvalidArgException();
				break;
			case 22:
			case 34:
				AfxThrowInvalidArgException();
				break;
			default:
				AfxThrowInvalidArgException();
				return 0;
		}
		return error;
	}

	internal static unsafe CSize* InitSize(CSize* self, int initCX, int initCY)
	{
		*(int*)self = initCX;
		*(int*)((nint)self + 4) = initCY;
		return self;
	}

	/// <summary>
	/// Allocates 680 bytes and constructs the dialog in place. A failed allocation yields null
	/// without calling the constructor.
	/// </summary>
	internal static unsafe CObject* FirmaBankDlg_CreateObject()
	{
		CFirmaBankDlg* dialog = (CFirmaBankDlg*)@new(680u);
		bool constructed = false;
		CFirmaBankDlg* result;
		try
		{
			if (dialog != null)
			{
				result = ConstructFirmaBankDlg(dialog);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			// The flag is still false only when the constructor threw, so the raw allocation is
			// released through the unwind destructor helper before the exception propagates.
			if (!constructed)
			{
				___CxxCallUnwindDelDtor(&delete, dialog);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* FirmaBankDlg_GetBaseClass()
	{
		return cpf();
	}

	/// <summary>
	/// Exchanges the base view's data first, then binds control 2243 to the combo member at offset
	/// 408, then exchanges five text fields.
	/// </summary>
	internal static unsafe void FirmaBankDlg_DoDataExchange(CFirmaBankDlg* self, CDataExchange* pDX)
	{
		ProDialogView_DoDataExchange((CProDialogView*)self, pDX);
		DDX_Control(pDX, 2243, (CWnd*)((nint)self + 408));
		CFirmaBankDlg* bankName = (CFirmaBankDlg*)((nint)self + 628);
		DDX_Text(pDX, 1014, (an*)bankName);
		// Each length check follows its own DDX_Text call, as MFC requires. The limits are 27 for
		// the name, 8 for the code, 10 for the account number, 34 for the IBAN and 11 for the BIC.
		DDV_MaxChars(pDX, (an*)bankName, 27);
		CFirmaBankDlg* bankCode = (CFirmaBankDlg*)((nint)self + 624);
		DDX_Text(pDX, 1016, (an*)bankCode);
		DDV_MaxChars(pDX, (an*)bankCode, 8);
		CFirmaBankDlg* accountNumber = (CFirmaBankDlg*)((nint)self + 632);
		DDX_Text(pDX, 1011, (an*)accountNumber);
		DDV_MaxChars(pDX, (an*)accountNumber, 10);
		CFirmaBankDlg* iban = (CFirmaBankDlg*)((nint)self + 636);
		DDX_Text(pDX, 1013, (an*)iban);
		DDV_MaxChars(pDX, (an*)iban, 34);
		CFirmaBankDlg* bic = (CFirmaBankDlg*)((nint)self + 640);
		DDX_Text(pDX, 1009, (an*)bic);
		DDV_MaxChars(pDX, (an*)bic, 11);
	}

	internal static unsafe AFX_MSGMAP* FirmaBankDlg_GetMessageMap(CFirmaBankDlg* self)
	{
		return GetFirmaBankDlgThisMessageMap();
	}

	/// <summary>
	/// Takes a snapshot of the five bank fields and the combo selection; FirmaBankDlg_IsModified compares against it to
	/// detect unsaved changes.
	/// </summary>
	internal static unsafe void FirmaBankDlg_TakeSnapshot(CFirmaBankDlg* self)
	{
		// Each snapshot string sits 20 bytes after its live field: 624 to 644, 628 to 648, up to
		// 640 to 660. The combo value is stored at 664.
		StringAssign((an*)((nint)self + 644), (an*)((nint)self + 624));
		StringAssign((an*)((nint)self + 648), (an*)((nint)self + 628));
		StringAssign((an*)((nint)self + 652), (an*)((nint)self + 632));
		StringAssign((an*)((nint)self + 656), (an*)((nint)self + 636));
		StringAssign((an*)((nint)self + 660), (an*)((nint)self + 640));
		*(int*)((nint)self + 664) = cpr((CProComboBoxNet*)((nint)self + 408));
	}

	/// <summary>
	/// Returns 1 if any field or the combo selection differs from the FirmaBankDlg_TakeSnapshot snapshot, 0 only when all
	/// match.
	/// </summary>
	internal static unsafe int FirmaBankDlg_IsModified(CFirmaBankDlg* self)
	{
		int bankCodeChanged;
		// Compares in the order bank code, name, account number, IBAN, BIC, then combo value. The
		// first difference leaves result at 1 and skips the remaining checks. For example, if only
		// the BIC changed, four comparisons match, the fifth differs, and 1 is returned.
		if (StringCompare((an*)((nint)self + 624), GetString((eg*)((nint)self + 644))) == 0)
		{
			bankCodeChanged = 0;
		}
		else
		{
			bankCodeChanged = 1;
		}
		int result = 1;
		if (bankCodeChanged == 0)
		{
			int bankNameChanged;
			if (StringCompare((an*)((nint)self + 628), GetString((eg*)((nint)self + 648))) == 0)
			{
				bankNameChanged = 0;
			}
			else
			{
				bankNameChanged = 1;
			}
			if (bankNameChanged == 0)
			{
				int accountNumberChanged;
				if (StringCompare((an*)((nint)self + 632), GetString((eg*)((nint)self + 652))) == 0)
				{
					accountNumberChanged = 0;
				}
				else
				{
					accountNumberChanged = 1;
				}
				if (accountNumberChanged == 0)
				{
					int ibanChanged;
					if (StringCompare((an*)((nint)self + 636), GetString((eg*)((nint)self + 656))) == 0)
					{
						ibanChanged = 0;
					}
					else
					{
						ibanChanged = 1;
					}
					if (ibanChanged == 0)
					{
						int bicChanged;
						if (StringCompare((an*)((nint)self + 640), GetString((eg*)((nint)self + 660))) == 0)
						{
							bicChanged = 0;
						}
						else
						{
							bicChanged = 1;
						}
						// The combo value is read again through cpr and compared with the int
						// saved at 664.
						if (bicChanged == 0 && *(int*)((nint)self + 664) == cpr((CProComboBoxNet*)((nint)self + 408)))
						{
							result = 0;
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// The lock handle lives at offset 260.
	/// </summary>
	internal static unsafe void FirmaBankDlg_UnlockRecord(CFirmaBankDlg* self)
	{
		CFirmaBankDlg* lockHandle = (CFirmaBankDlg*)((nint)self + 260);
		// Unlocks only a nonzero handle and then zeroes it, so a second call does nothing.
		if (*(int*)lockHandle != 0)
		{
			ProUnlockRecord((void**)lockHandle);
			*(int*)lockHandle = 0;
		}
	}

	/// <summary>
	/// Passes the int at offset 360 and the value 5 to ckz and returns 0. cfm below passes 0
	/// instead.
	/// </summary>
	internal static unsafe int cfl(CFirmaBankDlg* self, uint wParam, int lParam)
	{
		ckz(*(int*)((nint)self + 360), 5);
		return 0;
	}

	internal static unsafe int cfm(CFirmaBankDlg* self, uint wParam, int lParam)
	{
		ckz(*(int*)((nint)self + 360), 0);
		return 0;
	}

	/// <summary>
	/// Calls clm with the ints at offsets 360 and 332 only when coi returns nonzero, and always
	/// returns coi's result.
	/// </summary>
	internal static unsafe int cfo(CFirmaBankDlg* self, uint lReturn, int pszReturn)
	{
		int result = coi((CProDialogView*)self, lReturn, pszReturn);
		if (result != 0)
		{
			clm(*(int*)((nint)self + 360), *(int*)((nint)self + 332), 1);
		}
		return result;
	}

	/// <summary>
	/// con always runs first with the int at offset 248.
	/// </summary>
	internal static unsafe int cfq(CFirmaBankDlg* self, uint wParam, int lParam)
	{
		con((CProFormView*)self, *(int*)((nint)self + 248));
		// A nonzero int at offset 672 makes the handler return 0 without calling cog.
		if (*(int*)((nint)self + 672) != 0)
		{
			return 0;
		}
		return cog((CProDialogView*)self, wParam, lParam);
	}

	/// <summary>
	/// Same allocation pattern as FirmaBankDlg_CreateObject, with 848 bytes.
	/// </summary>
	internal static unsafe CObject* KontenplanDlg_CreateObject()
	{
		CKontenplanDlg* dialog = (CKontenplanDlg*)@new(848u);
		bool constructed = false;
		CKontenplanDlg* result;
		try
		{
			if (dialog != null)
			{
				result = ConstructKontenplanDlg(dialog);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor(&delete, dialog);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* KontenplanDlg_GetBaseClass()
	{
		return cqa();
	}

	/// <summary>
	/// Binds control 10014 to the member at offset 416. DDX_Radio keeps the zero-based index of the
	/// checked button in the group that starts at 15015 in the int at offset 544. No base exchange
	/// is called here.
	/// </summary>
	internal static unsafe void KontenplanDlg_DoDataExchange(CKontenplanDlg* self, CDataExchange* pDX)
	{
		DDX_Control(pDX, 10014, (CWnd*)((nint)self + 416));
		DDX_Radio(pDX, 15015, (int*)((nint)self + 544));
	}

	internal static unsafe AFX_MSGMAP* KontenplanDlg_GetMessageMap(CKontenplanDlg* self)
	{
		return GetKontenplanDlgThisMessageMap();
	}

	/// <summary>
	/// Returns 1 regardless of the dialog state.
	/// </summary>
	internal static unsafe int cgn(CKontenplanDlg* self)
	{
		return 1;
	}

	/// <summary>
	/// Gets the parent window's object through its handle, runs bmy, selretor and bmz on it, posts
	/// a message, and sets the flag at offset 840.
	/// </summary>
	internal static unsafe void cgp(CKontenplanDlg* self)
	{
		CDllMainView* mainView = (CDllMainView*)CWnd_FromHandle(GetParent(*(int*)((nint)self + 32)));
		bmy(mainView, 1);
		selretor(mainView, 1);
		bmz(mainView);
		// Message 10101 with lParam 1 is queued to the parent without waiting for it to be
		// handled.
		PostMessageW(*(int*)((nint)mainView + 32), 10101u, 0u, 1);
		*(int*)((nint)self + 840) = 1;
	}

	/// <summary>
	/// Sends message 1026 with the position and returns the control's reply.
	/// </summary>
	internal static unsafe int ProgressCtrl_SetPos(CProgressCtrl* self, int nPos)
	{
		return SendMessageW(*(int*)((nint)self + 32), 1026u, (uint)nPos, 0);
	}

	/// <summary>
	/// Passes the application pointer from module state offset 4 to col and returns self unchanged.
	/// </summary>
	internal static unsafe CWaitCursor* InitWaitCursor(CWaitCursor* self)
	{
		col(*(int*)((nint)AfxGetModuleState() + 4));
		return self;
	}

	/// <summary>
	/// Packs both bounds into lParam, upper in the high word and lower in the low word. For 0 and
	/// 100, lParam is 100 &lt;&lt; 16 | 0 = 6553600. The ushort casts keep a negative lower bound
	/// from spilling into the high word.
	/// </summary>
	internal static unsafe void ProgressCtrl_SetRange(CProgressCtrl* self, short nLower, short nUpper)
	{
		SendMessageW(*(int*)((nint)self + 32), 1025u, 0u, (ushort)nUpper << 16 | (ushort)nLower);
	}

	/// <summary>
	/// Same allocation pattern as FirmaBankDlg_CreateObject, with 852 bytes replaced by 752.
	/// </summary>
	internal static unsafe CObject* KorrespondenzDlg_CreateObject()
	{
		CKorrespondenzDlg* dialog = (CKorrespondenzDlg*)@new(752u);
		bool constructed = false;
		CKorrespondenzDlg* result;
		try
		{
			if (dialog != null)
			{
				result = ConstructKorrespondenzDlg(dialog);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor(&delete, dialog);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* KorrespondenzDlg_GetBaseClass()
	{
		return cpf();
	}

	internal static unsafe AFX_MSGMAP* KorrespondenzDlg_GetMessageMap(CKorrespondenzDlg* self)
	{
		return GetKorrespondenzDlgThisMessageMap();
	}

	/// <summary>
	/// Snapshot for KorrespondenzDlg_IsModified; the copy of the int at 672 into 720 records the third state besides the
	/// ten strings.
	/// </summary>
	internal static unsafe void KorrespondenzDlg_TakeSnapshot(CKorrespondenzDlg* self)
	{
		// The live fields run from 632 to 668 in 4-byte steps. Their copies start at 676 and 680,
		// then continue from 688 to 716. KorrespondenzDlg_IsModified must use exactly these pairs,
		// so a change here needs the same change there.
		StringAssign((an*)((nint)self + 676), (an*)((nint)self + 632));
		StringAssign((an*)((nint)self + 680), (an*)((nint)self + 636));
		StringAssign((an*)((nint)self + 688), (an*)((nint)self + 640));
		StringAssign((an*)((nint)self + 692), (an*)((nint)self + 644));
		StringAssign((an*)((nint)self + 696), (an*)((nint)self + 648));
		StringAssign((an*)((nint)self + 700), (an*)((nint)self + 652));
		StringAssign((an*)((nint)self + 704), (an*)((nint)self + 656));
		StringAssign((an*)((nint)self + 708), (an*)((nint)self + 660));
		StringAssign((an*)((nint)self + 712), (an*)((nint)self + 664));
		StringAssign((an*)((nint)self + 716), (an*)((nint)self + 668));
		*(int*)((nint)self + 720) = *(int*)((nint)self + 672);
	}

	/// <summary>
	/// Returns 1 on the first differing field, 0 only when all ten strings and the value at 672
	/// match the KorrespondenzDlg_TakeSnapshot snapshot.
	/// </summary>
	internal static unsafe int KorrespondenzDlg_IsModified(CKorrespondenzDlg* self)
	{
		int field1Changed;
		// Walks the ten string pairs in snapshot order and stops at the first difference. If, say,
		// only the field at 660 changed, seven comparisons match, the eighth against 708 differs,
		// and the result stays 1.
		if (StringCompare((an*)((nint)self + 632), GetString((eg*)((nint)self + 676))) == 0)
		{
			field1Changed = 0;
		}
		else
		{
			field1Changed = 1;
		}
		int result = 1;
		if (field1Changed == 0)
		{
			int field2Changed;
			if (StringCompare((an*)((nint)self + 636), GetString((eg*)((nint)self + 680))) == 0)
			{
				field2Changed = 0;
			}
			else
			{
				field2Changed = 1;
			}
			if (field2Changed == 0)
			{
				int field3Changed;
				if (StringCompare((an*)((nint)self + 640), GetString((eg*)((nint)self + 688))) == 0)
				{
					field3Changed = 0;
				}
				else
				{
					field3Changed = 1;
				}
				if (field3Changed == 0)
				{
					int field4Changed;
					if (StringCompare((an*)((nint)self + 644), GetString((eg*)((nint)self + 692))) == 0)
					{
						field4Changed = 0;
					}
					else
					{
						field4Changed = 1;
					}
					if (field4Changed == 0)
					{
						int field5Changed;
						if (StringCompare((an*)((nint)self + 648), GetString((eg*)((nint)self + 696))) == 0)
						{
							field5Changed = 0;
						}
						else
						{
							field5Changed = 1;
						}
						if (field5Changed == 0)
						{
							int field6Changed;
							if (StringCompare((an*)((nint)self + 652), GetString((eg*)((nint)self + 700))) == 0)
							{
								field6Changed = 0;
							}
							else
							{
								field6Changed = 1;
							}
							if (field6Changed == 0)
							{
								int field7Changed;
								if (StringCompare((an*)((nint)self + 656), GetString((eg*)((nint)self + 704))) == 0)
								{
									field7Changed = 0;
								}
								else
								{
									field7Changed = 1;
								}
								if (field7Changed == 0)
								{
									int field8Changed;
									if (StringCompare((an*)((nint)self + 660), GetString((eg*)((nint)self + 708))) == 0)
									{
										field8Changed = 0;
									}
									else
									{
										field8Changed = 1;
									}
									if (field8Changed == 0)
									{
										int field9Changed;
										if (StringCompare((an*)((nint)self + 664), GetString((eg*)((nint)self + 712))) == 0)
										{
											field9Changed = 0;
										}
										else
										{
											field9Changed = 1;
										}
										if (field9Changed == 0)
										{
											int field10Changed;
											if (StringCompare((an*)((nint)self + 668), GetString((eg*)((nint)self + 716))) == 0)
											{
												field10Changed = 0;
											}
											else
											{
												field10Changed = 1;
											}
											// The final check also requires the int at 672 to
											// equal its saved copy at 720.
											if (field10Changed == 0 && *(int*)((nint)self + 672) == *(int*)((nint)self + 720))
											{
												result = 0;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Same rule as FirmaBankDlg_UnlockRecord: unlock the handle at offset 260 only if it is
	/// nonzero, then zero it.
	/// </summary>
	internal static unsafe void KorrespondenzDlg_UnlockRecord(CKorrespondenzDlg* self)
	{
		CKorrespondenzDlg* lockHandle = (CKorrespondenzDlg*)((nint)self + 260);
		if (*(int*)lockHandle != 0)
		{
			ProUnlockRecord((void**)lockHandle);
			*(int*)lockHandle = 0;
		}
	}

	/// <summary>
	/// Calls cod with 1 and 1, then queues two messages with zero parameters to control 4003.
	/// Because both are posted, they are handled in order after this method returns.
	/// </summary>
	internal static unsafe void chy(CKorrespondenzDlg* self, int bShowDialogButton, int bShowListButton)
	{
		cod((CProDialogView*)self, 1, 1);
		PostMessageW(*(int*)((nint)GetDlgItem((CWnd*)self, 4003) + 32), 513u, 0u, 0);
		PostMessageW(*(int*)((nint)GetDlgItem((CWnd*)self, 4003) + 32), 514u, 0u, 0);
	}

	internal static unsafe int KorrespondenzDlg_ValidatePostalCode(CKorrespondenzDlg* self)
	{
		CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)self + 644);
		// The postal code field is processed by TrimString before it is passed to the validator.
		TrimString((an*)postalCode);
		// The trimmed field at 644 and the string at 664 are copied into managed strings up to
		// their null terminators. The bool result is mapped to 1 or 0.
		return GetPlausibilityChecks((ua*)((nint)self + 412)).ValidatePostalCode(new string(GetString((eg*)postalCode)), new string(GetString((eg*)((nint)self + 664)))) ? 1 : 0;
	}

	internal static unsafe int KorrespondenzDlg_ValidatePostalCodeCity(CKorrespondenzDlg* self)
	{
		CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)self + 644);
		TrimString((an*)postalCode);
		// Passes three values in this order: the trimmed field at 644, the string at 664 and the
		// string at 640.
		return GetPlausibilityChecks((ua*)((nint)self + 412)).ValidatePostalCodeCity(new string(GetString((eg*)postalCode)), new string(GetString((eg*)((nint)self + 664))), new string(GetString((eg*)((nint)self + 640)))) ? 1 : 0;
	}

	internal static unsafe int KorrespondenzDlg_ValidateSecondPostalCode(CKorrespondenzDlg* self)
	{
		CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)self + 652);
		TrimString((an*)postalCode);
		// Same check as KorrespondenzDlg_ValidatePostalCode, for the second address block at offsets 652 and 660.
		return GetPlausibilityChecks((ua*)((nint)self + 412)).ValidatePostalCode(new string(GetString((eg*)postalCode)), new string(GetString((eg*)((nint)self + 660)))) ? 1 : 0;
	}

	internal static unsafe int KorrespondenzDlg_ValidateSecondPostalCodeCity(CKorrespondenzDlg* self)
	{
		CKorrespondenzDlg* postalCode = (CKorrespondenzDlg*)((nint)self + 652);
		TrimString((an*)postalCode);
		// Uses the second block's trimmed field at 652, the string at 660 and the string at 656,
		// in the same argument order as the first block.
		return GetPlausibilityChecks((ua*)((nint)self + 412)).ValidatePostalCodeCity(new string(GetString((eg*)postalCode)), new string(GetString((eg*)((nint)self + 660))), new string(GetString((eg*)((nint)self + 656)))) ? 1 : 0;
	}

	/// <summary>
	/// Carries both the failure that started cleanup and the one thrown during cleanup, so neither
	/// is lost.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
	{
		throw new c.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new c.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
	{
		throw new c.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// DomainUnload is registered through this.
	/// </summary>
	internal static void RegisterModuleUninitializer(System.EventHandler handler)
	{
		c.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Reads the native GUID layout field by field: a 32-bit value at 0, 16-bit values at 4 and 6,
	/// and eight single bytes from 8 to 15.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe System.Guid FromGUID(_GUID* guid)
	{
		System.Guid result = new System.Guid(*(uint*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
		return result;
	}

	/// <summary>
	/// True only when the stored reason is greater than 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		int result;
		if (__scrt_native_dllmain_reason > 1u)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[SecuritySafeCritical]
	internal static unsafe int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// Initialization is needed when cip holds and bis is false, or when ciq holds, biz is false
	/// and the native startup state is 0.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		int result;
		if ((cip() && !bis) || (ciq() && !biz && __scrt_current_native_startup_state == 0))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool cis()
	{
		return biq;
	}

	/// <summary>
	/// This method and the six below each reset one static: an int or bool cleared, or a progress
	/// field set to NotAttempted.
	/// </summary>
	internal static void ciu()
	{
		biu = 0;
	}

	internal static void civ()
	{
		bio = 0;
	}

	internal static void ciw()
	{
		bix = false;
	}

	internal static void cix()
	{
		biy = c.Progress.NotAttempted;
	}

	internal static void ciy()
	{
		biv = c.Progress.NotAttempted;
	}

	internal static void ciz()
	{
		bim = c.Progress.NotAttempted;
	}

	internal static void cja()
	{
		bip = c.Progress.NotAttempted;
	}

	/// <summary>
	/// The stage message is set before cit runs, so a failure inside cit is reported with this
	/// text.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe void InitializeDefaultAppDomain(c.LanguageSupport* self)
	{
		SetStageMessage((uz*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		cit();
	}

	/// <summary>
	/// Registers DomainUnload after setting the stage message.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void InitializeUninitializer(c.LanguageSupport* self)
	{
		SetStageMessage((uz*)self, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
	}

	[SecurityCritical]
	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback and clears bis. Native CRT shutdown with _cexit runs only when biw is
	/// set; the startup state is then reset and biw cleared. biz is cleared either way.
	/// </summary>
	[SecurityCritical]
	internal static unsafe int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		bis = false;
		if (biw)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_native_startup_state___uninitialized;
			biw = false;
		}
		biz = false;
		return 0;
	}

	/// <summary>
	/// Runs the unload work only when biu is nonzero.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[PrePrepareMethod]
	internal static void DomainUnload(object sender, System.EventArgs e)
	{
		// Interlocked.Exchange sets bio to 1 and lets only the caller that saw 0 proceed, so
		// repeated unload events do the work once.
		if (biu != 0 && Interlocked.Exchange(ref bio, 1) == 0)
		{
			// Decrements the shared user count. Only the caller that brings it to zero runs cjk
			// after the domain callback.
			bool flag = Interlocked.Decrement(ref bit) == 0;
			UninitializeAppDomain();
			if (flag)
			{
				cjk();
			}
		}
	}

	/// <summary>
	/// Any exception from teardown is rethrown as a nested load exception that keeps
	/// innerException.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void Cleanup(c.LanguageSupport* self, System.Exception innerException)
	{
		try
		{
			// Same last-user rule as DomainUnload; this path runs only while reporting a load failure.
			bool lastUser = Interlocked.Decrement(ref bit) == 0;
			UninitializeAppDomain();
			if (lastUser)
			{
				cjk();
			}
		}
		catch (System.Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the stage-message handle, which every later SetStageMessage and GetStageMessage
	/// call needs.
	/// </summary>
	[SecurityCritical]
	internal static unsafe c.LanguageSupport* InitLanguageSupport(c.LanguageSupport* self)
	{
		AllocStageMessage((uz*)self);
		return self;
	}

	[SecurityCritical]
	internal static unsafe void DestroyLanguageSupport(c.LanguageSupport* self)
	{
		FreeStageMessage((uz*)self);
	}

	/// <summary>
	/// Sets the generic stage message, counts this user, then runs cjh. On any failure it undoes
	/// the count and rethrows a load exception.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void InitializeLanguageSupport(c.LanguageSupport* self)
	{
		bool flag = false;
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetStageMessage((uz*)self, "The C++ module failed to load.\n");
			// The increment and the flag are set inside a finally block of a constrained region,
			// so they cannot be split by an asynchronous abort. The flag therefore shows exactly
			// whether Cleanup must decrement.
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref bit);
				flag = true;
			}
			// cjh runs only after the count is taken, so a failure inside it always gets Cleanup.
			cjh(self);
		}
		catch (System.Exception innerException)
		{
			if (flag)
			{
				Cleanup(self, innerException);
			}
			// Rethrows as a load exception carrying the last stage message stored by SetStageMessage, so the
			// message names the stage that failed.
			ThrowModuleLoadException(GetStageMessage((uz*)self), innerException);
		}
		catch
		{
			if (flag)
			{
				Cleanup(self, null);
			}
			ThrowModuleLoadException(GetStageMessage((uz*)self), null);
		}
	}

	[SecuritySafeCritical]
	internal static unsafe string GetStageMessage(uz* self)
	{
		// The stored int is a GCHandle, created by AllocStageMessage, whose target holds the current stage
		// message.
		System.IntPtr intPtr = new System.IntPtr(*(int*)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (string)handle.Target;
	}

	/// <summary>
	/// Changes only the handle's target. The handle value stored in self stays the same.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe uz* SetStageMessage(uz* self, string t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
		handle.Target = t;
		return self;
	}

	/// <summary>
	/// Frees the handle and zeroes the stored value. Get and Set must not be called afterwards.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeStageMessage(uz* self)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
		handle.Free();
		*(int*)self = 0;
	}

	/// <summary>
	/// Allocates a handle with a null target and keeps its value in the first field of self.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe uz* AllocStageMessage(uz* self)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)self = intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// Converts the count to unsigned and forwards to the overload that takes a uint count.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static unsafe void __ehvec_dtor(void* ptr, uint size, int count, delegate*<void*, void> destructor)
	{
		__ehvec_dtor(ptr, size, (uint)count, destructor);
	}

	/// <summary>
	/// Returns the boxed handle rebuilt from bjl, or null when bjl is not set.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe System.ValueType GetLockObjectHandle()
	{
		if (bjl != null)
		{
			System.IntPtr intPtr = new System.IntPtr(bjl);
			return System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	/// <summary>
	/// Clears bjl before StoreLockObject stores the new value.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void SetLockObject(object value)
	{
		bjl = 0;
		StoreLockObject(value);
	}
}
