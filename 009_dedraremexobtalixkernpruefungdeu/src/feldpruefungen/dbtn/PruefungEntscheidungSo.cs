/*
 * Adds three checks to the decision date for the immediate-report duty in a DBTN block. They run
 * in this order: numeric (DBTN040), real calendar date (DBTN042), and comparison with the
 * processing date given at construction (DBTN044). Apart from the field and the error numbers, it
 * works the same way as the insolvency-money decision check in this package.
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
	/// Date of the decision on the immediate-report duty (DATENTSO): numeric, a real date, not after the processing date.
	/// </summary>
	public class PruefungEntscheidungSo : AbstractFeldPruefung
	{
		/// <summary>
		/// Reference date for DBTN044. It is only passed on when the checks are set up, so it must
		/// be known at construction.
		/// </summary>
		private readonly java.util.Date verarbeitungsDatum;

		public PruefungEntscheidungSo(Feld feld, java.util.Date verarbeitungsDatum) : base(feld)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

		public override void initialisierePruefungen()
		{
			addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDBTN.DBTN040));
			addPruefung(new PruefungDatumLogischRichtig(getFeld()), new Fehler(FehlerNummerDBTN.DBTN042));
			// Separate error numbers per check let a caller tell a non-numeric value, an
			// impossible date and a date-order failure apart.
			addPruefung(new PruefungDatumVorDatum(getFeld(), verarbeitungsDatum), new Fehler(FehlerNummerDBTN.DBTN044));
		}
	}
}
