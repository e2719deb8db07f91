using System.Runtime.CompilerServices;
using java.lang;
using Integer = java.lang.Integer;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft ob der Wert mehr als zwei Ziffern enthaelt oder zwei Ziffern, die nicht
	/// unmittelbar hintereinander stehen.
	/// </summary>
	public class PruefungMehrfachZiffern : AbstractPruefung
	{
		/// <summary>
		/// Konstruktor mit Initialisierung
		/// </summary>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		public PruefungMehrfachZiffern(Feld feld) : base(feld)
		{
		}

		/// <exception cref="UngueltigeDatenException">
		///             Wenn Parameter nicht richtig uebergeben wird. </exception>
		public override bool pruefe()
		{
			// Starts false so that exactly two non-adjacent digits fall through every branch and
			// fail.
			bool erfuellt = false;

			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				string wert = getFeld().getTrimmedValue();
				int ziffercount = 0;
				Integer pos1 = null, pos2 = null;
				Character zeichen;

				for (int pos = 0; pos < wert.Length; pos++)
				{
					zeichen = Character.valueOf(wert[pos]);
					if (zeichen != null && Character.isDigit(zeichen.charValue()))
					{
						ziffercount++;
						// Only the first two digit positions are kept; with more than two digits
						// the count alone decides.
						if (pos1 == null)
						{
							pos1 = Integer.valueOf(pos);
						}
						else if (pos2 == null)
						{
							pos2 = Integer.valueOf(pos);
						}
					}
				}
				//0 bis 1 Ziffern sind erlaubt
				if (ziffercount < 2)
				{
					erfuellt = true;
				}
                    //mehr als 2 Ziffern laufen immer auf Fehler
				else if (ziffercount > 2)
				{
					erfuellt = false;
				}
                    //2 Ziffern nur wenn sie unmittelbar hintereinander stehen
				else if (pos1 != null && pos2 != null && pos2.intValue() - pos1.intValue() == 1)
				{
					erfuellt = true;
				}
			}
			else
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert enthaelt mehr als 2 Ziffern oder 2 Ziffern, die nicht unmittelbar hintereinander stehen< Wert des Feldes fehlt.");
			}
			return erfuellt;
		}
	}
}
