// Stand-in for java.util.GregorianCalendar (Java class library): the calendar Calendar.getInstance gives.
namespace java.util
{
	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar()
		{
		}

		public GregorianCalendar(Locale locale)
		{
		}

		public GregorianCalendar(int year, int month, int dayOfMonth)
			: this(year, month, dayOfMonth, 0, 0, 0)
		{
		}

		public GregorianCalendar(int year, int month, int dayOfMonth, int hourOfDay, int minute)
			: this(year, month, dayOfMonth, hourOfDay, minute, 0)
		{
		}

		public GregorianCalendar(int year, int month, int dayOfMonth, int hourOfDay, int minute, int second)
		{
			clear();
			set(year, month, dayOfMonth, hourOfDay, minute, second);
		}

		/// <summary>
		/// Java counts years before the 1582 cutover as Julian (1500 is leap there, not here) and
		/// accepts any year; .NET throws outside 1 to 9999.
		/// </summary>
		public virtual bool isLeapYear(int year)
		{
			return global::System.DateTime.IsLeapYear(year);
		}
	}
}
