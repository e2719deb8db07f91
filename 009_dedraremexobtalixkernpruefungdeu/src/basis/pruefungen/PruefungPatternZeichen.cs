/*
 * Checks that a field's trimmed value consists only of characters matched by a regular expression,
 * plus characters from an extra list. pruefe removes every match of the pattern, then requires
 * each leftover character to be in the list. A missing field, value or list throws
 * UngueltigeDatenException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungPatternZeichen : global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
	{
		private string pattern;

		private global::java.util.List zeichen;

		public PruefungPatternZeichen(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, string pattern, global::java.util.List zeichen)
			: base(feld)
		{
			this.pattern = pattern;
			this.zeichen = zeichen;
		}

		public override bool pruefe()
		{
			int num = 1;
			if (this.getFeld() != null && this.getFeld().getTrimmedValue() != null && this.zeichen != null)
			{
				string trimmedValue = this.getFeld().getTrimmedValue();
				// pattern uses Java regex syntax. Example: pattern "[0-9]" with list ['-'] turns
				// "12-3" into "-", which passes, while "12/3" leaves "/", which fails.
				trimmedValue = global::java.lang.String.instancehelper_replaceAll(trimmedValue, this.pattern, "");
				// An empty remainder means every character matched the pattern, so the result
				// stays true, as it does for an empty value.
				if (global::java.lang.String.instancehelper_length(trimmedValue) > 0)
				{
					for (int i = 0; i < global::java.lang.String.instancehelper_length(trimmedValue); i++)
					{
						global::java.lang.Character obj = global::java.lang.Character.valueOf(global::java.lang.String.instancehelper_charAt(trimmedValue, i));
						if (!this.zeichen.contains(obj))
						{
							num = 0;
							break;
						}
					}
				}
			}
			else
			{
				string text = "Fehler in der Pruefung >Wert besteht nur aus im Pattern erlaubte Zeichen und Sonderzeichen< Wert des Feldes fehlt oder nicht initialisierte Liste der erlaubten Werte.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(text);
			}
			return num != 0;
		}
	}
}
