/*
 * Passes when the four characters at indices 4 to 7 of the trimmed value equal JAHRESENDE.
 * Example: "20240101" yields "0101" and passes. A missing Feld or value throws
 * UngueltigeDatenException.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungDatumBeginnDesJahres : AbstractPruefung
	{
		private const string JAHRESENDE = "0101";

		private const int MONTHSTART = 4;

		private const int DAYEND = 8;

		private const int LAENGE = 8;

		public PruefungDatumBeginnDesJahres(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			int result = 0;
			if ((this.getFeld() != null) && (this.getFeld().getTrimmedValue() != null))
			{
				string trimmedValue = this.getFeld().getTrimmedValue();
				// The length test runs first so Substring(4, 4) cannot overrun. Shorter values
				// fail, and longer ones are judged on those four characters only.
				if ((trimmedValue.Length >= LAENGE) && (trimmedValue.Substring(MONTHSTART, DAYEND - MONTHSTART) == JAHRESENDE))
				{
					result = 1;
				}
			}
			else
			{
				string str = "Fehler in der Pruefung >Wert ist ein logisch richtiges Datum< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(str);
			}
			return result != 0;
		}
	}
}
