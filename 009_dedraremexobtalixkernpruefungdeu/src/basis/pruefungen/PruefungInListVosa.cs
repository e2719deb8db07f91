namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the trimmed value is a prefix word of the list or a sequence of such words
	/// separated by blanks ("von der"); an empty value passes.
	/// </summary>
	public class PruefungInListVosa : AbstractPruefung
	{
		private readonly java.util.List vorsatzworte;

		public PruefungInListVosa(java.util.List vorsatzworte, Feld feld) : base(feld)
		{
			this.vorsatzworte = vorsatzworte;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || vorsatzworte == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Vorsatzwort in Liste< Wert des Feldes fehlt oder nicht initialisierte Liste.");
			}
			string wert = getFeld().getTrimmedValue();
			if (wert.Length == 0 || vorsatzworte.contains(wert))
			{
				return true;
			}
			foreach (string wort in wert.Split(' ', global::System.StringSplitOptions.RemoveEmptyEntries))
			{
				if (!vorsatzworte.contains(wort))
				{
					return false;
				}
			}
			return true;
		}
	}
}
