/*
 * Adds a single length check to the reserve field of the DBTN block, with expected length 0 and
 * error DBTN260 on failure.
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
	/// The reserve of the DBTN block (positions 101 to 108) must be blank.
	/// </summary>
	public class PruefungReserve : AbstractFeldPruefung
	{
		/// <summary>
		/// Keeps nothing of its own; the field is held by the base class.
		/// </summary>
		public PruefungReserve(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// The first argument 0 is the length PruefungLaenge is given, and the field comes
			// second. This is the reverse of PruefungNumerisch, which takes the field first.
			addPruefung(new PruefungLaenge(0, getFeld()), new Fehler(FehlerNummerDBTN.DBTN260));
		}
	}
}
