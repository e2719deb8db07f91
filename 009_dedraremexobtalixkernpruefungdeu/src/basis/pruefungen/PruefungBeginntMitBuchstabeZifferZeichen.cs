namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when the value begins with a letter, a digit or one of the allowed characters.
	/// </summary>
	public class PruefungBeginntMitBuchstabeZifferZeichen : AbstractPruefung
	{
		private readonly PruefungBeginntMitBuchstabeZeichen pruefungBuchstabeZeichen;

		private readonly PruefungBeginntMitZiffer pruefungZiffer;

		public PruefungBeginntMitBuchstabeZifferZeichen(java.util.List erlaubteZeichen, Feld feld) : base(feld)
		{
			pruefungBuchstabeZeichen = new PruefungBeginntMitBuchstabeZeichen(erlaubteZeichen, feld);
			pruefungZiffer = new PruefungBeginntMitZiffer(feld);
		}

		public override bool pruefe()
		{
			return pruefungBuchstabeZeichen.pruefe() || pruefungZiffer.pruefe();
		}
	}
}
