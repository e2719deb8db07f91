// Stand-in for java.util.Calendar (Java class library): Java's field numbers, months from 0, lenient
// field arithmetic (set() is resolved when a value is read, so set(MONTH) then set(DATE) act together),
// add() keeping the day within the month, and a non-lenient mode that rejects out-of-range fields.
// Times are in the machine's local time zone.
namespace java.util
{
	public abstract class Calendar : java.lang.Object, java.lang.Comparable, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		public const int ERA = 0, YEAR = 1, MONTH = 2, WEEK_OF_YEAR = 3, WEEK_OF_MONTH = 4, DATE = 5, DAY_OF_MONTH = 5,
			DAY_OF_YEAR = 6, DAY_OF_WEEK = 7, DAY_OF_WEEK_IN_MONTH = 8, AM_PM = 9, HOUR = 10, HOUR_OF_DAY = 11,
			MINUTE = 12, SECOND = 13, MILLISECOND = 14, ZONE_OFFSET = 15, DST_OFFSET = 16, FIELD_COUNT = 17;

		public const int JANUARY = 0, FEBRUARY = 1, MARCH = 2, APRIL = 3, MAY = 4, JUNE = 5, JULY = 6, AUGUST = 7,
			SEPTEMBER = 8, OCTOBER = 9, NOVEMBER = 10, DECEMBER = 11;

		public const int SUNDAY = 1, MONDAY = 2, TUESDAY = 3, WEDNESDAY = 4, THURSDAY = 5, FRIDAY = 6, SATURDAY = 7;

		public const int AM = 0, PM = 1;

		private static readonly string[] fieldNames = { "ERA", "YEAR", "MONTH", "WEEK_OF_YEAR", "WEEK_OF_MONTH", "DAY_OF_MONTH", "DAY_OF_YEAR", "DAY_OF_WEEK", "DAY_OF_WEEK_IN_MONTH", "AM_PM", "HOUR", "HOUR_OF_DAY", "MINUTE", "SECOND", "MILLISECOND", "ZONE_OFFSET", "DST_OFFSET" };

		private int[] fields = new int[FIELD_COUNT];

		// When each field was last set (0 = never, 1 = computed from the time, larger = set later).
		private int[] stamp = new int[FIELD_COUNT];

		private int nextStamp = 2;

		private long time;

		private bool isTimeSet;

		private bool lenient = true;

		protected Calendar()
		{
			setTimeInMillis(java.lang.System.currentTimeMillis());
		}

		public static Calendar getInstance()
		{
			return new GregorianCalendar();
		}

		/// <summary>
		/// The locale is ignored here, while Java uses it for week rules such as the first day of
		/// the week, and for a few locales gives a non-Gregorian calendar.
		/// </summary>
		public static Calendar getInstance(Locale locale)
		{
			return new GregorianCalendar();
		}

		internal static global::System.DateTime toLocal(long millis)
		{
			return global::System.TimeZoneInfo.ConvertTimeFromUtc(global::System.DateTime.UnixEpoch.AddMilliseconds(millis), global::System.TimeZoneInfo.Local);
		}

		internal static long fromLocal(global::System.DateTime local)
		{
			global::System.TimeSpan offset = global::System.TimeZoneInfo.Local.GetUtcOffset(global::System.DateTime.SpecifyKind(local, global::System.DateTimeKind.Unspecified));
			return (long)(local - global::System.DateTime.UnixEpoch - offset).TotalMilliseconds;
		}

		internal static string zoneName(long millis)
		{
			int minutes = (int)global::System.TimeZoneInfo.Local.GetUtcOffset(global::System.DateTime.UnixEpoch.AddMilliseconds(millis)).TotalMinutes;
			return minutes == 0 ? "UTC" : "GMT" + (minutes < 0 ? "-" : "+") + (global::System.Math.Abs(minutes) / 60).ToString("00") + ":" + (global::System.Math.Abs(minutes) % 60).ToString("00");
		}

		public virtual int get(int field)
		{
			complete();
			return fields[field];
		}

		public virtual void set(int field, int value)
		{
			if (isTimeSet && stamp[YEAR] == 0)
			{
				computeFields();
			}
			fields[field] = value;
			stamp[field] = nextStamp++;
			isTimeSet = false;
		}

		public void set(int year, int month, int date)
		{
			set(YEAR, year);
			set(MONTH, month);
			set(DATE, date);
		}

		public void set(int year, int month, int date, int hourOfDay, int minute)
		{
			set(year, month, date);
			set(HOUR_OF_DAY, hourOfDay);
			set(MINUTE, minute);
		}

