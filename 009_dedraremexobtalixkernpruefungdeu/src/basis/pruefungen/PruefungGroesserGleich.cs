/*
 * Tests whether the field's trimmed value, read as an int, is at least vergleichsWert. For
 * example, "7" passes against 5.
 */
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungGroesserGleich : AbstractPruefung
	{
		private readonly int vergleichsWert;
		
		public PruefungGroesserGleich(Feld feld, int vergleichsWert)
			: base(feld)
		{
			this.vergleichsWert = vergleichsWert;
		}
		
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				try
				{
					// Non-numeric or out-of-range text raises NumberFormatException, which is
					// caught and gives false. A missing field or value also gives false here
					// rather than throwing.
					int wert = Integer.parseInt(getFeld().getTrimmedValue());
					if (wert >= vergleichsWert)
					{
						ergebnis = true;
					}
				}
				catch (NumberFormatException)
				{
				}
			}
			return ergebnis;
		}
	}
}
