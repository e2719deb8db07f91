// Stand-in for java.lang.Integer (Java class library): the boxed int, with Java's parsing (sign,
// radix, NumberFormatException) and text forms.
namespace java.lang
{
	public sealed class Integer : Number, Comparable
	{
		public const int MIN_VALUE = int.MinValue;

		public const int MAX_VALUE = int.MaxValue;

		private readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public Integer(string s)
		{
			value = parseInt(s, 10);
		}

		/// <summary>
		/// Each call makes a new object, whereas Java's valueOf returns cached instances for -128
		/// to 127, so == on two results can differ.
		/// </summary>
		public static Integer valueOf(int i)
		{
			return new Integer(i);
		}

		public static Integer valueOf(string s)
		{
			return new Integer(parseInt(s, 10));
		}

		public static Integer valueOf(string s, int radix)
		{
			return new Integer(parseInt(s, radix));
		}

		public static int parseInt(string s)
		{
			return parseInt(s, 10);
		}

		public static int parseInt(string s, int radix)
		{
			long result = Long.parse(s, radix, int.MinValue, int.MaxValue);
			return (int)result;
		}

		public static string toString(int i)
		{
			return String.valueOf(i);
		}

		public static string toString(int i, int radix)
		{
			return Long.toString(i, radix);
		}

		public static string toHexString(int i)
		{
			return global::System.Convert.ToString(i, 16);
		}

		public static string toOctalString(int i)
		{
			return global::System.Convert.ToString(i, 8);
		}

		public static string toBinaryString(int i)
		{
			return global::System.Convert.ToString(i, 2);
		}

		public static int compare(int x, int y)
		{
			return x < y ? -1 : (x == y ? 0 : 1);
		}

		public override int intValue()
		{
			return value;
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
			return compare(value, ((Integer)other).value);
		}

		public override bool equals(object obj)
		{
			return obj is Integer other && other.value == value;
		}

		public override int hashCode()
		{
			return value;
		}

		public override string toString()
		{
			return String.valueOf(value);
		}
	}
}
