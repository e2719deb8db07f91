// Stand-in for java.util.Formatter (Java class library): the format strings of String.format and
// printf: %[index$][flags][width][.precision]conversion with s S d x X o f e E c b B n % h.
using System.Globalization;
using System.Text.RegularExpressions;

namespace java.util
{
	public sealed class Formatter : java.lang.Object
	{
		private static readonly Regex spec = new Regex("%(\\d+\\$|<)?([-#+ 0,(]*)(\\d+)?(\\.\\d+)?([a-zA-Z%])");

		internal static string format(Locale locale, string format, object[] args)
		{
			// A null locale falls back to the default locale here, while Java applies no
			// localization at all for a null locale.
			CultureInfo culture = (locale ?? Locale.getDefault()).culture();
			var sb = new global::System.Text.StringBuilder();
			int pos = 0, ordinary = 0, last = -1;
			foreach (Match m in spec.Matches(format))
			{
				if (m.Index != pos)
				{
					checkNoPercent(format, pos, m.Index);
				}
				sb.Append(format, pos, m.Index - pos);
				pos = m.Index + m.Length;
				char conv = m.Groups[5].Value[0];
				string flags = m.Groups[2].Value;
				int width = m.Groups[3].Success ? int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture) : -1;
				int precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value.Substring(1), CultureInfo.InvariantCulture) : -1;
				if (conv == 'n')
				{
					sb.Append(java.lang.System.lineSeparator());
					continue;
				}
				if (conv == '%')
				{
					sb.Append(pad("%", width, flags));
					continue;
				}
				string index = m.Groups[1].Value;
				int argIndex = index == "<" ? last : (index.Length > 0 ? int.Parse(index.TrimEnd('$'), CultureInfo.InvariantCulture) - 1 : ordinary++);
				if (args == null || argIndex < 0 || argIndex >= args.Length)
				{
					// Java throws subclasses with these messages, such as
					// MissingFormatArgumentException here and IllegalFormatConversionException for
					// a wrong type; this stub throws only IllegalArgumentException.
					throw new java.lang.IllegalArgumentException("Format specifier '" + m.Value + "'");
				}
				last = argIndex;
				sb.Append(pad(convert(args[argIndex], conv, flags, precision, culture, m.Value), width, flags));
			}
			checkNoPercent(format, pos, format.Length);
			sb.Append(format, pos, format.Length - pos);
			return sb.ToString();
		}

		private static void checkNoPercent(string format, int from, int to)
		{
			int i = format.IndexOf('%', from, to - from);
			if (i >= 0)
			{
				throw new java.lang.IllegalArgumentException("Conversion = '" + (i + 1 < format.Length ? format[i + 1].ToString() : "%") + "'");
			}
		}

		private static string convert(object arg, char conv, string flags, int precision, CultureInfo culture, string specifier)
		{
			switch (char.ToLowerInvariant(conv))
			{
				case 's':
				{
					string s = java.lang.String.valueOf(arg);
					s = precision >= 0 && precision < s.Length ? s.Substring(0, precision) : s;
					return conv == 'S' ? s.ToUpperInvariant() : s;
				}
				case 'b':
				{
					string b = arg == null ? "false" : (arg is bool v ? java.lang.String.valueOf(v) : (arg is java.lang.Boolean jb ? jb.toString() : "true"));
					return conv == 'B' ? b.ToUpperInvariant() : b;
				}
				case 'h':
					return arg == null ? "null" : java.lang.Integer.toHexString(java.lang.Object.instancehelper_hashCode(arg));
				case 'c':
					return arg == null ? "null" : (arg is java.lang.Character c ? c.toString() : ((char)global::System.Convert.ToInt32(integral(arg, specifier))).ToString());
				case 'd':
				{
					if (arg == null)
					{
						return "null";
					}
					long v = integral(arg, specifier);
					string digits = global::System.Math.Abs((decimal)v).ToString(flags.Contains(',') ? "#,0" : "0", culture);
					return sign(v < 0, digits, flags);
				}
				case 'x':
				case 'o':
				{
					if (arg == null)
					{
						return "null";
					}
					long v = integral(arg, specifier);
					// Negative byte and short values print as 32-bit hex here, and negative int
					// values as 64-bit octal, where Java uses the argument's own width, so
					// (byte)-1 gives "ff" there.
					string text = conv == 'o' ? global::System.Convert.ToString(v, 8) : (arg is long || arg is java.lang.Long ? v.ToString("x") : ((int)v).ToString("x"));
					text = flags.Contains('#') ? (conv == 'o' ? "0" : "0x") + text : text;
					return conv == 'X' ? text.ToUpperInvariant() : text;
				}
				case 'f':
				case 'e':
				{
					if (arg == null)
					{
						return "null";
					}
					double d = arg is java.lang.Number n ? n.doubleValue() : global::System.Convert.ToDouble(arg, CultureInfo.InvariantCulture);
					if (double.IsNaN(d) || double.IsInfinity(d))
					{
						return double.IsNaN(d) ? "NaN" : (d > 0 ? "Infinity" : "-Infinity");
					}
					int p = precision < 0 ? 6 : precision;
					double abs = global::System.Math.Abs(d);
					string text;
					if (char.ToLowerInvariant(conv) == 'f')
					{
						// Doubles beyond the decimal range, such as 1e30, throw OverflowException
						// here, while Java prints them in full.
						text = ((decimal)abs).ToString((flags.Contains(',') ? "#,0" : "0") + (p > 0 ? "." + new string('0', p) : ""), culture);
					}
					else
					{
						text = abs.ToString((p > 0 ? "0." + new string('0', p) : "0") + "e+00", culture);
					}
					text = sign(d < 0, text, flags);
					return conv == 'E' ? text.ToUpperInvariant() : text;
				}
				default:
					throw new java.lang.IllegalArgumentException("Conversion = '" + conv + "'");
			}
		}

		private static long integral(object arg, string specifier)
		{
			switch (arg)
			{
				case java.lang.Integer i:
					return i.intValue();
				case java.lang.Long l:
					return l.longValue();
				case int _:
				case long _:
				case short _:
				case sbyte _:
				case byte _:
					return global::System.Convert.ToInt64(arg, CultureInfo.InvariantCulture);
				default:
					if (arg is java.lang.Number n && !(arg is java.lang.Double))
					{
						return n.longValue();
					}
					throw new java.lang.IllegalArgumentException(specifier + " != " + java.lang.Object.instancehelper_getClass(arg).getName());
			}
		}

		private static string sign(bool negative, string digits, string flags)
		{
			if (negative)
			{
				return flags.Contains('(') ? "(" + digits + ")" : "-" + digits;
			}
			return (flags.Contains('+') ? "+" : (flags.Contains(' ') ? " " : "")) + digits;
		}

		private static string pad(string text, int width, string flags)
		{
			if (width <= text.Length)
			{
				return text;
			}
			if (flags.Contains('-'))
			{
				return text.PadRight(width);
			}
			if (flags.Contains('0'))
			{
				int signLength = text.Length > 0 && "+- (".IndexOf(text[0]) >= 0 ? 1 : 0;
				return text.Substring(0, signLength) + new string('0', width - text.Length) + text.Substring(signLength);
			}
			return text.PadLeft(width);
		}
	}
}
