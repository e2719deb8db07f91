/*
 * Formats a double as text according to a decimal-number mask, whose digit counts and
 * fixed-fraction flag are filled in through the setters. The method turns the number into text and
 * strips its sign. It then left-pads the integer part, zero-pads the fraction, inserts thousands
 * points and puts a sign back in front. The object overload sends any java.lang.Number through
 * that same path.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using java.lang;
using de.melsavan.pleditor.generator.runtime;

namespace de.melsavan.pleditor.generator.masken
{
	[Modifiers(Modifiers.Super, true)]
	internal class KommaZahlMaske : de.melsavan.pleditor.generator.masken.ZahlMaske
	{
		/// <summary>
		/// Minimum integer digit count; the padding step reads it only when hatFuehrendeNullen() is
		/// true.
		/// </summary>
		internal int vorkommastellenMin;
		internal int vorkommastellenMax;
		/// <summary>
		/// Number of fraction digits; it is used for zero-padding only when nachkommaFest is set.
		/// </summary>
		internal int nachkommastellen;
		internal bool nachkommaFest;

		[LineNumberTable(new byte[]
		{
			121, 134, 200, 199, 137, 232, 70, 137, 132, 143,
			112, 162, 136, 227, 69, 136, 139, 130, 141, 230,
			60, 229, 74, 200, 136, 139, 137, 169, 130, 136,
			230, 60, 229, 74, 139, 136, 139, 133, 106, 162,
			167, 140, 134, 139, 231, 58, 235, 77, 137, 106,
			98, 136, 170
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string gibWertFormatiert(double wert)
		{
			StringBuffer stringBuffer = new StringBuffer();
			NumberValue numberValue = new NumberValue(wert);
			string zahlText = numberValue.asString();
			if (wert < 0.0)
			{
				// Drops the first character, which is treated as the minus sign, so that padding
				// and grouping see only digits; the sign is added back at the end.
				zahlText = zahlText.Substring(1);
			}
			// The text is split at a comma, which this method takes as the decimal separator.
			int kommaPos = zahlText.IndexOf(',');
			int vorkommaLaenge;
			int nachkommaLaenge;
			if (kommaPos != -1)
			{
				vorkommaLaenge = zahlText.Substring(0, kommaPos).Length;
				nachkommaLaenge = zahlText.Substring(kommaPos + 1).Length;
			}
			else
			{
				vorkommaLaenge = zahlText.Length;
				nachkommaLaenge = 0;
			}
			if (this.hatFuehrendeNullen())
			{
				for (int i = vorkommastellenMin - vorkommaLaenge; i > 0; i--)
				{
					stringBuffer.append(this.gibFuellzeichen());
				}
			}
			stringBuffer.append(zahlText);
			if (nachkommaFest)
			{
				// Zero-pads the fraction up to nachkommastellen. A comma is written before the
				// first zero when the text had none, so "12" with two fixed places becomes
				// "12,00".
				for (int i = nachkommastellen - nachkommaLaenge; i > 0; i--)
				{
					if (i > 0 && nachkommaLaenge == 0)
					{
						stringBuffer.append(',');
						nachkommaLaenge++;
					}
					// append(int) writes the digit text "0".
					stringBuffer.append(0);
				}
			}
			if (isMitTausenderpunkt())
			{
				// Example: for "1234567", punktPos starts at 4, and the walk inserts points at 4
				// and then at 1, giving "1.234.567". For "1234,5" it starts at 1, giving
				// "1.234,5". Fill characters are counted as digits here.
				string text = stringBuffer.toString();
				int punktPos = text.IndexOf(',');
				if (punktPos == -1)
				{
					punktPos = stringBuffer.length() - 3;
				}
				else
				{
					punktPos -= 3;
				}
				int pos = stringBuffer.length() - 1;
				while (punktPos > 0)
				{
					if (pos == punktPos)
					{
						stringBuffer.insert(punktPos, '.');
						punktPos -= 3;
					}
					pos--;
				}
			}
			// The sign is inserted after grouping so that it does not shift the point positions.
			if (wert < 0.0)
			{
				stringBuffer.insert(0, '-');
			}
			else if (hatMussVorzeichen())
			{
				stringBuffer.insert(0, '+');
			}
			return stringBuffer.toString();
		}

		[LineNumberTable(new byte[]
		{
			16, 232, 52, 103, 103, 103, 231, 74
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KommaZahlMaske() : base()
		{
			this.vorkommastellenMin = 0;
			this.vorkommastellenMax = 0;
			this.nachkommastellen = 0;
			this.nachkommaFest = false;
		}

		public virtual int getNachkommastellen()
		{
			return nachkommastellen;
		}

		/// <summary>
		/// Returns the maximum integer digit count, not the minimum.
		/// </summary>
		public virtual int getVorkommastellen()
		{
			return vorkommastellenMax;
		}

		public virtual void setNachkommastellen(int n)
		{
			nachkommastellen = n;
		}

		public virtual void setVorkommastellenMax(int n)
		{
			vorkommastellenMax = n;
		}

		public virtual void setVorkommastellenMin(int n)
		{
			vorkommastellenMin = n;
		}

		public virtual bool isNachkommaFest()
		{
			return nachkommaFest;
		}

		public virtual void setNachkommaFest(bool fest)
		{
			nachkommaFest = fest;
		}

		[LineNumberTable(new byte[]
		{
			92, 131, 98, 162, 136, 114, 162, 199
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string gibWertFormatiert(object o)
		{
			string result;
			// Null stays null, and objects that are not numbers come back unformatted through
			// ToString.
			if (o == null)
			{
				result = null;
			}
			else if (o is java.lang.Number)
			{
				result = this.gibWertFormatiert(((java.lang.Number)o).doubleValue());
			}
			else
			{
				result = o.ToString();
			}
			return result;
		}
	}
}
