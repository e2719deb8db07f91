/*
 * Parses the trimmed value strictly as yyyyMMdd and passes when its day is the last day of that
 * month. Unparsable text throws UngueltigeDatenException wrapping the ParseException, and so does
 * a missing Feld or value.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungDatumLetzterDesMonats : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		private java.text.DateFormat dateFormat;

		public PruefungDatumLetzterDesMonats(Feld feld) : base(feld)
		{
			dateFormat = new java.text.SimpleDateFormat("yyyyMMdd", java.util.Locale.GERMANY);
		}

		public override bool pruefe()
		{
			int result = 0;
			if ((getFeld() != null) && (getFeld().getTrimmedValue() != null))
			{
				string text = getFeld().getTrimmedValue();
				// Non-lenient parsing rejects out-of-range parts such as day 32 instead of rolling
				// them into the next month.
				dateFormat.setLenient(false);
				try
				{
					java.util.Calendar instance = java.util.Calendar.getInstance();
					java.util.Date value = dateFormat.parse(text);
					instance.setTime(value);
					java.lang.Integer integer = java.lang.Integer.valueOf(instance.get(java.util.Calendar.DAY_OF_MONTH));
					// getActualMaximum follows the parsed month and year. Example: 20240229 passes
					// because 2024 has 29 February days, 20230228 passes, and 20230227 fails.
					if (integer.equals(java.lang.Integer.valueOf(instance.getActualMaximum(java.util.Calendar.DAY_OF_MONTH))))
					{
						result = 1;
					}
				}
				catch (java.text.ParseException ex)
				{
					string message = new java.lang.StringBuilder("Uebergebener Wert >").append(text).append("< ist kein gueltiges Datum: ")
						.append(ex.toString())
						.toString();
					throw new UngueltigeDatenException(message, ex);
				}
			}
			else
			{
				string message2 = "Fehler in der Pruefung >Uebergebenes Datum liegt nach dem Verarbeitungsdatum< Wert des Feldes fehlt oder nicht initialisierter Wert Verarbeitungsdatum.";
				throw new UngueltigeDatenException(message2);
			}
			return result != 0;
		}
	}
}
