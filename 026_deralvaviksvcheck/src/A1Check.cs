/*
 * Checks fixed-width byte records field by field and collects numeric error codes in a
 * Misc.ErrorRecord. Each public pfd_svchk_a1_* wrapper first tests the character set through
 * Misc.pfd_svchk_charset. It then stores charset and flags in the record, runs the matching
 * internal a1_* checker, turns a PfdMaxErrorException into an error count of 9, and builds message
 * lines from A1Error.ErrorMessages when any error was recorded. The checkers advance a running
 * offset pos through the data, record most faults through A1_ADD_ERROR and keep going, and return
 * early only on a length fault or a non-space trailing byte. In a1_dxa1 and a1_dxav, single-digit
 * counts choose how many optional blocks follow, and each block's size is added to
 * ret.m_iDataLength.
 */
namespace de.ralvavik.svcheck
{
	public class A1Check : java.lang.Object
	{
		/// <summary>
		/// Returns rec.m_iErrorCount, or the value of pfd_svchk_add_error when a fatal length or
		/// trailing-byte fault ends the walk early. The fixed fields take 4 + 6 + 3 + 2 + 8 + 7 + 8
		/// + 7 + 20 + 6 = 71 bytes (A1_VOSZ_MIN_LENGTH), and a 100-byte area follows them, giving
		/// A1_VOSZ_LENGTH 171. As a side effect it stores the 80 or 81 value in ret.m_iVFMM for the
		/// caller.
		/// </summary>
		internal static int a1_vosx(Misc.ErrorRecord rec, Misc.Return_pfd_svchk_vosz ret, byte[] data, string dateText)
		{
			// Parsed first because the date check in the 20-byte block further down compares
			// against m_iVerarbDate.
			Misc.Return_pfd_svchk_get_verarbdate date = Misc.pfd_svchk_get_verarbdate(dateText);
			// Cleared before any early return, so a record rejected on length reports 0 here
			// rather than whatever value the caller's object held.
			ret.m_iVFMM = 0;
			int pos = 0;
			int length = data.Length;
			// On a length mismatch the expected 171 is stored in ret.m_iDataLength, even when the
			// record is then accepted. A longer record is not rejected here; the trailing-byte
			// check at the end deals with it.
			if (length != A1Check.A1_VOSZ_LENGTH)
			{
				ret.m_iDataLength = A1Check.A1_VOSZ_LENGTH;
				// A short record is fatal unless flag bit 1 is set and at least the 71 fixed bytes
				// are present. Example: 120 bytes with flags 1 passes. 70 bytes with flags 1, or
				// 120 bytes with flags 0, returns error 11 at once.
				if (length < A1Check.A1_VOSZ_LENGTH && ((rec.m_iFlags & 1) == 0 || length < A1Check.A1_VOSZ_MIN_LENGTH))
				{
					return Misc.pfd_svchk_add_error(rec, 11);
				}
			}
			// The first 4 bytes must equal the start of Misc.VosxTable. A mismatch is recorded as
			// code 0 and checking goes on with the next field.
			if (Misc.CompareBytes(data, pos, Misc.VosxTable, 0, 4) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 0);
			}
			pos += 4;
			// The 6-digit field at offset 4 must read exactly 10000. Any other value, an
			// unreadable one included, gives code 3.
			if (Misc.pfd_svchk_get_int(data, pos, 6) != 10000)
			{
				A1Check.A1_ADD_ERROR(rec, 3);
			}
			pos += 6;
			int vfmm = 0;
			// The 3 bytes at offset 10 choose the vfmm value. A match with the start of A1aTable
			// gives 80, a match with A1sTable gives 81, and anything else leaves 0 with code 4.
			if (Misc.CompareBytes(Misc.A1aTable, 0, data, pos, 3) == 0)
			{
				vfmm = 80;
			}
			else if (Misc.CompareBytes(Misc.A1sTable, 0, data, pos, 3) == 0)
			{
				vfmm = 81;
			}
			else
			{
				A1Check.A1_ADD_ERROR(rec, 4);
			}
			pos += 3;
			// The 2 bytes after that code must be blank, and a failure reuses code 4. vfmm is
			// written to ret only after this point, so both checks have run before the caller sees
			// it.
			if (!Misc.pfd_svchk_is_empty(data, pos, 2))
			{
				A1Check.A1_ADD_ERROR(rec, 4);
			}
			ret.m_iVFMM = vfmm;
			pos += 2;
			// The sender number is an 8-byte field at offset 15. A -1 from pfd_svchk_get_bbnr
			// means unreadable and gives code 5. When the first byte is 65 (ASCII 'A'), the number
			// goes to pfd_svchk_special_betrnr and a failure there is code 6. Otherwise
			// pfd_svchk_betrnr decides, and a failure is code 5 again.
			int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 5);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 6);
				}
			}
			else if (Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 5);
			}
			pos += 8;
			// The 7 bytes after the 8-byte number must be blank, so the number occupies 15 bytes
			// in all. A failure shares the number's code 5.
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 5);
			}
			pos += 7;
			// The receiver number at offset 30 is checked by the same rules as the sender, with
			// codes 7 and 8.
			int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (receiverNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 7);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 8);
				}
			}
			else if (Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 7);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 7);
			}
			pos += 7;
			// The 20-byte block at offset 45 is skipped whole with code 9 if it is not all digits.
			// Otherwise it is read as an 8-byte date, a 6-byte time and 6 more bytes that are not
			// inspected. Both paths advance pos by exactly 20, which keeps later offsets aligned.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				pos += 20;
				A1Check.A1_ADD_ERROR(rec, 9);
			}
			else
			{
				int createdDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (createdDate == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 9);
				}
				else if (createdDate > date.m_iVerarbDate)
				{
					A1Check.A1_ADD_ERROR(rec, 9);
				}
				else if (createdDate < Misc.pfd_svchk_sub_6months(date.m_iVerarbDate))
				{
					A1Check.A1_ADD_ERROR(rec, 9);
				}
				pos += 8;
				// A -1 from pfd_svchk_get_time marks an unreadable time and also maps to code 9,
				// so code 9 alone does not say which part of the block failed.
				if (Misc.pfd_svchk_get_time(data, pos) == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 9);
				}
				pos += 6;
				pos += 6;
			}
			// The 6-byte field at offset 65 is tested only for being all digits; its value is not
			// checked.
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				A1Check.A1_ADD_ERROR(rec, 10);
			}
			pos += 6;
			// pos is now 71, so subtracting A1_VOSZ_MIN_LENGTH leaves the number of bytes
			// available from the reserved area onward. Example: a full 171-byte record leaves 100,
			// a shortened 90-byte record leaves 19, and a 175-byte record leaves 104.
			length += -A1Check.A1_VOSZ_MIN_LENGTH;
			// When fewer than 100 bytes remain, the emptiness test does not read data at pos. It
			// runs instead on a buffer that Misc.CopySegment builds from the remaining bytes and
			// the field width 100, read from offset 0.
			byte[] buffer = (length < 100) ? Misc.CopySegment(data, pos, length, 100) : null;
			// The 100-byte area must be blank; anything else gives code 1.
			if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 100))
			{
				A1Check.A1_ADD_ERROR(rec, 1);
			}
			pos += 100;
			length += -100;
			// A positive remainder means the record has bytes beyond the expected 171; a 175-byte
			// record leaves 4 here. Without flag bit 2 this is fatal code 11. With bit 2 set, each
			// extra byte must be 32 (ASCII space), and the first other byte is fatal code 11.
			if (length > 0)
			{
				if ((rec.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(rec, 11);
				}
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(rec, 11);
					}
					length--;
					pos++;
				}
			}
			// Returns the count of non-fatal errors recorded during the walk; 0 means every check
			// passed.
			return rec.m_iErrorCount;
		}

		/// <summary>
		/// Records an error code. Any limit on the number of errors is enforced inside add_error:
		/// the public wrappers catch PfdMaxErrorException from it.
		/// </summary>
		internal static void A1_ADD_ERROR(Misc.ErrorRecord rec, int code)
		{
			Misc.pfd_svchk_add_error(rec, code);
		}

		/// <summary>
		/// Checks the record whose first 4 bytes must match Misc.DxkoTable. The walk covers 272
		/// bytes of fixed fields, a 70-byte field passed to pfd_svchk_email and a 100-byte blank
		/// area, 442 bytes in all (A1_DSKO_LENGTH). Length faults and non-space trailing bytes are
		/// fatal with code 36, and the non-fatal codes lie between 12 and 35.
		/// </summary>
		internal static int a1_dxko(Misc.ErrorRecord rec, Misc.Return_pfd_svchk_ds_ncsz ret, byte[] data, int number, byte[] extra, string dateText)
		{
			int length = data.Length;
			int pos = 0;
			// This is the same length gate as in the other checkers. A mismatch stores 442 in
			// ret.m_iDataLength, and a short record is fatal unless flag bit 1 is set and at least
			// A1_DSKO_MIN_LENGTH (273) bytes are present.
			if (length != A1Check.A1_DSKO_LENGTH)
			{
				ret.m_iDataLength = A1Check.A1_DSKO_LENGTH;
				if (length < A1Check.A1_DSKO_LENGTH && ((rec.m_iFlags & 1) == 0 || length < A1Check.A1_DSKO_MIN_LENGTH))
				{
					return Misc.pfd_svchk_add_error(rec, 36);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.DxkoTable, 0, 4) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 12);
			}
			pos += 4;
			// The 6 bytes at offset 4 must read 10000; anything else gives code 13.
			if (Misc.pfd_svchk_get_int(data, pos, 6) != 10000)
			{
				A1Check.A1_ADD_ERROR(rec, 13);
			}
			pos += 6;
			// Two adjacent fields, 7 bytes at offset 10 and 8 bytes at offset 17, must each pass
			// pfd_svchk_is_without_space (codes 24 and 25).
			if (!Misc.pfd_svchk_is_without_space(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 24);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_without_space(data, pos, 8))
			{
				A1Check.A1_ADD_ERROR(rec, 25);
			}
			pos += 8;
			// The first of three 30-byte fields at offset 25 is required, and a blank one gives
			// code 27. The other two are stepped over without any test.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				A1Check.A1_ADD_ERROR(rec, 27);
			}
			pos += 30;
			pos += 30;
			pos += 30;
			// The 10-byte field at offset 115 (code 28) and the 34-byte field at offset 125 (code
			// 29) are both required. The 33 and 9 bytes after them are skipped unchecked.
			if (Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				A1Check.A1_ADD_ERROR(rec, 28);
			}
			pos += 10;
			if (Misc.pfd_svchk_is_empty(data, pos, 34))
			{
				A1Check.A1_ADD_ERROR(rec, 29);
			}
			pos += 34;
			pos += 33;
			pos += 9;
			// The single byte at offset 201 must be 77, 87 or 88 (ASCII 'M', 'W', 'X'), code 30
			// otherwise.
			if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
			{
				A1Check.A1_ADD_ERROR(rec, 30);
			}
			pos++;
			// Required 30-byte and 20-byte fields at offsets 202 and 232 (codes 31 and 32) come
			// next. Another 20 bytes are skipped unchecked, which brings pos to 272.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				A1Check.A1_ADD_ERROR(rec, 31);
			}
			pos += 30;
			if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				A1Check.A1_ADD_ERROR(rec, 32);
			}
			pos += 20;
			pos += 20;
			// With pos at 272, this turns length into the number of bytes available from the
			// 70-byte email field onward. The 273-byte minimum ensures at least one byte of that
			// field is present.
			length += -272;
			// When fewer than 70 bytes remain, pfd_svchk_email gets a 70-wide buffer built from
			// those bytes and offset 0, instead of data and pos.
			byte[] buffer = (length < 70) ? Misc.CopySegment(data, pos, length, 70) : null;
			int email = Misc.pfd_svchk_email((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 70, rec.m_iCharset);
			// Results -1, -2 and -3 map to codes 33, 34 and 35; any other result passes.
			if (email == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 33);
			}
			else if (email == -2)
			{
				A1Check.A1_ADD_ERROR(rec, 34);
			}
			else if (email == -3)
			{
				A1Check.A1_ADD_ERROR(rec, 35);
			}
			pos += 70;
			length += -70;
			// The 100-byte area at offset 342 gets the same short-tail treatment and must be blank
			// (code 14).
			buffer = (length < 100) ? Misc.CopySegment(data, pos, length, 100) : null;
			if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 100))
			{
				A1Check.A1_ADD_ERROR(rec, 14);
			}
			pos += 100;
			length += -100;
			// Bytes beyond 442 are fatal code 36 unless flag bit 2 is set and every one of them is
			// 32.
			if (length > 0)
			{
				if ((rec.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(rec, 36);
				}
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(rec, 36);
					}
					length--;
					pos++;
				}
			}
			return rec.m_iErrorCount;
		}

		/// <summary>
		/// Checks the closing record: a 4-byte identifier against Misc.NcsxTable, the fixed value
		/// 10000, a 6-digit count and a 100-byte blank area, 4 + 6 + 6 + 100 = 116 bytes
		/// (A1_NCSZ_LENGTH). Every fatal length or trailing fault uses code 900, and the non-fatal
		/// codes run from 895 to 899.
		/// </summary>
		internal static int a1_ncsx(Misc.ErrorRecord rec, Misc.Return_pfd_svchk_ds_ncsz ret, byte[] data, byte[] extra, int expectedNumber)
		{
			int pos = 0;
			int length = data.Length;
			if (length != A1Check.A1_NCSZ_LENGTH)
			{
				ret.m_iDataLength = A1Check.A1_NCSZ_LENGTH;
				if (length < A1Check.A1_NCSZ_LENGTH && ((rec.m_iFlags & 1) == 0 || length < A1Check.A1_NCSZ_MIN_LENGTH))
				{
					return Misc.pfd_svchk_add_error(rec, 900);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.NcsxTable, 0, 4) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 895);
			}
			pos += 4;
			if (Misc.pfd_svchk_get_int(data, pos, 6) != 10000)
			{
				A1Check.A1_ADD_ERROR(rec, 896);
			}
			pos += 6;
			// The 6-digit count at offset 10 must be numeric (897). If expectedNumber is nonzero,
			// the count must also equal it. Example: 000042 with expectedNumber 42 passes, and
			// with 41 it gives 898.
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				A1Check.A1_ADD_ERROR(rec, 897);
			}
			else if (expectedNumber != 0 && Misc.pfd_svchk_get_int(data, pos, 6) != expectedNumber)
			{
				A1Check.A1_ADD_ERROR(rec, 898);
			}
			pos += 6;
			// pos is 16 here, equal to A1_NCSZ_MIN_LENGTH, so length becomes the bytes available
			// for the 100-byte area. A 116-byte record leaves exactly 100.
			length += -A1Check.A1_NCSZ_MIN_LENGTH;
			byte[] buffer = (length < 100) ? Misc.CopySegment(data, pos, length, 100) : null;
			if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 100))
			{
				A1Check.A1_ADD_ERROR(rec, 899);
			}
			pos += 100;
			length += -100;
			if (length > 0)
			{
				if ((rec.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(rec, 900);
				}
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(rec, 900);
					}
					length--;
					pos++;
				}
			}
			return rec.m_iErrorCount;
		}

		/// <summary>
		/// Checks the record whose first 4 bytes must match Misc.Dxa1Table. It covers a fixed
		/// header and person part, then several kinds of optional blocks, each kind preceded by a
		/// one-digit count, and then a tail that depends on the version. Each block kind's byte
		/// size, times its count, is taken off length and added to ret.m_iDataLength. That way the
		/// final A1_DXA1_MIN_LENGTH subtraction and the trailing check see only the bytes beyond
		/// the blocks present. Fatal length faults use code 446.
		/// </summary>
		internal static int a1_dxa1(Misc.ErrorRecord rec, Misc.Return_pfd_svchk_ds_ncsz ret, byte[] data, int number, byte[] extra, string dateText)
		{
			Misc.Return_pfd_svchk_get_verarbdate date = Misc.pfd_svchk_get_verarbdate(dateText);
			int pos = 0;
			int length = data.Length;
			if (length != A1Check.A1_DXA1_LENGTH)
			{
				ret.m_iDataLength = A1Check.A1_DXA1_LENGTH;
				if (length < A1Check.A1_DXA1_LENGTH && ((rec.m_iFlags & 1) == 0 || length < A1Check.A1_DXA1_MIN_LENGTH))
				{
					return Misc.pfd_svchk_add_error(rec, 446);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.Dxa1Table, 0, 4) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 37);
			}
			pos += 4;
			// The 6-digit version must fit the processing date. 10100 is accepted only below
			// 20180701, 10200 from 20180701 up to but not including 20190701, and 10300 from
			// 20190701 on. Any other version, or a mismatch with the date, gives code 108.
			// Example: a processing date of 20190115 accepts 10200 and rejects 10300. The version
			// is also kept for later rules that depend on it.
			int version = Misc.pfd_svchk_get_int(data, pos, 6);
			if (version == 10100)
			{
				if (date.m_iVerarbDate >= 20180701)
				{
					A1Check.A1_ADD_ERROR(rec, 108);
				}
			}
			else if (version == 10200)
			{
				if (date.m_iVerarbDate < 20180701)
				{
					A1Check.A1_ADD_ERROR(rec, 108);
				}
				if (date.m_iVerarbDate >= 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 108);
				}
			}
			else if (version == 10300)
			{
				if (date.m_iVerarbDate < 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 108);
				}
			}
			else
			{
				A1Check.A1_ADD_ERROR(rec, 108);
			}
			pos += 6;
			// The sender number follows the same scheme as in a1_vosx. A -1 or a failed
			// pfd_svchk_betrnr gives 109, a failed pfd_svchk_special_betrnr for an 'A'-prefixed
			// number gives 110, and the 7 bytes after it must be blank.
			int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 109);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 110);
				}
			}
			else if (Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 109);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 109);
			}
			pos += 7;
			// The receiver number gives 111 or 112 for an unreadable value or a failed check, as
			// for the sender. A readable receiver equal to 93121302 is also rejected with 113,
			// whichever of the two checkers ran.
			int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (receiverNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 111);
			}
			else
			{
				if (data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
					{
						A1Check.A1_ADD_ERROR(rec, 112);
					}
				}
				else if (Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 111);
				}
				if (receiverNumber == 93121302)
				{
					A1Check.A1_ADD_ERROR(rec, 113);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 111);
			}
			pos += 7;
			// An 8-byte date and a 6-byte time share code 38, and the 6 bytes after the time are
			// skipped.
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 38);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_time(data, pos) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 38);
			}
			pos += 6;
			pos += 6;
			// Two fields of 7 and 8 bytes must contain no spaces, with codes 39 and 40.
			if (!Misc.pfd_svchk_is_without_space(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 39);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_without_space(data, pos, 8))
			{
				A1Check.A1_ADD_ERROR(rec, 40);
			}
			pos += 8;
			// pfd_svchk_azvu runs first, and the 32-byte field is tested for blankness only when
			// azvu returns 0. So this field yields at most one of codes 114 and 41. The 20-byte
			// field after it follows the same pattern with codes 115 and 42.
			if (Misc.pfd_svchk_azvu(data, pos, 32, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 114);
			}
			else if (Misc.pfd_svchk_is_empty(data, pos, 32))
			{
				A1Check.A1_ADD_ERROR(rec, 41);
			}
			pos += 32;
			if (Misc.pfd_svchk_azvu(data, pos, 20, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 115);
			}
			else if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				A1Check.A1_ADD_ERROR(rec, 42);
			}
			pos += 20;
			// One byte must be 74 or 78 (ASCII 'J' or 'N'), code 116 otherwise. The byte after it
			// must be 77, 87 or 88, code 117 otherwise.
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 116);
			}
			pos++;
			if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
			{
				A1Check.A1_ADD_ERROR(rec, 117);
			}
			pos++;
			// sameName records whether pfd_svchk_vona returned 1 for the 30-byte field at pos.
			// vona is told whether those 30 bytes equal the next 30. The flag is reset before each
			// later vona call in this method, so a result never carries over to another person.
			bool sameName = false;
			switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 43);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 118);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 119);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 120);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 121);
					break;
				case -6:
				case -7:
					A1Check.A1_ADD_ERROR(rec, 122);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 125);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 126);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 123);
					break;
				case 1:
					sameName = true;
					break;
			}
			pos += 30;
			// This checks the next 30-byte field. Code 44 is recorded for a result of -1, and also
			// when this call returns 1 while vona returned 1 for the field before it.
			switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 44);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 127);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 128);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 129);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 130);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 131);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 132);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 133);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 135);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 134);
					break;
				case 1:
					if (sameName)
					{
						A1Check.A1_ADD_ERROR(rec, 44);
					}
					break;
			}
			pos += 30;
			// pfd_svchk_vosa, CheckNameAddition and pfd_svchk_titel each check a 20-byte field.
			// Each maps its negative results to its own code range: 136-140, 141-145 and 146-152.
			switch (Misc.pfd_svchk_vosa(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 136);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 137);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 138);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 139);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 140);
					break;
			}
			pos += 20;
			switch (Misc.CheckNameAddition(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 141);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 142);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 143);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 144);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 145);
					break;
			}
			pos += 20;
			switch (Misc.pfd_svchk_titel(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 146);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 147);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 148);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 149);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 150);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 151);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 152);
					break;
			}
			pos += 20;
			// This is a further 30-byte field. A result of -1 is an error (46) only for versions
			// below 10300, so from 10300 on -1 is accepted. A result of 1 while sameName is set
			// gives 162.
			switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					if (version < 10300)
					{
						A1Check.A1_ADD_ERROR(rec, 46);
					}
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 153);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 154);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 155);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 156);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 157);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 158);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 159);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 161);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 160);
					break;
				case 1:
					if (sameName)
					{
						A1Check.A1_ADD_ERROR(rec, 162);
					}
					break;
			}
			pos += 30;
			// An 8-byte date follows the name fields, with code 47 when it cannot be read.
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 47);
			}
			pos += 8;
			// The 34-byte city field is only located here. It is checked after the 3-digit key
			// that follows the next 12 bytes, because pfd_svchk_ort2 needs that key.
			int cityPos = pos;
			pos += 34;
			// The 12-byte field is optional and a blank one is skipped. Otherwise an m_iReturn of
			// 0 from pfd_svchk_svnr passes, -2 to -4 map to 172 to 174, and every other value
			// gives 171.
			if (!Misc.pfd_svchk_is_empty(data, pos, 12))
			{
				switch (Misc.pfd_svchk_svnr(data, pos, 0, 0).m_iReturn)
				{
					case 0:
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 172);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 173);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 174);
						break;
					default:
						A1Check.A1_ADD_ERROR(rec, 171);
						break;
				}
			}
			pos += 12;
			// The 3-digit key is read as an integer. A -1 (unreadable), or a result of 1 from
			// pfd_svchk_ldkz_key for the processing date, gives 177. The raw value goes on to ort2
			// even when it was rejected.
			int countryKey = Misc.pfd_svchk_get_int(data, pos, 3);
			if (countryKey == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 177);
			}
			else if (Misc.pfd_svchk_ldkz_key(countryKey, date.m_iVerarbDate) == 1)
			{
				A1Check.A1_ADD_ERROR(rec, 177);
			}
			pos += 3;
			// This is the deferred check of the field at cityPos, using the key just read. Only
			// the listed results record an error; here -6, -12 and -9 are among them.
			switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 163);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 164);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 165);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 166);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 167);
					break;
				case -12:
					A1Check.A1_ADD_ERROR(rec, 168);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 169);
					break;
			}
			// The count of the blocks that follow is one ASCII digit, found by subtracting 48 from
			// the byte. It must be 1 or 2, code 49 otherwise.
			int addressCount = data[pos] - 48;
			if (addressCount != 1 && addressCount != 2)
			{
				A1Check.A1_ADD_ERROR(rec, 49);
			}
			pos++;
			// One such block is already part of A1_DXA1_LENGTH. Only a second one is taken off
			// length and added to the expected data length, 230 bytes.
			if (addressCount == 2)
			{
				length += -A1Check.A1_DXA1_BLOCK_ANSCHRIFT;
				ret.m_iDataLength += A1Check.A1_DXA1_BLOCK_ANSCHRIFT;
			}
			int zipPos;
			Misc.Return_pfd_svchk_sasc_ldkz country;
			// Each pass walks one A1_DXA1_BLOCK_ANSCHRIFT block of 1 + 33 + 9 + 40 + 10 + 34 + 3 +
			// 100 = 230 bytes. Its errors carry the 1-based block index through A1_ADD_ERROR_IDX.
			for (int index = 1; index <= addressCount; index++)
			{
				// The block's first byte must be 49 or 50 (ASCII '1' or '2'), code 178 otherwise.
				if (data[pos] != 49 && data[pos] != 50)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 178, index);
				}
				pos++;
				// The 33-byte field goes through pfd_svchk_str with mode argument 0. Results -2 to
				// -10 map to codes 179 to 187 as listed.
				switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 182, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 179, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 180, index);
						break;
					case -6:
						A1Check.A1_ADD_ERROR_IDX(rec, 183, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 181, index);
						break;
					case -7:
						A1Check.A1_ADD_ERROR_IDX(rec, 184, index);
						break;
					case -8:
						A1Check.A1_ADD_ERROR_IDX(rec, 185, index);
						break;
					case -9:
						A1Check.A1_ADD_ERROR_IDX(rec, 186, index);
						break;
					case -10:
						A1Check.A1_ADD_ERROR_IDX(rec, 187, index);
						break;
				}
				pos += 33;
				// The 9-byte field goes through pfd_svchk_hausnr, where -3 and -4 share 190. The
				// 40 bytes after it are skipped.
				switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 188, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 189, index);
						break;
					case -3:
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 190, index);
						break;
				}
				pos += 9;
				pos += 40;
				// As with the header's city field, the 10-byte and 34-byte fields are only located
				// here. They are checked once the key after them has been read.
				zipPos = pos;
				pos += 10;
				cityPos = pos;
				pos += 34;
				// pfd_svchk_sasc_n_ldkz reads the 3-byte key at pos, and a nonzero m_iReturn gives
				// code 198. m_iSasc is passed to the pfd_svchk_plz2 and pfd_svchk_ort2 checks in
				// either case.
				country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
				countryKey = country.m_iSasc;
				if (country.m_iReturn != 0)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 198, index);
				}
				pos += 3;
				switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 50, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 191, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 192, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 193, index);
						break;
				}
				switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 194, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 195, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 196, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 197, index);
						break;
				}
				// Each block ends in a 100-byte area that must be blank (code 52).
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 52, index);
				}
				pos += 100;
			}
			// This digit counts one optional block. Below version 10300 it must be 0 or 1 (54).
			// From 10300 on, any nonzero count is set to 0 after code 55, so no block is parsed or
			// deducted and the next byte is read as the following count.
			int contactCount = data[pos] - 48;
			if (version < 10300)
			{
				if (contactCount != 0 && contactCount != 1)
				{
					A1Check.A1_ADD_ERROR(rec, 54);
				}
			}
			else if (contactCount != 0)
			{
				contactCount = 0;
				A1Check.A1_ADD_ERROR(rec, 55);
			}
			pos++;
			// A1_DXA1_BLOCK_KONTAKTANSCHRIFT is 1 + 30 + 30 + 33 + 9 + 40 + 10 + 34 + 3 + 100 =
			// 290 bytes, which matches the walk below.
			length -= contactCount * A1Check.A1_DXA1_BLOCK_KONTAKTANSCHRIFT;
			ret.m_iDataLength += contactCount * A1Check.A1_DXA1_BLOCK_KONTAKTANSCHRIFT;
			// The block opens with a 77/87/88 byte and the same vona and CheckNameField pair as
			// the header. Then comes the field sequence of the counted blocks above. Its codes are
			// 56 to 61 and 199 to 236, without a block index.
			if (contactCount == 1)
			{
				if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
				{
					A1Check.A1_ADD_ERROR(rec, 199);
				}
				pos++;
				sameName = false;
				switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 56);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 200);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 201);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 202);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 203);
						break;
					case -6:
					case -7:
						A1Check.A1_ADD_ERROR(rec, 204);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 207);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 208);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 205);
						break;
					case 1:
						sameName = true;
						break;
				}
				pos += 30;
				switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 57);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 209);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 210);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 211);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 212);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 213);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 214);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 215);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 217);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 216);
						break;
					case 1:
						if (sameName)
						{
							A1Check.A1_ADD_ERROR(rec, 58);
						}
						break;
				}
				pos += 30;
				switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR(rec, 221);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 218);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 219);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 222);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 220);
						break;
					case -7:
						A1Check.A1_ADD_ERROR(rec, 223);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 224);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 225);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 226);
						break;
				}
				pos += 33;
				switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 227);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 228);
						break;
					case -3:
					case -4:
						A1Check.A1_ADD_ERROR(rec, 229);
						break;
				}
				pos += 9;
				pos += 40;
				zipPos = pos;
				pos += 10;
				cityPos = pos;
				pos += 34;
				country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
				countryKey = country.m_iSasc;
				if (country.m_iReturn != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 60);
				}
				pos += 3;
				switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 59);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 230);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 231);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 232);
						break;
				}
				switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR(rec, 233);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 234);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 235);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 236);
						break;
				}
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR(rec, 61);
				}
				pos += 100;
			}
			// The digit count must be 0 to 2, code 63 otherwise. When it is nonzero, the walk
			// below covers 116 + 116 + 133 + 100 = 465 bytes, the value of
			// A1_DXA1_BLOCK_ZUSTAENDIGKEIT.
			int responsibleCount = data[pos] - 48;
			if (responsibleCount < 0 || responsibleCount > 2)
			{
				A1Check.A1_ADD_ERROR(rec, 63);
			}
			pos++;
			length -= responsibleCount * A1Check.A1_DXA1_BLOCK_ZUSTAENDIGKEIT;
			ret.m_iDataLength += responsibleCount * A1Check.A1_DXA1_BLOCK_ZUSTAENDIGKEIT;
			if (responsibleCount > 0)
			{
				// With count 2 below version 10200, the first 116 bytes must be blank (code 104).
				// A1_NCSZ_LENGTH is reused as that width because 30 + 33 + 9 + 10 + 34 = 116. In
				// every other case those bytes hold a required 30-byte field and four checked
				// fields.
				if (responsibleCount == 2 && version < 10200)
				{
					if (!Misc.pfd_svchk_is_empty(data, pos, A1Check.A1_NCSZ_LENGTH))
					{
						A1Check.A1_ADD_ERROR(rec, 104);
					}
					pos += A1Check.A1_NCSZ_LENGTH;
				}
				else
				{
					// A required 30-byte field (105) comes first, followed by the str, hausnr,
					// plz2 and ort2 checks. The last two get key 0, because this part holds no key
					// of its own.
					if (Misc.pfd_svchk_is_empty(data, pos, 30))
					{
						A1Check.A1_ADD_ERROR(rec, 105);
					}
					pos += 30;
					switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
					{
						case -2:
							A1Check.A1_ADD_ERROR(rec, 294);
							break;
						case -3:
							A1Check.A1_ADD_ERROR(rec, 291);
							break;
						case -4:
							A1Check.A1_ADD_ERROR(rec, 292);
							break;
						case -6:
							A1Check.A1_ADD_ERROR(rec, 295);
							break;
						case -5:
							A1Check.A1_ADD_ERROR(rec, 293);
							break;
						case -7:
							A1Check.A1_ADD_ERROR(rec, 296);
							break;
						case -8:
							A1Check.A1_ADD_ERROR(rec, 297);
							break;
						case -9:
							A1Check.A1_ADD_ERROR(rec, 298);
							break;
						case -10:
							A1Check.A1_ADD_ERROR(rec, 299);
							break;
					}
					pos += 33;
					switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
					{
						case -1:
							A1Check.A1_ADD_ERROR(rec, 300);
							break;
						case -2:
							A1Check.A1_ADD_ERROR(rec, 301);
							break;
						case -3:
						case -4:
							A1Check.A1_ADD_ERROR(rec, 302);
							break;
					}
					pos += 9;
					switch (Misc.pfd_svchk_plz2(data, pos, 10, 0, rec.m_iCharset, date.m_iVerarbDate))
					{
						case -1:
							A1Check.A1_ADD_ERROR(rec, 106);
							break;
						case -2:
							A1Check.A1_ADD_ERROR(rec, 303);
							break;
					}
					pos += 10;
					switch (Misc.pfd_svchk_ort2(data, pos, 34, rec.m_iCharset, 0, date.m_iVerarbDate))
					{
						case -2:
							A1Check.A1_ADD_ERROR(rec, 304);
							break;
						case -3:
							A1Check.A1_ADD_ERROR(rec, 305);
							break;
						case -4:
							A1Check.A1_ADD_ERROR(rec, 306);
							break;
						case -5:
							A1Check.A1_ADD_ERROR(rec, 307);
							break;
					}
					pos += 34;
				}
				// A second part with the same 116-byte layout is checked whenever the count is
				// nonzero, with codes 67, 68 and 308 to 324.
				if (Misc.pfd_svchk_is_empty(data, pos, 30))
				{
					A1Check.A1_ADD_ERROR(rec, 67);
				}
				pos += 30;
				switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR(rec, 311);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 308);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 309);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 312);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 310);
						break;
					case -7:
						A1Check.A1_ADD_ERROR(rec, 313);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 314);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 315);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 316);
						break;
				}
				pos += 33;
				switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 317);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 318);
						break;
					case -3:
					case -4:
						A1Check.A1_ADD_ERROR(rec, 319);
						break;
				}
				pos += 9;
				switch (Misc.pfd_svchk_plz2(data, pos, 10, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 68);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 320);
						break;
				}
				pos += 10;
				switch (Misc.pfd_svchk_ort2(data, pos, 34, rec.m_iCharset, 0, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR(rec, 321);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 322);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 323);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 324);
						break;
				}
				pos += 34;
				// Count 2 adds a third 116-byte part and a 17-byte field, 133 bytes in all. With
				// count 1 those 133 bytes must be blank instead (66).
				if (responsibleCount == 2)
				{
					if (Misc.pfd_svchk_is_empty(data, pos, 30))
					{
						A1Check.A1_ADD_ERROR(rec, 64);
					}
					pos += 30;
					switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
					{
						case -2:
							A1Check.A1_ADD_ERROR(rec, 274);
							break;
						case -3:
							A1Check.A1_ADD_ERROR(rec, 271);
							break;
						case -4:
							A1Check.A1_ADD_ERROR(rec, 272);
							break;
						case -6:
							A1Check.A1_ADD_ERROR(rec, 275);
							break;
						case -5:
							A1Check.A1_ADD_ERROR(rec, 273);
							break;
						case -7:
							A1Check.A1_ADD_ERROR(rec, 276);
							break;
						case -8:
							A1Check.A1_ADD_ERROR(rec, 277);
							break;
						case -9:
							A1Check.A1_ADD_ERROR(rec, 278);
							break;
						case -10:
							A1Check.A1_ADD_ERROR(rec, 279);
							break;
					}
					pos += 33;
					switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
					{
						case -1:
							A1Check.A1_ADD_ERROR(rec, 280);
							break;
						case -2:
							A1Check.A1_ADD_ERROR(rec, 281);
							break;
						case -3:
						case -4:
							A1Check.A1_ADD_ERROR(rec, 282);
							break;
					}
					pos += 9;
					switch (Misc.pfd_svchk_plz2(data, pos, 10, 0, rec.m_iCharset, date.m_iVerarbDate))
					{
						case -1:
							A1Check.A1_ADD_ERROR(rec, 65);
							break;
						case -2:
							A1Check.A1_ADD_ERROR(rec, 283);
							break;
					}
					pos += 10;
					switch (Misc.pfd_svchk_ort2(data, pos, 34, rec.m_iCharset, 0, date.m_iVerarbDate))
					{
						case -2:
							A1Check.A1_ADD_ERROR(rec, 284);
							break;
						case -3:
							A1Check.A1_ADD_ERROR(rec, 285);
							break;
						case -4:
							A1Check.A1_ADD_ERROR(rec, 286);
							break;
						case -5:
							A1Check.A1_ADD_ERROR(rec, 287);
							break;
					}
					pos += 34;
					// The 17-byte field is required (288). When it is present, an m_iReturn of -1
					// or -2 from pfd_svchk_mnrbv gives 289 or 290.
					if (Misc.pfd_svchk_is_empty(data, pos, 17))
					{
						A1Check.A1_ADD_ERROR(rec, 288);
					}
					else
					{
						switch (Misc.pfd_svchk_mnrbv(data, pos).m_iReturn)
						{
							case -1:
								A1Check.A1_ADD_ERROR(rec, 289);
								break;
							case -2:
								A1Check.A1_ADD_ERROR(rec, 290);
								break;
						}
					}
					pos += 17;
				}
				else
				{
					if (!Misc.pfd_svchk_is_empty(data, pos, 133))
					{
						A1Check.A1_ADD_ERROR(rec, 66);
					}
					pos += 133;
				}
				// 100 blank bytes close the block (69).
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR(rec, 69);
				}
				pos += 100;
			}
			// A 3-byte key is checked through pfd_svchk_sasc_n_ldkz. Only m_iReturn is used here
			// (70), not the key value.
			country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
			if (country.m_iReturn != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 70);
			}
			pos += 3;
			int exception;
			// One byte is read as a flag: 78 gives 0, 74 gives 1, and anything else gives -1 with
			// code 325. The flag decides whether the next two 8-byte fields are checked at all.
			if (data[pos] == 78)
			{
				exception = 0;
			}
			else if (data[pos] == 74)
			{
				exception = 1;
			}
			else
			{
				exception = -1;
				A1Check.A1_ADD_ERROR(rec, 325);
			}
			pos++;
			int startValue = 0;
			// Below 10200, a set flag requires a valid date in the first 8 bytes (326). From 10200
			// on, those bytes are read as an integer startValue that must be above 0 (328).
			// startValue stays 0 when the flag is not set.
			if (version < 10200)
			{
				if (exception == 1 && Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 326);
				}
			}
			else if (exception == 1)
			{
				startValue = Misc.pfd_svchk_get_int(data, pos, 8);
				if (startValue <= 0)
				{
					A1Check.A1_ADD_ERROR(rec, 328);
				}
			}
			pos += 8;
			if (exception == 1)
			{
				// The second 8 bytes are read with pfd_svchk_get_date2. Below 10200 the result
				// must be above 0. From 10200 it may not be -1 or below startValue (329), and 0
				// gives 328. Example: startValue 20200101 with 20191231 gives 329.
				int endDate = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (version < 10200)
				{
					if (endDate <= 0)
					{
						A1Check.A1_ADD_ERROR(rec, 329);
					}
				}
				else
				{
					if (endDate == -1 || endDate < startValue)
					{
						A1Check.A1_ADD_ERROR(rec, 329);
					}
					if (endDate == 0)
					{
						A1Check.A1_ADD_ERROR(rec, 328);
					}
				}
			}
			pos += 8;
			// A 5-digit value that must be above 0 (71); this test also rejects -1.
			if (Misc.pfd_svchk_get_int(data, pos, 5) <= 0)
			{
				A1Check.A1_ADD_ERROR(rec, 71);
			}
			pos += 5;
			// A digit count from 0 to 3 (73) gives the number of
			// A1_DXA1_BLOCK_BESCHAEFTIGUNGSTELLE blocks. Each is 30 + 33 + 9 + 40 + 10 + 34 + 3 +
			// 100 = 259 bytes, and its errors carry the block index.
			int workplaceCount = data[pos] - 48;
			if (workplaceCount < 0 || workplaceCount > 3)
			{
				A1Check.A1_ADD_ERROR(rec, 73);
			}
			pos++;
			length -= workplaceCount * A1Check.A1_DXA1_BLOCK_BESCHAEFTIGUNGSTELLE;
			ret.m_iDataLength += workplaceCount * A1Check.A1_DXA1_BLOCK_BESCHAEFTIGUNGSTELLE;
			for (int index = 1; index <= workplaceCount; index++)
			{
				if (Misc.pfd_svchk_is_empty(data, pos, 30))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 74, index);
				}
				pos += 30;
				switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 330, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 331, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 332, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 333, index);
						break;
					case -6:
						A1Check.A1_ADD_ERROR_IDX(rec, 334, index);
						break;
					case -7:
						A1Check.A1_ADD_ERROR_IDX(rec, 335, index);
						break;
					case -8:
						A1Check.A1_ADD_ERROR_IDX(rec, 336, index);
						break;
					case -9:
						A1Check.A1_ADD_ERROR_IDX(rec, 337, index);
						break;
					case -10:
						A1Check.A1_ADD_ERROR_IDX(rec, 338, index);
						break;
				}
				pos += 33;
				switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 339, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 340, index);
						break;
					case -3:
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 341, index);
						break;
				}
				pos += 9;
				pos += 40;
				zipPos = pos;
				pos += 10;
				cityPos = pos;
				pos += 34;
				country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
				countryKey = country.m_iSasc;
				if (country.m_iReturn != 0)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 76, index);
				}
				pos += 3;
				switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 75, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 342, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 343, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 344, index);
						break;
				}
				switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 345, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 346, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 347, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 348, index);
						break;
				}
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 77, index);
				}
				pos += 100;
			}
			int limited;
			// A flag byte: 78 gives 0, 74 gives 1, anything else gives -1 with 349. The period
			// count that follows is checked against it.
			if (data[pos] == 78)
			{
				limited = 0;
			}
			else if (data[pos] == 74)
			{
				limited = 1;
			}
			else
			{
				limited = -1;
				A1Check.A1_ADD_ERROR(rec, 349);
			}
			pos++;
			// The digit count must be 0 to 5 (78). With the flag at 0 the count must be 0 (81),
			// and with the flag at 1 it must be at least 1 (350). With an invalid flag only the
			// range is checked. Example: flag 74 with count 0 gives 350.
			int periodCount = data[pos] - 48;
			if (periodCount < 0 || periodCount > 5)
			{
				A1Check.A1_ADD_ERROR(rec, 78);
			}
			else if (limited == 0)
			{
				if (periodCount > 0)
				{
					A1Check.A1_ADD_ERROR(rec, 81);
				}
			}
			else if (limited == 1 && periodCount < 1)
			{
				A1Check.A1_ADD_ERROR(rec, 350);
			}
			pos++;
			length -= periodCount * A1Check.A1_DXA1_BLOCK_ENTSENDUNG;
			ret.m_iDataLength += periodCount * A1Check.A1_DXA1_BLOCK_ENTSENDUNG;
			// Each A1_DXA1_BLOCK_ENTSENDUNG unit is two 8-byte dates, 16 bytes, with codes 79 and
			// 80 and the block index.
			for (int index = 1; index <= periodCount; index++)
			{
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 79, index);
				}
				pos += 8;
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 80, index);
				}
				pos += 8;
			}
			// A 74/78 byte (351) comes first, then a digit count of 0 or 1 (83) for one
			// A1_DXA1_BLOCK_ABLOESUNG block.
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 351);
			}
			pos++;
			int replacementCount = data[pos] - 48;
			if (replacementCount != 0 && replacementCount != 1)
			{
				A1Check.A1_ADD_ERROR(rec, 83);
			}
			pos++;
			length -= replacementCount * A1Check.A1_DXA1_BLOCK_ABLOESUNG;
			ret.m_iDataLength += replacementCount * A1Check.A1_DXA1_BLOCK_ABLOESUNG;
			// The block is 1 + 30 + 30 + 20 + 20 + 20 + 5 × 8 + 1 + 100 = 262 bytes. Its name
			// fields use the same checkers as the header person, with codes 84 to 86 and 354 to
			// 388.
			if (replacementCount == 1)
			{
				if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
				{
					A1Check.A1_ADD_ERROR(rec, 353);
				}
				pos++;
				sameName = false;
				switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 84);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 354);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 355);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 356);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 357);
						break;
					case -6:
					case -7:
						A1Check.A1_ADD_ERROR(rec, 358);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 361);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 362);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 359);
						break;
					case 1:
						sameName = true;
						break;
				}
				pos += 30;
				switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 85);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 363);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 364);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 365);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 366);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 367);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 368);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 369);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 371);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 370);
						break;
					case 1:
						if (sameName)
						{
							A1Check.A1_ADD_ERROR(rec, 86);
						}
						break;
				}
				pos += 30;
				switch (Misc.pfd_svchk_vosa(data, pos, 20, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 372);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 373);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 374);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 375);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 376);
						break;
				}
				pos += 20;
				switch (Misc.CheckNameAddition(data, pos, 20, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 377);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 378);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 379);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 380);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 381);
						break;
				}
				pos += 20;
				switch (Misc.pfd_svchk_titel(data, pos, 20, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 382);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 383);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 384);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 385);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 386);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 387);
						break;
					case -7:
						A1Check.A1_ADD_ERROR(rec, 388);
						break;
				}
				pos += 20;
				// Five consecutive 8-byte dates follow, each with its own code from 87 to 91.
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 87);
				}
				pos += 8;
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 88);
				}
				pos += 8;
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 89);
				}
				pos += 8;
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 90);
				}
				pos += 8;
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 91);
				}
				pos += 8;
				// One byte from 49 to 51 (ASCII '1' to '3'), code 389 otherwise.
				if (data[pos] < 49 || data[pos] > 51)
				{
					A1Check.A1_ADD_ERROR(rec, 389);
				}
				pos++;
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR(rec, 92);
				}
				pos += 100;
			}
			// The fixed fields resume with an 8-byte date (93) and a 5-digit value above 0 (94).
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 93);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_int(data, pos, 5) <= 0)
			{
				A1Check.A1_ADD_ERROR(rec, 94);
			}
			pos += 5;
			// The same 74/78 test on this byte reports 390 below version 10300 and 391 from 10300
			// on. Five more 74/78 bytes follow with codes 392 to 396.
			if (version < 10300)
			{
				if (data[pos] != 74 && data[pos] != 78)
				{
					A1Check.A1_ADD_ERROR(rec, 390);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 391);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 392);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 393);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 394);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 395);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 396);
			}
			pos++;
			// A required 30-byte field (95) comes next, then 10 bytes are skipped before the str
			// field.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				A1Check.A1_ADD_ERROR(rec, 95);
			}
			pos += 30;
			pos += 10;
			switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -3:
					A1Check.A1_ADD_ERROR(rec, 397);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 398);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 399);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 400);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 401);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 402);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 403);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 404);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 405);
					break;
			}
			pos += 33;
			switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 406);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 407);
					break;
				case -3:
				case -4:
					A1Check.A1_ADD_ERROR(rec, 408);
					break;
			}
			pos += 9;
			pos += 40;
			zipPos = pos;
			pos += 10;
			cityPos = pos;
			pos += 34;
			// This key must read 0 (414). The test uses m_iSasc rather than m_iReturn. The value
			// then goes to plz2 and ort2 as in the counted blocks.
			country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
			countryKey = country.m_iSasc;
			if (countryKey != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 414);
			}
			pos += 3;
			switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 96);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 409);
					break;
			}
			switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 410);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 411);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 412);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 413);
					break;
			}
			// A required 20-byte field (97) is followed by 20 unchecked bytes.
			if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				A1Check.A1_ADD_ERROR(rec, 97);
			}
			pos += 20;
			pos += 20;
			// Only -2 and -3 from pfd_svchk_email record errors here, unlike a1_dxko where -1 is
			// also an error.
			switch (Misc.pfd_svchk_email(data, pos, 70, rec.m_iCharset))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 415);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 416);
					break;
			}
			pos += 70;
			// One byte from 49 to 51, code 417 otherwise.
			if (data[pos] < 49 || data[pos] > 51)
			{
				A1Check.A1_ADD_ERROR(rec, 417);
			}
			pos++;
			// An 8-byte number with 7 blank bytes after it; every failure gives code 418. There is
			// no 'A'-prefix branch here, so pfd_svchk_betrnr checks every readable value.
			int employerNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (employerNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 418);
			}
			else if (Misc.pfd_svchk_betrnr(employerNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 418);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 418);
			}
			pos += 7;
			// A digit count of 0 or 1 (99) for one A1_DXA1_BLOCK_KONTAKTPERS_AG block of 1 + 30 +
			// 30 + 100 = 161 bytes.
			int contactPersonCount = data[pos] - 48;
			if (contactPersonCount != 0 && contactPersonCount != 1)
			{
				A1Check.A1_ADD_ERROR(rec, 99);
			}
			pos++;
			length -= contactPersonCount * A1Check.A1_DXA1_BLOCK_KONTAKTPERS_AG;
			ret.m_iDataLength += contactPersonCount * A1Check.A1_DXA1_BLOCK_KONTAKTPERS_AG;
			if (contactPersonCount == 1)
			{
				if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
				{
					A1Check.A1_ADD_ERROR(rec, 419);
				}
				pos++;
				sameName = false;
				switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 100);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 420);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 421);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 422);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 423);
						break;
					case -6:
					case -7:
						A1Check.A1_ADD_ERROR(rec, 424);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 427);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 428);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 425);
						break;
					case 1:
						sameName = true;
						break;
				}
				pos += 30;
				switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 101);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 429);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 430);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 431);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 432);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 433);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 434);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 435);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 437);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 436);
						break;
					case 1:
						if (sameName)
						{
							A1Check.A1_ADD_ERROR(rec, 102);
						}
						break;
				}
				pos += 30;
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR(rec, 103);
				}
				pos += 100;
			}
			// Two 74/78 bytes (438, 439) come next, then a 2-digit value that must be 1 to 22
			// (440), then five more 74/78 bytes (441 to 445).
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 438);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 439);
			}
			pos++;
			int articleNumber = Misc.pfd_svchk_get_int(data, pos, 2);
			if (articleNumber < 1 || articleNumber > 22)
			{
				A1Check.A1_ADD_ERROR(rec, 440);
			}
			pos += 2;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 441);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 442);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 443);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 444);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 445);
			}
			pos++;
			// pos is now 923 plus the sizes of the counted blocks present, so this subtraction
			// leaves the bytes from the tail onward. Example: a 1423-byte record with one block of
			// the first kind and all other counts 0 leaves 500.
			length += -A1Check.A1_DXA1_MIN_LENGTH;
			byte[] buffer;
			// Below 10300 the tail is one 500-byte area that must be blank (107). From 10300 on,
			// its first 3 bytes hold a key checked like the header key (170), and the remaining
			// 497 must be blank (107). Short tails use CopySegment buffers as elsewhere.
			if (version < 10300)
			{
				buffer = (length < 500) ? Misc.CopySegment(data, pos, length, 500) : null;
				if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 500))
				{
					A1Check.A1_ADD_ERROR(rec, 107);
				}
				pos += 500;
				length += -500;
			}
			else
			{
				buffer = (length < 3) ? Misc.CopySegment(data, pos, length, 3) : null;
				int stateKey = Misc.pfd_svchk_get_int((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 3);
				if (stateKey == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 170);
				}
				else if (Misc.pfd_svchk_ldkz_key(stateKey, date.m_iVerarbDate) == 1)
				{
					A1Check.A1_ADD_ERROR(rec, 170);
				}
				pos += 3;
				length += -3;
				buffer = (length < 497) ? Misc.CopySegment(data, pos, length, 497) : null;
				if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 497))
				{
					A1Check.A1_ADD_ERROR(rec, 107);
				}
				pos += 497;
				length += -497;
			}
			// Bytes beyond the tail are fatal with code 446 unless flag bit 2 is set and each of
			// them is 32.
			if (length > 0)
			{
				if ((rec.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(rec, 446);
				}
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(rec, 446);
					}
					length--;
					pos++;
				}
			}
			return rec.m_iErrorCount;
		}

		/// <summary>
		/// Used inside the block loops, where index is the 1-based block number. The code goes
		/// through the same pfd_svchk_add_error call as A1_ADD_ERROR.
		/// </summary>
		internal static void A1_ADD_ERROR_IDX(Misc.ErrorRecord rec, int code, int index)
		{
			Misc.pfd_svchk_add_error(rec, code);
		}

		/// <summary>
		/// Checks the record whose first 4 bytes must match Misc.DxavTable. The header, person part
		/// and first counted blocks are laid out as in a1_dxa1. After them come fixed fields of its
		/// own, three more counted block kinds and a tail that depends on the version. Block
		/// deductions are kept in remaining, and ret.m_iDataLength grows by the size of each block
		/// present. Fatal length faults use code 774.
		/// </summary>
		internal static int a1_dxav(Misc.ErrorRecord rec, Misc.Return_pfd_svchk_ds_ncsz ret, byte[] data, int number, byte[] extra, string dateText)
		{
			Misc.Return_pfd_svchk_get_verarbdate date = Misc.pfd_svchk_get_verarbdate(dateText);
			int pos = 0;
			int length = data.Length;
			// A second copy of the length. remaining receives the block deductions and drives the
			// tail checks, while length is used by the gate and the final leftover computation.
			int remaining = data.Length;
			if (length != A1Check.A1_DXAV_LENGTH)
			{
				ret.m_iDataLength = A1Check.A1_DXAV_LENGTH;
				if (length < A1Check.A1_DXAV_LENGTH && ((rec.m_iFlags & 1) == 0 || length < A1Check.A1_DXAV_MIN_LENGTH))
				{
					return Misc.pfd_svchk_add_error(rec, 774);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.DxavTable, 0, 4) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 447);
			}
			pos += 4;
			// Version 10100 is accepted only below processing date 20190701, and 10200 only from
			// then on. Anything else gives code 504.
			int version = Misc.pfd_svchk_get_int(data, pos, 6);
			if (version == 10100)
			{
				if (date.m_iVerarbDate >= 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 504);
				}
			}
			else if (version == 10200)
			{
				if (date.m_iVerarbDate < 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 504);
				}
			}
			else
			{
				A1Check.A1_ADD_ERROR(rec, 504);
			}
			pos += 6;
			int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 505);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 506);
				}
			}
			else if (Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 505);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 505);
			}
			pos += 7;
			int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (receiverNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 507);
			}
			else
			{
				if (data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
					{
						A1Check.A1_ADD_ERROR(rec, 508);
					}
				}
				else if (Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 507);
				}
				// Unlike in a1_dxa1, a readable receiver here must equal 93121302. Any other value
				// gives 509, in addition to any error from the checkers.
				if (receiverNumber != 93121302)
				{
					A1Check.A1_ADD_ERROR(rec, 509);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 507);
			}
			pos += 7;
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 448);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_time(data, pos) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 448);
			}
			pos += 6;
			pos += 6;
			if (!Misc.pfd_svchk_is_without_space(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 450);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_without_space(data, pos, 8))
			{
				A1Check.A1_ADD_ERROR(rec, 452);
			}
			pos += 8;
			// azvu runs before the blankness test on the 32-byte field (510 or 449). The 20-byte
			// field after it gets only the azvu test (511), so it may be blank.
			if (Misc.pfd_svchk_azvu(data, pos, 32, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 510);
			}
			else if (Misc.pfd_svchk_is_empty(data, pos, 32))
			{
				A1Check.A1_ADD_ERROR(rec, 449);
			}
			pos += 32;
			if (Misc.pfd_svchk_azvu(data, pos, 20, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 511);
			}
			pos += 20;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 512);
			}
			pos++;
			if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
			{
				A1Check.A1_ADD_ERROR(rec, 513);
			}
			pos++;
			bool sameName = false;
			switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 451);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 514);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 515);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 516);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 517);
					break;
				case -6:
				case -7:
					A1Check.A1_ADD_ERROR(rec, 518);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 521);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 522);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 519);
					break;
				case 1:
					sameName = true;
					break;
			}
			pos += 30;
			switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 453);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 523);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 524);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 525);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 526);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 527);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 528);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 529);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 531);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 530);
					break;
				case 1:
					if (sameName)
					{
						A1Check.A1_ADD_ERROR(rec, 454);
					}
					break;
			}
			pos += 30;
			switch (Misc.pfd_svchk_vosa(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 532);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 533);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 534);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 535);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 536);
					break;
			}
			pos += 20;
			switch (Misc.CheckNameAddition(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 537);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 538);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 539);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 540);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 541);
					break;
			}
			pos += 20;
			switch (Misc.pfd_svchk_titel(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 542);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 543);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 544);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 545);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 546);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 547);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 548);
					break;
			}
			pos += 20;
			// A result of -1 is an error (455) only below version 10200 here.
			switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					if (version < 10200)
					{
						A1Check.A1_ADD_ERROR(rec, 455);
					}
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 549);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 550);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 551);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 552);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 553);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 554);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 555);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 557);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 556);
					break;
				case 1:
					if (sameName)
					{
						A1Check.A1_ADD_ERROR(rec, 558);
					}
					break;
			}
			pos += 30;
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 456);
			}
			pos += 8;
			int cityPos = pos;
			pos += 34;
			// The optional 12-byte field is mapped as in a1_dxa1, with codes 567 to 570.
			if (!Misc.pfd_svchk_is_empty(data, pos, 12))
			{
				switch (Misc.pfd_svchk_svnr(data, pos, 0, 0).m_iReturn)
				{
					case 0:
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 568);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 569);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 570);
						break;
					default:
						A1Check.A1_ADD_ERROR(rec, 567);
						break;
				}
			}
			pos += 12;
			// The key and the deferred city check work as in a1_dxa1, with codes 571 and 559 to
			// 565.
			int countryKey = Misc.pfd_svchk_get_int(data, pos, 3);
			if (countryKey == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 571);
			}
			else if (Misc.pfd_svchk_ldkz_key(countryKey, date.m_iVerarbDate) == 1)
			{
				A1Check.A1_ADD_ERROR(rec, 571);
			}
			pos += 3;
			switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 559);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 560);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 561);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 562);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 563);
					break;
				case -12:
					A1Check.A1_ADD_ERROR(rec, 564);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 565);
					break;
			}
			// One or two blocks of 230 bytes are allowed (457), and only the second is deducted
			// from remaining.
			int addressCount = data[pos] - 48;
			if (addressCount != 1 && addressCount != 2)
			{
				A1Check.A1_ADD_ERROR(rec, 457);
			}
			pos++;
			if (addressCount == 2)
			{
				remaining -= A1Check.A1_DXAV_BLOCK_ANSCHRIFT;
				ret.m_iDataLength += A1Check.A1_DXAV_BLOCK_ANSCHRIFT;
			}
			int zipPos;
			Misc.Return_pfd_svchk_sasc_ldkz country;
			// The 230-byte walk is the same as in a1_dxa1, with codes 572 to 592 and 496 and the
			// block index.
			for (int index = 1; index <= addressCount; index++)
			{
				if (data[pos] != 49 && data[pos] != 50)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 572, index);
				}
				pos++;
				switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 576, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 573, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 574, index);
						break;
					case -6:
						A1Check.A1_ADD_ERROR_IDX(rec, 577, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 575, index);
						break;
					case -7:
						A1Check.A1_ADD_ERROR_IDX(rec, 578, index);
						break;
					case -8:
						A1Check.A1_ADD_ERROR_IDX(rec, 579, index);
						break;
					case -9:
						A1Check.A1_ADD_ERROR_IDX(rec, 580, index);
						break;
					case -10:
						A1Check.A1_ADD_ERROR_IDX(rec, 581, index);
						break;
				}
				pos += 33;
				switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 582, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 583, index);
						break;
					case -3:
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 584, index);
						break;
				}
				pos += 9;
				pos += 40;
				zipPos = pos;
				pos += 10;
				cityPos = pos;
				pos += 34;
				country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
				countryKey = country.m_iSasc;
				if (country.m_iReturn != 0)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 592, index);
				}
				pos += 3;
				switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 458, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 585, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 586, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 587, index);
						break;
				}
				switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 588, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 589, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 590, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 591, index);
						break;
				}
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 496, index);
				}
				pos += 100;
			}
			// Below 10200 the count must be 0 or 1 (459). From 10200 on, any nonzero count is set
			// to 0 after code 460. The deduction sits inside the branch below, so only a count of
			// 1 is deducted.
			int contactCount = data[pos] - 48;
			if (version < 10200)
			{
				if (contactCount != 0 && contactCount != 1)
				{
					A1Check.A1_ADD_ERROR(rec, 459);
				}
			}
			else if (contactCount != 0)
			{
				contactCount = 0;
				A1Check.A1_ADD_ERROR(rec, 460);
			}
			pos++;
			if (contactCount == 1)
			{
				remaining -= A1Check.A1_DXAV_BLOCK_KONTAKTANSCHRIFT;
				ret.m_iDataLength += A1Check.A1_DXAV_BLOCK_KONTAKTANSCHRIFT;
				// This 290-byte block has the same layout as the one in a1_dxa1, with codes 461 to
				// 463, 498 and 593 to 631.
				if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
				{
					A1Check.A1_ADD_ERROR(rec, 593);
				}
				pos++;
				sameName = false;
				switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 461);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 594);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 595);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 596);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 597);
						break;
					case -6:
					case -7:
						A1Check.A1_ADD_ERROR(rec, 598);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 601);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 602);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 599);
						break;
					case 1:
						sameName = true;
						break;
				}
				pos += 30;
				switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 462);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 603);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 604);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 605);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 606);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 607);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 608);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 609);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 611);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 610);
						break;
					case 1:
						if (sameName)
						{
							A1Check.A1_ADD_ERROR(rec, 463);
						}
						break;
				}
				pos += 30;
				switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR(rec, 615);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 612);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 613);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 616);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 614);
						break;
					case -7:
						A1Check.A1_ADD_ERROR(rec, 617);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 618);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 619);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 620);
						break;
				}
				pos += 33;
				switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 621);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 622);
						break;
					case -3:
					case -4:
						A1Check.A1_ADD_ERROR(rec, 623);
						break;
				}
				pos += 9;
				pos += 40;
				zipPos = pos;
				pos += 10;
				cityPos = pos;
				pos += 34;
				country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
				countryKey = country.m_iSasc;
				if (country.m_iReturn != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 631);
				}
				pos += 3;
				switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 464);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 624);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 625);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 626);
						break;
				}
				switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR(rec, 627);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 628);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 629);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 630);
						break;
				}
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR(rec, 498);
				}
				pos += 100;
			}
			// A fixed part: a required 30-byte field (465), str, hausnr and 40 skipped bytes. Then
			// come the 10-byte and 34-byte fields, which are checked by plz2 and ort2 after the
			// 3-byte key is read (key errors give 649).
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				A1Check.A1_ADD_ERROR(rec, 465);
			}
			pos += 30;
			switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 635);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 632);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 633);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 636);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 634);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 637);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 638);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 639);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 640);
					break;
			}
			pos += 33;
			switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 641);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 642);
					break;
				case -3:
				case -4:
					A1Check.A1_ADD_ERROR(rec, 643);
					break;
			}
			pos += 9;
			pos += 40;
			zipPos = pos;
			pos += 10;
			cityPos = pos;
			pos += 34;
			country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
			countryKey = country.m_iSasc;
			if (country.m_iReturn != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 649);
			}
			pos += 3;
			switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 466);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 644);
					break;
			}
			switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 645);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 646);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 647);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 648);
					break;
			}
			// A required 20-byte field (467) and 20 unchecked bytes come next. A 70-byte email
			// field follows, where only -2 and -3 are errors, then a byte that must be 49 to 51
			// (652).
			if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				A1Check.A1_ADD_ERROR(rec, 467);
			}
			pos += 20;
			pos += 20;
			switch (Misc.pfd_svchk_email(data, pos, 70, rec.m_iCharset))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 650);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 651);
					break;
			}
			pos += 70;
			if (data[pos] < 49 || data[pos] > 51)
			{
				A1Check.A1_ADD_ERROR(rec, 652);
			}
			pos++;
			// An 8-byte number with 7 blank bytes after it; every failure gives 653, and there is
			// no 'A' branch.
			int employerNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (employerNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 653);
			}
			else if (Misc.pfd_svchk_betrnr(employerNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 653);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 653);
			}
			pos += 7;
			// Two 74/78 bytes come next (654, 655). Then a 2-digit value from 1 to 22 (656), an
			// 8-digit value above 0 (468) and a 5-digit value above 0 (469).
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 654);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 655);
			}
			pos++;
			int articleNumber = Misc.pfd_svchk_get_int(data, pos, 2);
			if (articleNumber < 1 || articleNumber > 22)
			{
				A1Check.A1_ADD_ERROR(rec, 656);
			}
			pos += 2;
			if (Misc.pfd_svchk_get_int(data, pos, 8) <= 0)
			{
				A1Check.A1_ADD_ERROR(rec, 468);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_int(data, pos, 5) <= 0)
			{
				A1Check.A1_ADD_ERROR(rec, 469);
			}
			pos += 5;
			// A 74/78 byte (657) comes first, then a digit kind that must be 1 to 5 (658), then
			// three more 74/78 bytes.
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 657);
			}
			pos++;
			int kind = data[pos] - 48;
			if (kind < 1 || kind > 5)
			{
				A1Check.A1_ADD_ERROR(rec, 658);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 659);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 660);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 661);
			}
			pos++;
			// The next 8 bytes must read as an integer of at least 0 (470). When kind is 5 they
			// must also be a valid date (662). Two required dates follow (471, 472), then a
			// 5-digit value above 0 (473).
			if (Misc.pfd_svchk_get_int(data, pos, 8) < 0)
			{
				A1Check.A1_ADD_ERROR(rec, 470);
			}
			if (kind == 5 && Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 662);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 471);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 472);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_int(data, pos, 5) <= 0)
			{
				A1Check.A1_ADD_ERROR(rec, 473);
			}
			pos += 5;
			// A flag: 78 gives 0, 74 gives 1, anything else gives -1 with 663. It is compared with
			// the block count read after the 1000-byte field.
			int abroadFlag;
			if (data[pos] == 78)
			{
				abroadFlag = 0;
			}
			else if (data[pos] == 74)
			{
				abroadFlag = 1;
			}
			else
			{
				abroadFlag = -1;
				A1Check.A1_ADD_ERROR(rec, 663);
			}
			pos++;
			// A second flag (665). When it is set, the following 1000-byte field must not be blank
			// (666); otherwise those bytes are skipped without a test.
			int remarkFlag;
			if (data[pos] == 78)
			{
				remarkFlag = 0;
			}
			else if (data[pos] == 74)
			{
				remarkFlag = 1;
			}
			else
			{
				remarkFlag = -1;
				A1Check.A1_ADD_ERROR(rec, 665);
			}
			pos++;
			if (remarkFlag == 1 && Misc.pfd_svchk_is_empty(data, pos, 1000))
			{
				A1Check.A1_ADD_ERROR(rec, 666);
			}
			pos += 1000;
			// The digit count must be 0 to 4 (475), and when the first flag is set it must be at
			// least 1 (664). Example: flag 74 with count 0 gives 664. An invalid flag skips that
			// rule.
			int abroadCount = data[pos] - 48;
			if (abroadCount < 0 || abroadCount > 4)
			{
				A1Check.A1_ADD_ERROR(rec, 475);
			}
			else if (abroadFlag == 1 && abroadCount < 1)
			{
				A1Check.A1_ADD_ERROR(rec, 664);
			}
			pos++;
			// A1_DXAV_BLOCK_AUSLANDSBESCHAEFTIGUNG is 8 + 8 + 30 + 34 + 3 + 100 = 183 bytes. It
			// holds two dates, a required 30-byte field and a 34-byte field that is checked after
			// its key.
			remaining -= abroadCount * A1Check.A1_DXAV_BLOCK_AUSLANDSBESCHAEFTIGUNG;
			ret.m_iDataLength += abroadCount * A1Check.A1_DXAV_BLOCK_AUSLANDSBESCHAEFTIGUNG;
			for (int index = 1; index <= abroadCount; index++)
			{
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 476, index);
				}
				pos += 8;
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 477, index);
				}
				pos += 8;
				if (Misc.pfd_svchk_is_empty(data, pos, 30))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 478, index);
				}
				pos += 30;
				cityPos = pos;
				pos += 34;
				country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
				countryKey = country.m_iSasc;
				if (country.m_iReturn != 0)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 479, index);
				}
				pos += 3;
				switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 667, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 668, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 669, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 670, index);
						break;
				}
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 500, index);
				}
				pos += 100;
			}
			// The digit count must be 1 to 3 (480), so at least one 259-byte block is required
			// here, unlike the 0 to 3 range in a1_dxa1.
			int workplaceCount = data[pos] - 48;
			if (workplaceCount < 1 || workplaceCount > 3)
			{
				A1Check.A1_ADD_ERROR(rec, 480);
			}
			pos++;
			remaining -= workplaceCount * A1Check.A1_DXAV_BLOCK_EINSATZORT;
			ret.m_iDataLength += workplaceCount * A1Check.A1_DXAV_BLOCK_EINSATZORT;
			for (int index = 1; index <= workplaceCount; index++)
			{
				// The 259-byte layout is the same as in a1_dxa1, with codes 481, 482, 502 and 671
				// to 690 and the block index.
				if (Misc.pfd_svchk_is_empty(data, pos, 30))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 481, index);
				}
				pos += 30;
				switch (Misc.pfd_svchk_str(data, pos, 33, 0, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 671, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 672, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 673, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 674, index);
						break;
					case -6:
						A1Check.A1_ADD_ERROR_IDX(rec, 675, index);
						break;
					case -7:
						A1Check.A1_ADD_ERROR_IDX(rec, 676, index);
						break;
					case -8:
						A1Check.A1_ADD_ERROR_IDX(rec, 677, index);
						break;
					case -9:
						A1Check.A1_ADD_ERROR_IDX(rec, 678, index);
						break;
					case -10:
						A1Check.A1_ADD_ERROR_IDX(rec, 679, index);
						break;
				}
				pos += 33;
				switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 680, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 681, index);
						break;
					case -3:
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 682, index);
						break;
				}
				pos += 9;
				pos += 40;
				zipPos = pos;
				pos += 10;
				cityPos = pos;
				pos += 34;
				country = Misc.pfd_svchk_sasc_n_ldkz(data, pos, date.m_iVerarbDate);
				countryKey = country.m_iSasc;
				if (country.m_iReturn != 0)
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 690, index);
				}
				pos += 3;
				switch (Misc.pfd_svchk_plz2(data, zipPos, 10, countryKey, rec.m_iCharset, date.m_iVerarbDate))
				{
					case -1:
						A1Check.A1_ADD_ERROR_IDX(rec, 482, index);
						break;
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 683, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 684, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 685, index);
						break;
				}
				switch (Misc.pfd_svchk_ort2(data, cityPos, 34, rec.m_iCharset, countryKey, date.m_iVerarbDate))
				{
					case -2:
						A1Check.A1_ADD_ERROR_IDX(rec, 686, index);
						break;
					case -3:
						A1Check.A1_ADD_ERROR_IDX(rec, 687, index);
						break;
					case -4:
						A1Check.A1_ADD_ERROR_IDX(rec, 688, index);
						break;
					case -5:
						A1Check.A1_ADD_ERROR_IDX(rec, 689, index);
						break;
				}
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR_IDX(rec, 502, index);
				}
				pos += 100;
			}
			// A 74/78 byte (691) comes first, then a byte that must be 49 or 50 (692).
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 691);
			}
			pos++;
			if (data[pos] != 49 && data[pos] != 50)
			{
				A1Check.A1_ADD_ERROR(rec, 692);
			}
			pos++;
			// A required 30-byte field (483) comes first. Then pfd_svchk_str runs with mode
			// argument 2 instead of 0, followed by hausnr, 40 skipped bytes, and plz2 and ort2
			// with key 0, since this part carries no key.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				A1Check.A1_ADD_ERROR(rec, 483);
			}
			pos += 30;
			switch (Misc.pfd_svchk_str(data, pos, 33, 2, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -3:
					A1Check.A1_ADD_ERROR(rec, 693);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 694);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 695);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 696);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 697);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 698);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 699);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 700);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 701);
					break;
			}
			pos += 33;
			switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 702);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 703);
					break;
				case -3:
				case -4:
					A1Check.A1_ADD_ERROR(rec, 704);
					break;
			}
			pos += 9;
			pos += 40;
			switch (Misc.pfd_svchk_plz2(data, pos, 10, 0, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 484);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 705);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 706);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 707);
					break;
			}
			pos += 10;
			switch (Misc.pfd_svchk_ort2(data, pos, 34, rec.m_iCharset, 0, date.m_iVerarbDate))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 708);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 709);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 710);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 711);
					break;
			}
			pos += 34;
			// A digit of 0 or 1 (485). A count of 1 deducts one A1_DXAV_BLOCK_ANSPRECHPARTNER
			// block of 1 + 30 + 30 + 20 + 20 + 20 + 20 + 20 + 70 + 32 + 100 = 363 bytes.
			int partnerCount = data[pos] - 48;
			if (partnerCount != 0 && partnerCount != 1)
			{
				A1Check.A1_ADD_ERROR(rec, 485);
			}
			pos++;
			if (partnerCount == 1)
			{
				remaining -= A1Check.A1_DXAV_BLOCK_ANSPRECHPARTNER;
				ret.m_iDataLength += A1Check.A1_DXAV_BLOCK_ANSPRECHPARTNER;
				if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
				{
					A1Check.A1_ADD_ERROR(rec, 712);
				}
				pos++;
				sameName = false;
				switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 486);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 713);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 714);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 715);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 716);
						break;
					case -6:
					case -7:
						A1Check.A1_ADD_ERROR(rec, 717);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 720);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 721);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 718);
						break;
					case 1:
						sameName = true;
						break;
				}
				pos += 30;
				switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 487);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 722);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 723);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 724);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 725);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 726);
						break;
					case -8:
						A1Check.A1_ADD_ERROR(rec, 727);
						break;
					case -9:
						A1Check.A1_ADD_ERROR(rec, 728);
						break;
					case -10:
						A1Check.A1_ADD_ERROR(rec, 730);
						break;
					case -11:
						A1Check.A1_ADD_ERROR(rec, 729);
						break;
					case 1:
						if (sameName)
						{
							A1Check.A1_ADD_ERROR(rec, 488);
						}
						break;
				}
				pos += 30;
				switch (Misc.pfd_svchk_vosa(data, pos, 20, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 731);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 732);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 733);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 734);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 735);
						break;
				}
				pos += 20;
				switch (Misc.CheckNameAddition(data, pos, 20, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 736);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 737);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 738);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 739);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 740);
						break;
				}
				pos += 20;
				switch (Misc.pfd_svchk_titel(data, pos, 20, rec.m_iCharset))
				{
					case -1:
						A1Check.A1_ADD_ERROR(rec, 741);
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 742);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 743);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 744);
						break;
					case -5:
						A1Check.A1_ADD_ERROR(rec, 745);
						break;
					case -6:
						A1Check.A1_ADD_ERROR(rec, 746);
						break;
					case -7:
						A1Check.A1_ADD_ERROR(rec, 747);
						break;
				}
				pos += 20;
				// A required 20-byte field (489) and 20 unchecked bytes come next, then an email
				// field where only -2 and -3 are errors.
				if (Misc.pfd_svchk_is_empty(data, pos, 20))
				{
					A1Check.A1_ADD_ERROR(rec, 489);
				}
				pos += 20;
				pos += 20;
				switch (Misc.pfd_svchk_email(data, pos, 70, rec.m_iCharset))
				{
					case -2:
						A1Check.A1_ADD_ERROR(rec, 748);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 749);
						break;
				}
				pos += 70;
				// azvu runs before the blankness test on the 32-byte field (750 or 490). A
				// 100-byte area that must be blank follows (491).
				if (Misc.pfd_svchk_azvu(data, pos, 32, rec.m_iCharset) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 750);
				}
				else if (Misc.pfd_svchk_is_empty(data, pos, 32))
				{
					A1Check.A1_ADD_ERROR(rec, 490);
				}
				pos += 32;
				if (!Misc.pfd_svchk_is_empty(data, pos, 100))
				{
					A1Check.A1_ADD_ERROR(rec, 491);
				}
				pos += 100;
			}
			// A second fixed part without a key: a required 30-byte field (492), str with mode 2,
			// hausnr, and plz2 and ort2 with key 0. Unlike the part before, no 40-byte gap follows
			// the 9-byte field.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				A1Check.A1_ADD_ERROR(rec, 492);
			}
			pos += 30;
			switch (Misc.pfd_svchk_str(data, pos, 33, 2, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -3:
					A1Check.A1_ADD_ERROR(rec, 751);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 752);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 753);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 754);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 755);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 756);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 757);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 758);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 759);
					break;
			}
			pos += 33;
			switch (Misc.pfd_svchk_hausnr(data, pos, 9, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 760);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 761);
					break;
				case -3:
				case -4:
					A1Check.A1_ADD_ERROR(rec, 762);
					break;
			}
			pos += 9;
			switch (Misc.pfd_svchk_plz2(data, pos, 10, 0, rec.m_iCharset, date.m_iVerarbDate))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 493);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 763);
					break;
			}
			pos += 10;
			switch (Misc.pfd_svchk_ort2(data, pos, 34, rec.m_iCharset, 0, date.m_iVerarbDate))
			{
				case -2:
					A1Check.A1_ADD_ERROR(rec, 764);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 765);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 766);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 767);
					break;
			}
			pos += 34;
			// Six bytes that must each be 74 or 78, with codes 768 to 773.
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 768);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 769);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 770);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 771);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 772);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 773);
			}
			pos++;
			// Subtracting A1_DXAV_MIN_LENGTH from remaining gives the bytes from the tail onward.
			// The tail uses the same 500 or 3 + 497 split as a1_dxa1, but the split switches at
			// version 10200 and the codes are 494, 566 and 107.
			remaining += -A1Check.A1_DXAV_MIN_LENGTH;
			byte[] buffer;
			if (version < 10200)
			{
				buffer = (remaining < 500) ? Misc.CopySegment(data, pos, remaining, 500) : null;
				if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 500))
				{
					A1Check.A1_ADD_ERROR(rec, 494);
				}
				pos += 500;
				remaining += -500;
			}
			else
			{
				buffer = (remaining < 3) ? Misc.CopySegment(data, pos, remaining, 3) : null;
				int stateKey = Misc.pfd_svchk_get_int((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 3);
				if (stateKey == -1)
				{
					A1Check.A1_ADD_ERROR(rec, 566);
				}
				else if (Misc.pfd_svchk_ldkz_key(stateKey, date.m_iVerarbDate) == 1)
				{
					A1Check.A1_ADD_ERROR(rec, 566);
				}
				pos += 3;
				remaining += -3;
				buffer = (remaining < 497) ? Misc.CopySegment(data, pos, remaining, 497) : null;
				if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 497))
				{
					A1Check.A1_ADD_ERROR(rec, 107);
				}
				pos += 497;
				remaining += -497;
			}
			length -= A1Check.A1_DXAV_LENGTH + addressCount * A1Check.A1_DXAV_BLOCK_ANSCHRIFT + contactCount * A1Check.A1_DXAV_BLOCK_KONTAKTANSCHRIFT + abroadCount * A1Check.A1_DXAV_BLOCK_AUSLANDSBESCHAEFTIGUNG + workplaceCount * A1Check.A1_DXAV_BLOCK_EINSATZORT + partnerCount * A1Check.A1_DXAV_BLOCK_ANSPRECHPARTNER;
			if (length > 0)
			{
				// Leftover bytes are fatal with code 774 unless flag bit 2 is set and each of them
				// is 32.
				if ((rec.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(rec, 774);
				}
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(rec, 774);
					}
					length--;
					pos++;
				}
			}
			return rec.m_iErrorCount;
		}

		/// <summary>
		/// Checks the record whose first 4 bytes must match Misc.DxabTable. The header, person
		/// fields, an optional 12-byte field, two more azvu fields and an employer number take 293
		/// bytes. A required 1500-byte area, 64 unchecked bytes and a 500-byte blank area follow.
		/// Fatal length faults use code 833.
		/// </summary>
		internal static int a1_dxab(Misc.ErrorRecord rec, Misc.Return_pfd_svchk_ds_ncsz ret, byte[] data, int number, byte[] extra, string dateText)
		{
			Misc.Return_pfd_svchk_get_verarbdate date = Misc.pfd_svchk_get_verarbdate(dateText);
			int pos = 0;
			int length = data.Length;
			if (length != A1Check.A1_DXAB_LENGTH)
			{
				ret.m_iDataLength = A1Check.A1_DXAB_LENGTH;
				if (length < A1Check.A1_DXAB_LENGTH && ((rec.m_iFlags & 1) == 0 || length < A1Check.A1_DXAB_MIN_LENGTH))
				{
					return Misc.pfd_svchk_add_error(rec, 833);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.DxabTable, 0, 4) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 775);
			}
			pos += 4;
			int version = Misc.pfd_svchk_get_int(data, pos, 6);
			// Version 10000 is accepted below processing date 20190701 and 10100 from then on.
			// Anything else gives code 776.
			if (version == 10000)
			{
				if (date.m_iVerarbDate >= 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 776);
				}
			}
			else if (version == 10100)
			{
				if (date.m_iVerarbDate < 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 776);
				}
			}
			else
			{
				A1Check.A1_ADD_ERROR(rec, 776);
			}
			pos += 6;
			int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 785);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 786);
				}
			}
			else if (Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 785);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 785);
			}
			pos += 7;
			int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (receiverNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 787);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 788);
				}
			}
			else if (Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 787);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 787);
			}
			pos += 7;
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 777);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_time(data, pos) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 777);
			}
			pos += 6;
			pos += 6;
			// This 32-byte field gets only the azvu test (789); blankness is not checked.
			if (Misc.pfd_svchk_azvu(data, pos, 32, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 789);
			}
			pos += 32;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 790);
			}
			pos++;
			if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
			{
				A1Check.A1_ADD_ERROR(rec, 791);
			}
			pos++;
			bool sameName = false;
			switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 778);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 792);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 793);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 794);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 795);
					break;
				case -6:
				case -7:
					A1Check.A1_ADD_ERROR(rec, 796);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 799);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 800);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 797);
					break;
				case 1:
					sameName = true;
					break;
			}
			pos += 30;
			switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 779);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 801);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 802);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 803);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 804);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 805);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 806);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 807);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 809);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 808);
					break;
				case 1:
					if (sameName)
					{
						A1Check.A1_ADD_ERROR(rec, 780);
					}
					break;
			}
			pos += 30;
			switch (Misc.pfd_svchk_vosa(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 810);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 811);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 812);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 813);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 814);
					break;
			}
			pos += 20;
			switch (Misc.CheckNameAddition(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 815);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 816);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 817);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 818);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 819);
					break;
			}
			pos += 20;
			switch (Misc.pfd_svchk_titel(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 820);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 821);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 822);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 823);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 824);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 825);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 826);
					break;
			}
			pos += 20;
			// A blank 12-byte field is an error (781) only below version 10100. A filled one goes
			// through pfd_svchk_svnr, where -2 to -4 give 827 to 829 and any other nonzero result
			// gives 781.
			if (Misc.pfd_svchk_is_empty(data, pos, 12))
			{
				if (version < 10100)
				{
					A1Check.A1_ADD_ERROR(rec, 781);
				}
			}
			else
			{
				switch (Misc.pfd_svchk_svnr(data, pos, 0, 0).m_iReturn)
				{
					case 0:
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 827);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 828);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 829);
						break;
					default:
						A1Check.A1_ADD_ERROR(rec, 781);
						break;
				}
			}
			pos += 12;
			// azvu runs before the blankness test (830 or 782). The 20-byte field after it also
			// uses code 830.
			if (Misc.pfd_svchk_azvu(data, pos, 32, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 830);
			}
			else if (Misc.pfd_svchk_is_empty(data, pos, 32))
			{
				A1Check.A1_ADD_ERROR(rec, 782);
			}
			pos += 32;
			if (Misc.pfd_svchk_azvu(data, pos, 20, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 830);
			}
			pos += 20;
			// An 8-byte number with 7 blank bytes after it; every failure gives 832.
			int employerNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (employerNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 832);
			}
			else if (Misc.pfd_svchk_betrnr(employerNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 832);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 832);
			}
			pos += 7;
			// pos is 293 here, so length becomes the number of bytes from the 1500-byte area
			// onward.
			length += -293;
			// The 1500-byte area is required, and a blank one gives 783. A short tail is tested
			// through a CopySegment buffer of that width.
			byte[] buffer = (length < 1500) ? Misc.CopySegment(data, pos, length, 1500) : null;
			if (Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 1500))
			{
				A1Check.A1_ADD_ERROR(rec, 783);
			}
			pos += 1500;
			length += -1500;
			// 64 bytes are stepped over without any test, and length is reduced by the same amount
			// to stay in step.
			pos += 64;
			length += -64;
			// A 500-byte area that must be blank (784).
			buffer = (length < 500) ? Misc.CopySegment(data, pos, length, 500) : null;
			if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 500))
			{
				A1Check.A1_ADD_ERROR(rec, 784);
			}
			pos += 500;
			length += -500;
			if (length > 0)
			{
				if ((rec.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(rec, 833);
				}
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(rec, 833);
					}
					length--;
					pos++;
				}
			}
			return rec.m_iErrorCount;
		}

		/// <summary>
		/// Checks the record whose first 4 bytes match Misc.DxaaTable. Up to offset 293 it follows
		/// a1_dxab, with codes 834 to 892. After that come a 2-digit value, a required 1000-byte
		/// field, a required 1500-byte area and a 500-byte blank area. Fatal length faults use code
		/// 894.
		/// </summary>
		internal static int a1_dxaa(Misc.ErrorRecord rec, Misc.Return_pfd_svchk_ds_ncsz ret, byte[] data, int number, byte[] extra, string dateText)
		{
			Misc.Return_pfd_svchk_get_verarbdate date = Misc.pfd_svchk_get_verarbdate(dateText);
			int pos = 0;
			int length = data.Length;
			if (length != A1Check.A1_DXAA_LENGTH)
			{
				ret.m_iDataLength = A1Check.A1_DXAA_LENGTH;
				if (length < A1Check.A1_DXAA_LENGTH && ((rec.m_iFlags & 1) == 0 || length < A1Check.A1_DXAA_MIN_LENGTH))
				{
					return Misc.pfd_svchk_add_error(rec, 894);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.DxaaTable, 0, 4) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 834);
			}
			pos += 4;
			int version = Misc.pfd_svchk_get_int(data, pos, 6);
			// Version 10000 is rejected when the processing date is above 20190701, and 10100 when
			// it is below. Any other version gives 835. Example: a date of exactly 20190701 passes
			// with either version.
			if (version == 10000)
			{
				if (date.m_iVerarbDate > 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 835);
				}
			}
			else if (version == 10100)
			{
				if (date.m_iVerarbDate < 20190701)
				{
					A1Check.A1_ADD_ERROR(rec, 835);
				}
			}
			else
			{
				A1Check.A1_ADD_ERROR(rec, 835);
			}
			pos += 6;
			int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 845);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 846);
				}
			}
			else if (Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 845);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 845);
			}
			pos += 7;
			int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (receiverNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 847);
			}
			else if (data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
				{
					A1Check.A1_ADD_ERROR(rec, 848);
				}
			}
			else if (Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 847);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 847);
			}
			pos += 7;
			if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 836);
			}
			pos += 8;
			if (Misc.pfd_svchk_get_time(data, pos) == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 836);
			}
			pos += 6;
			pos += 6;
			if (Misc.pfd_svchk_azvu(data, pos, 32, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 849);
			}
			pos += 32;
			if (data[pos] != 74 && data[pos] != 78)
			{
				A1Check.A1_ADD_ERROR(rec, 850);
			}
			pos++;
			if (data[pos] != 77 && data[pos] != 87 && data[pos] != 88)
			{
				A1Check.A1_ADD_ERROR(rec, 851);
			}
			pos++;
			bool sameName = false;
			switch (Misc.pfd_svchk_vona(data, pos, 30, Misc.CompareBytes(data, pos + 30, data, pos, 30) == 0, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 837);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 852);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 853);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 854);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 855);
					break;
				case -6:
				case -7:
					A1Check.A1_ADD_ERROR(rec, 856);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 859);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 860);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 857);
					break;
				case 1:
					sameName = true;
					break;
			}
			pos += 30;
			switch (Misc.CheckNameField(data, pos, 30, rec.m_iCharset, date.m_iVerarbDate, 14))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 838);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 861);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 862);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 863);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 864);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 865);
					break;
				case -8:
					A1Check.A1_ADD_ERROR(rec, 866);
					break;
				case -9:
					A1Check.A1_ADD_ERROR(rec, 867);
					break;
				case -10:
					A1Check.A1_ADD_ERROR(rec, 869);
					break;
				case -11:
					A1Check.A1_ADD_ERROR(rec, 868);
					break;
				case 1:
					if (sameName)
					{
						A1Check.A1_ADD_ERROR(rec, 839);
					}
					break;
			}
			pos += 30;
			switch (Misc.pfd_svchk_vosa(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 870);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 871);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 872);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 873);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 874);
					break;
			}
			pos += 20;
			switch (Misc.CheckNameAddition(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 875);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 876);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 877);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 878);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 879);
					break;
			}
			pos += 20;
			switch (Misc.pfd_svchk_titel(data, pos, 20, rec.m_iCharset))
			{
				case -1:
					A1Check.A1_ADD_ERROR(rec, 880);
					break;
				case -2:
					A1Check.A1_ADD_ERROR(rec, 881);
					break;
				case -3:
					A1Check.A1_ADD_ERROR(rec, 882);
					break;
				case -4:
					A1Check.A1_ADD_ERROR(rec, 883);
					break;
				case -5:
					A1Check.A1_ADD_ERROR(rec, 884);
					break;
				case -6:
					A1Check.A1_ADD_ERROR(rec, 885);
					break;
				case -7:
					A1Check.A1_ADD_ERROR(rec, 886);
					break;
			}
			pos += 20;
			if (Misc.pfd_svchk_is_empty(data, pos, 12))
			{
				if (version < 10100)
				{
					A1Check.A1_ADD_ERROR(rec, 840);
				}
			}
			else
			{
				switch (Misc.pfd_svchk_svnr(data, pos, 0, 0).m_iReturn)
				{
					case 0:
						break;
					case -2:
						A1Check.A1_ADD_ERROR(rec, 887);
						break;
					case -3:
						A1Check.A1_ADD_ERROR(rec, 888);
						break;
					case -4:
						A1Check.A1_ADD_ERROR(rec, 889);
						break;
					default:
						A1Check.A1_ADD_ERROR(rec, 840);
						break;
				}
			}
			pos += 12;
			if (Misc.pfd_svchk_azvu(data, pos, 32, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 891);
			}
			else if (Misc.pfd_svchk_is_empty(data, pos, 32))
			{
				A1Check.A1_ADD_ERROR(rec, 841);
			}
			pos += 32;
			if (Misc.pfd_svchk_azvu(data, pos, 20, rec.m_iCharset) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 890);
			}
			pos += 20;
			int employerNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (employerNumber == -1)
			{
				A1Check.A1_ADD_ERROR(rec, 892);
			}
			else if (Misc.pfd_svchk_betrnr(employerNumber, 1L, 0) != 0)
			{
				A1Check.A1_ADD_ERROR(rec, 892);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				A1Check.A1_ADD_ERROR(rec, 892);
			}
			pos += 7;
			// The 2-digit value at offset 293 must be 1 to 15 below version 10100 and 1 to 16 from
			// 10100 on, code 893 otherwise.
			int reason = Misc.pfd_svchk_get_int(data, pos, 2);
			if (version < 10100)
			{
				if (reason < 1 || reason > 15)
				{
					A1Check.A1_ADD_ERROR(rec, 893);
				}
			}
			else if (reason < 1 || reason > 16)
			{
				A1Check.A1_ADD_ERROR(rec, 893);
			}
			pos += 2;
			// A 1000-byte field that must not be blank (842).
			if (Misc.pfd_svchk_is_empty(data, pos, 1000))
			{
				A1Check.A1_ADD_ERROR(rec, 842);
			}
			pos += 1000;
			// pos is 1295 here (293 + 2 + 1000), so length becomes the number of bytes from the
			// 1500-byte area onward. The length gate with A1_DXAA_MIN_LENGTH 1296 ensures at least
			// one of them is present.
			length += -1295;
			// A required 1500-byte area (843) comes next, then a 500-byte area that must be blank
			// (844).
			byte[] buffer = (length < 1500) ? Misc.CopySegment(data, pos, length, 1500) : null;
			if (Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 1500))
			{
				A1Check.A1_ADD_ERROR(rec, 843);
			}
			pos += 1500;
			length += -1500;
			buffer = (length < 500) ? Misc.CopySegment(data, pos, length, 500) : null;
			if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 500))
			{
				A1Check.A1_ADD_ERROR(rec, 844);
			}
			pos += 500;
			length += -500;
			if (length > 0)
			{
				if ((rec.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(rec, 894);
				}
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(rec, 894);
					}
					length--;
					pos++;
				}
			}
			return rec.m_iErrorCount;
		}

		/// <summary>
		/// The class holds no instance state; all of its checks are static.
		/// </summary>
		public A1Check()
		{
		}

		/// <summary>
		/// Public entry for the preliminary record. charset is the character set and flags the check flags, with
		/// bit 1 allowing shortened records and bit 2 allowing trailing spaces. data is the record
		/// and processingDate the processing date text.
		/// </summary>
		public static Misc.Return_pfd_svchk_vosz pfd_svchk_a1_vosx(int charset, int flags, byte[] data, string processingDate)
		{
			Misc.ErrorRecord rec = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
			// The charset check runs before anything else. A non-null array from pfd_svchk_charset
			// is returned as the error text with m_iErrorCount 1, and data is never read.
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			// The checker reads charset and flags from rec, so both must be set before the call.
			rec.m_iCharset = charset;
			rec.m_iFlags = flags;
			try
			{
				// A PfdMaxErrorException ends the walk. The result then reports 9, and its
				// messages are still written from what rec has collected.
				result.m_iErrorCount = A1Check.a1_vosx(rec, result, data, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			// Messages are built only for a nonzero count, from the codes in rec and
			// A1Error.ErrorMessages at width PFD_SVCHK_A1_DBFE_LENGTH. A clean record keeps the
			// null m_strarrayDbfe left by the charset check.
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(rec, A1Error.ErrorMessages, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same sequence as pfd_svchk_a1_vosx, but with Misc.m_bytearrayDSKO passed to the charset
		/// check. vfmm, voszData and processingDate are forwarded as a1_dxko's number, extra and
		/// dateText.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_a1_dxko(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord rec = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			rec.m_iCharset = charset;
			rec.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = A1Check.a1_dxko(rec, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(rec, A1Error.ErrorMessages, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same sequence as pfd_svchk_a1_vosx, using Misc.m_bytearrayNCSZ for the charset check.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_a1_ncsx(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate, int recordCount)
		{
			Misc.ErrorRecord rec = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			rec.m_iCharset = charset;
			rec.m_iFlags = flags;
			try
			{
				// The closing record needs no processing date or position number; recordCount is the
				// expected record count, and 0 means none is expected.
				result.m_iErrorCount = A1Check.a1_ncsx(rec, result, data, voszData, recordCount);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(rec, A1Error.ErrorMessages, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same sequence, with Misc.Dxa1Table for the charset check and a1_dxa1 as the checker.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_a1_dxa1(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord rec = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.Dxa1Table, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			rec.m_iCharset = charset;
			rec.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = A1Check.a1_dxa1(rec, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(rec, A1Error.ErrorMessages, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same sequence, with Misc.DxavTable for the charset check and a1_dxav as the checker.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_a1_dxav(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord rec = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.DxavTable, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			rec.m_iCharset = charset;
			rec.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = A1Check.a1_dxav(rec, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(rec, A1Error.ErrorMessages, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same sequence, with Misc.DxabTable for the charset check and a1_dxab as the checker.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_a1_dxab(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord rec = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.DxabTable, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			rec.m_iCharset = charset;
			rec.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = A1Check.a1_dxab(rec, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(rec, A1Error.ErrorMessages, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same sequence, with Misc.DxaaTable for the charset check and a1_dxaa as the checker.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_a1_dxaa(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord rec = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.DxaaTable, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			rec.m_iCharset = charset;
			rec.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = A1Check.a1_dxaa(rec, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(rec, A1Error.ErrorMessages, A1Check.PFD_SVCHK_A1_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// 4 + 6 + 3 + 2 + 8 + 7 + 8 + 7 + 20 + 6 = 71 fixed bytes (A1_VOSZ_MIN_LENGTH), plus the
		/// 100-byte area.
		/// </summary>
		public const int A1_VOSZ_LENGTH = 171;

		public const int A1_VOSZ_MIN_LENGTH = 71;

		/// <summary>
		/// 272 bytes of fixed fields, 70 for the email field and 100 blank bytes. The 273-byte
		/// minimum reaches one byte into the email field.
		/// </summary>
		public const int A1_DSKO_LENGTH = 442;

		public const int A1_DSKO_MIN_LENGTH = 273;

		/// <summary>
		/// 4 + 6 + 6 = 16 (A1_NCSZ_MIN_LENGTH) plus 100 blank bytes. a1_dxa1 also uses this value
		/// as the width of a 116-byte part inside its A1_DXA1_BLOCK_ZUSTAENDIGKEIT block.
		/// </summary>
		public const int A1_NCSZ_LENGTH = 116;

		public const int A1_NCSZ_MIN_LENGTH = 16;

		/// <summary>
		/// The 923-byte minimum plus the 500-byte tail. The minimum includes one
		/// A1_DXA1_BLOCK_ANSCHRIFT block and every count digit.
		/// </summary>
		public const int A1_DXA1_LENGTH = 1423;

		public const int A1_DXA1_MIN_LENGTH = 923;

		/// <summary>
		/// Per-count block sizes used by a1_dxa1. Each equals the byte walk of its block, e.g. 230
		/// = 1 + 33 + 9 + 40 + 10 + 34 + 3 + 100 and 16 = two 8-byte dates.
		/// </summary>
		public const int A1_DXA1_BLOCK_ANSCHRIFT = 230;

		public const int A1_DXA1_BLOCK_KONTAKTANSCHRIFT = 290;

		public const int A1_DXA1_BLOCK_ZUSTAENDIGKEIT = 465;

		public const int A1_DXA1_BLOCK_BESCHAEFTIGUNGSTELLE = 259;

		public const int A1_DXA1_BLOCK_ENTSENDUNG = 16;

		public const int A1_DXA1_BLOCK_ABLOESUNG = 262;

		public const int A1_DXA1_BLOCK_KONTAKTPERS_AG = 161;

		/// <summary>
		/// Used by a1_dxav's length gate. remaining is reduced by A1_DXAV_MIN_LENGTH before the
		/// tail checks.
		/// </summary>
		public const int A1_DXAV_LENGTH = 2459;

		public const int A1_DXAV_MIN_LENGTH = 2448;

		public const int A1_DXAV_BLOCK_ANSCHRIFT = 230;

		public const int A1_DXAV_BLOCK_KONTAKTANSCHRIFT = 290;

		public const int A1_DXAV_BLOCK_AUSLANDSBESCHAEFTIGUNG = 183;

		public const int A1_DXAV_BLOCK_EINSATZORT = 259;

		public const int A1_DXAV_BLOCK_ANSPRECHPARTNER = 363;

		/// <summary>
		/// A1_DXAB_MIN_LENGTH 294 is the 293 fixed bytes plus one byte of the required 1500-byte
		/// area. A1_DXAA_MIN_LENGTH 1296 is likewise 1295 plus one.
		/// </summary>
		public const int A1_DXAB_LENGTH = 1857;

		public const int A1_DXAB_MIN_LENGTH = 294;

		public const int A1_DXAA_LENGTH = 2795;

		public const int A1_DXAA_MIN_LENGTH = 1296;

		/// <summary>
		/// Width passed to pfd_svchk_charset and pfd_svchk_write_error by every wrapper.
		/// </summary>
		public const int PFD_SVCHK_A1_DBFE_LENGTH = 76;
	}
}
