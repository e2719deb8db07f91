/*
 * Checks a postcode field only when it is filled in. It must be exactly five characters long and
 * lie between PLZ_MIN and PLZ_MAX.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	public class PruefungPostleitzahlPostfach : AbstractFeldPruefung
	{
		private const int PLZ_MIN = 1000;
		private const int PLZ_MAX = 99999;
		private const int LAENGE_PLZ = 5;

		public PruefungPostleitzahlPostfach(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// An empty or whitespace-only postcode registers no checks, so a missing postcode is
			// allowed.
			if (StringUtils.isNotBlank(java.lang.CharSequence.Cast(getFeld().getTrimmedValue())))
			{
				PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE_PLZ, getFeld());
				// Both checks report the same error number, so in the result a wrong length cannot
				// be told apart from an out-of-range value.
				addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSBD.PLZ_POSTFACH_UNGUELTIG));
				PruefungInterval pruefungInterval = new PruefungInterval(PLZ_MIN, PLZ_MAX, getFeld());
				addPruefung(pruefungInterval, new Fehler(FehlerNummerDSBD.PLZ_POSTFACH_UNGUELTIG));
			}
		}
	}
}
