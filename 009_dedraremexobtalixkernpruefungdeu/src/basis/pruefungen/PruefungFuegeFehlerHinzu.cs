using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Always fails, so attaching it to a field records an error unconditionally.
	/// </summary>
	public class PruefungFuegeFehlerHinzu : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		public PruefungFuegeFehlerHinzu(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			return false;
		}
	}
}
