/*
 * Registers one cross-block (bausteinübergreifend) check that ties this DBBM field to a DSME
 * person-group field. The check is added only when isPruefbar allows error apl for both fields and
 * the own value is not blank after trimming. In that case a PruefungBeitragsgruppeKombination over
 * the two fields is registered with error apl. This class overrides only the cross-block setup and
 * adds no checks of its own within the block.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using FehlerNummerDBBM = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM;
	using FeldNameDBBM = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using PruefungBeitragsgruppeKombination = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBeitragsgruppeKombination;
	/// <summary>
	/// Prüfung auf Kombination der Beitragsgruppen. </summary>
	public class PruefungABygr : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{

		/// <summary>
		/// Field from the other block, given to the constructor and read only when the cross-block
		/// check is set up.
		/// </summary>
		private Feld<FeldNameDSME> feldPersgr;

		/// <param name="feld">
		///            das eigentliche Feld Byg </param>
		/// <param name="feldPersgr">
		///            das andere Feld </param>
		public PruefungABygr(Feld<FeldNameDBBM> feld, Feld<FeldNameDSME> feldPersgr) : base(feld)
		{
			this.feldPersgr = feldPersgr;
		}

		/// <exception cref="UngueltigeDatenException">
		///             wenn ein Kombination ungültig ist </exception>
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			if (isPruefbar(FehlerNummerDBBM.apl, getFeld(), feldPersgr))
			{
				// A blank value skips the combination check entirely, so an empty field never
				// leads to error apl from this class.
				if (getFeld().getTrimmedValue().Length > 0)
				{
					PruefungBeitragsgruppeKombination pruefung = new PruefungBeitragsgruppeKombination(getFeld(), feldPersgr);
					addPruefungBausteinUebergreifend(pruefung, new Fehler<FehlerNummerDBBM>(FehlerNummerDBBM.apl));
				}
			}
		}

	}

}
