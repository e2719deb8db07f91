/*
 * Cuts a 190-character DSAE block into twenty fields at fixed begin/end index pairs and returns
 * them, in record order, as a Baustein named DSAE. The pairs are contiguous, with each end equal
 * to the next begin, so every character from 0 to 190 lands in exactly one field. That includes
 * four reserve areas, which are read like any other field. getLaenge reports the same 190 as a
 * literal. Like VNIF and unlike the other four parsers here, getFehlerBausteinNichtVorhanden
 * returns null rather than a Fehler.
 */
using System;

using IKVM.Attributes;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	///
	/// <summary> Die Klasse stellt die Implementierung des BausteinParsersDSAE für den
	/// DSAE-Baustein der Versichertenmeldung dar.</summary>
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
	using FeldNameDSAE = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE;
	

	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;")]
	public class BausteinParserDSAE : AbstractBausteinParser
	{
		/// <summary>
		/// Widths so far: KENNUNG 4, VERFAHREN 5, the two BBNR fields 15 each.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_VERFAHREN_BEGINN = 4;

		private const int INDEX_VERFAHREN_ENDE = 9;

		private const int INDEX_BBNRAB_BEGINN = 9;

		private const int INDEX_BBNRAB_ENDE = 24;

		private const int INDEX_BBNREP_BEGINN = 24;

		private const int INDEX_BBNREP_ENDE = 39;

		/// <summary>
		/// VERNR is 2 characters (39–41) and ED is 20 (41–61).
		/// </summary>
		private const int INDEX_VERNR_BEGINN = 39;

		private const int INDEX_VERNR_ENDE = 41;

		private const int INDEX_ED_BEGINN = 41;

		private const int INDEX_ED_ENDE = 61;

		/// <summary>
		/// The error flag and the error count are one character each, at positions 61 and 62.
		/// </summary>
		private const int INDEX_FEKZ_BEGINN = 61;

		private const int INDEX_FEKZ_ENDE = 62;

		private const int INDEX_FEAN_BEGINN = 62;

		private const int INDEX_FEAN_ENDE = 63;

		/// <summary>
		/// VSNR is 12 characters (63–75), VSTR 2, BBNR_VU 15 and AZ_VU 20.
		/// </summary>
		private const int INDEX_VSNR_BEGINN = 63;

		private const int INDEX_VSNR_ENDE = 75;

		private const int INDEX_VSTR_BEGINN = 75;

		private const int INDEX_VSTR_ENDE = 77;

		private const int INDEX_BBNRVU_BEGINN = 77;

		private const int INDEX_BBNRVU_ENDE = 92;

		private const int INDEX_AZ_VU_BEGINN = 92;

		private const int INDEX_AZ_VU_ENDE = 112;

		/// <summary>
		/// RESERVE1 is the widest field at 58 characters (112–170).
		/// </summary>
		private const int INDEX_RESERVE1_BEGINN = 112;

		private const int INDEX_RESERVE1_ENDE = 170;

		/// <summary>
		/// The one-character fields MMAZ, MMEZ and KENNZUE sit between reserve areas of 8 (172–180)
		/// and 5 (181–186) characters.
		/// </summary>
		private const int INDEX_MMAZ_BEGINN = 170;

		private const int INDEX_MMAZ_ENDE = 171;

		private const int INDEX_MMEZ_BEGINN = 171;

		private const int INDEX_MMEZ_ENDE = 172;

		private const int INDEX_RESERVE2_BEGINN = 172;

		private const int INDEX_RESERVE2_ENDE = 180;

		private const int INDEX_KENNZUE_BEGINN = 180;

		private const int INDEX_KENNZUE_ENDE = 181;

		private const int INDEX_RESERVE3_BEGINN = 181;

		private const int INDEX_RESERVE3_ENDE = 186;

		/// <summary>
		/// VERNRKP is 2 characters, followed by a final 2-character reserve.
		/// </summary>
		private const int INDEX_VERNRKP_BEGINN = 186;

		private const int INDEX_VERNRKP_ENDE = 188;

		private const int INDEX_RESERVE4_BEGINN = 188;

		private const int INDEX_RESERVE4_ENDE = 190;

		/// <summary>
		/// Equals INDEX_RESERVE4_ENDE, so the layout closes exactly at the block length.
		/// </summary>
		private const int LAENGE_DSAE = 190;


		[LineNumberTable(17)]
		public BausteinParserDSAE()
		{
		}


		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;")]
		[LineNumberTable(new byte[] {34, 102, 104, 34, 139, 104, 35, 139, 105, 35,
															139, 105, 35, 139, 105, 35, 139, 105, 35, 139, 105, 35, 139, 105, 35, 139,
															105, 35, 139, 105, 35, 139, 105, 35, 139, 103, 37, 139, 105, 38, 139, 103,
															43, 139, 103, 43, 139, 108, 38, 139, 103, 43, 139, 108, 38, 139, 108, 38,
															139, 108, 38, 171})]
		public override Baustein parse(string datensatz)
		{
			// Fields are added in ascending position and none is skipped. A change to any width
			// above therefore has to shift every later begin/end pair.
			List fList = new ArrayList();

			// Kennung std
			fList.add(parseFeld(FeldNameDSAE.KENNUNG, INDEX_KENNUNG_BEGINN, INDEX_KENNUNG_ENDE, datensatz));

			// Verfahrenskennung
			fList.add(parseFeld(FeldNameDSAE.VERFAHREN, INDEX_VERFAHREN_BEGINN, INDEX_VERFAHREN_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.BBNR_ABSENDER, INDEX_BBNRAB_BEGINN, INDEX_BBNRAB_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.BBNR_EMPFAENGER, INDEX_BBNREP_BEGINN, INDEX_BBNREP_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.VERSIONS_NR, INDEX_VERNR_BEGINN, INDEX_VERNR_ENDE, datensatz));

			// Erstelldatum
			fList.add(parseFeld(FeldNameDSAE.DATUM_ERSTELLUNG, INDEX_ED_BEGINN, INDEX_ED_ENDE, datensatz));

			// Fehlerkennzeichen
			fList.add(parseFeld(FeldNameDSAE.FEHLER_KENNZ, INDEX_FEKZ_BEGINN, INDEX_FEKZ_ENDE, datensatz));

			// Fehleranzahl
			fList.add(parseFeld(FeldNameDSAE.FEHLER_ANZAHL, INDEX_FEAN_BEGINN, INDEX_FEAN_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.VSNR, INDEX_VSNR_BEGINN, INDEX_VSNR_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.VSTR, INDEX_VSTR_BEGINN, INDEX_VSTR_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.BBNR_VU, INDEX_BBNRVU_BEGINN, INDEX_BBNRVU_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.AKTENZEICHEN_VERURSACHER, INDEX_AZ_VU_BEGINN, INDEX_AZ_VU_ENDE, datensatz));

			// Reserve1
			fList.add(parseFeld(FeldNameDSAE.RESERVE1, INDEX_RESERVE1_BEGINN, INDEX_RESERVE1_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.MM_ANRECHNUNGSZEITEN, INDEX_MMAZ_BEGINN, INDEX_MMAZ_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.MM_ENTGELT_ERSATZLEISTUNGSZEITEN, INDEX_MMEZ_BEGINN, INDEX_MMEZ_ENDE, datensatz));

			// Reserve2
			fList.add(parseFeld(FeldNameDSAE.RESERVE2, INDEX_RESERVE2_BEGINN, INDEX_RESERVE2_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.KENNZ_UEBERGANG, INDEX_KENNZUE_BEGINN, INDEX_KENNZUE_ENDE, datensatz));

			// Reserve3
			fList.add(parseFeld(FeldNameDSAE.RESERVE3, INDEX_RESERVE3_BEGINN, INDEX_RESERVE3_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDSAE.VERSIONS_NR_KP, INDEX_VERNRKP_BEGINN, INDEX_VERNRKP_ENDE, datensatz));

			// Reserve4
			fList.add(parseFeld(FeldNameDSAE.RESERVE4, INDEX_RESERVE4_BEGINN, INDEX_RESERVE4_ENDE, datensatz));

			return new Baustein(BausteinName.DSAE, fList);
		}

		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		public override int getLaenge(string datensatz)
		{
			// A literal equal to LAENGE_DSAE. The argument is not used, so every DSAE block counts
			// as 190 characters.
			return 190;
		}


		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override Fehler getFehlerBausteinNichtVorhanden()
		{
		    // Gives null instead of a Fehler object, so this method supplies no error number for
		    // an absent DSAE block.
		    return null;
		}
	}
}
