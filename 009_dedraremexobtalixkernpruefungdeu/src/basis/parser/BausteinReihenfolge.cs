/*
 * Contract pairing a name string with an int ordinal.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.parser
{
    public interface BausteinReihenfolge
    {
        string getName();

        int getOrdinal();
    }
}
