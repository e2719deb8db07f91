namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when the trimmed value equals the given text.
	/// </summary>
	public class PruefungGleicherString : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use.
		public static void ClassInit() { }

		private readonly string vergleichswert;

		public PruefungGleicherString(Feld feld, string vergleichswert) : base(feld)
		{
			this.vergleichswert = vergleichswert;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert gleich Vergleichswert< Wert des Feldes fehlt.");
			}
			return string.Equals(getFeld().getTrimmedValue(), vergleichswert, global::System.StringComparison.Ordinal);
		}
	}
}
