/*
 * Static helpers that parse, check and shift dates for field checks, using java.util Date,
 * Calendar and DateFormat objects. Parsing reads eight-digit yyyyMMdd text, or text in a format
 * the caller passes in, without leniency, and returns null or false on a parse error; the error is
 * logged at FINE level when that level is enabled. getDatVsnr builds a date from six characters of
 * a twelve-character value by running them through berechneVsnrDatum, changeDateFormat,
 * korrigiereLeerDatum and parseDateVsnr in that order, each step feeding the next. Date arithmetic
 * creates a new GregorianCalendar on every call, so calls share no calendar state. The shared
 * static state is the logger built in the static constructor and the caller id it is given.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
	using System.Runtime.CompilerServices;

	using global::IKVM.Attributes;

	using global::ikvm.@internal;

	using global::java.lang;

	using global::java.text;

	using global::java.util;

	using global::java.util.logging;

	/// <summary>
	/// Static date helpers, with the private constructor blocking instances.
	/// </summary>
	public sealed class DateUtils : global::java.lang.Object
	{
		/// <summary>
		/// Number of years subtracted in parseDateVsnr when a two-digit year parses to a year after
		/// the processing date's year.
		/// </summary>
		private const int JAHRHUNDERT = 100;
		[global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.util.logging.Logger LOGGER;
		/// <summary>
		/// getDatVsnr needs a value of exactly 12 characters and takes the six characters from
		/// index 2 up to, but not including, index 8 as the date part.
		/// </summary>
		private const int VSNR_LAENGE = 12;
		private const int VSNR_START_TT = 2;
		private const int VSNR_ENDE_JJ = 8;
		/// <summary>
		/// Markers for an unknown day or for an unknown month and day. korrigiereLeerDatum replaces
		/// a trailing "00" with "15" and a trailing "0000" with "0701".
		/// </summary>
		private const string OHNE_TAG = "00";
		private const string OHNE_MONAT = "00";
		private const string OHNE_MONAT_TAG = "0000";
		private const string KORREKTUR_TAG = "15";
		private const string KORREKTUR_MONAT_TAG = "0701";
		/// <summary>
		/// Substring bounds for yyyyMMdd text. The YY variants apply when korrigiereLeerDatum gets
		/// six-character yyMMdd text.
		/// </summary>
		private const int INDEX_START_YYYY = 0;
		private const int INDEX_ENDE_YYYY = 4;
		private const int INDEX_ENDE_MM = 6;
		private const int LAENGE_DATUM_YY = 6;
		private const int INDEX_ENDE_YY = 2;
		private const int INDEX_ENDE_MM_YY = 4;
		/// <summary>
		/// Bounds of the day and month digits within the six-character date part, which arrives day
		/// first as ddMMyy.
		/// </summary>
		private const int INDEX_VSNR_ENDE_TT = 2;
		private const int INDEX_VSNR_START_MM = 2;
		private const int INDEX_VSNR_ENDE_MM = 4;
		/// <summary>
		/// Day digits are reduced modulo 32, so 52 becomes 20 and 1 to 31 stay as they are.
		/// </summary>
		private const int VSNR_MODULO_TAG = 32;
		private const string VSNR_FORMAT_TAG = "00";
		/// <summary>
		/// Bounds of hour, minute and second in the six-character HHmmss text used by
		/// fuegeDatumUhrzeitHinzu.
		/// </summary>
		private const int INDEX_STUNDE_START = 0;
		private const int INDEX_STUNDE_ENDE = 2;
		private const int INDEX_MINUTE_START = 2;
		private const int INDEX_MINUTE_ENDE = 4;
		private const int INDEX_SEKUNDE_START = 4;
		private const int INDEX_SEKUNDE_ENDE = 6;
		private const int LAENGE_UHRZEIT = 6;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}

		/// <summary>
		/// Shifts a date by whole months. Calendar.add clamps the day to the target month's length,
		/// so day 31 moved one month forward into a 30-day month becomes day 30. With monatsende
		/// set, the day is then moved to that month's last day whatever the start day was.
		/// </summary>
		[LineNumberTable(new byte[] {
			159, 114, 98, 102, 103, 103, 104, 99, 
			134
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date berechneNeuesDatumMonat(global::java.util.Date datum, int monatsAenderung, bool monatsende)
		{
			global::java.util.GregorianCalendar gregorianCalendar = new global::java.util.GregorianCalendar();
			// Non-lenient mode rejects out-of-range fields on recomputation. add still carries
			// month overflow into the year, so adding 14 months moves the year forward one and the
			// month forward two.
			gregorianCalendar.setLenient(false);
			gregorianCalendar.setTime(datum);
			gregorianCalendar.add(global::java.util.Calendar.MONTH, monatsAenderung);
			if (monatsende)
			{
				setMonatsEnde(gregorianCalendar);
			}
			return gregorianCalendar.getTime();
		}

		/// <summary>
		/// Returns null when the trimmed value is not 12 characters long or the derived text does
		/// not parse. Worked trace: date part "521285", then berechneVsnrDatum gives "201285",
		/// changeDateFormat gives "851220", korrigiereLeerDatum leaves it as is, and the result is
		/// parsed as yyMMdd with a century correction against verarbeitungsdatum.
		/// </summary>
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<*>;Ljava/util/Date;)Ljava/util/Date;")]
		[LineNumberTable(new byte[] {
			160, 126, 130, 111, 110, 103, 103, 104, 
			109, 42, 168, 113, 101, 133, 109, 7, 
			5, 229, 72
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date getDatVsnr(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::java.util.Date verarbeitungsdatum)
		{
			global::java.util.Date result = null;
			if (VSNR_LAENGE == global::java.lang.String.instancehelper_length(feld.getTrimmedValue()))
			{
				// If the two day characters are not digits, berechneVsnrDatum throws
				// NumberFormatException, and this method does not catch it.
				string text = global::java.lang.String.instancehelper_substring(feld.getTrimmedValue(), VSNR_START_TT, VSNR_ENDE_JJ);
				string text2 = berechneVsnrDatum(text);
				string text3 = changeDateFormat(text2);
				string text4 = korrigiereLeerDatum(text3);
				// A new SimpleDateFormat is made on each call. It places a two-digit year within
				// 80 years before and 20 years after its creation time, and parseDateVsnr then
				// moves back any year that lies ahead of the processing year.
				result = parseDateVsnr(text4, verarbeitungsdatum, new global::java.text.SimpleDateFormat("yyMMdd", global::java.util.Locale.GERMANY));
			}
			else if (LOGGER.isLoggable(global::java.util.logging.Level.FINE))
			{
				// The isLoggable guard skips building the formatted message when FINE is disabled;
				// the other log calls in this class use the same pattern.
				LOGGER.log(global::java.util.logging.Level.FINE, global::java.lang.String.format("Uebergebener VSNR-Wert >%s< hat die falsche Laenge. Pruefungen mit Bezug auf das VSNR-Datum koennen nicht durchgefuehrt werden.", new object[]
				{
					feld.getTrimmedValue()
				}));
			}
			return result;
		}

		/// <summary>
		/// Creates the shared logger named after the class. The static constructor runs before any
		/// static member is first used, so every parse method finds LOGGER set.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 167, 249, 60
		})]
		static DateUtils()
		{
			LOGGER = global::java.util.logging.Logger.getLogger(global::ikvm.@internal.ClassLiteral<DateUtils>.Value.getName(), GetCallerId());
		}

		[LineNumberTable(new byte[]
		{
			161, 117, 104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private DateUtils()
		{
		}

		/// <summary>
		/// Shifts a date by whole years. With jahresende set, the date first moves to the last day
		/// of its own year and is then shifted, so the result is the last day of the target year.
		/// Without it, day 29 of February shifted to a non-leap year becomes day 28 through add's
		/// clamping.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 120, 98, 102, 103, 103, 99, 134, 
			104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date berechneNeuesDatumJahr(global::java.util.Date datum, int jahresAenderung, bool jahresende)
		{
			global::java.util.GregorianCalendar gregorianCalendar = new global::java.util.GregorianCalendar();
			gregorianCalendar.setLenient(false);
			gregorianCalendar.setTime(datum);
			if (jahresende)
			{
				setJahresEnde(gregorianCalendar);
			}
			gregorianCalendar.add(global::java.util.Calendar.YEAR, jahresAenderung);
			return gregorianCalendar.getTime();
		}

		/// <summary>
		/// Parses the field's trimmed value as yyyyMMdd via parseDate(string) and returns null on a
		/// parse error.
		/// </summary>
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<*>;)Ljava/util/Date;")]
		[LineNumberTable(new byte[]
		{
			160, 241, 103
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date parseDate(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
		{
			string datum = feld.getTrimmedValue();
			return parseDate(datum);
		}

		/// <summary>
		/// Shifts by whole days. add carries across month and year boundaries, so adding 1 to a
		/// month's last day gives the first of the next month; negative values move backwards.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			86, 102, 103, 103, 136
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date berechneNeuesDatumTag(global::java.util.Date datum, int tagesAenderung)
		{
			global::java.util.GregorianCalendar gregorianCalendar = new global::java.util.GregorianCalendar();
			gregorianCalendar.setLenient(false);
			gregorianCalendar.setTime(datum);
			gregorianCalendar.add(global::java.util.Calendar.DAY_OF_MONTH, tagesAenderung);
			return gregorianCalendar.getTime();
		}

		/// <summary>
		/// Needs at least four characters, with digits in the first two. It rewrites the leading
		/// day pair and keeps the rest. For example, "521285" gives "201285" (52 % 32 = 20),
		/// "070585" stays the same, and with month "00" the day becomes 0, so "450085" gives
		/// "000085".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			104, 105, 142, 109, 137, 184, 139
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string berechneVsnrDatum(string datumVsnr)
		{
			string text = global::java.lang.String.instancehelper_substring(datumVsnr, INDEX_VSNR_START_MM, INDEX_VSNR_ENDE_MM);
			global::java.lang.Integer integer = global::java.lang.Integer.valueOf(global::java.lang.String.instancehelper_substring(datumVsnr, 0, INDEX_VSNR_ENDE_TT));
			if (OHNE_MONAT == text)
			{
				integer = global::java.lang.Integer.valueOf(0);
			}
			else
			{
				integer = global::java.lang.Integer.valueOf(integer.intValue() % VSNR_MODULO_TAG);
			}
			// The "00" pattern pads to two digits, so day 5 is written "05".
			global::java.text.DecimalFormat decimalFormat = new global::java.text.DecimalFormat(VSNR_FORMAT_TAG);
			return new global::java.lang.StringBuilder(String.valueOf(decimalFormat.format(integer))).append(global::java.lang.String.instancehelper_substring(datumVsnr, 2, global::java.lang.String.instancehelper_length(datumVsnr))).toString();
		}

		/// <summary>
		/// Replaces unknown day or month parts with fixed values so the text can parse.
		/// Six-character text is treated as yyMMdd and any other length as yyyyMMdd. For example,
		/// "850000" becomes "850701", "850300" becomes "850315", and "851220" stays the same.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 209, 134, 98, 130, 105, 98, 194, 
			109, 123, 109, 155, 168
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string korrigiereLeerDatum(string datum)
		{
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			int num = INDEX_ENDE_YYYY;
			int num2 = INDEX_ENDE_MM;
			if (global::java.lang.String.instancehelper_length(datum) == LAENGE_DATUM_YY)
			{
				num = INDEX_ENDE_YY;
				num2 = INDEX_ENDE_MM_YY;
			}
			// The four-zero check must come first: text ending in "0000" also ends in "00", and
			// would otherwise get only a day value and keep month 00.
			if (global::java.lang.String.instancehelper_endsWith(datum, OHNE_MONAT_TAG))
			{
				stringBuilder.append(global::java.lang.String.instancehelper_substring(datum, 0, num)).append(KORREKTUR_MONAT_TAG);
			}
			else if (global::java.lang.String.instancehelper_endsWith(datum, OHNE_TAG))
			{
				stringBuilder.append(global::java.lang.String.instancehelper_substring(datum, 0, num2)).append(KORREKTUR_TAG);
			}
			else
			{
				stringBuilder.append(datum);
			}
			return stringBuilder.toString();
		}

		/// <summary>
		/// Sets the passed format to non-lenient, and the setting stays on the caller's object
		/// afterwards. Returns true when parse throws no ParseException; otherwise it returns false
		/// and logs the field name at FINE.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 158, 98, 135, 109, 118, 97, 113, 
			106, 63, 3, 229, 69
		})]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<*>;Ljava/text/DateFormat;)Z")]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool isLogischKorrektesDatum(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::java.text.DateFormat dateFormat)
		{
			int num = 0;
			dateFormat.setLenient(false);
			try
			{
				dateFormat.parse(feld.getTrimmedValue());
				num = 1;
			}
			catch (global::java.text.ParseException ex)
			{
				if (LOGGER.isLoggable(global::java.util.logging.Level.FINE))
				{
					LOGGER.log(global::java.util.logging.Level.FINE, global::java.lang.String.format("Feld %s ist kein logisch korrektes Datum: %s", new object[]
					{
						feld.getName(),
						global::java.lang.Throwable.instancehelper_toString(ex)
					}));
				}
			}
			return num != 0;
		}

		/// <summary>
		/// Checks yyyyMMdd text without leniency, so month 13 or day 30 of February gives false
		/// instead of rolling over.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 182, 98, 117, 135, 104, 111, 97, 
			113, 223, 10
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool isLogischKorrektesDatum(string datum)
		{
			int num = 0;
			global::java.text.SimpleDateFormat simpleDateFormat = new global::java.text.SimpleDateFormat("yyyyMMdd", global::java.util.Locale.GERMANY);
			simpleDateFormat.setLenient(false);
			try
			{
				simpleDateFormat.parse(datum);
				num = 1;
			}
			catch (global::java.text.ParseException)
			{
				if (LOGGER.isLoggable(global::java.util.logging.Level.FINE))
				{
					LOGGER.log(global::java.util.logging.Level.FINE, new global::java.lang.StringBuilder(String.valueOf(datum)).append(" ist kein logisch korrektes Datum.").toString());
				}
			}
			return num != 0;
		}

		/// <summary>
		/// Adds geburtstag years to gebDat without moving to the year's end, so a date on day 29 of
		/// February lands on day 28 in a non-leap target year.
		/// </summary>
		[LineNumberTable(72)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date berechneDatumGeburtstag(global::java.util.Date gebDat, int geburtstag)
		{
			return berechneNeuesDatumJahr(gebDat, geburtstag, jahresende: false);
		}

		/// <summary>
		/// Sets hour, minute and second on datum from six-character HHmmss text; for example,
		/// "143005" gives 14:30:05. Returns null when uhrzeit is null, not six characters, or not
		/// an integer, or when datum is null. num serves as an error flag, and each check runs only
		/// if no earlier check failed.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 80, 162, 108, 162, 131, 116, 97, 
			194, 102, 162, 131, 102, 103, 117, 117, 
			117, 135
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date fuegeDatumUhrzeitHinzu(global::java.util.Date datum, string uhrzeit)
		{
			int num = 0;
			if (uhrzeit == null || global::java.lang.String.instancehelper_length(uhrzeit) != LAENGE_UHRZEIT)
			{
				num = 1;
			}
			if (num == 0)
			{
				try
				{
					// Parsed only to test that the text is numeric; the value is thrown away.
					global::java.lang.Integer.parseInt(uhrzeit);
				}
				catch (global::java.lang.NumberFormatException)
				{
					num = 1;
				}
			}
			if (num == 0 && datum == null)
			{
				num = 1;
			}
			if (num == 0)
			{
				// Calendar.getInstance returns a lenient calendar for the default time zone and
				// locale, so an hour of 25 rolls into the next day instead of failing. The
				// milliseconds of datum are left unchanged.
				global::java.util.Calendar instance = global::java.util.Calendar.getInstance();
				instance.setTime(datum);
				instance.set(global::java.util.Calendar.HOUR_OF_DAY, global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(uhrzeit, INDEX_STUNDE_START, INDEX_STUNDE_ENDE)));
				instance.set(global::java.util.Calendar.MINUTE, global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(uhrzeit, INDEX_MINUTE_START, INDEX_MINUTE_ENDE)));
				instance.set(global::java.util.Calendar.SECOND, global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(uhrzeit, INDEX_SEKUNDE_START, INDEX_SEKUNDE_ENDE)));
				return instance.getTime();
			}
			return null;
		}

		/// <summary>
		/// Parses yyyyMMdd text without leniency and returns null after logging if the text does
		/// not parse.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 255, 117, 103, 162, 124, 97, 113, 
			106, 61, 229, 69
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date parseDate(string datum)
		{
			global::java.text.SimpleDateFormat simpleDateFormat = new global::java.text.SimpleDateFormat("yyyyMMdd", global::java.util.Locale.GERMANY);
			simpleDateFormat.setLenient(false);
			global::java.util.Date result = null;
			try
			{
				result = simpleDateFormat.parse(datum);
			}
			catch (global::java.text.ParseException ex)
			{
				if (LOGGER.isLoggable(global::java.util.logging.Level.FINE))
				{
					LOGGER.log(global::java.util.logging.Level.FINE, global::java.lang.String.format("Uebergebener Wert >%s< ist kein gueltiges Datum: %s", new object[]
					{
						datum,
						global::java.lang.Throwable.instancehelper_toString(ex)
					}));
				}
			}
			return result;
		}

		/// <summary>
		/// Moves the calendar to the first of January of its current year and keeps the time of
		/// day; month 0 is January in java.util.Calendar.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 92, 104, 106
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void setJahresAnfang(global::java.util.Calendar cal)
		{
			cal.set(global::java.util.Calendar.DAY_OF_MONTH, 1);
			cal.set(global::java.util.Calendar.MONTH, 0);
		}

		/// <summary>
		/// getActualMaximum uses the calendar's current month and year, so it gives 28 or 29 for
		/// February and 30 or 31 for the other months.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 114, 112
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void setMonatsEnde(global::java.util.Calendar cal)
		{
			cal.set(global::java.util.Calendar.DAY_OF_MONTH, cal.getActualMaximum(global::java.util.Calendar.DAY_OF_MONTH));
		}

		/// <summary>
		/// The month is set first so that setMonatsEnde uses the last day of the year's final
		/// month, December in the Gregorian calendar, and not of the original month.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 103, 110, 104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void setJahresEnde(global::java.util.Calendar cal)
		{
			cal.set(global::java.util.Calendar.MONTH, cal.getActualMaximum(global::java.util.Calendar.MONTH));
			setMonatsEnde(cal);
		}

		/// <summary>
		/// Reverses the order of three two-character pairs, turning ddMMyy into yyMMdd; for
		/// example, "201285" becomes "851220". Needs at least six characters, and anything after
		/// the sixth is dropped.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			127, 105, 105, 137
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string changeDateFormat(string datum)
		{
			string text = global::java.lang.String.instancehelper_substring(datum, 0, 2);
			string text2 = global::java.lang.String.instancehelper_substring(datum, 2, 4);
			string text3 = global::java.lang.String.instancehelper_substring(datum, 4, 6);
			return new global::java.lang.StringBuilder(String.valueOf(text3)).append(text2).append(text)
				.toString();
		}

		/// <summary>
		/// Parses with the given format without leniency and returns null on a ParseException. A
		/// parsed year greater than the processing date's year is taken to belong to the previous
		/// century and moved back 100 years; a year equal to or below it is kept.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 56, 103, 162, 136, 112, 103, 135, 
			112, 103, 167, 112, 105, 159, 0, 98, 
			113, 106, 62, 229, 69
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.util.Date parseDateVsnr(string datum, global::java.util.Date verarbeitungsdatum, global::java.text.DateFormat dateFormat)
		{
			dateFormat.setLenient(false);
			global::java.util.Date date = null;
			try
			{
				date = dateFormat.parse(datum);
				// Both calendars use the German locale, and only their YEAR fields are compared,
				// so month and day play no part in the century decision.
				global::java.util.GregorianCalendar gregorianCalendar = new global::java.util.GregorianCalendar(global::java.util.Locale.GERMANY);
				gregorianCalendar.setLenient(false);
				gregorianCalendar.setTime(date);
				global::java.util.GregorianCalendar gregorianCalendar2 = new global::java.util.GregorianCalendar(global::java.util.Locale.GERMANY);
				gregorianCalendar2.setLenient(false);
				gregorianCalendar2.setTime(verarbeitungsdatum);
				if (gregorianCalendar.get(global::java.util.Calendar.YEAR) > gregorianCalendar2.get(global::java.util.Calendar.YEAR))
				{
					gregorianCalendar.add(global::java.util.Calendar.YEAR, -JAHRHUNDERT);
					date = gregorianCalendar.getTime();
				}
			}
			catch (global::java.text.ParseException ex)
			{
				if (LOGGER.isLoggable(global::java.util.logging.Level.FINE))
				{
					LOGGER.log(global::java.util.logging.Level.FINE, global::java.lang.String.format("Uebergebener Wert >%s< ist kein gueltiges Datum: %s", new object[]
					{
						datum,
						global::java.lang.Throwable.instancehelper_toString(ex)
					}));
				}
			}
			return date;
		}

		/// <summary>
		/// Works like parseDate(string) but with a format the caller passes in, which stays
		/// non-lenient after the call.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 27, 103, 162, 124, 97, 113, 106, 
			61, 229, 69
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::java.util.Date parseDate(string datum, global::java.text.DateFormat dateFormat)
		{
			dateFormat.setLenient(false);
			global::java.util.Date result = null;
			try
			{
				result = dateFormat.parse(datum);
			}
			catch (global::java.text.ParseException ex)
			{
				if (LOGGER.isLoggable(global::java.util.logging.Level.FINE))
				{
					LOGGER.log(global::java.util.logging.Level.FINE, global::java.lang.String.format("Uebergebener Wert >%s< ist kein gueltiges Datum: %s", new object[]
					{
						datum,
						global::java.lang.Throwable.instancehelper_toString(ex)
					}));
				}
			}
			return result;
		}

		/// <summary>
		/// Creates the caller id on the first request and returns the cached instance after that;
		/// the static constructor passes it to Logger.getLogger.
		/// </summary>
		internal static global::ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new DateUtils.CallerIdImpl();
			}
			return callerId;
		}

		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}

	/// <summary>
	/// Holds a calendar year and a value, set only in the constructor and read through internal
	/// accessors. Both fields are marked NonSerialized and transient, so serialization leaves them
	/// out.
	/// </summary>
	public class BeitragsbemessungsgrenzeKv : global::java.lang.Object
	{
		[global::System.NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		private global::java.lang.Integer Kalenderjahr;
		[global::System.NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		private global::java.lang.Double kvWert;

		[LineNumberTable(new byte[]
		{
			159, 154, 104, 103, 103
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal BeitragsbemessungsgrenzeKv(global::java.lang.Integer Kalenderjahr, global::java.lang.Double kvWert)
		{
			this.Kalenderjahr = Kalenderjahr;
			this.kvWert = kvWert;
		}

		internal virtual global::java.lang.Double getKvWert()
		{
			return kvWert;
		}

		internal virtual global::java.lang.Integer getKalenderjahr()
		{
			return Kalenderjahr;
		}
	}
}
