namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when the trimmed value begins with one of the given characters; an empty value fails.
	/// </summary>
	public class PruefungBeginntMitZeichen : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use.
		public static void ClassInit() { }

		private readonly java.util.List zeichen;

		public PruefungBeginntMitZeichen(java.util.List zeichen, Feld feld) : base(feld)
		{
			this.zeichen = zeichen;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || zeichen == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert beginnt mit einem Zeichen< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getTrimmedValue();
			return wert.Length > 0 && zeichen.contains(java.lang.Character.valueOf(wert[0]));
		}
	}
}