		public void set(int year, int month, int date, int hourOfDay, int minute, int second)
		{
			set(year, month, date, hourOfDay, minute);
			set(SECOND, second);
		}

		public void clear()
		{
			fields = new int[FIELD_COUNT];
			stamp = new int[FIELD_COUNT];
			isTimeSet = false;
		}

		public bool isSet(int field)
		{
			return stamp[field] != 0;
		}

		public virtual void add(int field, int amount)
		{
			if (amount == 0)
			{
				return;
			}
			complete();
			global::System.DateTime local = toLocal(time);
			switch (field)
			{
				case YEAR:
					local = local.AddYears(amount);
					break;
				case MONTH:
					local = local.AddMonths(amount);
					break;
				case DATE:
				case DAY_OF_YEAR:
				case DAY_OF_WEEK:
					local = local.AddDays(amount);
					break;
				case WEEK_OF_YEAR:
				case WEEK_OF_MONTH:
				case DAY_OF_WEEK_IN_MONTH:
					local = local.AddDays(7.0 * amount);
					break;
				case AM_PM:
					setTimeInMillis(time + amount * 43200000L);
					return;
				case HOUR:
				case HOUR_OF_DAY:
					setTimeInMillis(time + amount * 3600000L);
					return;
				case MINUTE:
					setTimeInMillis(time + amount * 60000L);
					return;
				case SECOND:
					setTimeInMillis(time + amount * 1000L);
					return;
				case MILLISECOND:
					setTimeInMillis(time + amount);
					return;
				default:
					throw new java.lang.IllegalArgumentException();
			}
			setTimeInMillis(fromLocal(local));
		}

		public virtual int getActualMaximum(int field)
		{
			complete();
			switch (field)
			{
				case DATE:
					return global::System.DateTime.DaysInMonth(fields[YEAR], fields[MONTH] + 1);
				case DAY_OF_YEAR:
					return global::System.DateTime.IsLeapYear(fields[YEAR]) ? 366 : 365;
				// Other fields give the fixed maximum, so WEEK_OF_YEAR is always 53 here, where
				// Java gives 52 or 53 depending on the year.
				default:
					return getMaximum(field);
			}
		}

		public virtual int getActualMinimum(int field)
		{
			return getMinimum(field);
		}

		public virtual int getMaximum(int field)
		{
			int[] max = { 1, 292278994, 11, 53, 6, 31, 366, 7, 6, 1, 11, 23, 59, 59, 999, 50400000, 7200000 };
			return max[field];
		}

		public virtual int getMinimum(int field)
		{
			int[] min = { 0, 1, 0, 1, 0, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, -46800000, 0 };
			return min[field];
		}

		public Date getTime()
		{
			return new Date(getTimeInMillis());
		}

		public void setTime(Date date)
		{
			setTimeInMillis(date.getTime());
		}

		public virtual long getTimeInMillis()
		{
			complete();
			return time;
		}

		public virtual void setTimeInMillis(long millis)
		{
			time = millis;
			isTimeSet = true;
			computeFields();
		}

		public void setLenient(bool lenient)
		{
			this.lenient = lenient;
		}

		public bool isLenient()
		{
			return lenient;
		}

		public virtual bool before(object when)
		{
			return when is Calendar c && getTimeInMillis() < c.getTimeInMillis();
		}

		public virtual bool after(object when)
		{
			return when is Calendar c && getTimeInMillis() > c.getTimeInMillis();
		}

		public virtual int compareTo(object other)
		{
			return java.lang.Long.compare(getTimeInMillis(), ((Calendar)other).getTimeInMillis());
		}

		public override bool equals(object obj)
		{
			// Java also compares the time zone and week settings; this stub has neither.
			return obj is Calendar c && c.getTimeInMillis() == getTimeInMillis() && c.lenient == lenient;
		}

		public override int hashCode()
		{
			long t = getTimeInMillis();
			return (int)t ^ (int)(t >> 32) ^ (lenient ? 1 : 0);
		}

		public new virtual object clone()
		{
			Calendar copy = (Calendar)MemberwiseClone();
			copy.fields = (int[])fields.Clone();
			copy.stamp = (int[])stamp.Clone();
			return copy;
		}

		private void complete()
		{
			if (!isTimeSet)
			{
				computeTime();
				isTimeSet = true;
				computeFields();
			}
		}

		private int field(int f, int def)
		{
			return stamp[f] == 0 ? def : fields[f];
		}

