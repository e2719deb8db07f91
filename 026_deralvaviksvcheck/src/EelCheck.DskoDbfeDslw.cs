/*
 * Validates two fixed-layout byte records against a processing date parsed from text. eel_dsko
 * moves a position cursor through the fixed fields and adds numbered errors to the shared error
 * record. It then walks a counted run of 76-byte trailing blocks, checking each with eel_dbfe.
 * CheckDslwRecord checks a common prefix and hands off to a per-version checker chosen by the
 * record's two-digit version field. Flag masks in errors.m_iFlags relax the length rules, and
 * result.m_iDataLength reports the length the caller should expect.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
	public partial class EelCheck : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int eel_dsko(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedureCode, byte[] precedingRecord, string processingDateText)
		{
			// Parsed once, up front: its m_iVerarbDate is compared as a single integer against
			// threshold constants such as 20180101, and against the record's own date, to pick
			// which error codes and rules apply.
			Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
			// remaining is used for the length check, the trailing blocks and the padding scan;
			// available tracks bytes left for the tail fields, so a short record is read through a
			// CopySegment segment.
			int remaining = data.Length;
			int available = data.Length;
			int pos = 0;

			// Any length mismatch sets the expected length first. Unless flag mask 2 is set, error
			// 38 is returned at once; the one exception is a shorter record of at least
			// EEL_DSKO_MIN_LENGTH_V8A bytes, which is tolerated when flag mask 1 is set.
			if (remaining != EelCheck.EEL_DSKO_LENGTH)
			{
				result.m_iDataLength = EelCheck.EEL_DSKO_LENGTH;
				if (remaining >= EelCheck.EEL_DSKO_LENGTH || (errors.m_iFlags & 1) == 0 || remaining < EelCheck.EEL_DSKO_MIN_LENGTH_V8A)
				{
					if ((errors.m_iFlags & 2) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 38);
					}
				}
			}
			
			// From here on most field errors are only added, and checking goes on to the end of
			// the record.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKO, 0, 4) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 40);
			}

			// Procedure codes outside this set add error 14 without stopping.
			switch (procedureCode)
			{
				case 1:
				case 2:
				case 5:
				case 6:
				case 24:
				case 28:
				case 31:
				case 46:
					break;
				default:
					EelCheck.EEL_ADD_ERROR(errors, 14);
					break;
			}

			pos += 4;

			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayLEIST, 0, 5) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 41);
			}

			pos += 5;

			// When a preceding record is given, its bytes 5..19 must equal the 15 bytes at offset
			// 9 here; when it is null, the comparison is skipped.
			if (precedingRecord != null && Misc.CompareBytes(precedingRecord, 5, data, pos, 15) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 42);
			}

			pos += 15;

			int companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);

			if (companyNumber == -1)
			{
				EelCheck.EEL_ADD_ERROR(errors, 43);
			}
			else
			{
				// From 20180101, a value whose first byte is 'A' goes through
				// pfd_svchk_special_betrnr; any other value goes through pfd_svchk_betrnr with
				// argument 1. A nonzero result from either is error 43.
				if (processingDate.m_iVerarbDate >= 20180101 && (char)data[pos] == 'A')
				{
					if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
					{
						EelCheck.EEL_ADD_ERROR(errors, 43);
					}
				}
				else if (Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
				{
					EelCheck.EEL_ADD_ERROR(errors, 43);
				}

				// With flag mask 4, procedure code 1 accepts only 99300001 or 99300222, and every
				// other code needs pfd_svchk_is_evpt_bbnr to be true.
				if ((errors.m_iFlags & 4) != 0)
				{
					if (procedureCode == 1)
					{
						if (companyNumber != 99300001 && companyNumber != 99300222)
						{
							EelCheck.EEL_ADD_ERROR(errors, 43);
						}
					}
					else if (!Misc.pfd_svchk_is_evpt_bbnr(companyNumber))
					{
						EelCheck.EEL_ADD_ERROR(errors, 43);
					}
				}
			}
			pos += 8;
			

			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				EelCheck.EEL_ADD_ERROR(errors, 43);
			}

			pos += 7;

			// Defaults to 1, so an unreadable version field still counts as below 4 in the
			// minimum-length check below.
			int version = 1;

			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				if (processingDate.m_iVerarbDate < 20180101)
				{
					EelCheck.EEL_ADD_ERROR(errors, 15);
				}
				else
				{
					EelCheck.EEL_ADD_ERROR(errors, 16);
				}
			}
			else
			{
				version = Misc.pfd_svchk_get_int(data, pos, 2);

				// Version 2 is rejected after 20160331 and version 4 before 20160101, so both pass
				// between those thresholds; any other number is error 16.
				if (version == 2)
				{
					if (processingDate.m_iVerarbDate > 20160331)
					{
						EelCheck.EEL_ADD_ERROR(errors, 16);
					}
				}
				else if (version == 4)
				{
					if (processingDate.m_iVerarbDate < 20160101)
					{
						EelCheck.EEL_ADD_ERROR(errors, 16);
					}
				}
				else
				{
					EelCheck.EEL_ADD_ERROR(errors, 16);
				}
			}

			pos += 2;

			// The tolerance for short records granted above holds only for version 4 and up.
			if (version < 4 && remaining < EelCheck.EEL_DSKO_MIN_LENGTH)
			{
				return Misc.pfd_svchk_add_error(errors, 38);
			}

			// The 20-byte block is an 8-byte date, a 6-byte time and 6 unchecked bytes; if any
			// byte of it is non-numeric, the whole block is skipped in one step.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				pos += 20;

				if (processingDate.m_iVerarbDate < 20180101)
				{
					EelCheck.EEL_ADD_ERROR(errors, 17);
				}
				else
				{
					EelCheck.EEL_ADD_ERROR(errors, 18);
				}
			}
			else
			{
				int createdDate = Misc.pfd_svchk_get_date(data, pos, 1);

				if (createdDate == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 18);
				}
				else if (processingDate.m_iVerarbDate != -1 && createdDate > processingDate.m_iVerarbDate)
				{
					EelCheck.EEL_ADD_ERROR(errors, 19);
				}

				pos += 8;

				int createdTime = Misc.pfd_svchk_get_time(data, pos);

				if (createdTime == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 20);
				}
				else if (processingDate.m_iVerarbDate != -1 && processingDate.m_iVerarbTime != -1 && createdDate == processingDate.m_iVerarbDate && createdTime > processingDate.m_iVerarbTime)
				{
					EelCheck.EEL_ADD_ERROR(errors, 19);
				}

				pos += 6;
				pos += 6;
			}

			int hasErrorBlocks;

			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				hasErrorBlocks = 0;

				if (processingDate.m_iVerarbDate < 20180101)
				{
					EelCheck.EEL_ADD_ERROR(errors, 21);
				}
				else
				{
					EelCheck.EEL_ADD_ERROR(errors, 22);
				}
			}
			else
			{
				// A digit is read by subtracting '0' (48); for example, byte '1' (49) gives 1.
				// Only 0 or 1 is allowed, and procedure code 1 requires 0.
				hasErrorBlocks = data[pos] - 48;

				if (hasErrorBlocks != 0 && hasErrorBlocks != 1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 22);
				}

				if (procedureCode == 1 && hasErrorBlocks != 0)
				{
					EelCheck.EEL_ADD_ERROR(errors, 39);
				}
			}

			pos++;

			int errorBlockCount;

			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				errorBlockCount = 0;

				if (processingDate.m_iVerarbDate < 20180101)
				{
					EelCheck.EEL_ADD_ERROR(errors, 23);
				}
				else if (hasErrorBlocks == 0)
				{
					EelCheck.EEL_ADD_ERROR(errors, 24);
				}
				else
				{
					EelCheck.EEL_ADD_ERROR(errors, 25);
				}
			}
			else
			{
				// Single digit, so 0 to 9 blocks; it must be 0 when the flag above is 0 and
				// nonzero when the flag is 1.
				errorBlockCount = data[pos] - 48;

				if (hasErrorBlocks == 0)
				{
					if (errorBlockCount != 0)
					{
						EelCheck.EEL_ADD_ERROR(errors, 24);
					}
				}
				else if (errorBlockCount == 0)
				{
					if (processingDate.m_iVerarbDate < 20180101)
					{
						EelCheck.EEL_ADD_ERROR(errors, 44);
					}
					else
					{
						EelCheck.EEL_ADD_ERROR(errors, 25);
					}
				}
			}

			pos++;

			// Reuses the variable for the second 8-byte number; the rules match the first one, but
			// errors are reported as 46 and the flag-mask-4 checks are not applied.
			companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);

			if (companyNumber == -1)
			{
				EelCheck.EEL_ADD_ERROR(errors, 46);
			}
			else if (processingDate.m_iVerarbDate >= 20180101 && (char)data[pos] == 'A')
			{
				if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
				{
					EelCheck.EEL_ADD_ERROR(errors, 46);
				}
			}
			else if (Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 46);
			}

			pos += 8;

			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				EelCheck.EEL_ADD_ERROR(errors, 46);
			}

			// These 7, 7 and 8 bytes are stepped over unchecked.
			pos += 7;
			pos += 7;
			pos += 8;

			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				EelCheck.EEL_ADD_ERROR(errors, 26);
			}

			pos += 30;
			pos += 30;
			pos += 30;

			if (Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				EelCheck.EEL_ADD_ERROR(errors, 27);
			}

			pos += 10;

			if (Misc.pfd_svchk_is_empty(data, pos, 34))
			{
				EelCheck.EEL_ADD_ERROR(errors, 28);
			}
  			
			pos += 34;
			pos += 33;
			pos += 9;

			if ((char)data[pos] != 'M' && (char)data[pos] != 'W')
			{
				EelCheck.EEL_ADD_ERROR(errors, 29);
			}

			pos++;

			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				EelCheck.EEL_ADD_ERROR(errors, 30);
			}

			pos += 30;

			if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				EelCheck.EEL_ADD_ERROR(errors, 31);
			}

			pos += 20;
			pos += 20;
			// The fixed fields so far add up to 340 bytes, so available becomes the count of bytes
			// from offset 340 on.
			available -= 340;
			byte[] buffer;

			if (available < 70)
			{
				buffer = Misc.CopySegment(data, pos, available, 70);
			}
			else
			{
				buffer = null;
			}

			// Results -1, -2 and -3 map to errors 32, 33 and 34; any other result is accepted.
			int emailResult = Misc.pfd_svchk_email(buffer ?? data, (buffer != null) ? 0 : pos, 70, errors.m_iCharset);

			if (emailResult == -1)
			{
				EelCheck.EEL_ADD_ERROR(errors, 32);
			}
			else if (emailResult == -2)
			{
				EelCheck.EEL_ADD_ERROR(errors, 33);
			}
			else if (emailResult == -3)
			{
				EelCheck.EEL_ADD_ERROR(errors, 34);
			}

			pos += 70;
			available -= 70;
			// Before 20160101 the tail holds two one-byte indicators; from then on it holds one
			// 2-byte field. Both layouts take 2 bytes, so the offset reaches 412 either way.
			if (processingDate.m_iVerarbDate < 20160101)
			{
				if (available < 1)
				{
					buffer = Misc.CopySegment(data, pos, available, 1);
				}
				else
				{
					buffer = null;
				}

				char indicator = (buffer != null) ? (char)buffer[0] : (char)data[pos];

				if (indicator != 'J')
				{
					if (indicator != 'N')
					{
						EelCheck.EEL_ADD_ERROR(errors, 35);
					}
				}

				pos++;
				available--;
				if (available < 1)
				{
					buffer = Misc.CopySegment(data, pos, available, 1);
				}
				else
				{
					buffer = null;
				}

				indicator = (buffer != null) ? (char)buffer[0] : (char)data[pos];

				// J, N, K and P are the only values that can pass. Before 20110701, K is rejected;
				// from then on, only K or P pass. An unparsed date (-1) applies only the general
				// set.
				if (indicator != 'J' && indicator != 'N' && indicator != 'K' && indicator != 'P')
				{
					EelCheck.EEL_ADD_ERROR(errors, 36);
				}
				else if (processingDate.m_iVerarbDate != -1)
				{
					if (processingDate.m_iVerarbDate < 20110701)
					{
						if (indicator == 'K')
						{
							EelCheck.EEL_ADD_ERROR(errors, 36);
						}
					}
					else
					{
						if (indicator != 'K')
						{
							if (indicator != 'P')
							{
								EelCheck.EEL_ADD_ERROR(errors, 36);
							}
						}
					}
				}

				pos++;
				available--;
			}
			else
			{
				if (available < 2)
				{
					buffer = Misc.CopySegment(data, pos, available, 2);
				}
				else
				{
					buffer = null;
				}

				// The 2-byte field must be empty only when the record is longer than
				// EEL_DSKO_LENGTH.
				if (remaining > EelCheck.EEL_DSKO_LENGTH && !Misc.pfd_svchk_is_empty(buffer ?? data, (buffer != null) ? 0 : pos, 2))
				{
					EelCheck.EEL_ADD_ERROR(errors, 37);
				}

				pos += 2;
				available -= 2;
			}
			if (available < 3)
			{
				buffer = Misc.CopySegment(data, pos, available, 3);
			}
			else
			{
				buffer = null;
			}

			if (!Misc.pfd_svchk_is_empty(buffer ?? data, (buffer != null) ? 0 : pos, 3))
			{
				EelCheck.EEL_ADD_ERROR(errors, 37);
			}

			pos += 3;
			// The fixed part spans 415 bytes, so remaining becomes the count of trailing bytes.
			// For example, 567 bytes with a block count of 2 leaves 152, which is consumed as two
			// 76-byte blocks.
			remaining -= 415;
			if (remaining > 0)
			{
				if (hasErrorBlocks > 0)
				{
					// Each block must start with the DBFE marker according to pfd_svchk_isdb, or
					// error 38 is returned. A return of 9 from eel_dbfe ends the check. The
					// expected length grows by 76 per block.
					while (errorBlockCount > 0)
					{
						if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
						{
							return Misc.pfd_svchk_add_error(errors, 38);
						}

						if (EelCheck.eel_dbfe(errors, data, pos, remaining) == 9)
						{
							return 9;
						}

						pos += 76;
						remaining -= 76;
						result.m_iDataLength += 76;
						errorBlockCount--;
					}
				}
			}
			else if (hasErrorBlocks > 0)
			{
				return Misc.pfd_svchk_add_error(errors, 38);
			}

			// Bytes left after the blocks are allowed only as spaces, and only with flag mask 2;
			// any other leftover is error 38.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) != 0)
				{
					while (remaining > 0)
					{
						if ((char)data[pos] != ' ')
						{
							return Misc.pfd_svchk_add_error(errors, 38);
						}

						remaining--;
						pos++;
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 38);
				}
			}
			// The result is the number of errors collected, since no fatal return was taken.
			return errors.m_iErrorCount;
		}
		/// <summary>
		/// Checks one trailing block of length bytes at offset. Fewer than 76 bytes is error 1306,
		/// unless flag mask 1 is set and at least 11 bytes remain. A first 4 bytes other than the
		/// DBFE marker is error 1307, and a return of 9 from adding it is passed up.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int eel_dbfe(Misc.ErrorRecord errors, byte[] data, int offset, int length)
		{
			if (length < 76)
			{
				if ((errors.m_iFlags & 1) != 0)
				{
					if (length < 11)
					{
						return Misc.pfd_svchk_add_error(errors, 1306);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 1306);
				}
			}
			
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBFE, 0, 4) != 0 && Misc.pfd_svchk_add_error(errors, 1307) == 9)
			{
				return 9;
			}

			return errors.m_iErrorCount;
		}
		/// <summary>
		/// Checks the shared DSLW prefix up to offset 41. It then calls the checker for the version
		/// field, passing the offset just past that field and the second 8-byte number; version 9
		/// reuses eel_dslw_v8 with the version passed along.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CheckDslwRecord(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedureCode, byte[] precedingRecord, string processingDateText)
		{
			Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
			int pos = 0;
			int length = data.Length;

			// A record that is too short is rejected with error 286, after the expected length is
			// set by date. Before 20110701 it is the V5 length; after that and before 20150101 it
			// is the V6 length. During 2015 it is V6 minus 87, and from 2016 on it is V6 minus 73
			// (87 less 14).
			if (length < EelCheck.EEL_DSLW_LENGTH_VERSION)
			{
				if (processingDate.m_iVerarbDate < 20110701)
				{
					result.m_iDataLength = EelCheck.EEL_DSLW_LENGTH_V5;
				}
				else if (processingDate.m_iVerarbDate >= 20150101)
				{
					if (processingDate.m_iVerarbDate < 20160101)
					{
						result.m_iDataLength = EelCheck.EEL_DSLW_LENGTH_V6 - 87;
					}
					else
					{
						result.m_iDataLength = EelCheck.EEL_DSLW_LENGTH_V6 - 87 + 14;
					}
				}
				else
				{
					result.m_iDataLength = EelCheck.EEL_DSLW_LENGTH_V6;
				}

				return Misc.pfd_svchk_add_error(errors, 286);
			}
			
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSLW, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 287);
			}
			// This accepted set differs from the DSKO one: it adds 30 and 39 and leaves out 24 and
			// 31.
			if (procedureCode != 1 && procedureCode != 2 && procedureCode != 5 && procedureCode != 28 && procedureCode != 39 && procedureCode != 6 && procedureCode != 46 && procedureCode != 30)
			{
				EelCheck.EEL_ADD_ERROR(errors, 50);
			}

			pos += 4;

			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayLEIST, 0, 5) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 288);
			}

			pos += 5;

			int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);

			if (senderNumber == -1)
			{
				EelCheck.EEL_ADD_ERROR(errors, 51);
			}
			else if (processingDate.m_iVerarbDate >= 20180101 && (char)data[pos] == 'A')
			{
				if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
				{
					if (procedureCode == 1)
					{
						EelCheck.EEL_ADD_ERROR(errors, 290);
					}
					else if (processingDate.m_iVerarbDate >= 20180701)
					{
						EelCheck.EEL_ADD_ERROR(errors, 52);
					}
					else
					{
						EelCheck.EEL_ADD_ERROR(errors, 51);
					}
				}
			}
			else if (Misc.pfd_svchk_betrnr(senderNumber, 2L, 0) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 51);
			}

			// Only procedure code 1 compares with the preceding record here; the 15 bytes cover
			// this 8-byte number and its 7 padding bytes.
			if (procedureCode == 1 && precedingRecord != null && Misc.CompareBytes(precedingRecord, 5, data, pos, 15) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 291);
			}

			pos += 8;

			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				EelCheck.EEL_ADD_ERROR(errors, 51);
			}

			pos += 7;

			int companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);

			if (companyNumber == -1)
			{
				EelCheck.EEL_ADD_ERROR(errors, 53);
			}
			else if (processingDate.m_iVerarbDate >= 20180101 && (char)data[pos] == 'A')
			{
				if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
				{
					if (processingDate.m_iVerarbDate >= 20180701)
					{
						EelCheck.EEL_ADD_ERROR(errors, 57);
					}
					else
					{
						EelCheck.EEL_ADD_ERROR(errors, 53);
					}
				}
			}
			else if (Misc.pfd_svchk_betrnr(companyNumber, 2L, 0) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 53);
			}

			pos += 8;

			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				EelCheck.EEL_ADD_ERROR(errors, 53);
			}

			pos += 7;

			// Unlike in eel_dsko, an unreadable version field ends the check at once.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				if (processingDate.m_iVerarbDate < 20180101)
				{
					return Misc.pfd_svchk_add_error(errors, 58);
				}

				return Misc.pfd_svchk_add_error(errors, 59);
			}

			int version = Misc.pfd_svchk_get_int(data, pos, 2);
			pos += 2;

			// Each version is valid only in its own processing-date window, and 8 and 9 overlap
			// from 20180101 through 20180331. A version outside its window, or an unknown version,
			// returns error 59.
			if (version == 5)
			{
				if (processingDate.m_iVerarbDate >= 20110701)
				{
					return Misc.pfd_svchk_add_error(errors, 59);
				}

				return EelCheck.eel_dslw_v5(errors, result, data, pos, procedureCode, precedingRecord, processingDate, companyNumber);
			}

			if (version == 6)
			{
				if (processingDate.m_iVerarbDate < 20110701 || processingDate.m_iVerarbDate >= 20150101)
				{
					return Misc.pfd_svchk_add_error(errors, 59);
				}

				return EelCheck.eel_dslw_v6(errors, result, data, pos, procedureCode, precedingRecord, processingDate, companyNumber);
			}

			if (version == 7)
			{
				if (processingDate.m_iVerarbDate < 20150101 || processingDate.m_iVerarbDate >= 20160101)
				{
					return Misc.pfd_svchk_add_error(errors, 59);
				}

				return EelCheck.eel_dslw_v7(errors, result, data, pos, procedureCode, precedingRecord, processingDate, companyNumber);
			}

			if (version == 8)
			{
				if (processingDate.m_iVerarbDate < 20160101 || processingDate.m_iVerarbDate > 20180331)
				{
					return Misc.pfd_svchk_add_error(errors, 59);
				}

				return EelCheck.eel_dslw_v8(errors, result, data, pos, procedureCode, precedingRecord, processingDate, companyNumber, version);
			}
			if (version == 9)
			{
				if (processingDate.m_iVerarbDate < 20180101)
				{
					return Misc.pfd_svchk_add_error(errors, 59);
				}

				return EelCheck.eel_dslw_v8(errors, result, data, pos, procedureCode, precedingRecord, processingDate, companyNumber, version);
			}
			return Misc.pfd_svchk_add_error(errors, 59);
		}
	}
}
