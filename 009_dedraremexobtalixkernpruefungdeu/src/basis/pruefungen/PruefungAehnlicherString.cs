namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Compares a switch string (e.g. the J/N switch table of a record) position by position with
	/// a pattern: each pattern character must equal the switch at the same position, except the
	/// characters in the skip list, which match anything. A switch string shorter than the
	/// pattern fails; an empty pattern always passes.
	/// </summary>
	public class PruefungAehnlicherString : AbstractPruefung
	{
		private readonly string muster;

		private readonly java.util.List ueberspringen;

		public PruefungAehnlicherString(Feld feld, string muster, java.util.List ueberspringen) : base(feld)
		{
			this.muster = muster;
			this.ueberspringen = ueberspringen;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getValue() == null || muster == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Aehnlicher String< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getValue();
			for (int i = 0; i < muster.Length; i++)
			{
				char m = muster[i];
				if (ueberspringen != null && ueberspringen.contains(java.lang.Character.valueOf(m)))
				{
					continue;
				}
				if (i >= wert.Length || wert[i] != m)
				{
					return false;
				}
			}
			return true;
		}
	}
}
