/*
 * Validates the field as a Betriebsnummer only when it holds a value, and reports
 * BETRIEBSNUMMER_KK_UNGUELTIG on failure.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	public class PruefungBetriebsnummerKk : AbstractFeldPruefung
	{
		public PruefungBetriebsnummerKk(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// A blank or whitespace-only field gets no check at all, so leaving it empty is
			// accepted.
			if (StringUtils.isNotBlank(java.lang.CharSequence.Cast(getFeld().getTrimmedValue())))
			{
				PruefungBetriebsnummer pruefung = new PruefungBetriebsnummer(getFeld());
				addPruefung(pruefung, new Fehler(FehlerNummerDSBD.BETRIEBSNUMMER_KK_UNGUELTIG));
			}
		}
	}
}
