/*
 * Reports whether a field's trimmed value is non-empty, using StringUtils.isNotEmpty. A null field
 * or a null trimmed value throws UngueltigeDatenException instead of counting as empty.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungNichtLeer : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		public PruefungNichtLeer(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = getFeld();
			if (feld == null || feld.getTrimmedValue() == null)
			{
				string msg = "Fehler in der Pruefung >Pruefung nicht leer< Feld oder Wert ist null.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg);
			}
			// The test runs on the trimmed value, so the result reflects what remains after
			// getTrimmedValue.
			object wert = feld.getTrimmedValue();
			global::java.lang.CharSequence zeichenfolge = global::java.lang.CharSequence.Cast(wert);
			return global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmpty(zeichenfolge);
		}
	}
}
