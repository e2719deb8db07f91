namespace de.ralvavik.svcheck
{
	/// <summary>
	/// Code lists and limits of the reporting procedures: contribution group keys (Anlage 1), the
	/// contribution ceilings of pension and health insurance, the employment agency offices
	/// (bfaTable) and the amounts of the BNX sum. Lists whose contents this library does not
	/// hold (activity keys of Anlage 5, the combinations of Anlage 16, the company lists of
	/// Anlage 17/19, the accident insurers' member database, the reference-value rules) accept
	/// every value, but Anlage 19 Teil A, which lists no carrier; the README names them.
	/// </summary>
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// Yearly contribution ceilings in euros from 2015 on: pension insurance west, east, and
		/// health insurance (one for all of Germany).
		/// </summary>
		private static readonly int[] RvBbgWest = { 72600, 74400, 76200, 78000, 80400, 82800, 85200, 84600, 87600, 90600, 96600 };
		private static readonly int[] RvBbgEast = { 62400, 64800, 68400, 69600, 73800, 77400, 80400, 81000, 85200, 89400, 96600 };
		private static readonly int[] KvBbg = { 49500, 50850, 52200, 53100, 54450, 56250, 58050, 58050, 59850, 62100, 66150 };
		private const int BbgFirstYear = 2015;

		/// <summary>
		/// 1 when amount (in cents, as the callers read it) is above the ceiling for payDays (the
		/// yearly ceiling * days / 360), 0 otherwise and for years outside the table.
		/// </summary>
		private static int above_ceiling(int[] ceilings, long amount, int payDays, int year)
		{
			int index = year - BbgFirstYear;
			if (index < 0 || index >= ceilings.Length)
			{
				return 0;
			}
			return amount * 360L > ceilings[index] * 100L * payDays ? 1 : 0;
		}

		public static int pfd_svchk_rvbbg(long amount, int payDays, int year, bool east, bool euro, int personGroup, int code, int processingDate)
		{
			return above_ceiling(east ? RvBbgEast : RvBbgWest, amount, payDays, year);
		}

		public static int pfd_svchk_kvbbg(long amount, int payDays, int year, bool east, int personGroup)
		{
			return above_ceiling(KvBbg, amount, payDays, year);
		}

		/// <summary>
		/// The reference-value limits (80 and 100 percent) and the contribution check of
		/// pension-only payments: their rules are not in this library, so they pass.
		/// </summary>
		public static int pfd_svchk_bezgr80(long amount, int payDays, int year, bool east, bool euro)
		{
			return 0;
		}

		public static int pfd_svchk_bezgr100(long amount, int payDays, int year, bool east, bool euro)
		{
			return 0;
		}

		public static int pfd_svchk_rvbei(long amount, int payDays, int year, bool east, bool euro)
		{
			return 0;
		}

		/// <summary>
		/// The contribution group key (4 digits: health, pension, unemployment, care insurance)
		/// of Anlage 1: 0 when each digit is allowed, else -1.
		/// </summary>
		public static int pfd_svchk_anl1(byte[] data, int offset, int date)
		{
			if (!pfd_svchk_is_num(data, offset, 4))
			{
				return -1;
			}
			if ("0134569".IndexOf((char)data[offset]) < 0 || "0135".IndexOf((char)data[offset + 1]) < 0 || "012".IndexOf((char)data[offset + 2]) < 0 || "012".IndexOf((char)data[offset + 3]) < 0)
			{
				return -1;
			}
			return 0;
		}

		public static int pfd_svchk_anl5(byte[] data, int offset, int personGroup)
		{
			return 0;
		}

		public static int pfd_svchk_anl16(byte[] data, int offset, int personGroup, int date)
		{
			return 0;
		}

		/// <summary>
		/// 0 for a carrier of Anlage 19 Teil A, 1 for the others (as pfd_svchk_anl19_TeilB answers):
		/// the list is not in this library, so no carrier is listed.
		/// </summary>
		public static int pfd_svchk_anl19_TeilA(int companyNumber)
		{
			return 1;
		}

		public static int pfd_svchk_is_anl19_TeilC(int companyNumber, int date)
		{
			return 1;
		}

		public static int pfd_svchk_is_anl2persgrp(int personGroup, int date)
		{
			return 0;
		}

		/// <summary>
		/// Accepts every activity key: 0, or 1 when asked without a period (beginDate -1), the
		/// answer the EUBP check expects then; the other callers take 0 and 1 alike.
		/// </summary>
		public static int pfd_svchk_ttsc_anl5(byte[] data, int offset, int beginDate, int endDate, int days, int kind)
		{
			return beginDate == -1 ? 1 : 0;
		}

		public static int pfd_svchk_ttsc_anl5_alg(byte[] data, int offset)
		{
			return 0;
		}

		public static bool pfd_svchk_ttsc_is_anl5b1(int activityKey)
		{
			return true;
		}

		/// <summary>
		/// A receiver of Anlage 17: the list is not in this library, so any valid company number.
		/// </summary>
		public static bool pfd_svchk_is_anl17bbnr(int companyNumber, int date, int flags)
		{
			return pfd_svchk_betrnr(companyNumber, 1L, date) == 0;
		}

		/// <summary>
		/// The accident insurers' member database is not in this library: nothing is found, and
		/// the callers skip the checks that need it.
		/// </summary>
		public static Misc.Return_pfd_svchk_uv_db_uvbetrnr pfd_svchk_uv_db_uvbetrnr(int carrierNumber, int date)
		{
			return new Misc.Return_pfd_svchk_uv_db_uvbetrnr();
		}

		public static int pfd_svchk_uv_db_gtsnr(int carrierNumber, byte[] tariffPosition, int unused, int startDate, int endDate)
		{
			return 1;
		}

		/// <summary>
		/// True when the 3 digits at offset are an employment agency office of bfaTable.
		/// </summary>
		public static bool pfd_svchk_is_ba_office(byte[] data, int offset)
		{
			int office = pfd_svchk_get_int(data, offset, 3);
			return office != -1 && global::System.Array.IndexOf(bfaTable.m_iPfdSvchkBAListTable, office) >= 0;
		}

		/// <summary>
		/// A signed amount for the BNX sum in cents: the sign byte ("-" negative) then length - 1
		/// digits; 0 when the digits are not numeric.
		/// </summary>
		public static long pfd_svchk_get_bnw_value(byte[] data, int offset, int length)
		{
			long value = pfd_svchk_get_long(data, offset + 1, length - 1);
			if (value < 0L)
			{
				return 0L;
			}
			return (sbyte)data[offset] == Hyphen ? -value : value;
		}
	}
}
