/*
 * Contract for turning a string into one Baustein typed by the field-name type T.
 */
using IKVM.Attributes;
using model = de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.parser
{
    [Signature("<T::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;>Ljava/lang/Object;")]
    public interface BausteinParser
    {
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<TT;>;")]
        [Throws(new string[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        model.Baustein parse(string str);

        /// <summary>
        /// Takes the same kind of string as parse and returns an int; like parse, it is declared to
        /// throw DatensatzAufbauException.
        /// </summary>
        [Throws(new string[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        int getLaenge(string str);

        /// <summary>
        /// Returns a Fehler whose error-number type may be any FehlerNummer subtype.
        /// </summary>
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
        model.Fehler getFehlerBausteinNichtVorhanden();
    }
}
