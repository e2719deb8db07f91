/*
 * Adds no checks of its own and only hands the given field to AbstractFeldPruefung.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dban
{
	public class PruefungAnschriftenzusatz : AbstractFeldPruefung
	{
		public PruefungAnschriftenzusatz(Feld feld) : base(feld)
		{
		}
	}
}
