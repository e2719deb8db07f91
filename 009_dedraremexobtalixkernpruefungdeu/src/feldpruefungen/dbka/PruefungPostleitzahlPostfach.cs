/*
 * Registers the rules for the postcode-of-PO-box field only when its trimmed value is not blank.
 * The rules are a PruefungLaenge built with LAENGE_PLZ (5) and a PruefungInterval built with
 * PLZ_MIN and PLZ_MAX (1000 and 99999). Both are paired with the same DBKA error, 1405.
 */
using IKVM.Attributes;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbka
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
			// The value is read once, when the rules are set up. For example, "  " counts as blank
			// and registers no check, while "12345" registers both checks.
			object feldinhalt = getFeld().getTrimmedValue();
			if (StringUtils.isNotBlank(CharSequence.Cast(feldinhalt)))
			{
				PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE_PLZ, getFeld());
				addPruefung(pruefungLaenge, new Fehler(FehlerNummerDBKA.FEHLER_NO_1405));
				PruefungInterval pruefungIntervalln = new PruefungInterval(PLZ_MIN, PLZ_MAX, getFeld());
				addPruefung(pruefungIntervalln, new Fehler(FehlerNummerDBKA.FEHLER_NO_1405));
			}
		}
	}

}
