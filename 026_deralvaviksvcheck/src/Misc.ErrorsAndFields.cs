/*
 * Checks fixed-width fields held as byte arrays. Each routine takes a buffer, a start offset and a
 * field length, and returns a bool, a parsed number or a result code where 0 means accepted and
 * negatives name the failed rule. Digit and date helpers feed pfd_svchk_get_verarbdate, whose
 * processing date lets pfd_svchk_betrnr and pfd_svchk_vona switch rules on at cutoff dates. Error
 * codes collect in an ErrorRecord through pfd_svchk_add_error and are turned into messages by
 * pfd_svchk_write_error. The charset argument selects which extra byte values count as letters.
 */
namespace de.ralvavik.svcheck
{
	using IKVM.Attributes;
	using IKVM.Runtime;
	using java.io;
	using java.util;
	using System;
	using System.Runtime.CompilerServices;

	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// Returns null for the accepted values 1 and 2. Otherwise it returns one message: the
		/// source bytes read as Latin-1, followed by the fixed P01 text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] pfd_svchk_charset(int charset, byte[] source, int unused)
		{
			if (charset == 1 || charset == 2)
			{
				return null;
			}
			string[] messages = new string[1];
			messages[0] = new java.lang.StringBuilder().append(global::System.Text.Encoding.Latin1.GetString(source)).append("P01 Zeichensatz ung\u00fcltig.").toString();
			return messages;
		}

		/// <summary>
		/// Uses each stored code as an index into messages, keeping the order in which the codes
		/// were added. A code outside the range of messages raises an index exception.
		/// </summary>
		public static string[] pfd_svchk_write_error(Misc.ErrorRecord record, string[] messages, int unused)
		{
			string[] result = new string[record.m_iErrorCount];
			int index = 0;
			while (index < record.m_iErrorCount)
			{
				result[index] = messages[record.m_iError[index]];
				index++;
			}
			return result;
		}

		/// <summary>
		/// Takes the date from the first eight characters through pfd_svchk_get_date in format 1,
		/// and the time from the next six as HHmmss. It falls back to the local clock when str is
		/// null, shorter than 14 characters, not all digits, or holds an invalid date or time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Misc.Return_pfd_svchk_get_verarbdate pfd_svchk_get_verarbdate(string str)
		{
			Misc.Return_pfd_svchk_get_verarbdate result = new Misc.Return_pfd_svchk_get_verarbdate();
			int date = -1;
			int time = -1;
			if (str != null && str.Length >= 14)
			{
				byte[] bytes;
				try
				{
					bytes = java.lang.String.instancehelper_getBytes(str, "ISO-8859-1");
				}
				catch (UnsupportedEncodingException)
				{
					bytes = null;
				}
				if (pfd_svchk_is_num(bytes, 0, 14))
				{
					date = pfd_svchk_get_date(bytes, 0, 1);
					if (date != -1)
					{
						time = pfd_svchk_get_time(bytes, 8);
						// A bad time also voids the parsed date, so that both values come from the
						// clock together.
						if (time == -1)
						{
							date = -1;
						}
					}
				}
			}
			if (date == -1)
			{
				// Calendar.MONTH counts from 0, hence the +1. The values are packed as yyyyMMdd
				// and HHmmss.
				Calendar now = Calendar.getInstance();
				date = now.get(Calendar.YEAR) * 10000;
				date += (now.get(Calendar.MONTH) + 1) * 100;
				date += now.get(Calendar.DAY_OF_MONTH);
				time = now.get(Calendar.HOUR_OF_DAY) * 10000;
				time += now.get(Calendar.MINUTE) * 100;
				time += now.get(Calendar.SECOND);
			}
			result.m_iVerarbDate = date;
			result.m_iVerarbTime = time;
			return result;
		}

