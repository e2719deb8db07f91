// Stand-in for java.lang.Character (Java class library): the boxed char and Java's character tests,
// e.g. getNumericValue gives 10..35 for the letters a-z/A-Z (check-digit code relies on it).
namespace java.lang
{
	public sealed class Character : Object, Comparable
	{
		public const int MIN_RADIX = 2;

		public const int MAX_RADIX = 36;

		private readonly char value;

		public Character(char value)
		{
			this.value = value;
		}

		public const int UPPERCASE_LETTER = 1, LOWERCASE_LETTER = 2, TITLECASE_LETTER = 3, MODIFIER_LETTER = 4, OTHER_LETTER = 5, DECIMAL_DIGIT_NUMBER = 9, SPACE_SEPARATOR = 12, CONTROL = 15;

		// The Java general category of c (only the categories above are told apart; others give 0).
		public static int getType(char c)
		{
			switch (char.GetUnicodeCategory(c))
			{
				case global::System.Globalization.UnicodeCategory.UppercaseLetter: return UPPERCASE_LETTER;
				case global::System.Globalization.UnicodeCategory.LowercaseLetter: return LOWERCASE_LETTER;
				case global::System.Globalization.UnicodeCategory.TitlecaseLetter: return TITLECASE_LETTER;
				case global::System.Globalization.UnicodeCategory.ModifierLetter: return MODIFIER_LETTER;
				case global::System.Globalization.UnicodeCategory.OtherLetter: return OTHER_LETTER;
				case global::System.Globalization.UnicodeCategory.DecimalDigitNumber: return DECIMAL_DIGIT_NUMBER;
				case global::System.Globalization.UnicodeCategory.SpaceSeparator: return SPACE_SEPARATOR;
				case global::System.Globalization.UnicodeCategory.Control: return CONTROL;
				default: return 0;
			}
		}

		public static Character valueOf(char c)
		{
			return new Character(c);
		}

		public char charValue()
		{
			return value;
		}

		public static bool isDigit(char c)
		{
			return char.IsDigit(c);
		}

		public static bool isLetter(char c)
		{
			return char.IsLetter(c);
		}

		public static bool isLetterOrDigit(char c)
		{
			return char.IsLetterOrDigit(c);
		}

		public static bool isUpperCase(char c)
		{
			// Only the Lu category counts here, while Java also counts characters with the
			// Other_Uppercase property, such as the Roman numeral U+2160.
			return char.IsUpper(c);
		}

		public static bool isLowerCase(char c)
		{
			return char.IsLower(c);
		}

		public static bool isSpaceChar(char c)
		{
			return char.IsSeparator(c);
		}

		public static bool isWhitespace(char c)
		{
			// Java: space separators except the no-break spaces, and the ASCII controls \t..\r, \u001C..\u001F.
			if (c == '\u00A0' || c == '\u2007' || c == '\u202F')
			{
				return false;
			}
			return char.IsSeparator(c) || (c >= '\t' && c <= '\r') || (c >= '\u001C' && c <= '\u001F');
		}

		public static bool isISOControl(char c)
		{
			return c <= '\u001F' || (c >= '\u007F' && c <= '\u009F');
		}

		public static char toUpperCase(char c)
		{
			return char.ToUpperInvariant(c);
		}

		public static char toLowerCase(char c)
		{
			return char.ToLowerInvariant(c);
		}

		public static int getNumericValue(char c)
		{
			if (c >= 'a' && c <= 'z' || c >= '\uFF41' && c <= '\uFF5A')
			{
				return 10 + (c >= 'a' && c <= 'z' ? c - 'a' : c - '\uFF41');
			}
			if (c >= 'A' && c <= 'Z' || c >= '\uFF21' && c <= '\uFF3A')
			{
				return 10 + (c >= 'A' && c <= 'Z' ? c - 'A' : c - '\uFF21');
			}
			double v = char.GetNumericValue(c);
			if (v < 0)
			{
				return -1;
			}
			return v == global::System.Math.Floor(v) ? (int)v : -2;
		}

		public static int digit(char c, int radix)
		{
			if (radix < MIN_RADIX || radix > MAX_RADIX)
			{
				return -1;
			}
			int v = char.IsDigit(c) ? (int)char.GetNumericValue(c) : getNumericValue(c);
			return v >= 0 && v < radix ? v : -1;
		}

		public static char forDigit(int digit, int radix)
		{
			if (digit < 0 || digit >= radix || radix < MIN_RADIX || radix > MAX_RADIX)
			{
				return '\0';
			}
			return (char)(digit < 10 ? '0' + digit : 'a' + digit - 10);
		}

		public static string toString(char c)
		{
			return c.ToString();
		}

		public int compareTo(object other)
		{
			return value - ((Character)other).value;
		}

		public override bool equals(object obj)
		{
			return obj is Character other && other.value == value;
		}

		public override int hashCode()
		{
			return value;
		}

		public override string toString()
		{
			return value.ToString();
		}
	}
}
