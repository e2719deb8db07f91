// Stand-in for java.text.DateFormat (Java class library): formats and parses dates with a Calendar
// whose leniency decides whether out-of-range fields roll over or are rejected.
namespace java.text
{
	public abstract class DateFormat : java.lang.Object
	{
		protected java.util.Calendar calendar = new java.util.GregorianCalendar();

		public abstract string format(java.util.Date date);

		/// <summary>Reads a date from the start of the text; text after it is ignored, as in Java.</summary>
		public virtual java.util.Date parse(string source)
		{
			java.util.Date result = parse(source, out int errorIndex);
			if (result == null)
			{
				throw new ParseException("Unparseable date: \"" + source + "\"", errorIndex);
			}
			return result;
		}

		internal abstract java.util.Date parse(string source, out int errorIndex);

		public virtual void setLenient(bool lenient)
		{
			calendar.setLenient(lenient);
		}

		public virtual bool isLenient()
		{
			return calendar.isLenient();
		}

		public virtual java.util.Calendar getCalendar()
		{
			return calendar;
		}
	}
}
