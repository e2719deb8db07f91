/*
 * Splits a 150-character segment into 15 fixed-width fields keyed by FeldNameDBKV and returns them
 * as a Baustein tagged BausteinName.ba. parse calls the inherited parseFeld once per range, left
 * to right, so list order matches layout order. The four RESERVE ranges are parsed and kept like
 * any other field. getLaenge returns the fixed 150, and getFehlerBausteinNichtVorhanden returns a
 * new Fehler from FehlerNummerDSME.ayz.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using Object = java.lang.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
    /// <summary>
    /// Ties the generic base parser to FeldNameDBKV. Only constants and overrides are added here.
    /// </summary>
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
    public class BausteinParserDBKV : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
    {
        /// <summary>
        /// Ranges are end-exclusive and contiguous: each ENDE equals the next BEGINN, from 0 up to
        /// 150. For example, INDEX_SVTAGE spans 7 to 9, which is two characters.
        /// </summary>
        private const int INDEX_KENNUNG_BEGINN = 0;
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
        /// <summary>
        /// RESERVE3 runs from 41 to 68, which is 27 characters and the widest range before the
        /// tail.
        /// </summary>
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
        /// <summary>
        /// RESERVE4 closes the segment with 53 characters, from 97 to 150, so its end equals
        /// LAENGE_DBKV.
        /// </summary>
        private const int INDEX_RESERVE4_BEGINN = 97;
        private const int INDEX_RESERVE4_ENDE = 150;
        private const int LAENGE_DBKV = 150;

        /// <summary>
        /// Chains to the AbstractBausteinParser constructor and sets nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(18)]
        public BausteinParserDBKV() : base()
        {
        }

        /// <summary>
        /// Offsets start at 0, so datensatz must begin at the segment. If any parseFeld call throws
        /// DatensatzAufbauException, parse exits before the Baustein is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 20, 102, 117, 117, 117, 118, 119, 119, 119, 119, 
            119, 119, 119, 119, 119, 119, 154 })]
        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Ba" +
            "ustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
        {
            global::java.util.ArrayList felder = new global::java.util.ArrayList();
            // The offsets here are literals equal to the INDEX constants above, so both must
            // change together when the layout changes.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.bli, 0, 4, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blj, 4, 5, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blk, 5, 7, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.bll, 7, 9, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blm, 9, 17, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.bln, 17, 25, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blo, 25, 33, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blp, 33, 41, datensatz));
            // 41..68 is the RESERVE3 range, yet it still becomes a named field (blq) in the list.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blq, 41, 68, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blr, 68, 72, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.bls, 72, 73, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blt, 73, 81, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blu, 81, 89, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blv, 89, 97, datensatz));
            // The last range ends at 150, matching LAENGE_DBKV and getLaenge.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.blw, 97, 150, datensatz));
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.ba, felder);
        }

        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        public override int getLaenge(string datensatz)
        {
            // Returns the fixed 150 without reading datensatz, so null and empty strings give the
            // same answer.
            return 150;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(97)]
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/ke" +
            "rnpruefung/deuev/basis/model/FehlerNummer;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
        {
            // Builds a new Fehler from FehlerNummerDSME.ayz on each call.
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ayz);
        }
    }
}
