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
    /// Error flag must be 0 or 1. For the procedure codes AGTRV and ZSTRV it must be exactly 0.
    /// </summary>
    public class PruefungFehlerkennzeichnung : AbstractFeldPruefung
    {
        private const int MIN_WERT = 0;
        private const int MAX_WERT = 1;
        /// <summary>
        /// Procedure codes whose error flag is limited to 0.
        /// </summary>
        private static readonly java.util.List VFMM = java.util.Arrays.asList(new string[] { "AGTRV", "ZSTRV" });
        private String vfmm;


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> Zu prüfendes <seealso cref="Feld"/> </param>
        public PruefungFehlerkennzeichnung(Feld feld, String vfmm)
            : base(feld)
        {
            this.vfmm = vfmm;
        }


        /// <seealso cref= FeldPruefung#initialisierePruefungen() </seealso>
        public override void initialisierePruefungen()
        {
            // Prüfung der Fehlerkennzeichnung für alle Meldungen
            PruefungInterval pruefungIntervallFehlerkennzeichnung = new PruefungInterval(MIN_WERT, MAX_WERT, getFeld());
            addPruefung(pruefungIntervallFehlerkennzeichnung, new Fehler(FehlerNummerDSVV.DSVV060));

            // Prüfung der Fehlerkennzeichnung für Meldungen mit VFMM AGTRV oder ZSTRV
            if (VFMM.contains(vfmm))
            {
                // An interval from MIN_WERT to MIN_WERT allows only 0. A value of 1 therefore
                // passes the first check and fails only this one with error DSVV062.
                PruefungInterval pruefungIntervallFehlerkennzeichnungVorlaeufig = new PruefungInterval(MIN_WERT, MIN_WERT, getFeld());
                addPruefung(pruefungIntervallFehlerkennzeichnungVorlaeufig, new Fehler(FehlerNummerDSVV.DSVV062));
            }
        }
    }
}
