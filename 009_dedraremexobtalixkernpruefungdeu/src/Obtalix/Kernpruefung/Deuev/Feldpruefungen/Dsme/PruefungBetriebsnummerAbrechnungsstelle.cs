/*
 * Registers checks on a non-blank field: a Betriebsnummer format check, then a check that the
 * value is not in the BWW value list, each with its own DSME error.
 */
using System.Collections.Generic;
using Obtalix.Kernpruefung.Deuev.Basis.Feldpruefung;
using Obtalix.Kernpruefung.Deuev.Basis.Model;
using Obtalix.Kernpruefung.Deuev.Basis.Pruefungen;
using Obtalix.Kernpruefung.Deuev.Model.Feld;
using Obtalix.Kernpruefung.Deuev.Model.Fehler;
using Obtalix.Kernpruefung.Deuev.Pruefungen;
using Obtalix.Kernpruefung.Deuev.Wertelisten;

namespace Obtalix.Kernpruefung.Deuev.Feldpruefungen.Dsme
{
	public class PruefungBetriebsnummerAbrechnungsstelle : AbstractFeldPruefung
	{
		private List<string> testBbnr;

		public PruefungBetriebsnummerAbrechnungsstelle(Feld feld)
			: base(feld)
		{
			// The BWW list is fetched once per instance, in the constructor, and reused by the
			// list check.
			testBbnr = WertelistenVerwaltungDeuev.GetInstance().GetWerteliste(ListenTypDeuev.BWW);
		}

		public override void InitialisierePruefungen()
		{
			// A blank field gets no checks, so an empty value passes.
			if (GetFeld().GetTrimmedValue().Length > 0)
			{
				AddPruefung(new PruefungBetriebsnummer(GetFeld()), new Fehler(FehlerNummerDSME.DATENGEBER_STELLE_KEINE_BBB));
				AddPruefung(new PruefungNotInList(testBbnr, GetFeld()), new Fehler(FehlerNummerDSME.DATENGEBER_STELLE_BBB_UNGUELTIG));
			}
		}
	}
}
