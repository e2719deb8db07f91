/*
 * Contract of three string methods; getEintrag takes a string plus an int.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils
{
    public interface CSVRepresenter
    {
        string getZeile(string str);

        string putZeile(string str);

        string getEintrag(string str, int i);
    }
}
