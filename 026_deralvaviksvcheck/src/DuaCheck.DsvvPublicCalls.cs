/*
 * Checks one fixed-layout DSVV record byte by byte and then the optional segments its header
 * announces. Each field adds an error code when it fails, and checking usually goes on, so one
 * pass can report many faults. Each public wrapper prepares a fresh ErrorRecord for the charset
 * and flags, runs one record check, and turns a PfdMaxErrorException into count 9. When the count
 * is nonzero it renders the messages from DuaError.ErrorMessages. A helper counts the payable days
 * of a month using a 30-day convention for whole months.
 */
using System;

namespace de.ralvavik.svcheck
{
	public partial class DuaCheck: java.lang.Object
	{
		/// <summary>
		/// Walks the record with one running offset, so each field's width moves every later field.
		/// Most faults are only recorded. It returns early when the record is too short, when the
		/// record version is wrong, when a flagged segment lacks its tag, when a segment check
		/// reports 9, or when bytes are left over. The procedure argument receives the wrapper's
		/// vfmm.
		/// </summary>
		internal static int dua_dsvv(de.ralvavik.svcheck.Misc.ErrorRecord errors, de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] additionalData, string processingDateText)
		{
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDateText);
			int offset = 0;
			int remaining = data.Length;
			int reservedValue = 0;
			// The fixed fields below index data directly, so a short record must stop here, before
			// any of them is read.
			if (remaining < DUA_DSVV_MIN_LENGTH)
			{
				return (Misc.pfd_svchk_add_error(errors, 1384));
			}
			// A wrong tag is recorded but does not stop the check, so the remaining fields are
			// still reported.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDSVV, 0, 4) != 0)
			{
				DUA_ADD_ERROR(errors, 1352);
			}
			int procedureCode = procedure;
			// Only procedure codes 15, 37, 73 and 74 are accepted; the empty branch is the
			// accepted case.
			if ((procedureCode == 15) || (procedureCode == 37) || (procedureCode == 73) || (procedureCode == 74))
			{
			}
			else
			{
				DUA_ADD_ERROR(errors, 1353);
			}
			offset += 4;
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDEUEV, 0, 5) != 0)
			{
				DUA_ADD_ERROR(errors, 1354);
			}
			offset += 5;
			// An 8-byte number; -1 means it could not be read, and then no number rule is applied.
			int senderNumber = Misc.pfd_svchk_get_bbnr(data, offset, 8);
			if (senderNumber == -1)
			{
				DUA_ADD_ERROR(errors, 1355);
			}
			else
			{
				// From processing date 20180101 on, a sender whose first byte equals
				// 65 ('A') is checked by the special number rule; all others use the
				// general rule.
				if ((processing.m_iVerarbDate >= 20180101) && ((sbyte)(data[offset])) == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(senderNumber, senderNumber) != 0)
					{
						DUA_ADD_ERROR(errors, 1356);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(senderNumber, 2L, processing.m_iVerarbDate) != 0)
					{
						DUA_ADD_ERROR(errors, 1355);
					}
				}
			}
			offset += 8;
			// The 8-byte number and these 7 blank bytes together form a 15-byte sender field.
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				DUA_ADD_ERROR(errors, 1355);
			}
			offset += 7;
			int receiverNumber = Misc.pfd_svchk_get_bbnr(data, offset, 8);
			if (receiverNumber == -1)
			{
				DUA_ADD_ERROR(errors, 1359);
			}
			else
			{
				// Same date and 'A' split as for the sender, but the special rule gets 0 as its
				// second argument here instead of the number itself.
				if ((processing.m_iVerarbDate >= 20180101) && ((sbyte)(data[offset])) == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
					{
						DUA_ADD_ERROR(errors, 1361);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(receiverNumber, 2L, processing.m_iVerarbDate) != 0)
					{
						DUA_ADD_ERROR(errors, 1359);
					}
				}
				// For procedures 15 and 73 the receiver must be exactly 66667777, on top of the
				// number rule above.
				if ((procedure == 15) || (procedure == 73))
				{
					if (receiverNumber != 66667777)
					{
						DUA_ADD_ERROR(errors, 1360);
					}
				}
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				DUA_ADD_ERROR(errors, 1359);
			}
			offset += 7;
			// Unlike most fields, a non-numeric or non-1 version ends the check at once with error
			// 1362.
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				return (Misc.pfd_svchk_add_error(errors, 1362));
			}
			int recordVersion = Misc.pfd_svchk_get_int(data, offset, 2);
			if (recordVersion != 1)
			{
				return (Misc.pfd_svchk_add_error(errors, 1362));
			}
			offset += 2;
			// A 20-byte block: an 8-byte date, a 6-byte time and 6 more bytes skipped unchecked.
			// Both branches advance 20 bytes in total (8+6+6 on the numeric path).
			if (!Misc.pfd_svchk_is_num(data, offset, 20))
			{
				DUA_ADD_ERROR(errors, 1363);
				offset += 20;
			}
			else
			{
				int createdDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (createdDate == -1)
				{
					DUA_ADD_ERROR(errors, 1363);
				}
				else
				{
					// A creation date later than the processing date is an error, unless the
					// processing date is unknown (-1).
					if ((processing.m_iVerarbDate != -1) && (createdDate > processing.m_iVerarbDate))
					{
						DUA_ADD_ERROR(errors, 1364);
					}
				}
				offset += 8;
				int createdTime = Misc.pfd_svchk_get_time(data, offset);
				if (createdTime == -1)
				{
					DUA_ADD_ERROR(errors, 1365);
				}
				offset += 6;
				offset += 6;
			}
			int errorIndicator;
			if (!Misc.pfd_svchk_is_num(data, offset, 1))
			{
				// A non-digit counts as indicator 0, so the segment count below must then be 0.
				errorIndicator = 0;
				DUA_ADD_ERROR(errors, 1366);
			}
			else
			{
				errorIndicator = ((sbyte)(data[offset])) - 48;
				if ((errorIndicator != 0) && (errorIndicator != 1))
				{
					errorIndicator = -1;
					DUA_ADD_ERROR(errors, 1366);
				}
				if ((procedure == 15) || (procedure == 73))
				{
					if (errorIndicator != 0)
					{
						DUA_ADD_ERROR(errors, 1367);
					}
				}
			}
			offset++;
			int errorSegmentCount;
			if (!Misc.pfd_svchk_is_num(data, offset, 1))
			{
				errorSegmentCount = 0;
				DUA_ADD_ERROR(errors, 1368);
			}
			else
			{
				// Indicator 0 requires count 0; indicator 1, or -1 from an invalid digit, requires
				// a nonzero count.
				errorSegmentCount = Misc.pfd_svchk_get_int(data, offset, 1);
				if (errorIndicator == 0)
				{
					if (errorSegmentCount != 0)
					{
						DUA_ADD_ERROR(errors, 1368);
					}
				}
				else
				{
					if (errorSegmentCount == 0)
					{
						DUA_ADD_ERROR(errors, 1369);
					}
				}
			}
			offset++;
			// The 12 bytes are copied before the offset moves on, because the birth-segment check
			// needs them later.
			byte[] referenceNumber = Misc.CopySegment(data, offset, 12, 12);
			if ((procedure == 15) || (procedure == 73))
			{
				if (!Misc.pfd_svchk_is_empty(data, offset, 12))
				{
					DUA_ADD_ERROR(errors, 1370);
				}
			}
			offset += 12;
			if (!Misc.pfd_svchk_is_num(data, offset, 1))
			{
				DUA_ADD_ERROR(errors, 1371);
			}
			else 
			{
				if ((procedure == 15) || (procedure == 73))
				{
					// For procedures 15 and 73 this digit must be '0' (48).
					if (((sbyte)(data[offset])) != 48)
					{
						DUA_ADD_ERROR(errors, 1371);
					}
				}
			}
			offset++;
			// This single byte must be a space (32).
			if (((sbyte)(data[offset])) != 32)
			{
				DUA_ADD_ERROR(errors, 1372);
			}
			offset++;
			// Only 8 digits are read and checked, but the offset skips 15, so the 7 bytes after
			// them go unchecked.
			int operatorNumber = Misc.pfd_svchk_get_int(data, offset, 8);
			if ((operatorNumber == -1) || (Misc.pfd_svchk_betrnr(operatorNumber, 2L, processing.m_iVerarbDate) != 0))
			{
				DUA_ADD_ERROR(errors, 1373);
			}
			offset += 15;
			// Two text fields of 20 and 32 bytes are validated against the character set held in
			// the error record.
			if (Misc.pfd_svchk_azvu(data, offset, 20, errors.m_iCharset) != 0)
			{
				DUA_ADD_ERROR(errors, 1375);
			}
			offset += 20;
			if (Misc.pfd_svchk_azvu(data, offset, 32, errors.m_iCharset) != 0)
			{
				DUA_ADD_ERROR(errors, 1376);
			}
			offset += 32;
			// Both bytes must be spaces.
			if (((sbyte)(data[offset])) != 32 || ((sbyte)(data[offset + 1])) != 32)
			{
				DUA_ADD_ERROR(errors, 1377);
			}
			offset += 2;
			// Allowed values are space, '1' or '5' (32, 49, 53).
			if (((sbyte)(data[offset])) != 32 && ((sbyte)(data[offset])) != 49 && ((sbyte)(data[offset])) != 53)
			{
				DUA_ADD_ERROR(errors, 1378);
			}
			offset++;
			if (!Misc.pfd_svchk_is_empty(data, offset, 24))
			{
				DUA_ADD_ERROR(errors, 1379);
			}
			offset += 24;
			int hasNameSegment;
			// Each of the three flags must be 'J' (74) to announce its segment. Any other byte is
			// an error, and the segment is then treated as absent and not checked.
			if (((sbyte)(data[offset])) != 74)
			{
				hasNameSegment = 0;
				DUA_ADD_ERROR(errors, 1380);
			}
			else
			{
				hasNameSegment = 1;
			}
			offset++;
			int hasBirthSegment;
			if (((sbyte)(data[offset])) != 74)
			{
				hasBirthSegment = 0;
				DUA_ADD_ERROR(errors, 1381);
			}
			else
			{
				hasBirthSegment = 1;
			}
			offset++;
			int hasAddressSegment;
			if (((sbyte)(data[offset])) != 74)
			{
				hasAddressSegment = 0;
				DUA_ADD_ERROR(errors, 1382);
			}
			else
			{
				hasAddressSegment = 1;
			}
			offset++;
			// These 26 bytes close the fixed part and must be empty.
			if (!Misc.pfd_svchk_is_empty(data, offset, 26))
			{
				DUA_ADD_ERROR(errors, 1383);
			}
			offset += 26;
			// The offset has advanced 200 bytes by here, while remaining and the reported length
			// use DUA_DSVV_LENGTH, so both must change together if a field width changes.
			remaining -= DUA_DSVV_LENGTH;
			result.m_iDataLength = DUA_DSVV_LENGTH;
			// Segments are expected in a fixed order: name, birth, address, then error segments.
			// Each must start with its tag. After each one, offset, remaining and
			// result.m_iDataLength all advance by that segment's length.
			if (hasNameSegment == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, offset, remaining) == 0)
				{
					return (Misc.pfd_svchk_add_error(errors, 1385));
				}
				DuaCheck.pfd_svchk_dua_dbna_return nameResult = DuaCheck.ValidateDbnaSegment(errors, data, offset, remaining, procedure, processing);
				if (nameResult.m_iErrorCount == 9)
				{
					return (9);
				}
				offset += DUA_DBNA_LENGTH;
				remaining -= DUA_DBNA_LENGTH;
				result.m_iDataLength += DUA_DBNA_LENGTH;
			}
			if (hasBirthSegment == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBGB, 0, data, offset, remaining) == 0)
				{
					return (Misc.pfd_svchk_add_error(errors, 1386));
				}
				// The birth check also receives the 12-byte reference number and the record
				// version read from the fixed part.
				DuaCheck.pfd_svchk_dua_dbgb_return birthResult = DuaCheck.ValidateDbgbSegment(errors, data, offset, remaining, procedure, processing, referenceNumber, 0, 0, 0, 0, 999, 0, 0, reservedValue, recordVersion, 1);
				if (birthResult.m_iErrorCount == 9)
				{
					return (9);
				}
				offset += DUA_DBGB_LENGTH;
				remaining -= DUA_DBGB_LENGTH;
				result.m_iDataLength += DUA_DBGB_LENGTH;
			}
			if (hasAddressSegment == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, offset, remaining) == 0)
				{
					return (Misc.pfd_svchk_add_error(errors, 1387));
				}
				// This check returns a plain count, not a result object, and 9 ends the whole
				// record check the same way.
				if (DuaCheck.dua_dban(errors, data, offset, remaining, procedure, processing) == 9)
				{
					return (9);
				}
				offset += DUA_DBAN_LENGTH;
				remaining -= DUA_DBAN_LENGTH;
				result.m_iDataLength += DUA_DBAN_LENGTH;
			}
			// With indicator 1, exactly errorSegmentCount DBFE segments must follow. A count of 2
			// consumes two segments of PFD_SVCHK_DUA_DBFE_LENGTH each. Otherwise no DBFE tag may
			// appear at this point.
			if (errorIndicator > 0)
			{
				while (errorSegmentCount > 0)
				{
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, remaining) == 0)
					{
						return (Misc.pfd_svchk_add_error(errors, 1384));
					}
					if (DuaCheck.dua_dbfe(errors, data, offset, remaining) == 9)
					{
						return (9);
					}
					offset += PFD_SVCHK_DUA_DBFE_LENGTH;
					remaining -= PFD_SVCHK_DUA_DBFE_LENGTH;
					result.m_iDataLength += PFD_SVCHK_DUA_DBFE_LENGTH;
					errorSegmentCount--;
				}
			}
			else
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, remaining) != 0)
				{
					return (Misc.pfd_svchk_add_error(errors, 1384));
				}
			}
			// Leftover bytes are an error unless bit value 2 is set in the flags. Even then only
			// spaces may follow, and the first non-space byte ends the check.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) == 0)
				{
					return (Misc.pfd_svchk_add_error(errors, 1384));
				}
				while (remaining > 0)
				{
					if (((sbyte)(data[offset])) != 32)
					{
						return (Misc.pfd_svchk_add_error(errors, 1384));
					}
					remaining--;
					offset++;
				}
			}
			// Reached only when no early exit fired; the count includes every error recorded
			// above.
			return (errors.m_iErrorCount);
		}

		/// <summary>
		/// Counts the days from fromDay to toDay inclusive within one month; toDay -1 means the
		/// last day of the month. A span from day 1 to the month's end always counts 30, e.g.
		/// February 2024 with toDay -1 gives 29 days, hence 30. January 1 to 15 gives 15, and
		/// January 10 to 31 gives 31-10+1 = 22. month must be 1 to 12 for the table lookup.
		/// </summary>
		internal static int comp_zahltage_month(int year, int month, int fromDay, int toDay)
		{
			int[] daysPerMonth = new int[]{31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
			int daysInMonth = daysPerMonth[month - 1];
			if (month == 2)
			{
				// February gains a day when the year divides by 4 and either does not divide by
				// 100 or equals 2000.
				if (year % 4 == 0)
				{
					if (year % 100 != 0 || year == 2000)
					{
						daysInMonth++;
					}
				}
			}
			if (toDay == -1)
			{
				toDay = daysInMonth;
			}
			// Starting on day 1, a span that reaches the month's last day is fixed at 30 days;
			// shorter spans count toDay days.
			if (fromDay == 1)
			{
				if (daysInMonth == toDay)
				{
					return 30;
				}
				else
				{
					return toDay;
				}
			}
			else
			{
				return toDay - fromDay + 1;
			}
		}

		public partial class pfd_svchk_dua_dbkv_return: java.lang.Object
		{
			/// <summary>
			/// Fields of a segment check's result: its error count and two further values it
			/// reports.
			/// </summary>
			public int m_iErrorCount;
			public int m_iKennzStorno;
			public int m_iVersion255;
		}

		/// <summary>
		/// Builds a fresh ErrorRecord per call, so errors never carry over between records. Charset
		/// and flags are stored before the check runs, because the record checks read m_iCharset
		/// and m_iFlags. The result carries the error count and, when nonzero, the rendered
		/// messages.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz pfd_svchk_dua_vosz(int charset, int flags, byte[] data, string processingDate)
		{
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz pfd_svchk_vosz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz();
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			// A non-null result here means the character set charset was not accepted, so no record check is
			// done.
			pfd_svchk_vosz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_vosz.m_strarrayDbfe != null)
			{
				pfd_svchk_vosz.m_iErrorCount = 1;
				return pfd_svchk_vosz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_vosz.m_iErrorCount = ValidateVoszRecord(pfd_svchk, pfd_svchk_vosz, data, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_vosz.m_iErrorCount = 9;
			}
			// Messages are only rendered when errors exist; otherwise m_strarrayDbfe stays null
			// from the charset step.
			if (pfd_svchk_vosz.m_iErrorCount != 0)
			{
				pfd_svchk_vosz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_vosz;
		}

		/// <summary>
		/// Same pattern as the VOSZ wrapper, using the NCSZ tag table. The record check receives
		/// the VOSZ data and recordCount.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_ncsz(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate, int recordCount)
		{
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = ValidateNcszRecord(pfd_svchk, pfd_svchk_ds_ncsz, data, voszData, recordCount);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Same wrapper pattern for DSKO: charset check against the DSKO tag, then the record
		/// check, exception mapping and message rendering.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_dsko(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = dua_dsko(pfd_svchk, pfd_svchk_ds_ncsz, data, vfmm, voszData, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Same wrapper pattern for DSME.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_dsme(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSME, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = dua_dsme(pfd_svchk, pfd_svchk_ds_ncsz, data, vfmm, voszData, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Same wrapper pattern for DSAE.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_dsae(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSAE, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				// This check takes data before the result object, unlike the DSKO, DSME, DSKK and
				// DSVV calls.
				pfd_svchk_ds_ncsz.m_iErrorCount = dua_dsae(pfd_svchk, data, pfd_svchk_ds_ncsz, vfmm, voszData, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Same wrapper pattern for DSQU; data again precedes the result object.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_dsqu(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSQU, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = dua_dsqu(pfd_svchk, data, pfd_svchk_ds_ncsz, vfmm, voszData, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Same wrapper pattern for DSBD; data again precedes the result object.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_dsbd(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSBD, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = dua_dsbd(pfd_svchk, data, pfd_svchk_ds_ncsz, vfmm, voszData, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Same wrapper pattern for DSKK, with the result object before data.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_dskk(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKK, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = dua_dskk(pfd_svchk, pfd_svchk_ds_ncsz, data, vfmm, voszData, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Entry point for DSVV records. vfmm becomes the procedure code checked against 15, 37, 73
		/// and 74, and voszData is passed as the additional data. The date string is parsed inside
		/// the record check.
		/// </summary>
		public static de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_dua_dsvv(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			de.ralvavik.svcheck.Misc.ErrorRecord pfd_svchk = new de.ralvavik.svcheck.Misc.ErrorRecord();
			de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_ds_ncsz = new de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz();
			pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSVV, PFD_SVCHK_DUA_DBFE_LENGTH);
			if (pfd_svchk_ds_ncsz.m_strarrayDbfe != null)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 1;
				return pfd_svchk_ds_ncsz;
			}
			pfd_svchk.m_iCharset = charset;
			pfd_svchk.m_iFlags = flags;
			try
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = dua_dsvv(pfd_svchk, pfd_svchk_ds_ncsz, data, vfmm, voszData, processingDate);
			}
			catch (de.ralvavik.svcheck.Misc.PfdMaxErrorException)
			{
				pfd_svchk_ds_ncsz.m_iErrorCount = 9;
			}
			if (pfd_svchk_ds_ncsz.m_iErrorCount != 0)
			{
				pfd_svchk_ds_ncsz.m_strarrayDbfe = Misc.pfd_svchk_write_error(pfd_svchk, DuaError.ErrorMessages, PFD_SVCHK_DUA_DBFE_LENGTH);
			}
			return pfd_svchk_ds_ncsz;
		}

		/// <summary>
		/// Result of a segment check: its error count plus one further reported value.
		/// </summary>
		public class pfd_svchk_dua_dbbf_return: java.lang.Object
		{
			public int m_iErrorCount;
			public int m_iAnzahlBF;
		}

		/// <summary>
		/// Returned by ValidateDbgbSegment. The DSVV check only reads m_iErrorCount and stops when
		/// it equals 9.
		/// </summary>
		public class pfd_svchk_dua_dbgb_return: java.lang.Object
		{
			public int m_iErrorCount;
			public int m_iGebDat;
			public int m_iGebOrt;
		}

		public DuaCheck()
		{
		}
	}
}
