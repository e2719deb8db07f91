// Stand-in for java.text.DecimalFormat (Java class library): integer patterns of '0' and '#'
// digits, e.g. "00" pads to two digits.
namespace java.text
{
	public class DecimalFormat : java.lang.Object
	{
		private readonly string pattern;

		public DecimalFormat(string pattern)
		{
			this.pattern = pattern;
		}

		public string format(object number)
		{
			return format(number is java.lang.Number n ? n.longValue() : global::System.Convert.ToInt64(number));
		}

		public string format(long number)
		{
			return number.ToString(pattern, global::System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
