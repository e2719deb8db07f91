/*
 * Registers a numeric check on the error count field of a DSVV record, with error DSVV070 on
 * failure. The check is given this field only.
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
	/// Number of errors (FEAN): numeric.
	/// </summary>
	public class PruefungFehleranzahl : AbstractFeldPruefung
	{
		private readonly Feld feldFehlerkennzeichnung;

		/// <summary>
		/// Takes the checked field first and the error flag field second. Only the first is passed
		/// to the base class.
		/// </summary>
		public PruefungFehleranzahl(Feld feld, Feld feldFehlerkennzeichnung) : base(feld)
		{
			this.feldFehlerkennzeichnung = feldFehlerkennzeichnung;
		}

		public override void initialisierePruefungen()
		{
			// The flag true goes to PruefungNumerisch with the field, as in the other numeric
			// checks here.
			addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDSVV.DSVV070));
		}
	}
}
