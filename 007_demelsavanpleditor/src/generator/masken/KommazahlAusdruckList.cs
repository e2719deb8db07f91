/*
 * Collects pattern expressions for the integer and fraction parts of a decimal mask in two lists
 * and joins them into one regex string. Items arrive in mask order, integer items first.
 * gibPattern builds each list's item chain with its minimum and maximum counts, hangs the fraction
 * chain behind the last integer item, and prints from the head.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using java.lang;

namespace de.melsavan.pleditor.generator.masken
{
	[Modifiers(Modifiers.Super, true)]
	internal class KommazahlAusdruckList : java.lang.Object
	{
		private ZahlAusdruckList vorkommalist;
		/// <summary>
		/// Created on the first fraction item; null means the mask has no fraction.
		/// </summary>
		private ZeichenketteAusdruckList nachkommalist;

		[LineNumberTable(new byte[]
		{
			159, 190, 136, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KommazahlAusdruckList(string vorzeichenExpression) : base()
		{
			vorkommalist = new ZahlAusdruckList(vorzeichenExpression);
		}

		[LineNumberTable(new byte[]
		{
			159, 127, 66, 131, 136, 176, 108, 162, 136, 171,
			142
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void fuegeAusdruckHinzu(string text, bool istVorkomma)
		{
			if (istVorkomma)
			{
				// Once a fraction exists, a further integer item is out of order and raises a
				// RuntimeException.
				if (this.nachkommalist != null)
				{
					throw new java.lang.RuntimeException("Vorkommazahl unerwartet");
				}
				vorkommalist.fuegeAusdruckHinzu(text);
			}
			else
			{
				if (nachkommalist == null)
				{
					nachkommalist = new ZeichenketteAusdruckList();
				}
				nachkommalist.fuegeAusdruckHinzu(text);
			}
		}

		[LineNumberTable(new byte[]
		{
			42, 142, 136, 207, 98, 130, 7, 232, 69, 167,
			102, 135
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string gibPattern(int vorMin, int vorMax, int nachMin, int nachMax)
		{
			AbstractPatternItem erstesItem = vorkommalist.erzeugePatternItem(vorMin, vorMax);
			if (nachkommalist != null)
			{
				AbstractPatternItem nachkommaItem = nachkommalist.erzeugePatternItem(nachMin, nachMax);
				AbstractPatternItem letztesItem = erstesItem;
				// Walks to the tail so that the fraction chain follows every integer item.
				while (letztesItem.next != null)
				{
					letztesItem = letztesItem.next;
				}
				letztesItem.next = nachkommaItem;
			}
			StringBuffer stringBuffer = new StringBuffer();
			erstesItem.print(stringBuffer);
			return stringBuffer.toString();
		}
	}
}
