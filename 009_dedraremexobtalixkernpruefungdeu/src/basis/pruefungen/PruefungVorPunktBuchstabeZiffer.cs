using System;
using System.Runtime.CompilerServices;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft, dass vor jedem Punkt ein Buchstabe oder eine Ziffer steht
	/// </summary>
	public class PruefungVorPunktBuchstabeZiffer : AbstractPruefung
	{

		/// <summary>
		/// Konstruktor mit Initialisierung
		/// </summary>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		public PruefungVorPunktBuchstabeZiffer(Feld feld) : base(feld)
		{
		}

		/// <exception cref="UngueltigeDatenException">
		///             Wenn Parameter nicht richtig uebergeben wird. </exception>
		public override bool pruefe()
		{
			// Starts false and is set true only after the loop finds no bad dot; an empty value
			// has no dots and passes.
			bool erfuellt = false;

			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				int erfuelltCount = 0;
				Character aktuellesZeichen = null, vorherigesZeichen = null;

				for (int pos = 0; pos < wert.Length; pos++)
				{
					vorherigesZeichen = aktuellesZeichen;
					aktuellesZeichen = Character.valueOf(wert[pos]);

					// Compares references of the boxed characters, not their values, so a match
					// relies on valueOf returning the same cached object for the dot.
					if (aktuellesZeichen == Sonderzeichen.PUNKT)
					{
						// A dot at the start of the value has no predecessor and fails, as does
						// one after a space or another dot.
						if (vorherigesZeichen != null && ((Zeichen.BUCHSTABEN.Contains(vorherigesZeichen.ToString()) || Character.isDigit(vorherigesZeichen.charValue()))))
						{
							continue;
						}
						else
						{
							erfuelltCount++;
						}
					}
				}

				if(erfuelltCount < 1)
				{
					erfuellt = true;
				}
			}
			else
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Vor einem Punkt steht immer ein Buchstabe oder eine Ziffer< Wert des Feldes fehlt.");
			}
			return erfuellt;
		}
	}
}
