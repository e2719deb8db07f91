/*
 * Accepts a value made only of ASCII letters, ASCII digits and characters listed in
 * erlaubteZeichen. pruefe strips every [a-zA-Z0-9] with Regex.Replace and then looks up each
 * remaining character, boxed as a Character, in the list. An empty remainder passes at once.
 */
using System.Text.RegularExpressions;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungBuchstabeAZazZiffernZeichen : AbstractPruefung {
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		private readonly global::java.util.List erlaubteZeichen;

		public PruefungBuchstabeAZazZiffernZeichen(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::java.util.List erlaubteZeichen) : base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
		}

		public override bool pruefe()
		{
			bool ergebnis = true;
			// A null field, value or list throws rather than returning false.
			if (base.getFeld() != null && base.getFeld().getTrimmedValue() != null && erlaubteZeichen != null)
			{
				string value = base.getFeld().getTrimmedValue();
				// For example, "AB-12/x" becomes "-/", so both '-' and '/' must be in
				// erlaubteZeichen. Umlauts are not matched by this pattern and also need listing.
				value = Regex.Replace(value, "[a-zA-Z0-9]", "");
				if (value.Length > 0)
				{
					for (int i = 0; i < value.Length; i++)
					{
						global::java.lang.Character c = global::java.lang.Character.valueOf(value[i]);
						if (!erlaubteZeichen.contains(c))
						{
							ergebnis = false;
							break;
						}
					}
				}
				return ergebnis;
			}
			string text = "Fehler in der Pruefung >Wert besteht aus Buchstaben A-Za-z, Ziffern und Zeichen< Wert des Feldes fehlt oder nicht initialisierte Liste der erlaubten Werte.";
			throw new UngueltigeDatenException(text);
		}
	}
}
