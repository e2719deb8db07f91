// Stand-in for java.text.DecimalFormat (Java class library): the pattern's integer/fraction digit counts and
// grouping ("#,##0.00", "#.################") applied with the given symbols.
namespace java.text
{
	public class DecimalFormat : NumberFormat
	{
		public DecimalFormat() : this("#,##0.###") { }
		public DecimalFormat(string pattern) : this(pattern, new DecimalFormatSymbols()) { }

		public DecimalFormat(string pattern, DecimalFormatSymbols symbols)
		{
			this.symbols = symbols;
			applyPattern(pattern);
		}

		public virtual void applyPattern(string pattern)
		{
			string p = pattern.Split(';')[0];
			int dot = p.IndexOf('.');
			string intPart = dot < 0 ? p : p.Substring(0, dot);
			string fracPart = dot < 0 ? "" : p.Substring(dot + 1);
			groupingUsed = intPart.IndexOf(',') >= 0;
			minimumIntegerDigits = intPart.Split('0').Length - 1;
			minimumFractionDigits = fracPart.Split('0').Length - 1;
			maximumFractionDigits = minimumFractionDigits + fracPart.Split('#').Length - 1;
		}

		// Declared here too, so that a long or double argument is not taken by format(object).
		public override string format(long number) => base.format(number);

		public override string format(double number) => base.format(number);

		public override string format(object number)
		{
			if (number is long || number is int)
			{
				return base.format(global::System.Convert.ToInt64(number));
			}
			java.lang.Number n = (java.lang.Number)number;
			return n is java.lang.Integer || n is java.lang.Long ? format(n.longValue()) : format(n.doubleValue());
		}

		public virtual void setDecimalFormatSymbols(DecimalFormatSymbols s) { symbols = s; }
		public virtual DecimalFormatSymbols getDecimalFormatSymbols() => symbols;
	}
}
