/*
 * Hands the whole check to the base class's addPruefungenOptional, passing one error number for an
 * invalid value and another for a mismatch with the KA block.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	public class PruefungMmka : AbstractPruefungSchalterleisteFeld
	{
		public PruefungMmka(Feld feld, Datensatz datensatz) : base(feld, datensatz)
		{
		}

		public override void initialisierePruefungen()
		{
			addPruefungenOptional(FehlerNummerDSBD.MMKA_WERT_UNGUELTIG, FehlerNummerDSBD.MMKA_BAUSTEIN_UNSTIMMIG, BausteinName.BAUSTEIN_KA);
		}
	}
}
