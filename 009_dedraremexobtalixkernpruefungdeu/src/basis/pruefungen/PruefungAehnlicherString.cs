namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Compares a switch string (e.g. the J/N switch table of a record) position by position with
	/// a pattern of what is allowed: J allows the switch to be J or N, any other character
	/// requires the switch to equal it (N: block not allowed), and the characters in the skip list
	/// match anything. A switch string shorter than the pattern fails; an empty pattern always
	/// passes.
	/// </summary>
	public class PruefungAehnlicherString : AbstractPruefung
	{
		private const char ERLAUBT = 'J';

		private const char NICHT_VORHANDEN = 'N';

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
				if (i >= wert.Length || (wert[i] != m && !(m == ERLAUBT && wert[i] == NICHT_VORHANDEN)))
				{
					return false;
				}
			}
			return true;
		}
	}
}
