/*
 * Checks fixed-width byte records of a few kinds (a header, a trailer, a main data record and its
 * attached sub-records) and records numbered error codes in a shared Misc.ErrorRecord. Each check
 * walks the record with a running offset, comparing fixed fields against Misc byte tables and
 * testing digits, dates, times and numbers with Misc helpers. Most faults are logged through
 * ELENA_ADD_ERROR so checking carries on, while length or structure faults return at once. The
 * 49-byte copy made by elena_vosz has the layout that elena_ncsz reads as reference and elena_dsko
 * as voszData, so the header check has to run first to supply it.
 */
using java.lang;
using Misc = de.ralvavik.svcheck.Misc;
namespace de.ralvavik.svcheck
{


public partial class ElenaCheck : java.lang.Object
{
	/// <summary>
	/// Record lengths and their tolerated minimums. The methods below repeat several of these
	/// values as literals (105, 63, 415, 412, 76, 11), so a change here must be matched there.
	/// </summary>
	public const int ELENA_MAX_FZ = 31;

	public const int ELENA_VOSZ_LENGTH = 105;

	public const int ELENA_NCSZ_LENGTH = 63;

	public const int ELENA_DSKO_LENGTH = 415;

	public const int ELENA_DSKO_MIN_LENGTH = 412;

	public const int ELENA_MVDS_LENGTH = 245;

	public const int ELENA_MVDS_MIN_LENGTH = 231;

	public const int ELENA_DSVV_LENGTH = 245;

	public const int ELENA_DSVV_MIN_LENGTH = 231;

	public const int ELENA_DBEN_LENGTH_V1 = 237;

	public const int ELENA_DBEN_LENGTH_V2 = 238;

	public const int ELENA_DBEN_MIN_LENGTH_V2 = 237;

	public const int ELENA_DBNA_LENGTH = 125;

	public const int ELENA_DBNA_MIN_LENGTH = 36;

	public const int ELENA_DBGB_LENGTH = 117;

	public const int ELENA_DBGB_MIN_LENGTH = 85;

	public const int ELENA_DBAN_LENGTH = 133;

	public const int ELENA_DBAN_MIN_LENGTH = 4;

	public const int ELENA_DBAG_LENGTH_V1 = 348;

	public const int ELENA_DBAG_MIN_LENGTH = 5;

	public const int ELENA_DBAG_LENGTH_V2 = 378;

	public const int ELENA_DBAB_LENGTH = 51;

	public const int ELENA_DBAB_MIN_LENGTH = 4;

	public const int ELENA_DBFZ_LENGTH1 = 6;

	public const int ELENA_DBFZ_LENGTH2 = 18;

	public const int ELENA_DBSE_LENGTH1 = 6;

	public const int ELENA_DBSE_LENGTH2 = 43;

	public const int ELENA_DBSE_MIN_LENGTH2 = 13;

	public const int ELENA_DBSB_LENGTH1 = 6;

	public const int ELENA_DBSB_LENGTH2 = 43;

	public const int ELENA_DBSB_MIN_LENGTH2 = 13;

	public const int ELENA_DBAS_LENGTH = 29;

	public const int ELENA_DBZD_LENGTH = 135;

	public const int ELENA_DBNB_LENGTH = 108;

	public const int ELENA_DBNB_MIN_LENGTH = 28;

	public const int ELENA_DBHA_LENGTH = 21;

	public const int ELENA_DBKE_LENGTH_V1 = 522;

	public const int ELENA_DBKE_MIN_LENGTH_V1 = 520;

	public const int ELENA_DBKE_LENGTH_V2 = 153;

	public const int ELENA_DBKE_MIN_LENGTH_V2 = 151;

	public const int ELENA_DBFE_MIN_LENGTH = 11;

	public const int PFD_SVCHK_ELENA_DBFE_LENGTH = 76;

	/// <summary>
	/// One-based positions of the error flag and error count digits in the main record; elena_dsko
	/// reads them at zero-based offsets 61 and 62.
	/// </summary>
	public const int PFD_SVCHK_ELENA_DSKO_FEKZ_POS = 62;

