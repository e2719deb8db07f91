/*
 * Inverts PruefungBeginntMitZeichen: the field passes when its value does not start with any of
 * the given forbidden characters.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungBeginntNichtMitZeichen : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        public PruefungBeginntNichtMitZeichen(java.util.List verboteneZeichen, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
        {
            pruefungBeginntZeichen = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitZeichen(verboteneZeichen, feld);
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            int bestanden = 0;
            // Exceptions from the inner check propagate, so a missing value still throws here
            // instead of counting as not starting with a forbidden character.
            if (!pruefungBeginntZeichen.pruefe())
            {
                bestanden = 1;
            }
            return bestanden != 0;
        }

        private de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitZeichen pruefungBeginntZeichen;
    }
}
