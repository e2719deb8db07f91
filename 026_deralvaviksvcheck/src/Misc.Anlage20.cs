/*
 * Static format checks for reporting data, keyed by integer codes and yyyymmdd processing dates
 * that the caller passes in. pfd_svchk_anl20_TeilB measures the member number with
 * pfd_svchk_string_length. It then picks a length range and a character-class test for each
 * insurer code, and can switch both by processing date and by the i6 flag. pfd_svchk_anl20_TeilA
 * and pfd_svchk_anl19_TeilB only report, by list membership, whether a code is known. Other
 * helpers compare fixed 12-byte blocks, look up dummy member numbers in BvTable, validate an
 * interim insurance number by a weighted check digit, and shift yyyymmdd integers by two months or
 * two years. No method keeps state between calls; the only shared data are static tables read from
 * Misc and BvTable.
 */
using System;
using java.lang;
namespace de.ralvavik.svcheck
{
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// Checks the member number in data, from offset and at most length bytes long, against the
		/// format for accident insurer carrierNumber on reporting date processingDate (yyyymmdd). Returns -1 if the length
		/// is wrong, -2 if there is a disallowed character, and 0 if it passes. Insurers not listed
		/// always pass.
		/// </summary>
		public static int pfd_svchk_anl20_TeilB(int carrierNumber, byte[] data, int offset, int length, int processingDate, int i5, int i6)
		{
			// length is overwritten with the measured length, so every later length test uses the real
			// content length and not the buffer size.
			length = Misc.pfd_svchk_string_length(data, offset, length);
			// Each case group applies the same two steps: a length test that returns -1, then a
			// character-class test that returns -2. A value that is both too long and full of bad
			// characters is therefore reported as -1.
			switch (carrierNumber)
			{
			case 1064065:
			case 87661207:
			case 88270171:
				if (length != 6)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 7235792:
			case 44861264:
				if (length < 10 || length > 13)
				{
					return -1;
				}
				if (!Misc.is_num_slash_point(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 15087927:
			case 29036720:
				// ShortMaxLength and ExtendedMaxLength are shared upper bounds. Cases that move
				// from the first to the second after a cutoff widen only the upper bound and keep
				// their lower bound.
				if (length < 10 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_blank_point_m(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 18484827:
			case 18484877:
			case 52717470:
				// && binds tighter than ||, so the extended rules apply to every caller from the
				// later cutoff, and from the earlier cutoff only when i6 is 1. For example, a date
				// between the two cutoffs with i6 = 0 falls to the else branch and gets the
				// digits-only check.
				if (processingDate >= 20181101 && i6 == 1 || processingDate >= 20190101)
				{
					if (length < 7 || length > Misc.ExtendedMaxLength)
					{
						return -1;
					}
					if (!Misc.is_num_blank_point_m_hyphen(data, offset, length))
					{
						return -2;
					}
				}
				else
				{
					// Before this cutoff only exactly 9 characters pass; from it on, 7, 8 or 9
					// characters pass, all checked by pfd_svchk_is_num.
					if (processingDate >= 20141201)
					{
						if (length < 7 || length > 9)
						{
							return -1;
						}
					}
					else if (length != 9)
					{
						return -1;
					}
					if (!Misc.pfd_svchk_is_num(data, offset, length))
					{
						return -2;
					}
				}
				return 0;
			case 15141364:
			case 15197214:
			case 29059513:
			case 34217193:
			case 34364283:
			case 52742028:
			case 90276713:
				if (length != 9)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 18626026:
			case 29086457:
				if (length != 14)
				{
					return -1;
				}
				if (!Misc.is_num_point(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 49005902:
				// Before the cutoff exactly 4 characters are allowed, and from it any length from
				// 4 to 10. The same pfd_svchk_is_num test follows in both cases.
				if (processingDate < 20170101)
				{
					if (length != 4)
					{
						return -1;
					}
				}
				else if (length < 4 || length > 10)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 66337061:
				if (length != 4)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 63886548:
			case 99011352:
				if (length != 8)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 63800761:
				// The length bound and the character test switch at different cutoffs. The upper
				// bound widens to ExtendedMaxLength first, but is_num_blank_point_m_hyphen
				// replaces is_num_blank_point_m only later. Between the two dates the wider length
				// is checked with the older character test.
				if (processingDate >= 20160701)
				{
					if (length < 11 || length > Misc.ExtendedMaxLength)
					{
						return -1;
					}
				}
				else if (length < 11 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (processingDate >= 20170101)
				{
					if (!Misc.is_num_blank_point_m_hyphen(data, offset, length))
					{
						return -2;
					}
				}
				else if (!Misc.is_num_blank_point_m(data, offset, length))
				{
					return -2;
				}
				return 0;
			// From this cutoff the code returns 0 before any test, so any value passes, even an
			// empty one. Cases 2379637, 44888436, 62279404, 87661138, 87661183 and 42884688 follow
			// the same pattern with their own cutoffs.
			case 67350937:
				if (processingDate >= 20160701)
				{
					return 0;
				}
				if (length < 11 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_blank_point_m(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 1681222:
				if (length < 7 || length > 12)
				{
					return -1;
				}
				if (!Misc.is_num_slash_hyphen_p(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 2379637:
				if (processingDate >= 20160101)
				{
					return 0;
				}
				if (length != 5)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 15186676:
				if (length != 10)
				{
					return -1;
				}
				if (!Misc.is_num_atom_s_anl20(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 15250094:
				if (length != 10)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 16716004:
				if (length < 5 || length > 11)
				{
					return -1;
				}
				if (!Misc.is_num_point(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 18477668:
				if (length < 5 || length > 9)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 29029801:
				// Uses the same extended-rule switch as the group above. The older rules here have
				// three stages by date: exactly 11 characters, then 9 to 11, then 7 to 11, all
				// checked by is_num_point.
				if (processingDate >= 20181101 && i6 == 1 || processingDate >= 20190101)
				{
					if (length < 7 || length > Misc.ExtendedMaxLength)
					{
						return -1;
					}
					if (!Misc.is_num_blank_point_m_hyphen(data, offset, length))
					{
						return -2;
					}
				}
				else
				{
					if (processingDate >= 20140601)
					{
						if (processingDate < 20141201)
						{
							if (length < 9 || length > 11)
							{
								return -1;
							}
						}
						else if (length < 7 || length > 11)
						{
							return -1;
						}
					}
					else if (length != 11)
					{
						return -1;
					}
					if (!Misc.is_num_point(data, offset, length))
					{
						return -2;
					}
				}
				return 0;
			// Its length stages are the same as 29029801's. It differs only in the older character
			// test, is_num_hyphen instead of is_num_point.
			case 31608112:
				if (processingDate >= 20181101 && i6 == 1 || processingDate >= 20190101)
				{
					if (length < 7 || length > Misc.ExtendedMaxLength)
					{
						return -1;
					}
					if (!Misc.is_num_blank_point_m_hyphen(data, offset, length))
					{
						return -2;
					}
				}
				else
				{
					if (processingDate >= 20140601)
					{
						if (processingDate < 20141201)
						{
							if (length < 9 || length > 11)
							{
								return -1;
							}
						}
						else if (length < 7 || length > 11)
						{
							return -1;
						}
					}
					else if (length != 11)
					{
						return -1;
					}
					if (!Misc.is_num_hyphen(data, offset, length))
					{
						return -2;
					}
				}
				return 0;
			case 32064004:
				if (length != 10)
				{
					return -1;
				}
				if (!Misc.is_num_hyphen(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 34364294:
				if (length < 6 || length > 8)
				{
					return -1;
				}
				if (!Misc.is_num_slash(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 37916971:
				if (length < 8 || length > 16)
				{
					return -1;
				}
				if (!Misc.is_num_blank_hyphen(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 44888436:
				if (processingDate >= 20160701)
				{
					return 0;
				}
				if (length < 10 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_blank_m(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 48626018:
				if (length < 10 || length > 12)
				{
					return -1;
				}
				if (!Misc.is_num_blank_hyphen(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 52738475:
				if (length < 7 || length > 8)
				{
					return -1;
				}
				if (!Misc.is_num_point_comma(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 53149588:
				if (length < 10 || length > 11)
				{
					return -1;
				}
				// This is the only case that uses i5, which is passed on to is_ualpha_num; every
				// other case ignores it.
				if (!Misc.is_ualpha_num(data, offset, length, i5))
				{
					return -2;
				}
				return 0;
			case 55423519:
				if (length != 3)
				{
					return -1;
				}
				if (!Misc.pfd_svchk_is_num(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 61635458:
				// Under the extended rules this case uses is_num_blank_point_m_slash_hyphen, not
				// the is_num_blank_point_m_hyphen test used by the other switched cases.
				if (processingDate >= 20181101 && i6 == 1 || processingDate >= 20190101)
				{
					if (length < 7 || length > Misc.ExtendedMaxLength)
					{
						return -1;
					}
					if (!Misc.is_num_blank_point_m_slash_hyphen(data, offset, length))
					{
						return -2;
					}
				}
				else
				{
					if (length < 7 || length > 9)
					{
						return -1;
					}
					if (!Misc.is_num_slash(data, offset, length))
					{
						return -2;
					}
				}
				return 0;
			case 62279404:
				if (processingDate >= 20160701)
				{
					return 0;
				}
				if (length < 10 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_blank_point_m_slash_hyphen(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 67334480:
				if (length < 10 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_blank(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 87661138:
				if (processingDate >= 20160701)
				{
					return 0;
				}
				if (length < 7 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_blank_point_m(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 87661183:
				if (processingDate >= 20160701)
				{
					return 0;
				}
				if (length < 7 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_blank_point_m_k_l_hyphen(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 87741942:
				if (length < 9 || length > 11)
				{
					return -1;
				}
				if (!Misc.is_num_blank(data, offset, length))
				{
					return -2;
				}
				return 0;
			// Only the upper length bound moves with the date; the is_num_special test stays the
			// same before and after the cutoff.
			case 14066582:
				if (processingDate >= 20160701)
				{
					if (length < 7 || length > Misc.ExtendedMaxLength)
					{
						return -1;
					}
				}
				else if (length < 7 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_special(data, offset, length))
				{
					return -2;
				}
				return 0;
			case 42884688:
				if (processingDate >= 20160701)
				{
					return 0;
				}
				if (length < 9 || length > Misc.ShortMaxLength)
				{
					return -1;
				}
				if (!Misc.is_num_special(data, offset, length))
				{
					return -2;
				}
				return 0;
			// Codes that are not listed are accepted without reading data, so an unknown or
			// mistyped carrier number never fails here.
			default:
				return 0;
			}
		}

		/// <summary>
		/// Returns 0 when companyNumber is listed and 1 otherwise. 14066582 is listed but still
		/// returns 1 before its cutoff date. Several listed codes, such as 1627953, have no case in
		/// pfd_svchk_anl20_TeilB, so every value for them is accepted there.
		/// </summary>
		public static int pfd_svchk_anl20_TeilA(int companyNumber, int processingDate)
		{
			switch (companyNumber)
			{
			case 1064065:
			case 1627953:
			case 1681222:
			case 2379637:
			case 3701377:
			case 7235792:
			case 8270878:
			case 9322747:
			case 13174962:
			case 13385729:
			case 14066582:
			case 15087927:
			case 15141364:
			case 15186676:
			case 15197214:
			case 15250094:
			case 16716004:
			case 18477668:
			case 18484827:
			case 18484877:
			case 18626026:
			case 18645029:
			case 20345417:
			case 21204943:
			case 26125562:
			case 28143238:
			case 29029801:
			case 29036720:
			case 29059513:
			case 29086457:
			case 29139336:
			case 29214533:
			case 31608112:
			case 32064004:
			case 34217193:
			case 34239086:
			case 34364283:
			case 34364294:
			case 37916971:
			case 39892693:
			case 42884688:
			case 44861264:
			case 44888436:
			case 47009510:
			case 47042806:
			case 48626018:
			case 49005902:
			case 52717470:
			case 52738475:
			case 52742028:
			case 53149588:
			case 55423519:
			case 61635458:
			case 62279404:
			case 63800761:
			case 63886548:
			case 66337061:
			case 67334480:
			case 67350937:
			case 67545123:
			case 72305544:
			case 75932959:
			case 87108525:
			case 87661138:
			case 87661183:
			case 87661207:
			case 87741942:
			case 88270171:
			case 90276713:
			case 98705576:
			case 99011352:
				// This test sits inside the shared case body because all listed codes fall through
				// to it; only 14066582 can take the early return.
				if (companyNumber == 14066582 && processingDate < 20111201)
				{
					return 1;
				}
				return 0;
			default:
				return 1;
			}
		}

		/// <summary>
		/// Uses the same contract as pfd_svchk_anl20_TeilA, 0 for listed and 1 otherwise, over a
		/// shorter list. 49005902 switches to 1 only strictly after its cutoff, so the cutoff day
		/// itself still returns 0.
		/// </summary>
		public static int pfd_svchk_anl19_TeilB(int companyNumber, int processingDate)
		{
			switch (companyNumber)
			{
			case 1064065:
			case 1627953:
			case 1681222:
			case 2379637:
			case 3701377:
			case 7235792:
			case 9322747:
			case 13385729:
			case 16716004:
			case 18477668:
			case 18626026:
			case 18645029:
			case 20345417:
			case 21204943:
			case 26125562:
			case 28143238:
			case 29086457:
			case 29214533:
			case 34239086:
			case 44861264:
			case 49005902:
			case 53149588:
			case 55423519:
			case 67334480:
			case 87661207:
			case 88270171:
			case 90276713:
			case 98705576:
				if (companyNumber == 49005902 && processingDate > 20101201)
				{
					return 1;
				}
				return 0;
			default:
				return 1;
			}
		}

		/// <summary>
		/// True for the codes in either group and for 99011352, false for everything else. year is
		/// the calendar year.
		/// </summary>
		public static bool IsTorritorAccidentCode(int carrierNumber, int year)
		{
			// The first group breaks straight to return true. The second group and 99011352 pass
			// through the year test below.
			switch (carrierNumber)
			{
			case 1064065:
			case 1681222:
			case 2379637:
			case 3701377:
			case 7235792:
				break;
			default:
				switch (carrierNumber)
				{
				case 14066582:
				case 15141364:
				case 15186676:
				case 15250094:
				case 16716004:
				case 18477668:
				case 18484827:
				case 18484877:
				case 18626026:
				case 20345417:
				case 21204943:
				case 26125562:
				case 28143238:
				case 29029801:
				case 29086457:
				case 31608112:
				case 32064004:
				case 34239086:
				case 37916971:
				case 44861264:
				case 49005902:
				case 52717470:
				case 52738475:
				case 52742028:
				case 53149588:
				case 55423519:
				case 61635458:
				case 63800761:
				case 66337061:
				case 67334480:
				case 87661207:
				case 88270171:
				case 90276713:
					break;
				default:
					if (carrierNumber != 99011352)
					{
						return false;
					}
					break;
				}
				// 18477668 is in the second group but returns false for any year after its cutoff
				// year, so membership in a group alone does not decide its result.
				if (carrierNumber == 18477668 && year > 2018)
				{
					return false;
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Returns 1 if the 12 bytes at data[offset] equal any one of the twelve fixed tables, otherwise
		/// 0.
		/// </summary>
		public static int MatchesKnownBlock(byte[] data, int offset)
		{
			// The || chain stops at the first table that compares equal (result 0), so the order
			// of the tables changes only how many comparisons run, not the result.
			if (Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray12140421E115, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray12140441E119, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray12140461E114, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray12140481E118, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray13010181R009, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray13010481R002, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray13010581R003, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray13130681R007, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray13160481R002, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray39180607P581, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray39180607S584, 0, 12) == 0 || Misc.pfd_svchk_cmp(data, offset, Misc.m_bytearray65010166L519, 0, 12) == 0)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Checks an interim insurance number of 12 characters at data[offset]: 8 digits, an uppercase
		/// letter A to Z, then 3 digits, the last being the check digit. Returns -1 for bad
		/// characters, -3 for an impossible day or month, -4 for a wrong check digit, and 0
		/// otherwise.
		/// </summary>
		public static int pfd_svchk_svnr_interim(byte[] data, int offset)
		{
			// Holds 13 digits for the check: the 8 leading input digits, two digits for the
			// letter's position, and the last three input digits, the final one being the check
			// digit.
			byte[] array = new byte[13];
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				return -1;
			}
			// The (sbyte) cast turns bytes above 127 negative, so they also fail the lower bound.
			if ((sbyte)data[offset + 8] < 65 || (sbyte)data[offset + 8] > 90)
			{
				return -1;
			}
			if (!Misc.pfd_svchk_is_num(data, offset + 9, 3))
			{
				return -1;
			}
			// The third and fourth characters are read as the day. Anything above 95 is rejected
			// before the fold below.
			int num = ((sbyte)data[offset + 2] - Misc.ASCII_0) * 10 + ((sbyte)data[offset + 3] - Misc.ASCII_0);
			if (num > 95)
			{
				return -3;
			}
			// Subtracting 32 until the value is at most MaxDayOfMonth maps a day raised by 32 or
			// 64 back to the plain day before the month checks.
			while (num > Misc.MaxDayOfMonth)
			{
				num -= 32;
			}
			int num2 = ((sbyte)data[offset + 4] - Misc.ASCII_0) * 10 + ((sbyte)data[offset + 5] - Misc.ASCII_0);
			if (num2 > 12)
			{
				return -3;
			}
			// A day of 0 skips every month test, so month 00 is then accepted. Otherwise the month
			// must be 1 to 12 and the day must fit that month.
			if (num != 0)
			{
				if (num2 < 1)
				{
					return -3;
				}
				// February uses its own limit, 29, instead of the
				// DaysInMonth entry.
				if (num2 == 2)
				{
					if (num > 29)
					{
						return -3;
					}
				}
				else if (num > Misc.DaysInMonth[num2 - 1])
				{
					return -3;
				}
			}
			for (int i2 = 0; i2 < 8; i2++)
			{
				array[i2] = (byte)((sbyte)data[offset + i2] - Misc.ASCII_0);
			}
			// Letters map A to 1 through Z to 26 and are split into two digits; for example, C
			// gives 0 and 3, and Z gives 2 and 6. This shifts the last three input digits one slot
			// right, into array[10..12].
			int letterIndex = (sbyte)data[offset + 8] - 65 + 1;
			array[8] = (byte)(letterIndex / 10);
			array[9] = (byte)(letterIndex % 10);
			for (int j = 9; j < 12; j++)
			{
				array[j + 1] = (byte)((sbyte)data[offset + j] - Misc.ASCII_0);
			}
			// array[0..11] get the weights 2,1,2,5,7,1,2,1,2,1,2,1. Each product with a weight
			// other than 1 passes through QUERSUM first, and the sum modulo 10 must equal
			// array[12].
			int num3 = Misc.QUERSUM((sbyte)array[0] * 2) + (sbyte)array[1];
			num3 += Misc.QUERSUM((sbyte)array[2] * 2);
			num3 += Misc.QUERSUM((sbyte)array[3] * 5);
			num3 += Misc.QUERSUM((sbyte)array[4] * 7) + (sbyte)array[5];
			num3 += Misc.QUERSUM((sbyte)array[6] * 2) + (sbyte)array[7];
			num3 += Misc.QUERSUM((sbyte)array[8] * 2) + (sbyte)array[9];
			num3 += Misc.QUERSUM((sbyte)array[10] * 2) + (sbyte)array[11];
			num3 %= 10;
			if (num3 != (sbyte)array[12])
			{
				return -4;
			}
			return 0;
		}

		/// <summary>
		/// Returns 1 when an entry for insurer companyNumber has a dummy member number whose first 5 bytes
		/// match data at offset. The loop counts by m_iBvn but indexes m_iBNR and m_bytearrayDummyMnr,
		/// so the three tables are read as parallel arrays.
		/// </summary>
		public static int pfd_svchk_bv_is_dummy(int companyNumber, byte[] data, int offset)
		{
			// Rows are scanned in order and the first row that matches both the insurer and the
			// first five bytes returns 1, so one insurer may have several dummy numbers.
			for (int i = 0; i < BvTable.m_iBvn.Length; i++)
			{
				if (BvTable.m_iBNR[i] == companyNumber && Misc.pfd_svchk_cmp(BvTable.m_bytearrayDummyMnr[i], 0, data, offset, 5) == 0)
				{
					return 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns true only for the listed codes. processingDate does not affect the result.
		/// </summary>
		public static bool pfd_svchk_is_anl8_TeilB(int stateKey, int processingDate)
		{
			switch (stateKey)
			{
			case 132:
			case 133:
			case 138:
			case 195:
			case 276:
			case 295:
			case 299:
			case 395:
			case 399:
			case 525:
			case 527:
			case 533:
			case 599:
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// Splits the yyyymmdd value into year and month, adds two months with a carry into the
		/// year, and copies the day unchanged.
		/// </summary>
		public static int pfd_svchk_add_2months(int date)
		{
			int num = date / 10000;
			int num3 = date / 100 % 100;
			// Months 11 and 12 wrap: 11 becomes 1 and 12 becomes 2 of the next year. Month 10
			// becomes 12 without a carry.
			if (num3 > 10)
			{
				num3 -= 10;
				num++;
			}
			else
			{
				num3 += 2;
			}
			num *= 10000;
			num3 *= 100;
			return num + num3 + date % 100;
		}

		/// <summary>
		/// Adds 2 to the year and keeps month and day exactly as given.
		/// </summary>
		public static int pfd_svchk_add_2years(int date)
		{
			int num = date / 10000;
			int num3 = date / 100 % 100;
			num += 2;
			num *= 10000;
			num3 *= 100;
			return num + num3 + date % 100;
		}

		/// <summary>
		/// Ignores the month and day of date. The result is month 12, day MaxDayOfMonth, in the
		/// year two after date's year.
		/// </summary>
		public static int pfd_svchk_add_2years_to_end(int date)
		{
			int num = date / 10000;
			num += 2;
			int num2 = 12;
			int num3 = Misc.MaxDayOfMonth;
			return num * 10000 + num2 * 100 + num3;
		}
	}
}
