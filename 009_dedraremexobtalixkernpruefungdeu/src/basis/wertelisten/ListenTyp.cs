/*
 * Contract exposing two strings, getSpeicherort and getName.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten
{
    public interface ListenTyp
    {
        string getSpeicherort();

        string getName();
    }
}
