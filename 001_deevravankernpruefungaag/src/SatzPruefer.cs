/*
 * Abstract base for record checkers that adds two helpers over the current record:
 * getFehlerkennzeichen returns the one-character slice 61 to 62, and a second helper tests whether
 * the Vorlaufsatz's Verfahrensmerkmal matches one of four codes.
 */
#pragma warning disable 1591

namespace de.evravan.kernpruefung.aag
{
	using System.Runtime.CompilerServices;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;

	public abstract class SatzPruefer : Pruefer
	{
		[LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining)]
		public SatzPruefer()
		{
		}

		[LineNumberTable(26), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual string getFehlerkennzeichen()
		{
			return Utility.getSubstring(getSatz(), 61, 62);
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		159, 177, 108, 110, 110, 110, 110, 130
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual bool istVerfahrensmerkmalAusVorlaufsatzGueltig()
		{
			string verfahrensmerkmal = getVorlaufsatz().getVerfahrensmerkmal();
			// Returns false only when none of the four comparisons with AGAAG, KVAAG, KVTWL or
			// WLTKV succeeds; otherwise it returns true.
			if (!Utility.sindGleich("AGAAG", verfahrensmerkmal, true) && !Utility.sindGleich("KVAAG", verfahrensmerkmal, true) && !Utility.sindGleich("KVTWL", verfahrensmerkmal, true) && !Utility.sindGleich("WLTKV", verfahrensmerkmal, true))
			{
				return false;
			}
			return true;
		}
	}
}
