namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
    using List = java.util.List;
    using LinkedList = java.util.LinkedList;
    using Arrays = java.util.Arrays;
    using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
    using FehlerNummerDBKV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV;
    using FeldNameDBKV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV;
    using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
    using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
    using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
    using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
    using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
    using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
    
    /// <summary>
    /// Checks that the legal-area code is filled and is one of the currently allowed values.
    /// </summary>
    public class PruefungKennzeichenRechtskreis : AbstractFeldPruefung
    {
        /// <summary>
        /// Only "W" and "O" are accepted; the list is shared and static, so it must not be changed
        /// at runtime.
        /// </summary>
        private static readonly List ERLAUBTE_ZEICHEN_HEUTE = Arrays.asList(new object[] { "W", "O" });
        
        /// <summary>
        /// Konstruktor einer Feldpruefung für die Pruefung PruefungKennzeichenRechtskreis </summary>
        /// <param name="feld"> das Feld </param>
        public PruefungKennzeichenRechtskreis(Feld feld) : base(feld)
        {
        }
        
        /// <summary>
        /// Initialisiert die felduebergreifenden Pruefungen fuer dieses Feld. </summary>
        /// <exception cref="UngueltigeDatenException"> der Fehler </exception>
        public override void initialisiereFeldUebergreifendePruefungen()
        {
            List fehlers = new LinkedList();
            fehlers.add(FehlerNummerDBKV.DBKV150);
            // Both rules run only if the field is still checkable with respect to error DBKV150.
            if (isPruefbar(fehlers))
            {
                PruefungNichtLeer pruefung = new PruefungNichtLeer(getFeld());
                addPruefungFeldUebergreifend(pruefung, new Fehler(FehlerNummerDBKV.DBKV150));
                // An empty value already fails the preceding check; both checks report the same
                // error DBKV150, so an empty field can raise it twice.
                PruefungInList pruefung2 = new PruefungInList(ERLAUBTE_ZEICHEN_HEUTE, getFeld(), true);
                addPruefungFeldUebergreifend(pruefung2, new Fehler(FehlerNummerDBKV.DBKV150));
            }
        }
    }
}
