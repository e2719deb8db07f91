// Stand-in for java.lang.String (Java class library). As in IKVM, strings are System.String and this
// class holds the static helpers the compiled code calls, with Java's semantics (substring(begin, end),
// trim of chars up to U+0020, regex replaceAll/split, hashCode, compareTo by UTF-16 units).
using System.Text.RegularExpressions;

namespace java.lang
{
	public static class String
	{
		private static string notNull(string s)
		{
			if (s == null)
			{
				throw new NullPointerException();
			}
			return s;
		}

		public static bool instancehelper_equals(string s, object obj)
		{
			return notNull(s).Equals(obj as string);
		}

		public static bool instancehelper_equalsIgnoreCase(string s, string other)
		{
			notNull(s);
			if (other == null || other.Length != s.Length)
			{
				return false;
			}
			for (int i = 0; i < s.Length; i++)
			{
				char a = s[i], b = other[i];
				if (a != b && char.ToUpperInvariant(a) != char.ToUpperInvariant(b) && char.ToLowerInvariant(char.ToUpperInvariant(a)) != char.ToLowerInvariant(char.ToUpperInvariant(b)))
				{
					return false;
				}
			}
			return true;
		}

		public static int instancehelper_length(string s)
		{
			return notNull(s).Length;
		}

		public static bool instancehelper_isEmpty(string s)
		{
			return notNull(s).Length == 0;
		}

		public static char instancehelper_charAt(string s, int index)
		{
			if (index < 0 || index >= notNull(s).Length)
			{
				throw new StringIndexOutOfBoundsException(index);
			}
			return s[index];
		}

		public static string instancehelper_substring(string s, int begin)
		{
			return instancehelper_substring(s, begin, notNull(s).Length);
		}

		public static string instancehelper_substring(string s, int begin, int end)
		{
			if (begin < 0 || end > notNull(s).Length || begin > end)
			{
				throw new StringIndexOutOfBoundsException("begin " + begin + ", end " + end + ", length " + s.Length);
			}
			return s.Substring(begin, end - begin);
		}

		public static string instancehelper_trim(string s)
		{
			int start = 0, end = notNull(s).Length;
			while (start < end && s[start] <= ' ')
			{
				start++;
			}
			while (end > start && s[end - 1] <= ' ')
			{
				end--;
			}
			return start == 0 && end == s.Length ? s : s.Substring(start, end - start);
		}

		public static int instancehelper_indexOf(string s, int ch)
		{
			return instancehelper_indexOf(s, ch, 0);
		}

		public static int instancehelper_indexOf(string s, int ch, int from)
		{
			from = global::System.Math.Max(from, 0);
			// A code point above U+FFFF is cut to its low 16 bits; Java searches for its surrogate
			// pair.
			return from >= notNull(s).Length ? -1 : s.IndexOf((char)ch, from);
		}

		public static int instancehelper_indexOf(string s, string str)
		{
			return instancehelper_indexOf(s, str, 0);
		}

		public static int instancehelper_indexOf(string s, string str, int from)
		{
			from = global::System.Math.Max(from, 0);
			if (from > notNull(s).Length)
			{
				return str.Length == 0 ? s.Length : -1;
			}
			return s.IndexOf(str, from, global::System.StringComparison.Ordinal);
		}

		public static int instancehelper_lastIndexOf(string s, int ch)
		{
			return notNull(s).LastIndexOf((char)ch);
		}

		public static int instancehelper_lastIndexOf(string s, string str)
		{
			return notNull(s).LastIndexOf(str, global::System.StringComparison.Ordinal);
		}

		public static int instancehelper_compareTo(string s, string other)
		{
			notNull(s);
			int n = global::System.Math.Min(s.Length, other.Length);
			for (int i = 0; i < n; i++)
			{
				if (s[i] != other[i])
				{
					return s[i] - other[i];
				}
			}
			return s.Length - other.Length;
		}

		public static int instancehelper_compareTo(string s, object other)
		{
			return instancehelper_compareTo(s, (string)other);
		}

