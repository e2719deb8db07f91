/*
 * Combines four sub-checks on one Feld, all built once in the constructor from the same allowed
 * list. It passes when the value starts with a letter or an allowed character and also ends with a
 * letter or an allowed character.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungBeginntEndetMitBuchstabeZeichen : AbstractPruefung
	{
		[NonSerialized]
		private PruefungBeginntMitBuchstabe pruefungBeginntBuchstabe;

		[NonSerialized]
		private PruefungEndetMitBuchstabe pruefungEndetBuchstabe;

		[NonSerialized]
		private PruefungBeginntMitZeichen pruefungBeginntZeichen;

		[NonSerialized]
		private PruefungEndetMitZeichen pruefungEndetZeichen;

		public PruefungBeginntEndetMitBuchstabeZeichen(java.util.List erlaubteZeichen, Feld feld) : base(feld)
		{
			pruefungBeginntZeichen = new PruefungBeginntMitZeichen(erlaubteZeichen, feld);
			pruefungEndetZeichen = new PruefungEndetMitZeichen(erlaubteZeichen, feld);
			pruefungBeginntBuchstabe = new PruefungBeginntMitBuchstabe(feld);
			pruefungEndetBuchstabe = new PruefungEndetMitBuchstabe(feld);
		}

		public override bool pruefe()
		{
			int result = 0;
			// The || short-circuits: each character check runs only when its letter check fails,
			// and the end checks run only after a start check has passed.
			if (pruefungBeginntBuchstabe.pruefe() || pruefungBeginntZeichen.pruefe())
			{
				if (pruefungEndetBuchstabe.pruefe() || pruefungEndetZeichen.pruefe())
				{
					result = 1;
				}
			}
			return result != 0;
		}
	}
}
