/*
 * Contract for an error number: its string, and a lookup from a string.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{
    public interface FehlerNummer
    {
        string getNummer();

        FehlerNummer getValueOf(string str);
    }
}
