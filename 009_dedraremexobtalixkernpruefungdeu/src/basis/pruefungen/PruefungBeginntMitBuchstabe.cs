/*
 * Checks that a field's trimmed value starts with a letter, where a letter is any character found
 * in Zeichen.BUCHSTABEN. A missing field or a missing trimmed value throws
 * UngueltigeDatenException instead of failing the check.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungBeginntMitBuchstabe : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        public PruefungBeginntMitBuchstabe(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
        {
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            int bestanden = 0;
            if (getFeld() != null && getFeld().getTrimmedValue() != null)
            {
                string wert = getFeld().getTrimmedValue();
                // An empty trimmed value fails before charAt is reached, so index 0 is only read
                // from a non-empty string. The first character is looked up as a one-character
                // string.
                if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmpty(wert) && de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen.BUCHSTABEN.Contains(java.lang.String.instancehelper_charAt(wert, 0).ToString()))
                {
                    bestanden = 1;
                }
            }
            else
            {
                string fehlermeldung = "Fehler in der Pruefung >Wert beginnt mit einem Buchstaben< Wert des Feldes fehlt.";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(fehlermeldung);
            }
            return bestanden != 0;
        }
    }
}
