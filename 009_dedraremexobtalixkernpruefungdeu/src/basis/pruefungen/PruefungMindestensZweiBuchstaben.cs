/*
 * Counts the characters of the trimmed value that occur in Zeichen.BUCHSTABEN and passes once it
 * has seen two. The two letters need not be adjacent, and a missing field or value throws
 * UngueltigeDatenException.
 */
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungMindestensZweiBuchstaben : AbstractPruefung
	{
		public PruefungMindestensZweiBuchstaben(Feld feld)
			: base(feld)
		{
		}
		
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				int anzahlBuchstaben = 0;
				for (int i = 0; i < wert.Length; i++)
				{
					string buchstaben = Zeichen.BUCHSTABEN;
					string zeichen = Character.toString(wert[i]);
					if (buchstaben.Contains(zeichen))
					{
						anzahlBuchstaben++;
						// Scanning stops at the second letter. "1a2b3" passes at index 3, while
						// "a123" gives false.
						if (anzahlBuchstaben == 2)
						{
							ergebnis = true;
							break;
						}
					}
				}
			}
			else
			{
				string message = "Fehler in der Pruefung >Wert besteht aus mindestens zwei Buchstaben< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(message);
			}
			return ergebnis;
		}
	}
}
