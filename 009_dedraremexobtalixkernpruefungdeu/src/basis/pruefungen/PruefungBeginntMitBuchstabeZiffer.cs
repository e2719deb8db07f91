/*
 * Passes a field whose value starts with either a letter or a digit. It combines two
 * single-purpose checks, built once over the same field in the constructor.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungBeginntMitBuchstabeZiffer : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        public PruefungBeginntMitBuchstabeZiffer(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
        {
            pruefungBeginntBuchstabe = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitBuchstabe(feld);
            pruefungBeginntZiffer = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitZiffer(feld);
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            int bestanden = 0;
            // The || short-circuits, so the digit check runs only when the letter check fails. A
            // missing value makes the letter check throw before the digit check is reached.
            if (pruefungBeginntBuchstabe.pruefe() || pruefungBeginntZiffer.pruefe())
            {
                bestanden = 1;
            }
            return bestanden != 0;
        }

        private de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitBuchstabe pruefungBeginntBuchstabe;
        private de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitZiffer pruefungBeginntZiffer;
    }
}
