/*
 * Validates three fixed-layout byte segments of a DUA record, each starting with a 4-byte marker:
 * a repeating block holding 1 to 9 entries of 71 bytes each, a block whose content depends on a
 * 'K'/'S' kind byte, and a short block with a single kind byte. Each method takes the shared error
 * record, the buffer and the segment's start offset and length, and walks the bytes with a moving
 * offset. Findings are added to the error record, and callers read them back through the returned
 * count. Many rules switch on integer processing-date thresholds, on the cancellation flag, and on
 * bits of record.m_iFlags that relax the length checks or enable lookups.
 */
using System;
using Misc = de.ralvavik.svcheck.Misc;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace de.ralvavik.svcheck
{
    /// <summary>Prueft DUA-Datensaetze.</summary>
	public partial class DuaCheck : java.lang.Object
	{
		/// <summary>
		/// Checks the marker, the count digit and the total length, then loops over each 71-byte
		/// entry, checking its code, carrier, member number, tariff carrier, tariff position and
		/// the two numeric tail fields. Fatal layout errors return at once with
		/// result.m_iErrorCount set. Otherwise errors go to the record and the returned result
		/// carries only m_iANUV, the count read from the data.
		/// </summary>
		internal static DuaCheck.pfd_svchk_dua_dbuv_return dua_dbuv_v2(Misc.ErrorRecord record, byte[] data, int offset, int length, int kind, int companyNumber, int cancellation, int reason, int periodStart, int periodEnd, Misc.Return_pfd_svchk_get_verarbdate processingDate, int version)
		{
			DuaCheck.pfd_svchk_dua_dbuv_return result = new DuaCheck.pfd_svchk_dua_dbuv_return();
			// Holds the current entry's 3-byte code. Later checks rely on code[0]: 88 ('X') marks
			// a rejected code and 0 marks a blank one.
			byte[] code = new byte[3];
			// 20 is the fixed header: 4 marker bytes, 1 count digit and 15 bytes that must be
			// blank.
			if (length < 20)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 644);
				return result;
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBUV, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 594);
				return result;
			}
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 1))
			{
				result.m_iANUV = 0;
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 597);
				return result;
			}
			int count = Misc.pfd_svchk_get_int(data, offset, 1);
			result.m_iANUV = count;
			// A count of 0 or a value above 9 is rejected before any entry offset is computed.
			if (count < 1 || count > 9)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 599);
				return result;
			}
			// The expected length is 20 + 71 * count, so 2 entries need 162 bytes. From version 3
			// on, flag bit 1 lets the last entry lack its final 4 bytes, and flag bit 2 allows
			// extra bytes as long as they are blank. Without either bit the length must match
			// exactly.
			if (version < 3)
			{
				if (length < 20 + 71 * count)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 644);
					return result;
				}
			}
			else if ((record.m_iFlags & 3) != 0)
			{
				if ((record.m_iFlags & 1) > 0)
				{
					if (length < 20 + 71 * count - 4)
					{
						result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 644);
						return result;
					}
				}
				else if (length < 20 + 71 * count)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 644);
					return result;
				}
				if ((record.m_iFlags & 2) > 0)
				{
					if (length > 20 + 71 * count && !Misc.pfd_svchk_is_empty(data, offset + 20 + 71 * count - 4, length - (20 + 71 * count)))
					{
						result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 644);
						return result;
					}
				}
				else if (length > 20 + 71 * count)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 644);
					return result;
				}
			}
			else if (length != 20 + 71 * count)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 644);
				return result;
			}
			// Cancellations processed before the first date threshold skip all entry checks.
			if (cancellation == 1 && processingDate.m_iVerarbDate < 20120601)
			{
				return result;
			}
			// Steps past the count digit to the 15 bytes that must be blank.
			offset++;
			if (!Misc.pfd_svchk_is_empty(data, offset, 15))
			{
				DUA_ADD_ERROR(record, 602);
			}
			offset += 15;
			int index;
			// Each pass moves offset by exactly 3+8+7+20+8+7+8+6+4 = 71 bytes, keeping it aligned
			// with the next entry.
			for (index = 0; index < count; index++)
			{
				if (!Misc.pfd_svchk_is_empty(data, offset, 3))
				{
					// Only a non-blank code is copied and checked. A blank code sets code[0] to 0
					// but keeps the other two bytes from the previous entry.
					code = Misc.CopySegment(data, offset, 3, 3);
					switch ((sbyte)data[offset])
					{
					// Code 'A' must be "A07", "A08" or "A09": byte 1 must be '0' and byte 2
					// between '7' and '9'.
					case 65:
						if ((sbyte)data[offset + 1] != 48 || ((sbyte)data[offset + 2] < 55 || (sbyte)data[offset + 2] > 57))
						{
							code[0] = 88;
							DUA_ADD_ERROR(record, 603);
						}
						break;
					// Code 'B' needs '0' and a digit of at least '1'. Which digits are then
					// allowed depends on the version and, below version 3, also on the processing
					// date. From version 3 on, only B01, B06 and B09 are accepted.
					case 66:
						if ((sbyte)data[offset + 1] != 48 || (sbyte)data[offset + 2] < 49)
						{
							code[0] = 88;
							DUA_ADD_ERROR(record, 603);
						}
						else if (version < 3)
						{
							if (processingDate.m_iVerarbDate < 20120601)
							{
								if ((sbyte)data[offset + 2] > 51)
								{
									code[0] = 88;
									DUA_ADD_ERROR(record, 603);
								}
							}
							else if ((sbyte)data[offset + 2] == 55 || (sbyte)data[offset + 2] == 56)
							{
								code[0] = 88;
								DUA_ADD_ERROR(record, 603);
							}
						}
						else if ((sbyte)data[offset + 2] != 49 && (sbyte)data[offset + 2] != 54 && (sbyte)data[offset + 2] != 57)
						{
							code[0] = 88;
							DUA_ADD_ERROR(record, 603);
						}
						break;
					// Below version 3 the accepted codes are C01 and C06, and from version 3 on
					// only C01. A company number of -1 skips the check that ties C01 to one
					// company number.
					case 67:
						if (version < 3)
						{
							if ((sbyte)data[offset + 1] != 48 || ((sbyte)data[offset + 2] != 49 && (sbyte)data[offset + 2] != 54))
							{
								code[0] = 88;
								DUA_ADD_ERROR(record, 603);
							}
							else if (companyNumber != -1 && (sbyte)data[offset + 2] == 49)
							{
								if (companyNumber != 18663937)
								{
									DUA_ADD_ERROR(record, 604);
								}
							}
							else if ((sbyte)data[offset + 2] == 54 && kind == 3)
							{
								DUA_ADD_ERROR(record, 605);
							}
						}
						else if ((sbyte)data[offset + 1] != 48 || (sbyte)data[offset + 2] != 49)
						{
							code[0] = 88;
							DUA_ADD_ERROR(record, 603);
						}
						else if (companyNumber != -1 && companyNumber != 18663937)
						{
							DUA_ADD_ERROR(record, 604);
						}
						break;
					default:
						code[0] = 88;
						DUA_ADD_ERROR(record, 603);
						break;
					}
				}
				else
				{
					code[0] = 0;
				}
				// Raises error 649 when the code equals the A07 table and pfd_svchk_anl19_TeilC
				// returns 0 for the company. This applies only to non-cancellations after the
				// relevant date.
				if (cancellation == 0 && processingDate.m_iVerarbDate >= 20121201 && (sbyte)code[0] == 65 && Misc.CompareBytes(code, 0, Misc.m_bytearrayA07, 0, 3) == 0 && Misc.pfd_svchk_is_anl19_TeilC(companyNumber, processingDate.m_iVerarbDate) == 0)
				{
					DUA_ADD_ERROR(record, 649);
				}
				offset += 3;
				// Only 8 digits are parsed, but the blank test spans the 15-byte field, so the 7
				// filler bytes count as well. A value of -1 is handled as unreadable.
				int carrierNumber = Misc.pfd_svchk_get_int(data, offset, 8);
				if (Misc.pfd_svchk_is_empty(data, offset, 15))
				{
					carrierNumber = 0;
					// A blank carrier is allowed only for cancellations or codes starting with
					// 'C'.
					if (cancellation == 0 && (sbyte)code[0] != 67)
					{
						DUA_ADD_ERROR(record, 609);
					}
				}
				else if (carrierNumber == -1 || Misc.pfd_svchk_anl20_TeilA(carrierNumber, processingDate.m_iVerarbDate) != 0)
				{
					if (cancellation == 0)
					{
						DUA_ADD_ERROR(record, 607);
					}
				}
				else
				{
					// Codes that are valid and non-blank get table checks that combine the code
					// with the carrier's anl19 results. Blank or rejected codes get only the
					// date-dependent checks in the else branch.
					if ((sbyte)code[0] != 88 && (sbyte)code[0] != 0)
					{
						if (cancellation == 0)
						{
							if (Misc.CompareBytes(code, 0, Misc.m_bytearrayA08, 0, 3) == 0 && Misc.pfd_svchk_anl19_TeilA(carrierNumber) != 0)
							{
								DUA_ADD_ERROR(record, 613);
							}
							if (Misc.pfd_svchk_anl19_TeilA(carrierNumber) == 0 && processingDate.m_iVerarbDate >= 20121201 && Misc.CompareBytes(code, 0, Misc.m_bytearrayA08, 0, 3) != 0)
							{
								// The same condition raises error 611 before the later threshold
								// and error 610 after it.
								if (processingDate.m_iVerarbDate < 20130601)
								{
									DUA_ADD_ERROR(record, 611);
								}
								else
								{
									DUA_ADD_ERROR(record, 610);
								}
							}
							if (Misc.CompareBytes(code, 0, Misc.m_bytearrayA09, 0, 3) == 0 && Misc.pfd_svchk_anl19_TeilB(carrierNumber, processingDate.m_iVerarbDate) != 0)
							{
								DUA_ADD_ERROR(record, 615);
							}
						}
						if (processingDate.m_iVerarbDate >= 20120601 && processingDate.m_iVerarbDate < 20121201 && Misc.CompareBytes(code, 0, Misc.m_bytearrayA08, 0, 3) != 0 && cancellation == 0 && carrierNumber == 47009510)
						{
							DUA_ADD_ERROR(record, 612);
						}

					}
					else if (processingDate.m_iVerarbDate >= 20120601 && cancellation == 0)
					{
						if (processingDate.m_iVerarbDate < 20121201)
						{
							if (carrierNumber == 47009510)
							{
								DUA_ADD_ERROR(record, 612);
							}
						}
						else if (Misc.pfd_svchk_anl19_TeilA(carrierNumber) == 0)
						{
							if (processingDate.m_iVerarbDate < 20130601)
							{
								DUA_ADD_ERROR(record, 611);
							}
							else
							{
								DUA_ADD_ERROR(record, 610);
							}
						}
					}
					if (cancellation == 0 && processingDate.m_iVerarbDate >= 20121201)
					{
						int carrier = carrierNumber;
						// When one of these listed carrier numbers is used, the code must be A07
						// or A09.
						if (carrier == 1627953 || carrier == 3701377 || carrier == 9322747 || carrier == 13385729 || carrier == 18626026 || carrier == 18645029 || carrier == 21204943 || carrier == 26125562 || carrier == 28143238 || carrier == 29086457 || carrier == 29214533 || carrier == 34239086 || carrier == 44861264 || carrier == 98705576)
						{
							if (Misc.CompareBytes(code, 0, Misc.m_bytearrayA09, 0, 3) != 0 && Misc.CompareBytes(code, 0, Misc.m_bytearrayA07, 0, 3) != 0)
							{
								DUA_ADD_ERROR(record, 614);
							}
						}
					}
				}
				// The 7 filler bytes after the carrier digits must be blank. A non-blank filler is
				// reported as error 607, the same error as an invalid carrier.
				offset += 8;
				if (!Misc.pfd_svchk_is_empty(data, offset, 7))
				{
					DUA_ADD_ERROR(record, 607);
				}
				offset += 7;
				int hasMemberNumber;
				if (Misc.pfd_svchk_is_empty(data, offset, 20))
				{
					hasMemberNumber = 0;
				}
				else
				{
					hasMemberNumber = 1;
				}
				int checkRequired;
				// Member-number checks run for every entry before the first date threshold. After
				// it they run only for non-cancellations, and the same pattern recurs for later
				// fields.
				if (processingDate.m_iVerarbDate < 20120601)
				{
					checkRequired = 1;
				}
				else if (cancellation == 1)
				{
					checkRequired = 0;
				}
				else
				{
					checkRequired = 1;
				}
				if (checkRequired == 1)
				{
					// A missing member number is an error only when the code starts with 'B' or is
					// blank.
					if (hasMemberNumber == 0)
					{
						int codeKind = (sbyte)code[0];
						if (codeKind == 66 || codeKind == 0)
						{
							DUA_ADD_ERROR(record, 617);
						}
					}
					else if (carrierNumber > 0)
					{
						int memberCheck = Misc.pfd_svchk_anl20_TeilB(carrierNumber, data, offset, 20, processingDate.m_iVerarbDate, 0, record.m_iCharset);
						if (memberCheck == -2)
						{
							DUA_ADD_ERROR(record, 621);
						}
						else if (memberCheck == -1)
						{
							DUA_ADD_ERROR(record, 620);
						}
					}
				}
				offset += 20;
				int tariffCarrierNumber = Misc.pfd_svchk_get_int(data, offset, 8);
				// When the tariff carrier field is blank, error 630 is raised if the code is
				// blank, or if it is a 'B' code outside the allowed digits: 1–3 below version 3,
				// or only 1 from version 3 on. tariffCarrierNumber then becomes 0, which the
				// tariff-position checks below test.
				if (Misc.pfd_svchk_is_empty(data, offset, 15))
				{
					if (cancellation == 0)
					{
						int codeKind = (sbyte)code[0];
						if (codeKind == 0)
						{
							DUA_ADD_ERROR(record, 630);
						}
						else if (codeKind == 66)
						{
							if (version < 3)
							{
								if ((sbyte)code[2] != 49 && (sbyte)code[2] != 50)
								{
									if ((sbyte)code[2] != 51)
									{
										DUA_ADD_ERROR(record, 630);
									}
								}
							}
							else if ((sbyte)code[2] != 49)
							{
								DUA_ADD_ERROR(record, 630);
							}
						}
					}
					tariffCarrierNumber = 0;
				}
				else if (processingDate.m_iVerarbDate < 20111201)
				{
					if (tariffCarrierNumber == -1 || Misc.pfd_svchk_anl20_TeilA(tariffCarrierNumber, processingDate.m_iVerarbDate) != 0)
					{
						DUA_ADD_ERROR(record, 629);
					}
				}
				else
				{
					// After the threshold, an 'A' code must not carry a tariff carrier. Otherwise
					// the tariff carrier must be readable and pass the anl20 table.
					if ((sbyte)code[0] == 65 && cancellation == 0)
					{
						DUA_ADD_ERROR(record, 631);
					}
					else if (tariffCarrierNumber == -1 || Misc.pfd_svchk_anl20_TeilA(tariffCarrierNumber, processingDate.m_iVerarbDate) != 0)
					{
						DUA_ADD_ERROR(record, 629);
					}
					if (processingDate.m_iVerarbDate >= 20140601 && periodStart >= 20140101 && cancellation == 0)
					{
						int carrier = carrierNumber;
						// From the later dates on, the tariff carrier must equal the carrier,
						// except for a blank or unreadable carrier or one of the listed carrier
						// numbers.
						if (carrier != -1 && carrier != 0 && carrier != 14066582 && carrier != 15087927 && carrier != 29036720 && carrier != 42884688 && carrier != 44888436 && carrier != 62279404 && carrier != 63800761 && carrier != 67350937 && carrier != 87661138 && carrier != 87661183 && tariffCarrierNumber != carrierNumber)
						{
							DUA_ADD_ERROR(record, 632);
						}
					}
				}
				offset += 8;
				if (!Misc.pfd_svchk_is_empty(data, offset, 7))
				{
					DUA_ADD_ERROR(record, 629);
				}
				offset += 7;
				if (processingDate.m_iVerarbDate < 20120601)
				{
					checkRequired = 1;
				}
				else if (cancellation == 0)
				{
					checkRequired = 1;
				}
				else
				{
					checkRequired = 0;
				}
				// The 8-byte tariff position is copied so that the lookup below can pass it on its
				// own.
				byte[] tariffPosition = Misc.CopySegment(data, offset, 8, 8);
				if (checkRequired == 1)
				{
					// A tariff position and a tariff carrier must appear together. A blank
					// position with a carrier gives error 633, and a position without a carrier
					// gives error 634 once the date threshold is reached.
					if (Misc.pfd_svchk_is_empty(data, offset, 8))
					{
						if (tariffCarrierNumber != 0)
						{
							DUA_ADD_ERROR(record, 633);
						}
					}
					else if (processingDate.m_iVerarbDate >= 20111201 && tariffCarrierNumber == 0)
					{
						DUA_ADD_ERROR(record, 634);
					}
				}
				// Flag bit 8 enables database lookups, which run only when both carrier numbers
				// are positive and a tariff position is present.
				if ((record.m_iFlags & 8) != 0 && processingDate.m_iVerarbDate >= 20140601 && cancellation == 0 && periodStart >= 20140101 && carrierNumber > 0 && tariffCarrierNumber > 0 && !Misc.pfd_svchk_is_empty(tariffPosition, 0, 8))
				{
					int lookupOk = 1;
					int lookupStart;
					int lookupEnd;
					// When the carriers differ, the carrier is looked up with both period bounds
					// moved back one year. The lookup must find it with m_iFremdGT equal to 1, and
					// the shifted window is then reused for the tariff-position lookup.
					if (carrierNumber != tariffCarrierNumber)
					{
						lookupStart = Misc.pfd_svchk_sub_1years(periodStart);
						lookupEnd = Misc.pfd_svchk_sub_1years(periodEnd);
						Misc.Return_pfd_svchk_uv_db_uvbetrnr lookup = Misc.pfd_svchk_uv_db_uvbetrnr(carrierNumber, lookupStart);
						int foreignTariff = lookup.m_iFremdGT;
						if (lookup.m_iFound == 0)
						{
							lookupOk = 0;
							DUA_ADD_ERROR(record, 647);
						}
						else if (foreignTariff != 1)
						{
							lookupOk = 0;
							DUA_ADD_ERROR(record, 647);
						}
					}
					else
					{
						lookupStart = periodStart;
						lookupEnd = periodEnd;
					}
					if (lookupOk == 1 && Misc.pfd_svchk_uv_db_gtsnr(tariffCarrierNumber, tariffPosition, 0, lookupStart, lookupEnd) == 0)
					{
						DUA_ADD_ERROR(record, 647);
						break;
					}
				}
				offset += 8;
				// A 6-digit numeric field. A non-numeric value gives error 635, and whether a
				// positive value is allowed depends on the code letter and the date.
				if (!Misc.pfd_svchk_is_num(data, offset, 6))
				{
					DUA_ADD_ERROR(record, 635);
				}
				else if (Misc.pfd_svchk_get_int(data, offset, 6) > 0)
				{
					if (processingDate.m_iVerarbDate < 20121201 && cancellation == 0)
					{
						if ((sbyte)code[0] == 65)
						{
							DUA_ADD_ERROR(record, 638);
						}
						else if ((sbyte)code[0] == 66 && processingDate.m_iVerarbDate >= 20111201)
						{
							DUA_ADD_ERROR(record, 638);
						}
					}
					else if (processingDate.m_iVerarbDate >= 20120601 && cancellation == 0)
					{
						int codeKind = (sbyte)code[0];
						// For positive values after the threshold, 'A' and 'B' codes always raise
						// error 640. 'C' codes raise it only when the code equals the C01 table
						// and the later date applies.
						if (codeKind != 65)
						{
							if (codeKind != 66)
							{
								if (codeKind == 67)
								{
									if (cancellation == 0 && processingDate.m_iVerarbDate >= 20131201 && Misc.CompareBytes(code, 0, Misc.m_bytearrayC01, 0, 3) == 0)
									{
										DUA_ADD_ERROR(record, 640);
									}
								}
							}
							else
							{
								DUA_ADD_ERROR(record, 640);
							}
						}
						else
						{
							DUA_ADD_ERROR(record, 640);
						}
					}
				}
				else if (processingDate.m_iVerarbDate >= 20111201)
				{
					if (processingDate.m_iVerarbDate < 20120601)
					{
						checkRequired = 1;
					}
					else if (cancellation == 0)
					{
						checkRequired = 1;
					}
					else
					{
						checkRequired = 0;
					}
					// Reason 91 with a zero value is rejected only below version 3.
					if (reason == 91 && checkRequired == 1 && version < 3)
					{
						DUA_ADD_ERROR(record, 636);
					}
					if ((sbyte)code[0] != 88)
					{
						if (processingDate.m_iVerarbDate < 20131201)
						{
							if (processingDate.m_iVerarbDate >= 20121201 && cancellation == 0 && (sbyte)code[0] != 65 && (sbyte)code[0] != 66)
							{
								DUA_ADD_ERROR(record, 639);
							}
						}
						else if (cancellation == 0)
						{
							if ((sbyte)code[0] == 67)
							{
								if (Misc.CompareBytes(code, 0, Misc.m_bytearrayC01, 0, 3) != 0)
								{
									DUA_ADD_ERROR(record, 639);
								}
							}
							else if ((sbyte)code[0] != 65 && (sbyte)code[0] != 66)
							{
								DUA_ADD_ERROR(record, 639);
							}
						}
					}

				}
				offset += 6;
				// From version 3 on, the last 4 bytes of an entry must be blank. If the record
				// ends early, only the bytes left are checked. For example, with count 1 and
				// length 87, the 20 + 71 - 4 = 87 bytes before this field are subtracted, leaving
				// 0 bytes to check.
				if (version >= 3)
				{
					if (length - (20 + 71 * (index + 1) - 4) >= 4)
					{
						if (!Misc.pfd_svchk_is_empty(data, offset, 4))
						{
							DUA_ADD_ERROR(record, 641);
						}
					}
					else if (!Misc.pfd_svchk_is_empty(data, offset, length - (20 + 71 * (index + 1) - 4)))
					{
						DUA_ADD_ERROR(record, 641);
					}
				}
				else
				{
					if (processingDate.m_iVerarbDate < 20120601)
					{
						checkRequired = 1;
					}
					else if (cancellation == 0)
					{
						checkRequired = 1;
					}
					else
					{
						checkRequired = 0;
					}
					// Below version 3 the 4 bytes must be numeric when checks apply. From the
					// later date on, a positive value is allowed among 'A' and 'B' codes only for
					// B04 and B06.
					if (!Misc.pfd_svchk_is_num(data, offset, 4) && checkRequired == 1)
					{
						DUA_ADD_ERROR(record, 642);
					}
					else if (processingDate.m_iVerarbDate >= 20130601)
					{
						int hours = Misc.pfd_svchk_get_int(data, offset, 4);
						if (cancellation == 0 && hours > 0 && ((sbyte)code[0] == 65 || (sbyte)code[0] == 66) && (Misc.CompareBytes(code, 0, Misc.m_bytearrayB04, 0, 3) != 0 && Misc.CompareBytes(code, 0, Misc.m_bytearrayB06, 0, 3) != 0))
						{
							DUA_ADD_ERROR(record, 643);
						}
					}
				}
				offset += 4;
			}
			return result;
		}

		/// <summary>
		/// Checks the DBKS segment's length, marker and kind byte. For kind 'S' it also checks a
		/// 2-digit status and, for some reasons and recipients, a 2-digit group code against
		/// personGroup. It returns the record's error count after the checks.
		/// </summary>
		internal static int dua_dbks(Misc.ErrorRecord record, byte[] data, int offset, int length, int reason, int companyNumber, int recipientNumber, int senderNumber, int personGroup, int startDate, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{

            // Flag bit 1 lets a short segment through as long as it holds at least the marker and
            // the kind byte (5 bytes).
            if (length < DUA_DBKS_LENGTH)
            {
                if ((record.m_iFlags & 1) != 0)
                {
                    if (length < 5)
                    {
                        return Misc.pfd_svchk_add_error(record, 658);
                    }
                }
                else
                {
                    return Misc.pfd_svchk_add_error(record, 658);
                }
            }
            if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBKS, 0, 4) != 0)
            {
                DUA_ADD_ERROR(record, 650);
            }
            offset += 4;
            int kind;
            // Only 'K' (75) or 'S' (83) is accepted. Any other byte sets kind to a space (32), so
            // the 'S' branch below is skipped.
            if ((sbyte)data[offset] != 75 && (sbyte)data[offset] != 83)
            {
                kind = 32;
                DUA_ADD_ERROR(record, 651);
            }
            else
            {
                kind = (sbyte)data[offset];
                // Uses the company number's digits above the last five. For example, 98012345 /
                // 100000 = 980, and 980 % 1000 = 980, so 'K' is required. For 99112345 the value
                // is 991, which requires 'S'.
                int prefix = companyNumber / 100000;
                int rangeCode = prefix % 1000;
                if (rangeCode == 980)
                {
                    if (kind != 75)
                    {
                        DUA_ADD_ERROR(record, 652);
                    }
                }
                else if (rangeCode == 990 || rangeCode == 991 || rangeCode == 992)
                {
                    if (kind != 83)
                    {
                        DUA_ADD_ERROR(record, 653);
                    }
                }

            }
            offset++;
            if (kind == 83)
            {
                // Skips 2 bytes to the 2-digit status code. A value of -1 is reported as
                // unreadable.
                offset += 2;
                int statusCode = Misc.pfd_svchk_get_int(data, offset, 2);
                if (statusCode == -1)
                {
                    DUA_ADD_ERROR(record, 654);
                }
                if (processingDate.m_iVerarbDate < 20101201)
                {
                    // Status 60 or 70 is accepted only from sender 98000006. After the later
                    // threshold this rule applies only to known start dates at or after the given
                    // cutoff, and between the two thresholds it is not checked.
                    if ((statusCode == 60 || statusCode == 70) && senderNumber != 98000006)
                    {
                        DUA_ADD_ERROR(record, 654);
                    }
                }
                else if (processingDate.m_iVerarbDate >= 20110601 && startDate != -1 && startDate >= 20080101 && (statusCode == 60 || statusCode == 70) && senderNumber != 98000006)
                {
                    DUA_ADD_ERROR(record, 654);
                }
                // Skips the 47 bytes (2+2+2+2+1+36) between the status and the group code.
                offset += 2;
                offset += 2;
                offset += 2;
                offset += 2;
                offset++;
                offset += 36;
                int checkGroup = 0;
                // The group code is checked for reason 7 only when the recipient is one of three
                // listed numbers, and always for reasons 18 and 19.
                if (reason == 7)
                {
                    if (recipientNumber == 98000006 || recipientNumber == 98094032 || recipientNumber == 99086875)
                    {
                        checkGroup = 1;
                    }
                }
                else if (reason == 19 || reason == 18)
                {
                    checkGroup = 1;
                }
                if (checkGroup == 1)
                {
                    int groupCode = Misc.pfd_svchk_get_int(data, offset, 2);
                    switch (groupCode)
                    {
                        // Group codes 36 and 38 require person group 142 and a start date that is
                        // unknown or not before the cutoff.
                        case 36:
                        case 38:
                            if (personGroup != 142)
                            {
                                DUA_ADD_ERROR(record, 656);
                            }
                            else if (startDate != -1 && startDate < 19960801)
                            {
                                DUA_ADD_ERROR(record, 656);
                            }
                            break;
                        case 96:
                        case 98:
                            // Group codes 96 and 98 accept person groups 140, 141, 143, 144 and
                            // 149, and person group 150 as well from the later processing date on.
                            if (processingDate.m_iVerarbDate < 20170701)
                            {
                                if (personGroup != 140 && personGroup != 141 && personGroup != 143 && personGroup != 144 && personGroup != 149)
                                {
                                    DUA_ADD_ERROR(record, 657);
                                }
                            }
                            else if (personGroup != 140 && personGroup != 141 && personGroup != 143 && personGroup != 144 && personGroup != 149 && personGroup != 150)
                            {
                                DUA_ADD_ERROR(record, 657);
                            }
                            break;
                        // Any other group code, including an unreadable -1, gives error 655.
                        default:
                            DUA_ADD_ERROR(record, 655);
                            break;
                    }
                }
            }
            return record.m_iErrorCount;
		}

		/// <summary>
		/// Checks the DBSV segment: at least 5 bytes, the 4-byte marker, and 'J' (74) as the fifth
		/// byte. Only a short segment returns early, and the other problems are added to the record
		/// before the error count is returned.
		/// </summary>
		internal static int dua_dbsv(Misc.ErrorRecord record, byte[] data, int offset, int length)
		{
			if (length < 5)
			{
				return Misc.pfd_svchk_add_error(record, 661);
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBSV, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 659);
			}
			offset += 4;
			if ((sbyte)data[offset] != 74)
			{
				DUA_ADD_ERROR(record, 660);
			}
			return record.m_iErrorCount;
		}
	}
}
