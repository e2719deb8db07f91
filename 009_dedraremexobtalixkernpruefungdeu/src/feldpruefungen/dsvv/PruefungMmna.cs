using System.Runtime.CompilerServices;

using IKVM.Attributes;

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
using java.io;
using java.lang;
using java.util;
using java.util.logging;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{
	/// <summary>
	/// Kann-Pruefung fuer das Feld MMNA.
	/// </summary>
	public class PruefungMmna : AbstractPruefungSchalterleisteFeld
	{
		// **********************************************************************************************
		// Konstruktoren
		// **********************************************************************************************

		/// <summary>
		/// Der Konstruktor initialisiert das Feld, das im Kontext des aktuellen Datensatzes ueberprueft werden soll.
		/// </summary>
		/// <param name="feld">Feld FeldNameDSVV.Mmna, als Engangsparameter uebergeben</param>
		/// <param name="datensatz">Referenz auf den aktuellen Datensatz</param>
		[LineNumberTable(new byte[]
		{
			159, 165, 106
		})]
		public PruefungMmna(Feld feld, Datensatz datensatz) : 
			base(feld, datensatz)
		{
		}

		// **********************************************************************************************
		// public-Methoden
		// **********************************************************************************************
		/// <summary>
		/// Diese Methode initialisiert alle <b>Kann</b>-Pruefungen auf einem Feld des Datensatzes
		/// </summary>
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			159, 170, 109
		})]
		public override void initialisierePruefungen()
		{
			// Only the optional (Kann) checks are registered for this field, and their failures
			// are reported under error number DSVV200. Nothing else is added here, so this class gives
			// the field no further check. The method is declared to throw
			// UngueltigeDatenException, so whoever builds the check list has to handle it.
			addPruefungenOptional(FehlerNummerDSVV.DSVV200);
		}
	}
}
