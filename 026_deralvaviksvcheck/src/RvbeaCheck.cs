/*
 * Checks fixed-layout byte records of six kinds field by field and collects numbered error codes.
 * Each public entry point (the Validate methods and pfd_svchk_rvbea_dxar) first asks
 * Misc.pfd_svchk_charset whether the charset suits the record's table. If it does, it stores
 * charset and flags in a new ErrorRecord, runs the matching internal check, and turns any
 * collected errors into message lines with pfd_svchk_write_error. The internal checks walk the
 * array with a running pos and a count of remaining bytes, testing identifiers, numeric and empty
 * fields, sender and receiver numbers and, for some kinds, repeated blocks whose counts are read
 * from the record itself. Flag bit 2 lets every kind carry surplus bytes, provided each is byte
 * 32; flag bit 1 tolerates short VOS and DSKO records. Field faults are recorded and the walk
 * continues, while a PfdMaxErrorException from the error list ends the check, and the wrapper then
 * reports count 9.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.ralvavik.svcheck
{
	/// <summary>
	/// Holds only constants and static methods; the public constructor does nothing.
	/// </summary>
	public class RvbeaCheck : java.lang.Object
	{
		/// <summary>
		/// 171 is the 71 header bytes plus a 100-byte reserved tail. The minimum of 71 is the
		/// header alone and is accepted only when flag bit 1 allows short records.
		/// </summary>
		public const int RVBEA_VOSZ_LENGTH = 171;
		public const int RVBEA_VOSZ_MIN_LENGTH = 71;

		/// <summary>
		/// 442 is 272 bytes of fixed fields, a 70-byte e-mail field and a 100-byte reserved tail.
		/// Records down to 273 bytes pass under flag bit 1.
		/// </summary>
		public const int RVBEA_DSKO_LENGTH = 442;
		public const int RVBEA_DSKO_MIN_LENGTH = 273;

		/// <summary>
		/// 116 is 16 header bytes (identifier, version, count) plus 100 reserved bytes. The minimum
		/// of 16 is used only to find where the tail starts.
		/// </summary>
		public const int RVBEA_NCSZ_LENGTH = 116;
		public const int RVBEA_NCSZ_MIN_LENGTH = 16;

		/// <summary>
		/// 174 is 74 header bytes plus a 100-byte trailer, and each block adds 131 bytes (31
		/// checked bytes and 100 reserved). The minimum of 105 is 74 + 31.
		/// </summary>
		public const int RVBEA_DXRR_LENGTH = 174;
		public const int RVBEA_DXRR_MIN_LENGTH = 105;
		public const int RVBEA_DXRR_BLOCK_LENGTH = 131;
		public const int RVBEA_DXRR_MIN_BLOCK_LENGTH = 31;

		/// <summary>
		/// 470 is a 160-byte header, a 2-byte count, 200 + 8 skipped bytes and a 100-byte trailer.
		/// Each first block adds 15 bytes and each second block adds 106 (6 numeric bytes plus 100
		/// reserved). The minimum of 168 is 160 + 2 + 6.
		/// </summary>
		public const int RVBEA_DXAR_LENGTH = 470;
		public const int RVBEA_DXAR_MIN_LENGTH = 168;
		public const int RVBEA_DXAR_BLOCK_LENGTH_1 = 15;
		public const int RVBEA_DXAR_BLOCK_LENGTH_2 = 106;
		public const int RVBEA_DXAR_MIN_BLOCK_LENGTH_2 = 6;

		/// <summary>
		/// 261 is a 161-byte header, which ends in a reason code and a block count, plus a 100-byte
		/// trailer. Each block adds 511 bytes (11 field bytes plus 500 reserved), and each value
		/// entry inside a block adds 30.
		/// </summary>
		public const int RVBEA_DXEB_LENGTH = 261;
		public const int RVBEA_DXEB_MIN_LENGTH = 161;
		public const int RVBEA_DXEB_BLOCK_LENGTH_1 = 511;
		public const int RVBEA_DXEB_MIN_BLOCK_LENGTH_1 = 11;
		public const int RVBEA_DXEB_BLOCK_LENGTH_2 = 30;
		public const int RVBEA_DXEB_MIN_BLOCK_LENGTH_2 = 16;

		/// <summary>
		/// This line width is passed both to pfd_svchk_charset and to pfd_svchk_write_error when
		/// m_strarrayDbfe is built.
		/// </summary>
		public const int PFD_SVCHK_RVBEA_DBFE_LENGTH = 76;

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[LineNumberTable(new byte[] {
			53, 103, 103, 98, 131, 136, 139, 136, 138, 133,
			226, 70, 138, 194, 235, 69, 144, 167, 164, 143,
			167, 164, 98, 131, 144, 99, 133, 144, 99, 197,
			167, 132, 138, 199, 167, 164, 138, 133, 201, 133,
			135, 138, 169, 140, 169, 132, 137, 231, 69, 132,
			138, 167, 164, 138, 133, 201, 133, 137, 169, 132,
			135, 138, 170, 140, 231, 69, 132, 138, 167, 164,
			139, 101, 237, 69, 138, 133, 202, 138, 138, 143,
			200, 164, 137, 133, 168, 164, 196, 138, 168, 100,
			165, 133, 206, 163, 154, 167, 101, 165, 132, 138,
			132, 135, 235, 60, 234, 74, 203
		})]
		internal static int CheckVosRecord(de.ralvavik.svcheck.Misc.ErrorRecord errors, de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz result, byte[] data, string dateString)
		{
			// The record is read as: 4-byte identifier, 6-byte version, 3-byte direction, 2 empty
			// bytes, sender and receiver (8 digits plus 7 empty bytes each), 20-byte creation
			// stamp, 6 numeric bytes and 100 reserved bytes. The processing date from dateString
			// bounds the creation date. The method returns the error count, or the result of
			// pfd_svchk_add_error when a length failure ends it early.
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_get_verarbdate verarbDate = de.ralvavik.svcheck.Misc.pfd_svchk_get_verarbdate(dateString);
			// This is reset first so that an early length return leaves no direction code behind.
			result.m_iVFMM = 0;
			int pos = 0;
			int remaining = data.Length;
			// A wrong length also reports the expected 171 in m_iDataLength. A shorter record is
			// allowed only with flag bit 1 and at least 71 bytes; a longer one only with flag bit
			// 2, and its surplus is checked at the end. For example, 150 bytes with flag bit 1
			// passes here, while 60 bytes fails with error 12 whatever the flags.
			if (remaining != RVBEA_VOSZ_LENGTH)
			{
				result.m_iDataLength = RVBEA_VOSZ_LENGTH;
				if (remaining < RVBEA_VOSZ_LENGTH)
				{
					if ((errors.m_iFlags & 1) == 0 || remaining < RVBEA_VOSZ_MIN_LENGTH)
					{
						return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 12);
					}
				}
				else if ((errors.m_iFlags & 2) == 0)
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 12);
				}
			}
			// Header errors are recorded and the walk goes on, so one record can yield several
			// codes.
			if (de.ralvavik.svcheck.Misc.CompareBytes(data, pos, de.ralvavik.svcheck.Misc.VosxTable, 0, 4) != 0)
			{
				RVBEA_ADD_ERROR(errors, 0);
			}
			pos += 4;
			// The 6-byte version must read exactly 10000, otherwise error 3 is recorded.
			if (de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 6) != 10000)
			{
				RVBEA_ADD_ERROR(errors, 3);
			}
			pos += 6;
			int vfmm = 0;
			// direction stays -1 when neither table matches. The sender and receiver checks below
			// then skip their role-specific rules and test only whether the number can be read.
			int direction = -1;
			if (de.ralvavik.svcheck.Misc.CompareBytes(de.ralvavik.svcheck.Misc.ArvTable, 0, data, pos, 3) == 0)
			{
				direction = 1;
				vfmm = 78;
			}
			else if (de.ralvavik.svcheck.Misc.CompareBytes(de.ralvavik.svcheck.Misc.RvaTable, 0, data, pos, 3) == 0)
			{
				direction = 0;
				vfmm = 79;
			}
			else
			{
				RVBEA_ADD_ERROR(errors, 4);
			}
			pos += 3;
			// The 2 bytes after the direction must be empty; a filled one shares error 4 with an
			// unknown direction.
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 2))
			{
				RVBEA_ADD_ERROR(errors, 4);
			}
			// This is stored after the empty-field check, so 0 remains when the direction was not
			// recognised.
			result.m_iVFMM = vfmm;
			pos += 2;
			// -1 is the failure value of pfd_svchk_get_bbnr; only then does error 5 replace the
			// role checks.
			int senderNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 5);
			}
			else if (direction == 1)
			{
				// A leading byte 65 sends the number to pfd_svchk_special_betrnr (error 7) instead
				// of the ordinary pfd_svchk_betrnr test (error 5).
				if ((sbyte)data[pos] == 65)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 7);
					}
				}
				else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
				{
					RVBEA_ADD_ERROR(errors, 5);
				}
			}
			else if (direction == 0 && senderNumber != 66667777)
			{
				// In direction 0 the sender must be exactly 66667777; in direction 1 the same
				// value is required of the receiver below.
				RVBEA_ADD_ERROR(errors, 6);
			}
			pos += 8;
			// The 7 bytes after the number must be empty, reported under the sender's error 5.
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 5);
			}
			pos += 7;
			int receiverNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (receiverNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 8);
			}
			else if (direction == 1)
			{
				// These rules mirror the sender's. Direction 1 fixes the receiver to 66667777, and
				// direction 0 checks it with the special or ordinary test chosen by its first byte
				// (errors 9 and 8).
				if (receiverNumber != 66667777)
				{
					RVBEA_ADD_ERROR(errors, 8);
				}
			}
			else if (direction == 0)
			{
				if ((sbyte)data[pos] == 65)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 9);
					}
				}
				else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
				{
					RVBEA_ADD_ERROR(errors, 8);
				}
			}
			pos += 8;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 8);
			}
			pos += 7;
			// All 20 stamp bytes must be numeric; if not, the whole field is skipped with a single
			// error 10. Otherwise 8 bytes of date, 6 of time and 6 unchecked bytes are consumed,
			// so pos ends at the same place in both branches.
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 20))
			{
				pos += 20;
				RVBEA_ADD_ERROR(errors, 10);
			}
			else
			{
				// The date is valid only if it lies between the value pfd_svchk_sub_6months
				// returns for the processing date and the processing date itself, both ends
				// included. Any failure is error 10.
				int creationDate = de.ralvavik.svcheck.Misc.pfd_svchk_get_date(data, pos, 1);
				if (creationDate == -1)
				{
					RVBEA_ADD_ERROR(errors, 10);
				}
				else if (creationDate > verarbDate.m_iVerarbDate)
				{
					RVBEA_ADD_ERROR(errors, 10);
				}
				else if (creationDate < de.ralvavik.svcheck.Misc.pfd_svchk_sub_6months(verarbDate.m_iVerarbDate))
				{
					RVBEA_ADD_ERROR(errors, 10);
				}
				pos += 8;
				int creationTime = de.ralvavik.svcheck.Misc.pfd_svchk_get_time(data, pos);
				if (creationTime == -1)
				{
					RVBEA_ADD_ERROR(errors, 10);
				}
				pos += 6;
				pos += 6;
			}
			// The 6 bytes after the creation stamp need only be numeric (error 11).
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 6))
			{
				RVBEA_ADD_ERROR(errors, 11);
			}
			pos += 6;
			// After the 71 header bytes, remaining is what is left for the 100-byte reserved tail;
			// a 150-byte record leaves 79.
			remaining += RVBEA_VOSZ_MIN_LENGTH * -1;
			byte[] padded;
			// With fewer than 100 bytes left, CopySegment builds a 100-byte segment from the
			// remaining bytes, and the emptiness test runs on that copy at offset 0 instead of
			// reading 100 bytes of data where fewer exist. Otherwise data is tested in place.
			if (remaining < 100)
			{
				padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
			}
			else
			{
				padded = null;
			}
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
			{
				RVBEA_ADD_ERROR(errors, 1);
			}
			// For a short record remaining is now negative; it is positive only when there are
			// surplus bytes. For example, a 180-byte record leaves 9.
			pos += 100;
			remaining += -100;
			// Surplus bytes are accepted only under flag bit 2 and only if each one is byte 32.
			// The first other byte, or any surplus without the flag, ends the check with error 12.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) != 0)
				{
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 12);
						}
						remaining += -1;
						pos++;
					}
				}
				else
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 12);
				}
			}
			// This is reached only when no length error returned early, and the count includes
			// every field error recorded.
			return errors.m_iErrorCount;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[LineNumberTable(new byte[] {
			166, 117, 104
		})]
		internal static void RVBEA_ADD_ERROR(de.ralvavik.svcheck.Misc.ErrorRecord errors, int errorCode)
		{
			// Records one code and discards the return value of pfd_svchk_add_error, so callers
			// keep walking the record. A PfdMaxErrorException from it is not caught here and
			// reaches the public wrapper.
			de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, errorCode);
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[LineNumberTable(new byte[] {
			161, 24, 99, 130, 136, 139, 136, 138, 136, 226,
			70, 138, 194, 235, 69, 144, 168, 164, 143, 168,
			196, 196, 164, 139, 168, 197, 197, 165, 139, 168,
			165, 139, 168, 197, 197, 165, 149, 168, 164, 139,
			168, 165, 139, 168, 197, 133, 168, 133, 205, 162,
			156, 132, 138, 133, 138, 133, 168, 101, 165, 133,
			205, 162, 151, 168, 101, 165, 132, 138, 132, 135,
			235, 60, 234, 74, 203
		})]
		internal static int CheckDskoRecord(de.ralvavik.svcheck.Misc.ErrorRecord errors, de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Checks the identifier and version, then fixed text fields (most of them required), a
			// one-byte code, a 70-byte e-mail field and a 100-byte reserved tail.
			int remaining = data.Length;
			int pos = 0;
			// Uses the same tolerance rules as the VOS check, with 442 and 273 and error 28: a
			// short record needs flag bit 1 and a long one needs flag bit 2.
			if (remaining != RVBEA_DSKO_LENGTH)
			{
				result.m_iDataLength = RVBEA_DSKO_LENGTH;
				if (remaining < RVBEA_DSKO_LENGTH)
				{
					if ((errors.m_iFlags & 1) == 0 || remaining < RVBEA_DSKO_MIN_LENGTH)
					{
						return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 28);
					}
				}
				else if ((errors.m_iFlags & 2) == 0)
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 28);
				}
			}
			if (de.ralvavik.svcheck.Misc.CompareBytes(data, pos, de.ralvavik.svcheck.Misc.DxkoTable, 0, 4) != 0)
			{
				RVBEA_ADD_ERROR(errors, 13);
			}
			pos += 4;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 6) != 10000)
			{
				RVBEA_ADD_ERROR(errors, 14);
			}
			pos += 6;
			// The 15 bytes after the version are skipped without any check.
			pos += 7;
			pos += 8;
			// Unlike the VOS reserved fields, these fields are required, so an empty one is the
			// error. RVBEA_DXEB_BLOCK_LENGTH_2 supplies the 30-byte width.
			if (de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, RVBEA_DXEB_BLOCK_LENGTH_2))
			{
				RVBEA_ADD_ERROR(errors, 19);
			}
			pos += RVBEA_DXEB_BLOCK_LENGTH_2;
			// Two more 30-byte fields pass unchecked.
			pos += RVBEA_DXEB_BLOCK_LENGTH_2;
			pos += RVBEA_DXEB_BLOCK_LENGTH_2;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				RVBEA_ADD_ERROR(errors, 20);
			}
			pos += 10;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 34))
			{
				RVBEA_ADD_ERROR(errors, 21);
			}
			pos += 34;
			// 42 more bytes (33 and 9) are skipped, which brings pos to 201.
			pos += 33;
			pos += 9;
			// The byte at offset 201 must be 77, 87 or 88.
			if ((sbyte)data[pos] != 77 && (sbyte)data[pos] != 87 && (sbyte)data[pos] != 88)
			{
				RVBEA_ADD_ERROR(errors, 22);
			}
			pos++;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, RVBEA_DXEB_BLOCK_LENGTH_2))
			{
				RVBEA_ADD_ERROR(errors, 23);
			}
			pos += RVBEA_DXEB_BLOCK_LENGTH_2;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				RVBEA_ADD_ERROR(errors, 24);
			}
			pos += 20;
			pos += 20;
			// The fixed fields end at offset 272, so remaining now holds the bytes left for the
			// e-mail field and the tail. The minimum length of 273 guarantees at least one such
			// byte.
			remaining += -272;
			byte[] padded;
			// The 70-byte e-mail field gets the same short-record copy as the reserved tail.
			if (remaining < 70)
			{
				padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 70);
			}
			else
			{
				padded = null;
			}
			// pfd_svchk_email reports failures as -1, -2 and -3, which map to errors 25, 26 and
			// 27; any other value is accepted.
			int emailResult = de.ralvavik.svcheck.Misc.pfd_svchk_email((padded != null) ? padded : data, (padded != null) ? 0 : pos, 70, errors.m_iCharset);
			if (emailResult == -1)
			{
				RVBEA_ADD_ERROR(errors, 25);
			}
			else if (emailResult == -2)
			{
				RVBEA_ADD_ERROR(errors, 26);
			}
			else if (emailResult == -3)
			{
				RVBEA_ADD_ERROR(errors, 27);
			}
			pos += 70;
			remaining += -70;
			// For example, a 400-byte record accepted under flag bit 1 has 128 bytes after the
			// fixed fields: the e-mail field is read in place, and the 58 bytes left go through a
			// copy for the 100-byte tail.
			if (remaining < 100)
			{
				padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
			}
			else
			{
				padded = null;
			}
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
			{
				RVBEA_ADD_ERROR(errors, 15);
			}
			pos += 100;
			remaining += -100;
			// Surplus is handled as in the VOS check, with error 28.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) != 0)
				{
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 28);
						}
						remaining += -1;
						pos++;
					}
				}
				else
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 28);
				}
			}
			return errors.m_iErrorCount;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[LineNumberTable(new byte[] {
			161, 253, 98, 131, 133, 136, 133, 138, 194, 235,
			69, 144, 168, 164, 143, 168, 164, 138, 202, 132,
			140, 232, 69, 132, 165, 133, 205, 162, 151, 168,
			101, 165, 132, 138, 132, 135, 235, 60, 234, 74,
			203
		})]
		internal static int CheckNcszRecord(de.ralvavik.svcheck.Misc.ErrorRecord errors, de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] extraData, int expectedRecordCount)
		{
			// Checks the identifier, the version, a 6-digit count compared with
			// expectedRecordCount, and a 100-byte reserved tail.
			int pos = 0;
			int remaining = data.Length;
			if (remaining != RVBEA_NCSZ_LENGTH)
			{
				result.m_iDataLength = RVBEA_NCSZ_LENGTH;
				// Unlike VOS and DSKO, flag bit 1 plays no part here. Any record shorter than 116
				// bytes fails with error 99, and a longer one passes only under flag bit 2.
				if (remaining <= RVBEA_NCSZ_LENGTH || (errors.m_iFlags & 2) == 0)
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 99);
				}
			}
			if (de.ralvavik.svcheck.Misc.CompareBytes(data, pos, de.ralvavik.svcheck.Misc.NcsxTable, 0, 4) != 0)
			{
				RVBEA_ADD_ERROR(errors, 94);
			}
			pos += 4;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 6) != 10000)
			{
				RVBEA_ADD_ERROR(errors, 95);
			}
			pos += 6;
			// The count must be numeric (error 96) before it is compared.
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 6))
			{
				RVBEA_ADD_ERROR(errors, 96);
			}
			else if (expectedRecordCount != 0 && de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 6) != expectedRecordCount)
			{
				RVBEA_ADD_ERROR(errors, 97);
			}
			pos += 6;
			// The header ends at 16 bytes, which leaves 100 for a record of exact length.
			remaining += RVBEA_NCSZ_MIN_LENGTH * -1;
			byte[] padded;
			if (remaining < 100)
			{
				padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
			}
			else
			{
				padded = null;
			}
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
			{
				RVBEA_ADD_ERROR(errors, 98);
			}
			pos += 100;
			remaining += -100;
			// Surplus beyond 116 bytes must be byte 32, as in the other checks, otherwise error
			// 99.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) != 0)
				{
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 99);
						}
						remaining += -1;
						pos++;
					}
				}
				else
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 99);
				}
			}
			return errors.m_iErrorCount;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[LineNumberTable(new byte[] {
			162, 131, 136, 98, 99, 131, 133, 235, 69, 144,
			168, 164, 138, 137, 168, 164, 145, 168, 165, 138,
			133, 202, 135, 141, 138, 234, 69, 170, 140, 200,
			132, 138, 168, 164, 138, 133, 202, 135, 141, 138,
			234, 69, 170, 140, 200, 132, 138, 168, 164, 138,
			133, 168, 100, 101, 149, 140, 133, 200, 144, 168,
			100, 133, 139, 168, 101, 165, 159, 1, 168, 100,
			133, 139, 168, 101, 165, 142, 168, 100, 164, 133,
			206, 163, 154, 168, 101, 229, 159, 190, 235, 160,
			70, 133, 206, 163, 154, 168, 101, 101, 177, 132,
			138, 132, 135, 235, 60, 234, 74, 203
		})]
		internal static int CheckDxrrRecord(de.ralvavik.svcheck.Misc.ErrorRecord errors, de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Checks 74 header bytes, a variable number of 131-byte blocks counted by the last
			// header field, and a 100-byte trailer. For sender and receiver, a leading byte 65 is
			// allowed only while the processing date is below a fixed threshold.
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_get_verarbdate verarbDate = de.ralvavik.svcheck.Misc.pfd_svchk_get_verarbdate(dateString);
			int pos = 0;
			int length = data.Length;
			// length keeps the total for the final surplus test, while remaining is used up field
			// by field.
			int remaining = data.Length;
			// Only the minimum is checked up front, because the exact length depends on the block
			// count and is checked after the blocks.
			if (length < RVBEA_DXRR_MIN_LENGTH)
			{
				return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 42);
			}
			if (de.ralvavik.svcheck.Misc.CompareBytes(data, pos, de.ralvavik.svcheck.Misc.DxrrTable, 0, 4) != 0)
			{
				RVBEA_ADD_ERROR(errors, 29);
			}
			pos += 4;
			int version = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 6);
			if (version != 10000)
			{
				RVBEA_ADD_ERROR(errors, 33);
			}
			pos += 6;
			// pfd_svchk_azvu checks the 32-byte field against the charset, and any non-zero result
			// is error 37.
			if (de.ralvavik.svcheck.Misc.pfd_svchk_azvu(data, pos, 32, errors.m_iCharset) != 0)
			{
				RVBEA_ADD_ERROR(errors, 37);
			}
			pos += 32;
			int senderNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 38);
			}
			else if ((sbyte)data[pos] == 65)
			{
				// Below the threshold, a number starting with byte 65 gets the special check
				// (error 39); from the threshold on it is rejected outright with error 38.
				if (verarbDate.m_iVerarbDate < 20190101)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 39);
					}
				}
				else
				{
					RVBEA_ADD_ERROR(errors, 38);
				}
			}
			else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				RVBEA_ADD_ERROR(errors, 38);
			}
			pos += 8;
			// The 7 bytes after each number must be empty, and a filled one is reported under that
			// number's error code.
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 38);
			}
			pos += 7;
			// The receiver goes through the same date-dependent rules as the sender, with errors
			// 40 and 41.
			int receiverNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 8);
			if (receiverNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 40);
			}
			else if ((sbyte)data[pos] == 65)
			{
				if (verarbDate.m_iVerarbDate < 20190101)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 41);
					}
				}
				else
				{
					RVBEA_ADD_ERROR(errors, 40);
				}
			}
			else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
			{
				RVBEA_ADD_ERROR(errors, 40);
			}
			pos += 8;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 40);
			}
			pos += 7;
			// A block count below 1, including -1, is error 30, and the loop below then checks no
			// block.
			int blockCount = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 2);
			if (blockCount < 1)
			{
				RVBEA_ADD_ERROR(errors, 30);
			}
			pos += 2;
			// The 74 header bytes consumed are 4 + 6 + 32 + 8 + 7 + 8 + 7 + 2.
			remaining += -74;
			result.m_iDataLength += blockCount * RVBEA_DXRR_BLOCK_LENGTH;
			int block = 0;
			byte[] padded;
			while (block < blockCount)
			{
				// A short block ends the check at once with the length error, before any of its
				// fields is read.
				if (remaining < RVBEA_DXRR_MIN_BLOCK_LENGTH)
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 42);
				}
				// Each block holds a 5-byte tag matching RvbeaTable plus 10 empty bytes (error
				// 34), a 5-byte key matching either block key table plus 10 empty bytes (35), a
				// flag byte of 74 or 78 (36), and 100 reserved bytes (31).
				if (de.ralvavik.svcheck.Misc.CompareBytes(de.ralvavik.svcheck.Misc.RvbeaTable, 0, data, pos, 5) != 0)
				{
					RVBEA_ADD_ERROR(errors, 34);
				}
				pos += 5;
				remaining += -5;
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 10))
				{
					RVBEA_ADD_ERROR(errors, 34);
				}
				pos += 10;
				remaining += -10;
				if (de.ralvavik.svcheck.Misc.CompareBytes(de.ralvavik.svcheck.Misc.BlockKeyTable, 0, data, pos, 5) != 0 && de.ralvavik.svcheck.Misc.CompareBytes(de.ralvavik.svcheck.Misc.AlternateBlockKeyTable, 0, data, pos, 5) != 0)
				{
					RVBEA_ADD_ERROR(errors, 35);
				}
				pos += 5;
				remaining += -5;
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 10))
				{
					RVBEA_ADD_ERROR(errors, 35);
				}
				pos += 10;
				remaining += -10;
				if ((sbyte)data[pos] != 74 && (sbyte)data[pos] != 78)
				{
					RVBEA_ADD_ERROR(errors, 36);
				}
				pos++;
				remaining += -1;
				// The short-record copy is used here too, so the last block's reserved part may
				// hold fewer than 100 bytes.
				if (remaining < 100)
				{
					padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
				}
				else
				{
					padded = null;
				}
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
				{
					RVBEA_ADD_ERROR(errors, 31);
				}
				pos += 100;
				remaining += -100;
				block++;
			}
			// The trailer after the last block must be empty, otherwise error 32.
			if (remaining < 100)
			{
				padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
			}
			else
			{
				padded = null;
			}
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
			{
				RVBEA_ADD_ERROR(errors, 32);
			}
			pos += 100;
			remaining += -100;
			// Surplus is measured against 174 + 131 per block. For example, 2 blocks and 440 bytes
			// give 440 - 436 = 4 surplus bytes, each of which must be byte 32 under flag bit 2;
			// without the flag the record fails with error 42.
			length -= RVBEA_DXRR_LENGTH + blockCount * RVBEA_DXRR_BLOCK_LENGTH;
			if (length > 0)
			{
				if ((errors.m_iFlags & 2) != 0)
				{
					while (length > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 42);
						}
						length += -1;
						pos++;
					}
				}
				else
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 42);
				}
			}
			return errors.m_iErrorCount;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[LineNumberTable(new byte[] {
			163, 151, 136, 98, 99, 131, 136, 235, 69, 144,
			168, 164, 138, 137, 141, 170, 137, 141, 234, 69,
			168, 164, 145, 168, 165, 138, 133, 202, 135, 137,
			138, 234, 69, 170, 140, 200, 132, 138, 168, 164,
			138, 133, 202, 135, 137, 138, 234, 69, 170, 140,
			200, 132, 138, 168, 196, 165, 223, 17, 104, 194,
			104, 194, 104, 194, 104, 162, 194, 232, 69, 165,
			145, 168, 165, 144, 168, 132, 139, 168, 197, 164,
			138, 133, 168, 100, 104, 146, 201, 101, 229, 59,
			232, 73, 138, 139, 168, 100, 133, 146, 140, 132,
			200, 138, 168, 100, 165, 138, 168, 100, 165, 133,
			206, 163, 154, 168, 101, 229, 23, 235, 110, 104,
			200, 100, 165, 133, 206, 163, 154, 168, 101, 133,
			212, 132, 138, 132, 135, 235, 60, 234, 74, 203
		})]
		internal static int rvbea_dxar(de.ralvavik.svcheck.Misc.ErrorRecord errors, de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Checks a 160-byte header, first blocks of 15 bytes that are only skipped, a count
			// and that many 106-byte second blocks, 208 skipped bytes and a 100-byte trailer.
			// Version 10000 is accepted only below the date threshold and version 10100 only from
			// it on; any other version is error 48.
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_get_verarbdate verarbDate = de.ralvavik.svcheck.Misc.pfd_svchk_get_verarbdate(dateString);
			int pos = 0;
			int length = data.Length;
			int remaining = data.Length;
			if (length < RVBEA_DXAR_MIN_LENGTH)
			{
				return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 63);
			}
			if (de.ralvavik.svcheck.Misc.CompareBytes(data, pos, de.ralvavik.svcheck.Misc.DxarTable, 0, 4) != 0)
			{
				RVBEA_ADD_ERROR(errors, 43);
			}
			pos += 4;
			int version = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 6);
			if (version == 10000)
			{
				if (verarbDate.m_iVerarbDate >= 20190101)
				{
					RVBEA_ADD_ERROR(errors, 48);
				}
			}
			else if (version == 10100)
			{
				if (verarbDate.m_iVerarbDate < 20190101)
				{
					RVBEA_ADD_ERROR(errors, 48);
				}
			}
			else
			{
				RVBEA_ADD_ERROR(errors, 48);
			}
			pos += 6;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_azvu(data, pos, 32, errors.m_iCharset) != 0)
			{
				RVBEA_ADD_ERROR(errors, 51);
			}
			pos += 32;
			int senderNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 52);
			}
			else if ((sbyte)data[pos] == 65)
			{
				// A leading byte 65 gets the special check (53) only when the version read is
				// below 10100, and otherwise is error 52. The rule keys on the record's version
				// rather than directly on the processing date as in the DXRR check.
				if (version < 10100)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 53);
					}
				}
				else
				{
					RVBEA_ADD_ERROR(errors, 52);
				}
			}
			else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				RVBEA_ADD_ERROR(errors, 52);
			}
			pos += 8;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 52);
			}
			pos += 7;
			int receiverNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 8);
			if (receiverNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 54);
			}
			else if ((sbyte)data[pos] == 65)
			{
				if (version < 10100)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 55);
					}
				}
				else
				{
					RVBEA_ADD_ERROR(errors, 54);
				}
			}
			else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
			{
				RVBEA_ADD_ERROR(errors, 54);
			}
			pos += 8;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 54);
			}
			pos += 7;
			// 32 bytes are skipped before the 12-byte field that is passed to pfd_svchk_svnr
			// together with svnrOption.
			pos += 32;
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_svnr svnrResult = de.ralvavik.svcheck.Misc.pfd_svchk_svnr(data, pos, svnrOption, 0);
			// Each code c from -1 to -4 maps to error 55 - c, so -3 gives 58. 0 is accepted, and
			// any other value counts as error 56.
			switch (svnrResult.m_iReturn)
			{
				case -4:
				{
					RVBEA_ADD_ERROR(errors, 59);
					break;
				}
				case -3:
				{
					RVBEA_ADD_ERROR(errors, 58);
					break;
				}
				case -2:
				{
					RVBEA_ADD_ERROR(errors, 57);
					break;
				}
				case -1:
				{
					RVBEA_ADD_ERROR(errors, 56);
					break;
				}
				case 0:
				{
					break;
				}
				default:
				{
					RVBEA_ADD_ERROR(errors, 56);
					break;
				}
			}
			pos += 12;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_azvu(data, pos, 20, errors.m_iCharset) != 0)
			{
				RVBEA_ADD_ERROR(errors, 61);
			}
			pos += 20;
			// Unlike DXRR blocks, only BlockKeyTable is accepted here.
			if (de.ralvavik.svcheck.Misc.CompareBytes(de.ralvavik.svcheck.Misc.BlockKeyTable, 0, data, pos, 5) != 0)
			{
				RVBEA_ADD_ERROR(errors, 62);
			}
			pos += 5;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				RVBEA_ADD_ERROR(errors, 62);
			}
			pos += 10;
			// 6 unchecked bytes come before the 3-digit count of first blocks, and pos is 160 once
			// that count is read.
			pos += 6;
			int firstCount = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 3);
			if (firstCount == -1)
			{
				RVBEA_ADD_ERROR(errors, 44);
			}
			pos += 3;
			remaining += -160;
			result.m_iDataLength += firstCount * RVBEA_DXAR_BLOCK_LENGTH_1;
			int index = 0;
			// First blocks are stepped over 15 bytes at a time without any check of their content.
			while (index < firstCount)
			{
				pos += RVBEA_DXAR_BLOCK_LENGTH_1;
				remaining += RVBEA_DXAR_BLOCK_LENGTH_1 * -1;
				index++;
			}
			int secondCount = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 2);
			// The second-block count must lie in 1..48; outside that range error 45 is recorded
			// and checking continues.
			if (secondCount < 1 || secondCount > 48)
			{
				RVBEA_ADD_ERROR(errors, 45);
			}
			pos += 2;
			remaining += -2;
			result.m_iDataLength += secondCount * RVBEA_DXAR_BLOCK_LENGTH_2;
			index = 0;
			byte[] padded;
			while (index < secondCount)
			{
				if (remaining < 6)
				{
					RVBEA_ADD_ERROR(errors, 63);
				}
				// Each second block holds 4 numeric bytes (error 49), 2 numeric bytes (50) and 100
				// reserved bytes (46).
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 4))
				{
					RVBEA_ADD_ERROR(errors, 49);
				}
				pos += 4;
				remaining += -4;
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 2))
				{
					RVBEA_ADD_ERROR(errors, 50);
				}
				pos += 2;
				remaining += -2;
				if (remaining < 100)
				{
					padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
				}
				else
				{
					padded = null;
				}
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
				{
					RVBEA_ADD_ERROR(errors, 46);
				}
				pos += 100;
				remaining += -100;
				index++;
			}
			// The 208 bytes after the blocks pass unchecked before the trailer, which must be
			// empty (error 47).
			pos += 200;
			remaining += -200;
			pos += 8;
			remaining += -8;
			if (remaining < 100)
			{
				padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
			}
			else
			{
				padded = null;
			}
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
			{
				RVBEA_ADD_ERROR(errors, 47);
			}
			pos += 100;
			remaining += -100;
			// The expected total is 470 + 15 per first block + 106 per second block. With no first
			// blocks and one second block that is 576, so a 580-byte record has 4 surplus bytes,
			// which are checked under flag bit 2.
			length -= RVBEA_DXAR_LENGTH + firstCount * RVBEA_DXAR_BLOCK_LENGTH_1 + secondCount * RVBEA_DXAR_BLOCK_LENGTH_2;
			if (length > 0)
			{
				if ((errors.m_iFlags & 2) != 0)
				{
					while (length > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 63);
						}
						length += -1;
						pos++;
					}
				}
				else
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 63);
				}
			}
			return errors.m_iErrorCount;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] {
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[LineNumberTable(new byte[] {
			165, 3, 136, 98, 131, 136, 235, 69, 144, 168,
			164, 137, 136, 141, 170, 136, 141, 234, 69, 168,
			164, 145, 168, 165, 138, 133, 202, 135, 136, 138,
			234, 69, 170, 140, 200, 132, 138, 168, 164, 138,
			133, 202, 135, 136, 138, 234, 69, 170, 140, 200,
			132, 138, 168, 196, 165, 223, 17, 104, 194, 104,
			194, 104, 194, 104, 162, 194, 232, 69, 165, 145,
			168, 165, 144, 168, 132, 139, 200, 197, 164, 138,
			133, 202, 132, 222, 232, 69, 164, 138, 139, 168,
			138, 168, 100, 104, 149, 140, 133, 200, 138, 168,
			100, 165, 138, 168, 100, 165, 138, 133, 168, 100,
			165, 138, 133, 168, 138, 168, 100, 101, 146, 137,
			133, 200, 137, 168, 101, 197, 101, 229, 45, 232,
			88, 136, 209, 163, 157, 168, 104, 232, 159, 164,
			235, 160, 96, 133, 206, 163, 154, 168, 101, 165,
			132, 138, 132, 135, 235, 60, 234, 74, 203
		})]
		internal static int CheckDxebRecord(de.ralvavik.svcheck.Misc.ErrorRecord errors, de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Checks the same header shape as DXAR up to offset 157, then a 2-digit reason code
			// and a 2-digit block count, blocks of 11 field bytes with value entries and 500
			// reserved bytes, and a 100-byte trailer. Versions follow the DXAR date rule, with
			// error 80.
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_get_verarbdate verarbDate = de.ralvavik.svcheck.Misc.pfd_svchk_get_verarbdate(dateString);
			int pos = 0;
			int remaining = data.Length;
			if (remaining < RVBEA_DXEB_MIN_LENGTH)
			{
				return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 93);
			}
			if (de.ralvavik.svcheck.Misc.CompareBytes(data, pos, de.ralvavik.svcheck.Misc.DxebTable, 0, 4) != 0)
			{
				RVBEA_ADD_ERROR(errors, 64);
			}
			pos += 4;
			int version = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 6);
			if (version == 10000)
			{
				if (verarbDate.m_iVerarbDate >= 20190101)
				{
					RVBEA_ADD_ERROR(errors, 80);
				}
			}
			else if (version == 10100)
			{
				if (verarbDate.m_iVerarbDate < 20190101)
				{
					RVBEA_ADD_ERROR(errors, 80);
				}
			}
			else
			{
				RVBEA_ADD_ERROR(errors, 80);
			}
			pos += 6;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_azvu(data, pos, 32, errors.m_iCharset) != 0)
			{
				RVBEA_ADD_ERROR(errors, 81);
			}
			pos += 32;
			int senderNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 82);
			}
			else if ((sbyte)data[pos] == 65)
			{
				if (version < 10100)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 83);
					}
				}
				else
				{
					RVBEA_ADD_ERROR(errors, 82);
				}
			}
			else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				RVBEA_ADD_ERROR(errors, 82);
			}
			pos += 8;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 82);
			}
			pos += 7;
			int receiverNumber = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 8);
			if (receiverNumber == -1)
			{
				RVBEA_ADD_ERROR(errors, 84);
			}
			else if ((sbyte)data[pos] == 65)
			{
				if (version < 10100)
				{
					if (de.ralvavik.svcheck.Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
					{
						RVBEA_ADD_ERROR(errors, 85);
					}
				}
				else
				{
					RVBEA_ADD_ERROR(errors, 84);
				}
			}
			else if (de.ralvavik.svcheck.Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
			{
				RVBEA_ADD_ERROR(errors, 84);
			}
			pos += 8;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				RVBEA_ADD_ERROR(errors, 84);
			}
			pos += 7;
			pos += 32;
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_svnr svnrResult = de.ralvavik.svcheck.Misc.pfd_svchk_svnr(data, pos, svnrOption, 0);
			// As in DXAR, each code c maps to error 85 - c (-1 gives 86, -4 gives 89), and any
			// other non-zero value gives 86.
			switch (svnrResult.m_iReturn)
			{
				case -4:
				{
					RVBEA_ADD_ERROR(errors, 89);
					break;
				}
				case -3:
				{
					RVBEA_ADD_ERROR(errors, 88);
					break;
				}
				case -2:
				{
					RVBEA_ADD_ERROR(errors, 87);
					break;
				}
				case -1:
				{
					RVBEA_ADD_ERROR(errors, 86);
					break;
				}
				case 0:
				{
					break;
				}
				default:
				{
					RVBEA_ADD_ERROR(errors, 86);
					break;
				}
			}
			pos += 12;
			if (de.ralvavik.svcheck.Misc.pfd_svchk_azvu(data, pos, 20, errors.m_iCharset) != 0)
			{
				RVBEA_ADD_ERROR(errors, 90);
			}
			pos += 20;
			if (de.ralvavik.svcheck.Misc.CompareBytes(de.ralvavik.svcheck.Misc.BlockKeyTable, 0, data, pos, 5) != 0)
			{
				RVBEA_ADD_ERROR(errors, 91);
			}
			pos += 5;
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				RVBEA_ADD_ERROR(errors, 91);
			}
			pos += 10;
			pos += 6;
			// A negative value, such as the -1 failure result, is error 92.
			int reasonCode = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 2);
			if (reasonCode < 0)
			{
				RVBEA_ADD_ERROR(errors, 92);
			}
			else if (reasonCode != 0)
			{
				// Accepted reason codes are 0, 11..18, 50..52 and 99.
				if (reasonCode < 11 || reasonCode > 18)
				{
					if (reasonCode < 50 || reasonCode > 52)
					{
						if (reasonCode != 99)
						{
							RVBEA_ADD_ERROR(errors, 92);
						}
					}
				}
			}
			pos += 2;
			int blockCount = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 2);
			// Unlike DXAR, a count of 0 is allowed here, but not one above 48 (error 65). A
			// positive reason code forbids blocks, so reason 12 with 3 blocks gives error 66.
			if (blockCount < 0 || blockCount > 48)
			{
				RVBEA_ADD_ERROR(errors, 65);
			}
			if (reasonCode > 0 && blockCount > 0)
			{
				RVBEA_ADD_ERROR(errors, 66);
			}
			pos += 2;
			// The 161 header bytes consumed equal the minimum length.
			remaining += RVBEA_DXEB_MIN_LENGTH * -1;
			result.m_iDataLength += blockCount * RVBEA_DXEB_BLOCK_LENGTH_1;
			int block = 0;
			byte[] padded;
			// Each block holds 4 numeric bytes (error 67), 2 numeric bytes (68), a 2-digit reason
			// code that overwrites the header's (69), a 3-digit value count (71), that many value
			// entries and 500 reserved bytes (74). A positive block reason code together with
			// values is error 72.
			while (block < blockCount)
			{
				if (remaining < RVBEA_DXEB_MIN_BLOCK_LENGTH_1)
				{
					RVBEA_ADD_ERROR(errors, 93);
				}
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 4))
				{
					RVBEA_ADD_ERROR(errors, 67);
				}
				pos += 4;
				remaining += -4;
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 2))
				{
					RVBEA_ADD_ERROR(errors, 68);
				}
				pos += 2;
				remaining += -2;
				reasonCode = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 2);
				if (reasonCode == -1)
				{
					RVBEA_ADD_ERROR(errors, 69);
				}
				pos += 2;
				remaining += -2;
				int valueCount = de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 3);
				if (valueCount == -1)
				{
					RVBEA_ADD_ERROR(errors, 71);
				}
				if (reasonCode > 0 && valueCount > 0)
				{
					RVBEA_ADD_ERROR(errors, 72);
				}
				pos += 3;
				remaining += -3;
				result.m_iDataLength += valueCount * RVBEA_DXEB_BLOCK_LENGTH_2;
				int valueIndex = 0;
				while (valueIndex < valueCount)
				{
					if (remaining < 16)
					{
						RVBEA_ADD_ERROR(errors, 93);
					}
					// Each value entry must pass pfd_svchk_is_eb_wert_name at its start (error 73)
					// and takes two 15-byte steps, 30 bytes in all.
					if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_eb_wert_name(data, pos))
					{
						RVBEA_ADD_ERROR(errors, 73);
					}
					pos += RVBEA_DXAR_BLOCK_LENGTH_1;
					remaining += RVBEA_DXAR_BLOCK_LENGTH_1 * -1;
					pos += RVBEA_DXAR_BLOCK_LENGTH_1;
					remaining += RVBEA_DXAR_BLOCK_LENGTH_1 * -1;
					valueIndex++;
				}
				// The block's reserved area uses the same short-record copy, sized at 500 bytes.
				if (remaining < 500)
				{
					padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 500);
				}
				else
				{
					padded = null;
				}
				if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 500))
				{
					RVBEA_ADD_ERROR(errors, 74);
				}
				pos += 500;
				remaining += -500;
				block++;
			}
			if (remaining < 100)
			{
				padded = de.ralvavik.svcheck.Misc.CopySegment(data, pos, remaining, 100);
			}
			else
			{
				padded = null;
			}
			if (!de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 100))
			{
				RVBEA_ADD_ERROR(errors, 75);
			}
			pos += 100;
			remaining += -100;
			// remaining already has every block subtracted, so unlike DXRR and DXAR no
			// expected-length formula is needed. A positive remaining is surplus, which must be
			// byte 32 under flag bit 2, otherwise error 93.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) != 0)
				{
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 93);
						}
						remaining += -1;
						pos++;
					}
				}
				else
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 93);
				}
			}
			return errors.m_iErrorCount;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(37)]
		public RvbeaCheck()
		{
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			16, 102, 134, 147, 136, 103, 162, 103, 199, 250,
			69, 226, 61, 129, 168, 136, 179
		})]
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz ValidateVosRecord(int charset, int flags, byte[] data, string dateString)
		{
			// A new error list and a new result are made for each call.
			de.ralvavik.svcheck.Misc.ErrorRecord errors = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz result = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz();
			// A non-null line array from pfd_svchk_charset means the charset is refused for
			// VoszTable. The call then returns that array with error count 1 and runs no field
			// checks.
			result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_charset(charset, de.ralvavik.svcheck.Misc.VoszTable, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			// The check reads charset and flags from errors, so both must be set before it is
			// called.
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = CheckVosRecord(errors, result, data, dateString);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				// Reaching the error limit replaces the count with 9, and the errors gathered so
				// far still go to pfd_svchk_write_error below.
				result.m_iErrorCount = 9;
			}
			// Only a failed check fills m_strarrayDbfe, which is still null here after the charset
			// test passed.
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_write_error(errors, RvbeaError.Messages, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			}
			return result;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			160, 244, 102, 134, 147, 136, 103, 162, 103, 199,
			254, 69, 226, 61, 129, 168, 136, 179
		})]
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz ValidateDskoRecord(int charset, int flags, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Follows the same sequence as ValidateVosRecord, with DskoTable and CheckDskoRecord.
			de.ralvavik.svcheck.Misc.ErrorRecord errors = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_charset(charset, de.ralvavik.svcheck.Misc.DskoTable, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = CheckDskoRecord(errors, result, data, svnrOption, extraData, dateString);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_write_error(errors, RvbeaError.Messages, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			}
			return result;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			161, 217, 102, 134, 147, 136, 103, 162, 103, 199,
			253, 69, 226, 61, 129, 168, 136, 179
		})]
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz ValidateNcszRecord(int charset, int flags, byte[] data, int svnrOption, byte[] extraData, string dateString, int expectedRecordCount)
		{
			// Follows the same sequence as ValidateVosRecord, with NcszTable and CheckNcszRecord;
			// an expectedRecordCount of 0 turns the count comparison off.
			de.ralvavik.svcheck.Misc.ErrorRecord errors = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_charset(charset, de.ralvavik.svcheck.Misc.NcszTable, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = CheckNcszRecord(errors, result, data, extraData, expectedRecordCount);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_write_error(errors, RvbeaError.Messages, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			}
			return result;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			162, 94, 102, 134, 147, 136, 103, 162, 103, 199,
			254, 69, 226, 61, 129, 168, 136, 179
		})]
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz ValidateDxrrRecord(int charset, int flags, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Follows the same sequence as ValidateVosRecord, with DxrrTable and CheckDxrrRecord.
			de.ralvavik.svcheck.Misc.ErrorRecord errors = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_charset(charset, de.ralvavik.svcheck.Misc.DxrrTable, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = CheckDxrrRecord(errors, result, data, svnrOption, extraData, dateString);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_write_error(errors, RvbeaError.Messages, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			}
			return result;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			163, 113, 102, 134, 147, 136, 103, 162, 103, 199,
			254, 69, 226, 61, 129, 168, 136, 179
		})]
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_rvbea_dxar(int charset, int flags, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Follows the same sequence as ValidateVosRecord, with DxarTable and rvbea_dxar.
			de.ralvavik.svcheck.Misc.ErrorRecord errors = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_charset(charset, de.ralvavik.svcheck.Misc.DxarTable, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = rvbea_dxar(errors, result, data, svnrOption, extraData, dateString);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_write_error(errors, RvbeaError.Messages, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			}
			return result;
		}

		////////////////////////////////////////////////////////////////////////////////

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			164, 221, 102, 134, 147, 136, 103, 162, 103, 199,
			254, 69, 226, 61, 129, 168, 136, 179
		})]
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz ValidateDxebRecord(int charset, int flags, byte[] data, int svnrOption, byte[] extraData, string dateString)
		{
			// Follows the same sequence as ValidateVosRecord, with DxebTable and CheckDxebRecord.
			de.ralvavik.svcheck.Misc.ErrorRecord errors = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_charset(charset, de.ralvavik.svcheck.Misc.DxebTable, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = CheckDxebRecord(errors, result, data, svnrOption, extraData, dateString);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = de.ralvavik.svcheck.Misc.pfd_svchk_write_error(errors, RvbeaError.Messages, PFD_SVCHK_RVBEA_DBFE_LENGTH);
			}
			return result;
		}
	}
}
