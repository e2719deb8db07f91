/*
 * Combines four single-character checks on the same Feld: the value must begin with a letter or a
 * digit and must also end with a letter or a digit. The four inner checks are built once in the
 * constructor and share the Feld passed to it, so they all see its current value on each call.
 */
using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungBeginntEndetBuchstabeZiffer : AbstractPruefung {
		[NonSerialized]
		private readonly PruefungBeginntMitBuchstabe pruefungBeginntBuchstabe;
		[NonSerialized]
		private readonly PruefungEndetMitBuchstabe pruefungEndetBuchstabe;
		[NonSerialized]
		private readonly PruefungBeginntMitZiffer pruefungBeginntZiffer;
		[NonSerialized]
		private readonly PruefungEndetMitZiffer pruefungEndetZiffer;

		public PruefungBeginntEndetBuchstabeZiffer(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
		{
			pruefungBeginntBuchstabe = new PruefungBeginntMitBuchstabe(feld);
			pruefungEndetBuchstabe = new PruefungEndetMitBuchstabe(feld);
			pruefungBeginntZiffer = new PruefungBeginntMitZiffer(feld);
			pruefungEndetZiffer = new PruefungEndetMitZiffer(feld);
		}

		public override bool pruefe()
		{
			bool ergebnis = false;
			// Because || short-circuits, the digit start check runs only when the letter start
			// check fails, and the end checks run only after a start check has passed. Any
			// exception an inner check throws propagates unchanged.
			if (pruefungBeginntBuchstabe.pruefe() || pruefungBeginntZiffer.pruefe())
			{
				if (pruefungEndetBuchstabe.pruefe() || pruefungEndetZiffer.pruefe())
				{
					ergebnis = true;
				}
			}
			return ergebnis;
		}
	}
}
