// Stand-in for java.lang.Long (Java class library): the boxed long; also holds the digit parser that
// Integer shares (sign, radix, Character.digit, NumberFormatException as Java words it).
namespace java.lang
{
	public sealed class Long : Number, Comparable
	{
		public const long MIN_VALUE = long.MinValue;

		public const long MAX_VALUE = long.MaxValue;

		private readonly long value;

		public Long(long value)
		{
			this.value = value;
		}

		public Long(string s)
			: this(parseLong(s))
		{
		}

		/// <summary>
		/// Each call makes a new object, whereas Java returns cached instances for -128 to 127.
		/// </summary>
		public static Long valueOf(long l)
		{
			return new Long(l);
		}

		public static Long valueOf(string s)
		{
			return new Long(parseLong(s));
		}

		public static long parseLong(string s)
		{
			return parse(s, 10, long.MinValue, long.MaxValue);
		}

		public static long parseLong(string s, int radix)
		{
			return parse(s, radix, long.MinValue, long.MaxValue);
		}

		internal static long parse(string s, int radix, long min, long max)
		{
			if (s == null)
			{
				throw new NumberFormatException("null");
			}
			int i = 0;
			bool negative = false;
			if (s.Length > 0 && (s[0] == '-' || s[0] == '+'))
			{
				negative = s[0] == '-';
				i = 1;
			}
			if (i >= s.Length)
			{
				throw NumberFormatException.forInputString(s);
			}
			global::System.Numerics.BigInteger result = 0;
			for (; i < s.Length; i++)
			{
				int digit = Character.digit(s[i], radix);
				if (digit < 0)
				{
					throw NumberFormatException.forInputString(s);
				}
				result = result * radix + digit;
				if (result > (global::System.Numerics.BigInteger)max + 1)
				{
					throw NumberFormatException.forInputString(s);
				}
			}
			if (negative)
			{
				result = -result;
			}
			if (result < min || result > max)
			{
				throw NumberFormatException.forInputString(s);
			}
			return (long)result;
		}

		public static string toString(long l)
		{
			return String.valueOf(l);
		}

		public static string toString(long l, int radix)
		{
			if (radix < 2 || radix > 36)
			{
				radix = 10;
			}
			if (l == 0)
			{
				return "0";
			}
			var digits = new global::System.Text.StringBuilder();
			global::System.Numerics.BigInteger n = global::System.Numerics.BigInteger.Abs(l);
			while (n > 0)
			{
				digits.Insert(0, Character.forDigit((int)(n % radix), radix));
				n /= radix;
			}
			return (l < 0 ? "-" : "") + digits;
		}

		public static int compare(long x, long y)
		{
			return x < y ? -1 : (x == y ? 0 : 1);
		}

		public override int intValue()
		{
			return (int)value;
		}

		public override long longValue()
		{
			return value;
		}

		public override double doubleValue()
		{
			return value;
		}

		public int compareTo(object other)
		{
			return compare(value, ((Long)other).value);
		}

		public override bool equals(object obj)
		{
			return obj is Long other && other.value == value;
		}

		public override int hashCode()
		{
			return (int)(value ^ (long)((ulong)value >> 32));
		}

		public override string toString()
		{
			return String.valueOf(value);
		}
	}
}
