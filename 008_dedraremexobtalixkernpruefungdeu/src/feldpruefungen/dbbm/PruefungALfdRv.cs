/*
 * Adds one numeric check for a DBBM field under error apw, and only when the field holds something
 * other than whitespace. Like its sibling classes, it overrides only the within-block setup.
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
	/// Prüfung im Feld LFD-RV. </summary>
	public class PruefungALfdRv : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{

		/// <param name="feld">
		///            das eigentliche Feld </param>
		public PruefungALfdRv(Feld<FeldNameDBBM> feld) : base(feld)
		{
		}

		/// <exception cref="UngueltigeDatenException">
		///             wenn Wert lfdRv ungültig ist </exception>
		public override void initialisierePruefungen()
		{
			// Whitespace-only or empty input skips the check, so it cannot raise apw. Whether the
			// field may be empty is left to other code.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				PruefungNumerisch pruefung = new PruefungNumerisch(getFeld());
				addPruefung(pruefung, new Fehler<FehlerNummerDBBM>(FehlerNummerDBBM.apw));
			}
		}

	}

}
