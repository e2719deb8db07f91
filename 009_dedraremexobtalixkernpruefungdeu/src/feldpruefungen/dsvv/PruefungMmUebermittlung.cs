using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{


    /// <summary>
    /// Checks the field against the values "1" and "5", but only when it has content.
    /// </summary>
    public class PruefungMmUebermittlung : AbstractFeldPruefung
    {
        private static readonly java.util.List ERLAUBTE_WERTE = java.util.Arrays.asList(new string[] { "1", "5" });


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> Zu prüfendes <seealso cref="Feld"/> </param>
        public PruefungMmUebermittlung(Feld feld)
            : base(feld)
        {
        }


        /// <seealso cref= FeldPruefung#initialisierePruefungen() </seealso>
        public override void initialisierePruefungen()
        {
            // An empty or all-blank field is allowed, so no check is registered and error DSVV150
            // cannot occur.
            if (getFeld().getTrimmedValue().Length > 0)
            {
                // Prüfung auf erlaubte Werte aus Liste
                PruefungInList pruefungInErlaubteWerte = new PruefungInList(ERLAUBTE_WERTE, getFeld());
                // Any other trimmed content is reported as error DSVV150.
                addPruefung(pruefungInErlaubteWerte, new Fehler(FehlerNummerDSVV.DSVV150));
            }
        }
    }
}
