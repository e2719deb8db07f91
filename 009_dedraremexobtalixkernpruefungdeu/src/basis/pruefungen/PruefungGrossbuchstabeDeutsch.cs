namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the value consists of capital letters of the German alphabet (A to Z, the
	/// umlauts) only; an empty value fails.
	/// </summary>
	public class PruefungGrossbuchstabeDeutsch : AbstractPruefung
	{
		private const string GROSSBUCHSTABEN = "ABCDEFGHIJKLMNOPQRSTUVWXYZ\u00C4\u00D6\u00DC";

		public PruefungGrossbuchstabeDeutsch(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Grossbuchstabe< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getTrimmedValue();
			if (wert.Length == 0)
			{
				return false;
			}
			foreach (char c in wert)
			{
				if (GROSSBUCHSTABEN.IndexOf(c) < 0)
				{
					return false;
				}
			}
			return true;
		}
	}
}
