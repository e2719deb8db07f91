/*
 * Abstract base for numeric masks. It adds flags for sign, mandatory sign and thousands separator,
 * treats a set fill character as leading zeros, and defaults to right alignment.
 * isLaufzeitWertGueltig accepts values written with '.' as the thousands separator and ',' as the
 * decimal mark. It first checks that any dot grouping is well formed. It then removes the dots and
 * turns the comma into a dot before passing the result to the regex check inherited from
 * AbstractMaske.
 */
#pragma warning disable 1591

using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.masken
{
	
	[Modifiers(IKVM.Attributes.Modifiers.Abstract | IKVM.Attributes.Modifiers.Super)]
	internal abstract class ZahlMaske : AbstractMaske
	{
		
		private bool mitTausenderpunkt;
		
		private bool vorzeichen;
		
		private bool mussVorzeichen;
		
		[LineNumberTable(new byte[]
		{
			2, 232, 69, 231, 69, 231, 69, 231, 49
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZahlMaske()
		{
			this.mitTausenderpunkt = false;
			this.vorzeichen = false;
			this.mussVorzeichen = false;
		}
		
		[LineNumberTable(76)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hatFuehrendeNullen()
		{
			return istFuellZeichenGesetzt();
		}
		
		public virtual bool hatVorzeichen()
		{
			return vorzeichen;
		}
		
		public virtual void setVorzeichen(bool newVorzeichen)
		{
			vorzeichen = newVorzeichen;
		}
		
		public virtual void setMussVorzeichen(bool newMussVorzeichen)
		{
			mussVorzeichen = newMussVorzeichen;
		}
		
		public virtual bool hatMussVorzeichen()
		{
			return mussVorzeichen;
		}
		
		[LineNumberTable(new byte[]
		{
			78, 130, 210, 108, 200, 143, 140, 135, 138, 106,
			107, 144, 130, 131, 110, 109, 141, 226, 69, 139,
			226, 70, 110, 132, 132, 226, 69, 139, 226, 23,
			236, 112, 113, 177
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isLaufzeitWertGueltig(string newWert)
		{
			string text = newWert;
			if (text != null && text.Length > 0)
			{
				// Trailing dots are trimmed before splitting, so "1.234." is checked like "1.234".
				// A value without dots yields one part and skips the grouping checks.
				string[] teile = text.TrimEnd('.').Split('.');
				if (teile.Length > 1)
				{
					// A leading minus is stripped from the first group so that it does not count
					// towards that group's length.
					if (teile[0].StartsWith("-", StringComparison.Ordinal))
					{
						teile[0] = teile[0].Substring(1);
					}
					for (int i = 0; i < teile.Length; i++)
					{
						if (i < teile.Length - 1)
						{
							// Every group except the last must be 1 to 3 characters long and
							// contain no comma. Groups after the first must be exactly 3
							// characters long (checked below).
							if (teile[i].Length == 0 || teile[i].Length > 3 || teile[i].IndexOf(',') >= 0)
							{
								return false;
							}
							if (i == 0)
							{
								// A first group consisting only of a sign, such as "+.123", has no
								// digits before the separator and is rejected.
								if (teile[i].Length == 1 && (teile[i][0] == '-' || teile[i][0] == '+'))
								{
									return false;
								}
							}
							else if (teile[i].Length < 3)
							{
								return false;
							}
						}
						else
						{
							// The last group must have exactly 3 characters before its comma, or
							// exactly 3 characters if it has no comma. Example: "1.234,56" splits
							// into "1" and "234,56", the comma sits at position 3, and the text
							// becomes "1234.56". "12.34" fails because its last group has only 2
							// characters.
							int kommaPosition = teile[i].IndexOf(',');
							if (kommaPosition >= 0)
							{
								if (kommaPosition != 3)
								{
									return false;
								}
							}
							else if (teile[i].Length != 3)
							{
								return false;
							}
						}
					}
				}
				// This also runs for values without dots, so "12,5" becomes "12.5".
				text = text.Replace(".", "");
				text = text.Replace(",", ".");
			}
			// Null and empty values reach this point unchanged, and null always yields false.
			return isWertGueltig(text);
		}
		
		public virtual bool isMitTausenderpunkt()
		{
			return mitTausenderpunkt;
		}
		
		public virtual void setMitTausenderpunkt(bool newTausenderpunkt)
		{
			mitTausenderpunkt = newTausenderpunkt;
		}
		
		protected internal override char gibStandardAusrichtung()
		{
			return 'R';
		}
	}
}
