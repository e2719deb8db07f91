/*
 * Registers one field check for this field, a PruefungNichtLeer on the wrapped field, and pairs it
 * with DBKA error 1100.
 */
using IKVM.Attributes;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbka
{

	public class PruefungNameBezeichnung1 : AbstractFeldPruefung
	{
		public PruefungNameBezeichnung1(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// There is no blank guard here, so this check is registered for every field value,
			// including an empty one.
			PruefungNichtLeer pruefungNotEmpty = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNotEmpty, new Fehler(FehlerNummerDBKA.FEHLER_NO_1100));
		}
	}

}