	public const int PFD_SVCHK_ELENA_DSKO_FEAN_POS = 63;

	public const int PFD_SVCHK_ELENA_MVDS_FEKZ_POS = 62;

	public const int PFD_SVCHK_ELENA_MVDS_FEAN_POS = 63;

	public const int PFD_SVCHK_ELENA_DSVV_FEKZ_POS = 62;

	public const int PFD_SVCHK_ELENA_DSVV_FEAN_POS = 63;

	/// <summary>
	/// Checks a 105-byte header and returns the error count. The procedure code found is stored in
	/// result.m_iVFMM, and bytes 4 to 52 are copied out for the later checks.
	/// </summary>
	internal static int elena_vosz(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDateText)
	{
		// Cleared first so that a length failure leaves it at 0.
		result.m_iVFMM = 0;
		Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
		int offset = 0;
		int length = data.Length;
		// Shorter input is always rejected. Longer input passes only with flags 2 or 3, and the
		// extra bytes are then checked as padding at the end.
		if (length != 105)
		{
			result.m_iDataLength = 105;
			if (length < 105 || (errors.m_iFlags != 2 && errors.m_iFlags != 3))
			{
				return Misc.pfd_svchk_add_error(errors, 10);
			}
		}
		if (Misc.CompareBytes(data, offset, Misc.VoszTable, 0, 4) != 0)
		{
			ELENA_ADD_ERROR(errors, 0);
		}
		offset += 4;
		// An unknown code leaves procedure at 0, so the procedure-specific number checks below are
		// skipped.
		int procedure;
		if (Misc.CompareBytes(data, offset, Misc.ProcedureCode50Table, 0, 5) == 0)
		{
			procedure = 50;
		}
		else if (Misc.CompareBytes(data, offset, Misc.ProcedureCode51Table, 0, 5) == 0)
		{
			procedure = 51;
		}
		else if (Misc.CompareBytes(data, offset, Misc.ZseleTable, 0, 5) == 0)
		{
			procedure = 52;
		}
		else if (Misc.CompareBytes(data, offset, Misc.ZsenrTable, 0, 5) == 0)
		{
			procedure = 53;
		}
		else
		{
			procedure = 0;
			ELENA_ADD_ERROR(errors, 1);
		}
		result.m_iVFMM = procedure;
		// The 49 bytes cover procedure code (5), two 15-byte number fields, the 8-byte date and
		// the 6-digit field, which are offsets 4 to 52.
		result.m_bytearrayVoszData = new byte[49];
		for (int j = 0; j < 49; j++)
		{
			result.m_bytearrayVoszData[j] = data[offset + j];
		}
		offset += 5;
		// The first number is 8 digits followed by 7 blank bytes. For procedures 52 and 53 it must
		// equal the fixed value, and the second number carries that rule for 50 and 51.
		int number = Misc.pfd_svchk_get_int(data, offset, 8);
		if (number == -1 || Misc.pfd_svchk_betrnr(number, 1L, processingDate.m_iVerarbDate) != 0)
		{
			ELENA_ADD_ERROR(errors, 2);
		}
		else if (procedure == 52 || procedure == 53)
		{
			if (number != 77772222)
			{
				ELENA_ADD_ERROR(errors, 2);
			}
		}
		offset += 8;
		if (!Misc.pfd_svchk_is_empty(data, offset, 7))
		{
			ELENA_ADD_ERROR(errors, 2);
		}
		offset += 7;
		number = Misc.pfd_svchk_get_int(data, offset, 8);
		if (number == -1 || Misc.pfd_svchk_betrnr(number, 1L, processingDate.m_iVerarbDate) != 0)
		{
			ELENA_ADD_ERROR(errors, 3);
		}
		else if (procedure == 50 || procedure == 51)
		{
			if (number != 77772222)
			{
				ELENA_ADD_ERROR(errors, 3);
			}
		}
		offset += 8;
		if (!Misc.pfd_svchk_is_empty(data, offset, 7))
		{
			ELENA_ADD_ERROR(errors, 3);
		}
		offset += 7;
		if (!Misc.pfd_svchk_is_num(data, offset, 8))
		{
			ELENA_ADD_ERROR(errors, 4);
		}
		else
		{
			// With a known processing date, the date must not be later than it. It also must not
			// be earlier than three months before it once the processing date reaches the cutoff,
			// or one month before it otherwise. If the processing date is -1, only the date format
			// is checked.
			int date = Misc.pfd_svchk_get_date(data, offset, 1);
			if (date == -1)
			{
				ELENA_ADD_ERROR(errors, 5);
			}
			else if (processingDate.m_iVerarbDate != -1)
			{
				if (processingDate.m_iVerarbDate >= 20101201)
				{
					if (date > processingDate.m_iVerarbDate || date < Misc.pfd_svchk_sub_3months(processingDate.m_iVerarbDate))
					{
						ELENA_ADD_ERROR(errors, 5);
					}
				}
				else if (date > processingDate.m_iVerarbDate || date < Misc.pfd_svchk_sub_1month(processingDate.m_iVerarbDate))
				{
					ELENA_ADD_ERROR(errors, 5);
				}
			}
		}
		offset += 8;
		if (!Misc.pfd_svchk_is_num(data, offset, 6))
		{
			ELENA_ADD_ERROR(errors, 6);
		}
		offset += 6;
		// Skips 50 bytes that are not checked.
		offset += 50;
		if (!Misc.pfd_svchk_is_num(data, offset, 2))
		{
			ELENA_ADD_ERROR(errors, 8);
		}
		// Runs even when the digit test failed, so a bad version field can log both 8 and 9.
		if (data[offset] != 48 || data[offset + 1] != 49)
		{
			ELENA_ADD_ERROR(errors, 9);
		}
		offset += 2;
		// Example: 108 bytes with flags 2 means offsets 105 to 107 must each be 32 (ASCII space),
		// or error 10 is returned.
		if (length > 105)
		{
			length += -105;
			while (length > 0)
			{
				if (data[offset] != 32)
				{
					return Misc.pfd_svchk_add_error(errors, 10);
				}
				length--;
				offset++;
			}
		}
		return errors.m_iErrorCount;
	}

