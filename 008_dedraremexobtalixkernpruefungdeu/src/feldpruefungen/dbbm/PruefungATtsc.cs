/*
 * Wraps a DBBM field in the field-check base class without adding any checks of its own.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	public class PruefungATtsc : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		public PruefungATtsc(Feld<FeldNameDBBM> feld) : base(feld)
		{
		}
		/// <exception cref="UngueltigeDatenException"/>
		public override void initialisierePruefungen()
		{
		}
	}
}
