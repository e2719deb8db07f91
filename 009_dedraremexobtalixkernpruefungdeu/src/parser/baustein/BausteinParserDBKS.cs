/*
 * Extracts four fields from a 220-character DBKS block at fixed, non-adjacent index ranges and
 * returns them as a Baustein named DBKS. Positions 5–7 and 9–50, and everything from 52 up to 220,
 * are not read. getLaenge still reports the full 220 characters. An absent block maps to a DSME
 * error.
 */
using System;

using IKVM.Attributes;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	///
	/// <summary> Die Klasse stellt die Implementierung des BausteinParsersDBKS für den
	/// DBKS-Baustein der Versichertenmeldung dar.</summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinParser
	/// @since 1.3 </seealso>
	///
	using AbstractBausteinParser = de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
	using DatensatzAufbauException = de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException;
	using FeldNameDBKS = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS;
	using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;


	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKS;>;")]
	public class BausteinParserDBKS : AbstractBausteinParser
	{
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_KENNZKS_BEGINN = 4;

		private const int INDEX_KENNZKS_ENDE = 5;

		/// <summary>
		/// Begins at 7, not 5, so the two characters after KENNZ_KNV_SEE are left out of the
		/// result.
		/// </summary>
		private const int INDEX_VERSICHERUNGSARTEN_BEGINN = 7;

		private const int INDEX_VERSICHERUNGSARTEN_ENDE = 9;

		/// <summary>
		/// GARVAREN occupies 50–52, and the 41 characters from 9 to 50 before it are passed over.
		/// </summary>
		private const int INDEX_GARVAREN_BEGINN = 50;

		private const int INDEX_GARVAREN_ENDE = 52;

		/// <summary>
		/// The width reported by getLaenge. It is larger than the last parsed end (52), so 168
		/// trailing characters are counted but not split into fields.
		/// </summary>
		private const int LAENGE_DBKS = 220;


		[LineNumberTable(18)]
		public BausteinParserDBKS()
		{
		}


		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKS;>;")]
		[LineNumberTable(new byte[] {159, 179, 102, 117, 117, 104, 35, 139, 151})]
		public override Baustein parse(string datensatz)
		{
			List fList = new ArrayList();

			// The result holds exactly four fields, in this order: KENNUNG 0–4, KENNZ_KNV_SEE 4–5,
			// VERSICHERUNGSARTEN 7–9, GARVAREN 50–52.
			fList.add(parseFeld(FeldNameDBKS.KENNUNG, INDEX_KENNUNG_BEGINN, INDEX_KENNUNG_ENDE, datensatz));
			fList.add(parseFeld(FeldNameDBKS.KENNZ_KNV_SEE, INDEX_KENNZKS_BEGINN, INDEX_KENNZKS_ENDE, datensatz));
			fList.add(parseFeld(FeldNameDBKS.VERSICHERUNGSARTEN, INDEX_VERSICHERUNGSARTEN_BEGINN, INDEX_VERSICHERUNGSARTEN_ENDE, datensatz));

			// Die Versichertenkontonummer/Versicherungsnummer des
			// Versicherten wird einfach übergangen.
			fList.add(parseFeld(FeldNameDBKS.GARVAREN, INDEX_GARVAREN_BEGINN, INDEX_GARVAREN_ENDE, datensatz));

			return new Baustein(BausteinName.DBKS, fList);
		}

		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		public override int getLaenge(string datensatz)
		{
			// Always 220, whatever datensatz contains.
			return LAENGE_DBKS;
		}


		/// <summary>
		/// The error returned when no DBKS block is present.
		/// </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[LineNumberTable(54)]
		public override Fehler getFehlerBausteinNichtVorhanden()
		{
			return new Fehler(FehlerNummerDSME.DSME936);
		}
	}
}
