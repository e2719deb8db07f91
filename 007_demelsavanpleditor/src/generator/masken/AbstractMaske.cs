/*
 * Holds the shared state of a mask and checks input strings against its compiled regex. The state
 * is an alignment letter, a fill character with a flag saying it was set, the mask text, minimum
 * and maximum lengths, and the pattern. A value is valid only if it is non-null and the whole
 * string matches the pattern. When it does not match, a fixed error text is appended to the
 * caller's buffer if one was passed. Subclasses supply the default alignment and the formatting of
 * values. The constructor leaves the pattern null, so setzePattern must be called before any
 * non-null value is checked.
 */
#pragma warning disable 1591

using IKVM.Attributes;
using java.lang;
using java.util.regex;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.masken
{
	
	[Modifiers(IKVM.Attributes.Modifiers.Abstract | IKVM.Attributes.Modifiers.Super)]
	internal abstract class AbstractMaske : java.lang.Object
	{
		
		/// <summary>
		/// Alignment letter: istRechtsbuendig, istLinksbuendig and istMittig test for 'R', 'L' and
		/// 'M'. Any other value, including the unset default, makes all three return false.
		/// </summary>
		protected internal char ausrichtung;
		
		protected internal char fuellzeichen;
		
		protected internal string maske;
		
		/// <summary>
		/// Set only by setzeFuellzeichen, so a fill character of '\0' still counts as set once that
		/// method has been called.
		/// </summary>
		protected internal bool fuellZeichenGesetzt;
		
		protected internal int minLaenge;
		
		protected internal int maxLaenge;
		
		protected internal Pattern pattern;
		
		protected internal abstract char gibStandardAusrichtung();
		
		public abstract string gibWertFormatiert(object wert);
		
		[LineNumberTable(new byte[]
		{
			160, 150, 131, 159, 7
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void gibFormatFehler(StringBuffer msg, string newWert)
		{
			// A null buffer means the caller wants only the boolean result, as with the
			// one-argument isWertGueltig.
			if (msg != null)
			{
				msg.append("Der Wert '" + newWert + "' entspricht nicht dem in der Maske definierten Format.");
			}
		}
		
		[LineNumberTable(new byte[]
		{
			36, 136, 131, 125, 103, 131, 200
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isWertGueltig(string newWert, StringBuffer msg)
		{
			bool gueltig = newWert != null;
			if (gueltig)
			{
				// matches() requires the entire value to match, so a valid prefix followed by
				// extra characters is rejected.
				Matcher matcher = pattern.matcher(newWert);
				gueltig = matcher.matches();
				if (!gueltig)
				{
					gibFormatFehler(msg, newWert);
				}
			}
			return gueltig;
		}
		
		[LineNumberTable(new byte[]
		{
			17, 232, 53, 135, 103, 103, 103, 231, 72
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractMaske()
		{
			this.fuellzeichen = '\0';
			this.fuellZeichenGesetzt = false;
			this.minLaenge = 0;
			this.maxLaenge = 0;
			this.pattern = null;
		}
		
		public virtual Pattern gibPattern()
		{
			return pattern;
		}
		
		public virtual void setzePattern(Pattern newPattern)
		{
			pattern = newPattern;
		}
		
		public virtual char gibFuellzeichen()
		{
			return fuellzeichen;
		}
		
		public virtual void setzeFuellzeichen(char newFuellzeichen)
		{
			fuellzeichen = newFuellzeichen;
			fuellZeichenGesetzt = true;
		}
		
		public virtual bool istFuellZeichenGesetzt()
		{
			return fuellZeichenGesetzt;
		}
		
		public virtual void setzeMaskeAlsString(string maskeAlsString)
		{
			maske = maskeAlsString;
		}
		
		public virtual string gibMaskeAlsString()
		{
			return maske;
		}
		
		public virtual int gibMaxLaenge()
		{
			return maxLaenge;
		}
		
		public virtual void setzeMaxLaenge(int paramMaxLaenge)
		{
			maxLaenge = paramMaxLaenge;
		}
		
		public virtual int gibMinLaenge()
		{
			return minLaenge;
		}
		
		public virtual void setzeMinLaenge(int paramMinLaenge)
		{
			minLaenge = paramMinLaenge;
		}
		
		[LineNumberTable(218)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isWertGueltig(string newWert)
		{
			// Delegates with no message buffer, so a failed check only returns false.
			return isWertGueltig(newWert, null);
		}
		
		public virtual void setzeAusrichtung(char newAusrichtung)
		{
			ausrichtung = newAusrichtung;
		}
		
		public virtual bool istRechtsbuendig()
		{
			if (ausrichtung == 'R')
			{
				return true;
			}
			return false;
		}
		
		public virtual bool istLinksbuendig()
		{
			if (ausrichtung == 'L')
			{
				return true;
			}
			return false;
		}
		
		public virtual bool istMittig()
		{
			if (ausrichtung == 'M')
			{
				return true;
			}
			return false;
		}
	}
}
