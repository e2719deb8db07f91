/*
 * Validates the fixed-width records of an ALG file byte by byte. Each validator compares the
 * record length with its constant, then moves a position cursor field by field, adding numbered
 * errors to the shared ErrorRecord and returning its error count. A wrong length or a non-blank
 * surplus byte returns at once. ValidateVosz copies the header's fields from the procedure on into
 * result.m_bytearrayVoszData. ValidateNcsz and alg_dsko compare their own fields with that copy
 * when it is passed, so the header has to be validated first.
 */
namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The core of the ALG check (certificates to the employment agency): the record and block
	/// lengths the other pieces use, ALG_ADD_ERROR, and the header VOSZ, trailer NCSZ,
	/// communication record DSKO and error block DBFE, built like the DUA/TORRITOR ones. Every
	/// ALG file goes to the employment agency, company number 76665732. Error numbers are
	/// AlgError's.
	/// </summary>
	public partial class AlgCheck : java.lang.Object
	{
		/// <summary>
		/// Only the VOSZ, DSKO, NCSZ and DBFE lengths are used in this file.
		/// </summary>
		public const int ALG_VOSZ_LENGTH = 105;
		public const int ALG_DSKO_LENGTH = 415;
		public const int ALG_NCSZ_LENGTH = 63;
		public const int ALG_DSAB_LENGTH = 174;
		public const int ALG_DSAB_LENGTH_V3 = 177;
		public const int ALG_DSNE_LENGTH = 167;
		public const int ALG_DSNE_LENGTH_V3 = 168;
		public const int ALG_DBNA_LENGTH = 125;
		public const int ALG_DBNA_MIN_LENGTH = 34;
		public const int ALG_DBAN_LENGTH = 133;
		public const int ALG_DBAG_LENGTH = 533;
		public const int ALG_DBAB_LENGTH = 51;
		public const int ALG_DBSV_LENGTH = 27;
		public const int ALG_DBSA_LENGTH = 29;
		public const int ALG_DBEN_LENGTH = 123;
		public const int ALG_DBKE_LENGTH = 172;
		public const int ALG_DBKE_MIN_LENGTH = 170;
		public const int ALG_DBKE_LENGTH_V2 = 175;
		public const int ALG_DBKU_LENGTH_V3 = 101;
		public const int ALG_DBNE_LENGTH = 98;
		public const int ALG_DBNE_MIN_LENGTH = 97;
		public const int ALG_DBNE_LENGTH_V3 = 100;
		public const int ALG_DBNE_MIN_LENGTH_V3 = 98;
		public const int ALG_DBNB_LENGTH = 28;
		public const int ALG_DBHN_LENGTH = 100;
		public const int ALG_DBFE_MIN_LENGTH = 11;
		public const int PFD_SVCHK_ALG_DBFE_LENGTH = 354;

		/// <summary>
		/// The employment agency, receiver of every ALG file.
		/// </summary>
		private const int AlgReceiver = 76665732;

		/// <summary>
		/// The count that pfd_svchk_add_error returns is dropped here; the validators read
		/// record.m_iErrorCount when they finish.
		/// </summary>
		internal static void ALG_ADD_ERROR(Misc.ErrorRecord record, int errorCode)
		{
			Misc.pfd_svchk_add_error(record, errorCode);
		}

		/// <summary>
		/// VOSZ (105 bytes): identifier, procedure AGTBA, receiver 76665732, creation date within
		/// six months before the processing date, file number, version 01.
		/// </summary>
		internal static int ValidateVosz(Misc.ErrorRecord record, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDate)
		{
			// A processing date of -1 turns off the date window check below but not the digit
			// check.
			Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
			int length = data.Length;
			result.m_iVFMM = 0;
			if (length != ALG_VOSZ_LENGTH)
			{
				// The expected length is reported only when the record's length differs from it.
				result.m_iDataLength = ALG_VOSZ_LENGTH;
				// Flag bit 1 lets a short record through and bit 2 a long one, but never below 103
				// bytes. For example, 104 bytes with bit 1 set goes on, while 102 bytes always
				// ends with error 7.
				if ((length < ALG_VOSZ_LENGTH && (record.m_iFlags & 1) == 0) || (length > ALG_VOSZ_LENGTH && (record.m_iFlags & 2) == 0) || length < ALG_VOSZ_LENGTH - 2)
				{
					return Misc.pfd_svchk_add_error(record, 7);
				}
			}
			int pos = 0;
			if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0)
			{
				ALG_ADD_ERROR(record, 0);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGTBA, 0, 5) == 0)
			{
				result.m_iVFMM = Misc.PFD_SVCHK_VFMM_AGTBA;
			}
			else
			{
				ALG_ADD_ERROR(record, 1);
			}
			// This keeps the procedure, sender, receiver, date and file number for the NCSZ and
			// DSKO comparisons.
			result.m_bytearrayVoszData = Misc.CopySegment(data, pos, length - pos, 49);
			pos += 5;
			// The 15-byte sender field is skipped without a check.
			pos += 15;
			// The receiver must be the fixed company number in 8 digits, followed by 7 blanks.
			if (Misc.pfd_svchk_get_bbnr(data, pos, 8) != AlgReceiver || !Misc.pfd_svchk_is_empty(data, pos + 8, 7))
			{
				ALG_ADD_ERROR(record, 3);
			}
			pos += 15;
			int created = Misc.pfd_svchk_is_num(data, pos, 8) ? Misc.pfd_svchk_get_date(data, pos, 1) : -1;
			// The creation date must not be later than the processing date and must not be earlier
			// than six months before it.
			if (created == -1 || (verarb.m_iVerarbDate != -1 && (created > verarb.m_iVerarbDate || created < Misc.pfd_svchk_sub_6months(verarb.m_iVerarbDate))))
			{
				ALG_ADD_ERROR(record, 4);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				ALG_ADD_ERROR(record, 5);
			}
			pos += 6;
			// The 50 bytes before the version are not checked.
			pos += 50;
			// The version must be the characters '0' and '1'.
			if ((sbyte)data[pos] != 48 || (sbyte)data[pos + 1] != 49)
			{
				ALG_ADD_ERROR(record, 6);
			}
			pos += 2;
			// Bytes past the 105th are allowed only as spaces; the first non-blank byte ends the
			// check with error 7.
			for (int rest = length - ALG_VOSZ_LENGTH; rest > 0; rest--, pos++)
			{
				if ((sbyte)data[pos] != 32)
				{
					return Misc.pfd_svchk_add_error(record, 7);
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// NCSZ (63 bytes): identifier, the header's procedure, sender, receiver, date and file
		/// number, the record count and version 01.
		/// </summary>
		internal static int ValidateNcsz(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] voszData, int expectedCount)
		{
			int length = data.Length;
			if (length != ALG_NCSZ_LENGTH)
			{
				result.m_iDataLength = ALG_NCSZ_LENGTH;
				// Unlike VOSZ and DSKO, a short NCSZ is never accepted, and a long one only with
				// flag bit 2.
				if (!(length > ALG_NCSZ_LENGTH && (record.m_iFlags & 2) != 0))
				{
					return Misc.pfd_svchk_add_error(record, 634);
				}
			}
			int pos = 0;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0)
			{
				ALG_ADD_ERROR(record, 626);
			}
			pos += 4;
			if (voszData != null)
			{
				// The field widths add up to 49. A mismatch in the procedure, sender, receiver,
				// date or file number adds error 627, 628, 629, 630 or 631, in that order.
				int[] widths = { 5, 15, 15, 8, 6 };
				int from = 0;
				for (int field = 0; field < widths.Length; field++)
				{
					if (Misc.CompareBytes(voszData, from, data, pos, widths[field]) != 0)
					{
						ALG_ADD_ERROR(record, 627 + field);
					}
					from += widths[field];
					pos += widths[field];
				}
			}
			else
			{
				// Without a header copy, the 49 bytes are skipped unchecked.
				pos += 49;
			}
			int count = Misc.pfd_svchk_get_int(data, pos, 8);
			// An expected count of 0 turns off the comparison; -1 means the 8 bytes did not read
			// as a number.
			if (count == -1 || (expectedCount != 0 && count != expectedCount))
			{
				ALG_ADD_ERROR(record, 632);
			}
			pos += 8;
			if ((sbyte)data[pos] != 48 || (sbyte)data[pos + 1] != 49)
			{
				ALG_ADD_ERROR(record, 633);
			}
			pos += 2;
			for (int rest = length - ALG_NCSZ_LENGTH; rest > 0; rest--, pos++)
			{
				if ((sbyte)data[pos] != 32)
				{
					return Misc.pfd_svchk_add_error(record, 634);
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// DSKO (415 bytes), the communication record of the file's creator.
		/// </summary>
		internal static int alg_dsko(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] voszData, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
			int length = data.Length;
			if (length != ALG_DSKO_LENGTH)
			{
				result.m_iDataLength = ALG_DSKO_LENGTH;
				// With flag bit 1 a DSKO may be as short as 340 bytes, which is where the fields
				// read through the copy further down begin.
				if ((length < ALG_DSKO_LENGTH && (record.m_iFlags & 1) == 0) || (length > ALG_DSKO_LENGTH && (record.m_iFlags & 2) == 0) || length < 340)
				{
					return Misc.pfd_svchk_add_error(record, 28);
				}
			}
			int pos = 0;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKO, 0, 4) != 0)
			{
				ALG_ADD_ERROR(record, 8);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayALG__, 0, 5) != 0)
			{
				ALG_ADD_ERROR(record, 9);
			}
			pos += 5;
			// Offset 5 of the header copy is the sender, right after the 5-byte procedure.
			if (voszData != null && Misc.CompareBytes(voszData, 5, data, pos, 15) != 0)
			{
				ALG_ADD_ERROR(record, 29);
			}
			pos += 15;
			if (Misc.pfd_svchk_get_bbnr(data, pos, 8) != AlgReceiver || !Misc.pfd_svchk_is_empty(data, pos + 8, 7))
			{
				ALG_ADD_ERROR(record, 30);
			}
			pos += 15;
			if (Misc.pfd_svchk_get_int(data, pos, 2) != 4)
			{
				ALG_ADD_ERROR(record, 10);
			}
			pos += 2;
			// The first 8 of the 20 digits are read as the date and the rest from offset 8 as the
			// time. The else-if chain reports at most one of errors 11, 12 and 13.
			int created = Misc.pfd_svchk_is_num(data, pos, 20) ? Misc.pfd_svchk_get_date(data, pos, 1) : -1;
			if (created == -1)
			{
				ALG_ADD_ERROR(record, 11);
			}
			else if (verarb.m_iVerarbDate != -1 && created > verarb.m_iVerarbDate)
			{
				ALG_ADD_ERROR(record, 12);
			}
			else if (Misc.pfd_svchk_get_time(data, pos + 8) == -1)
			{
				ALG_ADD_ERROR(record, 13);
			}
			pos += 20;
			if ((sbyte)data[pos] != 48)
			{
				ALG_ADD_ERROR(record, 14);
			}
			pos++;
			if ((sbyte)data[pos] != 48)
			{
				ALG_ADD_ERROR(record, 15);
			}
			pos++;
			// These 30 bytes are not checked.
			pos += 15 + 7 + 8;
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				ALG_ADD_ERROR(record, 16);
			}
			// Only the first 30 bytes of this 90-byte span must be non-blank.
			pos += 90;
			if (Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				ALG_ADD_ERROR(record, 17);
			}
			pos += 10;
			if (Misc.pfd_svchk_is_empty(data, pos, 34))
			{
				ALG_ADD_ERROR(record, 18);
			}
			// The 34-byte field is followed by 42 unchecked bytes, and then a byte that must be
			// 'M' or 'W'.
			pos += 34 + 33 + 9;
			if ((sbyte)data[pos] != 77 && (sbyte)data[pos] != 87)
			{
				ALG_ADD_ERROR(record, 19);
			}
			pos++;
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				ALG_ADD_ERROR(record, 20);
			}
			pos += 30;
			if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				ALG_ADD_ERROR(record, 21);
			}
			// The 20-byte field checked above is followed by 20 bytes that are skipped.
			pos += 40;
			// Here pos is 340, the shortest length accepted. The e-mail and the last three fields
			// are read from this 75-byte copy, so rest[70] to rest[74] stand for bytes 410 to 414.
			byte[] rest = Misc.CopySegment(data, pos, length - pos, 75);
			// Return codes -1 to -3 map to errors 22 to 24; any other code adds nothing.
			switch (Misc.pfd_svchk_email(rest, 0, 70, record.m_iCharset))
			{
			case -1:
				ALG_ADD_ERROR(record, 22);
				break;
			case -2:
				ALG_ADD_ERROR(record, 23);
				break;
			case -3:
				ALG_ADD_ERROR(record, 24);
				break;
			}
			if ((sbyte)rest[70] != 74 && (sbyte)rest[70] != 78)
			{
				ALG_ADD_ERROR(record, 25);
			}
			if ((sbyte)rest[71] != 75)
			{
				ALG_ADD_ERROR(record, 26);
			}
			if (!Misc.pfd_svchk_is_empty(rest, 72, 3))
			{
				ALG_ADD_ERROR(record, 27);
			}
			// Bytes beyond the 415th must be spaces, as in the header check.
			for (int index = ALG_DSKO_LENGTH; index < length; index++)
			{
				if ((sbyte)data[index] != 32)
				{
					return Misc.pfd_svchk_add_error(record, 28);
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// A DBFE error block: its length and identifier.
		/// </summary>
		internal static int alg_dbfe(Misc.ErrorRecord record, byte[] data, int pos, int length)
		{
			// The length tested is the one the caller passes for the rest of the data, not the
			// block's own length; a shortfall returns error 624 before the identifier is read.
			if (length < PFD_SVCHK_ALG_DBFE_LENGTH)
			{
				return Misc.pfd_svchk_add_error(record, 624);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBFE, 0, 4) != 0)
			{
				ALG_ADD_ERROR(record, 625);
			}
			return record.m_iErrorCount;
		}
	}
}
