/*
 * Validates a DBBM field against the BZE value list from the shared list registry, extended by
 * "000"; a value found in neither raises error AOY.
 */
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.strings;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	public class PruefungAPersgr : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		private IList<string> persgrList;
		/// <summary>
		/// Copies the registry list, so the later Add changes only this instance's list and not the
		/// list the registry hands out.
		/// </summary>
		public PruefungAPersgr(Feld<FeldNameDBBM> feld) : base(feld)
		{
			//lege Werteliste an
			this.persgrList = new System.Collections.Generic.List<string>(WertelistenVerwaltungDeuev.GetInstance().GetWerteliste(ListenTypDeuev.BZE));
		}
		/// <exception cref="UngueltigeDatenException"/>
		public override void initialisierePruefungen()
		{
			// There is no emptiness guard here, so a blank field is also tested against the list.
			persgrList.Add("000");
			PruefungInList pruefung = new PruefungInList(persgrList, GetFeld());
			AddPruefung(pruefung, new Fehler(FehlerNummerDBBM.AOY));
		}
	}
}
