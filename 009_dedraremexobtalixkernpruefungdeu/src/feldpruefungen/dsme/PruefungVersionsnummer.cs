using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	public class PruefungVersionsnummer:AbstractFeldPruefung
	{
		private System.String version = null;
		
		/// <summary>
		/// Reads the expected version once, when the object is constructed, from key "dsme.version"
		/// of the PARAMETER map.
		/// </summary>
		public PruefungVersionsnummer(Feld feld):base(feld)
		{
			Map mapBvt = WertelistenVerwaltungDeuev.getInstance().getMap(MapTypDeuev.PARAMETER);
			version = (System.String) mapBvt.get("dsme.version");
		}
		
		public override void  initialisierePruefungen()
		{
			// The numeric check is registered first, so a non-numeric value can report DSME040 as well
			// as DSME042.
			PruefungNumerisch pruefungNumerischDSME = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerischDSME, new Fehler(FehlerNummerDSME.DSME040));
			
			// The only value accepted is the single configured version.
			PruefungInList pruefungInList = new PruefungInList(Arrays.asList(new System.String[]{version}), getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.DSME042));
		}
	}
}