		/// <summary>
		/// Stores errorCode in the next free slot and returns the new count. Storing the ninth
		/// error throws PfdMaxErrorException right after it is stored. Calling on a full record
		/// throws without storing anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		public static int pfd_svchk_add_error(Misc.ErrorRecord record, int errorCode)
		{
			if (record.m_iErrorCount == 9)
			{
				throw new PfdMaxErrorException();
			}
			record.m_iError[record.m_iErrorCount++] = errorCode;
			if (record.m_iErrorCount == 9)
			{
				throw new PfdMaxErrorException();
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Returns 0 when all length bytes match and 1 at the first difference, so it gives no
		/// ordering. A length of zero or less yields 0.
		/// </summary>
		public static int CompareBytes(byte[] first, int firstOffset, byte[] second, int secondOffset, int length)
		{
			int index = 0;
			while (index < length)
			{
				if ((sbyte)first[firstOffset + index] != (sbyte)second[secondOffset + index])
				{
					return 1;
				}
				index++;
			}
			return 0;
		}

		/// <summary>
		/// Builds the value from the digits left to right, so "0042" gives 42. Any non-digit
		/// returns -1, and a length of 0 returns 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_get_int(byte[] data, int offset, int length)
		{
			int value = 0;
			int index = 0;
			while (index < length)
			{
				if (!isdigit(data[offset + index]))
				{
					return -1;
				}
				value *= 10;
				value += (sbyte)data[offset + index] - ASCII_0;
				index++;
			}
			return value;
		}

		/// <summary>
		/// True when every byte is 32, the ASCII space. An empty range also counts as empty.
		/// </summary>
		public static bool pfd_svchk_is_empty(byte[] data, int offset, int length)
		{
			int index = 0;
			while (index < length)
			{
				if ((sbyte)data[offset + index] != 32)
				{
					return false;
				}
				index++;
			}
			return true;
		}

		/// <summary>
		/// A leading byte 65 adds 100 and is skipped, and the remaining bytes must be digits. For
		/// example, "A12" traces 100, 1001, 10012, while "012" gives 12. Any non-digit returns -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_get_bbnr(byte[] data, int offset, int length)
		{
			int index = 0;
			int value = 0;
			if ((sbyte)data[offset] == 65)
			{
				value += 100;
				index++;
			}
			while (index < length)
			{
				if (!isdigit(data[offset + index]))
				{
					return -1;
				}
				value *= 10;
				value += (sbyte)data[offset + index] - ASCII_0;
				index++;
			}
			return value;
		}

		/// <summary>
		/// Removes 1,000,000,000 from the number first. The digits at the 10^5, 10^3 and 10^1
		/// places are doubled and passed through QUERSUM, and the digits at 10^6, 10^4 and 10^2 are
		/// added unchanged. The sum modulo 10 must equal the units digit or differ from it by 5;
		/// otherwise the result is -2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_special_betrnr(int number, int unused)
		{
			number -= 1000000000;
			int sum = 0;
			int divisor = 1000000;
			for (int position = 1; position < 6; position += 2)
			{
				// This expression isolates one decimal digit. With divisor 1000000 it takes the
				// 10^5 place, so 345678 gives 3 - 0 = 3.
				sum += QUERSUM((number / (divisor / 10) - number / divisor * 10) * 2);
				divisor /= 100;
			}
			divisor = 10000000;
			for (int position = 0; position < 5; position += 2)
			{
				sum += number / (divisor / 10) - number / divisor * 10;
				divisor /= 100;
			}
			sum %= 10;
			int checkDigit = number % 10;
			if (sum != checkDigit && sum + 5 != checkDigit && sum - 5 != checkDigit)
			{
				return -2;
			}
			return 0;
		}

		/// <summary>
		/// Takes the first part of the number as prefix = number / 100000. Returns -1 for a range
		/// or permission failure, -2 for a bad check digit and 0 on success. Numbers below 100000
		/// fail at once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_betrnr(int number, long permissions, int processingDate)
		{
			if (number < 100000)
			{
				return -1;
			}
			int prefix = (int)(number / 100000L);
			// From this cutoff processing date on, prefixes 106 to 108 pass without the permission
			// or check-digit tests.
			if (processingDate >= 20150401 && prefix >= 106 && prefix <= 108)
			{
				return 0;
			}
			// Bit 1 skips all range checks. Without it, prefixes below 100 and from 110 up need
			// bit 2, prefixes 106 to 108 need bit 4, and prefixes 100 to 105 and 109 are rejected.
			if ((permissions & 1L) == 0L)
			{
				if (prefix < 100)
				{
					if ((permissions & 2L) == 0L)
					{
						return -1;
					}
				}
				else
				{
					if (prefix < 106)
					{
						return -1;
					}
					if (prefix < 109)
					{
						if ((permissions & 4L) == 0L)
						{
							return -1;
						}
					}
					else
					{
						if (prefix < 110)
						{
							return -1;
						}
						if ((permissions & 2L) == 0L)
						{
							return -1;
						}
					}
				}
			}
			// Doubles the digits at the 10^6, 10^4 and 10^2 places and passes them through
			// QUERSUM, then adds the 10^7, 10^5, 10^3 and 10^1 digits unchanged. The sum modulo 10
			// must equal the units digit or be 5 away from it.
			int sum = 0;
			int divisor = 10000000;
			for (int position = 1; position < 6; position += 2)
			{
				sum += QUERSUM((number / (divisor / 10) - number / divisor * 10) * 2);
				divisor /= 100;
			}
			divisor = 100000000;
			for (int position = 0; position < 7; position += 2)
			{
				sum += number / (divisor / 10) - number / divisor * 10;
				divisor /= 100;
			}
			sum %= 10;
			int checkDigit = number % 10;
			if (sum != checkDigit && sum + 5 != checkDigit && sum - 5 != checkDigit)
			{
				return -2;
			}
			return 0;
		}

		/// <summary>
		/// A zero-length range counts as numeric.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool pfd_svchk_is_num(byte[] data, int offset, int length)
		{
			int index = 0;
			while (index < length)
			{
				if (!isdigit(data[offset + index]))
				{
					return false;
				}
				index++;
			}
			return true;
		}

		/// <summary>
		/// Splits the field with parse_date. It then requires a year of at least 1850, a month from
		/// 1 to 12 and, except in format 3, a day that fits the month, with Gregorian leap years
		/// giving February 29 days. Returns yyyyMMdd, or yyyyMM00 in format 3, or -1 on failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_get_date(byte[] data, int offset, int format)
		{
			Misc.Return_parse_date parsed = parse_date(data, offset, format);
			if (parsed.m_iYear < 1850)
			{
				return -1;
			}
			if (parsed.m_iMonth < 1 || parsed.m_iMonth > 12)
			{
				return -1;
			}
			int maxDay;
			if (parsed.m_iMonth == 2)
			{
				if (parsed.m_iYear % 4 == 0 && (parsed.m_iYear % 100 != 0 || parsed.m_iYear % 400 == 0))
				{
					maxDay = 29;
				}
				else
				{
					maxDay = DaysInFebruary;
				}
			}
			else
			{
				maxDay = DaysInMonth[parsed.m_iMonth - 1];
			}
			if (format != 3)
			{
				if (parsed.m_iDay < 1 || parsed.m_iDay > maxDay)
				{
					return -1;
				}
				return parsed.m_iYear * 10000 + parsed.m_iMonth * 100 + parsed.m_iDay;
			}
			return parsed.m_iYear * 10000 + parsed.m_iMonth * 100;
		}

		/// <summary>
		/// Month 3 becomes month 9 of the previous year, and month 8 becomes month 2. The day is
		/// copied unchanged.
		/// </summary>
		public static int pfd_svchk_sub_6months(int date)
		{
			int year = date / 10000;
			int month = date / 100 % 100;
			if (month <= 6)
			{
				month = 12 - (6 - month);
				year--;
			}
			else
			{
				month -= 6;
			}
			return year * 10000 + month * 100 + date % 100;
		}

		/// <summary>
		/// Only the value ranges are checked here, not whether the bytes are digits.
		/// pfd_svchk_get_verarbdate checks the digits with pfd_svchk_is_num beforehand.
		/// </summary>
		public static int pfd_svchk_get_time(byte[] data, int offset)
		{
			int hours = ((sbyte)data[offset] - ASCII_0) * 10;
			offset++;
			hours += (sbyte)data[offset] - ASCII_0;
			offset++;
			int minutes = ((sbyte)data[offset] - ASCII_0) * 10;
			offset++;
			minutes += (sbyte)data[offset] - ASCII_0;
			offset++;
			int seconds = ((sbyte)data[offset] - ASCII_0) * 10;
			offset++;
			seconds += (sbyte)data[offset] - ASCII_0;
			if (hours < 0 || hours > 23)
			{
				return -1;
			}
			if (minutes < 0 || minutes > 59)
			{
				return -1;
			}
			if (seconds < 0 || seconds > 59)
			{
				return -1;
			}
			return hours * 10000 + minutes * 100 + seconds;
		}

		/// <summary>
		/// Fills any bytes beyond length with spaces. Length 3 with size 5 gives three copied bytes
		/// and two spaces, and a negative length gives all spaces.
		/// </summary>
		public static byte[] CopySegment(byte[] source, int offset, int length, int size)
		{
			byte[] result = new byte[size];
			if (length > size)
			{
				length = size;
			}
			if (length > 0)
			{
				for (int index = 0; index < length; index++)
				{
					result[index] = source[offset + index];
				}
			}
			else
			{
				length = 0;
			}
			if (size > 0)
			{
				for (int index = length; index < size; index++)
				{
					result[index] = 32;
				}
			}
			return result;
		}

		/// <summary>
		/// An empty range returns true.
		/// </summary>
		public static bool pfd_svchk_is_without_space(byte[] data, int offset, int length)
		{
			int index = 0;
			while (index < length)
			{
				if ((sbyte)data[offset + index] == 32)
				{
					return false;
				}
				index++;
			}
			return true;
		}

		/// <summary>
		/// Returns -1 for empty text and -2 for a byte outside the accepted set. Returns -3 when
		/// there is not exactly one at sign, or when one sits first or last. The extra accepted
		/// bytes, including one that counts as an at sign, differ between charset 1 and any other
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_email(byte[] data, int offset, int length, int charset)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return -1;
			}
			int atCount = 0;
			for (int position = 0; position < length; position++)
			{
				int c = (sbyte)data[offset + position];
				if ((c >= 65 && c <= 90) || (c >= 97 && c <= 122) || isdigit((byte)c))
				{
					continue;
				}
				switch (c)
				{
				case 33:
				case 34:
				case 35:
				case 36:
				case 37:
				case 38:
				case 39:
				case 40:
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 46:
				case 47:
				case 58:
				case 59:
				case 60:
				case 61:
				case 62:
				case 63:
				case 94:
				case 95:
				case 96:
					break;
				case 64:
					atCount++;
					if (position == 0 || position == length - 1)
					{
						return -3;
					}
					break;
				// A zero byte ends the scan with 0 at once, before the at-sign count is checked.
				case 0:
					return 0;
				default:
					if (charset == 1)
					{
						if (c == -89)
						{
							atCount++;
							if (position == 0 || position == length - 1)
							{
								return -3;
							}
						}
						else if (c != -60 && c != -42 && c != -36 && c != -28 && c != -10 && c != -4)
						{
							return -2;
						}
					}
					else
					{
						if (c == 21)
						{
							atCount++;
							if (position == 0 || position == length - 1)
							{
								return -3;
							}
						}
						else if (c != -127 && c != -124 && c != -114 && c != -108 && c != -103 && c != -102)
						{
							return -2;
						}
					}
					break;
				}
			}
			if (atCount != 1)
			{
				return -3;
			}
			return 0;
		}

