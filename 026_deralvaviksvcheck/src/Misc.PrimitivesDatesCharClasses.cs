namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The primitive, date and character-class helpers that the checks call: block tags, byte
	/// compares, numbers, yyyymmdd date arithmetic and the is_num family. Bytes are read signed,
	/// as in the other Misc pieces.
	/// </summary>
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// 1 when at least a block identifier's 4 bytes are left and they equal the tag, else 0.
		/// </summary>
		public static int pfd_svchk_isdb(byte[] tag, int tagOffset, byte[] data, int offset, int length)
		{
			if (length < 4)
			{
				return 0;
			}
			if (CompareBytes(data, offset, tag, tagOffset, 4) != 0)
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Returns 0 when equal, otherwise the 1-based position of the first difference, negative
		/// when the byte of first is the larger.
		/// </summary>
		public static int pfd_svchk_cmp(byte[] first, int firstOffset, byte[] second, int secondOffset, int length)
		{
			for (int pos = 0; pos < length; pos++)
			{
				int c1 = (sbyte)first[firstOffset + pos];
				int c2 = (sbyte)second[secondOffset + pos];
				if (c1 != c2)
				{
					return c1 > c2 ? -(pos + 1) : pos + 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// The length of the field without its trailing blanks.
		/// </summary>
		public static int pfd_svchk_string_length(byte[] data, int offset, int length)
		{
			while (length > 0 && (sbyte)data[offset + length - 1] == 32)
			{
				length--;
			}
			return length;
		}

		public static byte tolower(byte b, int charset)
		{
			return charset == 1 ? m_bytearrayToLowerIso8859_1[b] : m_bytearrayToLowerCp850[b];
		}

		public static byte toupper(byte b, int charset)
		{
			return charset == 1 ? m_bytearrayToUpperIso8859_1[b] : m_bytearrayToUpperCp850[b];
		}

		/// <summary>
		/// A lower-case letter is one that has an upper-case form in the same character set.
		/// </summary>
		public static bool islower(byte b, int charset)
		{
			return toupper(b, charset) != b;
		}

		public static bool pfd_svchk_is_allowed_alpha(byte b, int charset)
		{
			return is_allowed_alpha(b, charset);
		}

		/// <summary>
		/// The digits of the field as a number, or -1 when one is not a digit.
		/// </summary>
		public static long pfd_svchk_get_long(byte[] data, int offset, int length)
		{
			long value = 0L;
			for (int index = 0; index < length; index++)
			{
				if (!isdigit(data[offset + index]))
				{
					return -1L;
				}
				value = value * 10L + ((sbyte)data[offset + index] - ASCII_0);
			}
			return value;
		}

		/// <summary>
		/// A digit field with the given number of implied decimals, e.g. "0000012345" with 2
		/// decimals is 123.45; -1.0 when a byte is not a digit.
		/// </summary>
		public static double pfd_svchk_get_double(byte[] data, int offset, int length, int decimals)
		{
			long value = pfd_svchk_get_long(data, offset, length);
			if (value == -1L)
			{
				return -1.0;
			}
			double result = value;
			for (int index = 0; index < decimals; index++)
			{
				result /= 10.0;
			}
			return result;
		}

		/// <summary>
		/// Rounds to two decimals, half away from zero.
		/// </summary>
		public static double pfd_svchk_rnd254(double value)
		{
			return global::System.Math.Round(value * 100.0, global::System.MidpointRounding.AwayFromZero) / 100.0;
		}

		/// <summary>
		/// Like pfd_svchk_get_date, but a field of zeros gives 0 (no date) and a field that is not
		/// numeric gives -1.
		/// </summary>
		public static int pfd_svchk_get_date2(byte[] data, int offset, int format)
		{
			int length = format == 3 ? 6 : (format == 4 ? 6 : 8);
			if (!pfd_svchk_is_num(data, offset, length))
			{
				return -1;
			}
			if (pfd_svchk_get_long(data, offset, length) == 0L)
			{
				return 0;
			}
			return pfd_svchk_get_date(data, offset, format);
		}

		/// <summary>
		/// True when the 8 bytes at offset are a valid date yyyymmdd.
		/// </summary>
		public static bool pfd_svchk_is_valid_datum(byte[] data, int offset)
		{
			return pfd_svchk_is_num(data, offset, 8) && pfd_svchk_get_date(data, offset, 1) != -1;
		}

		/// <summary>
		/// The last day of the month of a yyyymmdd value, 29 for February of a leap year.
		/// </summary>
		public static int pfd_svchk_get_last_day_month(int date)
		{
			int year = date / 10000;
			int month = date / 100 % 100;
			if (month == 2 && year % 4 == 0 && (year % 100 != 0 || year % 400 == 0))
			{
				return DaysInFebruary + 1;
			}
			return DaysInMonth[month - 1];
		}

		private static int add_months(int date, int months)
		{
			int year = date / 10000;
			int month = date / 100 % 100 - 1 + months;
			year += month >= 0 ? month / 12 : (month - 11) / 12;
			month = (month % 12 + 12) % 12 + 1;
			return year * 10000 + month * 100 + date % 100;
		}

		private static int to_end_of_month(int date)
		{
			return date / 100 * 100 + pfd_svchk_get_last_day_month(date);
		}

		private static int add_days(int date, int days)
		{
			global::System.DateTime day = new global::System.DateTime(date / 10000, date / 100 % 100, date % 100).AddDays(days);
			return day.Year * 10000 + day.Month * 100 + day.Day;
		}

		public static int pfd_svchk_add_1day(int date)
		{
			return add_days(date, 1);
		}

		public static int pfd_svchk_add_31day(int date)
		{
			return add_days(date, 31);
		}

		public static int pfd_svchk_add_1month(int date)
		{
			return add_months(date, 1);
		}

		public static int pfd_svchk_add_3months(int date)
		{
			return add_months(date, 3);
		}

		public static int pfd_svchk_add_1month_to_end(int date)
		{
			return to_end_of_month(add_months(date / 100 * 100 + 1, 1));
		}

		public static int pfd_svchk_add_3months_to_end(int date)
		{
			return to_end_of_month(add_months(date / 100 * 100 + 1, 3));
		}

		public static int pfd_svchk_add_5months_to_end(int date)
		{
			return to_end_of_month(add_months(date / 100 * 100 + 1, 5));
		}

		public static int pfd_svchk_sub_1month(int date)
		{
			return add_months(date, -1);
		}

		public static int pfd_svchk_sub_2months(int date)
		{
			return add_months(date, -2);
		}

		public static int pfd_svchk_sub_3months(int date)
		{
			return add_months(date, -3);
		}

		/// <summary>
		/// The year moves back, month and day stay (as pfd_svchk_sub_5years does).
		/// </summary>
		public static int pfd_svchk_sub_1years(int date)
		{
			return date - 10000;
		}

		public static int pfd_svchk_sub_10years(int date)
		{
			return date - 100000;
		}

		public static int pfd_svchk_sub_14years(int date)
		{
			return date - 140000;
		}

		public static int pfd_svchk_sub_15years(int date)
		{
			return date - 150000;
		}

		public static int pfd_svchk_sub_16years(int date)
		{
			return date - 160000;
		}

		public static int pfd_svchk_sub_17years(int date)
		{
			return date - 170000;
		}

		public static int pfd_svchk_sub_50years(int date)
		{
			return date - 500000;
		}

		public static int pfd_svchk_sub_55years(int date)
		{
			return date - 550000;
		}

		public static int pfd_svchk_sub_58years(int date)
		{
			return date - 580000;
		}

		public static int pfd_svchk_sub_65years(int date)
		{
			return date - 650000;
		}

		public static int pfd_svchk_sub_67years(int date)
		{
			return date - 670000;
		}

		public static int pfd_svchk_sub_100years(int date)
		{
			return date - 1000000;
		}

		public static int pfd_svchk_sub_150years(int date)
		{
			return date - 1500000;
		}

		/// <summary>
		/// 65 years back, at the last day of that month.
		/// </summary>
		public static int pfd_svchk_sub_65yearsToEndOfMonth(int date)
		{
			return to_end_of_month(date / 100 * 100 + 1 - 650000);
		}

		public static int pfd_svchk_sub_67yearsToEndOfMonth(int date)
		{
			return to_end_of_month(date / 100 * 100 + 1 - 670000);
		}

		/// <summary>
		/// True when every byte is a digit or one of the characters given.
		/// </summary>
		private static bool is_num_or(byte[] data, int offset, int length, string others)
		{
			for (int index = 0; index < length; index++)
			{
				byte b = data[offset + index];
				if (!isdigit(b) && others.IndexOf((char)b) < 0)
				{
					return false;
				}
			}
			return true;
		}

		public static bool pfd_svchk_is_num_space(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " ");
		}

		public static bool is_num_blank(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " ");
		}

		public static bool is_num_point(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, ".");
		}

		public static bool is_num_hyphen(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, "-");
		}

		public static bool is_num_slash(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, "/");
		}

		public static bool is_num_slash_point(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, "/.");
		}

		public static bool is_num_point_comma(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, ".,");
		}

		public static bool is_num_blank_hyphen(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " -");
		}

		public static bool is_num_blank_m(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " M");
		}

		public static bool is_num_blank_point_m(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " .M");
		}

		public static bool is_num_blank_point_m_hyphen(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " .M-");
		}

		public static bool is_num_blank_point_m_slash_hyphen(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " .M/-");
		}

		public static bool is_num_blank_point_m_k_l_hyphen(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " .MKL-");
		}

		public static bool is_num_slash_hyphen_p(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, "/-P");
		}

		/// <summary>
		/// Digits, the letters A to M and S.
		/// </summary>
		public static bool is_num_atom_s_anl20(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, "ABCDEFGHIJKLMS");
		}

		/// <summary>
		/// Digits, blanks and the special characters of a member number.
		/// </summary>
		public static bool is_num_special(byte[] data, int offset, int length)
		{
			return is_num_or(data, offset, length, " .,-/()+");
		}

		/// <summary>
		/// Digits and upper-case letters of the character set.
		/// </summary>
		public static bool is_ualpha_num(byte[] data, int offset, int length, int charset)
		{
			for (int index = 0; index < length; index++)
			{
				if (!isdigit(data[offset + index]) && !isupper(data[offset + index], charset))
				{
					return false;
				}
			}
			return true;
		}
	}
}
