/*
 * Validates one fixed-layout record in data starting at pos, moving a single cursor left to right
 * by each field's width and adding numbered error codes to record. The layout and the rules change
 * depending on whether processingDate.m_iVerarbDate is below the cut-over value it is compared
 * with. A failed length check or a mismatched leading tag returns at once. Every later failure
 * goes through ALG_ADD_ERROR and checking continues, so one record can collect many codes. Dates,
 * flags, category and count are parsed into locals that steer checks on later fields, and date1
 * and date2 are finally compared against the arrays in dbke.
 */
namespace de.ralvavik.svcheck
{
	public partial class AlgCheck : java.lang.Object
	{
		internal static int alg_dbke(Misc.ErrorRecord record, byte[] data, int pos, int length, int reserved, AlgCheck.pfd_svchk_dbke dbke, int mode, Misc.Return_pfd_svchk_get_verarbdate processingDate, int level)
		{
			// Before the cut-over, a record shorter than ALG_DBKE_LENGTH still passes this check
			// when bit 0 of record.m_iFlags is set and the record reaches ALG_DBKE_MIN_LENGTH.
			// From the cut-over on, ALG_DBKE_LENGTH_V2 is required with no exception.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (length < ALG_DBKE_LENGTH)
				{
					if ((record.m_iFlags & 1) == 0)
					{
						return Misc.pfd_svchk_add_error(record, 623);
					}
					if (length < ALG_DBKE_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(record, 623);
					}
				}
			}
			else if (length < ALG_DBKE_LENGTH_V2)
			{
				return Misc.pfd_svchk_add_error(record, 623);
			}
			// The first 4 bytes must match Misc.m_bytearrayDBKE. A mismatch stops checking here, because the
			// field offsets below would not line up.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBKE, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 524);
			}
			pos += 4;
			// The code treats a date of -1 as unreadable, and 0 as a value that later rules reject
			// only in certain flag states. The -1 and 0 values of date1 and date2 also gate
			// comparisons much further down.
			int date1 = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date1 == -1)
			{
				ALG_ADD_ERROR(record, 529);
			}
			pos += 8;
			int date2 = Misc.pfd_svchk_get_date(data, pos, 1);
			if (date2 == -1)
			{
				ALG_ADD_ERROR(record, 531);
			}
			pos += 8;
			// flag1 maps 'J' to 1, 'N' to 0 and 'Z' to 2, and anything else to -1. Later rules
			// test flag1 == 1 || flag1 == 2 to mean J or Z. Other flags use different encodings
			// (flag2 maps 'N' to 2), so check each mapping before reusing a value.
			int flag1;
			if (data[pos] == 74)
			{
				flag1 = 1;
			}
			else if (data[pos] == 78)
			{
				flag1 = 0;
			}
			else if (data[pos] == 90)
			{
				flag1 = 2;
			}
			else
			{
				flag1 = -1;
				ALG_ADD_ERROR(record, 525);
			}
			pos++;
			// A blank is allowed here only when flag1 is N or unreadable; otherwise the byte must
			// be 'J' or 'N'.
			if (data[pos] == 32)
			{
				if (flag1 == 1 || flag1 == 2)
				{
					ALG_ADD_ERROR(record, 526);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(record, 527);
			}
			pos++;
			int date = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date == -1)
			{
				ALG_ADD_ERROR(record, 532);
			}
			else if (date == 0 && (flag1 == 1 || flag1 == 2))
			{
				ALG_ADD_ERROR(record, 532);
			}
			pos += 8;
			date = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date == -1)
			{
				ALG_ADD_ERROR(record, 534);
			}
			else if (date == 0 && (flag1 == 1 || flag1 == 2))
			{
				ALG_ADD_ERROR(record, 534);
			}
			pos += 8;
			int flag2;
			if (data[pos] == 74)
			{
				flag2 = 1;
			}
			else if (data[pos] == 78)
			{
				flag2 = 2;
			}
			else if (data[pos] == 32)
			{
				flag2 = 0;
				if (flag1 == 1 || flag1 == 2)
				{
					ALG_ADD_ERROR(record, 537);
				}
			}
			else
			{
				flag2 = -1;
				ALG_ADD_ERROR(record, 536);
			}
			pos++;
			int date3 = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date3 == -1)
			{
				ALG_ADD_ERROR(record, 538);
			}
			else if (date3 == 0 && flag2 == 1)
			{
				ALG_ADD_ERROR(record, 539);
			}
			pos += 8;
			if (data[pos] == 32)
			{
				if (flag1 == 1 || flag1 == 2)
				{
					ALG_ADD_ERROR(record, 541);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(record, 540);
			}
			pos++;
			int date4 = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date4 == -1)
			{
				ALG_ADD_ERROR(record, 542);
			}
			pos += 8;
			int flag3;
			if (data[pos] == 74)
			{
				flag3 = 1;
			}
			else if (data[pos] == 78)
			{
				flag3 = 2;
			}
			else if (data[pos] == 32)
			{
				flag3 = 0;
			}
			else
			{
				ALG_ADD_ERROR(record, 545);
				flag3 = -1;
			}
			pos++;
			int date5 = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date5 == -1)
			{
				ALG_ADD_ERROR(record, 546);
			}
			else if (date5 == 0)
			{
				if (flag3 == 1)
				{
					ALG_ADD_ERROR(record, 547);
				}
			}
			else if (date1 == 0 && processingDate.m_iVerarbDate < 20150101)
			{
				ALG_ADD_ERROR(record, 528);
			}
			// Under the newer rules, both date1 and date5 being 0 gives 530, unless mode is 1.
			if (processingDate.m_iVerarbDate >= 20150101 && date1 == 0 && date5 == 0 && mode != 1)
			{
				ALG_ADD_ERROR(record, 530);
			}
			pos += 8;
			// This 6-byte date is compared with date1 under the older rules and with date2 under
			// the newer ones. Both sides are divided by 100 first, so the last two digits are
			// ignored. For example, 1299 against 1234 compares 12 with 12 and passes.
			date = Misc.pfd_svchk_get_date(data, pos, 3);
			if (date == -1)
			{
				ALG_ADD_ERROR(record, 548);
			}
			else if (processingDate.m_iVerarbDate < 20150101)
			{
				if (date1 != -1 && date / 100 > date1 / 100)
				{
					ALG_ADD_ERROR(record, 549);
				}
			}
			else if (date2 != -1 && date / 100 > date2 / 100)
			{
				ALG_ADD_ERROR(record, 550);
			}
			pos += 6;
			// category stays -1 when the byte is invalid, or when '0' comes with a positive date4,
			// and -1 switches off every category-based rule below. Digits '1' to '6' give 1 to 6;
			// for example, byte 51 ('3') gives 3.
			int category = -1;
			if (data[pos] == 48)
			{
				if (date4 > 0)
				{
					ALG_ADD_ERROR(record, 552);
				}
				else
				{
					category = 0;
				}
			}
			else if (data[pos] < 49 || data[pos] > 54)
			{
				ALG_ADD_ERROR(record, 551);
			}
			else
			{
				category = data[pos] - 48;
			}
			if (processingDate.m_iVerarbDate < 20150101 && date4 == 0 && flag1 == 0 && category != 6 && category != -1)
			{
				ALG_ADD_ERROR(record, 543);
			}
			// Under the newer rules a date4 of 0 gives 544 unless an exemption applies. Below
			// level 3, mode 1 exempts, and so does category 6 only together with flag1 J or Z.
			// From level 3 up, category 6 alone, flag1 J or Z alone, or mode 1 exempts. For
			// example, category 6 with flag1 N and mode 0 raises 544 at level 2 but not at level
			// 3.
			if (processingDate.m_iVerarbDate >= 20150101 && date4 == 0)
			{
				int raise = 1;
				if (level < 3)
				{
					if (category == 6 && (flag1 == 1 || flag1 == 2))
					{
						raise = 0;
					}
					else if (mode == 1)
					{
						raise = 0;
					}
				}
				else if (category == 6)
				{
					raise = 0;
				}
				else if (flag1 == 1 || flag1 == 2)
				{
					raise = 0;
				}
				else if (mode == 1)
				{
					raise = 0;
				}
				if (raise == 1)
				{
					ALG_ADD_ERROR(record, 544);
				}
			}
			pos++;
			if (data[pos] == 32)
			{
				if (category == 1)
				{
					ALG_ADD_ERROR(record, 554);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(record, 553);
			}
			pos++;
			if (data[pos] == 32)
			{
				if (category == 1 || category == 3 || category == 5)
				{
					ALG_ADD_ERROR(record, 556);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(record, 555);
			}
			pos++;
			if (data[pos] == 32)
			{
				if (category == 1)
				{
					ALG_ADD_ERROR(record, 558);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78 && data[pos] != 85)
			{
				ALG_ADD_ERROR(record, 557);
			}
			pos++;
			// A '0' is a digit, so it passes the first test and fails only for category 1; digits
			// '3' to '9' give 560.
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				ALG_ADD_ERROR(record, 559);
			}
			else if (data[pos] == 48)
			{
				if (category == 1)
				{
					ALG_ADD_ERROR(record, 559);
				}
			}
			else if (data[pos] < 49 || data[pos] > 50)
			{
				ALG_ADD_ERROR(record, 560);
			}
			pos++;
			// When a blank is refused for categories 1, 3 or 5, flag4 stays -1, so a blank flag5
			// that follows is accepted without 564.
			int flag4 = -1;
			if (data[pos] == 74)
			{
				flag4 = 1;
			}
			else if (data[pos] == 78)
			{
				flag4 = 2;
			}
			else if (data[pos] == 32)
			{
				if (category == 1 || category == 3 || category == 5)
				{
					ALG_ADD_ERROR(record, 562);
				}
				else
				{
					flag4 = 0;
				}
			}
			else
			{
				ALG_ADD_ERROR(record, 561);
			}
			pos++;
			int flag5 = -1;
			if (data[pos] == 74)
			{
				flag5 = 1;
			}
			else if (data[pos] == 78)
			{
				flag5 = 2;
			}
			else if (data[pos] == 32)
			{
				if (flag4 == 1)
				{
					ALG_ADD_ERROR(record, 564);
				}
				else
				{
					flag5 = 0;
				}
			}
			else
			{
				ALG_ADD_ERROR(record, 563);
			}
			pos++;
			date = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date == -1)
			{
				ALG_ADD_ERROR(record, 566);
			}
			else if (date == 0 && flag5 == 1)
			{
				ALG_ADD_ERROR(record, 565);
			}
			pos += 8;
			if (data[pos] == 32)
			{
				if (category >= 1 && category <= 5)
				{
					ALG_ADD_ERROR(record, 568);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(record, 567);
			}
			pos++;
			int flag6 = -1;
			if (data[pos] == 32)
			{
				if (category == 1 || category == 4 || category == 5)
				{
					ALG_ADD_ERROR(record, 570);
				}
				else
				{
					flag6 = 0;
				}
			}
			else if (data[pos] == 74)
			{
				flag6 = 1;
			}
			else if (data[pos] == 78)
			{
				flag6 = 2;
			}
			else if (data[pos] == 69)
			{
				flag6 = 3;
			}
			else
			{
				ALG_ADD_ERROR(record, 569);
			}
			pos++;
			// Under the older rules, a non-blank 3-byte value must satisfy
			// Misc.pfd_svchk_is_ba_office. Under the newer rules it must be numeric, and it may
			// not appear when flag6 is 'N' or 'E'.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_empty(data, pos, 3) && !Misc.pfd_svchk_is_ba_office(data, pos))
				{
					ALG_ADD_ERROR(record, 571);
				}
			}
			else if (!Misc.pfd_svchk_is_empty(data, pos, 3))
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 3))
				{
					ALG_ADD_ERROR(record, 572);
				}
				if (flag6 == 2 || flag6 == 3)
				{
					ALG_ADD_ERROR(record, 573);
				}
			}
			pos += 3;
			int date6 = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date6 == -1)
			{
				ALG_ADD_ERROR(record, 574);
			}
			else if (date6 == 0 && processingDate.m_iVerarbDate >= 20150101)
			{
				if (category == 3 || category == 5)
				{
					ALG_ADD_ERROR(record, 575);
				}
			}
			pos += 8;
			date = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date == -1)
			{
				ALG_ADD_ERROR(record, 576);
			}
			else if (processingDate.m_iVerarbDate >= 20150101 && date6 > 0 && date == 0)
			{
				ALG_ADD_ERROR(record, 577);
			}
			pos += 8;
			// noCount becomes 1 for an absent count (blank under the older rules, 0 under the
			// newer), 0 for a positive count, and stays -1 when the field is unreadable. The next
			// two bytes and the 579/580 checks depend on it or on count.
			int noCount = -1;
			int count = -1;
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_empty(data, pos, 3))
				{
					if (!Misc.pfd_svchk_is_num(data, pos, 3))
					{
						ALG_ADD_ERROR(record, 578);
					}
					else
					{
						noCount = 0;
						count = Misc.pfd_svchk_get_int(data, pos, 3);
					}
				}
				else
				{
					noCount = 1;
				}
			}
			else if (!Misc.pfd_svchk_is_num(data, pos, 3))
			{
				ALG_ADD_ERROR(record, 578);
			}
			else
			{
				count = Misc.pfd_svchk_get_int(data, pos, 3);
				if (count == 0)
				{
					noCount = 1;
				}
				else if (count < 0)
				{
					ALG_ADD_ERROR(record, 578);
				}
				else
				{
					noCount = 0;
				}
			}
			pos += 3;
			// With noCount at -1, a '0' here raises nothing, because only a known positive count
			// forbids it.
			if (data[pos] == 48)
			{
				if (noCount == 0)
				{
					ALG_ADD_ERROR(record, 581);
				}
			}
			else if (data[pos] < 49 || data[pos] > 52)
			{
				ALG_ADD_ERROR(record, 582);
			}
			pos++;
			if (data[pos] == 48)
			{
				if (noCount == 0)
				{
					ALG_ADD_ERROR(record, 584);
				}
			}
			else if (data[pos] < 49 || data[pos] > 55)
			{
				ALG_ADD_ERROR(record, 583);
			}
			pos++;
			int flag7 = -1;
			if (data[pos] == 74)
			{
				flag7 = 1;
			}
			else if (data[pos] == 78)
			{
				flag7 = 2;
			}
			else if (data[pos] == 32)
			{
				if (category >= 1 && category <= 5)
				{
					ALG_ADD_ERROR(record, 586);
				}
				else
				{
					flag7 = -1;
				}
			}
			else
			{
				ALG_ADD_ERROR(record, 585);
			}
			pos++;
			int flag8 = -1;
			if (data[pos] == 74)
			{
				flag8 = 1;
			}
			else if (data[pos] == 78)
			{
				flag8 = 2;
				if (processingDate.m_iVerarbDate < 20150101 && noCount == 1 && date4 > 0)
				{
					ALG_ADD_ERROR(record, 579);
				}
			}
			else if (data[pos] == 32)
			{
				if (flag7 == 1)
				{
					ALG_ADD_ERROR(record, 588);
				}
			}
			else
			{
				ALG_ADD_ERROR(record, 587);
			}
			// This is the newer-rules form of 579. It uses count == 0 rather than noCount and also
			// accepts a blank flag8 byte, while the older form at the 'N' branch needs a blank
			// count field.
			if (processingDate.m_iVerarbDate >= 20150101 && count == 0 && (data[pos] == 78 || data[pos] == 32) && date4 > 0)
			{
				ALG_ADD_ERROR(record, 579);
			}
			pos++;
			if (data[pos] == 32)
			{
				if (flag8 == 1)
				{
					ALG_ADD_ERROR(record, 590);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(record, 589);
			}
			else if (data[pos] == 74 && processingDate.m_iVerarbDate >= 20150101 && count == 0 && date4 > 0 && flag8 == 1)
			{
				ALG_ADD_ERROR(record, 580);
			}
			pos++;
			int flag9 = -1;
			if (data[pos] == 74)
			{
				flag9 = 1;
			}
			else if (data[pos] == 78)
			{
				flag9 = 2;
			}
			else if (data[pos] == 32)
			{
				if (category >= 1 && category <= 5)
				{
					ALG_ADD_ERROR(record, 592);
				}
				else
				{
					flag9 = 0;
				}
			}
			else
			{
				ALG_ADD_ERROR(record, 591);
			}
			pos++;
			if (data[pos] == 32)
			{
				if (flag9 == 1)
				{
					ALG_ADD_ERROR(record, 594);
				}
			}
			else if (data[pos] != 74 && data[pos] != 78)
			{
				ALG_ADD_ERROR(record, 593);
			}
			pos++;
			int flag10;
			if (data[pos] == 74)
			{
				flag10 = 1;
			}
			else if (data[pos] == 78)
			{
				flag10 = 0;
			}
			else if (data[pos] == 85)
			{
				flag10 = 2;
			}
			else
			{
				flag10 = -1;
				ALG_ADD_ERROR(record, 595);
			}
			pos++;
			// number is reset to -1 when it falls outside 0 to 4, and -1 disables the 597 check
			// that follows flag14.
			int number = -1;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				ALG_ADD_ERROR(record, 596);
			}
			else
			{
				number = Misc.pfd_svchk_get_int(data, pos, 2);
				if (number < 0 || number > 4)
				{
					number = -1;
					ALG_ADD_ERROR(record, 596);
				}
			}
			pos += 2;
			int flag11;
			if (data[pos] == 74)
			{
				flag11 = 1;
			}
			else if (data[pos] == 78)
			{
				flag11 = 0;
			}
			else if (data[pos] == 85)
			{
				flag11 = 2;
			}
			else
			{
				flag11 = -1;
				ALG_ADD_ERROR(record, 598);
			}
			pos++;
			// The 10 bytes matching Misc.m_bytearray0000000000 reject flag11 J. Any other numeric value, from
			// 20150101, rejects flag11 N or U.
			if (Misc.pfd_svchk_is_num(data, pos, 10))
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) == 0)
				{
					if (flag11 == 1)
					{
						ALG_ADD_ERROR(record, 599);
					}
				}
				else if (processingDate.m_iVerarbDate >= 20150101 && (flag11 == 0 || flag11 == 2))
				{
					ALG_ADD_ERROR(record, 601);
				}
			}
			else
			{
				ALG_ADD_ERROR(record, 603);
			}
			pos += 10;
			// Both a blank pair and "00" count as absent here; either one is refused when flag11
			// is J.
			if (Misc.pfd_svchk_is_empty(data, pos, 2) || (data[pos] == 48 && data[pos + 1] == 48))
			{
				if (flag11 == 1)
				{
					ALG_ADD_ERROR(record, 600);
				}
			}
			else if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				ALG_ADD_ERROR(record, 604);
			}
			pos += 2;
			int flag12;
			if (data[pos] == 74)
			{
				flag12 = 1;
			}
			else if (data[pos] == 78)
			{
				flag12 = 0;
			}
			else if (data[pos] == 85)
			{
				flag12 = 2;
			}
			else
			{
				flag12 = -1;
				ALG_ADD_ERROR(record, 602);
			}
			pos++;
			// An unreadable date gives 605 under the older rules and 608 under the newer ones. A
			// positive date must be later than date2, and a date2 of -1 lets every positive date
			// pass.
			date = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date == -1)
			{
				if (processingDate.m_iVerarbDate < 20150101)
				{
					ALG_ADD_ERROR(record, 605);
				}
				else
				{
					ALG_ADD_ERROR(record, 608);
				}
			}
			else if (date == 0)
			{
				if (flag12 == 1)
				{
					ALG_ADD_ERROR(record, 605);
				}
			}
			else if (date <= date2)
			{
				ALG_ADD_ERROR(record, 606);
			}
			pos += 8;
			int flag13;
			if (data[pos] == 74)
			{
				flag13 = 1;
			}
			else if (data[pos] == 78)
			{
				flag13 = 0;
			}
			else if (data[pos] == 85)
			{
				flag13 = 2;
			}
			else
			{
				flag13 = -1;
				ALG_ADD_ERROR(record, 609);
			}
			pos++;
			// A positive date must be later than date1; with date1 at 0, any positive value
			// passes.
			date = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date == -1)
			{
				ALG_ADD_ERROR(record, 612);
			}
			else if (date == 0)
			{
				if (flag13 == 1)
				{
					ALG_ADD_ERROR(record, 611);
				}
			}
			else if (date <= date1)
			{
				ALG_ADD_ERROR(record, 610);
			}
			pos += 8;
			int flag14;
			if (data[pos] == 74)
			{
				flag14 = 1;
			}
			else if (data[pos] == 78)
			{
				flag14 = 0;
			}
			else if (data[pos] == 85)
			{
				flag14 = 2;
			}
			else
			{
				flag14 = -1;
				ALG_ADD_ERROR(record, 613);
			}
			// A number of 0 rejects 'U' (mapped to 2) in any of flag10, flag12, flag13 or flag14.
			if (number == 0 && (flag10 == 2 || flag12 == 2 || flag13 == 2 || flag14 == 2))
			{
				ALG_ADD_ERROR(record, 597);
			}
			pos++;
			date = Misc.pfd_svchk_get_date2(data, pos, 1);
			if (date == -1)
			{
				ALG_ADD_ERROR(record, 614);
			}
			else if (date == 0 && flag14 == 1)
			{
				ALG_ADD_ERROR(record, 614);
			}
			pos += 8;
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 10))
				{
					ALG_ADD_ERROR(record, 615);
				}
				else if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000000000, 0, 10) == 0 && flag14 == 1)
				{
					ALG_ADD_ERROR(record, 616);
				}
				pos += 10;
				// The fields read so far span 170 bytes from the starting pos: a 4-byte tag plus
				// 166 bytes of fields, including the 10-byte number just skipped. Subtracting 170
				// leaves length as the count of bytes still available at the cursor, and it is
				// decremented in step with pos.
				length += -170;
				byte[] segment;
				// When that count is below 1, the byte is read from the array Misc.CopySegment
				// returns; otherwise it is read directly from data[pos].
				if (length < 1)
				{
					segment = Misc.CopySegment(data, pos, length, 1);
				}
				else
				{
					segment = null;
				}
				if (((segment != null) ? segment[0] : data[pos]) != 74)
				{
					if (((segment != null) ? segment[0] : data[pos]) != 78)
					{
						if (((segment != null) ? segment[0] : data[pos]) != 32)
						{
							ALG_ADD_ERROR(record, 617);
						}
					}
				}
				pos++;
				length--;
				if (length < 1)
				{
					segment = Misc.CopySegment(data, pos, length, 1);
				}
				else
				{
					segment = null;
				}
				if (((segment != null) ? segment[0] : data[pos]) == 32)
				{
					if (category == 1)
					{
						ALG_ADD_ERROR(record, 619);
					}
				}
				else if (((segment != null) ? segment[0] : data[pos]) != 74)
				{
					if (((segment != null) ? segment[0] : data[pos]) != 78)
					{
						ALG_ADD_ERROR(record, 618);
					}
				}
			}
			else
			{
				// The newer layout replaces the 10-digit field with a 5-digit one. It then adds
				// two flag bytes and an 8-byte date, which must be numeric, readable, and non-zero
				// whenever date3 is positive.
				if (!Misc.pfd_svchk_is_num(data, pos, 5))
				{
					ALG_ADD_ERROR(record, 615);
				}
				else if (flag14 == 1 && Misc.CompareBytes(data, pos, Misc.m_bytearray00000, 0, 5) == 0)
				{
					ALG_ADD_ERROR(record, 616);
				}
				pos += 5;
				if (data[pos] != 74 && data[pos] != 78 && data[pos] != 32)
				{
					ALG_ADD_ERROR(record, 617);
				}
				pos++;
				if (data[pos] == 32)
				{
					// Under the newer rules, a blank is refused only when flag11 is J and category
					// is 2 to 5.
					if (flag11 == 1 && category >= 2 && category <= 5)
					{
						ALG_ADD_ERROR(record, 620);
					}
				}
				else if (data[pos] != 74 && data[pos] != 78)
				{
					ALG_ADD_ERROR(record, 618);
				}
				pos++;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					ALG_ADD_ERROR(record, 622);
				}
				else
				{
					date = Misc.pfd_svchk_get_date2(data, pos, 1);
					if (date == -1)
					{
						ALG_ADD_ERROR(record, 622);
					}
					else if (date == 0 && date3 > 0)
					{
						ALG_ADD_ERROR(record, 621);
					}
				}
			}
			// Each entry counted by dbke.m_iDBENCount whose begin or end value exceeds a readable,
			// non-zero date1 adds 396 or 400. So these codes can appear once per entry.
			int index = 0;
			while (index < dbke.m_iDBENCount)
			{
				if (date1 != -1 && date1 != 0)
				{
					if (dbke.m_iMeldemonatBeginn[index] > date1)
					{
						ALG_ADD_ERROR(record, 396);
					}
					if (dbke.m_iMeldemonatEnde[index] > date1)
					{
						ALG_ADD_ERROR(record, 400);
					}
				}
				index++;
			}
			// Entries with an m_iFehlzeitEnde of -1 are skipped, and the loop stops at the first
			// late entry, so 465 is added at most once. A date2 of 0 still takes part: an end
			// value of 5 with date1 and date2 both 0 is late.
			index = 0;
			while (index < dbke.m_iDBFZCount)
			{
				if (dbke.m_iFehlzeitEnde[index] != -1)
				{
					int late = 0;
					if (date1 != -1 && date1 != 0 && dbke.m_iFehlzeitEnde[index] > date1)
					{
						late = 1;
					}
					if (date2 != -1 && dbke.m_iFehlzeitEnde[index] > date2)
					{
						late = 1;
					}
					if (late == 1)
					{
						ALG_ADD_ERROR(record, 465);
						break;
					}
				}
				index++;
			}
			// Early returns give the result of Misc.pfd_svchk_add_error; a full pass returns the
			// error count accumulated on record.
			return record.m_iErrorCount;
		}
	}
}
