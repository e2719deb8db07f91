using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft, dass der Wert nur aus Buchstaben, Ziffern, den Sonderzeichen und einem
	/// Punkt besteht. Unterscheidung zwischen Gross- und Kleinschreibung an dieser
	/// Stelle nicht notwendig.
	/// </summary>
	public class PruefungBuchstabenZiffernZeichenPunkt : AbstractPruefung
	{
		/// <summary>
		/// Liste der erlaubten Zeichen
		/// </summary>
		[NonSerialized]
		private readonly java.util.List erlaubteZeichen;

		/// <summary>
		/// Parameter, ob zwei Punkte gewuenscht sind
		/// </summary>
		private readonly bool zweiPunkteErlaubt;
		/// <summary>
		/// Konstruktor mit Initialisierung </summary>
		/// <param name="erlaubteZeichen">
		///            Liste der erlaubten Zeichen </param>
		public PruefungBuchstabenZiffernZeichenPunkt(java.util.List erlaubteZeichen, Feld feld, bool zweiPunkteErlaubt) : base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
			this.zweiPunkteErlaubt = zweiPunkteErlaubt;
		}
		/// <summary>
		/// Without the flag, any number of dots is allowed.
		/// </summary>
		public PruefungBuchstabenZiffernZeichenPunkt(java.util.List erlaubteZeichen, Feld feld) : this(erlaubteZeichen, feld, true)
		{
		}
		/// <summary>
		/// Prueft, dass der Wert nur aus Buchstaben, Ziffern, den Sonderzeichen und
		/// einem Punkt besteht.
		/// </summary>
		/// <exception cref="UngueltigeDatenException">
		///             Wenn Parameter nicht richtig uebergeben wird. </exception>
		public override bool pruefe()
		{
			bool erfuellt = true;

			if (getFeld() != null && getFeld().getTrimmedValue() != null && erlaubteZeichen != null)
			{
				string wert = getFeld().getTrimmedValue();
				int countPunkt = 0;
				for (int pos = 0; pos < wert.Length; pos++)
				{
					Character zeichen = Character.valueOf(wert[pos]);

					//alle Buchstaben, Zahlen und Sonderzeichen (auch wenn doppelt) erlaubt
					if ((!Character.isDigit(zeichen.charValue()) && !Zeichen.BUCHSTABEN.Contains(zeichen.ToString()) && !erlaubteZeichen.contains(zeichen)))
					{
						erfuellt = false;
						break;
					}
					//bei einem punkt zaehle wie oft schon vorgekommen ist
					if (!zweiPunkteErlaubt && zeichen == Sonderzeichen.PUNKT)
					{
						countPunkt++;
					}
					//nicht erlaubt sind zwei oder mehr Punkte
					if (!zweiPunkteErlaubt && countPunkt >= 2)
					{
						erfuellt = false;
						break;
					}
				}
			}
			else
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert besteht nur aus Buchstaben, Ziffern, Sonderzeichen oder einem Punkt< Wert des Feldes fehlt oder nicht initialisierte Liste der erlaubten Werte.");
			}
			return erfuellt;
		}
	}
}
