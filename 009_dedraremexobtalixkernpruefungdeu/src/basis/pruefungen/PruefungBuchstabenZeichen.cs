/*
 * Checks a field value one character at a time against the letters in Zeichen.BUCHSTABEN plus a
 * caller-supplied list of extra characters. A missing field or value throws
 * UngueltigeDatenException instead of returning false.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Passes when every character is in Zeichen.BUCHSTABEN or in erlaubteZeichen; an empty value passes.
	/// </summary>
	public class PruefungBuchstabenZeichen : AbstractPruefung
	{
		[NonSerialized]
		private global::java.util.List erlaubteZeichen;

		public PruefungBuchstabenZeichen(global::java.util.List erlaubteZeichen, Feld feld) : base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
		}

		public override bool pruefe()
		{
			int result = 1;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string feldWert = getFeld().getTrimmedValue();
				// An empty value never enters the loop, so result stays 1. The loop breaks at the
				// first character found in neither set.
				for (int i = 0; i < global::java.lang.String.instancehelper_length(feldWert); i++)
				{
					global::java.lang.Character @char = global::java.lang.Character.valueOf(global::java.lang.String.instancehelper_charAt(feldWert, i));
					string buchstabenZeichen = global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen.BUCHSTABEN;
					object zeichenText = @char.ToString();
					global::java.lang.CharSequence zeichenfolge = global::java.lang.CharSequence.Cast(zeichenText);
					// The List.contains call compares boxed java.lang.Character objects by equals.
					// The list therefore has to hold Character entries: a one-letter String entry
					// never matches.
					if (!global::java.lang.String.instancehelper_contains(buchstabenZeichen, zeichenfolge) && !erlaubteZeichen.contains(@char))
					{
						result = 0;
						break;
					}
				}
			}
			else
			{
				string msg = "Fehler in der Pruefung >Wert besteht nur aus Buchstaben oder Sonderzeichen< Wert des Feldes fehlt oder nicht initialisierte Liste der erlaubten Werte";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg);
			}
			return result != 0;
		}
	}
}
