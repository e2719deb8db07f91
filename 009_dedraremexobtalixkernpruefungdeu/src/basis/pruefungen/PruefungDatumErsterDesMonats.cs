/*
 * Passes when the field's trimmed value has "01" at character positions 6 and 7, such as the day
 * part of an eight-character date; a missing field or value throws UngueltigeDatenException
 * instead of returning false.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungDatumErsterDesMonats : AbstractPruefung
	{
		private const string ERSTER = "01";

		private const int DAYSTART = 6;

		private const int DAYEND = 8;

		private const int LAENGE = 8;
		
		public PruefungDatumErsterDesMonats(Feld feld)
			: base(feld)
		{
		}
		
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				// The length check runs first so that Substring cannot throw: a value shorter than
				// 8 characters gives false, and a longer value passes if characters 6 and 7 are
				// "01", so "abcdef01zz" passes.
				if (wert.Length >= LAENGE && wert.Substring(DAYSTART, DAYEND - DAYSTART).Equals(ERSTER))
				{
					ergebnis = true;
				}
			}
			else
			{
				string message = "Fehler in der Pruefung >Wert ist ein logisch richtiges Datum< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(message);
			}
			return ergebnis;
		}
	}
}
