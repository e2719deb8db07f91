namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;

	/// <summary>
	/// Fails when a full stop is not directly preceded by a letter, e.g. ".A" or "A .B".
	/// </summary>
	public class PruefungPunktOhneBuchstaben : AbstractPruefung
	{
		public PruefungPunktOhneBuchstaben(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Punkt ohne vorangehenden Buchstaben< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getTrimmedValue();
			for (int i = 0; i < wert.Length; i++)
			{
				if (wert[i] == '.' && (i == 0 || Zeichen.BUCHSTABEN.IndexOf(wert[i - 1]) < 0))
				{
					return false;
				}
			}
			return true;
		}
	}
}
