/*
 * Splits a 20-character segment into four contiguous fields keyed by FeldNameDBVR and returns them
 * as a Baustein tagged BausteinName.ax. The widths are 4, 2, 2 and 12 (0..4, 4..6, 6..8, 8..20).
 * getLaenge returns the fixed 20, and getFehlerBausteinNichtVorhanden returns a new Fehler from
 * FehlerNummerDSME.ayw.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using Object = java.lang.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;>;")]
    public class BausteinParserDBVR : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
    {
        /// <summary>
        /// Ranges are end-exclusive, with each ENDE equal to the next BEGINN. The IDNEX_BRNR pair
        /// covers 6..8.
        /// </summary>
        private const int INDEX_KENNUNG_BEGINN = 0;
        private const int INDEX_KENNUNG_ENDE = 4;
        private const int INDEX_GDMQ_BEGINN = 4;
        private const int INDEX_GDMQ_ENDE = 6;
        private const int IDNEX_BRNR_BEGINN = 6;
        private const int IDNEX_BRNR_ENDE = 8;
        private const int INDEX_VSNRZH_BEGINN = 8;
        private const int INDEX_VSNRZH_ENDE = 20;
        /// <summary>
        /// Equals INDEX_VSNRZH_ENDE, so the last field runs to the end of the segment.
        /// </summary>
        private const int LAENGE_DBVR = 20;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(18)]
        public BausteinParserDBVR() : base()
        {
        }

        /// <summary>
        /// Calls parseFeld once per range in ascending order, starting at index 0 of datensatz. A
        /// DatensatzAufbauException from any call stops parse before the Baustein is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 179, 102, 117, 117, 117, 150 })]
        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Ba" +
            "ustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
        {
            global::java.util.ArrayList felder = new global::java.util.ArrayList();
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.bka, 0, 4, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.bkb, 4, 6, datensatz));
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.bkc, 6, 8, datensatz));
            // At twelve characters (8..20), this is the widest field, and it reads datensatz up to
            // the full width.
            felder.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.bkd, 8, 20, datensatz));
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.ax, felder);
        }

        [Throws(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
        })]
        public override int getLaenge(string datensatz)
        {
            // Returns 20 regardless of datensatz, including null or empty input.
            return 20;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(53)]
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/ke" +
            "rnpruefung/deuev/basis/model/FehlerNummer;>;")]
        public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
        {
            // Builds a new Fehler from FehlerNummerDSME.ayw on each call.
            return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ayw);
        }
    }
}
