/*
 * Splits a 13-character segment into three fields keyed by FeldNameDBSO (0..4, 4..5 and 5..13) and
 * returns them as a Baustein tagged BausteinName.az. getLaenge gives the fixed 13 regardless of
 * input, and getFehlerBausteinNichtVorhanden returns a new Fehler from FehlerNummerDSME.ayy.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using Object = java.lang.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;")]
    public class BausteinParserDBSO : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
    {
        /// <summary>
        /// End offsets are exclusive and each equals the next begin. The widths are therefore 4, 1
        /// and 8, which add up to LAENGE_DBSO = 13.
        /// </summary>
        private const int INDEX_KENNUNG_BEGINN = 0;
        private const int INDEX_KENNUNG_ENDE = 4;
        private const int INDEX_KENNZSTSO_BEGINN = 4;
        private const int INDEX_KENNZSTSO_ENDE = 5;
        private const int INDEX_ZRGBSO_BEGINN = 5;
        private const int INDEX_ZRGBSO_ENDE = 13;
        private const int LAENGE_DBSO = 13;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(18)]
        public BausteinParserDBSO() : base()
        {
        }

        /// <summary>
        /// Makes one parseFeld call per range in ascending order. A DatensatzAufbauException from
        /// any call ends parse before the Baustein is created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 175, 102, 117, 117, 150 })]
        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Ba" +
            "ustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
        {
            global::java.util.ArrayList felder = new global::java.util.ArrayList();
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO.bkg, 0, 4, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO.bkh, 4, 5, datensatz));
            // This is the last range, and its end of 13 is the full segment width.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO.bki, 5, 13, datensatz));
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.az, felder);
        }

        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        public override int getLaenge(string datensatz)
        {
            // Returns 13 without reading datensatz, so null or short input gives the same value.
            return 13;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(48)]
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/ke" +
            "rnpruefung/deuev/basis/model/FehlerNummer;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
        {
            // Builds a new Fehler from FehlerNummerDSME.ayy on each call.
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ayy);
        }
    }
}
