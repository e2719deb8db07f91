/*
 * Validates the count field of a DBBF record by registering a numeric check and then a range check
 * between 1 and 9 on the same field, each reporting DBBF010.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbf
{
	public class PruefungAnzahlBf : AbstractFeldPruefung
	{
		private const int INTERVAL_MIN = 1;
		private const int INTERVAL_MAX = 9;

		public PruefungAnzahlBf(Feld feld)
			: base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBBF.DBBF010));
			// A value such as 0 or 12 records the same DBBF010 as a non-numeric value, so the
			// error number alone cannot tell the two failures apart.
			PruefungInterval pruefungInterval = new PruefungInterval(1, 9, getFeld());
			addPruefung(pruefungInterval, new Fehler(FehlerNummerDBBF.DBBF010));
		}
	}
}
