/*
 * Adds one list check to the KENNZ-SVA flag of a DBSV block and reports DBSV010 for any value that
 * is not in the list.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbsv
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBSV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSV;

	/// <summary>
	/// Flag of the social-insurance card block (KENNZ-SVA): J or N.
	/// </summary>
	public class PruefungKennzeichenSvAusweis : AbstractFeldPruefung
	{
		/// <summary>
		/// Unlike the lists for the transition-zone and legal-area flags, this list does not
		/// contain the empty string, so a blank flag is not a listed value.
		/// </summary>
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "J", "N" });

		public PruefungKennzeichenSvAusweis(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// The only check, so every rejected value, including a blank one, shows up under the
			// single number DBSV010.
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new Fehler(FehlerNummerDBSV.DBSV010));
		}
	}
}
