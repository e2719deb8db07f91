namespace de.melsavan.pleditor.generator.masken
{
	
	/// <summary> Abstrakte Basisklasse für PatternItems.
	/// diese stellen in ihrer 'Verkettung' die Schritte bereit um einen regulären
	/// Ausdruck abzubilden
	/// 
	/// </summary>
	/// <version>$Revision: 9 $</version>
	abstract internal class AbstractPatternItem:java.lang.Object
	{
		abstract protected internal void  printMuss(java.lang.StringBuffer puffer);
		abstract protected internal void  printKann(java.lang.StringBuffer puffer);

		public virtual void  setzeNachvolger(AbstractPatternItem nachfolger)
		{
			this.next = nachfolger;
		}
		
		/// <summary> gibt den regulären Ausdruck inklusive Quantifizierer aus.</summary>
		/// <param name="puffer">Puffer, in den geschrieben werden soll
		/// </param>
		virtual protected internal void  print(java.lang.StringBuffer puffer)
		{
			// The muss flag chooses between the mandatory and optional form of the expression.
			if (this.muss)
			{
				printMuss(puffer);
			}
			else
			{
				printKann(puffer);
			}
		}
		
		/// <summary> erzeugt einen ItemKette</summary>
		/// <param name="vorgaenger">der letzte Nachfolger
		/// 
		/// </param>
		/// <param name="wert">der Wert für das Item
		/// </param>
		/// <param name="muss">ist der Ausdruck ein Muss-Element?
		/// 
		/// </param>
		/// <returns> das Kettenglied
		/// </returns>
		public AbstractPatternItem(AbstractPatternItem vorgaenger, System.String wert, bool muss)
		{
			this.next = null;
			this.value = wert;
			this.muss = muss;
			this.anz = 1;
			// Passing the predecessor links this item after it, so building items in order creates
			// the chain.
			if (vorgaenger != null)
			{
				vorgaenger.setzeNachvolger(this);
			}
		}
		
		/// <summary> fügt einen gleich lautenden Ausdruck dem Item hinzu und setzt somit die
		/// Anzahl um 1 hoch
		/// 
		/// </summary>
		/// <param name="ausdruck">der neue Ausdruck
		/// </param>
		/// <returns> ob der neue Ausdruck zu dem des Items paßt
		/// </returns>
		virtual protected internal bool fuegeHinzu(System.String ausdruck)
		{
			// Only an exactly equal expression raises the count; any other expression needs a new
			// item.
			if (value.Equals(ausdruck))
			{
				anz++;
				return true;
			}
			
			return false;
		}
		
		/// <summary> erzeugt ein abgeschlossenes Stringrepräsentation des regulären Ausdrucks, also
		/// z.B. a{1,3}
		/// 
		/// </summary>
		/// <returns> der abgeschlossene reguläre Ausdruck
		/// </returns>
		virtual protected internal System.String gibValueMitAnzahl()
		{
			System.String ergebnis;
			// The quantifier is {1,n}, not {n}, so fewer repetitions than counted still match.
			if (anz > 1)
			{
				ergebnis = new System.Text.StringBuilder().Append(java.lang.String.valueOf(value)).Append("{1,").Append(anz).Append("}").ToString();
			}
			else
			{
				ergebnis = value;
			}
			return ergebnis;
		}
		
		/// <summary>/////////////////////////normale Member/////////////////////////////////
		/// </summary>
		protected internal System.String value;
		protected internal bool muss;
		protected internal int anz;
		
		/// <summary> der nachfolger des Items</summary>
		protected internal AbstractPatternItem next;
	}
}
