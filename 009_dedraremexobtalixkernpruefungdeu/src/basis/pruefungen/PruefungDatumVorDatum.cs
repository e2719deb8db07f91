/*
 * Parses yyyyMMdd text strictly into dates and compares the field date with an upper bound fixed
 * at construction, either given directly or parsed from a second field. The other date checks
 * reuse parse and tag. pruefe compares the parsed field date with the bound cut to its day, so the
 * same day passes.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the field's date (yyyyMMdd) is on or before the upper bound, compared by
	/// calendar day. The bound is a date or the date in a second field.
	/// </summary>
	public class PruefungDatumVorDatum : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use.
		public static void ClassInit() { }

		private readonly java.util.Date datumsObergrenze;

		public PruefungDatumVorDatum(Feld feld, java.util.Date datumsObergrenze) : base(feld)
		{
			this.datumsObergrenze = datumsObergrenze;
		}

		public PruefungDatumVorDatum(Feld feld, Feld feld2) : base(feld)
		{
			// A blank comparison field is rejected here, at construction, so on this path the
			// bound is never null when pruefe runs.
			if (feld2 == null || de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isBlank(feld2.getTrimmedValue()))
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Datum liegt vor einem Datum< Wert des Vergleichsfeldes fehlt.");
			}
			datumsObergrenze = parse(feld2.getTrimmedValue());
		}

		internal static java.util.Date parse(string wert)
		{
			java.text.DateFormat format = new java.text.SimpleDateFormat("yyyyMMdd", java.util.Locale.GERMANY);
			// Non-lenient parsing rejects dates such as 20230231 instead of rolling them over into
			// March.
			format.setLenient(false);
			try
			{
				return format.parse(wert);
			}
			catch (java.text.ParseException pe)
			{
				throw new UngueltigeDatenException("Uebergebener Wert >" + wert + "< ist kein gueltiges Datum: " + java.lang.Throwable.instancehelper_toString(pe), pe);
			}
		}

		internal static java.util.Calendar tag(java.util.Date datum)
		{
			java.util.Calendar calendar = java.util.Calendar.getInstance();
			calendar.setTime(datum);
			// Zeroing the time fields makes a bound of 15:30 on some day compare equal to that
			// day's parsed field date, which parse returns at midnight.
			calendar.set(java.util.Calendar.HOUR_OF_DAY, 0);
			calendar.set(java.util.Calendar.MINUTE, 0);
			calendar.set(java.util.Calendar.SECOND, 0);
			calendar.set(java.util.Calendar.MILLISECOND, 0);
			return calendar;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || datumsObergrenze == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Datum liegt vor einem Datum< Wert des Feldes fehlt oder nicht initialisierter Vergleichswert.");
			}
			java.util.Date feldDatum = parse(getFeld().getTrimmedValue());
			return feldDatum.compareTo(tag(datumsObergrenze).getTime()) <= 0;
		}
	}
}
