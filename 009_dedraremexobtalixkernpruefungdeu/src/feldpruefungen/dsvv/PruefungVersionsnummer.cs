namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using WertelistenVerwaltungDeuev = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev;
	using FehlerNummerDSVV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV;
	using FeldNameDSVV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV;
	using MapTypDeuev = de.draremex.obtalix.kernpruefung.deuev.wertelisten.MapTypDeuev;
	using Map = java.util.Map;
	using Arrays = java.util.Arrays;

	/// <summary>
	/// Prueft die Versionsnummer in der BVTA 
	/// </summary>
	public class PruefungVersionsnummer : AbstractFeldPruefung
	{
		public PruefungVersionsnummer(Feld feld)
			: base(feld)
		{
			// The version is read once, when the object is constructed, from the PARAMETER value list
			// under the key dsvv.version. A change to the list later does not reach instances that
			// already exist.
			Map map = WertelistenVerwaltungDeuev.getInstance().getMap(MapTypDeuev.PARAMETER);
			version = (string)map.get("dsvv.version");
		}

		public override void initialisierePruefungen()
		{
			// This is the only PruefungInList call here without the third argument, so it may
			// compare the value differently from the other list checks. If the key is missing, the
			// list holds a single null.
			PruefungInList pruefungInList = new PruefungInList(Arrays.asList(new string[] { version }), getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDSVV.DSVV040));
		}

		private string version;
	}
}
