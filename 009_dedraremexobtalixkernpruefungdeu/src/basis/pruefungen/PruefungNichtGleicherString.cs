/*
 * Negates PruefungGleicherString built on the same Feld and comparison string. Any exception that
 * check throws passes through unchanged.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungNichtGleicherString : AbstractPruefung
	{
		private string vergleich;

		public PruefungNichtGleicherString(Feld feld, string vergleich) : base(feld)
		{
			this.vergleich = vergleich;
		}

		public override bool pruefe()
		{
			return !new PruefungGleicherString(getFeld(), vergleich).pruefe();
		}
	}
}
