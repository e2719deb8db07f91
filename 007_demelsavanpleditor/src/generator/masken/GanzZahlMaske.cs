namespace de.melsavan.pleditor.generator.masken
{
	
	/// <version> $Revision: 9 $ 
	/// </version>
	internal class GanzZahlMaske:ZahlMaske
	{
		/// <summary> erzeugt einen lokalisierten String für einen x-wert</summary>
		virtual public System.String gibWertFormatiert(double wert)
		{
			de.melsavan.pleditor.generator.runtime.NumberValue nv = new de.melsavan.pleditor.generator.runtime.NumberValue(wert);
			System.String text = nv.asString();
			// The minus sign is removed here and added back at the end, so padding and separators
			// see only the digits.
			if (wert < 0.0)
			{
				text = text.Substring(1);
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (hatFuehrendeNullen())
			{
				int pos = text.IndexOf(',');
				int vorkommaLaenge;
				if (pos != - 1)
				{
					vorkommaLaenge = text.Substring(0, (pos) - (0)).Length;
				}
				else
				{
					vorkommaLaenge = text.Length;
				}
				// Example: minimum length 5 and 123 give 2 fill characters; if the integer part is
				// already long enough, nothing is added. A mandatory sign takes one position.
				int hilfspos = gibMinLaenge() - vorkommaLaenge - (hatMussVorzeichen() ? 1 : 0);
				for (; hilfspos > 0; hilfspos--)
				{
					sb.Append(gibFuellzeichen());
				}
			}
			sb.Append(text);
			if (isMitTausenderpunkt())
			{
				System.String zwischenText = sb.ToString();
				int pos = zwischenText.IndexOf(',');
				if (pos == - 1)
				{
					// Without a decimal comma, the first separator goes three characters before
					// the end, e.g. 1234567 becomes 1.234.567.
					pos = sb.Length - 3;
				}
				else
				{
					pos -= 3;
				}
				int j = sb.Length - 1;
				// The loop stops at pos > 0, so no separator is placed at the very start; pos is
				// moved back before each insert to the left, so indexes to its right do not shift.
				while (pos > 0)
				{
					if (j == pos)
					{
						sb.Insert(pos, '.');
						pos -= 3;
					}
					j--;
				}
			}
			if (wert < 0.0)
			{
				sb.Insert(0, '-');
			}
			else if (hatMussVorzeichen())
			{
				sb.Insert(0, '+');
			}
			return sb.ToString();
		}
		
		/// <summary> Gibt die Größe der Gesamtauflösung in Stellen zurück</summary>
		virtual public int getStellen()
		{
			// When the mask has a sign, one position of maxLaenge belongs to it and is not counted
			// as a digit.
			return !hatVorzeichen()?maxLaenge:maxLaenge - 1;
		}
		
		/// <summary> Erzeugt einen lokalisierten String für einen x-wert</summary>
		public override System.String gibWertFormatiert(System.Object wert)
		{
			System.String ergebnis = null;
			if (wert != null)
			{
				if (wert is java.lang.Number)
				{
					ergebnis = gibWertFormatiert(((java.lang.Number) wert).doubleValue());
				}
				else
				{
					// A non-Number is returned via ToString without formatting; null gives null.
					ergebnis = wert.ToString();
				}
			}
			return ergebnis;
		}
	}
}
