namespace kernpruefung
{
	/// <summary>
	/// Implemented per procedure; the outcome comes back as a Rueckgabe, not a bool.
	/// </summary>
	public interface Kernpruefung
	{

        /// <summary>
        /// Diese Methode fuehrt die verfahrensspezifische Kernpruefung durch. </summary>
        /// <param name="phase"> die Pruefphase </param>
        /// <param name="kvnr"> der zu pruefende Wert </param>
        /// <returns> das Ergebnis der Pruefung </returns>

        Rueckgabe pruefe(string phase, string kvnr);

    }

}