		public static int instancehelper_compareToIgnoreCase(string s, string other)
		{
			notNull(s);
			int n = global::System.Math.Min(s.Length, other.Length);
			for (int i = 0; i < n; i++)
			{
				char a = char.ToLowerInvariant(char.ToUpperInvariant(s[i])), b = char.ToLowerInvariant(char.ToUpperInvariant(other[i]));
				if (a != b)
				{
					return a - b;
				}
			}
			return s.Length - other.Length;
		}

		public static bool instancehelper_startsWith(string s, string prefix)
		{
			return notNull(s).StartsWith(prefix, global::System.StringComparison.Ordinal);
		}

		public static bool instancehelper_startsWith(string s, string prefix, int offset)
		{
			return offset >= 0 && offset <= notNull(s).Length - prefix.Length && string.CompareOrdinal(s, offset, prefix, 0, prefix.Length) == 0;
		}

		public static bool instancehelper_endsWith(string s, string suffix)
		{
			return notNull(s).EndsWith(suffix, global::System.StringComparison.Ordinal);
		}

		public static bool instancehelper_contains(string s, object part)
		{
			// A null part is searched for as the text "null"; Java throws NullPointerException.
			return notNull(s).Contains(valueOf(part), global::System.StringComparison.Ordinal);
		}

		public static string instancehelper_concat(string s, string other)
		{
			return notNull(s) + notNull(other);
		}

		public static string instancehelper_replace(string s, char oldChar, char newChar)
		{
			return notNull(s).Replace(oldChar, newChar);
		}

		public static string instancehelper_replace(string s, object target, object replacement)
		{
			// A null target or replacement becomes "null" here; Java throws NullPointerException.
			string t = valueOf(target), r = valueOf(replacement);
			if (t.Length == 0)
			{
				// Java inserts the replacement before every char and at the end.
				var sb = new global::System.Text.StringBuilder(r);
				foreach (char c in notNull(s))
				{
					sb.Append(c).Append(r);
				}
				return sb.ToString();
			}
			return notNull(s).Replace(t, r, global::System.StringComparison.Ordinal);
		}

		public static bool instancehelper_matches(string s, string regex)
		{
			// The pattern is read with .NET regex syntax, which differs from Java's in places,
			// such as having no possessive quantifiers.
			return Regex.IsMatch(notNull(s), "\\A(?:" + regex + ")\\z");
		}

		public static string instancehelper_replaceAll(string s, string regex, string replacement)
		{
			return new Regex(regex).Replace(notNull(s), netReplacement(replacement));
		}

		public static string instancehelper_replaceFirst(string s, string regex, string replacement)
		{
			return new Regex(regex).Replace(notNull(s), netReplacement(replacement), 1);
		}

