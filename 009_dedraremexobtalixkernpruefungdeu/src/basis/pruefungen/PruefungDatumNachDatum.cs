/*
 * Checks that a field's yyyyMMdd date is on or after a bound date datO. The bound is either passed
 * in directly or parsed from a second field when the object is built. pruefe cuts the bound back
 * to midnight before comparing, so only the calendar day counts. A missing field, value or bound,
 * or an unparsable date, throws UngueltigeDatenException.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungDatumNachDatum : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		/// <summary>
		/// Stays null if the first constructor gets null, and pruefe then throws. pruefe overwrites
		/// it with its midnight-truncated copy.
		/// </summary>
		private global::java.util.Date datO;

		/// <summary>
		/// One formatter serves the second constructor and every pruefe call on this object.
		/// </summary>
		private global::java.text.DateFormat dateFormat;

		public PruefungDatumNachDatum(Feld feld, global::java.util.Date datumsObergrenze) : base(feld)
		{
			// This constructor leaves the formatter lenient; pruefe switches it to strict before
			// its own parse.
			dateFormat = new global::java.text.SimpleDateFormat("yyyyMMdd", global::java.util.Locale.GERMANY);
			datO = datumsObergrenze;
		}

		public PruefungDatumNachDatum(Feld feld, Feld feld2) : base(feld)
		{
			dateFormat = new global::java.text.SimpleDateFormat("yyyyMMdd", global::java.util.Locale.GERMANY);
			// A second field that is null, or whose trimmed value StringUtils.isNotBlank rejects,
			// fails at construction rather than in pruefe.
			if (feld2 != null && global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(global::java.lang.CharSequence.Cast(feld2.getTrimmedValue())))
			{
				string feldWert = feld2.getTrimmedValue();
				// Strict parsing here keeps an impossible bound, such as day 00, from being
				// accepted as a neighbouring date.
				dateFormat.setLenient(false);
				try
				{
					datO = dateFormat.parse(feldWert);
				}
				catch (global::java.text.ParseException pe)
				{
					string msg = "Uebergebener Wert >" + feldWert + "< ist kein gueltiges Datum: " + global::java.lang.Throwable.instancehelper_toString(pe);
					throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg, pe);
				}
			}
			else
			{
				string msg2 = "Fehler in der Pruefung >Uebergebenes Datum liegt nach dem Verarbeitungsdatum< Wert des Feldes fehlt oder nicht initialisierter Wert Verarbeitungsdatum.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg2);
			}
		}

		public override bool pruefe()
		{
			int result = 0;
			if (getFeld() != null && getFeld().getTrimmedValue() != null && datO != null)
			{
				string feldWert = getFeld().getTrimmedValue();
				// Truncation uses the default time zone, the same one the formatter parses in. For
				// example, a bound at 15:30 on day D becomes 00:00 D. A field value of day D
				// parses to 00:00 D, so compareTo gives 0 and the check passes.
				global::java.util.Calendar calendar = global::java.util.Calendar.getInstance();
				calendar.setTime(datO);
				calendar.set(global::java.util.Calendar.HOUR_OF_DAY, 0);
				calendar.set(global::java.util.Calendar.MINUTE, 0);
				calendar.set(global::java.util.Calendar.SECOND, 0);
				calendar.set(global::java.util.Calendar.MILLISECOND, 0);
				// Writing the truncated bound back is harmless on later calls, since truncating
				// midnight again leaves it unchanged.
				datO = calendar.getTime();
				dateFormat.setLenient(false);
				try
				{
					global::java.util.Date feldDatum = dateFormat.parse(feldWert);
					// ">= 0" lets a field date equal to the bound day pass; only earlier days
					// fail.
					if (feldDatum.compareTo(datO) >= 0)
					{
						result = 1;
					}
				}
				catch (global::java.text.ParseException pe)
				{
					if (log.isLoggable(global::java.util.logging.Level.FINE))
					{
						log.log(global::java.util.logging.Level.FINE, global::java.lang.Throwable.instancehelper_toString(pe));
					}
					string msg = "Uebergebener Wert >" + feldWert + "< ist kein gueltiges Datum: " + global::java.lang.Throwable.instancehelper_toString(pe);
					throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg, pe);
				}
			}
			else
			{
				string msg2 = "Fehler in der Pruefung >Uebergebenes Datum liegt nach dem Verarbeitungsdatum< Wert des Feldes fehlt oder nicht initialisierter Wert Verarbeitungsdatum.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg2);
			}
			return result != 0;
		}
	}
}
