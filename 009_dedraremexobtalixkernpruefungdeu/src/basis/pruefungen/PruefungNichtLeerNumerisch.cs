/*
 * Reports whether a field value passes StringUtils.isNotEmptyNumeric. A null field or a null
 * trimmed value throws UngueltigeDatenException rather than returning false.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungNichtLeerNumerisch : AbstractPruefung
	{
		public PruefungNichtLeerNumerisch(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = getFeld();
			if (feld == null || feld.getTrimmedValue() == null)
			{
				string msg = "Fehler in der Pruefung >Pruefung nicht leer numerisch< Feld oder Wert ist null.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg);
			}
			// The null guard looks at getTrimmedValue, but the numeric test gets the untrimmed
			// getValue. Any surrounding spaces therefore reach isNotEmptyNumeric.
			object wert = feld.getValue();
			global::java.lang.CharSequence zeichenfolge = global::java.lang.CharSequence.Cast(wert);
			return global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmptyNumeric(zeichenfolge);
		}
	}
}
