/*
 * Checks that a field's date, written as yyyyMMdd, lies strictly before a stored reference date,
 * or on it too when gleichesDatum is set. pruefe parses the trimmed field value strictly and
 * compares it with the reference at full precision. Returning false means only "not before". A
 * missing field, value or reference date throws UngueltigeDatenException, and so does a value that
 * does not parse.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungBevorDatum : AbstractPruefung
	{
		[NonSerialized]
		private global::java.util.Date datum;

		[NonSerialized]
		private bool gleichesDatum;

		public PruefungBevorDatum(global::java.util.Date datum, Feld feld) : base(feld)
		{
			this.datum = datum;
			gleichesDatum = false;
		}

		/// <summary>
		/// With gleichesDatum true, a field date equal to datum also passes; the other constructor
		/// fixes it to false.
		/// </summary>
		public PruefungBevorDatum(global::java.util.Date datum, Feld feld, bool gleichesDatum) : base(feld)
		{
			this.datum = datum;
			this.gleichesDatum = gleichesDatum;
		}

		public override bool pruefe()
		{
			int result = 0;
			if (getFeld() != null && getFeld().getTrimmedValue() != null && datum != null)
			{
				string feldWert = getFeld().getTrimmedValue();
				// The parsed field date is midnight of that day in the default time zone. If datum
				// carries a time of day, such as noon of the same day, datum.after(feldDatum) is
				// already true even with gleichesDatum false.
				global::java.text.SimpleDateFormat dateFormat = new global::java.text.SimpleDateFormat("yyyyMMdd", global::java.util.Locale.GERMANY);
				// Non-lenient parsing makes values such as month 13 or day 32 fail instead of
				// rolling into the next month or year.
				dateFormat.setLenient(false);
				try
				{
					global::java.util.Date feldDatum = dateFormat.parse(feldWert);
					if (datum.after(feldDatum) || (gleichesDatum && datum.equals(feldDatum)))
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
				string msg2 = "Fehler in der Pruefung >Datum liegt nach Vearbeitungsdatum< Verarbeitungsdatum und/oder Wert des Feldes fehlt.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg2);
			}
			return result != 0;
		}
	}
}
