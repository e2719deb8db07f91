using System.Collections.Generic;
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
	/// Diese Klasse beinhaltet die Pruefungen fuer das Feld (AktenzeichenVerursacher) Feldnummer 042 des
	/// Datensatz vom Typ 2.
	/// <p>
	/// Erlaubt sind Buchstaben, Ziffern und folgende 4 Sonderzeichen:
	/// . (Punkt)
	/// ' (Apostroph)
	/// / (Schraegstrich)
	/// &amp; (kaufmaennisches Und)
	/// </p>
	/// </summary>
	public class PruefungAktenzeichenVerursacher : AbstractFeldPruefung
	{
		/// <summary>
		/// Arrays.asList returns a fixed-size list, so add or remove throws
		/// UnsupportedOperationException. The allowed set can only be changed in the static
		/// constructor.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		/// <summary>
		/// Enthaelt alle erlaubten Zeichen fuer das aktuelle Feld.
		/// </summary>
		private static List ERLAUBTE_ZEICHEN;

		[LineNumberTable(new byte[]
		{
			159, 138, 165, 31, 17
		})]
		static PruefungAktenzeichenVerursacher()
		{
			// Letters and digits are not listed here. The list holds only the four extra
			// characters passed to the letter-and-digit check, the same set the class description
			// names.
			ERLAUBTE_ZEICHEN = Arrays.asList(new Character[]
			{
				Sonderzeichen.PUNKT,
				Sonderzeichen.APOSTROPH,
				Sonderzeichen.SCHRAEGSTRICH,
				Sonderzeichen.KAUFMAENNISCHES_UND
			});
		}

		// **********************************************************************************************
		// Konstruktoren
		// **********************************************************************************************

		/// <summary>
		/// Der Konstruktor initialisiert das Feld, das im Kontext des aktuellen Datensatzes ueberprueft werden soll.
		/// </summary>
		/// <param name="feld">Feld FeldNameDSVV.Akz, als Engangsparameter uebergeben</param>
		[LineNumberTable(new byte[]
		{
			159, 171, 105
		})]
		public PruefungAktenzeichenVerursacher(Feld feld) : 
			base(feld)
		{
		}

		// **********************************************************************************************
		// public-Methoden
		// **********************************************************************************************
		/// <summary>
		/// Diese Methode initialisiert alle Pruefungen auf dem Feld Feldnummer 042.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 176, 118, 115
		})]
		public override void initialisierePruefungen()
		{
			var d = new PruefungBuchstabeAZazZiffernZeichen(getFeld(), PruefungAktenzeichenVerursacher.ERLAUBTE_ZEICHEN);

			// This is the only check on the field, and a failure is reported under error number
			// DSVV120.
			addPruefung(d, new Fehler(FehlerNummerDSVV.DSVV120));
		}
	}
}
