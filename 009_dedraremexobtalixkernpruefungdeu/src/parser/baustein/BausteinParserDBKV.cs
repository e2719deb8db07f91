using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Baustein DBKV.<br>
	/// Stellt Methoden zum Parsen des Bausteins aus dem Datensatz und zum Ermitteln der <br>
	/// Bausteinlänge bereit.
	/// </summary>
	public class BausteinParserDBKV : AbstractBausteinParser
	{
		/// <summary>
		/// Beginnindex, Endindex und Länge für DBKV
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		/// <summary>
		/// Each field spans from its BEGINN index up to, but not including, its ENDE index, so the
		/// identifier fills positions 0 to 3.
		/// </summary>
		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_KENNZST_BEGINN = 4;

		private const int INDEX_KENNZST_ENDE = 5;

		private const int INDEX_RESERVE1_BEGINN = 5;

		private const int INDEX_RESERVE1_ENDE = 7;

		private const int INDEX_SVTAGE_BEGINN = 7;

		private const int INDEX_SVTAGE_ENDE = 9;

		private const int INDEX_ZRBG_BEGINN = 9;

		private const int INDEX_ZRBG_ENDE = 17;

		private const int INDEX_ZREN_BEGINN = 17;

		private const int INDEX_ZREN_ENDE = 25;

		private const int INDEX_RESERVE2_BEGINN = 25;

		private const int INDEX_RESERVE2_ENDE = 33;

		private const int INDEX_EZEG_BEGINN = 33;

		private const int INDEX_EZEG_ENDE = 41;

		private const int INDEX_RESERVE3_BEGINN = 41;

		private const int INDEX_RESERVE3_ENDE = 68;

		private const int INDEX_BYGR_BEGINN = 68;

		private const int INDEX_BYGR_ENDE = 72;

		private const int INDEX_KENNZRK_BEGINN = 72;

		private const int INDEX_KENNZRK_ENDE = 73;

		private const int INDEX_LFDKV_BEGINN = 73;

		private const int INDEX_LFDKV_ENDE = 81;

		private const int INDEX_LFDRV_BEGINN = 81;

		private const int INDEX_LFDRV_ENDE = 89;

		private const int INDEX_LFDAV_BEGINN = 89;

		private const int INDEX_LFDAV_ENDE = 97;

		private const int INDEX_RESERVE4_BEGINN = 97;

		private const int INDEX_RESERVE4_ENDE = 150;

		/// <summary>
		/// Equals INDEX_RESERVE4_ENDE. The fields run without gaps from 0 to 150, so this constant
		/// must change together with the last end index.
		/// </summary>
		private const int LAENGE_DBKV = 150;

		/// <summary>
		/// Parse den Baustein DBKV <br>
		///  Der Baustein DBKV wird aus dem Datensatz herausgeschnitten. <br>
		///  und anhand der Felder geparsed. Aus den Ergebnissen wird ein Baustein-Objekt.
		/// </summary>
		/// <param name="datensatz">
		/// zu parsender Datensatz
		/// </param>
		/// <returns>
		/// der geparste Baustein des Datensatzes
		/// </returns>
		public override Baustein parse(string datensatz)
		{
			// Fields are added in record order, so the list order matches the position order of
			// the block.
			ArrayList felder = new ArrayList();
			// All indices are relative to the string passed in, so the caller must hand over a
			// string that starts at this block.
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.KENNUNG, INDEX_KENNUNG_BEGINN, INDEX_KENNUNG_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.KENNZ_STORNO, INDEX_KENNZST_BEGINN, INDEX_KENNZST_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE1, INDEX_RESERVE1_BEGINN, INDEX_RESERVE1_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.SV_TAGE, INDEX_SVTAGE_BEGINN, INDEX_SVTAGE_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.ZEITRAUM_BEGINN, INDEX_ZRBG_BEGINN, INDEX_ZRBG_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.ZEITRAUM_ENDE, INDEX_ZREN_BEGINN, INDEX_ZREN_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE2, INDEX_RESERVE2_BEGINN, INDEX_RESERVE2_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.EINMALIGES_ENTGELT, INDEX_EZEG_BEGINN, INDEX_EZEG_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE3, INDEX_RESERVE3_BEGINN, INDEX_RESERVE3_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.BEITRAGS_GRUPPE, INDEX_BYGR_BEGINN, INDEX_BYGR_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.KENNZ_RECHTSKREIS, INDEX_KENNZRK_BEGINN, INDEX_KENNZRK_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.LAUFENDES_ENTGELT_KV, INDEX_LFDKV_BEGINN, INDEX_LFDKV_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.LAUFENDES_ENTGELT_RV, INDEX_LFDRV_BEGINN, INDEX_LFDRV_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.LAUFENDES_ENTGELT_AV, INDEX_LFDAV_BEGINN, INDEX_LFDAV_ENDE, datensatz));
			// The last reserve runs from 97 to 150 (53 characters) and closes the block at its
			// full length.
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE4, INDEX_RESERVE4_BEGINN, INDEX_RESERVE4_ENDE, datensatz));
			// The block is registered under BausteinName.DBKV, not under a name spelled like the
			// class.
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(BausteinName.DBKV, felder);
		}

		/// <summary>
		/// Ermittelt die Länge des Bausteins im Datensatz.
		/// </summary>
		/// <param name="datensatz">
		/// zu parsender Datensatz
		/// </param>
		/// <returns>
		/// die Länge des Bausteins DBKV
		/// </returns>
		/// <exception cref="DatensatzAufbauException">
		/// wenn der Baustein im Datensatz nicht vorkommt
		/// </exception>
		public override int getLaenge(string datensatz)
		{
			// The length is fixed and does not depend on the record's content, so the argument is
			// ignored.
			return LAENGE_DBKV;
		}

		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// The error number comes from the FehlerNummerDSME set, not from a set named after
			// this block.
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME941);
		}
	}

}
