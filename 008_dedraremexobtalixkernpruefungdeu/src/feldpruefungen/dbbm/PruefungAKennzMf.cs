/*
 * Checks a DBBM field against a fixed pair of values: a non-empty trimmed value must be "N" or
 * "J", or error APN is raised. A blank value gets no check at all.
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
	public class PruefungAKennzMf : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		/// <summary>
		/// Filled once by the static constructor before the type is first used, then shared by all
		/// instances.
		/// </summary>
		private static List<string> ZULAESSIGE_WERTE;
		public PruefungAKennzMf(Feld<FeldNameDBBM> feld) : base(feld)
		{
		}
		/// <exception cref="UngueltigeDatenException"/>
		public override void initialisierePruefungen()
		{
			if (GetFeld().GetTrimmedValue().Length > 0)
			{
				PruefungInList pruefung = new PruefungInList(ZULAESSIGE_WERTE, GetFeld(), true);
				AddPruefung(pruefung, new Fehler(FehlerNummerDBBM.APN));
			}
		}
		static PruefungAKennzMf()
		{
			ZULAESSIGE_WERTE = new List<string>(new string[] { "N", "J" });
		}
	}
}
