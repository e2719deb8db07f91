/*
 * Adds a check on the return-message indicator only for messages whose VFMM is AGTRV or ZSTRV;
 * there the trimmed field value must be "0", otherwise error DSVV090 is reported. For any other
 * VFMM value no check is added, so the field is not checked here.
 */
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


    public class PruefungKennzeichenRueckmeldung : AbstractFeldPruefung
    {
        /// <summary>
        /// The contains match is exact and case-sensitive, and a null vfmm matches neither entry.
        /// </summary>
        private static readonly java.util.List VFMM = java.util.Arrays.asList(new string[] { "AGTRV", "ZSTRV" });
        private static readonly java.util.List GRUNDSTELLUNG = java.util.Arrays.asList(new string[] { "0" });
        private String vfmm;


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> Zu prüfendes <seealso cref="Feld"/> </param>
        public PruefungKennzeichenRueckmeldung(Feld feld, String vfmm)
            : base(feld)
        {
            this.vfmm = vfmm;
        }


        /// <seealso cref= FeldPruefung#initialisierePruefungen() </seealso>
        public override void initialisierePruefungen()
        {
            // Prüfung des Kennzeichens Grundstellung für VFMM AGTRV oder ZSTRV
            if (VFMM.contains(vfmm))
            {
                // Leerzeichen entfernen
                Feld grundstellung = new Feld(getFeld().getTrimmedValue());
                // muss gleich "0" sein
                PruefungInList pruefungInListGrundstellung = new PruefungInList(GRUNDSTELLUNG, grundstellung, true);
                // The check runs on a new Feld built from the trimmed value, so surrounding
                // blanks, as in " 0", do not cause DSVV090.
                addPruefung(pruefungInListGrundstellung, new Fehler(FehlerNummerDSVV.DSVV090));
            }
        }
    }
}
