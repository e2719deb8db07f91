namespace de.melsavan.pleditor.generator.masken
{
	
	internal class PosGanzZahlMaske:GanzZahlMaske
	{
		/// <summary> Methode, die prüft, ob ein gegebener String eine positive Ganzzahl
		/// ist, die auf die Maske paßt.
		/// </summary>
		/// <param name="wert">der zu prüfende String
		/// </param>
		/// <param name="fehler">der StringBuffer, in den eventuell eine Fehlermeldung geschrieben wird
		/// </param>
		/// <returns> das Ergebnis der Prüfung (ist String ok?)
		/// </returns>
		public override bool isWertGueltig(System.String wert, java.lang.StringBuffer fehler)
		{
			bool flag = base.isWertGueltig(wert, fehler);
			if (flag)
			{
				try
				{
					// A single leading '+' is stripped before parsing, since it is accepted only
					// when the base check has passed.
					System.String zahl = wert;
					if (zahl.StartsWith("+"))
					{
						zahl = zahl.Substring(1);
					}
					long i = java.lang.Long.parseLong(zahl);
					// Zero and negative numbers fail here; an unparsable or out-of-range value
					// reaches the catch block instead.
					flag = i > 0;
					if (!flag && fehler != null)
					{
						fehler.append(new System.Text.StringBuilder().Append("Der Wert '").Append(wert).Append("' ist keine positive Ganzzahl.").ToString());
					}
				}
				catch (java.lang.NumberFormatException)
				{
					flag = false;
					gibFormatFehler(fehler, wert);
				}
			}
			return flag;
		}
	}
}
