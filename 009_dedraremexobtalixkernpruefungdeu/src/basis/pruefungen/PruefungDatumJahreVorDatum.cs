/*
 * Decides whether a field's yyyyMMdd value lies strictly after a reference date moved back by a
 * given number of years, and can also accept the exact boundary. Parsing is strict, and an
 * unparsable value throws UngueltigeDatenException. A missing field, value or reference date also
 * throws that exception instead of returning false.
 */
using System;
using java.lang;
using java.text;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungDatumJahreVorDatum : AbstractPruefung
	{
		[NonSerialized]
		private readonly Date datum;
		
		[NonSerialized]
		private readonly int jahre;
		
		[NonSerialized]
		private readonly bool gleichesDatum;
		
		public PruefungDatumJahreVorDatum(Date datum, int jahre, Feld feld)
			: base(feld)
		{
			this.jahre = jahre;
			this.datum = datum;
			// Without the flag, a value equal to the shifted reference date fails.
			gleichesDatum = false;
		}
		
		public PruefungDatumJahreVorDatum(Date datum, int jahre, Feld feld, bool gleichesDatum)
			: base(feld)
		{
			this.jahre = jahre;
			this.datum = datum;
			this.gleichesDatum = gleichesDatum;
		}
		
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null && datum != null)
			{
				string wert = getFeld().getTrimmedValue();
				SimpleDateFormat simpleDateFormat = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);
				// Strict parsing rejects a thirteenth month or a day 32 instead of rolling it into
				// the next month or year.
				simpleDateFormat.setLenient(false);
				try
				{
					Date date = simpleDateFormat.parse(wert);
					Calendar instance = Calendar.getInstance();
					instance.setTime(datum);
					// With jahre = 18 the boundary is the reference date 18 years earlier, at the
					// same time of day.
					instance.add(Calendar.YEAR, -jahre);
					Date time = instance.getTime();
					// Date equality compares exact instants, and the parsed value is midnight. An
					// equal match is therefore possible only when the reference date also carries
					// midnight.
					if (time.before(date) || (gleichesDatum && object.Equals(time, date)))
					{
						ergebnis = true;
					}
				}
				catch (ParseException ex)
				{
					StringBuilder stringBuilder = new StringBuilder().append("Uebergebener Wert >").append(wert).append("< ist kein gueltiges Datum: ")
						.append(Throwable.instancehelper_toString(ex));
					throw new UngueltigeDatenException(stringBuilder.ToString(), ex);
				}
				return ergebnis;
			}
			string message = "Fehler in der Pruefung >Uebergebenes Datum liegt vor dem Verarbeitungsdatum< Wert des Feldes fehlt oder nicht initialisierter Wert Verarbeitungsdatum.";
			throw new UngueltigeDatenException(message);
		}
	}
}
