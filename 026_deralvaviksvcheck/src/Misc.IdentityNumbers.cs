namespace de.ralvavik.svcheck
{
	/// <summary>
	/// Identity numbers: the insurance number (VSNR) with its area number, birth date and check
	/// digit, birth dates, company numbers of the test procedure and the membership numbers of the
	/// professional pension schemes (BvTable).
	/// </summary>
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// The area numbers (first two digits) that the pension insurers hand out.
		/// </summary>
		private static readonly int[] SvnrAreaNumbers = new int[]
		{
			2, 3, 4, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 23, 24, 25, 26, 28, 29, 38, 39, 40,
			42, 43, 44, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 63, 64, 65, 66, 68, 69, 78,
			79, 80, 81, 82, 89
		};

		/// <summary>
		/// Checks the 12-byte insurance number at offset: 8 digits, a capital letter, 3 digits.
		/// m_iReturn is 0 or PFD_SVCHK_SVNR_CHAR (-1), _BEREICHSNR (-2), _GEBDAT (-3) or
		/// _CHECK_DIGIT (-4); m_iGebDat is the birth date the number holds (yyyymmdd, the century
		/// taken so that the date is not after the processing date, or today when none is given).
		/// </summary>
		public static Misc.Return_pfd_svchk_svnr pfd_svchk_svnr(byte[] data, int offset, int procedure, int processingDate)
		{
			Misc.Return_pfd_svchk_svnr result = new Misc.Return_pfd_svchk_svnr();
			if (!pfd_svchk_is_num(data, offset, 8) || (sbyte)data[offset + 8] < 65 || (sbyte)data[offset + 8] > 90 || !pfd_svchk_is_num(data, offset + 9, 3))
			{
				result.m_iReturn = PFD_SVCHK_SVNR_CHAR;
				return result;
			}
			if (global::System.Array.IndexOf(SvnrAreaNumbers, pfd_svchk_get_int(data, offset, 2)) < 0)
			{
				result.m_iReturn = PFD_SVCHK_SVNR_BEREICHSNR;
				return result;
			}
			result.m_iGebDat = pfd_svchk_get_vsnrgebdat(data, offset, processingDate);
			if (result.m_iGebDat == -1)
			{
				result.m_iReturn = PFD_SVCHK_SVNR_GEBDAT;
				return result;
			}
			if (pfd_svchk_svnr_interim(data, offset) == -4)
			{
				result.m_iReturn = PFD_SVCHK_SVNR_CHECK_DIGIT;
			}
			return result;
		}

		/// <summary>
		/// The birth date ddmmyy in bytes 2 to 7 of an insurance number as yyyymmdd, or -1. A day
		/// above 50 is a follow-up number (day + 50); day or month 00 stand for unknown and are
		/// kept as 00.
		/// </summary>
		public static int pfd_svchk_get_vsnrgebdat(byte[] data, int offset, int processingDate)
		{
			if (!pfd_svchk_is_num(data, offset + 2, 6))
			{
				return -1;
			}
			int day = pfd_svchk_get_int(data, offset + 2, 2);
			int month = pfd_svchk_get_int(data, offset + 4, 2);
			int year = pfd_svchk_get_int(data, offset + 6, 2);
			if (day > 50)
			{
				day -= 50;
			}
			if (processingDate <= 0)
			{
				global::System.DateTime today = global::System.DateTime.Today;
				processingDate = today.Year * 10000 + today.Month * 100 + today.Day;
			}
			int century = processingDate / 1000000 * 100;
			if (century + year > processingDate / 10000)
			{
				century -= 100;
			}
			year += century;
			if (month > 12 || (day != 0 && month == 0))
			{
				return -1;
			}
			if (day != 0 && day > (month == 2 ? pfd_svchk_get_last_day_month(year * 10000 + 201) : DaysInMonth[month - 1]))
			{
				return -1;
			}
			return year * 10000 + month * 100 + day;
		}

		/// <summary>
		/// A birth date in the given date format; -1 when it is not numeric or not a real date
		/// (the callers themselves accept the 00 forms they allow).
		/// </summary>
		public static int pfd_svchk_get_gebdat(byte[] data, int offset, int format)
		{
			if (!pfd_svchk_is_num(data, offset, format == 4 ? 6 : 8))
			{
				return -1;
			}
			return pfd_svchk_get_date(data, offset, format);
		}

		/// <summary>
		/// True for a company number of the test procedure (flag 4): the 993 number range that
		/// the test receivers 99300001 and 99300222 belong to.
		/// </summary>
		public static bool pfd_svchk_is_evpt_bbnr(int number)
		{
			return number / 100000 == 993;
		}

		/// <summary>
		/// The number of the pension scheme whose company number is given, or -1.
		/// </summary>
		public static int pfd_bv_get_bvn(int companyNumber)
		{
			for (int index = 0; index < BvTable.m_iBvn.Length; index++)
			{
				if (BvTable.m_iBNR[index] == companyNumber)
				{
					return BvTable.m_iBvn[index];
				}
			}
			return -1;
		}

		/// <summary>
		/// The company number of the pension scheme with the given number, or -1.
		/// </summary>
		public static int pfd_bv_get_betrnr(int bvn)
		{
			for (int index = 0; index < BvTable.m_iBvn.Length; index++)
			{
				if (BvTable.m_iBvn[index] == bvn)
				{
					return BvTable.m_iBNR[index];
				}
			}
			return -1;
		}

		/// <summary>
		/// A 17-byte membership number of a professional pension scheme: the scheme number in its
		/// first 3 digits, then digits, capital letters and blanks, with no leading blank.
		/// m_iReturn -1 for a bad character, -2 for an unknown scheme; m_iBVN the scheme.
		/// </summary>
		public static Misc.Return_pfd_svchk_mnrbv pfd_svchk_mnrbv(byte[] data, int offset)
		{
			Misc.Return_pfd_svchk_mnrbv result = new Misc.Return_pfd_svchk_mnrbv();
			if (!pfd_svchk_is_num(data, offset, 3))
			{
				result.m_iReturn = -1;
				return result;
			}
			for (int index = 3; index < 17; index++)
			{
				int c = (sbyte)data[offset + index];
				if (!isdigit((byte)c) && (c < 65 || c > 90) && c != 32)
				{
					result.m_iReturn = -1;
					return result;
				}
			}
			result.m_iBVN = pfd_svchk_get_int(data, offset, 3);
			if (pfd_bv_get_betrnr(result.m_iBVN) == -1)
			{
				result.m_iReturn = -2;
			}
			return result;
		}
	}
}
