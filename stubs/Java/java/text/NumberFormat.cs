// Stand-in for java.text.NumberFormat (Java class library): number text with minimum/maximum fraction digits and
// grouping, rounding half-even as Java does; getNumberInstance is "#,##0.###" in the locale's symbols.
namespace java.text
{
	public abstract class NumberFormat : Format
	{
		protected int minimumFractionDigits;
		protected int maximumFractionDigits = 3;
		protected int minimumIntegerDigits = 1;
		protected bool groupingUsed;
		protected DecimalFormatSymbols symbols = new DecimalFormatSymbols();

		public static NumberFormat getNumberInstance() => new DecimalFormat("#,##0.###");
		public static NumberFormat getNumberInstance(java.util.Locale locale) => new DecimalFormat("#,##0.###", new DecimalFormatSymbols(locale));
		public static NumberFormat getInstance() => getNumberInstance();

		public virtual void setMinimumFractionDigits(int n)
		{
			minimumFractionDigits = global::System.Math.Max(0, n);
			if (maximumFractionDigits < minimumFractionDigits) maximumFractionDigits = minimumFractionDigits;
		}

		public virtual void setMaximumFractionDigits(int n)
		{
			maximumFractionDigits = global::System.Math.Max(0, n);
			if (minimumFractionDigits > maximumFractionDigits) minimumFractionDigits = maximumFractionDigits;
		}

		public virtual int getMinimumFractionDigits() => minimumFractionDigits;
		public virtual int getMaximumFractionDigits() => maximumFractionDigits;
		public virtual void setGroupingUsed(bool b) { groupingUsed = b; }
		public virtual bool isGroupingUsed() => groupingUsed;

		public virtual string format(long number) => format((double)number);

		public virtual string format(double number)
		{
			if (double.IsNaN(number)) return "\uFFFD";
			if (double.IsInfinity(number)) return (number < 0 ? "-" : "") + "\u221E";
			decimal d;
			// Values beyond decimal's range come back in round-trip form, without grouping or
			// symbols, where Java writes every digit.
			try { d = (decimal)number; }
			catch (global::System.OverflowException) { return number.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture); }
			d = global::System.Math.Round(d, global::System.Math.Min(maximumFractionDigits, 28), global::System.MidpointRounding.ToEven);
			var nfi = new global::System.Globalization.NumberFormatInfo
			{
				NumberDecimalSeparator = symbols.getDecimalSeparator().ToString(),
				NumberGroupSeparator = symbols.getGroupingSeparator().ToString(),
				NegativeSign = "-",
			};
			// Grouping is always by three digits here; Java takes the group size from the pattern.
			string pattern = (groupingUsed ? "#,##" : "") + new string('0', global::System.Math.Max(minimumIntegerDigits, 0)).PadLeft(1, '#')
				+ (maximumFractionDigits > 0 ? "." + new string('0', minimumFractionDigits) + new string('#', maximumFractionDigits - minimumFractionDigits) : "");
			string s = d.ToString(pattern, nfi);
			return s == "-0" ? "-0" : s;
		}

		public virtual java.lang.Number parse(string text)
		{
			string t = text.Replace(symbols.getGroupingSeparator().ToString(), "").Replace(symbols.getDecimalSeparator(), '.');
			// Trailing text makes this throw; Java parses the leading number and ignores the rest.
			if (!double.TryParse(t, global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out double v))
				throw new ParseException("Unparseable number: \"" + text + "\"", 0);
			if (v == global::System.Math.Floor(v) && global::System.Math.Abs(v) < long.MaxValue) return java.lang.Long.valueOf((long)v);
			return java.lang.Double.valueOf(v);
		}
	}
}
