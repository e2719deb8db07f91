namespace de.melsavan.pleditor.generator.masken
{
	
	/// <summary> Liste von Ausdrücken, die in einem PatternItemChain akzeptiert werden.
	/// </summary>
	internal class ZeichenketteAusdruckList:AbstractAusdruckList
	{
		
		/// <summary> erzeugt einen regulären Ausdruck für einen bestimmten Index
		/// 
		/// </summary>
		/// <param name="index">der Index
		/// </param>
		/// <param name="anzahl">Anzahl der Ausdrücke
		/// </param>
		/// <returns> der erzeugte PatternItemChain
		/// </returns>
		protected internal override AbstractPatternItem erzeugePatternItem(int index, int anzahl)
		{
			ZeichenkettePatternItem item = null;
			ZeichenkettePatternItem first = null;
			int muss = 0;
			// For index > 0 the elements before index are mandatory; from position index on
			// (unless index == anzahl) they become optional.
			if (index > 0)
			{
				muss = 1;
			}
			for (int i = 0; i < this.ausdruecke.size(); i++)
			{
				System.String ausdruck = (System.String) this.ausdruecke.@get(i);
				// The first expression always opens the chain; returning first lets the caller
				// start printing from the head.
				if (item == null)
				{
					item = new ZeichenkettePatternItem(null, ausdruck, muss != 0);
					first = item;
				}
				else if (index > 0 && index != anzahl && i == index)
				{
					muss = 0;
					item = new ZeichenkettePatternItem(item, ausdruck, muss != 0);
				}
				else if (!(item.fuegeHinzu(ausdruck)))
				{
					item = new ZeichenkettePatternItem(item, ausdruck, muss != 0);
				}
			}
			return first;
		}
		
		/// <summary>/////////////////////////normale Member/////////////////////////////////
		/// </summary>
		public ZeichenketteAusdruckList()
		{
			this.ausdruecke = new java.util.Vector();
		}
	}
}
