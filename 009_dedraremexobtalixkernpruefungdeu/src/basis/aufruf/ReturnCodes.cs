/*
 * Contract exposing a code string and a text string.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.aufruf
{
    public interface ReturnCodes
    {
        string getCode();

        string getText();
    }
}
