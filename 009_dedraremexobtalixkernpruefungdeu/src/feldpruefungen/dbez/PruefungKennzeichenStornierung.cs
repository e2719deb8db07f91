namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
    ///<summary>
    ///Pruefung des Kennzeichens der Stornierung.
    ///
    ///Das Kennzeichen, das angibt ob die Meldung storniert wird, darf nicht leer sein und muss
    ///einem zulaessigen Wert des Wertebereichs entsprechen (N oder J).
    ///</summary>
    public class PruefungKennzeichenStornierung : basis.feldpruefung.AbstractFeldPruefung
    {
        /// <summary>
        /// The list is built once for the type and shared by all instances, so it must not be
        /// changed.
        /// </summary>
        static PruefungKennzeichenStornierung()
        {
            ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "N", "J" });
        }

        private static readonly java.util.List ZULAESSIGE_WERTE;
        
        public PruefungKennzeichenStornierung(basis.model.Feld feld) : 
                base(feld)
        {
        }

        /// <summary>
        /// Both checks report the same error number, so an empty flag and an unknown value look the
        /// same to the caller.
        /// </summary>
        public override void initialisierePruefungen()
        {
            basis.pruefungen.PruefungNichtLeer pruefungNichtLeer = new basis.pruefungen.PruefungNichtLeer(this.getFeld());
            this.addPruefung(pruefungNichtLeer, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.KENNZEICHEN_STORNIERUNG_UNGUELTIG));
            // Only "N" and "J" are allowed; the extra true argument changes how PruefungInList
            // compares, and the numeric check in the other class passes the same flag.
            basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(ZULAESSIGE_WERTE, this.getFeld(), true);
            this.addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.KENNZEICHEN_STORNIERUNG_UNGUELTIG));
        }
    }
}
