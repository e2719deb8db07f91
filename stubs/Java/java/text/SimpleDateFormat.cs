// Stand-in for java.text.SimpleDateFormat (Java class library): pattern letters G y M d H k K h m s S
// E D a z Z u, quoted text; parsing as Java does it: abutting number fields take their pattern width,
// the last number field takes all digits, two-digit "yy" years fall within 80 years before and 20
// after today, and a non-lenient format rejects dates such as 20170231.
using System.Globalization;

namespace java.text
{
	public class SimpleDateFormat : DateFormat
	{
		private readonly string pattern;

		private readonly java.util.Locale locale;

		// Letters with their count, or literal text (letter '\0').
		private readonly global::System.Collections.Generic.List<(char letter, int count, string text)> tokens = new global::System.Collections.Generic.List<(char, int, string)>();

		/// <summary>
		/// The pattern is fixed here; Java uses the default locale's short date and time pattern.
		/// </summary>
		public SimpleDateFormat()
			: this("dd.MM.yy HH:mm")
		{
		}

		public SimpleDateFormat(string pattern)
			: this(pattern, java.util.Locale.getDefault())
		{
		}

		public SimpleDateFormat(string pattern, java.util.Locale locale)
		{
			this.pattern = pattern ?? throw new java.lang.NullPointerException();
			this.locale = locale;
			compile();
		}

		private void compile()
		{
			for (int i = 0; i < pattern.Length;)
			{
				char c = pattern[i];
				if (c == '\'')
				{
					int end = pattern.IndexOf('\'', i + 1);
					if (end < 0)
					{
						throw new java.lang.IllegalArgumentException("Unterminated quote");
					}
					tokens.Add(('\0', 0, end == i + 1 ? "'" : pattern.Substring(i + 1, end - i - 1).Replace("''", "'")));
					i = end + 1;
				}
				else if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z')
				{
					// Java also accepts Y, X and L; they throw here.
					if ("GyMdkHmsSEDFwWahKzZu".IndexOf(c) < 0)
					{
						throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
					}
					int start = i;
					while (i < pattern.Length && pattern[i] == c)
					{
						i++;
					}
					tokens.Add((c, i - start, null));
				}
				else
				{
					tokens.Add(('\0', 0, c.ToString()));
					i++;
				}
			}
		}

		public string toPattern()
		{
			return pattern;
		}

		private bool isNumeric(int index)
		{
			if (index >= tokens.Count)
			{
				return false;
			}
			(char letter, int count, _) = tokens[index];
			return letter != '\0' && "GEazZ".IndexOf(letter) < 0 && !(letter == 'M' && count >= 3);
		}

		private DateTimeFormatInfo names => locale.culture().DateTimeFormat;

		public override string format(java.util.Date date)
		{
			calendar.setTime(date);
			var sb = new global::System.Text.StringBuilder();
			foreach ((char letter, int count, string text) in tokens)
			{
				if (letter == '\0')
				{
					sb.Append(text);
					continue;
				}
				int hour = calendar.get(java.util.Calendar.HOUR_OF_DAY);
				switch (letter)
				{
					case 'G':
						// Always AD here; Java writes BC for dates before year 1.
						sb.Append("AD");
						break;
					case 'y':
						int year = calendar.get(java.util.Calendar.YEAR);
						sb.Append(count == 2 ? number(year % 100, 2) : number(year, count));
						break;
					case 'M':
						int month = calendar.get(java.util.Calendar.MONTH);
						sb.Append(count >= 4 ? names.MonthNames[month] : (count == 3 ? names.AbbreviatedMonthNames[month] : number(month + 1, count)));
						break;
					case 'E':
						int day = calendar.get(java.util.Calendar.DAY_OF_WEEK) - 1;
						sb.Append(count >= 4 ? names.DayNames[day] : names.AbbreviatedDayNames[day]);
						break;
					case 'a':
						sb.Append(hour < 12 ? "AM" : "PM");
						break;
					case 'z':
						sb.Append(java.util.Calendar.zoneName(date.getTime()));
						break;
					case 'Z':
						int minutes = (calendar.get(java.util.Calendar.ZONE_OFFSET) + calendar.get(java.util.Calendar.DST_OFFSET)) / 60000;
						sb.Append(minutes < 0 ? '-' : '+').Append(number(global::System.Math.Abs(minutes) / 60 * 100 + global::System.Math.Abs(minutes) % 60, 4));
						break;
					case 'k':
						sb.Append(number(hour == 0 ? 24 : hour, count));
						break;
					case 'h':
						sb.Append(number(hour % 12 == 0 ? 12 : hour % 12, count));
						break;
					case 'u':
						int dow = calendar.get(java.util.Calendar.DAY_OF_WEEK);
						sb.Append(number(dow == 1 ? 7 : dow - 1, count));
						break;
					default:
						sb.Append(number(calendar.get(fieldOf(letter)), count));
						break;
				}
			}
			return sb.ToString();
		}

