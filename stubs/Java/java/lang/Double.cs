// Stand-in for java.lang.Double (Java class library): the boxed double, with Java's text form
// ("1.0", "1.0E7", shortest digits that read back the same) and parseDouble.
using System.Globalization;

namespace java.lang
{
	public sealed class Double : Number, Comparable
	{
		public const double MAX_VALUE = double.MaxValue;

		public const double MIN_VALUE = double.Epsilon;

		private readonly double value;

		public Double(double value)
		{
			this.value = value;
		}

		public Double(string s)
			: this(parseDouble(s))
		{
		}

		public static Double valueOf(double d)
		{
			return new Double(d);
		}

		public static Double valueOf(string s)
		{
			return new Double(parseDouble(s));
		}

		/// <summary>
		/// Hexadecimal forms such as "0x1p3", which Java accepts, throw here.
		/// </summary>
		public static double parseDouble(string s)
		{
			if (s == null)
			{
				throw new NullPointerException();
			}
			string t = String.instancehelper_trim(s);
			if (t.Length > 0 && "dDfF".IndexOf(t[t.Length - 1]) >= 0)
			{
				t = t.Substring(0, t.Length - 1);
			}
			string unsigned = t.TrimStart('+', '-');
			if (unsigned == "NaN" || unsigned == "Infinity")
			{
				return unsigned == "NaN" ? double.NaN : (t[0] == '-' ? double.NegativeInfinity : double.PositiveInfinity);
			}
			if (unsigned.Length == 0 || !char.IsDigit(unsigned[0]) && unsigned[0] != '.' || !double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			return d;
		}

		public static string toString(double d)
		{
			if (double.IsNaN(d))
			{
				return "NaN";
			}
			if (double.IsInfinity(d))
			{
				return d > 0 ? "Infinity" : "-Infinity";
			}
			if (d == 0)
			{
				return 1 / d < 0 ? "-0.0" : "0.0";
			}
			double abs = global::System.Math.Abs(d);
			if (abs >= 1e-3 && abs < 1e7)
			{
				string plain = d.ToString("R", CultureInfo.InvariantCulture);
				if (plain.Contains('E'))
				{
					plain = d.ToString("F20", CultureInfo.InvariantCulture).TrimEnd('0');
				}
				return plain.Contains('.') ? plain : plain + ".0";
			}
			// Computerized scientific notation: one digit, a point, at least one digit, "E", exponent.
			string e = d.ToString("E16", CultureInfo.InvariantCulture);
			string r = d.ToString("R", CultureInfo.InvariantCulture);
			int exponent = int.Parse(e.Substring(e.IndexOf('E') + 1), CultureInfo.InvariantCulture);
			string digits = r.Split('E')[0].Replace("-", "").Replace(".", "").TrimStart('0').TrimEnd('0');
			if (digits.Length == 0)
			{
				digits = "0";
			}
			return (d < 0 ? "-" : "") + digits[0] + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + exponent;
		}

		/// <summary>
		/// double.CompareTo puts NaN below every number and treats -0.0 as equal to 0.0, whereas
		/// Java's Double.compare puts NaN above positive infinity and -0.0 below 0.0.
		/// </summary>
		public static int compare(double x, double y)
		{
			return x.CompareTo(y);
		}

		public static bool isInfinite(double d)
		{
			return double.IsInfinity(d);
		}

		public bool isNaN()
		{
			return double.IsNaN(value);
		}

		public bool isInfinite()
		{
			return double.IsInfinity(value);
		}

		public static bool isNaN(double d)
		{
			return double.IsNaN(d);
		}

		public override int intValue()
		{
			return IKVM.Runtime.ByteCodeHelper.d2i(value);
		}

		public override long longValue()
		{
			return IKVM.Runtime.ByteCodeHelper.d2l(value);
		}

		public override double doubleValue()
		{
			return value;
		}

		public int compareTo(object other)
		{
			return compare(value, ((Double)other).value);
		}

		/// <summary>
		/// 0.0 and -0.0 are equal here, unlike Java's equals, which compares bits.
		/// </summary>
		public override bool equals(object obj)
		{
			return obj is Double other && other.value.Equals(value);
		}

		public override int hashCode()
		{
			long bits = global::System.BitConverter.DoubleToInt64Bits(value);
			return (int)(bits ^ (long)((ulong)bits >> 32));
		}

		public override string toString()
		{
			return toString(value);
		}
	}
}
