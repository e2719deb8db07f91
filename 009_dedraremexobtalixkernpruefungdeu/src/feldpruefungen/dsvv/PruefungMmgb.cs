/*
 * Sets up the check of the birth data switch of a DSVV record by delegating to the switch-field
 * base class. initialisierePruefungen only names error DSVV210; the inherited
 * addPruefungenOptional builds the checks.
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
	/// Switch for the birth data block (MMGB) of a DSVV record: only J.
	/// </summary>
	public class PruefungMmgb : AbstractPruefungSchalterleisteFeld
	{
		/// <summary>
		/// Unlike the plain field checks, this one also receives the whole record. It is passed to
		/// the base class together with the field.
		/// </summary>
		public PruefungMmgb(Feld feld, Datensatz datensatz) : base(feld, datensatz)
		{
		}

		public override void initialisierePruefungen()
		{
			// DSVV210 is the error number handed to the base class's check setup.
			addPruefungenOptional(FehlerNummerDSVV.DSVV210);
		}
	}
}
