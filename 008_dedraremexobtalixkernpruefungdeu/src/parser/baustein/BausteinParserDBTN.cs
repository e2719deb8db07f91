/*
 * Reads eleven fields keyed by FeldNameDBTN out of a 108-character segment and returns them as a
 * Baustein tagged BausteinName.bk. Unlike the other segment parsers here, the ranges do not tile
 * the segment. Characters 21..36, 53..68 and 85..100 fall between fields and are never passed to
 * parseFeld, yet getLaenge still counts them in the fixed 108. getFehlerBausteinNichtVorhanden
 * takes its number from FehlerNummerDSBD, not FehlerNummerDSME.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using Object = java.lang.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;>;")]
    public class BausteinParserDBTN : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
    {
        /// <summary>
        /// Ends are exclusive: KENNUNG (0..4) is four characters and ENTSCHEIDUNG_SO (5..13) is
        /// eight.
        /// </summary>
        private const int INDEX_KENNUNG_BEGINN = 0;
        private const int INDEX_KENNUNG_ENDE = 4;
        private const int INDEX_SOFORTMELDEPFLICHT_BEGINN = 4;
        private const int INDEX_SOFORTMELDEPFLICHT_ENDE = 5;
        private const int INDEX_ENTSCHEIDUNG_SO_BEGINN = 5;
        private const int INDEX_ENTSCHEIDUNG_SO_ENDE = 13;
        private const int INDEX_GUELTIGKEIT_SO_BEGINN = 13;
        private const int INDEX_GUELTIGKEIT_SO_ENDE = 21;
        /// <summary>
        /// INSOLVENZ_GELD starts at 36, not at 21 where GUELTIGKEIT_SO ends. This leaves a
        /// 15-character stretch with no constant.
        /// </summary>
        private const int INDEX_INSOLVENZ_GELD_BEGINN = 36;
        private const int INDEX_INSOLVENZ_GELD_ENDE = 37;
        private const int INDEX_ENTSCHEIDUNG_IU_BEGINN = 37;
        private const int INDEX_ENTSCHEIDUNG_IU_ENDE = 45;
        private const int INDEX_GUELTIGKEIT_IU_BEGINN = 45;
        private const int INDEX_GUELTIGKEIT_IU_ENDE = 53;
        /// <summary>
        /// The same 15-character step occurs twice more: 53 to 68 comes before UMLAGEPFLICHT_U1,
        /// and 85 to 100 comes before RESERVE.
        /// </summary>
        private const int INDEX_UMLAGEPFLICHT_U1_BEGINN = 68;
        private const int INDEX_UMLAGEPFLICHT_U1_ENDE = 69;
        private const int INDEX_DATUM_ENTSCHEIDUNG_U1_BEGINN = 69;
        private const int INDEX_DATUM_ENTSCHEIDUNG_U1_ENDE = 77;
        private const int INDEX_GUELTIGKEIT_U1_BEGINN = 77;
        private const int INDEX_GUELTIGKEIT_U1_ENDE = 85;
        private const int INDEX_RESERVE_BEGINN = 100;
        private const int INDEX_RESERVE_ENDE = 108;
        /// <summary>
        /// 108 is where RESERVE ends. The eleven ranges cover 63 characters and the three gaps
        /// cover the other 45.
        /// </summary>
        private const int LAENGE = 108;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(18)]
        public BausteinParserDBTN() : base()
        {
        }

        /// <summary>
        /// Calls parseFeld once per range in ascending offset order. A DatensatzAufbauException
        /// from any call ends parse before the Baustein is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 7, 102, 117, 104, 34, 139, 106, 33, 139, 107, 33, 
            139, 107, 33, 139, 107, 33, 139, 107, 33, 139, 107, 33, 139, 105, 35, 139, 
            107, 33, 139, 151 })]
        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Ba" +
            "ustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
        {
            global::java.util.ArrayList felder = new global::java.util.ArrayList();
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.blz, 0, 4, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bma, 4, 5, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmb, 5, 13, datensatz));
            // Some calls pass named constants and others pass literals. Both forms give the same
            // offsets, here 13..21.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmc, 13, INDEX_GUELTIGKEIT_SO_ENDE, datensatz));
            // Jumps from 21 to 36, so characters 21 through 35 are not read.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bme, INDEX_INSOLVENZ_GELD_BEGINN, 37, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmf, 37, 45, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmg, 45, INDEX_GUELTIGKEIT_IU_ENDE, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmi, INDEX_UMLAGEPFLICHT_U1_BEGINN, 69, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmj, 69, 77, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmk, 77, INDEX_GUELTIGKEIT_U1_ENDE, datensatz));
            // RESERVE, 100..108, ends at the full segment width.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.bmm, INDEX_RESERVE_BEGINN, 108, datensatz));
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.bk, felder);
        }

        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        public override int getLaenge(string datensatz)
        {
            // Returns 108 for any argument, whether or not datensatz is null or short, and the
            // gaps are included in this width.
            return 108;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(89)]
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/ke" +
            "rnpruefung/deuev/basis/model/FehlerNummer;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
        {
            // Builds a new Fehler on each call, numbered from FehlerNummerDSBD.ajf.
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD.ajf);
        }
    }
}
