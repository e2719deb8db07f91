namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using PruefungBausteinNichtVorhanden = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBausteinNichtVorhanden;
	using PruefungBausteinVorhanden = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBausteinVorhanden;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;

	/// <summary>
	/// Prueft den Schalter MMAN auf zulaessige Werte
	/// und ob der zugehoerige Baustein entsprechend vorhanden ist
	/// </summary>
	public class PruefungMman : AbstractPruefungSchalterleisteFeld
	{
		public PruefungMman(Feld feld, Datensatz datensatz)
			: base(feld, datensatz)
		{
		}

		/// <summary>
		/// Both error cases use the DSME290 number for a bad value and DSME933 for a block that does not
		/// match.
		/// </summary>
		public override void initialisierePruefungen()
		{
			// Checks run in order: the field must not be empty, it must be J or N, and it must
			// agree with the at block. J requires the block to be present, and any other value
			// requires it to be absent.
			addPruefungenOptional(FehlerNummerDSME.DSME290, FehlerNummerDSME.DSME933, BausteinName.DBAN);
		}
	}
}
