/*
 * Validates fixed-layout byte segments of a record, each identified by a 4-byte marker compared
 * against a table in Misc, and records numbered error codes into the shared ErrorRecord. Each
 * method advances a local offset field by field and checks format, digits, ranges, dates and
 * cross-field rules, often skipping a later check when an earlier field was unusable. The
 * processing date in processing.m_iVerarbDate switches between older and newer rule sets, and
 * recordType changes which fields are mandatory. Three methods return small result objects whose
 * second field is an empty-date counter derived from their emptyCount argument.
 */
using System;

namespace de.ralvavik.svcheck
{
	public partial class AlgCheck : java.lang.Object
	{
		/// <exception cref="Misc.PfdMaxErrorException">.</exception>
		internal static int alg_dbab(Misc.ErrorRecord record, byte[] data, int offset, int length, int segment, Misc.Return_pfd_svchk_get_verarbdate processing)
		{
			// A short segment is tolerated only when bit 0 of record.m_iFlags is set and at least
			// the 4-byte marker is present; the missing fields are then handled by the CopySegment
			// branches below.
			if (length < ALG_DBAB_LENGTH)
			{
				if ((record.m_iFlags & 1) == 0 || length < 4)
				{
					return Misc.pfd_svchk_add_error(record, 282);
				}
			}
			// The first four bytes must match Misc.m_bytearrayDBAB; without that match nothing else in the
			// segment is checked and only error 266 is recorded.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAB, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 266);
			}
			offset += 4;
			length -= 4;

			// When fewer than 3 bytes remain, the remainder goes to CopySegment with the field
			// width and later reads use that buffer at position 0; otherwise they read data at
			// offset directly. The same pattern repeats for the 10- and 34-byte fields.
			byte[] padded = length < 3 ? Misc.CopySegment(data, offset, length, 3) : null;
			byte[] source = padded ?? data;
			int start = padded != null ? 0 : offset;
			byte[] country = Misc.CopySegment(source, start, 3, 3);
			Misc.Return_pfd_svchk_ldkz countryInfo = Misc.LookupKennzeichen(source, start, 3, processing.m_iVerarbDate);
			// A return of -2 from the lookup adds error 267 and skips the table comparisons that
			// produce error 268.
			if (countryInfo.m_iReturn == -2)
			{
				ALG_ADD_ERROR(record, 267);
			}
			else
			{
				if (Misc.CompareBytes(source, start, Misc.YuTable, 0, 2) == 0 || Misc.CompareBytes(source, start, Misc.PrefixKm, 0, 3) == 0)
				{
					ALG_ADD_ERROR(record, 268);
				}
				// The SudTable match applies only from the processing-date threshold on, while the
				// YuTable (first 2 bytes) and PrefixKm (3 bytes) matches always apply.
				if (processing.m_iVerarbDate >= 20121201 && Misc.CompareBytes(source, start, Misc.SudTable, 0, 3) == 0)
				{
					ALG_ADD_ERROR(record, 268);
				}
			}
			offset += 3;
			length -= 3;

			padded = length < 10 ? Misc.CopySegment(data, offset, length, 10) : null;
			source = padded ?? data;
			start = padded != null ? 0 : offset;
			// postalState is 1 for an empty postal field, -1 after a failed postal check (269 or
			// 270), and otherwise 0; the city check below reads it.
			int postalState = Misc.pfd_svchk_is_empty(source, start, 10) ? 1 : 0;
			// The length from the country lookup and the record's charset are passed along, so the
			// postal check depends on the country found above.
			switch (Misc.CheckPostalCode(source, start, 10, country, 0, countryInfo.m_iLength, record.m_iCharset, processing.m_iVerarbDate))
			{
			case -1:
				postalState = -1;
				ALG_ADD_ERROR(record, 269);
				break;
			case -2:
				postalState = -1;
				ALG_ADD_ERROR(record, 270);
				break;
			case -3:
			case -4:
				ALG_ADD_ERROR(record, 271);
				break;
			case -5:
				ALG_ADD_ERROR(record, 272);
				break;
			}
			offset += 10;
			length -= 10;

