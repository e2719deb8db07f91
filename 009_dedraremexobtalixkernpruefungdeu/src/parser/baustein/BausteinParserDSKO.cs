/*
 * Reads thirteen fields out of a 415-character DSKO block at fixed begin/end index pairs and
 * returns them, in position order, as a Baustein named DSKO. Unlike in DSAE, the ranges are not
 * contiguous: 4–39, 63–93, 123–183, 227–269 and 320–340 lie between fields and are not read. The
 * version, creation-date, error-flag and error-count ranges occupy the same positions 39–63 as in
 * the DSAE parser. getLaenge reports the whole 415, and an absent block maps to a DSKO error.
 */
using System;

using IKVM.Attributes;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	///
	/// <summary> Die Klasse stellt die Implementierung des BausteinParsersDSKO für den
	/// DSKO-Baustein der Versichertenmeldung dar.</summary>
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
	using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
	using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;


	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSKO;>;")]
	public class BausteinParserDSKO : AbstractBausteinParser
	{
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		/// <summary>
		/// Jumps from 4 to 39, so the 35 characters after KENNUNG belong to no field.
		/// </summary>
		private const int INDEX_VERSIONSNUMMER_BEGINN = 39;

		private const int INDEX_VERSIONSNUMMER_ENDE = 41;

		/// <summary>
		/// The creation date is 20 characters wide, followed by one-character error flag and count
		/// fields.
		/// </summary>
		private const int INDEX_ERSTELLDATUM_BEGINN = 41;

		private const int INDEX_ERSTELLDATUM_ENDE = 61;

		private const int INDEX_FEHLERKENNZEICHEN_BEGINN = 61;

		private const int INDEX_FEHLERKENNZEICHEN_ENDE = 62;

		private const int INDEX_FEHLERANZAHL_BEGINN = 62;

		private const int INDEX_FEHLERANZAHL_ENDE = 63;

		/// <summary>
		/// Name1 starts 30 characters after the error count ends at 63, and is 30 characters wide.
		/// </summary>
		private const int INDEX_NAME1_BEGINN = 93;

		private const int INDEX_NAME1_ENDE = 123;

		/// <summary>
		/// There is a 60-character gap (123–183) between Name1 and the 10-character postcode. Ort
		/// follows directly and is 34 characters wide.
		/// </summary>
		private const int INDEX_PLZ_BEGINN = 183;

		private const int INDEX_PLZ_ENDE = 193;

		private const int INDEX_ORT_BEGINN = 193;

		private const int INDEX_ORT_ENDE = 227;

		/// <summary>
		/// Anrede follows a 42-character gap after Ort (227–269). Anrede, Name and Telefon are then
		/// contiguous, at 1 + 30 + 20 characters.
		/// </summary>
		private const int INDEX_ANREDE_ANSP_BEGINN = 269;

		private const int INDEX_ANREDE_ANSP_ENDE = 270;

		private const int INDEX_NAME_ANSP_BEGINN = 270;

		private const int INDEX_NAME_ANSP_ENDE = 300;

		private const int INDEX_TELEFON_ANSP_BEGINN = 300;

		private const int INDEX_TELEFON_ANSP_ENDE = 320;

		/// <summary>
		/// The e-mail field starts after a 20-character gap (320–340) and is 70 characters wide.
		/// </summary>
		private const int INDEX_EMAIL_BEGINN = 340;

		private const int INDEX_EMAIL_ENDE = 410;

		/// <summary>
		/// The reserve closes the block at 415, matching LAENGE_DSKO.
		/// </summary>
		private const int INDEX_RESERVE_BEGINN = 410;

		private const int INDEX_RESERVE_ENDE = 415;

		private const int LAENGE_DSKO = 415;


		[LineNumberTable(18)]
		public BausteinParserDSKO()
		{
		}


		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSKO;>;")]
		[LineNumberTable(new byte[] {14, 102, 117, 119, 119, 119, 119, 119, 125, 125, 125, 125, 125, 125, 157})]
		public override Baustein parse(string datensatz)
		{
			// Every field is added in ascending position, so the Baustein lists them in record
			// order.
			List fList = new ArrayList();

			// Kennung
			fList.add(parseFeld(FeldNameDSKO.KENNUNG, INDEX_KENNUNG_BEGINN, INDEX_KENNUNG_ENDE, datensatz));
			// Versionsnummer
			fList.add(parseFeld(
			FeldNameDSKO.VERSIONS_NR,
			INDEX_VERSIONSNUMMER_BEGINN,
			INDEX_VERSIONSNUMMER_ENDE,
			datensatz));
			// Erstelldatum
			fList.add(parseFeld(FeldNameDSKO.DATUM_ERSTELLUNG, INDEX_ERSTELLDATUM_BEGINN, INDEX_ERSTELLDATUM_ENDE, datensatz));
			// Fehlerkennzeichen
			fList.add(parseFeld(
			FeldNameDSKO.FEHLER_KENNZ,
			INDEX_FEHLERKENNZEICHEN_BEGINN,
			INDEX_FEHLERKENNZEICHEN_ENDE,
			datensatz));
		
			// Fehleranzahl
			fList.add(parseFeld(FeldNameDSKO.FEHLER_ANZAHL, INDEX_FEHLERANZAHL_BEGINN, INDEX_FEHLERANZAHL_ENDE, datensatz));
		
			// Name1
			fList.add(parseFeld(FeldNameDSKO.NAME1_ABSENDER, INDEX_NAME1_BEGINN, INDEX_NAME1_ENDE, datensatz));
		
			// Postleitzahl
			fList.add(parseFeld(FeldNameDSKO.PLZ_BETRIEB, INDEX_PLZ_BEGINN, INDEX_PLZ_ENDE, datensatz));
		
			// Ort
			fList.add(parseFeld(FeldNameDSKO.ORT_BETRIEB, INDEX_ORT_BEGINN, INDEX_ORT_ENDE, datensatz));
		
			// Anrede Ansprechpartner
			fList.add(parseFeld(
			FeldNameDSKO.ANREDE_ANSPRECHPARTNER,
			INDEX_ANREDE_ANSP_BEGINN,
			INDEX_ANREDE_ANSP_ENDE,
			datensatz));
		
			// Name Ansprechpartner
			fList.add(parseFeld(FeldNameDSKO.NAME_ANSPRECHPARTNER, INDEX_NAME_ANSP_BEGINN, INDEX_NAME_ANSP_ENDE, datensatz));
		
			// Telefon-Nr. Ansprechpartner
			fList.add(parseFeld(
			FeldNameDSKO.TELEFON_ANSPRECHPARTNER,
			INDEX_TELEFON_ANSP_BEGINN,
			INDEX_TELEFON_ANSP_ENDE,
			datensatz));
		
			// E-Mail
			fList.add(parseFeld(FeldNameDSKO.EMAIL_EMPFAENGER_PROTOKOLLE, INDEX_EMAIL_BEGINN, INDEX_EMAIL_ENDE, datensatz));
		
			// Reserve
			fList.add(parseFeld(FeldNameDSKO.RESERVE, INDEX_RESERVE_BEGINN, INDEX_RESERVE_ENDE, datensatz));
			return new Baustein(BausteinName.DSKO, fList);
		}

		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		public override int getLaenge(string datensatz)
		{
			// A literal equal to LAENGE_DSKO and to the reserve end. The argument is ignored.
			return 415;
		}

		/// <summary> {@inheritDoc} </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[LineNumberTable(90)]
		public override Fehler getFehlerBausteinNichtVorhanden()
		{
			return new Fehler(FehlerNummerDSKO.DSKO910);
		}
	}
}
