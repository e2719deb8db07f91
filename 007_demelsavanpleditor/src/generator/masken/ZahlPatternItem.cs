/*
 * Prints a number-mask pattern item as regex text, including the sign expression. printMuss writes
 * the value with a count quantifier and recurses into the next item, wrapping an optional
 * successor in parentheses. printKann handles a run of number items that starts with optional
 * ones, building alternatives separated by '|'.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using java.lang;

namespace de.melsavan.pleditor.generator.masken
{
	[Modifiers(Modifiers.Super, true)]
	internal class ZahlPatternItem : AbstractPatternItem
	{
		private string vorzeichenExpression;

		// An item of a number mask; vorzeichenExpression is the sign pattern printed before the run.
		public ZahlPatternItem(AbstractPatternItem vorgaenger, string wert, bool muss, string vorzeichenExpression)
			: base(vorgaenger, wert, muss)
		{
			this.vorzeichenExpression = vorzeichenExpression;
		}

		[LineNumberTable(new byte[]
		{
			20, 102, 130, 130, 136, 167, 130, 7, 203, 162,
			109, 231, 49, 235, 83, 136, 206, 159, 3, 173,
			217, 149, 141, 108, 136, 205, 142
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void printKann(StringBuffer sb)
		{
			StringBuffer teil = new StringBuffer();
			AbstractPatternItem item = this;
			// Optional items add their value-with-count text and move on. The first required item
			// prints itself into teil, and the rest of the number run is then stepped over here.
			while (item != null && item is ZahlPatternItem)
			{
				if (item.muss)
				{
					item.print(teil);
					while (item != null && item is ZahlPatternItem)
					{
						item = item.next;
					}
				}
				else
				{
					teil.append(item.gibValueMitAnzahl());
					item = item.next;
				}
			}
			if (vorzeichenExpression != null)
			{
				teil.insert(0, vorzeichenExpression);
			}
			// teil gets a leading '|' when the next item is an optional number item, and the whole
			// of teil goes to the front of sb instead of being appended.
			if (next != null && next is ZahlPatternItem && !next.muss)
			{
				teil.insert(0, "|");
			}
			sb.insert(0, teil);
			if (next != null && next is ZahlPatternItem)
			{
				// A required number successor starts a new alternative that repeats the sign
				// expression.
				if (next.muss)
				{
					sb.append("|");
					if (vorzeichenExpression != null)
					{
						sb.append(vorzeichenExpression);
					}
				}
				this.next.print(sb);
			}
		}

		[LineNumberTable(new byte[]
		{
			77, 144, 173, 141, 137, 191, 12, 136, 141, 140,
			140, 141, 172
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void printMuss(StringBuffer sb)
		{
			// The sign is written only while sb is still empty, that is, at the start of the
			// pattern.
			if (vorzeichenExpression != null && sb.length() == 0)
			{
				sb.append(vorzeichenExpression);
			}
			sb.append(value);
			// For example, a value with anz 3 is followed by "{3}".
			if (anz > 1)
			{
				sb.append("{" + anz + "}");
			}
			if (next != null)
			{
				if (!next.muss)
				{
					sb.append("(");
				}
				this.next.print(sb);
				if (!next.muss)
				{
					sb.append(")");
				}
			}
		}
	}
}
