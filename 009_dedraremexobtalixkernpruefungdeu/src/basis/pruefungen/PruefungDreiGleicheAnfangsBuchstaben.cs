using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungDreiGleicheAnfangsBuchstaben : AbstractPruefung {
		private const int ANZAHL_ANFANGSBUCHSTABEN = 3;

		public PruefungDreiGleicheAnfangsBuchstaben(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
		{
		}

		/// <summary>
		/// Fails only when the first three characters are equal ignoring case and that character is
		/// not in Zeichen.BUCHSTABEN, so "AaA" fails. Values shorter than three characters pass.
		/// </summary>
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (base.getFeld() != null && base.getFeld().getTrimmedValue() != null)
			{
				string trimmedValue = base.getFeld().getTrimmedValue();
				if (trimmedValue.Length >= ANZAHL_ANFANGSBUCHSTABEN)
				{
					int erstes = global::java.lang.Character.toUpperCase(trimmedValue[0]);
					int zweites = global::java.lang.Character.toUpperCase(trimmedValue[1]);
					int drittes = global::java.lang.Character.toUpperCase(trimmedValue[2]);
					if (erstes == zweites && erstes == drittes)
					{
						// A triple of a character found in Zeichen.BUCHSTABEN is accepted.
						if (!Zeichen.BUCHSTABEN.Contains(global::java.lang.Character.toString((char)erstes)))
						{
							ergebnis = true;
						}
					}
					else
					{
						ergebnis = true;
					}
				}
				else
				{
					ergebnis = true;
				}
			}
			else
			{
				string text = "Fehler in der Pruefung >Wert beginnt mit drei gleichen aufeinanderfolgenden Buchstaben< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(text);
			}
			return ergebnis;
		}
	}
}
