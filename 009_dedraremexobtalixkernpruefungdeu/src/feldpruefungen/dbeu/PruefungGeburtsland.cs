using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbeu
{
	public class PruefungGeburtsland : AbstractFeldPruefung
	{
		[NonSerialized]
		private readonly List schlsslgueltig;

		public PruefungGeburtsland(Feld feld)
			: base(feld)
		{
			// The valid codes are loaded once, when the check is built, from the STAATSANGEHOERIGKEITEN value list.
			schlsslgueltig = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.STAATSANGEHOERIGKEITEN);
		}

		public override void initialisierePruefungen()
		{
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			// An empty field and a non-numeric field both record DBEU010. Only a numeric code that is
			// missing from the list records DBEU012.
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBEU.DBEU010));
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBEU.DBEU010));
			PruefungInList pruefungInList = new PruefungInList(schlsslgueltig, getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBEU.DBEU012));
		}
	}
}
