/*
 * Checks that the trimmed value parses as a time of day in HHmmss with leniency off, so hour 25 or
 * minute 60 fails. Parse failures give false and are logged at FINE level. A missing field or
 * value throws UngueltigeDatenException.
 */
using java.lang;
using java.text;
using java.util;
using java.util.logging;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungUhrzeitLogischRichtig : AbstractPruefung
	{
		public PruefungUhrzeitLogischRichtig(Feld feld)
			: base(feld)
		{
		}
		
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				SimpleDateFormat simpleDateFormat = new SimpleDateFormat("HHmmss", Locale.GERMANY);
				simpleDateFormat.setLenient(false);
				try
				{
					simpleDateFormat.parse(wert);
					ergebnis = true;
				}
				catch (ParseException ex)
				{
					// The level guard skips building the exception text when FINE logging is
					// disabled.
					if (LOGGER.isLoggable(Level.FINE))
					{
						LOGGER.log(Level.FINE, Throwable.instancehelper_toString(ex));
					}
				}
			}
			else
			{
				string message = "Fehler in der Pruefung >Wert ist eine logisch richtige Uhrzeit< Wert des Feldes fehlt oder das Feld hat ungenuegende Laenge.";
				throw new UngueltigeDatenException(message);
			}
			return ergebnis;
		}
	}
}
