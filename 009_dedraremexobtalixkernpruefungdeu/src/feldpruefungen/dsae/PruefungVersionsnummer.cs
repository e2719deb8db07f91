/*
 * Checks the version field in two steps, each with its own error number: first whether it is
 * numeric, then whether it equals one expected version.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    public class PruefungVersionsnummer : basis.feldpruefung.AbstractFeldPruefung
    {
        private readonly string version;
        
        public PruefungVersionsnummer(basis.model.Feld feld) : base(feld)
        {
            // The expected version is read once per instance, at construction, from the
            // singleton's VERSIONSNUMMERN map under the key "dsae.version".
            java.util.Map versionen = wertelisten.WertelistenVerwaltungDeuev.getInstance().getMap(wertelisten.MapTypDeuev.VERSIONSNUMMERN);
            version = (string) versionen.get("dsae.version");
        }
        
        public override void initialisierePruefungen()
        {
            basis.pruefungen.PruefungNumerisch pruefungNumerisch = new basis.pruefungen.PruefungNumerisch(getFeld(), true);
            addPruefung(pruefungNumerisch, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.VERSIONSNUMMER_NICHT_NUMERISCH));
            // A one-element list turns the list check into an equality test with the expected
            // version.
            basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(java.util.Arrays.asList(new string[1]
            {
                version
            }), getFeld());
            addPruefung(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDSAE.VERSIONSNUMMER_UNGUELTIG));
        }
    }
}
