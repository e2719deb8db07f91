/*
 * Registers the checks for one DBTN date field. The field given to the constructor is held by the
 * base class and read back through getFeld. initialisierePruefungen adds two checks on it, each
 * tied to its own error number: a numeric check reporting DBTN140 and a date check reporting
 * DBTN142.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungDatumLogischRichtig = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig;
	using PruefungDatumVorDatum = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBTN = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBTN;

	/// <summary>
	/// Date from which that decision applies (GUELTIU): numeric and a real date.
	/// </summary>
	public class PruefungGueltigkeitIu : AbstractFeldPruefung
	{
		/// <summary>
		/// The field goes straight to the base class. No check is built here; the checks are
		/// created only when initialisierePruefungen runs.
		/// </summary>
		public PruefungGueltigkeitIu(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// The true passed with the field is a setting of PruefungNumerisch. The other numeric
			// checks in these DBTN and DSVV classes pass it the same way.
			addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDBTN.DBTN140));
			addPruefung(new PruefungDatumLogischRichtig(getFeld()), new Fehler(FehlerNummerDBTN.DBTN142));
		}
	}
}
