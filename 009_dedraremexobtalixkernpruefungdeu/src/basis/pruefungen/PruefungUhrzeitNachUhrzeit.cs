/*
 * Checks that a field timestamp in yyyyMMddHHmmss format lies strictly before vergleichsDatum.
 * pruefe parses the trimmed value strictly in the default time zone and compares it with the
 * stored Date. A missing field, value or reference date throws UngueltigeDatenException, and so
 * does a value that does not parse.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungUhrzeitNachUhrzeit : AbstractPruefung
	{
		private global::java.util.Date vergleichsDatum;

		public PruefungUhrzeitNachUhrzeit(Feld feld, global::java.util.Date vergleichsDatum) : base(feld)
		{
			this.vergleichsDatum = vergleichsDatum;
		}

		public override bool pruefe()
		{
			int result = 0;
			if (getFeld() != null && getFeld().getTrimmedValue() != null && vergleichsDatum != null)
			{
				string feldWert = getFeld().getTrimmedValue();
				// With HH and non-lenient parsing, an hour of 24 or a minute or second of 60 fails
				// instead of rolling over.
				global::java.text.SimpleDateFormat dateFormat = new global::java.text.SimpleDateFormat("yyyyMMddHHmmss", global::java.util.Locale.GERMANY);
				dateFormat.setLenient(false);
				try
				{
					global::java.util.Date feldDatum = dateFormat.parse(feldWert);
					// The field value has whole-second precision, while vergleichsDatum keeps its
					// milliseconds. A field equal to the reference second passes only if the
					// reference has a non-zero millisecond part; an exactly equal time gives
					// false.
					if (feldDatum.before(vergleichsDatum))
					{
						result = 1;
					}
				}
				catch (global::java.text.ParseException pe)
				{
					// The parse error is logged at FINE only, then wrapped with the offending
					// value into the thrown exception.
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
				string msg2 = "Fehler in der Pruefung >Uebergebene Uhrzeit liegt nach dem Verarbeitungsdatum< Wert des Feldes fehlt oder nicht initialisierter Wert Verarbeitungsdatum.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg2);
			}
			return result != 0;
		}
	}
}
