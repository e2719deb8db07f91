/*
 * Delegates to StringUtils.isEmptyNumeric on the untrimmed value from getValue, not
 * getTrimmedValue, so any surrounding blanks reach the helper unchanged. A missing Feld or value
 * throws UngueltigeDatenException.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungLeerNumerisch : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		public PruefungLeerNumerisch(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			Feld obj = getFeld();
			if ((obj == null) || (obj.getValue() == null))
			{
				string str = "Fehler in der Pruefung >Pruefung nicht leer numerisch< Feld oder Wert ist null.";
				throw new UngueltigeDatenException(str);
			}
			object value = obj.getValue();
			// The cast requires the stored value to be a CharSequence, such as a String.
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(value);
			return de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isEmptyNumeric(charSequence);
		}
	}
}
