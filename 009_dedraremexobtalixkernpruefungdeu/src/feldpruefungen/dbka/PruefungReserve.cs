/*
 * Adds a single check to the DBKA reserve field: PruefungLaenge with an expected length of 0,
 * reported as DBKA260.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbka
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungBeginntEndetBuchstabeZiffer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntEndetBuchstabeZiffer;
	using PruefungBuchstabenZiffernZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZiffernZeichen;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungMehrfachGleichesSonderOderLeerzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen;
	using Sonderzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen;
	using FehlerNummerDBKA = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKA;

	/// <summary>
	/// The reserve of the DBKA block (positions 201 to 208) must be blank.
	/// </summary>
	public class PruefungReserve : AbstractFeldPruefung
	{
		public PruefungReserve(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// The expected length 0 is how the blank rule is expressed here. There is no other
			// check on this field, so any content, whatever its kind, can only lead to DBKA260.
			addPruefung(new PruefungLaenge(0, getFeld()), new Fehler(FehlerNummerDBKA.DBKA260));
		}
	}
}
