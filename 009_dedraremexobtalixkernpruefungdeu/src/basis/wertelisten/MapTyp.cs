/*
 * Like ListenTyp, but the method is spelt getSpeicherOrt.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten
{
    public interface MapTyp
    {
        string getSpeicherOrt();

        string getName();
    }
}
