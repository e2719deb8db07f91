/*
 * Contract for checking a Datensatz: initialisierePruefungen receives the record and pruefen
 * returns a list of Fehler.
 */
using IKVM.Attributes;
using model = de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefer
{
    public interface DatensatzPruefer
    {
        /// <summary>
        /// Each Fehler may use any FehlerNummer subtype; declared to throw both
        /// UngueltigeDatenException and UngueltigePrueferDatenException.
        /// </summary>
        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;>;")]
        [Throws(new string[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException",
            "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"
        })]
        java.util.List pruefen();

        /// <summary>
        /// Declared to throw only UngueltigePrueferDatenException.
        /// </summary>
        [Throws(new string[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"
        })]
        void initialisierePruefungen(model.Datensatz d);
    }
}
