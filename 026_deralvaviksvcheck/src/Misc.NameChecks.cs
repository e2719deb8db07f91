namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The name checks: surname (PFD_SVCHK_FMNA_*), prefix word (VOSA_*), name addition (NAZU_*,
	/// over NazuTable) and title (TITEL_*), built like pfd_svchk_vona from the rule helpers of
	/// Misc.SpellingRules. Fields are checked up to their last non-blank byte; a blank field passes the
	/// optional ones.
	/// </summary>
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// The surname. Letters of the character set, blank, hyphen, apostrophe (from 20140601),
		/// dot, and digits where is_digit_wrongly_used allows them; a lone leading "+" (from
		/// 20150601) stands for "no surname" and returns 1.
		/// </summary>
		public static int CheckNameField(byte[] data, int offset, int length, int charset, int processingDate, int unused)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return PFD_SVCHK_FMNA_EMPTY;
			}
			if ((sbyte)data[offset] == Plus)
			{
				if (processingDate < 20150601)
				{
					return PFD_SVCHK_FMNA_UNALLOWED_CHAR;
				}
				return length == 1 ? PFD_SVCHK_FMNA_PLUS_USED : PFD_SVCHK_FMNA_PLUS_WRONGUSED;
			}
			if (has_double_special_chars(data, offset, length, processingDate))
			{
				return PFD_SVCHK_FMNA_DPL_SPCL_CHARS;
			}
			if (begins_with_three_same_chars(data, offset, length, charset))
			{
				return PFD_SVCHK_FMNA_THREE_SAME_CHARS;
			}
			if (is_hyphen_wrongly_used(data, offset, length))
			{
				return PFD_SVCHK_FMNA_HYPHEN;
			}
			for (int position = 0; position < length; position++)
			{
				int c = (sbyte)data[offset + position];
				if (is_allowed_alpha((byte)c, charset) || isdigit((byte)c) || c == 32 || c == Hyphen || c == Dot)
				{
					continue;
				}
				if (c == Apostrophe && processingDate >= 20140601)
				{
					continue;
				}
				return c == Plus ? PFD_SVCHK_FMNA_PLUS_WRONGUSED : PFD_SVCHK_FMNA_UNALLOWED_CHAR;
			}
			if (is_digit_wrongly_used(data, offset, length))
			{
				return PFD_SVCHK_FMNA_DIGIT;
			}
			if (is_dot_wrongly_used(data, offset, length))
			{
				return PFD_SVCHK_FMNA_DOT;
			}
			if (is_digit_wrongly_used2(data, offset, length))
			{
				return PFD_SVCHK_FMNA_DIGIT2;
			}
			if (!is_allowed_alpha(data[offset], charset))
			{
				return PFD_SVCHK_FMNA_FIRST_CHAR;
			}
			int last = (sbyte)data[offset + length - 1];
			if (!is_allowed_alpha((byte)last, charset) && !isdigit((byte)last) && last != Dot && last != Apostrophe)
			{
				return PFD_SVCHK_FMNA_LAST_CHAR;
			}
			return 0;
		}

		/// <summary>
		/// The common rules of the short name parts: no doubled special characters, only letters,
		/// blank, hyphen and dot, a letter first, a dot only after a letter. Returns 0, or 1 for
		/// doubled, 2 for a bad character, 3 for the first character, 4 for the dot.
		/// </summary>
		private static int name_part_rule(byte[] data, int offset, int length, int charset)
		{
			if (has_double_special_chars(data, offset, length, 0))
			{
				return 1;
			}
			for (int position = 0; position < length; position++)
			{
				int c = (sbyte)data[offset + position];
				if (!is_allowed_alpha((byte)c, charset) && c != 32 && c != Hyphen && c != Dot)
				{
					return 2;
				}
			}
			if (!is_allowed_alpha(data[offset], charset))
			{
				return 3;
			}
			if (is_dot_wrongly_used2(data, offset, length, charset))
			{
				return 4;
			}
			return 0;
		}

		/// <summary>
		/// The prefix word ("von", "van der"). Its word list is not in this library, so only the
		/// character rules are checked (VOSA_INVALID is not reached).
		/// </summary>
		public static int pfd_svchk_vosa(byte[] data, int offset, int length, int charset)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return 0;
			}
			switch (name_part_rule(data, offset, length, charset))
			{
			case 1:
				return PFD_SVCHK_VOSA_DPL_SPCL_CHARS;
			case 2:
				return PFD_SVCHK_VOSA_UNALLOWED_CHAR;
			case 3:
				return PFD_SVCHK_VOSA_FIRST_CHAR;
			case 4:
				return PFD_SVCHK_VOSA_DOT;
			}
			return 0;
		}

		/// <summary>
		/// The name addition ("Freiherr", "Gräfin"): the character rules, then it must be one of
		/// NazuTable's entries for the character set (case as in the table).
		/// </summary>
		public static int CheckNameAddition(byte[] data, int offset, int length, int charset)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return 0;
			}
			switch (name_part_rule(data, offset, length, charset))
			{
			case 1:
				return PFD_SVCHK_NAZU_DPL_SPCL_CHARS;
			case 2:
				return PFD_SVCHK_NAZU_UNALLOWED_CHAR;
			case 3:
				return PFD_SVCHK_NAZU_FIRST_CHAR;
			case 4:
				return PFD_SVCHK_NAZU_DOT;
			}
			byte[][] table = charset == 1 ? NazuTable.m_bytearrayPfdSvchkNazuTable_ISO8859_1 : NazuTable.m_bytearrayPfdSvchkNazuTable_CP850;
			foreach (byte[] entry in table)
			{
				if (entry.Length == length && CompareBytes(data, offset, entry, 0, length) == 0)
				{
					return 0;
				}
			}
			return PFD_SVCHK_NAZU_INVALID;
		}

		/// <summary>
		/// The title ("Dr.", "Prof. Dr."): letters, blank, hyphen and dot, a letter first and a
		/// letter or dot last.
		/// </summary>
		public static int pfd_svchk_titel(byte[] data, int offset, int length, int charset)
		{
			length = pfd_svchk_string_length(data, offset, length);
			if (length == 0)
			{
				return 0;
			}
			if (has_double_special_chars(data, offset, length, 0))
			{
				return PFD_SVCHK_TITEL_DPL_SPCL_CHARS;
			}
			if (begins_with_three_same_chars(data, offset, length, charset))
			{
				return PFD_SVCHK_TITEL_THREE_SAME_CHARS;
			}
			if (is_hyphen_wrongly_used2(data, offset, length))
			{
				return PFD_SVCHK_TITEL_HYPHEN;
			}
			for (int position = 0; position < length; position++)
			{
				int c = (sbyte)data[offset + position];
				if (!is_allowed_alpha((byte)c, charset) && c != 32 && c != Hyphen && c != Dot)
				{
					return PFD_SVCHK_TITEL_UNALLOWED_CHAR;
				}
			}
			if (!is_allowed_alpha(data[offset], charset))
			{
				return PFD_SVCHK_TITEL_FIRST_CHAR;
			}
			if (is_dot_wrongly_used2(data, offset, length, charset))
			{
				return PFD_SVCHK_TITEL_DOT;
			}
			int last = (sbyte)data[offset + length - 1];
			if (!is_allowed_alpha((byte)last, charset) && last != Dot)
			{
				return PFD_SVCHK_TITEL_LAST_CHAR;
			}
			return 0;
		}

		/// <summary>
		/// True when the 15-byte value name at offset is one of m_strEb_Werte. That list's content
		/// is not in this library (it stays empty), so no name passes until it is filled.
		/// </summary>
		public static bool pfd_svchk_is_eb_wert_name(byte[] data, int offset)
		{
			string name = Iso8859_1.GetString(data, offset, pfd_svchk_string_length(data, offset, 15));
			return m_strEb_Werte != null && global::System.Array.IndexOf(m_strEb_Werte, name) >= 0;
		}
	}
}
