/*
 * Returns true when the last character of the field's trimmed value occurs in Zeichen.BUCHSTABEN.
 * An empty value gives false, and a missing field or value throws UngueltigeDatenException.
 */
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungEndetMitBuchstabe : AbstractPruefung
	{
		public PruefungEndetMitBuchstabe(Feld feld)
			: base(feld)
		{
		}
		
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				// The emptiness check keeps wert.Length - 1 from becoming -1 on an empty string.
				if (StringUtils.isNotEmpty(CharSequence.Cast(wert)))
				{
					Character character = Character.valueOf(wert[wert.Length - 1]);
					string buchstaben = Zeichen.BUCHSTABEN;
					string zeichen = Character.toString(character.charValue());
					// Because zeichen is a single character, the substring search amounts to a
					// membership test.
					if (buchstaben.Contains(zeichen))
					{
						ergebnis = true;
					}
				}
			}
			else
			{
				string message = "Fehler in der Pruefung >Letzte Zeichen in dem Wert ist ein Buchstabe< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(message);
			}
			return ergebnis;
		}
	}
}
