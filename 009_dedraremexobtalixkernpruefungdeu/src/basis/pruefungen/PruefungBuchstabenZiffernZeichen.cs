namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Passes when every character of the trimmed value is a letter, a digit or one of the
	/// allowed characters; an empty value passes.
	/// </summary>
	public class PruefungBuchstabenZiffernZeichen : AbstractPruefung
	{
		private readonly java.util.List erlaubteZeichen;

		public PruefungBuchstabenZiffernZeichen(java.util.List erlaubteZeichen, Feld feld) : base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || erlaubteZeichen == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert besteht nur aus Buchstaben, Ziffern oder Sonderzeichen< Wert des Feldes fehlt.");
			}
			foreach (char c in getFeld().getTrimmedValue())
			{
				if (Zeichen.BUCHSTABEN.IndexOf(c) < 0 && (c < '0' || c > '9') && !erlaubteZeichen.contains(java.lang.Character.valueOf(c)))
				{
					return false;
				}
			}
			return true;
		}
	}
}
