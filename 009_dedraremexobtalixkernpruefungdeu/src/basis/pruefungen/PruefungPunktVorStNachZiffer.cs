/*
 * Checks where dots may stand in a field's trimmed value. Each dot must either follow Zeichen.ST,
 * compared ignoring case, or be the last character with a digit before it. pruefe walks from one
 * dot to the next and stops at the first that breaks the rule. A missing field or value throws
 * UngueltigeDatenException.
 */
using System;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungPunktVorStNachZiffer : global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
	{
		public PruefungPunktVorStNachZiffer(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
		}

		public override bool pruefe()
		{
			int num = 1;
			if (this.getFeld() != null && this.getFeld().getTrimmedValue() != null)
			{
				string trimmedValue = this.getFeld().getTrimmedValue();
				int num2 = global::java.lang.String.instancehelper_indexOf(trimmedValue, global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.PUNKT.charValue());
				// A dot at index 0 fails at once. A value without dots gives -1, skips the loop
				// and passes.
				if (num2 == 0)
				{
					num = 0;
				}
				while (num2 > 0 && num != 0)
				{
					int num3 = 0;
					// num2 > 1 keeps substring(num2 - 2, num2) inside the string. "1.5" fails
					// because its dot neither follows ST nor stands last, while "12." passes.
					if (num2 > 1 && global::java.lang.String.instancehelper_equalsIgnoreCase(global::java.lang.String.instancehelper_substring(trimmedValue, num2 - 2, num2), global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen.ST))
					{
						num3 = 1;
					}
					else if (num2 == global::java.lang.String.instancehelper_length(trimmedValue) - 1 && global::java.lang.Character.isDigit(global::java.lang.String.instancehelper_charAt(trimmedValue, num2 - 1)))
					{
						num3 = 1;
					}
					if (num3 == 0)
					{
						num = 0;
						break;
					}
					// A dot in the last position ends the walk. Otherwise the search for character
					// code 46 resumes after it, and a result of -1 ends the loop.
					if (num2 == global::java.lang.String.instancehelper_length(trimmedValue) - 1)
					{
						break;
					}
					num2 = global::java.lang.String.instancehelper_indexOf(trimmedValue, 46, num2 + 1);
				}
			}
			else
			{
				string text = "Fehler in der Pruefung >Vor einem Punkt steht immer St oder dieser ist an der letzten Stelle und davor eine Ziffer< Wert des Feldes fehlt.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(text);
			}
			return num != 0;
		}
	}
}
