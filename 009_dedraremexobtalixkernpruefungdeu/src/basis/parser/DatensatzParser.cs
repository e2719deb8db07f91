/*
 * Contract turning a whole string into a Datensatz, declared to throw DatensatzAufbauException.
 */
using IKVM.Attributes;
using model = de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.parser
{
    public interface DatensatzParser
    {
        [Throws(new string[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        model.Datensatz parse(string str);
    }
}
