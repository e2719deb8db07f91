using System.Runtime.CompilerServices;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft, dass die Zahl in einem gegebenen Bereich liegt und die gegebene Laenge
	/// hat.
	/// </summary>
	public class PruefungZahlBereichUndLaenge : AbstractPruefung
	{

		/// <summary>
		/// Laenge, die der geprueft Wert haben muss
		/// </summary>
		private readonly int laenge;

		/// <summary>
		/// Minimalwert, der erlaubt ist (einschliesslich)
		/// </summary>
		private readonly int minBereich;

		/// <summary>
		/// Maximalwert, der erlaubt ist (einschliesslich)
		/// </summary>
		private readonly int maxBereich;

		/// <summary>
		/// Konstruktor mit Initialisierung </summary>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		public PruefungZahlBereichUndLaenge(Feld feld, int laenge, int minBereich, int maxBereich) : base(feld)
		{
			this.laenge = laenge;
			this.minBereich = minBereich;
			this.maxBereich = maxBereich;
		}

		/// <exception cref="UngueltigeDatenException">
		///             Wenn Parameter nicht richtig uebergeben wird.. </exception>
		public override bool pruefe()
		{
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				// The length is checked on the trimmed text before parsing, so leading zeros
				// count: with length 3, "007" is tested as 7.
				if (wert.Length == laenge)
				{
					try
					{
						// Text that is not a whole number, or does not fit an int, raises
						// NumberFormatException and fails the check.
						int zahlenwert = Integer.parseInt(wert);
						// Both bounds are inclusive.
						if (zahlenwert <= maxBereich && zahlenwert >= minBereich)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					catch (java.lang.NumberFormatException)
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Bereich und Laenge einer Zahl< Wert des Feldes fehlt.");
			}
		}
	}
}
