/*
 * Requires a non-empty DBBM field to be numeric by registering one numeric check that reports
 * error APV; a blank trimmed value adds nothing, so the field may stay empty.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.strings;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	public class PruefungALfdKv : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		public PruefungALfdKv(Feld<FeldNameDBBM> feld) : base(feld)
		{
		}
		/// <exception cref="UngueltigeDatenException"/>
		public override void initialisierePruefungen()
		{
			// Because the value is trimmed first, spaces alone skip the numeric check.
			if (GetFeld().GetTrimmedValue().Length > 0)
			{
				PruefungNumerisch pruefung = new PruefungNumerisch(GetFeld());
				AddPruefung(pruefung, new Fehler(FehlerNummerDBBM.APV));
			}
		}
	}
}
