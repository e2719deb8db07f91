namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils
{
	/// <summary>
	/// Null-safe string tests used by the checks. Arguments may be strings or wrapped char
	/// sequences; null counts as empty. "Numeric" means only the digits 0 to 9, and the numeric
	/// default value of a field (Grundstellung) is all zeros.
	/// </summary>
	public sealed class StringUtils : java.lang.Object
	{
		private StringUtils()
		{
		}

		private static string text(object cs)
		{
			return cs == null ? null : cs.ToString();
		}

		public static bool isEmpty(object cs)
		{
			string s = text(cs);
			return s == null || s.Length == 0;
		}

		public static bool isNotEmpty(object cs)
		{
			return !isEmpty(cs);
		}

		/// <summary>
		/// True for null, the empty string and strings of whitespace only.
		/// </summary>
		public static bool isBlank(object cs)
		{
			string s = text(cs);
			if (s == null)
			{
				return true;
			}
			foreach (char c in s)
			{
				if (!char.IsWhiteSpace(c))
				{
					return false;
				}
			}
			return true;
		}

		public static bool isNotBlank(object cs)
		{
			return !isBlank(cs);
		}

		/// <summary>
		/// True when the value is not empty and holds only the digits 0 to 9.
		/// </summary>
		public static bool isNumeric(object cs)
		{
			string s = text(cs);
			if (string.IsNullOrEmpty(s))
			{
				return false;
			}
			foreach (char c in s)
			{
				if (c < '0' || c > '9')
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// True when the value is the numeric default value: not empty and only zeros.
		/// </summary>
		public static bool isEmptyNumeric(object cs)
		{
			string s = text(cs);
			return isNumeric(s) && s.Trim('0').Length == 0;
		}

		/// <summary>
		/// True when the value is numeric and not only zeros.
		/// </summary>
		public static bool isNotEmptyNumeric(object cs)
		{
			return isNumeric(cs) && !isEmptyNumeric(cs);
		}

		/// <summary>
		/// Removes whitespace at both ends; null gives the empty string.
		/// </summary>
		public static string stripToEmpty(string str)
		{
			return str == null ? "" : str.Trim();
		}

		/// <summary>
		/// Removes the given characters from the end, or whitespace when stripChars is null.
		/// </summary>
		public static string stripEnd(string str, string stripChars)
		{
			if (string.IsNullOrEmpty(str))
			{
				return str;
			}
			return stripChars == null ? str.TrimEnd() : str.TrimEnd(stripChars.ToCharArray());
		}
	}
}
