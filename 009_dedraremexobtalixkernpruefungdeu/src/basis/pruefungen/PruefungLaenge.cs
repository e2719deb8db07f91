/*
 * Checks that a field's trimmed value has exactly the length passed to the constructor. pruefe
 * returns true or false and throws UngueltigeDatenException when the field or its value is null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungLaenge : global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		[global::System.NonSerialized]
		private int laenge;

		public PruefungLaenge(int laenge, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
			this.laenge = laenge;
		}

		public override bool pruefe()
		{
			int num = 0;
			if (this.getFeld() != null && this.getFeld().getTrimmedValue() != null)
			{
				string trimmedValue = this.getFeld().getTrimmedValue();
				// Only an exact match passes: with laenge 5, "12345" passes while "1234" and
				// "123456" fail. A negative laenge can never match.
				if (global::java.lang.String.instancehelper_length(trimmedValue) == this.laenge)
				{
					num = 1;
				}
			}
			else
			{
				string text = "Fehler in der Pruefung >Wert besitzt eine konkrete uebergebene Laenge< Wert des Feldes fehlt.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(text);
			}
			return num != 0;
		}
	}
}
