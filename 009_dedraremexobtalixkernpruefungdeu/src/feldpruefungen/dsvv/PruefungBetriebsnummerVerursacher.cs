/*
 * Registers the company number check for the originator field only when the field has content.
 * With content, the field gets PruefungBetriebsnummer and error DSVV110. Without content, it gets
 * no check at all, so it cannot fail here.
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
	/// Company number of the originator (BBNRVU): blank, or a company number with a valid check digit.
	/// </summary>
	public class PruefungBetriebsnummerVerursacher : AbstractFeldPruefung
	{
		public PruefungBetriebsnummerVerursacher(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// The value is read while the checks are being initialised, so the field must already
			// hold its data by then. If the trimmed value has length 0, the check is skipped
			// entirely.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				addPruefung(new PruefungBetriebsnummer(getFeld()), new Fehler(FehlerNummerDSVV.DSVV110));
			}
		}
	}
}
