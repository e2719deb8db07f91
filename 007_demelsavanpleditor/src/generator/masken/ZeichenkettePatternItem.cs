/*
 * Prints a string-mask pattern item as regex text. printMuss writes the value and its count
 * quantifier, then continues into the next item, grouping an optional successor in parentheses.
 * printKann writes the value with '?' and then alternatives separated by "||".
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using java.lang;

namespace de.melsavan.pleditor.generator.masken
{
	[Modifiers(Modifiers.Super, true)]
	internal class ZeichenkettePatternItem : AbstractPatternItem
	{
		public ZeichenkettePatternItem(AbstractPatternItem vorgaenger, string wert, bool muss)
			: base(vorgaenger, wert, muss)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 191, 109, 140, 137, 108, 109, 191, 12, 136,
			108, 109, 127, 12, 108, 108, 140
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void printKann(StringBuffer sb)
		{
			sb.append(value);
			sb.append("?");
			// Example: value V with anz 3 and no next item gives "V?||V{1,3}".
			if (anz > 1)
			{
				sb.append("||");
				sb.append(value);
				sb.append("{1," + anz + "}");
			}
			if (next != null)
			{
				// With a successor, another alternative follows: all anz values, then the
				// successor in parentheses, as in "||V{3}(" … ")".
				sb.append("||");
				sb.append(value);
				sb.append("{" + anz + "}");
				sb.append("(");
				next.print(sb);
				sb.append(")");
			}
		}

		[LineNumberTable(new byte[]
		{
			25, 141, 137, 191, 12, 136, 141, 140, 140, 141,
			172
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void printMuss(StringBuffer sb)
		{
			sb.append(value);
			if (anz > 1)
			{
				sb.append("{" + anz + "}");
			}
			if (next != null)
			{
				// An optional successor is grouped so that its own alternatives stay inside the
				// parentheses.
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
