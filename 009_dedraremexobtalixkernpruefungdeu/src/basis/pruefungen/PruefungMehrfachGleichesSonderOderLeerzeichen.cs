namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Fails when the same character that is neither a letter nor a digit (a special character
	/// or a blank) appears twice in a row, e.g. "A--B" or "A  B".
	/// </summary>
	public class PruefungMehrfachGleichesSonderOderLeerzeichen : AbstractPruefung
	{
		public PruefungMehrfachGleichesSonderOderLeerzeichen(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Gleiche Sonder- oder Leerzeichen folgen mehrfach aufeinander< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getTrimmedValue();
			for (int i = 1; i < wert.Length; i++)
			{
				char c = wert[i];
				if (c == wert[i - 1] && Zeichen.BUCHSTABEN.IndexOf(c) < 0 && (c < '0' || c > '9'))
				{
					return false;
				}
			}
			return true;
		}
	}
}
