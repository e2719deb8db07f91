/*
 * Validates three fixed-layout byte records. Each method first checks a minimum length and a
 * 4-byte tag, then advances pos through consecutive fields and records numbered errors in the
 * shared ErrorRecord. Length and tag failures return at once; field failures are recorded and
 * checking goes on. Layouts and accepted ranges switch on processingDate.m_iVerarbDate against
 * 20150101, and in alg_dbez and alg_dbku also on version. alg_dbez and alg_dbee return small
 * result objects with markers and parsed values, while alg_dbku cross-checks its own begin and end
 * values against the counts and arrays held in a pfd_svchk_dbke and returns the error count.
 */
using System;
using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
	public partial class AlgCheck : java.lang.Object
	{
    /// <summary>
    /// Reads tag 4, a 4-digit number, 2-digit azaegr, an 8-digit date, 4-digit azduwoech, then 1
    /// byte below the threshold or 3 digits from it: 4+4+2+8+4+1 = 23, and +2 more gives the 25
    /// required from the threshold on. Each index argument is returned plus one as a marker, so a
    /// marker left as constructed means its case did not arise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
		internal static AlgCheck.pfd_svchk_dbez_return alg_dbez(Misc.ErrorRecord errors, byte[] data, int pos, int length, int unused, int azaegrIndex, int azduwoechIndex, int atduwoeIndex, Misc.Return_pfd_svchk_get_verarbdate processingDate, int version)
		{
			AlgCheck.pfd_svchk_dbez_return returnValue = new AlgCheck.pfd_svchk_dbez_return();
			// Example: length 24 passes below the threshold but fails with 434 from it on.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (length < 23)
				{
					returnValue.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 434);
					return returnValue;
				}
			}
			else if (length < 25)
			{
				returnValue.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 434);
				return returnValue;
			}
			// A tag mismatch is fatal because every later offset assumes the record starts at pos.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBEZ, 0, 4) != 0)
			{
				returnValue.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 419);
				return returnValue;
			}
			pos += 4;
			int number;
			// number becomes -1 on non-digits, so the date check below treats it like a
			// non-positive value.
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				number = -1;
				ALG_ADD_ERROR(errors, 420);
			}
			else
			{
				number = Misc.pfd_svchk_get_int(data, pos, 4);
				if (number <= 0)
				{
					ALG_ADD_ERROR(errors, 420);
				}
			}
			pos += 4;
			int azaegr;
			// The error code for a non-numeric azaegr depends on version: 421 before 3, 428 from
			// 3.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				azaegr = -1;
				if (version < 3)
				{
					ALG_ADD_ERROR(errors, 421);
				}
				else
				{
					ALG_ADD_ERROR(errors, 428);
				}
			}
			else
			{
				azaegr = Misc.pfd_svchk_get_int(data, pos, 2);
				// Zero skips the range check. The accepted ranges are 1..9 below the threshold and
				// 1..11 from it when version is below 3, and 1..12 when version is 3 or more. Only
				// the last two reset an out-of-range value to -1; below the threshold a value such
				// as 15 is kept.
				if (azaegr != 0)
				{
					if (version < 3)
					{
						if (processingDate.m_iVerarbDate < 20150101)
						{
							if (azaegr < 1 || azaegr > 9)
							{
								ALG_ADD_ERROR(errors, 421);
							}
						}
						else if (azaegr < 1 || azaegr > 11)
						{
							azaegr = -1;
							ALG_ADD_ERROR(errors, 427);
						}
					}
					else if (azaegr < 1 || azaegr > 12)
					{
						azaegr = -1;
						ALG_ADD_ERROR(errors, 428);
					}
				}
			}
			// The marker is set only for a parsed zero; a -1 from a failed parse does not set it.
			if (azaegr == 0)
			{
				returnValue.m_iAZAEGREmpty = azaegrIndex + 1;
			}
			pos += 2;
			int date;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				ALG_ADD_ERROR(errors, 422);
			}
			else
			{
				// A real date requires azaegr to be nonzero and number to be positive, otherwise
				// 423. Example: azaegr 0, number 5 and a valid date give 423. A zero date is
				// allowed unless azaegr is positive (422).
				date = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (date == -1)
				{
					if (processingDate.m_iVerarbDate < 20150101)
					{
						ALG_ADD_ERROR(errors, 425);
					}
					else
					{
						ALG_ADD_ERROR(errors, 424);
					}
				}
				else if (date == 0)
				{
					if (azaegr > 0)
					{
						ALG_ADD_ERROR(errors, 422);
					}
				}
				else if (azaegr == 0 || number <= 0)
				{
					ALG_ADD_ERROR(errors, 423);
				}
			}
			pos += 8;
			int azduwoech;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				azduwoech = -1;
				if (processingDate.m_iVerarbDate < 20150101)
				{
					ALG_ADD_ERROR(errors, 425);
				}
				else
				{
					ALG_ADD_ERROR(errors, 430);
				}
			}
			else
			{
				azduwoech = Misc.pfd_svchk_get_int(data, pos, 4);
				// Below the threshold azduwoech must be positive, so 0 fails with 425. From the
				// threshold 0 is allowed and only a negative value fails with 430. Either failure
				// resets it to -1, so the marker below is set only for a positive value.
				if (processingDate.m_iVerarbDate < 20150101)
				{
					if (azduwoech <= 0)
					{
						azduwoech = -1;
						ALG_ADD_ERROR(errors, 425);
					}
				}
				else if (azduwoech < 0)
				{
					azduwoech = -1;
					ALG_ADD_ERROR(errors, 430);
				}
			}
			if (azduwoech > 0)
			{
				returnValue.m_iAZDUWOECHEmpty = azduwoechIndex + 1;
			}
			pos += 4;
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 1))
				{
					ALG_ADD_ERROR(errors, 426);
				}
				else if (data[pos] > 48 && (data[pos] < 49 || data[pos] > 55))
				{
					ALG_ADD_ERROR(errors, 426);
				}
			}
			else
			{
				int atduwoe;
				// From the threshold, atduwoe is three digits accepted in 0..700, and the marker
				// is set only when it is positive.
				if (!Misc.pfd_svchk_is_num(data, pos, 3))
				{
					atduwoe = -1;
					ALG_ADD_ERROR(errors, 432);
				}
				else
				{
					atduwoe = Misc.pfd_svchk_get_int(data, pos, 3);
					if (atduwoe > 700)
					{
						atduwoe = -1;
						ALG_ADD_ERROR(errors, 432);
					}
					else if (atduwoe < 0)
					{
						atduwoe = -1;
						ALG_ADD_ERROR(errors, 432);
					}
				}
				if (atduwoe > 0)
				{
					returnValue.m_iATDUWOEEmpty = atduwoeIndex + 1;
				}
			}
			return returnValue;
		}

    /// <summary>
    /// Layout: tag 4, begin 8, end 8, a 9-byte field, two 10-digit fields, 2-digit kind, and two
    /// more 10-digit fields, which adds up to 71. The 71 minimum applies at both thresholds,
    /// although from the threshold on only the first 49 bytes are read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
		internal static AlgCheck.pfd_svchk_dbee_return alg_dbee(Misc.ErrorRecord errors, byte[] data, int pos, int length, int unused, int referenceDate, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{
			AlgCheck.pfd_svchk_dbee_return returnValue = new AlgCheck.pfd_svchk_dbee_return();
			// -1 marks values that were never parsed. The two Empty fields become 1 only for an
			// all-zero field below the threshold.
			returnValue.m_iMeldemonatBeginn = -1;
			returnValue.m_iMeldemonatEnde = -1;
			returnValue.m_iSTBREGLFEmpty = -1;
			returnValue.m_iSTBREGSOEmpty = -1;
			if (length < 71)
			{
				returnValue.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 452);
				return returnValue;
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBEE, 0, 4) != 0)
			{
				returnValue.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 435);
				return returnValue;
			}
			pos += 4;
			int beginDate;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				beginDate = -1;
				ALG_ADD_ERROR(errors, 443);
			}
			else
			{
				beginDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (beginDate == -1)
				{
					ALG_ADD_ERROR(errors, 443);
				}
				else
				{
					returnValue.m_iMeldemonatBeginn = beginDate;
					// A referenceDate of -1 disables the not-before check. A begin before the
					// reference gives 444, and an end before it gives 448.
					if (referenceDate != -1 && beginDate < referenceDate)
					{
						ALG_ADD_ERROR(errors, 444);
					}
				}
			}
			pos += 8;
			int endDate;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				endDate = -1;
				ALG_ADD_ERROR(errors, 447);
			}
			else
			{
				endDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (endDate == -1)
				{
					ALG_ADD_ERROR(errors, 447);
				}
				else
				{
					returnValue.m_iMeldemonatEnde = endDate;
					if (referenceDate != -1 && endDate < referenceDate)
					{
						ALG_ADD_ERROR(errors, 448);
					}
					// The order checks need both dates. A begin after the end gives 451 or 446
					// depending on the threshold. From the threshold, an end beyond
					// pfd_svchk_add_1month(beginDate) also gives 450.
					if (beginDate != -1)
					{
						if (beginDate > endDate)
						{
							if (processingDate.m_iVerarbDate >= 20150101)
							{
								ALG_ADD_ERROR(errors, 451);
							}
							else
							{
								ALG_ADD_ERROR(errors, 446);
							}
						}
						else if (processingDate.m_iVerarbDate >= 20150101 && endDate > Misc.pfd_svchk_add_1month(beginDate))
						{
							ALG_ADD_ERROR(errors, 450);
						}
					}
				}
			}
			pos += 8;
			if (processingDate.m_iVerarbDate < 20150101)
			{
				// beginDate and endDate may still be -1 here. Only results 0 and 1 are accepted.
				int ttscResult = Misc.pfd_svchk_ttsc_anl5(data, pos, beginDate, endDate, 30, 101);
				if (ttscResult != 0 && ttscResult != 1)
				{
					ALG_ADD_ERROR(errors, 436);
				}
			}
			// The 9 bytes are skipped whether or not they were checked, which keeps later offsets
			// fixed.
			pos += 9;
			if (!Misc.pfd_svchk_is_num(data, pos, 10))
			{
				ALG_ADD_ERROR(errors, 440);
			}
			else if (processingDate.m_iVerarbDate < 20150101 && Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) == 0)
			{
				returnValue.m_iSTBREGLFEmpty = 1;
			}
			pos += 10;
			if (!Misc.pfd_svchk_is_num(data, pos, 10))
			{
				ALG_ADD_ERROR(errors, 441);
			}
			else if (processingDate.m_iVerarbDate < 20150101 && Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) == 0)
			{
				returnValue.m_iSTBREGSOEmpty = 1;
			}
			// kind must be 0..2. With kind 1 or 2, the next 10-digit field must not equal
			// m_bytearray0000000000 (438); a kind of -1 from a failed parse skips that test.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				pos += 10;
				int kind;
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					kind = -1;
					ALG_ADD_ERROR(errors, 442);
				}
				else
				{
					kind = Misc.pfd_svchk_get_int(data, pos, 2);
					if (kind < 0 || kind > 2)
					{
						ALG_ADD_ERROR(errors, 442);
					}
				}
				pos += 2;
				if (!Misc.pfd_svchk_is_num(data, pos, 10))
				{
					ALG_ADD_ERROR(errors, 437);
				}
				else if (kind == 1 || kind == 2)
				{
					if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) == 0)
					{
						ALG_ADD_ERROR(errors, 438);
					}
				}
				pos += 10;
				if (!Misc.pfd_svchk_is_num(data, pos, 10))
				{
					ALG_ADD_ERROR(errors, 439);
				}
			}
			return returnValue;
		}

    /// <summary>
    /// Returns errors.m_iErrorCount, or the result of pfd_svchk_add_error on a fatal length or tag
    /// error. The minimum is 62 bytes below the threshold. From the threshold it is 101, which adds
    /// an 8-digit status date after the first flag and an 8-digit date after the second check date.
    /// It is 103 when version is 3 or more, which adds a 2-digit field after the 10-digit field. A
    /// mode of 1 suppresses errors 478 and 484.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int alg_dbku(Misc.ErrorRecord errors, byte[] data, int pos, int length, int unused, AlgCheck.pfd_svchk_dbke dbke, int mode, Misc.Return_pfd_svchk_get_verarbdate processingDate, int version)
		{
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (length < 62)
				{
					return Misc.pfd_svchk_add_error(errors, 523);
				}
			}
			else if (length < 101)
			{
				return Misc.pfd_svchk_add_error(errors, 523);
			}
			// This refines the first check. Example: from the threshold with version 3, a length
			// of 102 passes the first check but fails here with 523.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (length < 62)
				{
					return Misc.pfd_svchk_add_error(errors, 523);
				}
			}
			else if (version < 3)
			{
				if (length < 101)
				{
					return Misc.pfd_svchk_add_error(errors, 523);
				}
			}
			else if (length < 103)
			{
				return Misc.pfd_svchk_add_error(errors, 523);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBKU, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 472);
			}
			pos += 4;
			// The begin and end dates are parsed without a digit pre-check, and -1 means invalid.
			// Several later comparisons test for -1 before using them.
			int beginDate = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (beginDate == -1)
			{
				ALG_ADD_ERROR(errors, 477);
			}
			pos += 8;
			int endDate = Misc.pfd_svchk_get_date(data, pos, 1);
			if (endDate == -1)
			{
				ALG_ADD_ERROR(errors, 479);
			}
			pos += 8;
			int statusFlag;
			// Three accepted byte values map to 1, 0 and 2, and later rules treat 1 and 2 alike.
			if (data[pos] == 74)
			{
				statusFlag = 1;
			}
			else if (data[pos] == 78)
			{
				statusFlag = 0;
			}
			else if (data[pos] == 90)
			{
				statusFlag = 2;
			}
			else
			{
				statusFlag = -1;
				ALG_ADD_ERROR(errors, 473);
			}
			pos++;
			int statusDate;
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					ALG_ADD_ERROR(errors, 475);
				}
				else
				{
					statusDate = Misc.pfd_svchk_get_date2(data, pos, 1);
					if (statusDate == -1)
					{
						ALG_ADD_ERROR(errors, 475);
					}
					else if (statusDate == 0)
					{
						// A zero status date is rejected only when statusFlag is 1 or 2.
						if (statusFlag == 1 || statusFlag == 2)
						{
							ALG_ADD_ERROR(errors, 474);
						}
					}
				}
				pos += 8;
			}
			int secondFlag;
			if (data[pos] == 74)
			{
				secondFlag = 1;
			}
			else if (data[pos] == 78)
			{
				secondFlag = 2;
			}
			else if (data[pos] == 32)
			{
				secondFlag = 0;
			}
			else
			{
				ALG_ADD_ERROR(errors, 480);
				secondFlag = -1;
			}
			pos++;
			int checkDate = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (checkDate == -1)
			{
				ALG_ADD_ERROR(errors, 481);
			}
			else if (checkDate == 0)
			{
				// With secondFlag 1 the check date must be nonzero (482). Resetting checkDate to
				// -1 here and below keeps the 478 test from firing.
				if (secondFlag == 1)
				{
					checkDate = -1;
					ALG_ADD_ERROR(errors, 482);
				}
			}
			else if (processingDate.m_iVerarbDate < 20150101 && beginDate == 0)
			{
				checkDate = -1;
				ALG_ADD_ERROR(errors, 476);
			}
			// From the threshold, a begin of 0 together with a check date of 0 gives 478 unless
			// mode is 1.
			if (processingDate.m_iVerarbDate >= 20150101 && beginDate == 0 && checkDate == 0 && mode != 1)
			{
				ALG_ADD_ERROR(errors, 478);
			}
			pos += 8;
			// extraDate stays -1 below the threshold or on bad digits, so the later "> 0" and "==
			// 0" tests skip it.
			int extraDate = -1;
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					ALG_ADD_ERROR(errors, 483);
				}
				else
				{
					extraDate = Misc.pfd_svchk_get_date2(data, pos, 1);
					if (extraDate == -1)
					{
						ALG_ADD_ERROR(errors, 483);
					}
				}
				pos += 8;
			}
			int category;
			// The category digit must be 1..6 below the threshold (485) or 0..6 from it (486).
			// From the threshold, category 0 with a positive extraDate gives 487.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				category = -1;
				if (data[pos] < 49 || data[pos] > 54)
				{
					ALG_ADD_ERROR(errors, 485);
				}
				else
				{
					category = data[pos] - 48;
				}
			}
			else
			{
				category = -1;
				if (data[pos] < 48 || data[pos] > 54)
				{
					ALG_ADD_ERROR(errors, 486);
				}
				else
				{
					category = data[pos] - 48;
					if (category == 0 && extraDate > 0)
					{
						ALG_ADD_ERROR(errors, 487);
					}
				}
			}
			// Example: statusFlag 0, category 6, extraDate 0 and mode 0 give 484. A zero extraDate
			// passes only with statusFlag 1 or 2 and category 6.
			if (processingDate.m_iVerarbDate >= 20150101 && extraDate == 0)
			{
				if ((statusFlag != 1 && statusFlag != 2) || category != 6)
				{
					if (mode != 1)
					{
						ALG_ADD_ERROR(errors, 484);
					}
				}
			}
			pos++;
			// Byte 32 is refused here and two bytes later for categories 1, 3 and 5, and in the
			// byte between them for category 1.
			if (data[pos] == 32)
			{
				if (category == 1 || category == 3 || category == 5)
				{
					ALG_ADD_ERROR(errors, 489);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(errors, 488);
			}
			pos++;
			if (data[pos] == 32)
			{
				if (category == 1)
				{
					ALG_ADD_ERROR(errors, 491);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78 && data[pos] != 85)
			{
				ALG_ADD_ERROR(errors, 490);
			}
			pos++;
			if (data[pos] != 74 && data[pos] != 78 && data[pos] != 32)
			{
				ALG_ADD_ERROR(errors, 492);
			}
			else if (data[pos] == 32)
			{
				if (category == 1 || category == 3 || category == 5)
				{
					ALG_ADD_ERROR(errors, 493);
				}
			}
			pos++;
			// thirdFlag is used only by the code-0 rule further down.
			int thirdFlag = -1;
			if (data[pos] == 74)
			{
				thirdFlag = 1;
			}
			else if (data[pos] == 78)
			{
				thirdFlag = 0;
			}
			else if (data[pos] == 85)
			{
				thirdFlag = 2;
			}
			else
			{
				ALG_ADD_ERROR(errors, 494);
			}
			pos++;
			int code = -1;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				ALG_ADD_ERROR(errors, 496);
			}
			else
			{
				// code must be 0..4. A code of 0 later forbids value 2 in the sixth, third and
				// fifth flags (497).
				code = Misc.pfd_svchk_get_int(data, pos, 2);
				if (code < 0 || code > 4)
				{
					code = -1;
					ALG_ADD_ERROR(errors, 496);
				}
			}
			pos += 2;
			int fourthFlag;
			if (data[pos] == 74)
			{
				fourthFlag = 1;
			}
			else if (data[pos] == 78)
			{
				fourthFlag = 0;
			}
			else if (data[pos] == 85)
			{
				fourthFlag = 2;
			}
			else
			{
				fourthFlag = -1;
				ALG_ADD_ERROR(errors, 498);
			}
			pos++;
			// An all-zero value with fourthFlag 1 gives 500. From the threshold, a nonzero value
			// with fourthFlag 0 or 2 gives 501.
			if (Misc.pfd_svchk_is_num(data, pos, 10))
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) == 0)
				{
					if (fourthFlag == 1)
					{
						ALG_ADD_ERROR(errors, 500);
					}
				}
				else if (processingDate.m_iVerarbDate >= 20150101 && (fourthFlag == 2 || fourthFlag == 0))
				{
					ALG_ADD_ERROR(errors, 501);
				}
			}
			else
			{
				ALG_ADD_ERROR(errors, 503);
			}
			pos += 10;
			// This 2-digit field exists only from version 3; 0 there with fourthFlag 1 gives 499.
			if (version >= 3)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					ALG_ADD_ERROR(errors, 495);
				}
				else if (Misc.pfd_svchk_get_int(data, pos, 2) == 0 && fourthFlag == 1)
				{
					ALG_ADD_ERROR(errors, 499);
				}
				pos += 2;
			}
			int fifthFlag;
			if (data[pos] == 74)
			{
				fifthFlag = 1;
			}
			else if (data[pos] == 78)
			{
				fifthFlag = 0;
			}
			else if (data[pos] == 85)
			{
				fifthFlag = 2;
			}
			else
			{
				fifthFlag = -1;
				ALG_ADD_ERROR(errors, 502);
			}
			pos++;
			// checkDate is reused for the date after fifthFlag. Zero is refused when fifthFlag is
			// 1. A nonzero date must be after endDate (510); when endDate is -1, any positive date
			// passes.
			checkDate = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (checkDate == -1)
			{
				ALG_ADD_ERROR(errors, 506);
			}
			else if (checkDate == 0)
			{
				if (fifthFlag == 1)
				{
					if (processingDate.m_iVerarbDate < 20150101)
					{
						ALG_ADD_ERROR(errors, 504);
					}
					else
					{
						ALG_ADD_ERROR(errors, 505);
					}
				}
			}
			else if (checkDate <= endDate)
			{
				ALG_ADD_ERROR(errors, 510);
			}
			pos += 8;
			int sixthFlag;
			if (data[pos] == 74)
			{
				sixthFlag = 1;
			}
			else if (data[pos] == 78)
			{
				sixthFlag = 0;
			}
			else if (data[pos] == 85)
			{
				sixthFlag = 2;
			}
			else
			{
				sixthFlag = -1;
				ALG_ADD_ERROR(errors, 511);
			}
			// This test sits after sixthFlag is parsed because it needs all three flags.
			if (code == 0)
			{
				if (sixthFlag == 2 || thirdFlag == 2 || fifthFlag == 2)
				{
					ALG_ADD_ERROR(errors, 497);
				}
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 3))
			{
				ALG_ADD_ERROR(errors, 512);
			}
			else if (sixthFlag == 1 && Misc.pfd_svchk_get_int(data, pos, 3) <= 0)
			{
				ALG_ADD_ERROR(errors, 512);
			}
			pos += 3;
			// From the threshold: a further date that must be nonzero when sixthFlag is 1 and
			// after beginDate; a 10-digit field that must be nonzero when sixthFlag is 1; a digit
			// 0..7; a 3-digit amount; then digits 0..4 and 0..7, each of which must be nonzero
			// when amount is positive. Below the threshold a single byte 48..51 is checked
			// instead.
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					ALG_ADD_ERROR(errors, 507);
				}
				else
				{
					checkDate = Misc.pfd_svchk_get_date2(data, pos, 1);
					if (checkDate == -1)
					{
						ALG_ADD_ERROR(errors, 507);
					}
					else if (checkDate == 0)
					{
						if (sixthFlag == 1)
						{
							ALG_ADD_ERROR(errors, 508);
						}
					}
					else if (beginDate != -1 && checkDate <= beginDate)
					{
						ALG_ADD_ERROR(errors, 509);
					}
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 10))
				{
					ALG_ADD_ERROR(errors, 516);
				}
				else if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) == 0 && sixthFlag == 1)
				{
					ALG_ADD_ERROR(errors, 515);
				}
				pos += 10;
				if (data[pos] < 48 || data[pos] > 55)
				{
					ALG_ADD_ERROR(errors, 514);
				}
				pos++;
				int amount;
				if (!Misc.pfd_svchk_is_num(data, pos, 3))
				{
					amount = -1;
					ALG_ADD_ERROR(errors, 517);
				}
				else
				{
					amount = Misc.pfd_svchk_get_int(data, pos, 3);
					if (amount < 0)
					{
						amount = -1;
						ALG_ADD_ERROR(errors, 517);
					}
					else if (amount == 0 && extraDate > 0)
					{
						// Resetting amount to -1 keeps the two digit checks below from also
						// reporting.
						amount = -1;
						ALG_ADD_ERROR(errors, 518);
					}
				}
				pos += 3;
				int digitA;
				if (data[pos] < 48 || data[pos] > 52)
				{
					ALG_ADD_ERROR(errors, 520);
				}
				else
				{
					digitA = data[pos] - 48;
					if (digitA == 0 && amount > 0)
					{
						ALG_ADD_ERROR(errors, 519);
					}
				}
				pos++;
				int digitB;
				if (data[pos] < 48 || data[pos] > 55)
				{
					ALG_ADD_ERROR(errors, 521);
				}
				else
				{
					digitB = data[pos] - 48;
					if (digitB == 0 && amount > 0)
					{
						ALG_ADD_ERROR(errors, 522);
					}
				}
				pos++;
			}
			else if (data[pos] < 48 || data[pos] > 51)
			{
				ALG_ADD_ERROR(errors, 513);
			}
			int index = 0;
			// This stops at the first offending entry, so 465 is recorded at most once. Entries
			// whose end is -1 are skipped, and a beginDate of 0 or -1 disables the begin
			// comparison.
			while (index < dbke.m_iDBFZCount)
			{
				if (dbke.m_iFehlzeitEnde[index] != -1)
				{
					int exceeds = 0;
					if (beginDate != -1 && beginDate != 0 && dbke.m_iFehlzeitEnde[index] > beginDate)
					{
						exceeds = 1;
					}
					if (endDate != -1 && dbke.m_iFehlzeitEnde[index] > endDate)
					{
						exceeds = 1;
					}
					if (exceeds == 1)
					{
						ALG_ADD_ERROR(errors, 465);
						break;
					}
				}
				index++;
			}
			index = 0;
			// Unlike the loop above, this records 445 and 449 for each offending entry. Example:
			// beginDate 5 with starts [3,7] and ends [7,8] gives one 445 and two 449.
			while (index < dbke.m_iDBENCount)
			{
				if (beginDate != -1 && beginDate != 0)
				{
					if (dbke.m_iMeldemonatBeginn[index] > beginDate)
					{
						ALG_ADD_ERROR(errors, 445);
					}
					if (dbke.m_iMeldemonatEnde[index] > beginDate)
					{
						ALG_ADD_ERROR(errors, 449);
					}
				}
				index++;
			}
			return errors.m_iErrorCount;
		}
	}
}
