using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{
    /// <summary>
    /// Reserve field that must stay empty.
    /// </summary>
    public class PruefungReserve2 : AbstractFeldPruefung
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> Zu prüfendes <seealso cref="Feld"/> </param>
        public PruefungReserve2(Feld feld)
            : base(feld)
        {
        }


        /// <seealso cref= FeldPruefung#initialisierePruefungen() </seealso>
        public override void initialisierePruefungen()
        {
            // Prüfung der maximalen Länge
            PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
            // Content in this reserve field is reported as error DSVV140.
            addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSVV.DSVV140));
        }
    }
}
