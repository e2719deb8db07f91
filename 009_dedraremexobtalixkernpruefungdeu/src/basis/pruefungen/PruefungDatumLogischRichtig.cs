/*
 * Reports whether a field's trimmed value parses as a date, by default in yyyyMMdd with a German
 * locale. An unparsable value gives false, while a missing field or value throws
 * UngueltigeDatenException.
 */
using java.text;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungDatumLogischRichtig : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		private DateFormat dateFormat = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);
		
		public PruefungDatumLogischRichtig(Feld feld)
			: base(feld)
		{
		}
		
		public PruefungDatumLogischRichtig(Feld feld, DateFormat dateFormat)
			: base(feld)
		{
			// The supplied format replaces the default, and pruefe later switches off leniency on
			// this same object.
			this.dateFormat = dateFormat;
		}
		
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				// Leniency is reset on every call so that an injected format cannot accept
				// out-of-range values. Without this, day 30 of February would roll into March
				// instead of failing.
				dateFormat.setLenient(false);
				try
				{
					dateFormat.parse(wert);
					ergebnis = true;
				}
				catch (ParseException)
				{
				}
				return ergebnis;
			}
			string message = "Fehler in der Pruefung >Wert ist ein logisch richtiges Datum< Wert des Feldes fehlt.";
			throw new UngueltigeDatenException(message);
		}
	}
}
