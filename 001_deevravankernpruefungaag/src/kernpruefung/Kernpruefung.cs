using System;

namespace kernpruefung
{
	/// <summary>
	/// Interface für Kernpruefungsfunktionen. Jede Kernpruefung liefert ein Rueckgabe-Objekt,
	/// in dem alle für den Aufrufer relevanten Informationen bereitstehen.
	/// </summary>
	public interface Kernpruefung
	{
		/// <summary>
		/// Prüft einen Satz und liefert das Ergebnis als Rueckgabe-Objekt.
		/// </summary>
		/// <param name="str1"> Der abzuprüfende Satz. </param>
		/// <param name="str2"> Ein weiterer, optionaler Satz. </param>
		/// <returns> Das Rueckgabe-Objekt mit Return-Code und Meldungen. </returns>
		Rueckgabe pruefe(string str1, string str2);
	}

	/// <summary>
	/// Rückgabe-Objekt einer Kernpruefung mit Return-Code und Meldungen.
	/// </summary>
	public interface Rueckgabe
	{
		/// <summary>
		/// Liefert den gesetzten Return-Code für den Aufrufer.
		/// </summary>
		/// <returns> Der Return-Code. </returns>
		int getReturnCode();

		/// <summary>
		/// Liefert die Fehler- und Statusmeldungen.
		/// </summary>
		/// <returns> Ein Array mit den Meldungen. </returns>
		string[] getRueckgabeMeldungen();
	}
}
