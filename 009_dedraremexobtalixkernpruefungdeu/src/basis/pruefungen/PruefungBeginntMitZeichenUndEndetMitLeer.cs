/*
 * Checks that a field's trimmed value is a single character taken from a given list of allowed
 * characters. The constructor passes the field to the base class and keeps the list. pruefe reads
 * the value back through getFeld and returns true or false. It throws UngueltigeDatenException
 * only when the field or its value is null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungBeginntMitZeichenUndEndetMitLeer : global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
	{
		[global::System.NonSerialized]
		private global::java.util.List erlaubteZeichen;

		public PruefungBeginntMitZeichenUndEndetMitLeer(global::java.util.List erlaubteZeichen, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
		}

		public override bool pruefe()
		{
			int num = 0;
			if (this.getFeld() != null && this.getFeld().getTrimmedValue() != null)
			{
				string trimmedValue = this.getFeld().getTrimmedValue();
				global::java.lang.CharSequence charSequence = global::java.lang.CharSequence.Cast(trimmedValue);
				// A null list, an empty value, or a value of any length other than one gives false
				// without an exception: "A" passes when 'A' is listed, "AB" never does.
				if (global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmpty(charSequence) && this.erlaubteZeichen != null && global::java.lang.String.instancehelper_length(trimmedValue) == 1)
				{
					// The char is boxed because contains compares with equals, so only Character
					// elements in the list can match.
					global::java.lang.Character obj2 = global::java.lang.Character.valueOf(global::java.lang.String.instancehelper_charAt(trimmedValue, 0));
					if (this.erlaubteZeichen.contains(obj2))
					{
						num = 1;
					}
				}
			}
			else
			{
				string text = "Fehler in der Pruefung >Wert beginnt mit einem Zeichen aus der Liste mit erlaubten Werten< Wert des Feldes fehlt oder nicht initialisierte Liste der erlaubten Werte.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(text);
			}
			return num != 0;
		}
	}
}
