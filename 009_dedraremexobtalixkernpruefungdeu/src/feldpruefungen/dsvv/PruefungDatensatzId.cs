/*
 * Adds one pattern check to the DSVV record id field. A value that does not fit the pattern is
 * reported as DSVV130.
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
	/// Record id (DS-ID): letters A to Z and a to z, digits and the signs - _ . : only.
	/// </summary>
	public class PruefungDatensatzId : AbstractFeldPruefung
	{
		public PruefungDatensatzId(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// In the C# literal, \\- becomes \- in the pattern, a literal hyphen, so it is not
			// read as a range. The star lets the pattern match zero characters. For example,
			// "AB-12.x" uses only characters of the class, while "AB 12" contains a space, which
			// the class lacks.
			addPruefung(new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPattern(getFeld(), "[A-Za-z0-9_.:\\-]*"), new Fehler(FehlerNummerDSVV.DSVV130));
		}
	}
}
