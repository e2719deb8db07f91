using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft, ob der Wert entweder genau einem Grossbuchstaben entspricht oder
	/// aus min. zwei Buchstaben, Ziffern oder Sonderzeichen besteht.
	/// </summary>
	public class PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen : AbstractPruefung
	{

        /// <summary>
        /// Parameter der Superklasse AbstractPruefung. </summary>
		[NonSerialized]
		private readonly PruefungMinLaenge pruefungLaenge;

		/// <summary>
		/// Parameter der Superklasse AbstractPruefung. </summary>
		[NonSerialized]
		private readonly PruefungGrossbuchstabe pruefungGross;

        /// <summary>
        /// Parameter der Superklasse AbstractPruefung. </summary>
		private readonly PruefungBuchstabenZiffernZeichen pruefungBuchstabenZiffernZeichen;

		/// <summary>
		/// Konstruktor mit Initialisierung </summary>
		/// <param name="erlaubteZeichen">
		///            Zeichen, die bei einem Wert erlaubt sind </param>
		/// <param name="minLaenge">
		///            Minimale Laenge der zu pruefenden Werte </param>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		public PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen(java.util.List erlaubteZeichen, int minLaenge, Feld feld) : base(feld)
		{
			this.pruefungLaenge = new PruefungMinLaenge(minLaenge, feld);
			pruefungGross = new PruefungGrossbuchstabe(feld);
			this.pruefungBuchstabenZiffernZeichen = new PruefungBuchstabenZiffernZeichen(erlaubteZeichen, feld);
		}

		public override bool pruefe()
		{
			bool erfuellt = true;

			// The value passes if it is long enough and made only of allowed signs; only when that
			// fails is the single-capital check tried, so "A" passes even below the minimum
			// length.
			if (!(pruefungLaenge.pruefe() && pruefungBuchstabenZiffernZeichen.pruefe()))
			{
				// Throws if the field or its trimmed value is null, so a missing value raises
				// rather than returning false.
				if (!pruefungGross.pruefe())
				{
					erfuellt = false;
				}
			}
			return erfuellt;
		}
	}
}
