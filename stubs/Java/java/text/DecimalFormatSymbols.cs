// Stand-in for java.text.DecimalFormatSymbols (Java class library): decimal and grouping separators of a locale.
namespace java.text
{
	public class DecimalFormatSymbols : java.lang.Object
	{
		private char decimalSeparator = '.';
		private char groupingSeparator = ',';

		public DecimalFormatSymbols() : this(java.util.Locale.getDefault()) { }

		public DecimalFormatSymbols(java.util.Locale locale)
		{
			// Only German changes the separators here; Java takes both from each locale's data.
			if (locale.getLanguage() == "de")
			{
				decimalSeparator = ',';
				groupingSeparator = '.';
			}
		}

		public virtual char getDecimalSeparator() => decimalSeparator;
		public virtual void setDecimalSeparator(char c) { decimalSeparator = c; }
		public virtual char getGroupingSeparator() => groupingSeparator;
		public virtual void setGroupingSeparator(char c) { groupingSeparator = c; }
	}
}