		// Java's replacement syntax: "\x" is a literal x, "$n" a group; .NET only knows "$".
		private static string netReplacement(string replacement)
		{
			var sb = new global::System.Text.StringBuilder();
			for (int i = 0; i < replacement.Length; i++)
			{
				char c = replacement[i];
				// A trailing backslash stays literal, and .NET leaves "$" before a non-digit or an
				// absent group number as text; Java throws in all these cases.
				if (c == '\\' && i + 1 < replacement.Length)
				{
					c = replacement[++i];
					sb.Append(c == '$' ? "$$" : c.ToString());
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		public static string[] instancehelper_split(string s, string regex)
		{
			return instancehelper_split(s, regex, 0);
		}

		public static string[] instancehelper_split(string s, string regex, int limit)
		{
			notNull(s);
			var parts = new global::System.Collections.Generic.List<string>();
			int index = 0;
			Match m = new Regex(regex).Match(s);
			while (m.Success && (limit <= 0 || parts.Count < limit - 1))
			{
				// A zero-width match at the start gives no leading empty string.
				if (!(m.Index == 0 && m.Length == 0) && !(m.Length == 0 && m.Index >= s.Length))
				{
					parts.Add(s.Substring(index, m.Index - index));
					index = m.Index + m.Length;
				}
				m = m.NextMatch();
			}
			if (index == 0 && parts.Count == 0)
			{
				return new string[] { s };
			}
			parts.Add(s.Substring(index));
			if (limit == 0)
			{
				int n = parts.Count;
				while (n > 0 && parts[n - 1].Length == 0)
				{
					n--;
				}
				parts.RemoveRange(n, parts.Count - n);
			}
			return parts.ToArray();
		}

		public static char[] instancehelper_toCharArray(string s)
		{
			return notNull(s).ToCharArray();
		}

		public static string instancehelper_toUpperCase(string s)
		{
			// Uses the invariant culture, not Java's default locale, and maps char by char, so ß
			// stays ß where Java gives SS.
			return notNull(s).ToUpperInvariant();
		}

		public static string instancehelper_toLowerCase(string s)
		{
			return notNull(s).ToLowerInvariant();
		}

		public static int instancehelper_hashCode(string s)
		{
			int h = 0;
			foreach (char c in notNull(s))
			{
				h = unchecked(31 * h + c);
			}
			return h;
		}

		public static byte[] instancehelper_getBytes(string s)
		{
			return Charsets.defaultCharset().GetBytes(notNull(s));
		}

		public static byte[] instancehelper_getBytes(string s, string charsetName)
		{
			return Charsets.forName(charsetName).GetBytes(notNull(s));
		}

		public static string newhelper(string original)
		{
			return new string(original.ToCharArray());
		}

		public static string newhelper(char[] value)
		{
			return new string(value);
		}

		public static string newhelper(char[] value, int offset, int count)
		{
			return new string(value, offset, count);
		}

		public static string newhelper(byte[] bytes)
		{
			return Charsets.defaultCharset().GetString(bytes);
		}

		public static string newhelper(byte[] bytes, string charsetName)
		{
			return Charsets.forName(charsetName).GetString(bytes);
		}

		public static string valueOf(object obj)
		{
			switch (obj)
			{
				case null:
					return "null";
				case string s:
					return s;
				case bool b:
					return b ? "true" : "false";
				case double d:
					return Double.toString(d);
				case float f:
					return Double.toString(f);
				case char[] chars:
					// A char array passed as an object gives its chars' text; Java's
					// valueOf(Object) calls toString on the array, giving its type and hash.
					return new string(chars);
				case global::System.IFormattable formattable:
					return formattable.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture);
				default:
					return obj.ToString();
			}
		}

		public static string valueOf(bool b)
		{
			return b ? "true" : "false";
		}

		public static string valueOf(char c)
		{
			return c.ToString();
		}

		public static string valueOf(int i)
		{
			return i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string valueOf(long l)
		{
			return l.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string valueOf(double d)
		{
			return Double.toString(d);
		}

		public static string valueOf(char[] chars)
		{
			// A null array gives an empty string, as .NET's string constructor does; Java throws
			// NullPointerException.
			return new string(chars);
		}

		public static string format(string format, params object[] args)
		{
			return java.util.Formatter.format(null, format, args);
		}

		public static string format(java.util.Locale locale, string format, params object[] args)
		{
			return java.util.Formatter.format(locale, format, args);
		}
	}

	// Java charset names to .NET encodings; the default charset is UTF-8 as in Java 18 and later.
	internal static class Charsets
	{
		internal static global::System.Text.Encoding defaultCharset()
		{
			return new global::System.Text.UTF8Encoding(false);
		}

		internal static global::System.Text.Encoding forName(string name)
		{
			switch (name.ToUpperInvariant().Replace("_", "-"))
			{
				case "ISO-8859-1":
				case "ISO8859-1":
				case "LATIN1":
					return global::System.Text.Encoding.Latin1;
				case "UTF-8":
				case "UTF8":
					return defaultCharset();
				default:
					try
					{
						return global::System.Text.Encoding.GetEncoding(name);
					}
					catch (global::System.ArgumentException)
					{
						throw new java.io.UnsupportedEncodingException(name);
					}
			}
		}
	}
}
