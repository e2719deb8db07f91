using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{


    /// <summary>
    /// Sender company numbers starting with 106, 107 or 108 skip the company-number check.
    /// </summary>
    public class PruefungBetriebsnummerAbsender : AbstractFeldPruefung
    {
        private static readonly java.util.List ERLAUBTE_ERSTE_DREI_ZEICHEN = java.util.Arrays.asList(new string[] { "106", "107", "108" });
        private const int INDEX_ERSTENDREI_START = 0;
        private const int INDEX_ERSTENDREI_ENDE = 3;


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> Zu prüfendes <seealso cref="Feld"/> </param>
        public PruefungBetriebsnummerAbsender(Feld feld)
            : base(feld)
        {
        }


        /// <seealso cref= FeldPruefung#initialisierePruefungen() </seealso>
        public override void initialisierePruefungen()
        {
            // Holds the first three characters of the trimmed value, or a marker value that
            // matches no entry in the allowed list.
            String ersteDreiZeichen = null;

            // Requires more than three characters, so a value of exactly "106" still falls to the
            // else branch and is fully checked.
            if (getFeld().getTrimmedValue().Length > INDEX_ERSTENDREI_ENDE)
            {
                // Substring(0, 3), e.g. "10712345" gives "107".
                ersteDreiZeichen = getFeld().getTrimmedValue().Substring(INDEX_ERSTENDREI_START, INDEX_ERSTENDREI_ENDE - INDEX_ERSTENDREI_START);
            }
            else
            {
                // können die Felder immer aufrufen, auch wenn sie nix enthalten, dafür ist die Prüfung ja da
                // dann kommt eben nat. der Fehler, dass nix enthalten
                ersteDreiZeichen = "invalid";
            }

            // Every value without an allowed prefix, including empty ones, gets the full
            // company-number check with error DSVV020.
            if (!ERLAUBTE_ERSTE_DREI_ZEICHEN.contains(ersteDreiZeichen))
            {
                // Prüfung auf korrekter Betriebsnummer
                PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(getFeld());
                addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSVV.DSVV020));
            }
        }
    }
}
