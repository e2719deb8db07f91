/*
 * Contract exposing two strings, getName and getKurzName.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{
    public interface FeldName
    {
        string getName();

        string getKurzName();
    }
}
