using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft auf Verekettung gleicher Zeichen.
	/// </summary>
	public class PruefungMehrfachGleichesZeichen : AbstractPruefung
	{
		/// <summary>
		/// Liste mit verbotenen Zeichen
		/// </summary>
		private readonly java.util.List verboteneZeichen;

		/// <summary>
		/// Konstruktor mit Initialisierung </summary>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		/// <param name="verboteneZeichen">
		///            Liste mit verbotenen Zeichen </param>
		public PruefungMehrfachGleichesZeichen(Feld feld, java.util.List verboteneZeichen) : base(feld)
		{
			this.verboteneZeichen = verboteneZeichen;
		}
		/// <summary>
		/// Prueft auf Verekettung gleicher Zeichen wie z.B. ++ oder --
		/// </summary>
		/// <exception cref="UngueltigeDatenException">
		///             Wenn Parameter nicht richtig uebergeben wird. </exception>
		public override bool pruefe()
		{
			bool erfuellt = true;

			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				int erfuelltCount = 0;
				Character aktuellesZeichen = null, vorherigesZeichen = null;

				for (int pos = 0; pos < wert.Length; pos++) {

					vorherigesZeichen = aktuellesZeichen;
					aktuellesZeichen = Character.valueOf(wert[pos]);

					//wenn ein Zeichen verboten ist, das gleiche Zeichen direkt danach aber auch, ist die Pruefung gescheitert
					if (aktuellesZeichen != null && vorherigesZeichen != null && verboteneZeichen.contains(aktuellesZeichen) && vorherigesZeichen.Equals(aktuellesZeichen))
					{
						erfuelltCount++;
					}
				}
				//es ist ausreichend, wenn ein Zeichen doppelt ist, damit die Pruefung scheitert
				if (erfuelltCount >= 1)
				{
					erfuellt = false;
				}
			}
			else
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Gleiche Zeichen folgen mehrfach aufeinander< Wert des Feldes fehlt.");
			}
			return erfuellt;
		}
	}
}
