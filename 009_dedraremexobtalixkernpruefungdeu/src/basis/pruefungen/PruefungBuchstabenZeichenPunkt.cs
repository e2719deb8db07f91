using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungBuchstabenZeichenPunkt : AbstractPruefung {
		private readonly global::java.util.List erlaubteZeichen;

		public PruefungBuchstabenZeichenPunkt(global::java.util.List erlaubteZeichen, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
		}

		/// <summary>
		/// Returns false at the first character found in neither Zeichen.BUCHSTABEN nor erlaubteZeichen, or
		/// at the second occurrence of Sonderzeichen.fullStop. An empty value passes. A missing field,
		/// value or list throws.
		/// </summary>
		public override bool pruefe()
		{
			bool ergebnis = true;
			if (base.getFeld() != null && base.getFeld().getTrimmedValue() != null && erlaubteZeichen != null)
			{
				string trimmedValue = base.getFeld().getTrimmedValue();
				int anzahlPunkte = 0;
				for (int i = 0; i < trimmedValue.Length; i++)
				{
					global::java.lang.Character c = global::java.lang.Character.valueOf(trimmedValue[i]);
					if (!Zeichen.BUCHSTABEN.Contains(c.ToString()) && !erlaubteZeichen.contains(c))
					{
						ergebnis = false;
						break;
					}
					if (c == Sonderzeichen.fullStop)
					{
						anzahlPunkte++;
					}
					// Checked after counting, so one occurrence passes and the second one ends the
					// loop with false.
					if (anzahlPunkte >= 2)
					{
						ergebnis = false;
						break;
					}
				}
			}
			else
			{
				string text = "Fehler in der Pruefung >Wert besteht nur aus Buchstaben, Sonderzeichen oder einem Punkt< Wert des Feldes fehlt oder nicht initialisierte Liste der erlaubten Werte.";
				throw new UngueltigeDatenException(text);
			}
			return ergebnis;
		}
	}
}
