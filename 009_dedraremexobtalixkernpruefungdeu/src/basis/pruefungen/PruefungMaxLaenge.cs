/*
 * Passes when the trimmed value has at most maxLaenge characters. A missing Feld or value throws
 * UngueltigeDatenException.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungMaxLaenge : AbstractPruefung
	{
		[NonSerialized]
		private int maxLaenge;

		public PruefungMaxLaenge(int MaxLaenge, Feld feld) : base(feld)
		{
			maxLaenge = MaxLaenge;
		}

		public override bool pruefe()
		{
			int i = 0;
			if ((this.getFeld() != null) && (this.getFeld().getTrimmedValue() != null))
			{
				string trimmedValue = this.getFeld().getTrimmedValue();
				// Example: with maxLaenge 3, a trimmed value "abc" passes and "abcd" fails.
				if (trimmedValue.Length <= this.maxLaenge)
				{
					i = 1;
				}
			}
			else
			{
				string str = "Fehler in der Pruefung >Wert besitzt eine definierte Maximallaenge< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(str);
			}
			return i != 0;
		}
	}
}
