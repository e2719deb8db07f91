namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the value does not begin with three equal letters, or when it begins with the
	/// allowed character sequence (e.g. "III").
	/// </summary>
	public class PruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge : AbstractPruefung
	{
		private readonly string zeichenfolge;

		public PruefungDreiGleicheAnfangsBuchstabenOderBeginntMitZeichenfolge(string zeichenfolge, Feld feld) : base(feld)
		{
			this.zeichenfolge = zeichenfolge;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || zeichenfolge == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert beginnt mit drei gleichen Buchstaben< Wert des Feldes fehlt.");
			}
			return new PruefungDreiGleicheAnfangsBuchstaben(getFeld()).pruefe() || getFeld().getTrimmedValue().StartsWith(zeichenfolge, global::System.StringComparison.Ordinal);
		}
	}
}
