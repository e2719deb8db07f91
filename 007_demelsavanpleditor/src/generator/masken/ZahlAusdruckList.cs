/*
 * Turns the collected expressions into a linked chain of ZahlPatternItem objects and returns its
 * first item. Positions from index maxLaenge - minLaenge onward are marked mandatory, and earlier
 * ones are optional. Consecutive expressions are merged into one item as long as fuegeHinzu
 * accepts them. Each new item is linked to its predecessor, and every item carries the sign
 * expression.
 */
#pragma warning disable 1591

using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.masken
{
	
	[Modifiers(IKVM.Attributes.Modifiers.Super)]
	internal class ZahlAusdruckList : AbstractAusdruckList
	{
		
		protected internal string vorzAusdruck;
		
		[LineNumberTable(new byte[]
		{
			159, 183, 232, 55, 231, 74, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZahlAusdruckList(string newVorzAusdruck)
		{
			this.vorzAusdruck = null;
			vorzAusdruck = newVorzAusdruck;
		}
		
		[LineNumberTable(new byte[]
		{
			1, 130, 194, 130, 167, 143, 147, 131, 112, 98,
			162, 170, 98, 144, 98, 138, 240, 41, 245, 92
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override AbstractPatternItem erzeugePatternItem(int minLaenge, int maxLaenge)
		{
			ZahlPatternItem erstesItem = null;
			ZahlPatternItem aktuellesItem = null;
			for (int i = 0; i < ausdruecke.size(); i++)
			{
				// Example: with maxLaenge 5 and minLaenge 2, indices 3 and 4 are mandatory and 0
				// to 2 are optional. With minLaenge 0, no index is mandatory.
				bool istPflicht = minLaenge > 0 && i >= maxLaenge - minLaenge;
				string value = (string)ausdruecke.get(i);
				if (aktuellesItem == null)
				{
					// The first item has no predecessor and becomes the head that is returned.
					aktuellesItem = new ZahlPatternItem(null, value, istPflicht, vorzAusdruck);
					erstesItem = aktuellesItem;
				}
				else if (minLaenge > 0 && i == maxLaenge - minLaenge)
				{
					istPflicht = true;
					// A new item is always started at the first mandatory index, so optional and
					// mandatory expressions never share an item.
					aktuellesItem = new ZahlPatternItem(aktuellesItem, value, istPflicht, vorzAusdruck);
				}
				else if (!aktuellesItem.fuegeHinzu(value))
				{
					// fuegeHinzu returning false means the current item cannot take this
					// expression, so a new item is chained after it.
					aktuellesItem = new ZahlPatternItem(aktuellesItem, value, istPflicht, vorzAusdruck);
				}
			}
			// This is null when there are no expressions.
			return erstesItem;
		}
	}
}
