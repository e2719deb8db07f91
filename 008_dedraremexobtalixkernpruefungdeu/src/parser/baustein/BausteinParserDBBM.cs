/*
 * Splits a 611-character segment into 21 fixed-width fields keyed by FeldNameDBBM and returns them
 * as a Baustein tagged BausteinName.bb. parse passes each field name with its begin and end offset
 * to the inherited parseFeld, working left to right, so the field list follows the segment's
 * layout. getLaenge reports the same fixed width for any string it receives, and
 * getFehlerBausteinNichtVorhanden returns a new Fehler carrying FehlerNummerDSME.aza. Offsets
 * count from index 0 of the string given to parse, so that string must start at the segment's
 * first character.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using Object = java.lang.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
    /// <summary>
    /// Binds the generic AbstractBausteinParser to FeldNameDBBM, as the Signature attribute
    /// records. The class supplies only layout, length and error, and declares nothing beyond
    /// constants.
    /// </summary>
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBM;>;")]
    public class BausteinParserDBBM : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
    {
        /// <summary>
        /// Total width of the segment, equal to the end offset of the last (reserve) range.
        /// getLaenge and parse repeat 611 as a literal, so a change here must be made there too.
        /// </summary>
        private const int LAENGE_DBBM = 611;
        /// <summary>
        /// BEGINN and ENDE pair up with the end exclusive, and every ENDE equals the next BEGINN,
        /// so the ranges tile the segment with no gaps. For example, INDEX_AVSNR spans 5 to 17,
        /// which is twelve characters.
        /// </summary>
        private const int INDEX_KENNUNG_BEGINN = 0;
        private const int INDEX_KENNUNG_ENDE = 4;
        private const int INDEX_KENNZST_BEGINN = 4;
        private const int INDEX_KENNZST_ENDE = 5;
        private const int INDEX_AVSNR_BEGINN = 5;
        private const int INDEX_AVSNR_ENDE = 17;
        private const int INDEX_APERSGR_BEGINN = 17;
        private const int INDEX_APERSGR_ENDE = 20;
        private const int IDNEX_AGD_BEGINN = 20;
        private const int INDEX_AGD_ENDE = 22;
        private const int INDEX_ASASC_BEGINN = 22;
        private const int INDEX_ASASC_ENDE = 25;
        private const int INDEX_AKENNZGLE_BEGINN = 25;
        private const int INDEX_AKENNZGLE_ENDE = 26;
        private const int INDEX_AZRBG_BEGINN = 26;
        private const int INDEX_AZRBG_ENDE = 34;
        private const int INDEX_AZREN_BEGINN = 34;
        private const int INDEX_AZREN_ENDE = 42;
        private const int INDEX_AEG_BEGINN = 42;
        private const int INDEX_AEG_ENDE = 48;
        private const int INDEX_ABYGR_BEGINN = 48;
        private const int INDEX_ABYGR_ENDE = 52;
        private const int INDEX_ATTSC_BEGINN = 52;
        private const int INDEX_ATTSC_ENDE = 61;
        private const int INDEX_AKENNZRK_BEGINN = 61;
        private const int INDEX_AKENNZRK_ENDE = 62;
        private const int INDEX_AKENNZMF_BEGINN = 62;
        private const int INDEX_AKENNZMF_ENDE = 63;
        private const int INDEX_AZRBG_KV_BEGINN = 63;
        private const int INDEX_AZRBG_KV_ENDE = 71;
        private const int INDEX_AZREN_KV_BEGINN = 71;
        private const int INDEX_AZREN_KV_ENDE = 79;
        private const int INDEX_AEZEG_BEGINN = 79;
        private const int INDEX_AEZEG_ENDE = 87;
        private const int INDEX_ALFDKV_BEGINN = 87;
        private const int INDEX_ALFDKV_ENDE = 95;
        private const int INDEX_ALFDRV_BEGINN = 95;
        private const int INDEX_ALFDRV_ENDE = 103;
        private const int INDEX_ALFDAV_BEGINN = 103;
        private const int INDEX_ALFDAV_ENDE = 111;
        /// <summary>
        /// The reserve takes 500 of the 611 characters, so the 20 fields before it fit in the first
        /// 111.
        /// </summary>
        private const int INDEX_RESERVE_BEGINN = 111;
        private const int INDEX_RESERVE_ENDE = 611;

        /// <summary>
        /// Chains to the AbstractBausteinParser constructor and sets nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(18)]
        public BausteinParserDBBM() : base()
        {
        }

        /// <summary>
        /// The Throws attribute declares DatensatzAufbauException. If any parseFeld call throws,
        /// parse ends before a Baustein exists and the partly filled list is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 38, 102, 117, 117, 118, 119, 119, 119, 119, 119, 
            119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 154 })]
        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Ba" +
            "ustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBM;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
        {
            // Fields are added in ascending offset order, so list position matches layout
            // position.
            global::java.util.ArrayList felder = new global::java.util.ArrayList();
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkl, 0, 4, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkm, 4, 5, datensatz));
            // 5 to 17 gives 17 − 5 = 12 characters. The one-character fields (4..5, 25..26,
            // 61..62, 62..63) each have end = begin + 1.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkn, 5, 17, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bko, 17, 20, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkp, 20, 22, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkq, 22, 25, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkr, 25, 26, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bks, 26, 34, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkt, 34, 42, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bku, 42, 48, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkv, 48, 52, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkw, 52, 61, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkx, 61, 62, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bky, 62, 63, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bkz, 63, 71, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bla, 71, 79, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.blb, 79, 87, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.blc, 87, 95, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.bld, 95, 103, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.ble, 103, 111, datensatz));
            // The last call reaches index 611, the full width that getLaenge reports.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM.blf, 111, 611, datensatz));
            // The list goes into the Baustein only after all 21 fields have been added.
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.bb, felder);
        }

        /// <summary>
        /// getLaenge never reads datensatz, so null, empty and short strings all give 611. The
        /// declared DatensatzAufbauException cannot arise from this body.
        /// </summary>
        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        public override int getLaenge(string datensatz)
        {
            return 611;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(121)]
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/ke" +
            "rnpruefung/deuev/basis/model/FehlerNummer;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
        {
            // Builds a new Fehler on each call. The other segment parsers here also use
            // FehlerNummerDSME, except DBTN.
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.aza);
        }
    }
}
