/*
 * Checks that the character directly before the first digit of the trimmed value is a letter from
 * Zeichen.buchstaben or is in the allowed list. Values shorter than two characters, values with no
 * digit and values that start with a digit all pass. A missing Feld or value throws
 * UngueltigeDatenException.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungBuchstabeZeichenVorErsterZiffer : AbstractPruefung
	{
		private java.util.List erlaubteZeichen;

		/// <summary>
		/// Returns the index of the first digit at or after i, or -1 if there is none.
		/// </summary>
		private int getErsteStelleZiffer(string s, int i)
		{
			for (int j = i; j < s.Length; j++)
			{
				if (char.IsDigit(s[j]))
				{
					return j;
				}
			}
			return -1;
		}

		public PruefungBuchstabeZeichenVorErsterZiffer(java.util.List erlaubteZeichen, Feld feld) : base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
		}

		public override bool pruefe()
		{
			bool flag = true;
			if ((this.getFeld() != null) && (this.getFeld().getTrimmedValue() != null))
			{
				string s = this.getFeld().getTrimmedValue();
				if (s.Length >= 2)
				{
					int ersteStelleZiffer = this.getErsteStelleZiffer(s, 0);
					// 0 means the value begins with a digit and -1 means it has no digit; both
					// leave flag true. Example: "AB12" gives 2, so 'B' is checked.
					if (ersteStelleZiffer > 0)
					{
						java.lang.Character value = java.lang.Character.valueOf(s[ersteStelleZiffer - 1]);
						string buchstaben = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen.buchstaben;
						string zeichen = value.toString();
						// buchstaben is searched with the character's text, while the list is
						// searched with a boxed Character, so only Character entries in the list
						// can match.
						if (!buchstaben.Contains(zeichen) && !this.erlaubteZeichen.contains(value))
						{
							flag = false;
						}
					}
				}
			}
			else
			{
				string str = "Fehler in der Pruefung >vor Ziffer steht ein Buchstabe oder ein Zeichen< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(str);
			}
			return flag;
		}

		private int getNaechsteStelleZiffer(string s, int i)
		{
			int num = 1;
			for (int j = i; j < s.Length; j++)
			{
				if (char.IsDigit(s[j]) && num == 0)
				{
					return j;
				}
				if (!char.IsDigit(s[j]) && num != 0)
				{
					num = 0;
				}
			}
			return -1;
		}
	}
}
