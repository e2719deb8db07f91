using System.Runtime.CompilerServices;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft ob der Wert Leerzeichen vor Ziffern enthaelt.
	/// </summary>
	public class PruefungLeerzeichenVorZiffer : AbstractPruefung
	{
		/// <summary>
		/// Konstruktor mit Initialisierung
		/// </summary>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		public PruefungLeerzeichenVorZiffer(Feld feld) : base(feld)
		{
		}

		/// <exception cref="UngueltigeDatenException">
		///             Wenn Parameter nicht richtig uebergeben wird. </exception>
		public override bool pruefe()
		{
			bool erfuellt = true;

			//pruefe, dass innerhalb des Feldwertes Leerzeichen vor Ziffern stehen
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				int erfuelltCount = 0;
				Character aktuellesZeichen = null, vorherigesZeichen = null;

				// Values shorter than two characters cannot have a character before a digit and
				// always pass.
				if (wert.Length >= 2)
				{
					for (int pos = 0; pos < wert.Length; pos++)
					{
						vorherigesZeichen = aktuellesZeichen;
						aktuellesZeichen = Character.valueOf(wert[pos]);

						// A digit right after another digit counts as part of the same number, so
						// "Abc 12" passes while "Abc1" fails on the 1.
						if (Character.isDigit(aktuellesZeichen.charValue()) && vorherigesZeichen != null && vorherigesZeichen.charValue() != ' ' && !Character.isDigit(vorherigesZeichen.charValue()))
						{
							erfuelltCount++;
						}
					}
					//eine Ziffer ohne Leerzeichen davor reicht hierbei schon, dass die Pruefung fehlschlaegt
					if (erfuelltCount >= 1)
					{
						erfuellt = false;
					}
				}
			}
			else
			{
				// A null field or trimmed value is treated as bad input and raises instead of
				// yielding a result.
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert enthaelt Ziffern und vor diesen steht ein Leerzeichen< Wert des Feldes fehlt.");
			}
			return erfuellt;
		}
	}
}
