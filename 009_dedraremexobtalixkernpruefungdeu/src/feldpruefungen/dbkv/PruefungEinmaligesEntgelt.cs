namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
    using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
    using FehlerNummerDBKV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV;
    using FeldNameDBKV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV;
    using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
    using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
    using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
    using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
    
    /// <summary>
    /// Checks the one-time pay field of a DBKV block for numeric format only; no ceiling check
    /// applies to this field.
    /// </summary>
    public class PruefungEinmaligesEntgelt : AbstractFeldPruefung
    {
        /// <summary>
        /// Konstruktor einer Feldpruefung für die Pruefung PruefungEinmaligesEntgelt </summary>
        /// <param name="feld"> das Feld </param>
        public PruefungEinmaligesEntgelt(Feld feld) : base(feld)
        {
        }
        
        /// <summary>
        /// Bildet den Ablauf der AbstractFeldPruefung auf interne Pruefungstypen ab </summary>
        /// <exception cref="UngueltigeDatenException"> </exception>
        public override void initialisierePruefungen()
        {
            // Format Pruefung
            PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
            // A non-numeric value yields error DBKV070. The second argument of PruefungNumerisch is
            // passed as true here, as in the other pay checks.
            addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBKV.DBKV070));
        }
    }
}
