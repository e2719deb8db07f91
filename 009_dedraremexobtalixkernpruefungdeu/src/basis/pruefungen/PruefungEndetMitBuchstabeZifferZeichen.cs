namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when the value ends with a letter, a digit or one of the allowed characters.
	/// </summary>
	public class PruefungEndetMitBuchstabeZifferZeichen : AbstractPruefung
	{
		private readonly PruefungEndetMitBuchstabeZeichen pruefungBuchstabeZeichen;

		private readonly PruefungEndetMitZiffer pruefungZiffer;

		public PruefungEndetMitBuchstabeZifferZeichen(Feld feld, java.util.List erlaubteZeichen) : base(feld)
		{
			pruefungBuchstabeZeichen = new PruefungEndetMitBuchstabeZeichen(feld, erlaubteZeichen);
			pruefungZiffer = new PruefungEndetMitZiffer(feld);
		}

		public override bool pruefe()
		{
			return pruefungBuchstabeZeichen.pruefe() || pruefungZiffer.pruefe();
		}
	}
}
