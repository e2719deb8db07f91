/*
 * Adds one list check to the procedure field of a DSVV record. The value is compared with a
 * one-entry list, and a mismatch gives error DSVV010.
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
	/// The procedure (VF) of a DSVV record is DEUEV.
	/// </summary>
	public class PruefungVerfahren : AbstractFeldPruefung
	{
		public PruefungVerfahren(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// The list is built anew each time the checks are initialised, unlike the static lists
			// of the J/N flags. Arrays.asList wraps the one-element array in a fixed-size list.
			addPruefung(new PruefungInList(java.util.Arrays.asList(new string[] { "DEUEV" }), getFeld(), true), new Fehler(FehlerNummerDSVV.DSVV010));
		}
	}
}
