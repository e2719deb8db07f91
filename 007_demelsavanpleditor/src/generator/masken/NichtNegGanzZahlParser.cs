namespace de.melsavan.pleditor.generator.masken
{
	
	/// <summary> Parser und Verarbeitungsklasse für Masken nichtnegativer Ganzzahlen.
	/// 
	/// </summary>
	internal class NichtNegGanzZahlParser:GanzZahlMaskenParser
	{
		
		/// <summary> erzeugt eine neue Instanz von NichtNegGanzZahlMaske
		/// </summary>
		protected internal override GanzZahlMaske createMaske()
		{
			return new NichtNegGanzZahlMaske();
		}
		
		/// <summary> prüft den übergebenen String und entfernt den +-Bestandteil, z. B. am Anfang des Strings.
		/// </summary>
		protected internal override System.String schneideVorzeichenTeilAb(System.String wert)
		{
			// Checked before the single '+' case so that an escaped "\+" loses both characters
			// rather than only the backslash.
			if (wert.StartsWith("\\+"))
			{
				wert = wert.Substring(2);
			}
			else if (wert.StartsWith("+") || wert.StartsWith("-"))
			{
				wert = wert.Substring(1);
			}
			return wert;
		}
	}
}