		private static string number(int value, int minDigits)
		{
			return value.ToString(CultureInfo.InvariantCulture).PadLeft(minDigits, '0');
		}

		private static int fieldOf(char letter)
		{
			switch (letter)
			{
				case 'd': return java.util.Calendar.DATE;
				case 'H': return java.util.Calendar.HOUR_OF_DAY;
				case 'K': return java.util.Calendar.HOUR;
				case 'm': return java.util.Calendar.MINUTE;
				case 's': return java.util.Calendar.SECOND;
				case 'S': return java.util.Calendar.MILLISECOND;
				case 'D': return java.util.Calendar.DAY_OF_YEAR;
				case 'F': return java.util.Calendar.DAY_OF_WEEK_IN_MONTH;
				case 'w': return java.util.Calendar.WEEK_OF_YEAR;
				case 'W': return java.util.Calendar.WEEK_OF_MONTH;
				default: return java.util.Calendar.ERA;
			}
		}

		internal override java.util.Date parse(string text, out int errorIndex)
		{
			int pos = 0;
			calendar.clear();
			for (int t = 0; t < tokens.Count; t++)
			{
				(char letter, int count, string literal) = tokens[t];
				errorIndex = pos;
				if (letter == '\0')
				{
					if (string.CompareOrdinal(text, pos, literal, 0, literal.Length) != 0 || pos + literal.Length > text.Length)
					{
						return null;
					}
					pos += literal.Length;
					continue;
				}
				while (pos < text.Length && (text[pos] == ' ' || text[pos] == '\t'))
				{
					pos++;
				}
				errorIndex = pos;
				if (pos >= text.Length)
				{
					return null;
				}
				if (isNumeric(t))
				{
					int limit = isNumeric(t + 1) ? global::System.Math.Min(text.Length, pos + count) : text.Length;
					int end = pos;
					while (end < limit && text[end] >= '0' && text[end] <= '9')
					{
						end++;
					}
					if (end == pos || !int.TryParse(text.Substring(pos, end - pos), NumberStyles.None, CultureInfo.InvariantCulture, out int value))
					{
						return null;
					}
					setNumber(letter, count, value, end - pos);
					pos = end;
				}
				else
				{
					int matched = matchText(letter, text, pos);
					if (matched < 0)
					{
						return null;
					}
					pos = matched;
				}
			}
			errorIndex = pos;
			try
			{
				return calendar.getTime();
			}
			catch (java.lang.IllegalArgumentException)
			{
				errorIndex = 0;
				return null;
			}
		}

		private void setNumber(char letter, int count, int value, int digits)
		{
			switch (letter)
			{
				case 'y':
					if (count <= 2 && digits == 2)
					{
						int now = global::System.DateTime.Now.Year;
						// The window here is by calendar year of the clock at parse time; Java
						// sets it to the instant 80 years before the format was created and
						// compares whole dates.
						int year = (now - 80) / 100 * 100 + value;
						value = year < now - 80 ? year + 100 : year;
					}
					calendar.set(java.util.Calendar.YEAR, value);
					break;
				case 'M':
					calendar.set(java.util.Calendar.MONTH, value - 1);
					break;
				case 'k':
					calendar.set(java.util.Calendar.HOUR_OF_DAY, value == 24 ? 0 : value);
					break;
				case 'h':
					calendar.set(java.util.Calendar.HOUR, value == 12 ? 0 : value);
					break;
				case 'u':
					calendar.set(java.util.Calendar.DAY_OF_WEEK, value == 7 ? 1 : value + 1);
					break;
				default:
					calendar.set(fieldOf(letter), value);
					break;
			}
		}

		// Text fields: month and day names, AM/PM, era; returns the position after the match or -1.
		private int matchText(char letter, string text, int pos)
		{
			string[][] choices;
			int field;
			switch (letter)
			{
				case 'M':
					choices = new[] { names.MonthNames, names.AbbreviatedMonthNames };
					field = java.util.Calendar.MONTH;
					break;
				case 'E':
					choices = new[] { names.DayNames, names.AbbreviatedDayNames };
					field = java.util.Calendar.DAY_OF_WEEK;
					break;
				case 'a':
					choices = new[] { new[] { "AM", "PM" } };
					field = java.util.Calendar.AM_PM;
					break;
				case 'G':
					choices = new[] { new[] { "BC", "AD" } };
					field = java.util.Calendar.ERA;
					break;
				default:
					return -1;
			}
			foreach (string[] list in choices)
			{
				for (int i = 0; i < list.Length; i++)
				{
					if (list[i].Length > 0 && string.Compare(text, pos, list[i], 0, list[i].Length, true, CultureInfo.InvariantCulture) == 0 && pos + list[i].Length <= text.Length)
					{
						calendar.set(field, letter == 'E' ? i + 1 : i);
						return pos + list[i].Length;
					}
				}
			}
			return -1;
		}
	}
}