		/// <summary>
		/// Empty text is accepted with 0. Only ASCII letters, digits, space, Hyphen, Dot and Slash
		/// pass, and charset does not affect the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_azvu(byte[] data, int offset, int length, int charset)
		{
			int textLength = pfd_svchk_string_length(data, offset, length);
			if (textLength == 0)
			{
				return 0;
			}
			for (int position = 0; position < textLength; position++)
			{
				int c = (sbyte)data[offset + position];
				if (c >= 97 && c <= 122)
				{
					continue;
				}
				if (c >= 65 && c <= 90)
				{
					continue;
				}
				if (c >= 48 && c <= 57)
				{
					continue;
				}
				if (c != 32 && c != Hyphen && c != Dot && c != Slash)
				{
					return -1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Applies its rules in order, and the first failure decides the code. The codes are -1
		/// empty, -2 doubled special characters, -3 three equal leading characters, -4 misplaced
		/// hyphen, -5 disallowed character, -11 misplaced plus, -6 bad first character, -7 bad last
		/// character, -8 status word and -9 reserved word. An accepted plus entry returns 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int pfd_svchk_vona(byte[] data, int offset, int length, bool checkStatusWords, int charset, int processingDate, int unused)
		{
			bool hasPlus = false;
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return -1;
			}
			if (length == 1)
			{
				if ((sbyte)data[offset] == Plus && processingDate >= 20150601)
				{
					return 1;
				}
				if (!is_allowed_alpha(data[offset], charset))
				{
					return -6;
				}
				// For each charset, one byte passes is_allowed_alpha but may not start a name.
				if (((sbyte)data[offset] == -33 && charset == 1) || ((sbyte)data[offset] == -31 && charset == 2))
				{
					return -6;
				}
				return 0;
			}
			if (has_double_special_chars(data, offset, length, 0))
			{
				return -2;
			}
			if (begins_with_three_same_chars(data, offset, length, charset))
			{
				return -3;
			}
			if (is_hyphen_wrongly_used(data, offset, length))
			{
				return -4;
			}
			// Apostrophe, plus and dot become legal only from their own cutoff processing dates.
			// Space and hyphen are always allowed.
			int position = 0;
			while (position < length)
			{
				int c = (sbyte)data[offset + position];
				if (!is_allowed_alpha((byte)c, charset))
				{
					switch (c)
					{
					case 32:
					case Hyphen:
						break;
					case Apostrophe:
						if (processingDate < 20140601)
						{
							return -5;
						}
						break;
					case Plus:
						if (processingDate < 20150601)
						{
							return -5;
						}
						if (position != 0)
						{
							return -11;
						}
						// A plus is accepted only as the first byte followed by spaces. Setting
						// position to length then ends the scan.
						if (!pfd_svchk_is_empty(data, offset + 1, length - 1))
						{
							return -11;
						}
						hasPlus = true;
						position = length;
						break;
					case Dot:
						if (processingDate < 20170101)
						{
							return -5;
						}
						break;
					default:
						return -5;
					}
				}
				position++;
			}
			if (!is_allowed_alpha(data[offset], charset) || ((sbyte)data[offset] == -33 && charset == 1) || ((sbyte)data[offset] == -31 && charset == 2))
			{
				if ((sbyte)data[offset] != Plus)
				{
					return -6;
				}
				if (processingDate < 20150601)
				{
					return -6;
				}
			}
			// Before the cutoff, only a trailing hyphen fails. From the cutoff on, the last byte
			// must be a letter or an apostrophe.
			if (processingDate < 20140701)
			{
				if ((sbyte)data[offset + length - 1] == Hyphen)
				{
					return -7;
				}
			}
			else if (!is_allowed_alpha(data[offset + length - 1], charset))
			{
				if ((sbyte)data[offset + length - 1] != Apostrophe)
				{
					return -7;
				}
			}
			if (checkStatusWords)
			{
				// ReservedNameBytes is also tested in the unconditional check below. It therefore
				// yields -8 when checkStatusWords is true and -9 otherwise.
				if (pfd_svchk_cmp_nocase(data, offset, m_bytearrayStrono, 0, 6, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, ReservedNameBytes, 0, 9, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, m_bytearrayGeloescht, 0, 9, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, m_bytearrayUngueltig, 0, 9, charset) == 0)
				{
					return -8;
				}
				if (charset == 1)
				{
					if (pfd_svchk_cmp_nocase(data, offset, m_bytearrayGeloescht_iso8859, 0, 8, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, m_bytearrayUngueltig_iso8859, 0, 8, charset) == 0)
					{
						return -8;
					}
				}
				else if (pfd_svchk_cmp_nocase(data, offset, m_bytearrayGeloescht_cp850, 0, 8, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, m_bytearrayUngueltig_cp850, 0, 8, charset) == 0)
				{
					return -8;
				}
			}
			if (pfd_svchk_cmp_nocase(data, offset, m_bytearrayOhne, 0, 4, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, ReservedNameBytes, 0, 9, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, m_bytearrayHerr, 0, 6, charset) == 0 || pfd_svchk_cmp_nocase(data, offset, m_bytearrayFrau, 0, 6, charset) == 0)
			{
				return -9;
			}
			if (processingDate >= 20150601 && hasPlus)
			{
				return 1;
			}
			return 0;
		}
	}
}
