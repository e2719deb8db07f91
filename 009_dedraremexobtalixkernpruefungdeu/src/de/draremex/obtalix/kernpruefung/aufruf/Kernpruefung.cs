/*
 * Contract taking EingabeDaten and returning a list of DatensatzPruefungErgebnis;
 * KernpruefungAufrufImpl reads only the first entry.
 */
using global::java.util;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.aufruf
{
    public interface Kernpruefung
    {
        [Signature("(Lde/draremex/obtalix/kernpruefung/aufruf/EingabeDaten;)Ljava/util/List<Lde/draremex/obtalix/kernpruefung/aufruf/DatensatzPruefungErgebnis;>;")]
        java.util.List pruefe(EingabeDaten ed);
    }
}
