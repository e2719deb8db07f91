/*
 * Adds one company number check to the receiver field of a DSVV record, reporting error DSVV030 on
 * failure. The check is added without looking at the field's value, so an empty field is still
 * handed to PruefungBetriebsnummer.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using PruefungBetriebsnummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer;
	using FehlerNummerDSVV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV;

	/// <summary>
	/// Company number of the receiver (BBNREP) with a valid check digit.
	/// </summary>
	public class PruefungBetriebsnummerEmpfaenger : AbstractFeldPruefung
	{
		private readonly string vfmm;

		public PruefungBetriebsnummerEmpfaenger(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// PruefungBetriebsnummer comes from the deuev.pruefungen namespace rather than
			// basis.pruefungen. It is given the field alone.
			addPruefung(new PruefungBetriebsnummer(getFeld()), new Fehler(FehlerNummerDSVV.DSVV030));
		}
	}
}
