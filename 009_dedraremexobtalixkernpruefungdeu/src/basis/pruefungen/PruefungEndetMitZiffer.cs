/*
 * Tests only the last character of the trimmed field value against the ASCII digit range,
 * mirroring the start-of-value digit check.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when the trimmed value ends with a digit 0 to 9.
	/// </summary>
	public class PruefungEndetMitZiffer : AbstractPruefung
	{
		public PruefungEndetMitZiffer(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert endet mit einer Ziffer< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getTrimmedValue();
			// An empty value returns false before wert[wert.Length - 1] is read; e.g. "A7" passes
			// and "7A" fails.
			return wert.Length > 0 && wert[wert.Length - 1] >= '0' && wert[wert.Length - 1] <= '9';
		}
	}
}
