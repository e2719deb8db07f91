/*
 * Checks an error-count field. It is always checked for being numeric (DSKO070). When the separate
 * marker field passed to the constructor holds exactly "0", the count must also be "0" (DSKO072).
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
	public class PruefungFehleranzahl : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// Holds the single entry "0", the only count accepted when the marker field is "0".
		/// </summary>
		private static readonly java.util.List ERLAUBTE_WERTE;
		
		private readonly de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldFEKZ;
		
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(getFeld(), true);
			addPruefung(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO070));
			// The ordinal comparison is exact and case-sensitive. A marker of "00", or a null
			// trimmed value, does not add the list check, which leaves only the numeric check.
			if (string.CompareOrdinal(feldFEKZ.getTrimmedValue(), "0") == 0)
			{
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefung2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(ERLAUBTE_WERTE, getFeld());
				addPruefung(pruefung2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO072));
			}
		}
		
		public PruefungFehleranzahl(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldFEKZ)
			: base(feld)
		{
			this.feldFEKZ = feldFEKZ;
		}
		
		static PruefungFehleranzahl()
		{
			ERLAUBTE_WERTE = java.util.Arrays.asList(new string[]
			{
				"0"
			});
		}
	}
}