			padded = length < 34 ? Misc.CopySegment(data, offset, length, 34) : null;
			source = padded ?? data;
			start = padded != null ? 0 : offset;
			switch (Misc.CheckCity(source, start, 34, countryInfo.m_iAddressType, record.m_iCharset))
			{
			case -11:
				// Result -11 adds error 275 only when the postal field was not empty; a postal
				// state of -1 still produces it.
				if (postalState != 1)
				{
					ALG_ADD_ERROR(record, 275);
				}
				break;
			case -5:
				ALG_ADD_ERROR(record, 279);
				break;
			case -2:
				ALG_ADD_ERROR(record, 273);
				break;
			case -3:
				ALG_ADD_ERROR(record, 274);
				break;
			case -4:
				ALG_ADD_ERROR(record, 276);
				break;
			case -7:
				ALG_ADD_ERROR(record, 280);
				break;
			case -6:
			case -9:
				ALG_ADD_ERROR(record, 277);
				break;
			case -8:
				ALG_ADD_ERROR(record, 278);
				break;
			case -10:
				ALG_ADD_ERROR(record, 281);
				break;
			}
			// Returns the record's running error count, not only the errors found in this segment.
			return record.m_iErrorCount;
		}

		/// <exception cref="Misc.PfdMaxErrorException">.</exception>
		internal static AlgCheck.pfd_svchk_dbse_return alg_dbse(Misc.ErrorRecord record, byte[] data, int offset, int length, int segment, int emptyCount, int recordType, Misc.Return_pfd_svchk_get_verarbdate processing)
		{
			// m_iErrorCount is filled only on the two early returns; otherwise the caller must
			// read the errors from record.
			AlgCheck.pfd_svchk_dbse_return result = new AlgCheck.pfd_svchk_dbse_return();
			bool since2015 = processing.m_iVerarbDate >= 20150101;
			// The minimum length is the sum of the fields read: 4 + 1 + 4 + 2 + 8 = 19, or 4 + 1 +
			// 4 + 3 + 8 = 20 once the third field widens to 3 digits.
			if (length < (since2015 ? 20 : 19))
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 327);
				return result;
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBSE, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 316);
				return result;
			}
			offset += 4;

			int kind;
			// Bytes 48 to 54 are ASCII '0' to '6', so kind ends up 0 to 6; -1 marks an invalid
			// byte, and the count checks below that compare with kind are then skipped.
			if (data[offset] < 48 || data[offset] > 54)
			{
				kind = -1;
				ALG_ADD_ERROR(record, 317);
			}
			else
			{
				kind = data[offset] - 48;
			}
			offset++;

			// Before the threshold, only recordType 1 checks the count (errors 318 and 320);
			// afterwards, recordType 1 and 2 check it with codes 319 and 321, and values of 1000
			// or more are rejected.
			if (!since2015)
			{
				if (recordType == 1)
				{
					if (!Misc.pfd_svchk_is_num(data, offset, 4))
					{
						ALG_ADD_ERROR(record, 318);
					}
					else if (kind != -1)
					{
						int count = Misc.pfd_svchk_get_int(data, offset, 4);
						if (count > 0 && kind != 4)
						{
							ALG_ADD_ERROR(record, 320);
						}
					}
				}
			}
			else if (recordType == 1 || recordType == 2)
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 4))
				{
					ALG_ADD_ERROR(record, 319);
				}
				else if (kind != -1)
				{
					int count = Misc.pfd_svchk_get_int(data, offset, 4);
					if (count >= 1000)
					{
						ALG_ADD_ERROR(record, 319);
					}
					if (count > 0 && kind != 4)
					{
						ALG_ADD_ERROR(record, 321);
					}
				}
			}
			offset += 4;

			int digits = since2015 ? 3 : 2;
			if (!Misc.pfd_svchk_is_num(data, offset, digits))
			{
				ALG_ADD_ERROR(record, 322);
			}
			else if (data[offset + digits - 1] != 48 && data[offset + digits - 1] != 53)
			{
				ALG_ADD_ERROR(record, 323);
			}
			offset += digits;

			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				ALG_ADD_ERROR(record, 326);
			}
			else
			{
				int date = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (date == -1)
				{
					ALG_ADD_ERROR(record, 326);
				}
				else if (date == 0)
				{
					result.m_iAESTEDATBEGEmpty = emptyCount + 1;
				}
			}
			return result;
		}

		/// <summary>
		/// Result of alg_dbse; m_iAESTEDATBEGEmpty is the counter set from emptyCount.
		/// </summary>
		public class pfd_svchk_dbse_return : java.lang.Object, java.lang.Cloneable
		{
		public int m_iErrorCount;
		
		public int m_iAESTEDATBEGEmpty;
		
		}

		/// <exception cref="Misc.PfdMaxErrorException">.</exception>
		internal static AlgCheck.pfd_svchk_dbsv_return alg_dbsv(Misc.ErrorRecord record, byte[] data, int offset, int length, int segment, int referenceDate, int emptyCount, int recordType, Misc.Return_pfd_svchk_get_verarbdate processing)
		{
			AlgCheck.pfd_svchk_dbsv_return result = new AlgCheck.pfd_svchk_dbsv_return();
			if (length < ALG_DBSV_LENGTH)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 335);
				return result;
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBSV, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 328);
				return result;
			}
			// The counter starts from emptyCount and grows by one only if both dates in this
			// segment are zero.
			result.m_iDatesAEEmpty = emptyCount;
			offset += 4;
			byte[] key = Misc.CopySegment(data, offset, 4, 4);
			offset += 4;

			// firstDate stays -1 when invalid, so the both-dates-zero test further down cannot
			// count it.
			int firstDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				firstDate = -1;
				ALG_ADD_ERROR(record, 330);
			}
			else
			{
				firstDate = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (firstDate == -1)
				{
					ALG_ADD_ERROR(record, 330);
				}
			}
			offset += 8;

			if (!Misc.pfd_svchk_is_num(data, offset, 3))
			{
				ALG_ADD_ERROR(record, 332);
			}
			else
			{
				int group = Misc.pfd_svchk_get_int(data, offset, 3);
				// A zero group is only an error (334) for recordType 1 and 2; the key checks then
				// do not run.
				if (group == 0)
				{
					if (recordType == 1 || recordType == 2)
					{
						ALG_ADD_ERROR(record, 334);
					}
				}
				else if (Misc.pfd_svchk_is_anl2persgrp(group, processing.m_iVerarbDate) == 1)
				{
					ALG_ADD_ERROR(record, 332);
				}
				else if (!Misc.pfd_svchk_is_num(key, 0, 4))
				{
					ALG_ADD_ERROR(record, 329);
				}
				else
				{
					if (referenceDate != -1 && Misc.pfd_svchk_anl1(key, 0, referenceDate) != 0)
					{
						ALG_ADD_ERROR(record, 329);
					}
					if (Misc.pfd_svchk_anl16(key, 0, group, processing.m_iVerarbDate) != 0)
					{
						ALG_ADD_ERROR(record, 329);
					}
				}
			}
			offset += 3;

			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				ALG_ADD_ERROR(record, 333);
			}
			else
			{
				int secondDate = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (secondDate == -1)
				{
					ALG_ADD_ERROR(record, 333);
				}
				else if (secondDate == 0 && firstDate == 0)
				{
					result.m_iDatesAEEmpty++;
				}
			}
			return result;
		}

		/// <summary>
		/// Result of alg_dbsv; m_iDatesAEEmpty carries emptyCount forward, plus one when both dates
		/// are zero.
		/// </summary>
		public class pfd_svchk_dbsv_return : java.lang.Object, java.lang.Cloneable
		{
		public int m_iErrorCount;
		
		public int m_iDatesAEEmpty;
		
		}

		/// <exception cref="Misc.PfdMaxErrorException">.</exception>
		internal static int alg_dbsa(Misc.ErrorRecord record, byte[] data, int offset, int length, int segment, int referenceDate, int recordType, int subType, Misc.Return_pfd_svchk_get_verarbdate processing)
		{
			if (length < ALG_DBSA_LENGTH)
			{
				return Misc.pfd_svchk_add_error(record, 346);
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBSA, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 336);
			}
			offset += 4;
			byte[] key = Misc.CopySegment(data, offset, 4, 4);
			// From the processing-date threshold on, a recordType 3 segment with subType 1 whose
			// key starts with ASCII '1' adds error 314.
			if (processing.m_iVerarbDate >= 20150101 && recordType == 3 && key[0] == 49 && subType == 1)
			{
				ALG_ADD_ERROR(record, 314);
			}
			offset += 4;

			if (!Misc.pfd_svchk_is_num(data, offset, 3))
			{
				ALG_ADD_ERROR(record, 339);
			}
			else
			{
				int group = Misc.pfd_svchk_get_int(data, offset, 3);
				// Even after the digit check passes, a -1 result from pfd_svchk_get_int is treated
				// as error 339.
				if (group == -1)
				{
					ALG_ADD_ERROR(record, 339);
				}
				else if (group == 0)
				{
					if (recordType == 1 || recordType == 2)
					{
						ALG_ADD_ERROR(record, 339);
					}
					else if (Misc.pfd_svchk_is_empty(key, 0, 4) || Misc.pfd_svchk_anl1(key, 0, 20150101) != 0)
					{
						ALG_ADD_ERROR(record, 337);
					}
				}
				else if (recordType == 3)
				{
					ALG_ADD_ERROR(record, 340);
				}
				else if (Misc.pfd_svchk_is_anl2persgrp(group, processing.m_iVerarbDate) == 1)
				{
					ALG_ADD_ERROR(record, 338);
				}
				else
				{
					if (referenceDate != -1 && Misc.pfd_svchk_anl1(key, 0, referenceDate) != 0)
					{
						ALG_ADD_ERROR(record, 337);
					}
					if (Misc.pfd_svchk_anl16(key, 0, group, processing.m_iVerarbDate) != 0)
					{
						ALG_ADD_ERROR(record, 337);
					}
				}
			}
			offset += 3;

			int flag;
			byte marker = data[offset];
			// ASCII 'J' (74) sets flag 1 and 'N' (78) sets 0, and both are valid only for
			// recordType 1; a blank (32) is valid only for recordType 2 and 3.
			if (marker == 74 || marker == 78)
			{
				flag = marker == 74 ? 1 : 0;
				if (recordType == 3 || recordType == 2)
				{
					ALG_ADD_ERROR(record, 342);
				}
			}
			else if (marker == 32)
			{
				flag = -1;
				if (recordType == 1)
				{
					ALG_ADD_ERROR(record, 341);
				}
			}
			else
			{
				flag = -1;
				// Any other byte is an error whose code follows the record type: 342 for types 2
				// and 3, 341 otherwise.
				ALG_ADD_ERROR(record, recordType == 3 || recordType == 2 ? 342 : 341);
			}
			offset++;

			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				ALG_ADD_ERROR(record, 343);
			}
			else
			{
				int date = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (date == -1)
				{
					ALG_ADD_ERROR(record, 343);
				}
				else if (date == 0 && flag == 1)
				{
					ALG_ADD_ERROR(record, 344);
				}
			}
			offset += 8;

			// The final 9-byte field must be non-empty and pass pfd_svchk_ttsc_anl5_alg; the
			// fields read add up to 4 + 4 + 3 + 1 + 8 + 9 = 29 bytes.
			if (Misc.pfd_svchk_is_empty(data, offset, 9) || Misc.pfd_svchk_ttsc_anl5_alg(data, offset) != 0)
			{
				ALG_ADD_ERROR(record, 345);
			}
			return record.m_iErrorCount;
		}

		/// <exception cref="Misc.PfdMaxErrorException">.</exception>
		internal static int alg_dbsb(Misc.ErrorRecord record, byte[] data, int offset, int length, int segment, int minimumDate, int recordType, Misc.Return_pfd_svchk_get_verarbdate processing)
		{
			// 19 bytes cover the marker, date, key and group: 4 + 8 + 4 + 3.
			if (length < 19)
			{
				return Misc.pfd_svchk_add_error(record, 352);
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBSB, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 347);
			}
			offset += 4;

			int date;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				date = -1;
				ALG_ADD_ERROR(record, 349);
			}
			else
			{
				// Unlike the other methods, this date is read with pfd_svchk_get_date; minimumDate
				// -1 disables the lower bound that produces 348.
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1)
				{
					ALG_ADD_ERROR(record, 349);
				}
				else if (minimumDate != -1 && date < minimumDate)
				{
					ALG_ADD_ERROR(record, 348);
				}
			}
			offset += 8;

			byte[] key = Misc.CopySegment(data, offset, 4, 4);
			int keyInvalid = 0;
			// The key is checked against this segment's own date, and only when that date is
			// valid.
			if (!Misc.pfd_svchk_is_num(data, offset, 4) || (date != -1 && Misc.pfd_svchk_anl1(data, offset, date) != 0))
			{
				keyInvalid = 1;
				ALG_ADD_ERROR(record, 350);
			}
			offset += 4;

			int group;
			if (!Misc.pfd_svchk_is_num(data, offset, 3))
			{
				group = -1;
				ALG_ADD_ERROR(record, 351);
			}
			else
			{
				group = Misc.pfd_svchk_get_int(data, offset, 3);
				// Zero or negative groups count as invalid, so group is -1 for every failed case
				// and the combined checks below are skipped.
				if (group <= 0)
				{
					group = -1;
					ALG_ADD_ERROR(record, 351);
				}
			}

			// The group and key-group checks run only when both fields passed individually, so a
			// bad key never also produces 351 from here.
			if (group != -1 && keyInvalid == 0)
			{
				// Here any nonzero result from pfd_svchk_is_anl2persgrp is an error, while the
				// other methods react only to 1.
				if (Misc.pfd_svchk_is_anl2persgrp(group, processing.m_iVerarbDate) != 0)
				{
					ALG_ADD_ERROR(record, 351);
				}
				if (Misc.pfd_svchk_anl16(key, 0, group, processing.m_iVerarbDate) != 0)
				{
					ALG_ADD_ERROR(record, 350);
				}
			}
			return record.m_iErrorCount;
		}

		/// <exception cref="Misc.PfdMaxErrorException">.</exception>
		internal static AlgCheck.pfd_svchk_dbaz_return alg_dbaz(Misc.ErrorRecord record, byte[] data, int offset, int length, int segment, int emptyCount, Misc.Return_pfd_svchk_get_verarbdate processing, int recordType)
		{
			AlgCheck.pfd_svchk_dbaz_return result = new AlgCheck.pfd_svchk_dbaz_return();
			// 22 bytes are the marker plus fields of 4, 4, 2 and 8 bytes.
			if (length < 22)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 380);
				return result;
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAZ, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 368);
				return result;
			}
			result.m_iAZAEGREmpty = emptyCount;
			offset += 4;

			// The first 4-digit field must be numeric and above zero.
			if (!Misc.pfd_svchk_is_num(data, offset, 4) || Misc.pfd_svchk_get_int(data, offset, 4) <= 0)
			{
				ALG_ADD_ERROR(record, 369);
			}
			offset += 4;

			int quantity;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				// quantity -1 marks a non-numeric field, and the quantity-based code checks below
				// are then skipped.
				quantity = -1;
				ALG_ADD_ERROR(record, 370);
			}
			else
			{
				quantity = Misc.pfd_svchk_get_int(data, offset, 4);
			}
			offset += 4;

			bool since2015 = processing.m_iVerarbDate >= 20150101;
			int code;
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				code = -1;
				ALG_ADD_ERROR(record, recordType < 3 ? 372 : 376);
			}
			else
			{
				code = Misc.pfd_svchk_get_int(data, offset, 2);
				// From the threshold on, a nonzero code must be 1 to 11 for record types below 3
				// (error 376), or 1 to 12 otherwise (377); a zero code sets the counter to
				// emptyCount + 1 under either rule set.
				if (code != 0 && since2015)
				{
					if (recordType < 3)
					{
						if (code < 1 || code > 11)
						{
							ALG_ADD_ERROR(record, 376);
						}
					}
					else if (code < 1 || code > 12)
					{
						ALG_ADD_ERROR(record, 377);
					}
				}
				else if (code == 0)
				{
					result.m_iAZAEGREmpty = emptyCount + 1;
				}

				// With a positive quantity the code must also fall in a range that depends on type
				// and date; for example, after the threshold, type 1, quantity 3 and code 12 adds
				// both 376 and 373.
				if (quantity > 0)
				{
					if (recordType >= 3)
					{
						if (code < 1 || code > 12)
						{
							ALG_ADD_ERROR(record, 374);
						}
					}
					else if (!since2015)
					{
						if (code < 1 || code > 9)
						{
							ALG_ADD_ERROR(record, 372);
						}
					}
					else if (code < 1 || code > 11)
					{
						ALG_ADD_ERROR(record, 373);
					}
				}
				else if (quantity == 0)
				{
					// With quantity zero, codes 1, 2, 5, 6 and 8 (9 before the threshold) add
					// error 371.
					int lastCode = since2015 ? 8 : 9;
					if (code == 1 || code == 2 || code == 5 || code == 6 || code == lastCode)
					{
						ALG_ADD_ERROR(record, 371);
					}
				}
			}
			offset += 2;

			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				ALG_ADD_ERROR(record, 379);
			}
			else
			{
				int date = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (date == -1)
				{
					ALG_ADD_ERROR(record, 379);
				}
				else if (date == 0 && code > 0)
				{
					ALG_ADD_ERROR(record, 378);
				}
			}
			return result;
		}

		/// <summary>
		/// Result of alg_dbaz; m_iAZAEGREmpty starts as emptyCount and becomes emptyCount + 1 when
		/// the code is zero.
		/// </summary>
		public class pfd_svchk_dbaz_return : java.lang.Object, java.lang.Cloneable
		{
		public int m_iErrorCount;
		
		public int m_iAZAEGREmpty;
		
		}
	}
}
