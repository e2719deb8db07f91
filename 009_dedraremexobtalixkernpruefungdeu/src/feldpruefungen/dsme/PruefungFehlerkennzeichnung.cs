/*
 * Checks an error-marker field by registering a numeric check (DSME060) and a range check against
 * the bounds 0 and 4 (DSME062).
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	public class PruefungFehlerkennzeichnung : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// Lower and upper bound passed to PruefungInterval for the DSME062 check.
		/// </summary>
		private const int MIN_WERT = 0;
		
		private const int MAX_WERT = 4;
		
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(getFeld(), true);
			addPruefung(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME060));
			// A non-numeric value triggers both DSME060 and whatever PruefungInterval reports for it,
			// since both checks are always registered.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval pruefung2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval(MIN_WERT, MAX_WERT, getFeld());
			addPruefung(pruefung2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME062));
		}
		
		public PruefungFehlerkennzeichnung(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
		}
	}
}
