/*
 * Adds one list check to the DBTN insolvency levy flag field. The value is compared against the
 * two entries in ZULAESSIGE_ZEICHEN, and a failure carries error DBTN100.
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
	/// Flag of the duty to pay the insolvency-money levy (INSOLVUPFL): J or N.
	/// </summary>
	public class PruefungInsolvenzGeld : AbstractFeldPruefung
	{
		/// <summary>
		/// Created once for the class and shared by every instance. Arrays.asList wraps the array
		/// in a fixed-size list, so adding to it or removing from it would throw.
		/// </summary>
		private static readonly java.util.List ZULAESSIGE_ZEICHEN = java.util.Arrays.asList(new string[] { "J", "N" });

		public PruefungInsolvenzGeld(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// Only this one check is registered, so DBTN100 is the only error this class can
			// register for the field.
			addPruefung(new PruefungInList(ZULAESSIGE_ZEICHEN, getFeld(), true), new Fehler(FehlerNummerDBTN.DBTN100));
		}
	}
}
