using System.Runtime.CompilerServices;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft, ob der Wert aus einem Grossbuchstaben besteht.
	/// </summary>
	public class PruefungGrossbuchstabe : AbstractPruefung
	{
		/// <summary>
		/// Konstruktor mit Initialisierung
		/// </summary>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		public PruefungGrossbuchstabe(Feld feld) : base(feld)
		{
		}

		/// <summary>
		/// Prueft wenn der Wert nur aus einem Grossbuchstaben besteht.
		/// 
		/// @return true bei Ueberpruefungserfolg. False bei Ueberpruefungsmisserfolg.
		/// @throws UngueltigeDatenException
		///             Wenn Parameter nicht richtig uebergeben wird.
		/// </summary>
		public override bool pruefe()
		{
			bool erfuellt = false;

			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				// Anything other than exactly one character fails, including the empty string.
				if (wert.Length == 1)
				{
					Character zeichen = Character.valueOf(wert[0]);
					// Uses the Unicode category, so capitals outside A to Z, such as Ä, pass as
					// well.
					if (Character.getType(zeichen.charValue()) == Character.UPPERCASE_LETTER)
					{
						erfuellt = true;
					}
				}
			}
			else
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert besteht aus einem Grossbuchstaben< Wert des Feldes fehlt.");
			}
			return erfuellt;
		}
	}
}
