/*
 * Checks a switch field against the record: pruefe passes only when the trimmed value is exactly J
 * and the Datensatz given at construction reports the named block as present.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;

	/// <summary>
	/// Passes when the switch field holds J and the record contains the block; the counterpart
	/// of PruefungBausteinNichtVorhanden.
	/// </summary>
	public class PruefungBausteinVorhanden : AbstractPruefung
	{
		private const string ZULAESSIGER_WERT_J = "J";

		private readonly Datensatz datensatz;

		private readonly BausteinName bausteinName;

		public PruefungBausteinVorhanden(Feld feld, Datensatz datensatz, BausteinName bausteinName) : base(feld)
		{
			this.datensatz = datensatz;
			this.bausteinName = bausteinName;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Baustein vorhanden< Wert des Feldes fehlt.");
			}
			// Both conditions must hold, and the J test runs first: a value such as "j" or "N"
			// fails without the record being asked, even when the block is present.
			return ZULAESSIGER_WERT_J.Equals(getFeld().getTrimmedValue()) && datensatz.containsBaustein(bausteinName);
		}
	}
}