		// Fields to time: the most recently set of DAY_OF_YEAR and (MONTH, DATE) decides the day;
		// HOUR with AM_PM counts when set after HOUR_OF_DAY. Out-of-range values roll over unless non-lenient.
		private void computeTime()
		{
			// Only year, month, date, DAY_OF_YEAR and the time fields count, so a set DAY_OF_WEEK,
			// DAY_OF_WEEK_IN_MONTH or week field leaves the time unchanged, unlike Java, which
			// moves to that weekday or week.
			int year = field(YEAR, 1970), month = field(MONTH, 0), date = field(DATE, 1);
			bool byDayOfYear = stamp[DAY_OF_YEAR] > global::System.Math.Max(stamp[DATE], stamp[MONTH]);
			int hour = global::System.Math.Max(stamp[HOUR], stamp[AM_PM]) > stamp[HOUR_OF_DAY] ? field(AM_PM, 0) * 12 + field(HOUR, 0) : field(HOUR_OF_DAY, 0);
			int minute = field(MINUTE, 0), second = field(SECOND, 0), millis = field(MILLISECOND, 0);
			if (!lenient)
			{
				validate(YEAR, year, 1, 292278994);
				validate(MONTH, month, 0, 11);
				validate(DATE, date, 1, global::System.DateTime.DaysInMonth(year, global::System.Math.Clamp(month, 0, 11) + 1));
				validate(HOUR_OF_DAY, field(HOUR_OF_DAY, 0), 0, 23);
				validate(HOUR, field(HOUR, 0), 0, 11);
				validate(AM_PM, field(AM_PM, 0), 0, 1);
				validate(MINUTE, minute, 0, 59);
				validate(SECOND, second, 0, 59);
				validate(MILLISECOND, millis, 0, 999);
				if (byDayOfYear)
				{
					validate(DAY_OF_YEAR, fields[DAY_OF_YEAR], 1, global::System.DateTime.IsLeapYear(year) ? 366 : 365);
				}
			}
			year += floorDiv(month, 12);
			month = month - floorDiv(month, 12) * 12;
			// System.DateTime takes only years 1 to 9999, so other years throw
			// ArgumentOutOfRangeException, where Java reaches year 292278994 and counts years
			// before 1 as BC.
			global::System.DateTime local = new global::System.DateTime(year, 1, 1);
			local = byDayOfYear ? local.AddDays(fields[DAY_OF_YEAR] - 1) : local.AddMonths(month).AddDays(date - 1);
			local = local.AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(millis);
			time = fromLocal(local);
		}

		private void validate(int f, int value, int min, int max)
		{
			if (stamp[f] > 1 && (value < min || value > max))
			{
				throw new java.lang.IllegalArgumentException(fieldNames[f]);
			}
		}

		private static int floorDiv(int a, int b)
		{
			return (int)global::System.Math.Floor((double)a / b);
		}

		private void computeFields()
		{
			global::System.DateTime local = toLocal(time);
			fields[ERA] = 1;
			fields[YEAR] = local.Year;
			fields[MONTH] = local.Month - 1;
			fields[DATE] = local.Day;
			fields[DAY_OF_YEAR] = local.DayOfYear;
			// WEEK_OF_YEAR and WEEK_OF_MONTH are never computed, so get gives 0 or the last value
			// set, unlike Java, which derives them from the date.
			fields[DAY_OF_WEEK] = (int)local.DayOfWeek + 1;
			fields[DAY_OF_WEEK_IN_MONTH] = (local.Day - 1) / 7 + 1;
			fields[HOUR_OF_DAY] = local.Hour;
			fields[AM_PM] = local.Hour / 12;
			fields[HOUR] = local.Hour % 12;
			fields[MINUTE] = local.Minute;
			fields[SECOND] = local.Second;
			fields[MILLISECOND] = local.Millisecond;
			fields[ZONE_OFFSET] = (int)global::System.TimeZoneInfo.Local.BaseUtcOffset.TotalMilliseconds;
			fields[DST_OFFSET] = (int)(global::System.TimeZoneInfo.Local.GetUtcOffset(local) - global::System.TimeZoneInfo.Local.BaseUtcOffset).TotalMilliseconds;
			for (int i = 0; i < FIELD_COUNT; i++)
			{
				stamp[i] = 1;
			}
		}

		/// <summary>
		/// Java lists every field, the zone and the week settings; this prints only the time and
		/// leniency.
		/// </summary>
		public override string toString()
		{
			return getClass().getName() + "[time=" + (isTimeSet ? time.ToString() : "?") + ",lenient=" + (lenient ? "true" : "false") + "]";
		}
	}
}
