/*
 * Holds one field check for a reserved entry: the constructor hands the field to the base class,
 * and initialisierePruefungen then registers a single length check paired with its error number.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using FehlerNummerDBUV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV;
	using FeldNameDBUV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV;

	/// <summary>
	/// Check for a reserved field in the DBUV block: the field must stay empty, otherwise error DBUV195
	/// is reported.
	/// </summary>
	public class PruefungReserve2 : AbstractFeldPruefung
	{

		public PruefungReserve2(Feld feld) : base(feld)
		{
		}


		public override void initialisierePruefungen()
		{
			// The required length is 0, so only an empty value meets it.
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
			// addPruefung pairs the length check with DBUV195 as the error for a failed check.
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDBUV.DBUV195));
		}
	}

}
