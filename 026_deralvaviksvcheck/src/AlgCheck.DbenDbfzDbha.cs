/*
 * Validates three fixed-layout byte records, tagged DBEN, DBFZ and DBHA, that start at a given
 * offset, and records each problem in the shared Misc.ErrorRecord instead of stopping at the first
 * one. Each method first checks the length and the four-byte tag, and returns at once with the
 * error count if either fails. After that it checks every field and advances the offset by the
 * field's width whether or not the field was valid, so later fields stay aligned. Which fields are
 * checked, and which error codes they raise, depends on whether processingDate.m_iVerarbDate is
 * below 20150101 and, for DBFZ, on version.
 */
namespace de.ralvavik.svcheck
{
	using System;

	public partial class AlgCheck : java.lang.Object
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
		internal static AlgCheck.pfd_svchk_dben_return alg_dben(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, int reserved, int minDate, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{
			// A value of -1 in these fields means the value could not be determined. The two
			// STBREG flags become 1 only when the old-rule field equals Misc.m_bytearray0000000000.
			AlgCheck.pfd_svchk_dben_return result = new AlgCheck.pfd_svchk_dben_return();
			result.m_iMeldemonatBeginn = -1;
			result.m_iMeldemonatEnde = -1;
			result.m_iSTBREGLFEmpty = -1;
			result.m_iSTBREGSOEmpty = -1;

			// A record that is too short raises 418 and ends parsing before any field is read, so
			// every result value stays at -1.
			if (length < ALG_DBEN_LENGTH)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 418);
				return result;
			}

