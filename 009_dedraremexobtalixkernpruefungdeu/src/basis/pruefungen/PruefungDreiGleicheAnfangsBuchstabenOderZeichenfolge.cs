/*
 * Accepts a value that either passes
 * PruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge for the first entry of a
 * two-element list or starts with the second entry. pruefe builds that inner check anew on each
 * call with the same Feld. The second entry is tried only if the inner check fails.
 */
using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge : AbstractPruefung {
		[NonSerialized]
		private global::java.util.List zulaessigeBuchstabenKombination;

		public PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge(global::java.util.List zulaessigeBuchstabenKombination, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
		{
			this.zulaessigeBuchstabenKombination = zulaessigeBuchstabenKombination;
		}

		public override bool pruefe()
		{
			bool ergebnis = false;
			if (base.getFeld() != null && base.getFeld().getTrimmedValue() != null && zulaessigeBuchstabenKombination != null)
			{
				string trimmedValue = base.getFeld().getTrimmedValue();
				// A list of any other size is not an error: pruefe then returns false for every
				// value.
				if (zulaessigeBuchstabenKombination.size() == 2)
				{
					// Both entries are cast to string, so list elements of another type throw
					// InvalidCastException.
					PruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge pruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge = new PruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge((string)zulaessigeBuchstabenKombination.get(0), base.getFeld());
					if (pruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge.pruefe())
					{
						ergebnis = true;
					}
					else if (trimmedValue.StartsWith((string)zulaessigeBuchstabenKombination.get(1), StringComparison.Ordinal))
					{
						ergebnis = true;
					}
				}
			}
			else
			{
				string text = "Fehler in der Pruefung >Wert beginnt mit drei gleichen Buchstaben oder III.< Wert des Feldes fehlt oder nicht initialisierte Liste der zulaessigen Anfangsbuchstaben.";
				throw new UngueltigeDatenException(text);
			}
			return ergebnis;
		}
	}
}
