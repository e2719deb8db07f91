/*
 * Builds both sub-checks once, on the same field, and has pruefe try the letter check before the
 * character check.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when the value begins with a letter or with one of the allowed characters.
	/// </summary>
	public class PruefungBeginntMitBuchstabeZeichen : AbstractPruefung
	{
		private readonly PruefungBeginntMitBuchstabe pruefungBeginntMitBuchstabe;

		private readonly PruefungBeginntMitZeichen pruefungBeginntMitZeichen;

		public PruefungBeginntMitBuchstabeZeichen(java.util.List erlaubteZeichen, Feld feld) : base(feld)
		{
			pruefungBeginntMitBuchstabe = new PruefungBeginntMitBuchstabe(feld);
			pruefungBeginntMitZeichen = new PruefungBeginntMitZeichen(erlaubteZeichen, feld);
		}

		public override bool pruefe()
		{
			// The character check runs only if the letter check fails. Only then can a null list
			// or a missing value throw its UngueltigeDatenException, and an empty trimmed value
			// fails it.
			return pruefungBeginntMitBuchstabe.pruefe() || pruefungBeginntMitZeichen.pruefe();
		}
	}
}