	/// <summary>
	/// Drops the return value of pfd_svchk_add_error, unlike the early-return paths that pass it
	/// back.
	/// </summary>
	internal static void ELENA_ADD_ERROR(Misc.ErrorRecord errors, int errorCode)
	{
		Misc.pfd_svchk_add_error(errors, errorCode);
	}

	/// <summary>
	/// Checks a 63-byte trailer. When reference is given, the procedure, number, date and time
	/// fields must match the 49-byte header copy at offsets 0, 5, 20, 35 and 43. Without it, only
	/// the digit format is checked.
	/// </summary>
	internal static int elena_ncsz(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] reference, int expectedCount)
	{
		int offset = 0;
		int length = data.Length;
		if (length != 63)
		{
			result.m_iDataLength = 63;
			if (length < 63 || (errors.m_iFlags != 2 && errors.m_iFlags != 3))
			{
				return Misc.pfd_svchk_add_error(errors, 632);
			}
		}
		if (Misc.CompareBytes(data, offset, Misc.NcszTable, 0, 4) != 0)
		{
			ELENA_ADD_ERROR(errors, 620);
		}
		offset += 4;
		if (reference != null)
		{
			if (Misc.CompareBytes(reference, 0, data, offset, 5) != 0)
			{
				ELENA_ADD_ERROR(errors, 621);
			}
			offset += 5;
			if (Misc.CompareBytes(reference, 5, data, offset, 15) != 0)
			{
				ELENA_ADD_ERROR(errors, 622);
			}
			offset += 15;
			if (Misc.CompareBytes(reference, 20, data, offset, 15) != 0)
			{
				ELENA_ADD_ERROR(errors, 623);
			}
			offset += 15;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				ELENA_ADD_ERROR(errors, 625);
			}
			else if (Misc.CompareBytes(reference, 35, data, offset, 8) != 0)
			{
				ELENA_ADD_ERROR(errors, 624);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 6))
			{
				ELENA_ADD_ERROR(errors, 627);
			}
			else if (Misc.CompareBytes(reference, 43, data, offset, 6) != 0)
			{
				ELENA_ADD_ERROR(errors, 626);
			}
			offset += 6;
		}
		else
		{
			offset += 5;
			offset += 15;
			offset += 15;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				ELENA_ADD_ERROR(errors, 625);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 6))
			{
				ELENA_ADD_ERROR(errors, 627);
			}
			offset += 6;
		}
		// An expectedCount of 0 turns off the count comparison, and only the format is checked.
		int count = Misc.pfd_svchk_get_int(data, offset, 8);
		if (count == -1)
		{
			ELENA_ADD_ERROR(errors, 629);
		}
		else if (expectedCount != 0 && count != expectedCount)
		{
			ELENA_ADD_ERROR(errors, 628);
		}
		offset += 8;
		if (!Misc.pfd_svchk_is_num(data, offset, 2))
		{
			ELENA_ADD_ERROR(errors, 631);
		}
		else if (data[offset] != 48 || data[offset + 1] != 49)
		{
			ELENA_ADD_ERROR(errors, 630);
		}
		offset += 2;
		if (length > 63)
		{
			length += -63;
			while (length > 0)
			{
				if (data[offset] != 32)
				{
					return Misc.pfd_svchk_add_error(errors, 632);
				}
				length--;
				offset++;
			}
		}
		return errors.m_iErrorCount;
	}

	/// <summary>
	/// Checks the 415-byte main record, followed by one 76-byte sub-record per reported error when
	/// the error flag is set. result.m_iDataLength becomes the expected total length.
	/// </summary>
	internal static int elena_dsko(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] voszData, string processingDateText)
	{
		Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
		int length = data.Length;
		int offset = 0;
		if (length != 415)
		{
			result.m_iDataLength = 415;
			bool accepted;
			if (length < 415)
			{
				// Short records are allowed only with flags 1 or 3 and at least 412 bytes, which
				// means only the trailing 3 blank bytes may be missing.
				accepted = (errors.m_iFlags == 1 || errors.m_iFlags == 3) && length >= 412;
			}
			else
			{
				accepted = errors.m_iFlags == 2 || errors.m_iFlags == 3;
			}
			if (!accepted)
			{
				return Misc.pfd_svchk_add_error(errors, 36);
			}
		}
		if (Misc.CompareBytes(data, offset, Misc.DskoTable, 0, 4) != 0)
		{
			ELENA_ADD_ERROR(errors, 11);
		}
		if (procedure != 51 && procedure != 50 && procedure != 52 && procedure != 53)
		{
			ELENA_ADD_ERROR(errors, 12);
		}
		offset += 4;
		if (Misc.CompareBytes(data, offset, Misc.DskoProcedureTable, 0, 5) != 0)
		{
			ELENA_ADD_ERROR(errors, 13);
		}
		offset += 5;
		// Bytes 5 to 19 of the header copy are its first number field, and they must match here.
		if (voszData != null && Misc.CompareBytes(voszData, 5, data, offset, 15) != 0)
		{
			ELENA_ADD_ERROR(errors, 37);
		}
		offset += 15;
		int number = Misc.pfd_svchk_get_int(data, offset, 8);
		if (number == -1 || Misc.pfd_svchk_betrnr(number, 1L, processingDate.m_iVerarbDate) != 0)
		{
			ELENA_ADD_ERROR(errors, 38);
		}
		else if (procedure == 50 || procedure == 51)
		{
			if (number != 77772222)
			{
				ELENA_ADD_ERROR(errors, 38);
			}
		}
		offset += 8;
		if (!Misc.pfd_svchk_is_empty(data, offset, 7))
		{
			ELENA_ADD_ERROR(errors, 38);
		}
		offset += 7;
		if (!Misc.pfd_svchk_is_num(data, offset, 2))
		{
			ELENA_ADD_ERROR(errors, 14);
		}
		else if (data[offset] != 48 || data[offset + 1] != 50)
		{
			ELENA_ADD_ERROR(errors, 15);
		}
		offset += 2;
		int creationDate;
		// The 20 digits are an 8-digit date, a 6-digit time and 6 bytes that are not checked. If
		// the block is not numeric, creationDate stays -1, which also disables the cutoff test on
		// the last byte.
		if (!Misc.pfd_svchk_is_num(data, offset, 20))
		{
			ELENA_ADD_ERROR(errors, 16);
			offset += 20;
			creationDate = -1;
		}
		else
		{
			creationDate = Misc.pfd_svchk_get_date(data, offset, 1);
			if (creationDate == -1)
			{
				ELENA_ADD_ERROR(errors, 17);
			}
			else if (processingDate.m_iVerarbDate != -1 && creationDate > processingDate.m_iVerarbDate)
			{
				ELENA_ADD_ERROR(errors, 18);
			}
			offset += 8;
			int creationTime = Misc.pfd_svchk_get_time(data, offset);
			if (creationTime == -1)
			{
				ELENA_ADD_ERROR(errors, 19);
			}
			else if (processingDate.m_iVerarbDate != -1 && processingDate.m_iVerarbTime != -1 && creationDate == processingDate.m_iVerarbDate && creationTime > processingDate.m_iVerarbTime)
			{
				ELENA_ADD_ERROR(errors, 18);
			}
			offset += 6;
			offset += 6;
		}
		int errorFlag;
		if (!Misc.pfd_svchk_is_num(data, offset, 1))
		{
			errorFlag = 0;
			ELENA_ADD_ERROR(errors, 20);
		}
		else
		{
			// The flag is one ASCII digit and must be 0 or 1. Procedures 50 and 51 must not set
			// it.
			errorFlag = data[offset] - 48;
			if (errorFlag != 0 && errorFlag != 1)
			{
				ELENA_ADD_ERROR(errors, 21);
			}
			if (procedure == 50 || procedure == 51)
			{
				if (errorFlag != 0)
				{
					ELENA_ADD_ERROR(errors, 39);
				}
			}
		}
		offset++;
		int errorCount;
		if (!Misc.pfd_svchk_is_num(data, offset, 1))
		{
			errorCount = 0;
			ELENA_ADD_ERROR(errors, 22);
		}
		else
		{
			// The count must be 0 without the flag and nonzero with it. If the digit is invalid,
			// it counts as 0, so the sub-record loop does not run.
			errorCount = data[offset] - 48;
			if (errorFlag == 0)
			{
				if (errorCount != 0)
				{
					ELENA_ADD_ERROR(errors, 23);
				}
			}
			else if (errorCount == 0)
			{
				ELENA_ADD_ERROR(errors, 40);
			}
		}
		offset++;
		number = Misc.pfd_svchk_get_int(data, offset, 8);
		if (number == -1 || Misc.pfd_svchk_betrnr(number, 1L, processingDate.m_iVerarbDate) != 0)
		{
			ELENA_ADD_ERROR(errors, 42);
		}
		offset += 8;
		if (!Misc.pfd_svchk_is_empty(data, offset, 7))
		{
			ELENA_ADD_ERROR(errors, 42);
		}
		offset += 7;
		offset += 7;
		offset += 8;
		if (Misc.pfd_svchk_is_empty(data, offset, 30))
		{
			ELENA_ADD_ERROR(errors, 24);
		}
		offset += 30;
		offset += 30;
		offset += 30;
		if (Misc.pfd_svchk_is_empty(data, offset, 10))
		{
			ELENA_ADD_ERROR(errors, 25);
		}
		offset += 10;
		if (Misc.pfd_svchk_is_empty(data, offset, 34))
		{
			ELENA_ADD_ERROR(errors, 26);
		}
		offset += 34;
		offset += 33;
		offset += 9;
		if (data[offset] != 77 && data[offset] != 87)
		{
			ELENA_ADD_ERROR(errors, 27);
		}
		offset++;
		if (Misc.pfd_svchk_is_empty(data, offset, 30))
		{
			ELENA_ADD_ERROR(errors, 28);
		}
		offset += 30;
		if (Misc.pfd_svchk_is_empty(data, offset, 20))
		{
			ELENA_ADD_ERROR(errors, 29);
		}
		offset += 20;
		offset += 20;
		// The email helper uses the record's charset. Results -1, -2 and -3 map to errors 30 to
		// 32, and any other result is accepted.
		switch (Misc.pfd_svchk_email(data, offset, 70, errors.m_iCharset))
		{
		case -1:
			ELENA_ADD_ERROR(errors, 30);
			break;
		case -2:
			ELENA_ADD_ERROR(errors, 31);
			break;
		case -3:
			ELENA_ADD_ERROR(errors, 32);
			break;
		}
		offset += 70;
		if (data[offset] != 74 && data[offset] != 78)
		{
			ELENA_ADD_ERROR(errors, 33);
		}
		offset++;
		if (data[offset] != 74 && data[offset] != 78 && data[offset] != 75 && data[offset] != 80)
		{
			ELENA_ADD_ERROR(errors, 34);
		}
		else if (data[offset] == 78 && creationDate != -1 && processingDate.m_iVerarbDate >= 20101201 && creationDate >= 20110101)
		{
			ELENA_ADD_ERROR(errors, 34);
		}
		offset++;
		// Offsets 412 to 414 and any sub-records exist only in a full-length record. A shorter
		// record that sets the error flag has no room for sub-records and fails with 36.
		if (length >= 415)
		{
			if (!Misc.pfd_svchk_is_empty(data, offset, 3))
			{
				ELENA_ADD_ERROR(errors, 35);
			}
			offset += 3;
			length -= 415;
			if (errorFlag > 0)
			{
				// Example: errorCount 2 and length 567 leave 152 bytes. Two sub-records use them
				// up, m_iDataLength grows by 152, and the padding loop finds nothing left.
				while (errorCount > 0)
				{
					if (Misc.pfd_svchk_isdb(Misc.DbfeTable, 0, data, offset, length) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 36);
					}
					// A result of 9 from the sub-record check is passed up at once and stops this
					// record.
					if (elena_dbfe(errors, data, offset, length) == 9)
					{
						return 9;
					}
					offset += 76;
					length -= 76;
					result.m_iDataLength += 76;
					errorCount--;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.DbfeTable, 0, data, offset, length) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 36);
			}
			// Any bytes left after the sub-records must be ASCII spaces.
			while (length > 0)
			{
				if (data[offset] != 32)
				{
					return Misc.pfd_svchk_add_error(errors, 36);
				}
				length--;
				offset++;
			}
		}
		else if (errorFlag > 0)
		{
			return Misc.pfd_svchk_add_error(errors, 36);
		}
		return errors.m_iErrorCount;
	}

	/// <summary>
	/// Checks one sub-record at offset. Fewer than 76 remaining bytes are allowed only with flags 1
	/// or 3, and only down to 11 bytes. Otherwise error 618 is returned.
	/// </summary>
	internal static int elena_dbfe(Misc.ErrorRecord errors, byte[] data, int offset, int remaining)
	{
		if (remaining < 76)
		{
			if (errors.m_iFlags == 1 || errors.m_iFlags == 3)
			{
				if (remaining < 11)
				{
					return Misc.pfd_svchk_add_error(errors, 618);
				}
			}
			else
			{
				return Misc.pfd_svchk_add_error(errors, 618);
			}
		}
		// A return of 9 from pfd_svchk_add_error is passed back directly; otherwise the running
		// error count is returned.
		if (Misc.CompareBytes(data, offset, Misc.DbfeTable, 0, 4) != 0 && Misc.pfd_svchk_add_error(errors, 619) == 9)
		{
			return 9;
		}
		return errors.m_iErrorCount;
	}
}
}
