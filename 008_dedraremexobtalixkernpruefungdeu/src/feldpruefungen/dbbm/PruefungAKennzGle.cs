/*
 * Validates a DBBM indicator field in two stages. Within the block, a non-blank trimmed value is
 * checked for membership in WERTE_060 under error apb. Across blocks, isPruefbar must first allow
 * error apc for this field and the DSME person-group field. The trimmed person group must then
 * appear in PERSGR_LIST, and only then is a PruefungNotInList against WERTE_062 added under error
 * apc. The two stages share only the static lists and the stored person-group field.
 */
using System;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNotInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using FehlerNummerDBBM = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM;
	using FeldNameDBBM = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	/// <summary>
	/// Prüfung im Feld Kennzeichen Gleitzone. </summary>
	public class PruefungAKennzGle : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{

		private static readonly IList<string> WERTE_060 = new List<string> {"0", "1", "2"};
		private static readonly IList<string> WERTE_062 = new List<string> {"1", "2"};
		/// <summary>
		/// Person groups that trigger the apc check. The lookup uses the trimmed person-group
		/// value, so a value not found here registers no apc check at all.
		/// </summary>
		private static readonly IList<string> PERSGR_LIST = new List<string> {"102", "103", "105", "107", "109", "110", "111", "121", "122", "127", "141", "142", "143", "144"};

		private Feld<FeldNameDSME> feldPersgr;

		/// <param name="feld">
		///            das eigentliche Feld </param>
		/// <param name="feldPersgr">
		///            das andere Feld </param>
		public PruefungAKennzGle(Feld<FeldNameDBBM> feld, Feld<FeldNameDSME> feldPersgr) : base(feld)
		{
			this.feldPersgr = feldPersgr;
		}

		/// <exception cref="UngueltigeDatenException">
		///             wenn der Wert ungültig ist </exception>
		public override void initialisierePruefungen()
		{
			if (getFeld().getTrimmedValue().Length > 0)
			{
				PruefungInList pruefung = new PruefungInList(WERTE_060, getFeld());
				addPruefung(pruefung, new Fehler<FehlerNummerDBBM>(FehlerNummerDBBM.apb));
			}
		}

		/// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"/>
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			if (isPruefbar(FehlerNummerDBBM.apc, getFeld(), feldPersgr))
			{
				// Example: with person group "102", which is listed, the field's value goes to
				// PruefungNotInList over "1" and "2". With a person group absent from the list,
				// such as "101", nothing is added.
				if (PERSGR_LIST.Contains(feldPersgr.getTrimmedValue()))
				{
					PruefungNotInList pruefung = new PruefungNotInList(WERTE_062, getFeld());
					addPruefungBausteinUebergreifend(pruefung, new Fehler<FehlerNummerDBBM>(FehlerNummerDBBM.apc));
				}
			}
		}

	}

}
