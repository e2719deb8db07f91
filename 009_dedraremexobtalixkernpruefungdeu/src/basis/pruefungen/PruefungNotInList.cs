/*
 * Passes when the value is not in unerlaubteWerte by negating PruefungInList. A new PruefungInList
 * is built on every call with the same list, Feld and case flag.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungNotInList : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		private java.util.List unerlaubteWerte;

		[NonSerialized]
		private bool caseSensitive;

		public PruefungNotInList(java.util.List unerlaubteWerte, Feld feld) : base(feld)
		{
			this.unerlaubteWerte = unerlaubteWerte;
			// The shorter constructor hands caseSensitive false on to PruefungInList.
			caseSensitive = false;
		}

		public PruefungNotInList(java.util.List unerlaubteWerte, Feld feld, bool caseSensitive) : base(feld)
		{
			this.unerlaubteWerte = unerlaubteWerte;
			this.caseSensitive = caseSensitive;
		}

		public override bool pruefe()
		{
			return !new PruefungInList(unerlaubteWerte, getFeld(), caseSensitive).pruefe();
		}
	}
}
