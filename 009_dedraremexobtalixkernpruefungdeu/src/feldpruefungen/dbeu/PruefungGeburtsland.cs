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
			// The valid codes are loaded once, when the check is built, from the bwp value list.
			schlsslgueltig = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.bwp);
		}

		public override void initialisierePruefungen()
		{
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			// An empty field and a non-numeric field both record bek. Only a numeric code that is
			// missing from the list records bel.
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBEU.bek));
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBEU.bek));
			PruefungInList pruefungInList = new PruefungInList(schlsslgueltig, getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBEU.bel));
		}
	}
}