			// m_iErrorCount is set only on these two early exits. On the normal path it keeps its
			// default value.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBEN, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 381);
				return result;
			}
			offset += 4;

			// If the start month is not numeric or cannot be read as a date, the code raises 394
			// and monthStart stays -1, which later turns off the start/end comparison.
			int monthStart = -1;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				monthStart = -1;
				ALG_ADD_ERROR(errorRecord, 394);
			}
			else
			{
				monthStart = Misc.pfd_svchk_get_date(data, offset, 1);
				if (monthStart == -1)
				{
					ALG_ADD_ERROR(errorRecord, 394);
				}
				else
				{
					result.m_iMeldemonatBeginn = monthStart;
					// A minDate of -1 turns off the lower-bound check for both months.
					if (minDate != -1 && monthStart < minDate)
					{
						ALG_ADD_ERROR(errorRecord, 395);
					}
				}
			}
			offset += 8;

			int monthEnd = -1;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				monthEnd = -1;
				ALG_ADD_ERROR(errorRecord, 398);
			}
			else
			{
				monthEnd = Misc.pfd_svchk_get_date(data, offset, 1);
				if (monthEnd == -1)
				{
					ALG_ADD_ERROR(errorRecord, 398);
				}
				else
				{
					result.m_iMeldemonatEnde = monthEnd;
					if (minDate != -1 && monthEnd < minDate)
					{
						ALG_ADD_ERROR(errorRecord, 399);
					}
					// The months are compared only when both were read. For example, start
					// 20150301 with end 20150201 raises 401 at or after the threshold and 397
					// before it. At or after the threshold, an end later than
					// Misc.pfd_svchk_add_1month(monthStart) raises 402.
					if (monthStart != -1)
					{
						if (monthStart > monthEnd)
						{
							if (processingDate.m_iVerarbDate >= 20150101)
							{
								ALG_ADD_ERROR(errorRecord, 401);
							}
							else
							{
								ALG_ADD_ERROR(errorRecord, 397);
							}
						}
						else
						{
							if (processingDate.m_iVerarbDate >= 20150101)
							{
								if (monthEnd > Misc.pfd_svchk_add_1month(monthStart))
								{
									ALG_ADD_ERROR(errorRecord, 402);
								}
							}
						}
					}
				}
			}
			offset += 8;

			// Before the threshold, a return value of 0 or 1 from pfd_svchk_ttsc_anl5 is accepted.
			// The offset moves past these 9 bytes under both rule sets.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				switch (Misc.pfd_svchk_ttsc_anl5(data, offset, monthStart, monthEnd, 30, 101))
				{
					case 0:
					case 1:
						break;

					default:
						ALG_ADD_ERROR(errorRecord, 382);
						break;
				}
			}
			offset += 9;


			// This single byte must be 87 or 79 under both rule sets.
			if ((sbyte) data[offset] != 87 && (sbyte) data[offset] != 79)
			{
				ALG_ADD_ERROR(errorRecord, 385);
			}

			offset++;

			// Before the threshold, two 10-digit fields are checked, and a field equal to the
			// all-zero constant sets its flag to 1. At or after the threshold, the 20 bytes are
			// skipped and both flags stay -1.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 10))
				{
					ALG_ADD_ERROR(errorRecord, 386);
				}
				else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
				{
					result.m_iSTBREGLFEmpty = 1;
				}
				offset += 10;

				if (!Misc.pfd_svchk_is_num(data, offset, 10))
				{
					ALG_ADD_ERROR(errorRecord, 388);
				}
				else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
				{
					result.m_iSTBREGSOEmpty = 1;
				}
				offset += 10;
			}
			else
			{
				offset += 20;
			}

			// These three 10-digit fields are checked only for being numeric, under both rule
			// sets.
			if (!Misc.pfd_svchk_is_num(data, offset, 10))
			{
				ALG_ADD_ERROR(errorRecord, 390);
			}
			offset += 10;

			if (!Misc.pfd_svchk_is_num(data, offset, 10))
			{
				ALG_ADD_ERROR(errorRecord, 391);
			}
			offset += 10;

			if (!Misc.pfd_svchk_is_num(data, offset, 10))
			{
				ALG_ADD_ERROR(errorRecord, 392);
			}
			offset += 10;

			// Before the threshold, a 2-digit value from 0 to 2 is read. A value of 1 or 2
			// requires the next 10-digit field to differ from the all-zero constant (384). A
			// non-numeric or out-of-range value skips that check. At or after the threshold, all
			// 12 bytes are skipped.
			int deductionType = -1;
			if (processingDate.m_iVerarbDate < 20150101)
			{

				if (!Misc.pfd_svchk_is_num(data, offset, 2))
				{
					deductionType = -1;
					ALG_ADD_ERROR(errorRecord, 393);
				}
				else
				{
					deductionType = Misc.pfd_svchk_get_int(data, offset, 2);
					if (deductionType < 0 || deductionType > 2)
					{
						ALG_ADD_ERROR(errorRecord, 393);
					}
				}
				offset += 2;

				if (!Misc.pfd_svchk_is_num(data, offset, 10))
				{
					ALG_ADD_ERROR(errorRecord, 383);
				}
				else if (deductionType == 1 || deductionType == 2)
				{
					if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
					{
						ALG_ADD_ERROR(errorRecord, 384);
					}
				}
				offset += 10;

			}
			else
			{

				offset += 12;

			}




			// Before the threshold, this 3-byte field may be numeric or empty, and
			// m_iTATSURLTAGEEmpty stays -1. At or after the threshold, it must be numeric, and the
			// result is 1 when its value is zero and 0 otherwise.
			int leaveDaysEmpty = -1;
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 3) && !Misc.pfd_svchk_is_empty(data, offset, 3))
				{
					ALG_ADD_ERROR(errorRecord, 403);
				}
			}
			else
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 3))
				{
					ALG_ADD_ERROR(errorRecord, 403);
				}
				else if (Misc.pfd_svchk_get_int(data, offset, 3) == 0)
				{
					leaveDaysEmpty = 1;
				}
				else
				{
					leaveDaysEmpty = 0;
				}
			}
			result.m_iTATSURLTAGEEmpty = leaveDaysEmpty;
			offset += 3;


			// leavePayEmpty is -1 when the field is not numeric, 1 when it equals the all-zero
			// constant, and 0 otherwise. This value decides which indicator check runs below.
			int leavePayEmpty;
			if (!Misc.pfd_svchk_is_num(data, offset, 10))
			{
				leavePayEmpty = -1;
				ALG_ADD_ERROR(errorRecord, 405);
			}
			else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
			{
				leavePayEmpty = 1;
			}
			else
			{
				leavePayEmpty = 0;
			}
			result.m_iURLEGEmpty = leavePayEmpty;
			offset += 10;


			// At or after the threshold, the indicator byte must be 48, 49 or 50. The pairing
			// check below can raise a second error for the same byte.
			if (processingDate.m_iVerarbDate >= 20150101 && ((sbyte) data[offset]) != 48 && ((sbyte) data[offset]) != 49 && ((sbyte) data[offset]) != 50)
			{
				ALG_ADD_ERROR(errorRecord, 408);
			}

			// A non-empty pay field requires one of two indicator values. A pay field equal to
			// Misc.m_bytearray0000000000 requires the third one.
			if (leavePayEmpty == 0)
			{
				// Only the error code depends on the rule set. A pay field that failed the numeric
				// check (-1) skips both pairing checks.
				if ((sbyte) data[offset] != 49 && (sbyte) data[offset] != 50)
				{
					if (processingDate.m_iVerarbDate < 20150101)
					{
						ALG_ADD_ERROR(errorRecord, 407);
					}
					else
					{
						ALG_ADD_ERROR(errorRecord, 410);
					}
				}
			}
			else if (leavePayEmpty == 1 && (sbyte) data[offset] != 48)
			{

				if (processingDate.m_iVerarbDate < 20150101)
				{
					ALG_ADD_ERROR(errorRecord, 411);
				}
				else
				{
					ALG_ADD_ERROR(errorRecord, 409);
				}
			}

			offset++;

			int flag;
			// The byte 74 maps to 1, 78 to 0 and 32 to 2, and any other byte gives -1 and raises
			// 412. Only flag 1 is used later, where it requires a non-zero from date.
			if ((sbyte) data[offset] == 74)
			{
				flag = 1;
			}
			else if ((sbyte) data[offset] == 78)
			{
				flag = 0;
			}
			else if ((sbyte) data[offset] == 32)
			{
				flag = 2;
			}
			else
			{
				flag = -1;
				ALG_ADD_ERROR(errorRecord, 412);
			}

			offset++;

			// pfd_svchk_get_date2 returns -1 for an unreadable date. A value of 0 is treated as an
			// absent date rather than an error.
			int fromDate = Misc.pfd_svchk_get_date2(data, offset, 1);
			if (fromDate == -1)
			{
				ALG_ADD_ERROR(errorRecord, 414);
			}
			else if (fromDate == 0 && flag == 1)
			{
				ALG_ADD_ERROR(errorRecord, 413);
			}

			offset += 8;

			// A to date of 0 is accepted only when the from date is not positive. For example,
			// from 20150310 with to 0 raises 417, and from 20150310 with to 20150301 raises 415.
			// An unreadable from date (-1) triggers neither of these checks.
			int toDate = Misc.pfd_svchk_get_date2(data, offset, 1);
			if (toDate == -1)
			{
				ALG_ADD_ERROR(errorRecord, 416);
			}
			else if (toDate == 0)
			{
				if (fromDate > 0)
				{
					ALG_ADD_ERROR(errorRecord, 417);
				}
			}
			else if (fromDate > toDate)
			{
				ALG_ADD_ERROR(errorRecord, 415);
			}

			// The flag and the two dates are validated but not returned.
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
		internal static AlgCheck.pfd_svchk_dbfz_return ParseDbfzRecord(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, int reserved, int minDate, Misc.Return_pfd_svchk_get_verarbdate processingDate, int version)
		{
			// MissingType is set to 0 only after the tag matches. It is later overwritten with
			// absenceType, which is -1 when that field is not numeric.
			AlgCheck.pfd_svchk_dbfz_return result = new AlgCheck.pfd_svchk_dbfz_return();
			result.m_iFehlzeitEnde = -1;
			result.m_iFehlzeitBeginn = -1;

			// The length must be at least ALG_DBFE_MIN_LENGTH plus 11, or the code raises 468 and
			// returns.
			if (length < ALG_DBFE_MIN_LENGTH + 11)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 468);
				return result;
			}

			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBFZ, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errorRecord, 453);
				return result;
			}
			result.MissingType = 0;
			offset += 4;

			// Any readable start date, including 0, is stored. The minDate check runs only at or
			// after the threshold, so there a start of 0 with a positive minDate raises 457.
			int absenceStart = Misc.pfd_svchk_get_date2(data, offset, 1);
			if (absenceStart == -1)
			{
				ALG_ADD_ERROR(errorRecord, 454);
			}
			else
			{
				result.m_iFehlzeitBeginn = absenceStart;
				if (processingDate.m_iVerarbDate >= 20150101)
				{
					if ((minDate != -1) && (absenceStart < minDate))
					{
						ALG_ADD_ERROR(errorRecord, 457);
					}
				}
			}
			offset += 8;

			int absenceType = -1;
			// For a non-numeric type, the error code is 458 before the threshold, 459 for version
			// below 3 and 460 otherwise. The accepted range is 1 to 12, or 1 to 14 when version is
			// 3 or more.
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				if (processingDate.m_iVerarbDate < 20150101)
				{
					ALG_ADD_ERROR(errorRecord, 458);
				}
				else
				{
					if (version < 3)
					{
						ALG_ADD_ERROR(errorRecord, 459);
					}
					else
					{
						ALG_ADD_ERROR(errorRecord, 460);
					}
				}
			}
			else
			{
				absenceType = Misc.pfd_svchk_get_int(data, offset, 2);
				if (processingDate.m_iVerarbDate < 20150101)
				{
					// Before the threshold, type 0 is accepted only with a start of 0, and a valid
					// type 1 to 12 with a start of 0 raises 456.
					if (absenceType == 0)
					{
						if (absenceStart > 0)
						{
							ALG_ADD_ERROR(errorRecord, 459);
						}
					}
					else if (absenceType < 1 || absenceType > 12)
					{
						ALG_ADD_ERROR(errorRecord, 458);
					}
					else if (absenceStart == 0)
					{
						if (processingDate.m_iVerarbDate < 20150101)
						{
							ALG_ADD_ERROR(errorRecord, 456);
						}
					}
				}
				else
				{
					if (version < 3)
					{
						if (absenceType < 1 || absenceType > 12)
						{
							ALG_ADD_ERROR(errorRecord, 460);
						}
					}
					else
					{
						if (absenceType < 1 || absenceType > 14)
						{
							ALG_ADD_ERROR(errorRecord, 461);
						}
					}
				}
			}
			result.MissingType = absenceType;
			offset += 2;

			int absenceEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
			// Before the threshold, an end of 0 is accepted only when absenceType is 0 or -1, and
			// an end earlier than the start raises 464 and is not stored. For example, start
			// 20150310 with end 20150305 raises 464 under both rule sets, but only the newer
			// branch still stores the end.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (absenceEnd == -1)
				{
					ALG_ADD_ERROR(errorRecord, 463);
				}
				else if (absenceEnd == 0)
				{
					if (absenceType > 0)
					{
						ALG_ADD_ERROR(errorRecord, 462);
					}
					else
					{
						result.m_iFehlzeitEnde = 0;
					}
				}
				else if (absenceEnd < absenceStart)
				{
					ALG_ADD_ERROR(errorRecord, 464);
				}
				else
				{
					result.m_iFehlzeitEnde = absenceEnd;
				}
			}
			else
			{
				if (absenceEnd == -1)
				{
					ALG_ADD_ERROR(errorRecord, 466);
				}
				else if (absenceEnd == 0)
				{
					// At or after the threshold, an end of 0 is accepted only for type 11.
					if (absenceType != 11)
					{
						ALG_ADD_ERROR(errorRecord, 467);
					}
					else
					{
						result.m_iFehlzeitEnde = 0;
					}
				}
				else
				{
					if (absenceStart > 0 && absenceEnd < absenceStart)
					{
						ALG_ADD_ERROR(errorRecord, 464);
					}
					result.m_iFehlzeitEnde = absenceEnd;
				}
			}

			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
		internal static int ParseDbhaRecord(Misc.ErrorRecord errorRecord, byte[] data, int offset, int length, int reserved, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{
			// The minimum length of 7 covers the 4-byte tag plus the 3-digit field. Either early
			// exit returns the count that pfd_svchk_add_error reports.
			if (length < 7)
			{
				return Misc.pfd_svchk_add_error(errorRecord, 471);
			}

			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBHA, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errorRecord, 469);
			}
			offset += 4;

			// A non-numeric field raises 470, but the method still returns normally with the
			// current error count.
			if (!Misc.pfd_svchk_is_num(data, offset, 3))
			{
				ALG_ADD_ERROR(errorRecord, 470);
			}

			return errorRecord.m_iErrorCount;
		}
	}

}
