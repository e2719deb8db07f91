/*
 * Reads a 541-character block into 29 fields and returns them, in record order, as a Baustein.
 * Unlike a gapless layout, the offsets skip four spans (141 to 201, 297 to 307, 324 to 394 and 464
 * to 504). No field is built from those characters, yet they still count toward the 541 that
 * getLaenge reports. parse mixes literal offsets with a few named constants, so only some calls
 * follow a change to a constant. getFehlerBausteinNichtVorhanden returns null instead of a Fehler.
 */
using System;
using java.util;
namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;")]
	public class BausteinParserDSBD : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Field offsets as begin-inclusive, end-exclusive pairs. Most fields start where the
		/// previous one ends, but four jumps leave characters that no field reads.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;
		private const int INDEX_KENNUNG_ENDE = 4;
		private const int INDEX_VERFAHREN_BEGINN = 4;
		private const int INDEX_VERFAHREN_ENDE = 9;
		private const int INDEX_BBNR_ABSENDER_BEGINN = 9;
		private const int INDEX_BBNR_ABSENDER_ENDE = 24;
		private const int INDEX_BBNR_EMPFAENGER_BEGINN = 24;
		private const int INDEX_BBNR_EMPFAENGER_ENDE = 39;
		private const int INDEX_VERSION_BEGINN = 39;
		private const int INDEX_VERSION_ENDE = 41;
		private const int INDEX_DATUM_ERSTELLUNG_BEGINN = 41;
		private const int INDEX_DATUM_ERSTELLUNG_ENDE = 61;
		private const int INDEX_FEHLERKENNZEICHNUNG_BEGINN = 61;
		private const int INDEX_FEHLERKENNZEICHNUNG_ENDE = 62;
		private const int INDEX_FEHLERANZAHL_BEGINN = 62;
		private const int INDEX_FEHLERANZAHL_ENDE = 63;
		private const int INDEX_BBNR_BETRIEBSSTAETTE_BEGINN = 63;
		private const int INDEX_BBNR_BETRIEBSSTAETTE_ENDE = 78;
		private const int INDEX_RESERVE_1_BEGINN = 78;
		private const int INDEX_RESERVE_1_ENDE = 89;
		private const int INDEX_BBNR_ABRECHNUNGSSTELLE_BEGINN = 89;
		private const int INDEX_BBNR_ABRECHNUNGSSTELLE_ENDE = 104;
		private const int INDEX_ABGABEGRUND_BEGINN = 104;
		private const int INDEX_ABGABEGRUND_ENDE = 106;
		private const int INDEX_WIRTSCHAFTSUNTERKLASSE_BEGINN = 106;
		private const int INDEX_WIRTSCHAFTSUNTERKLASSE_ENDE = 111;
		/// <summary>
		/// INDEX_NAME_BEZEICHNUNG_1 ends at 141 while the next begin is 201, so characters 141 to
		/// 200, 60 in all, are skipped.
		/// </summary>
		private const int INDEX_NAME_BEZEICHNUNG_1_BEGINN = 111;
		private const int INDEX_NAME_BEZEICHNUNG_1_ENDE = 141;
		private const int INDEX_POSTLEITZAHL_ZUSTELL_BEGINN = 201;
		private const int INDEX_POSTLEITZAHL_ZUSTELL_ENDE = 211;
		private const int INDEX_ORT_BEGINN = 211;
		private const int INDEX_ORT_ENDE = 245;
		private const int INDEX_STRASSE_BEGINN = 245;
		private const int INDEX_STRASSE_ENDE = 278;
		private const int INDEX_HAUSNUMMER_BEGINN = 278;
		private const int INDEX_HAUSNUMMER_ENDE = 287;
		/// <summary>
		/// INDEX_POSTLEITZAHL_POSTFACH ends at 297 and INDEX_RUHEND_KENNZEICHEN begins at 307,
		/// leaving 10 characters that no field reads.
		/// </summary>
		private const int INDEX_POSTLEITZAHL_POSTFACH_BEGINN = 287;
		private const int INDEX_POSTLEITZAHL_POSTFACH_ENDE = 297;
		private const int INDEX_RUHEND_KENNZEICHEN_BEGINN = 307;
		private const int INDEX_RUHEND_KENNZEICHEN_ENDE = 308;
		private const int INDEX_MELDENDE_STELLE_BEGINN = 308;
		private const int INDEX_MELDENDE_STELLE_ENDE = 323;
		/// <summary>
		/// INDEX_ANSPRECHPARTNER covers one character, 323 to 324, and INDEX_EMAIL_ANSPRECHPARTNER
		/// starts at 394, leaving a 70-character span that no field reads.
		/// </summary>
		private const int INDEX_ANSPRECHPARTNER_BEGINN = 323;
		private const int INDEX_ANSPRECHPARTNER_ENDE = 324;
		private const int INDEX_EMAIL_ANSPRECHPARTNER_BEGINN = 394;
		private const int INDEX_EMAIL_ANSPRECHPARTNER_ENDE = 464;
		/// <summary>
		/// After the email field ends at 464, the next field begins at 504, so 40 more characters
		/// are skipped.
		/// </summary>
		private const int INDEX_BBNR_KK_BEGINN = 504;
		private const int INDEX_BBNR_KK_ENDE = 519;
		private const int INDEX_PROD_ID_BEGINN = 519;
		private const int INDEX_PROD_ID_ENDE = 526;
		private const int INDEX_MOD_ID_BEGINN = 526;
		private const int INDEX_MOD_ID_ENDE = 534;
		private const int INDEX_MMKA_BEGINN = 534;
		private const int INDEX_MMKA_ENDE = 535;
		private const int INDEX_MMTN_BEGINN = 535;
		private const int INDEX_MMTN_ENDE = 536;
		private const int INDEX_RESERVE_3_BEGINN = 536;
		private const int INDEX_RESERVE_3_ENDE = 541;
		/// <summary>
		/// Full block width including the skipped spans. The fields themselves cover 541 minus
		/// 60+10+70+40, which is 361 characters.
		/// </summary>
		private const int LAENGE = 541;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)17)]
		public BausteinParserDSBD()
		{
		}

		/// <summary>
		/// Builds the 29 fields in the order of their offsets, and the Baustein receives the list
		/// in that order. Because the jumps come from the begin values, moving a field or closing a
		/// gap means changing its begin and end arguments here, not just a constant.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
		{
			60,
			102,
			117,
			118,
			119,
			119,
			119,
			119,
			119,
			119,
			119,
			119,
			119,
			119,
			119,
			122,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			125,
			157
		})]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/ds" +
			"rv/kernpruefung/deuev/model/feld/FeldNameDSBD;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			ArrayList defsLokal = new ArrayList();
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwd, 0, 4, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwe, 4, 9, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwf, 9, 24, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwg, 24, 39, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwh, 39, 41, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwi, 41, 61, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwj, 61, 62, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwk, 62, 63, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwl, 63, 78, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwm, 78, 89, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwn, 89, 104, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwo, 104, 106, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwp, 106, 111, datensatz));
			// Only the end of this field comes from a constant (141). Changing
			// INDEX_NAME_BEZEICHNUNG_1_BEGINN would not affect this call, because its begin is the
			// literal 111.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwq, 111, INDEX_NAME_BEZEICHNUNG_1_ENDE, datensatz));
			// Reading resumes at 201 rather than 141, the first of the four jumps.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwr, INDEX_POSTLEITZAHL_ZUSTELL_BEGINN, 211, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bws, 211, 245, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwt, 245, 278, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwu, 278, 287, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwv, 287, INDEX_POSTLEITZAHL_POSTFACH_ENDE, datensatz));
			// Reading resumes at 307, skipping 297 to 306.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bww, INDEX_RUHEND_KENNZEICHEN_BEGINN, 308, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwx, 308, 323, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwy, 323, INDEX_ANSPRECHPARTNER_ENDE, datensatz));
			// The widest field, 394 to 464, is 70 characters, and it is reached only after
			// skipping 324 to 393.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bwz, INDEX_EMAIL_ANSPRECHPARTNER_BEGINN, INDEX_EMAIL_ANSPRECHPARTNER_ENDE, datensatz));
			// Resumes at 504 after the last skipped span.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bxa, INDEX_BBNR_KK_BEGINN, 519, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bxb, 519, 526, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bxc, 526, 534, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bxd, 534, 535, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bxe, 535, 536, datensatz));
			// The final field, 536 to 541, ends exactly at LAENGE.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.bxf, 536, 541, datensatz));
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.bi, defsLokal);
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override int getLaenge(string datensatz)
		{
			// Returns LAENGE for any input, so the reported width always includes the 180 skipped
			// characters.
			return LAENGE;
		}

		[global::IKVM.Attributes.SignatureAttribute("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// Returns null rather than a Fehler object, so any code that uses this result has to
			// allow for null for this block.
			return null;
		}
	}
}
