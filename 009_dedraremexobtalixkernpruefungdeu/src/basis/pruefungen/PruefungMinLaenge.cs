/*
 * Compares the length of the trimmed field value with a fixed minimum set at construction.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when the trimmed value has at least the given length.
	/// </summary>
	public class PruefungMinLaenge : AbstractPruefung
	{
		private readonly int minLaenge;

		public PruefungMinLaenge(int minLaenge, Feld feld) : base(feld)
		{
			this.minLaenge = minLaenge;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert besitzt eine definierte Mindestlaenge< Wert des Feldes fehlt.");
			}
			// Length counts UTF-16 chars; with minLaenge 3, "AB" fails and "ABC" passes, and a
			// minimum of 0 or less lets every non-null value pass, the empty one included.
			return getFeld().getTrimmedValue().Length >= minLaenge;
		}
	}
}
