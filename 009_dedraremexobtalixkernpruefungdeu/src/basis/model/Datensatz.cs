/*
 * Contract for a record of Baustein entries: lookup and presence test by BausteinName, and a list
 * of all of them.
 */
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{
    public interface Datensatz
    {
        /// <summary>
        /// The returned Baustein's field-name type may be any FeldName subtype.
        /// </summary>
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/BausteinName;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;>;")]
        Baustein getBaustein(BausteinName bn);

        bool containsBaustein(BausteinName bn);

        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;>;>;")]
        java.util.List getBausteine();
    }
}
