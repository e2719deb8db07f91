/*
 * Cuts one DSME block of 559 characters out of a fixed-width record, in 43 consecutive fields with
 * no gaps, and wraps them in a Baustein. Each width constant holds one field's length. parse walks
 * the record with the instance field offset: each field is read at the current offset, and then
 * the offset moves past it, so a field's start is the sum of all widths before it. Because offset
 * lives on the instance, parse sets it to 0 before reading anything. getLaenge reports the fixed
 * total, and getFehlerBausteinNichtVorhanden supplies the missing-block error.
 */
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Baustein DSME.<br>
	/// Stellt Methoden zum Parsen des Bausteins aus dem Datensatz und zum Ermitteln der <br>
	/// Bausteinlänge bereit.
	/// </summary>
	public class BausteinParserDSME : AbstractBausteinParser
	{
		/// <summary>
		/// die Länge der einzelnen Datenfelder im DSME
		/// </summary>
		private const int LAENGE_KENNUNG = 4;

		private const int LAENGE_VF = 5;

		private const int LAENGE_BBNR_ABS = 15;

		private const int LAENGE_BBNR_EMP = 15;

		private const int LAENGE_VERS = 2;

		/// <summary>
		/// Creation date field of 20 characters; with LAENGE_KENNUNG, LAENGE_VF, both BBNR widths
		/// and LAENGE_VERS before it, it starts at 4+5+15+15+2 = 41 and ends at 61.
		/// </summary>
		private const int LAENGE_DATUM = 20;

		private const int LAENGE_FEKZ = 1;

		private const int LAENGE_FEAN = 1;

		private const int LAENGE_VSNR = 12;

		private const int LAENGE_VSTR = 2;

		private const int LAENGE_BBNR_VU = 15;

		private const int LAENGE_AZ_VU = 20;

		private const int LAENGE_BBNR_KK = 15;

		private const int LAENGE_AZ_KK = 20;

		private const int LAENGE_BBNR_AS = 15;

		private const int LAENGE_PERSGR = 3;

		private const int LAENGE_GD = 2;

		private const int LAENGE_SASC = 3;

		private const int LAENGE_MMME = 1;

		private const int LAENGE_MMNA = 1;

		private const int LAENGE_MMGB = 1;

		private const int LAENGE_MMAN = 1;

		private const int LAENGE_MMEU = 1;

		private const int LAENGE_MMUV = 1;

		private const int LAENGE_MMKS = 1;

		private const int LAENGE_MMSV = 1;

		private const int LAENGE_MMVR = 1;

		private const int LAENGE_MMRG = 1;

		private const int LAENGE_KENNZUE = 1;

		private const int LAENGE_MMUEB = 1;

		private const int LAENGE_KENNZUP = 1;

		private const int LAENGE_MMSO = 1;

		private const int LAENGE_KENNZSTA = 1;

		private const int LAENGE_MMUE = 1;

		private const int LAENGE_VERS_KP = 2;

		private const int LAENGE_MMKV = 1;

		private const int LAENGE_RESERVE = 1;

		private const int LAENGE_DATUMVERARBEITUNG = 20;

		private const int LAENGE_NEBENVERSIONSNUMMER = 2;

		private const int LAENGE_PRODUKT_IDENTIFIER = 7;

		private const int LAENGE_MODIFIKATIONS_IDENTIFIER = 8;

		private const int LAENGE_DATENSATZ_ID = 32;

		private const int LAENGE_RESERVE2 = 100;

		private const int LAENGE_MMBF = 1;

		private const int LAENGE_RESERVE3 = 99;

		private const int LAENGE_RESERVE4 = 100;

		/// <summary>
		/// Must equal the sum of all field widths above: 170 for the fields up to SASC, 16
		/// one-character flags, then 2+1+1+20+2+7+8+32+100+1+99+100, giving 559. parse ends with
		/// offset at exactly this value, so a width change here and in a field constant must stay
		/// in step.
		/// </summary>
		private const int LAENGE_DSME = 559;

		/// <summary>
		/// Read position inside the record, shared by every step of parse and kept between calls on
		/// the same instance.
		/// </summary>
		private int offset;

			/// <summary>
			/// Only sets the read position to 0; parse sets it again anyway, so the constructor's
			/// value never decides where reading starts.
			/// </summary>
			public BausteinParserDSME()
			{
			this.offset = 0;
				}

		/// <summary>
		/// Builds the fields strictly in record order, because each one starts where the previous
		/// one ended; inserting, removing or reordering a field shifts the start of every later
		/// field. Every parseFeld call gets begin = offset and end = offset + width, the same
		/// begin/end pairing the DBKV and DBTN index tables use, where one field's end is the next
		/// field's beginning.
		/// </summary>
		public override Baustein parse(string datensatz)
		{
			ArrayList felder = new ArrayList();
			// Without this reset a second call on the same parser would start at 559, the position
			// where the previous call stopped.
			offset = 0;

			// kennung
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.KENNUNG, offset, (offset + LAENGE_KENNUNG), datensatz));
			offset = offset + LAENGE_KENNUNG;

			// VF
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.VERFAHREN, offset, (offset + LAENGE_VF), datensatz));
			offset = offset + LAENGE_VF;

			// BBNR ABS
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.BBNR_ABSENDER, offset, (offset + LAENGE_BBNR_ABS), datensatz));
			offset = offset + LAENGE_BBNR_ABS;

			// BBNR EMP
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.BBNR_EMPFAENGER, offset, (offset + LAENGE_BBNR_EMP), datensatz));
			offset = offset + LAENGE_BBNR_EMP;

			// VERS
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.VERSIONS_NR, offset, (offset + LAENGE_VERS), datensatz));
			offset = offset + LAENGE_VERS;

			// DATUM
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.DATUM_ERSTELLUNG, offset, (offset + LAENGE_DATUM), datensatz));
			offset = offset + LAENGE_DATUM;

			// FEKZ
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.FEHLER_KENNZ, offset, (offset + LAENGE_FEKZ), datensatz));
			// The step is the literal 1, not LAENGE_FEKZ, so changing that constant alone would
			// change the field's width but not where the next field starts.
			offset += 1;

			// FEAN
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.FEHLER_ANZAHL, offset, (offset + LAENGE_FEAN), datensatz));
		offset += 1;

			// VSNR
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.VSNR, offset, (offset + LAENGE_VSNR), datensatz));
			// After the 4+5+15+15+2+20+1+1 characters before it, VSNR covers 63 to 75.
			offset = offset + LAENGE_VSNR;

			// VSTR
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.VSTR, offset, (offset + LAENGE_VSTR), datensatz));
			offset = offset + LAENGE_VSTR;

			// BBNR VU
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.BBNR_VU, offset, (offset + LAENGE_BBNR_VU), datensatz));
			offset = offset + LAENGE_BBNR_VU;

			// AZ VU
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.AKTENZEICHEN_VERURSACHER, offset, (offset + LAENGE_AZ_VU), datensatz));
			offset = offset + LAENGE_AZ_VU;

			// BBNR KK
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.BBNR_KK, offset, (offset + LAENGE_BBNR_KK), datensatz));
			offset = offset + LAENGE_BBNR_KK;

			// AZ KK
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.AKTENZEICHEN_KK, offset, (offset + LAENGE_AZ_KK), datensatz));
			offset = offset + LAENGE_AZ_KK;

			// BBNR AS
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.BBNR_ABRECHNUNGSSTELLE, offset, (offset + LAENGE_BBNR_AS), datensatz));
			offset = offset + LAENGE_BBNR_AS;

			// PERSGR
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.PERSONENGRUPPE, offset, (offset + LAENGE_PERSGR), datensatz));
			offset = offset + LAENGE_PERSGR;

			// GD
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.ABGABEGRUND, offset, (offset + LAENGE_GD), datensatz));
			offset = offset + LAENGE_GD;

			// SASC
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.STAATSANGEHOERIGKEITS_SC, offset, (offset + LAENGE_SASC), datensatz));
			offset = offset + LAENGE_SASC;

			// MMME
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_MELDEDATEN, offset, (offset + LAENGE_MMME), datensatz));
			// MMME starts at 170. The 16 one-character flags from here through MMUE each advance
			// by a literal 1 rather than by their width constant, and they end at 186.
			offset += 1;

			// MMNA
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_NAME, offset, (offset + LAENGE_MMNA), datensatz));
			offset += 1;

			// MMGB
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_GEBNAME, offset, (offset + LAENGE_MMGB), datensatz));
			offset += 1;

			// MMAN
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_ANSCHRIFT, offset, (offset + LAENGE_MMAN), datensatz));
			offset += 1;

			// MMEU
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_EUDATEN, offset, (offset + LAENGE_MMEU), datensatz));
			offset += 1;

			// MMUV
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_UVDATEN, offset, (offset + LAENGE_MMUV), datensatz));
			offset += 1;

			// MMKS
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_KNV_SEE, offset, (offset + LAENGE_MMKS), datensatz));
			offset += 1;

			// MMSV
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_SVA, offset, (offset + LAENGE_MMSV), datensatz));
			offset += 1;

			// MMVR
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_VERGABE_RUECKMELDUNG, offset, (offset + LAENGE_MMVR), datensatz));
			offset += 1;

			// MMRG
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_RUECKMELDUNG_GERINGFUEGIG, offset, (offset + LAENGE_MMRG), datensatz));
			offset += 1;

			// KENNZUE
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.KENNZ_UEBERGANG, offset, (offset + LAENGE_KENNZUE), datensatz));
			offset += 1;

			// MMUEB
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_UEBERMITTLUNG, offset, (offset + LAENGE_MMUEB), datensatz));
			offset += 1;

			// KENNZUP
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.KENNZ_UNIPOST_GEPRUEFT, offset, (offset + LAENGE_KENNZUP), datensatz));
			offset += 1;

			// MMSO
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_SOFORT, offset, (offset + LAENGE_MMSO), datensatz));
			offset += 1;

			// KENNZSTA
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.KENNZ_STATUS, offset, (offset + LAENGE_KENNZSTA), datensatz));
			offset += 1;

			// MMUE
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_UEBERW_EINZUGSVG, offset, (offset + LAENGE_MMUE), datensatz));
			offset += 1;

			// VERS_KP
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.VERSIONS_NR_KP, offset, (offset + LAENGE_VERS_KP), datensatz));
			// VERS_KP covers 186 to 188 and is one of the few fields after the flags that advances
			// by its constant.
			offset = offset + LAENGE_VERS_KP;

			// MMKV
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_KVDATEN, offset, (offset + LAENGE_MMKV), datensatz));
			offset += 1;

			// RESERVE
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.RESERVE, offset, (offset + LAENGE_RESERVE), datensatz));
			offset += 1;

			// DATUMVERARB
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.DATUM_VERARBEITUNG, offset, (offset + LAENGE_DATUMVERARBEITUNG), datensatz));
			offset = offset + LAENGE_DATUMVERARBEITUNG;

			// NEBENVERSIONSNUMMER
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.NEBENVERSONS_NUMMER, offset, (offset + LAENGE_NEBENVERSIONSNUMMER), datensatz));
			offset = offset + LAENGE_NEBENVERSIONSNUMMER;

			// PRODUKT_IDENTIFIER
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.PRODUKT_IDENTIFIER, offset, (offset + LAENGE_PRODUKT_IDENTIFIER), datensatz));
			offset = offset + LAENGE_PRODUKT_IDENTIFIER;

			// MODIFIKATIONS_IDENTIFIER
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MODIFIKATIONS_IDENTIFIER, offset, (offset + LAENGE_MODIFIKATIONS_IDENTIFIER), datensatz));
			offset = offset + LAENGE_MODIFIKATIONS_IDENTIFIER;

			// DATENSATZ_ID
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.DATENSATZ_ID, offset, (offset + LAENGE_DATENSATZ_ID), datensatz));
			// DATENSATZ_ID covers 227 to 259, the last field before the 100-character RESERVE2
			// block at 259 to 359.
			offset = offset + LAENGE_DATENSATZ_ID;

			// RESERVE2
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.RESERVE2, offset, offset + LAENGE_RESERVE2, datensatz));
			// Advances with += and the constant, the same as offset = offset + LAENGE_RESERVE2
			// would.
			offset += LAENGE_RESERVE2;

			// MMBF
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.MM_BESTANDSFEHLER, offset, (offset + LAENGE_MMBF), datensatz));
			offset += 1;

			// RESERVE3
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.RESERVE3, offset, (offset + LAENGE_RESERVE3), datensatz));
			offset = offset + LAENGE_RESERVE3;

			// RESERVE4
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.RESERVE4, offset, (offset + LAENGE_RESERVE4), datensatz));
			// RESERVE4 covers 459 to 559. The offset reaches 559 here, but nothing reads it
			// afterwards within parse.
			offset = offset + LAENGE_RESERVE4;

			// The block is registered under BausteinName.DSME.
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(BausteinName.DSME, felder);
		}

		/// <summary>
		/// Ignores datensatz and always returns 559, so the block length does not depend on what
		/// the record contains.
		/// </summary>
		public override int getLaenge(string datensatz)
		{
			return LAENGE_DSME;
		}

		/// <summary>
		/// Unlike the DBKV and DBTN parsers, this one builds no Fehler; it returns null, so a
		/// caller gets no error object for a missing DSME block.
		/// </summary>
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			return null;
		}
	}

}
