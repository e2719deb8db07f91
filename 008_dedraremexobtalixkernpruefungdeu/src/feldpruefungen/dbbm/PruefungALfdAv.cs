/*
 * Registers a single within-block check for a DBBM field. If the trimmed value is not empty, a
 * PruefungNumerisch on the field is added with error apx. Otherwise nothing is registered and no
 * cross-block checks are set up.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using FehlerNummerDBBM = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM;
	using FeldNameDBBM = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM;

	/// <summary>
	/// Prüfung im Feld LFD-AV. </summary>
	public class PruefungALfdAv : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{

		/// <param name="feld">
		///            das eigentliche Feld </param>
		public PruefungALfdAv(Feld<FeldNameDBBM> feld) : base(feld)
		{
		}

		/// <exception cref="UngueltigeDatenException">
		///             wenn Wert lfdAv ungültig ist </exception>
		public override void initialisierePruefungen()
		{
			// A blank value is accepted here, because this class only checks content that is
			// present and adds no check for emptiness.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				PruefungNumerisch pruefung = new PruefungNumerisch(getFeld());
				addPruefung(pruefung, new Fehler<FehlerNummerDBBM>(FehlerNummerDBBM.apx));
			}
		}

	}

}
