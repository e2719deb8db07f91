namespace de.melsavan.pleditor.generator.masken
{
	
	/// <summary> Parser und Verarbeitungsklasse für Masken positiver Ganzzahlen.
	/// 
	/// </summary>
	internal class PosGanzZahlMaskenParser:NichtNegGanzZahlParser
	{
		
		/// <summary> erzeugt eine neue Instanz von PosGanzZahlMaske
		/// </summary>
		protected internal override GanzZahlMaske createMaske()
		{
			return new PosGanzZahlMaske();
		}
		
		/// <summary> Erzeugt einen reg. Ausdruck anhand einer übergebenen Maske und der Maskenbeschreibung,
		/// sofern diese andere Zeichen als '0' und '\' enthält.
		/// 
		/// </summary>
		/// <param name="maske">Maske
		/// </param>
		/// <param name="beschreibung">Maskenbeschreibung
		/// </param>
		/// <returns> reg. Ausdruck
		/// </returns>
		protected internal override System.String erzeugePatternString(GanzZahlMaske maske, System.String beschreibung)
		{
			int gueltig = 0;
			// The scan stops at the first character other than '0' or '\'.
			for (int j = 0; gueltig == 0 && j < beschreibung.Length; j++)
			{
				int zeichen = beschreibung[j];
				switch (zeichen)
				{
					case '0':
					case '\\':  
						break;

					default: 
						gueltig = 1;
						break;
					
				}
			}
			// A description made only of '0' and '\', or an empty one, throws MaskeException.
			if (gueltig != 0)
			{
				return base.erzeugePatternString(maske, beschreibung);
			}
			
			throw new MaskeException("Maske ist falsch beschrieben.");
		}
	}
}
