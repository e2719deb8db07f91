namespace de.ralvavik.svcheck
{
	/// <summary>
	/// Address fields (street, house number, postal code, city, address supplement) with the
	/// PFD_SVCHK_STR_/HAUSNR_/PLZ_/ORT_/ADRZUS_ codes of Misc.m_bytearrayBEMEL, and the country codes of
	/// LkzTable. Address type 0 is a German address (country code "D"), 1 a foreign one.
	/// </summary>
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// The country code list that applies. LkzTable holds the lists of several format versions
		/// without the dates from which each applies, so the newest list (400) is used.
		/// </summary>
		private static byte[][] LdkzCodes => LkzTable.m_bytearrayPfdSvchkLkz_400Table_ISO8859_1;

		private static int[] LdkzKeys => LkzTable.m_iPfdSvchkLkz_400KeyTable;

		/// <summary>
		/// The index of the code in the country list, or -1.
		/// </summary>
		private static int ldkz_index(byte[] data, int offset, int length)
		{
			byte[][] codes = LdkzCodes;
			for (int index = 0; index < codes.Length; index++)
			{
				if (codes[index].Length == length && CompareBytes(data, offset, codes[index], 0, length) == 0)
				{
					return index;
				}
			}
			return -1;
		}

		/// <summary>
		/// Looks up a country code of up to length bytes (trailing blanks ignored). m_iReturn is 0,
		/// PFD_SVCHK_LDKZ_OFW (-1) for "no fixed abode" or PFD_SVCHK_LDKZ_ANLAGE8 (-2) for a code
		/// not in the list; m_iLength is the code's length, m_iAddressType 0 for "D", else 1.
		/// </summary>
		public static Misc.Return_pfd_svchk_ldkz LookupKennzeichen(byte[] data, int offset, int length, int processingDate)
		{
			Misc.Return_pfd_svchk_ldkz result = new Misc.Return_pfd_svchk_ldkz();
			length = pfd_svchk_string_length(data, offset, length);
			result.m_iLength = length;
			result.m_iAddressType = 1;
			if (length == 3 && CompareBytes(data, offset, m_bytearrayOFW, 0, 3) == 0)
			{
				result.m_iReturn = PFD_SVCHK_LDKZ_OFW;
				return result;
			}
			if (length == 0 || ldkz_index(data, offset, length) < 0)
			{
				result.m_iReturn = PFD_SVCHK_LDKZ_ANLAGE8;
				return result;
			}
			if (length == 1 && (sbyte)data[offset] == 68)
			{
				result.m_iAddressType = 0;
			}
			return result;
		}

		/// <summary>
		/// The 3-byte country code at offset with its country key (m_iSasc); m_iReturn -2 when the
		/// code is not in the list.
		/// </summary>
		public static Misc.Return_pfd_svchk_sasc_ldkz pfd_svchk_sasc_n_ldkz(byte[] data, int offset, int processingDate)
		{
			Misc.Return_pfd_svchk_sasc_ldkz result = new Misc.Return_pfd_svchk_sasc_ldkz();
			int length = pfd_svchk_string_length(data, offset, 3);
			int index = length == 0 ? -1 : ldkz_index(data, offset, length);
			result.m_iLength = length;
			global::System.Array.Copy(data, offset, result.m_bytearraryLdkz, 0, 3);
			if (index < 0)
			{
				result.m_iReturn = PFD_SVCHK_LDKZ_ANLAGE8;
				result.m_iSasc = -1;
				return result;
			}
			result.m_iSasc = LdkzKeys[index];
			return result;
		}

		/// <summary>
		/// 1 when the country key is not one of the list's keys, else 0.
		/// </summary>
		public static int pfd_svchk_ldkz_key(int key, int processingDate)
		{
			return global::System.Array.IndexOf(LdkzKeys, key) < 0 ? 1 : 0;
		}

		/// <summary>
		/// 1 when the two-letter code is a SEPA country, else 0.
		/// </summary>
		public static int pfd_svchk_is_sepa_country(byte[] code, int length)
		{
			foreach (byte[] entry in LkzTable.m_bytearrayPfdSvchkSepa_LkzTable_ISO8859_1)
			{
				if (entry.Length == length && CompareBytes(code, 0, entry, 0, length) == 0)
				{
					return 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// True when every byte is a letter of the character set, a digit or one of others.
		/// </summary>
		private static bool only_alpha_num_or(byte[] data, int offset, int length, int charset, bool digits, string others)
		{
			for (int position = 0; position < length; position++)
			{
				byte b = data[offset + position];
				if (!is_allowed_alpha(b, charset) && !(digits && isdigit(b)) && others.IndexOf((char)b) < 0)
				{
					return false;
				}
			}
			return true;
		}

		private static bool is_alpha_or_digit(byte b, int charset)
		{
			return is_allowed_alpha(b, charset) || isdigit(b);
		}

		/// <summary>
		/// The street: at least 2 characters, letters, digits, blank and - . / ' , ( ) &amp; +,
		/// starting with a letter or digit; for a German address digits and dots only where the
		/// rule helpers allow them.
		/// </summary>
		public static int pfd_svchk_str(byte[] data, int offset, int length, int addressType, int charset, int processingDate)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return PFD_SVCHK_STR_EMPTY;
			}
			if (length < 2)
			{
				return PFD_SVCHK_STR_2CHARS;
			}
			if (has_double_special_chars(data, offset, length, processingDate))
			{
				return PFD_SVCHK_STR_DPL_SPCL_CHARS;
			}
			if (begins_with_three_same_chars(data, offset, length, charset))
			{
				return PFD_SVCHK_STR_THREE_SAME_CHARS;
			}
			if (!only_alpha_num_or(data, offset, length, charset, true, " -./',()&+"))
			{
				return PFD_SVCHK_STR_UNALLOWED_CHAR;
			}
			if (!is_alpha_or_digit(data[offset], charset))
			{
				return PFD_SVCHK_STR_FIRST_CHAR;
			}
			if (addressType == 0)
			{
				if (is_digit_wrongly_used3(data, offset, length, 1, charset, processingDate))
				{
					return PFD_SVCHK_STR_DIGIT;
				}
				if (is_dot_wrongly_used2(data, offset, length, charset))
				{
					return PFD_SVCHK_STR_DOT;
				}
			}
			byte last = data[offset + length - 1];
			if (!is_alpha_or_digit(last, charset) && (sbyte)last != Dot && (sbyte)last != 41)
			{
				return PFD_SVCHK_STR_LAST_CHAR;
			}
			return 0;
		}

		/// <summary>
		/// The house number: digits, letters, blank, - / . , starting and ending with a letter or
		/// digit. Blank passes.
		/// </summary>
		public static int pfd_svchk_hausnr(byte[] data, int offset, int length, int charset)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return 0;
			}
			if (has_double_special_chars(data, offset, length, 0))
			{
				return PFD_SVCHK_HAUSNR_DPL_SPCL_CHARS;
			}
			if (!only_alpha_num_or(data, offset, length, charset, true, " -/.,"))
			{
				return PFD_SVCHK_HAUSNR_UNALLOWED_CHAR;
			}
			if (!is_alpha_or_digit(data[offset], charset))
			{
				return PFD_SVCHK_HAUSNR_FIRST_CHAR;
			}
			if (!is_alpha_or_digit(data[offset + length - 1], charset))
			{
				return PFD_SVCHK_HAUSNR_LAST_CHAR;
			}
			return 0;
		}

		/// <summary>
		/// The postal code by country key (0 Germany): five digits in Germany, elsewhere letters,
		/// digits, blanks and single inner hyphens.
		/// </summary>
		public static int pfd_svchk_plz2(byte[] data, int offset, int length, int countryKey, int charset, int processingDate)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return PFD_SVCHK_PLZ_EMPTY;
			}
			if (countryKey == 0)
			{
				return length == 5 && pfd_svchk_is_num(data, offset, 5) ? 0 : PFD_SVCHK_PLZ_INLAND;
			}
			if (!only_alpha_num_or(data, offset, length, charset, true, " -"))
			{
				return PFD_SVCHK_PLZ_UNALLOWED_CHAR;
			}
			if ((sbyte)data[offset] == Hyphen || (sbyte)data[offset + length - 1] == Hyphen || is_hyphen_wrongly_used2(data, offset, length))
			{
				return PFD_SVCHK_PLZ_HYPHEN;
			}
			return 0;
		}

		/// <summary>
		/// The postal code for the country code given (null or "D": Germany). -1 empty; -2 a
		/// German code other than 01000 to 99999; abroad -3 for a character other than letters,
		/// digits, blank and hyphen, -4 for doubled hyphens, -5 for a leading or trailing hyphen.
		/// </summary>
		public static int CheckPostalCode(byte[] data, int offset, int length, byte[] country, int countryOffset, int countryLength, int charset, int processingDate)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return -1;
			}
			bool german = country == null || countryLength == 0 || (countryLength == 1 && (sbyte)country[countryOffset] == 68);
			if (german)
			{
				return length == 5 && pfd_svchk_is_num(data, offset, 5) && pfd_svchk_get_int(data, offset, 5) >= 1000 ? 0 : -2;
			}
			if (!only_alpha_num_or(data, offset, length, charset, true, " -"))
			{
				return -3;
			}
			if (is_hyphen_wrongly_used2(data, offset, length))
			{
				return -4;
			}
			if ((sbyte)data[offset] == Hyphen || (sbyte)data[offset + length - 1] == Hyphen)
			{
				return -5;
			}
			return 0;
		}

		/// <summary>
		/// The city (ORT_ codes). A German city is letters, blank and - . / ( ) ' ,; a foreign one
		/// may hold digits too.
		/// </summary>
		public static int CheckCity(byte[] data, int offset, int length, int addressType, int charset)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return PFD_SVCHK_ORT_EMPTY;
			}
			if (length < 2)
			{
				return PFD_SVCHK_ORT_2CHARS;
			}
			if (has_double_special_chars(data, offset, length, 0))
			{
				return PFD_SVCHK_ORT_DPL_SPCL_CHARS;
			}
			if (begins_with_three_same_chars(data, offset, length, charset))
			{
				return PFD_SVCHK_ORT_THREE_SAME_CHARS;
			}
			bool german = addressType == 0;
			if (!only_alpha_num_or(data, offset, length, charset, !german, " -./()',"))
			{
				return german ? PFD_SVCHK_ORT_UNALLOWED_CHAR_IN : PFD_SVCHK_ORT_UNALLOWED_CHAR_AUS;
			}
			if (!is_allowed_alpha(data[offset], charset))
			{
				return PFD_SVCHK_ORT_FIRST_CHAR;
			}
			if (is_dot_wrongly_used2(data, offset, length, charset))
			{
				return PFD_SVCHK_ORT_DOT;
			}
			byte last = data[offset + length - 1];
			if (!is_alpha_or_digit(last, charset) && (sbyte)last != Dot && (sbyte)last != 41)
			{
				return german ? PFD_SVCHK_ORT_LAST_CHAR_IN : PFD_SVCHK_ORT_LAST_CHAR_AUS;
			}
			return 0;
		}

		/// <summary>
		/// The city by country key (0 Germany), as CheckCity.
		/// </summary>
		public static int pfd_svchk_ort2(byte[] data, int offset, int length, int charset, int countryKey, int processingDate)
		{
			return CheckCity(data, offset, length, countryKey == 0 ? 0 : 1, charset);
		}

		/// <summary>
		/// The address supplement (ADRZUS_ codes); blank passes.
		/// </summary>
		public static int CheckAddressSupplement(byte[] data, int offset, int length, int charset)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return 0;
			}
			if (has_double_special_chars(data, offset, length, 0))
			{
				return PFD_SVCHK_ADRZUS_DPL_SPCL_CHARS;
			}
			if (begins_with_three_same_chars(data, offset, length, charset))
			{
				return PFD_SVCHK_ADRZUS_THREE_SAME_CHARS;
			}
			if (!only_alpha_num_or(data, offset, length, charset, true, " -./()',&+"))
			{
				return PFD_SVCHK_ADRZUS_UNALLOWED_CHAR;
			}
			if (!is_alpha_or_digit(data[offset], charset))
			{
				return PFD_SVCHK_ADRZUS_FIRST_CHAR;
			}
			if (is_dot_wrongly_used2(data, offset, length, charset))
			{
				return PFD_SVCHK_ADRZUS_DOT;
			}
			return 0;
		}
	}
}
