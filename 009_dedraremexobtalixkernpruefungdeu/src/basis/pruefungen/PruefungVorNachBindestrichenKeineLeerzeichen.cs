/*
 * Fails when a Sonderzeichen.bindestrich in the trimmed value is directly followed or directly
 * preceded by a Sonderzeichen.leerzeichen. Any other value passes, including an empty one. A
 * missing Feld or value throws UngueltigeDatenException.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungVorNachBindestrichenKeineLeerzeichen : AbstractPruefung
	{
		public PruefungVorNachBindestrichenKeineLeerzeichen(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			bool flag = true;
			if ((this.getFeld() != null) && (this.getFeld().getTrimmedValue() != null))
			{
				string trimmedValue = this.getFeld().getTrimmedValue();
				for (int i = 0; i < trimmedValue.Length; i++)
				{
					if (trimmedValue[i] == de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.bindestrich.charValue())
					{
						// A hyphen at the end, or one followed by anything but a space, moves the
						// scan on; a following space fails and stops the scan.
						if ((i == (trimmedValue.Length - 1)) || (trimmedValue[i + 1] != de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.leerzeichen.charValue()))
						{
							continue;
						}
						flag = false;
						break;
					}
					// Looks ahead from a space rather than back from a hyphen, so "a -b" fails at
					// the space. The end-of-string test guards the i + 1 read.
					if ((trimmedValue[i] == de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.leerzeichen.charValue()) && (i != (trimmedValue.Length - 1)) && (trimmedValue[i + 1] == de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.bindestrich.charValue()))
					{
						flag = false;
						break;
					}
				}
			}
			else
			{
				string str = "Fehler in der Pruefung >Vor oder nach Bindestrich ein Leerzeichen< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(str);
			}
			return flag;
		}
	}
}
