// Stand-in for java.math.BigDecimal (Java class library): an unscaled integer and a scale, built from the exact
// binary value of a double as Java does; setScale with Java's rounding modes; toString in Java's form.
using BigInteger = System.Numerics.BigInteger;

namespace java.math
{
	public class BigDecimal : java.lang.Number
	{
		public const int ROUND_UP = 0;
		public const int ROUND_DOWN = 1;
		public const int ROUND_CEILING = 2;
		public const int ROUND_FLOOR = 3;
		public const int ROUND_HALF_UP = 4;
		public const int ROUND_HALF_DOWN = 5;
		public const int ROUND_HALF_EVEN = 6;

		private readonly BigInteger unscaled;
		private readonly int scale;

		private BigDecimal(BigInteger unscaled, int scale)
		{
			this.unscaled = unscaled;
			this.scale = scale;
		}

		public BigDecimal(double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d)) throw new java.lang.NumberFormatException("Infinite or NaN");
			long bits = global::System.BitConverter.DoubleToInt64Bits(d);
			int sign = bits < 0 ? -1 : 1;
			int exponent = (int)((bits >> 52) & 0x7FF);
			long mantissa = bits & 0xFFFFFFFFFFFFFL;
			if (exponent == 0) exponent++; else mantissa |= 1L << 52;
			exponent -= 1075;
			BigInteger m = new BigInteger(mantissa) * sign;
			if (m.IsZero) { unscaled = BigInteger.Zero; scale = 0; return; }
			while (exponent < 0 && m.IsEven) { m /= 2; exponent++; }
			if (exponent >= 0) { unscaled = m * BigInteger.Pow(2, exponent); scale = 0; }
			else { unscaled = m * BigInteger.Pow(5, -exponent); scale = -exponent; }
		}

		public BigDecimal(string s)
		{
			// Trims whitespace, which Java rejects; a bad exponent such as "1e" throws
			// FormatException, not NumberFormatException.
			string t = s.Trim();
			int e = 0;
			int ei = t.IndexOfAny(new[] { 'e', 'E' });
			if (ei >= 0) { e = int.Parse(t.Substring(ei + 1), global::System.Globalization.CultureInfo.InvariantCulture); t = t.Substring(0, ei); }
			int dot = t.IndexOf('.');
			string digits = dot < 0 ? t : t.Remove(dot, 1);
			if (!BigInteger.TryParse(digits, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out unscaled))
				throw new java.lang.NumberFormatException(s);
			scale = (dot < 0 ? 0 : t.Length - dot - 1) - e;
		}

		public virtual int signum() => unscaled.Sign;

		public virtual int getScale() => scale;

		public virtual BigDecimal setScale(int newScale, int roundingMode)
		{
			if (newScale >= scale) return new BigDecimal(unscaled * BigInteger.Pow(10, newScale - scale), newScale);
			BigInteger divisor = BigInteger.Pow(10, scale - newScale);
			BigInteger q = BigInteger.DivRem(BigInteger.Abs(unscaled), divisor, out BigInteger r);
			int sign = unscaled.Sign;
			if (!r.IsZero)
			{
				int half = (r * 2).CompareTo(divisor);
				bool up;
				switch (roundingMode)
				{
					case ROUND_UP: up = true; break;
					case ROUND_DOWN: up = false; break;
					case ROUND_CEILING: up = sign > 0; break;
					case ROUND_FLOOR: up = sign < 0; break;
					case ROUND_HALF_UP: up = half >= 0; break;
					case ROUND_HALF_DOWN: up = half > 0; break;
					case ROUND_HALF_EVEN: up = half > 0 || (half == 0 && !q.IsEven); break;
					// Java's ROUND_UNNECESSARY (7) lands here as IllegalArgumentException; Java
					// throws ArithmeticException when rounding is needed.
					default: throw new java.lang.IllegalArgumentException("Invalid rounding mode");
				}
				if (up) q += 1;
			}
			return new BigDecimal(q * sign, newScale);
		}

		public override double doubleValue() => double.Parse(toString(), global::System.Globalization.CultureInfo.InvariantCulture);
		/// <summary>
		/// A negative scale is ignored, so 1E+3 gives 1, not Java's 1000; past the long range this
		/// throws OverflowException instead of keeping the low 64 bits.
		/// </summary>
		public override long longValue() => (long)(unscaled / BigInteger.Pow(10, global::System.Math.Max(scale, 0)));
		public override int intValue() => (int)longValue();

		public override string toString()
		{
			string digits = BigInteger.Abs(unscaled).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
			string sign = unscaled.Sign < 0 ? "-" : "";
			if (scale == 0) return sign + digits;
			long adjusted = digits.Length - 1L - scale;
			if (scale > 0 && adjusted >= -6)
			{
				if (digits.Length <= scale) digits = new string('0', scale - digits.Length + 1) + digits;
				return sign + digits.Substring(0, digits.Length - scale) + "." + digits.Substring(digits.Length - scale);
			}
			string mant = digits.Length > 1 ? digits.Substring(0, 1) + "." + digits.Substring(1) : digits;
			return sign + mant + "E" + (adjusted >= 0 ? "+" : "") + adjusted;
		}

		public override bool equals(object o) => o is BigDecimal b && b.unscaled == unscaled && b.scale == scale;
		public override int hashCode() => 31 * unscaled.GetHashCode() + scale;
	}
}
