/*
 * Validates two kinds of fixed-width byte records for EelCheck by moving a position index through
 * the buffer one field at a time. eel_dbse checks a record that opens with the
 * Misc.m_bytearrayDBSE tag. eel_dbal_v6 checks a record that opens with Misc.RecordTagDr; its
 * layout and rules change with the version argument and, for version 6, with the processing date.
 * Both methods record problems through the shared ErrorRecord, so one call can log many error
 * numbers. The code itself returns early only for a short buffer or a wrong tag. Each field has a
 * fixed width, so pos must advance by that width whether or not the field passed.
 */
using de.ralvavik.svcheck;

namespace de.ralvavik.svcheck
{
	public partial class EelCheck : global::java.lang.Object
	{
		/// <summary>
		/// Validates one fixed-width record that must open with the Misc.m_bytearrayDBSE tag. Each field is
		/// checked in sequence, and a bad field adds its own error number while the remaining
		/// fields are still checked. The return value is the running error count held in errors.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(
		                                                    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining
		                                                   )]
		 [global::IKVM.Attributes.ThrowsAttribute(new string[]{@"de.ralvavik.svcheck.Misc$PfdMaxErrorException"})]
		internal static int eel_dbse(global::de.ralvavik.svcheck.Misc.ErrorRecord errors, byte[] data, int pos, int length)
		{
			// 61 is the sum of the widths read below (4 tag + 8 + 8 + 2 + 8 + 8 + 2 + 1 + 4 + 8 +
			// 8), so a shorter record is rejected before any field is read.
			if (length < 61)
			{
				return global::de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 1256);
			}
			// A wrong tag returns at once with 1245, and none of the fields are checked.
			if (global::de.ralvavik.svcheck.Misc.CompareBytes(data, pos, global::de.ralvavik.svcheck.Misc.m_bytearrayDBSE, 0, 4) != 0)
			{
				return global::de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 1245);
			}
			pos += 4;
			int date;
			// Date fields are checked in two steps: eight digits first, then pfd_svchk_get_date2,
			// whose -1 result is handled as an invalid date. Both failures report the same number.
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 1246);
			}
			else
			{
				date = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (date == -1)
				{
					EEL_ADD_ERROR(errors, 1246);
				}
			}
			// The advance sits outside the if/else, so the next field is read at the right offset
			// even when this one failed.
			pos += 8;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 1247);
			}
			else
			{
				date = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (date == -1)
				{
					EEL_ADD_ERROR(errors, 1247);
				}
			}
			pos += 8;
			// Two-digit field that is only checked for digits, with no range.
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 2))
			{
				EEL_ADD_ERROR(errors, 1248);
			}
			pos += 2;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 1249);
			}
			else
			{
				date = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (date == -1)
				{
					EEL_ADD_ERROR(errors, 1249);
				}
			}
			pos += 8;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 1250);
			}
			else
			{
				date = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (date == -1)
				{
					EEL_ADD_ERROR(errors, 1250);
				}
			}
			pos += 8;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 2))
			{
				EEL_ADD_ERROR(errors, 1251);
			}
			pos += 2;
			// A single-character field. Its lower bound is the ASCII digit '0' (48), and its upper
			// bound is '4' (52).
			if (data[pos] < 48 || data[pos] > 52)
			{
				EEL_ADD_ERROR(errors, 1252);
			}
			pos++;
			// The remaining numeric fields are checked for digits only, not parsed as dates.
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 4))
			{
				EEL_ADD_ERROR(errors, 1253);
			}
			pos += 4;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 1254);
			}
			pos += 8;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 1255);
			}
			// The count comes from errors, so it also includes errors logged on the same record
			// object before this call.
			return errors.m_iErrorCount;
		}

		/// <summary>
		/// Validates a Misc.RecordTagDr record and returns a pfd_svchk_eel_dbal_return holding
		/// values decoded along the way: m_iDatumAB, MmkugFlag, m_iDatumLetzTag and the net-compare
		/// flag in both m_iVerglNetto and m_iVergleichNetto. version picks the layout. Version 6
		/// has an 8-byte date after the first date, where other versions have a one-byte flag.
		/// Versions below 9 carry a net-compare flag and date. Versions below 8 have an extra J/N
		/// byte after the mmkug dates. Only version 6 ends with a one-byte code checked against
		/// idNumber.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(
		                                                    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining
		                                                   )]
		 [global::IKVM.Attributes.ThrowsAttribute(new string[]{@"de.ralvavik.svcheck.Misc$PfdMaxErrorException"})]
		internal static global::de.ralvavik.svcheck.EelCheck.pfd_svchk_eel_dbal_return eel_dbal_v6(global::de.ralvavik.svcheck.Misc.ErrorRecord errors, byte[] data, int pos, int length, int referenceDate, int reasonCode, int idNumber, int alternateFlag, int indicatorFlag, int netCompareFlag, int lenientFlag, global::de.ralvavik.svcheck.Misc.Return_pfd_svchk_get_verarbdate processingDate, int version)
		{
			// Every path returns this object. The early exits fill only m_iErrorCount.
			global::de.ralvavik.svcheck.EelCheck.pfd_svchk_eel_dbal_return result = new global::de.ralvavik.svcheck.EelCheck.pfd_svchk_eel_dbal_return();
			// Adding up the widths read below gives 108 bytes for version 6, 100 for 7, 99 for 8
			// and 90 for 9. Any version other than 6, 7 or 8 is checked against the version 9
			// length. Versions 7, 8 and 9 share error 468.
			if (version == 6)
			{
				if (length < global::de.ralvavik.svcheck.EelCheck.EEL_DBAL_LENGTH_V6)
				{
					result.m_iErrorCount = global::de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 467);
					return result;
				}
			}
			else if (version == 7)
			{
				if (length < global::de.ralvavik.svcheck.EelCheck.EEL_DBAL_LENGTH_V7)
				{
					result.m_iErrorCount = global::de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 468);
					return result;
				}
			}
			else if (version == 8)
			{
				if (length < global::de.ralvavik.svcheck.EelCheck.EEL_DBAL_LENGTH_V8)
				{
					result.m_iErrorCount = global::de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 468);
					return result;
				}
			}
			else if (length < global::de.ralvavik.svcheck.EelCheck.EEL_DBAL_LENGTH_V9)
			{
				result.m_iErrorCount = global::de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 468);
				return result;
			}
			// A wrong tag stops the check at once with 392, like a short record.
			if (global::de.ralvavik.svcheck.Misc.CompareBytes(data, pos, global::de.ralvavik.svcheck.Misc.RecordTagDr, 0, 4) != 0)
			{
				result.m_iErrorCount = global::de.ralvavik.svcheck.Misc.pfd_svchk_add_error(errors, 392);
				return result;
			}
			pos += 4;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				result.m_iDatumAB = 0;
				EEL_ADD_ERROR(errors, 393);
			}
			else
			{
				// m_iDatumAB keeps the -1 from get_date2 when the date is invalid, and is 0 when
				// the digit check failed.
				result.m_iDatumAB = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				// Reason code 4 counts toward the missing-date error 394 only in version 6. The
				// 395 check (a date given with reason 2 or 23) applies only to versions 6 and 7.
				if (version == 6)
				{
					if (result.m_iDatumAB == -1)
					{
						EEL_ADD_ERROR(errors, 393);
					}
					else if (result.m_iDatumAB == 0)
					{
						if (reasonCode == 1 || reasonCode == 4 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 31)
						{
							EEL_ADD_ERROR(errors, 394);
						}
					}
					else if (reasonCode == 2 || reasonCode == 23)
					{
						EEL_ADD_ERROR(errors, 395);
					}
				}
				else if (result.m_iDatumAB == -1)
				{
					EEL_ADD_ERROR(errors, 393);
				}
				else if (result.m_iDatumAB == 0)
				{
					if (reasonCode == 1 || reasonCode == 11 || reasonCode == 12 || reasonCode == 21 || reasonCode == 22 || reasonCode == 31)
					{
						EEL_ADD_ERROR(errors, 394);
					}
				}
				else if (version == 7)
				{
					if (reasonCode == 2 || reasonCode == 23)
					{
						EEL_ADD_ERROR(errors, 395);
					}
				}
			}
			pos += 8;
			// Stays -1 for versions other than 6, or when the field is bad. Because -1 is never
			// greater than a valid end date, the 403 comparison below then cannot fire.
			int lastDayDate = -1;
			if (version == 6)
			{
				if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
				{
					EEL_ADD_ERROR(errors, 396);
				}
				else
				{
					// This field is read with pfd_svchk_get_date, while every other date here uses
					// pfd_svchk_get_date2.
					lastDayDate = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date(data, pos, 1);
					if (lastDayDate == -1)
					{
						EEL_ADD_ERROR(errors, 396);
					}
					else
					{
						// The last-day date may not lie after m_iDatumAB, but only when m_iDatumAB
						// holds a real date (above 0).
						if (result.m_iDatumAB > 0 && lastDayDate > result.m_iDatumAB)
						{
							EEL_ADD_ERROR(errors, 397);
						}
						if (reasonCode == 1 || reasonCode == 2 || reasonCode == 4 || reasonCode == 21 || reasonCode == 23)
						{
							// Passing referenceDate as -1 turns off the 400 check.
							if (lastDayDate > referenceDate && referenceDate != -1)
							{
								EEL_ADD_ERROR(errors, 400);
							}
						}
					}
				}
				pos += 8;
			}
			else
			{
				// Bytes 74, 78 and 32 are ASCII 'J', 'N' and space. A space is accepted only when
				// lenientFlag is nonzero, otherwise 399. Any other byte gives 398.
				if (data[pos] == 74 || data[pos] == 78 || data[pos] == 32)
				{
					if (lenientFlag == 0 && data[pos] == 32)
					{
						EEL_ADD_ERROR(errors, 399);
					}
				}
				else
				{
					EEL_ADD_ERROR(errors, 398);
				}
				pos++;
			}
			int endDate;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 401);
			}
			else
			{
				// Version 6 allows a zero end date only for reason 2 or 23, and the end date must
				// not come before the last-day date. Version 7 forbids a nonzero end date for
				// reason 2 or 23 (402). Version 8 adds no rule. Version 9 and above reject zero
				// unless lenient.
				endDate = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (endDate == -1)
				{
					EEL_ADD_ERROR(errors, 401);
				}
				else if (version == 6)
				{
					if (endDate == 0)
					{
						if (reasonCode != 2 && reasonCode != 23)
						{
							EEL_ADD_ERROR(errors, 401);
						}
					}
					else if (lastDayDate > endDate)
					{
						EEL_ADD_ERROR(errors, 403);
					}
				}
				else if (version == 7)
				{
					if ((reasonCode == 2 || reasonCode == 23) && endDate != 0)
					{
						EEL_ADD_ERROR(errors, 402);
					}
				}
				else if (version >= 9 && lenientFlag == 0 && endDate == 0)
				{
					EEL_ADD_ERROR(errors, 401);
				}
			}
			pos += 8;
			int netCompare = 0;
			int netCompareDate;
			// The net-compare pair exists only below version 9. For later versions netCompare
			// stays 0 and m_iVerglNetto is not set here.
			if (version < 9)
			{
				if (data[pos] != 78 && data[pos] != 74)
				{
					netCompare = 0;
					EEL_ADD_ERROR(errors, 404);
				}
				else if (data[pos] == 78)
				{
					netCompare = 0;
				}
				else
				{
					netCompare = 1;
					if (version == 6)
					{
						// In version 6 a 'J' needs netCompareFlag. Between the two date cutoffs
						// this is always enforced. From the later cutoff it applies only when
						// lenientFlag is 0. Before the earlier cutoff it is not checked.
						if (processingDate.m_iVerarbDate >= 20120701 && processingDate.m_iVerarbDate < 20130101)
						{
							if (netCompareFlag == 0)
							{
								EEL_ADD_ERROR(errors, 405);
							}
						}
						else if (processingDate.m_iVerarbDate >= 20130101 && netCompareFlag == 0 && lenientFlag == 0)
						{
							EEL_ADD_ERROR(errors, 405);
						}
					}
					else if (netCompareFlag == 0 && lenientFlag == 0)
					{
						EEL_ADD_ERROR(errors, 405);
					}
				}
				result.m_iVerglNetto = netCompare;
				pos++;
				if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
				{
					EEL_ADD_ERROR(errors, 406);
				}
				else
				{
					netCompareDate = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
					// A digit field that get_date2 rejects is still accepted if its eight bytes
					// equal Misc.ValueBt. With 'N' the date must be 0 (407). With 'J' a zero date
					// gives 408 unless the bytes equal ValueBt.
					if (netCompareDate == -1 && global::de.ralvavik.svcheck.Misc.CompareBytes(data, pos, global::de.ralvavik.svcheck.Misc.ValueBt, 0, 8) != 0)
					{
						EEL_ADD_ERROR(errors, 406);
					}
					else if (netCompare == 0)
					{
						if (netCompareDate != 0)
						{
							EEL_ADD_ERROR(errors, 407);
						}
					}
					else if (global::de.ralvavik.svcheck.Misc.CompareBytes(data, pos, global::de.ralvavik.svcheck.Misc.ValueBt, 0, 8) != 0 && netCompareDate == 0)
					{
						EEL_ADD_ERROR(errors, 408);
					}
				}
				pos += 8;
			}
			int periodStart;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				// A non-numeric start is forced to 0 so later checks treat it as absent. An
				// unparsable date keeps get_date2's -1.
				periodStart = 0;
				EEL_ADD_ERROR(errors, 409);
			}
			else
			{
				periodStart = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (periodStart == -1)
				{
					EEL_ADD_ERROR(errors, 409);
				}
			}
			pos += 8;
			int periodEnd;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 412);
			}
			else
			{
				periodEnd = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (periodEnd == -1)
				{
					EEL_ADD_ERROR(errors, 412);
				}
				else if (version == 6)
				{
					// In version 6 before the later cutoff, start and end must be both empty or
					// both set and in order (413, 414, 415). From that cutoff, and in other
					// versions, only a set start is checked, and reversed order gives 411.
					if (processingDate.m_iVerarbDate < 20130101)
					{
						if (periodStart == 0)
						{
							if (periodEnd != 0)
							{
								EEL_ADD_ERROR(errors, 413);
							}
						}
						else if (periodEnd == 0)
						{
							EEL_ADD_ERROR(errors, 414);
						}
						else if (periodEnd < periodStart)
						{
							EEL_ADD_ERROR(errors, 415);
						}
					}
					else if (periodStart > 0)
					{
						if (periodEnd == 0)
						{
							EEL_ADD_ERROR(errors, 414);
						}
						else if (periodStart > periodEnd)
						{
							EEL_ADD_ERROR(errors, 411);
						}
					}
				}
				else if (periodStart > 0 && periodEnd == 0)
				{
					EEL_ADD_ERROR(errors, 414);
				}
				else if (periodStart > periodEnd)
				{
					EEL_ADD_ERROR(errors, 411);
				}
			}
			pos += 8;
			int periodCode;
			// Two-digit period code. The first digit must be '0', and the second may go up to '4'
			// in version 6, '5' in version 7 and '6' otherwise (416, 417, 418). For example, "05"
			// passes in version 7 but fails in version 6.
			if (version == 6)
			{
				if (data[pos] != 48 || data[pos + 1] < 48 || data[pos + 1] > 52)
				{
					EEL_ADD_ERROR(errors, 416);
				}
				else
				{
					// With no period start before the later cutoff, the code must be "00" (419). A
					// set start with "00" is error 420. From the cutoff, a missing start allows
					// only "00" or "03" (410).
					if (periodStart == 0)
					{
						if (processingDate.m_iVerarbDate < 20130101 && (data[pos] != 48 || data[pos + 1] != 48))
						{
							EEL_ADD_ERROR(errors, 419);
						}
					}
					else if (data[pos] == 48 && data[pos + 1] == 48)
					{
						EEL_ADD_ERROR(errors, 420);
					}
					if (processingDate.m_iVerarbDate >= 20130101 && data[pos + 1] != 51 && data[pos + 1] != 48 && periodStart == 0)
					{
						EEL_ADD_ERROR(errors, 410);
					}
				}
			}
			else if (version == 7)
			{
				if (data[pos] != 48 || data[pos + 1] < 48 || data[pos + 1] > 53)
				{
					EEL_ADD_ERROR(errors, 417);
				}
				else
				{
					// pfd_svchk_get_int turns the two digits into a number, for example "03" into
					// 3, so 0 and 3 are compared as values.
					periodCode = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 2);
					if (periodStart > 0 && periodCode == 0)
					{
						EEL_ADD_ERROR(errors, 420);
					}
					else if (periodStart == 0 && periodCode != 0 && periodCode != 3)
					{
						EEL_ADD_ERROR(errors, 410);
					}
				}
			}
			else if (data[pos] != 48 || data[pos + 1] < 48 || data[pos + 1] > 54)
			{
				EEL_ADD_ERROR(errors, 418);
			}
			else
			{
				periodCode = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_int(data, pos, 2);
				if (periodStart > 0 && periodCode == 0)
				{
					EEL_ADD_ERROR(errors, 420);
				}
				else if (periodStart == 0 && periodCode != 0 && periodCode != 3)
				{
					EEL_ADD_ERROR(errors, 410);
				}
			}
			pos += 2;
			// Two single-byte J/N flags in a row, checked independently.
			if (data[pos] != 78 && data[pos] != 74)
			{
				EEL_ADD_ERROR(errors, 421);
			}
			pos++;
			if (data[pos] != 78 && data[pos] != 74)
			{
				EEL_ADD_ERROR(errors, 422);
			}
			pos++;
			// Digits '0' to '3' become 0 to 3. Any other byte hits the default case, which resets
			// mmkug to -1, so the date checks below treat it as none of the known values.
			int mmkug = data[pos] - 48;
			switch (data[pos])
			{
			case 48:
			case 49:
			case 50:
			{
			    // For '0' to '2', indicatorFlag 1 is an error: 426 in version 6 before the earlier
			    // cutoff, 276 otherwise. It is not raised in lenient mode in version 6 from the
			    // later cutoff, or in lenient mode in any other version.
			    if (version == 6)
			    {
			        if (processingDate.m_iVerarbDate < 20120701)
			        {
			            if (indicatorFlag == 1)
			            {
			                EEL_ADD_ERROR(errors, 426);
			            }
			        }
			        else if (processingDate.m_iVerarbDate < 20130101)
			        {
			            if (indicatorFlag == 1)
			            {
			                EEL_ADD_ERROR(errors, 276);
			            }
			        }
			        else if (indicatorFlag == 1 && lenientFlag == 0)
			        {
			            EEL_ADD_ERROR(errors, 276);
			        }
			    }
			    else if (lenientFlag == 0 && indicatorFlag == 1)
			    {
			        EEL_ADD_ERROR(errors, 276);
			    }
				break;
			}
			case 51:
			{
			    // For '3' the allowed pairings of indicatorFlag and reasonCode differ by version
			    // and processing date. In version 6 before the earlier cutoff, indicatorFlag 0 is
			    // an error unless the reason is 11, 12 or 31. After that cutoff, indicatorFlag 1
			    // is allowed only with reasons 1 to 4 or 21 to 23.
			    if (version == 6)
			    {
			        if (processingDate.m_iVerarbDate < 20120701)
			        {
			            if (indicatorFlag == 0 && reasonCode != 11 && reasonCode != 12 && reasonCode != 31)
			            {
			                EEL_ADD_ERROR(errors, 425);
			            }
			        }
			        else if (indicatorFlag == 1)
			        {
			            switch (reasonCode)
			            {
			            case 1:
			            case 2:
			            case 3:
			            case 4:
			            case 21:
			            case 22:
			            case 23:
			                break;

			            default:
			            {
			                // The 275 for other reasons is skipped only from the later cutoff, and
			                // only when lenientFlag is exactly 1.
			                if (processingDate.m_iVerarbDate < 20130101 || lenientFlag != 1)
			                {
			                    EEL_ADD_ERROR(errors, 275);
			                }
			                break;
			            }
			            }
			        }
			    }
			    else if (version == 7)
			    {
			        // In version 7 the rule is inverted: indicatorFlag 0 together with one of the
			        // listed reasons is the error, and only in non-lenient mode.
			        if (indicatorFlag == 0 && lenientFlag == 0)
			        {
			            switch (reasonCode)
			            {
			            case 1:
			            case 2:
			            case 3:
			            case 4:
			            case 21:
			            case 22:
			            case 23:
			            {
			                EEL_ADD_ERROR(errors, 275);
			                break;
			            }
			            }
			        }
			    }
			    else if (lenientFlag == 0 && indicatorFlag == 1)
			    {
			        // Versions 8 and above allow indicatorFlag 1 only with reasons 1, 3 and 21.
			        if (reasonCode != 1 && reasonCode != 3 && reasonCode != 21)
			        {
			            EEL_ADD_ERROR(errors, 275);
			        }
			    }
				break;
			}

			default:
			{
			    EEL_ADD_ERROR(errors, 424);
			    mmkug = -1;
				break;
			}
			}
			result.MmkugFlag = mmkug;
			pos++;
			// The mmkug dates are parsed without a digit check. A start date is required for mmkug
			// 1 or 2 (429) and forbidden for 0 or 3 (430). mmkug -1 triggers neither.
			int mmkugStart = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
			if (mmkugStart == -1)
			{
				EEL_ADD_ERROR(errors, 428);
			}
			else if (mmkugStart == 0)
			{
				if (mmkug == 1 || mmkug == 2)
				{
					EEL_ADD_ERROR(errors, 429);
				}
			}
			else if (mmkug == 3 || mmkug == 0)
			{
				EEL_ADD_ERROR(errors, 430);
			}
			pos += 8;
			// The end date must be empty when the start is empty (433), set when the start is set
			// (434), and not before the start (435).
			int mmkugEnd = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
			if (mmkugEnd == -1)
			{
				EEL_ADD_ERROR(errors, 432);
			}
			else if (mmkugEnd == 0)
			{
				if (mmkugStart > 0)
				{
					EEL_ADD_ERROR(errors, 434);
				}
			}
			else if (mmkugStart == 0)
			{
				EEL_ADD_ERROR(errors, 433);
			}
			else if (mmkugEnd < mmkugStart)
			{
				EEL_ADD_ERROR(errors, 435);
			}
			pos += 8;
			// This extra J/N byte exists only below version 8. Later versions read the next date
			// straight away.
			if (version < 8)
			{
				if (data[pos] != 78 && data[pos] != 74)
				{
					EEL_ADD_ERROR(errors, 437);
				}
				pos++;
			}
			int firstStart;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				// Setting -1 on non-numeric input as well lets the end check skip order
				// comparisons against an unknown start.
				firstStart = -1;
				EEL_ADD_ERROR(errors, 443);
			}
			else
			{
				firstStart = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (firstStart == -1)
				{
					EEL_ADD_ERROR(errors, 443);
				}
			}
			pos += 8;
			int firstEnd;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				firstEnd = -1;
				EEL_ADD_ERROR(errors, 445);
			}
			else
			{
				firstEnd = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (firstEnd == -1)
				{
					EEL_ADD_ERROR(errors, 445);
				}
				else if (firstStart == 0)
				{
					if (firstEnd != 0)
					{
						EEL_ADD_ERROR(errors, 447);
					}
				}
				else if (firstStart != -1)
				{
					if (firstEnd == 0)
					{
						EEL_ADD_ERROR(errors, 449);
					}
					else if (firstEnd < firstStart)
					{
						EEL_ADD_ERROR(errors, 451);
					}
				}
			}
			pos += 8;
			int secondStart;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				secondStart = -1;
				EEL_ADD_ERROR(errors, 454);
			}
			else
			{
				secondStart = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (secondStart == -1)
				{
					EEL_ADD_ERROR(errors, 454);
				}
				else if (secondStart > 0 && firstEnd != -1 && secondStart <= firstEnd)
				{
					EEL_ADD_ERROR(errors, 456);
				}
			}
			pos += 8;
			if (!global::de.ralvavik.svcheck.Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 459);
			}
			else
			{
				// Same start/end pattern as the first period, with errors 460, 461 and 462.
				int secondEnd = global::de.ralvavik.svcheck.Misc.pfd_svchk_get_date2(data, pos, 1);
				if (secondEnd == -1)
				{
					EEL_ADD_ERROR(errors, 459);
				}
				else if (secondStart == 0)
				{
					if (secondEnd != 0)
					{
						EEL_ADD_ERROR(errors, 460);
					}
				}
				else if (secondStart != -1)
				{
					if (secondEnd == 0)
					{
						EEL_ADD_ERROR(errors, 461);
					}
					else if (secondEnd < secondStart)
					{
						EEL_ADD_ERROR(errors, 462);
					}
				}
			}
			pos += 8;
			// Only version 6 has the final one-byte code, which must be '0' to '2' (463).
			if (version == 6)
			{
				if (data[pos] < 48 || data[pos] > 50)
				{
					EEL_ADD_ERROR(errors, 463);
				}
				else
				{
					if (idNumber != -1)
					{
						// Integer division keeps the leading digits: 98012345 becomes 980 and
						// 9812345 becomes 98. Those two prefixes may not use '0' (465). Other
						// prefixes may not use '2' from the earlier cutoff, or '1' or '2' before
						// it (464). An idNumber of -1 skips this block.
						idNumber /= 100000;
						if (data[pos] == 48)
						{
							if (idNumber == 980 || idNumber == 98)
							{
								EEL_ADD_ERROR(errors, 465);
							}
						}
						else if (processingDate.m_iVerarbDate >= 20120701)
						{
							if (idNumber != 980 && idNumber != 98 && data[pos] == 50)
							{
								EEL_ADD_ERROR(errors, 464);
							}
						}
						else if (idNumber != 980 && idNumber != 98)
						{
							if (data[pos] == 49 || data[pos] == 50)
							{
								EEL_ADD_ERROR(errors, 464);
							}
						}
					}
					// Before the earlier cutoff, '1' needs one of the listed reasons or
					// alternateFlag 1 (466). Between the cutoffs it is always 463. From the later
					// cutoff it is 463 unless lenient.
					if (data[pos] == 49)
					{
						if (processingDate.m_iVerarbDate < 20120701)
						{
							if (reasonCode != 2 && reasonCode != 3 && reasonCode != 23 && reasonCode != 41 && reasonCode != 51 && reasonCode != 61 && reasonCode != 71)
							{
								if (alternateFlag != 1)
								{
									EEL_ADD_ERROR(errors, 466);
								}
							}
						}
						else if (processingDate.m_iVerarbDate < 20130101)
						{
							EEL_ADD_ERROR(errors, 463);
						}
						else if (lenientFlag == 0)
						{
							EEL_ADD_ERROR(errors, 463);
						}
					}
				}
			}
			// Stored last, so m_iDatumLetzTag is -1 outside version 6 and m_iVergleichNetto is 0
			// from version 9 on.
			result.m_iDatumLetzTag = lastDayDate;
			result.m_iVergleichNetto = netCompare;
			return result;
		}
	}
}
