/*
 * Checks another DBBM field against its own fixed pair: a non-empty trimmed value must be "W" or
 * "O", reported as error APM, while a blank field registers no check and so passes.
 */
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.strings;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	public class PruefungAKennzRk : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		private static List<string> ZULAESSIGE_WERTE;
		public PruefungAKennzRk(Feld<FeldNameDBBM> feld) : base(feld)
		{
		}
		/// <exception cref="UngueltigeDatenException"/>
		public override void initialisierePruefungen()
		{
			// Testing the trimmed length makes the field optional, and a value of spaces alone
			// counts as empty.
			if (GetFeld().GetTrimmedValue().Length > 0)
			{
				PruefungInList pruefung = new PruefungInList(ZULAESSIGE_WERTE, GetFeld(), true);
				AddPruefung(pruefung, new Fehler(FehlerNummerDBBM.APM));
			}
		}
		static PruefungAKennzRk()
		{
			ZULAESSIGE_WERTE = new List<string>(new string[] { "W", "O" });
		}
	}
}
