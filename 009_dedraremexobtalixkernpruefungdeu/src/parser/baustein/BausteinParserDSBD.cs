/*
 * Splits a DSBD record into fields at fixed character positions and wraps them in a Baustein named
 * DSBD. Each field is described by a BEGINN/ENDE constant pair and handed to the inherited
 * parseFeld. The fields are processed in ascending position order, so the field list follows the
 * record from position 0 up to 541. getLaenge reports the fixed length 541 without looking at its
 * input, and getFehlerBausteinNichtVorhanden returns null instead of a Fehler. parse keeps no
 * state between calls.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using java.util;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;")]
    public class BausteinParserDSBD : AbstractBausteinParser
    {
        /// <summary>
        /// ENDE is always BEGINN plus the field width, the same begin/end convention the DBBF
        /// parser uses with offset + length. Most fields begin where the previous one ends: KENNUNG
        /// is 0..4 (4 characters) and VERFAHREN is 4..9 (5 characters).
        /// </summary>
        const int INDEX_KENNUNG_BEGINN = 0;

        const int INDEX_KENNUNG_ENDE = 4;

        const int INDEX_VERFAHREN_BEGINN = 4;

        const int INDEX_VERFAHREN_ENDE = 9;

        /// <summary>
        /// Every BBNR range spans 15 characters: 9..24, 24..39, 63..78, 89..104 and 504..519.
        /// </summary>
        const int INDEX_BBNR_ABSENDER_BEGINN = 9;

        const int INDEX_BBNR_ABSENDER_ENDE = 24;

        const int INDEX_BBNR_EMPFAENGER_BEGINN = 24;

        const int INDEX_BBNR_EMPFAENGER_ENDE = 39;

        const int INDEX_VERSION_BEGINN = 39;

        const int INDEX_VERSION_ENDE = 41;

        /// <summary>
        /// DATUM_ERSTELLUNG is 20 characters wide (41..61) and is passed to parseFeld as a plain
        /// character range, like every other field.
        /// </summary>
        const int INDEX_DATUM_ERSTELLUNG_BEGINN = 41;

        const int INDEX_DATUM_ERSTELLUNG_ENDE = 61;

        /// <summary>
        /// FEHLER_KENNZ and FEHLER_ANZAHL are one character each, at 61..62 and 62..63.
        /// </summary>
        const int INDEX_FEHLERKENNZEICHNUNG_BEGINN = 61;

        const int INDEX_FEHLERKENNZEICHNUNG_ENDE = 62;

        const int INDEX_FEHLERANZAHL_BEGINN = 62;

        const int INDEX_FEHLERANZAHL_ENDE = 63;

        const int INDEX_BBNR_BETRIEBSSTAETTE_BEGINN = 63;

        const int INDEX_BBNR_BETRIEBSSTAETTE_ENDE = 78;

        const int INDEX_RESERVE_1_BEGINN = 78;

        const int INDEX_RESERVE_1_ENDE = 89;

        const int INDEX_BBNR_ABRECHNUNGSSTELLE_BEGINN = 89;

        const int INDEX_BBNR_ABRECHNUNGSSTELLE_ENDE = 104;

        const int INDEX_ABGABEGRUND_BEGINN = 104;

        const int INDEX_ABGABEGRUND_ENDE = 106;

        const int INDEX_WIRTSCHAFTSUNTERKLASSE_BEGINN = 106;

        const int INDEX_WIRTSCHAFTSUNTERKLASSE_ENDE = 111;

        const int INDEX_NAME_BEZEICHNUNG_1_BEGINN = 111;

        const int INDEX_NAME_BEZEICHNUNG_1_ENDE = 141;

        /// <summary>
        /// No range covers positions 141 to 200. NAME_BEZEICHNUNG1 ends at 141 and the next field
        /// starts at 201, so those 60 characters do not appear in the returned list.
        /// </summary>
        const int INDEX_POSTLEITZAHL_ZUSTELL_BEGINN = 201;

        const int INDEX_POSTLEITZAHL_ZUSTELL_ENDE = 211;

        const int INDEX_ORT_BEGINN = 211;

        const int INDEX_ORT_ENDE = 245;

        const int INDEX_STRASSE_BEGINN = 245;

        const int INDEX_STRASSE_ENDE = 278;

        const int INDEX_HAUSNUMMER_BEGINN = 278;

        const int INDEX_HAUSNUMMER_ENDE = 287;

        const int INDEX_POSTLEITZAHL_POSTFACH_BEGINN = 287;

        const int INDEX_POSTLEITZAHL_POSTFACH_ENDE = 297;

        /// <summary>
        /// No field covers positions 297 to 306, which lie between POSTLEITZAHL_POSTFACH and
        /// RUHEND_KENNZEICHEN.
        /// </summary>
        const int INDEX_RUHEND_KENNZEICHEN_BEGINN = 307;

        const int INDEX_RUHEND_KENNZEICHEN_ENDE = 308;

        const int INDEX_MELDENDE_STELLE_BEGINN = 308;

        const int INDEX_MELDENDE_STELLE_ENDE = 323;

        const int INDEX_ANSPRECHPARTNER_BEGINN = 323;

        const int INDEX_ANSPRECHPARTNER_ENDE = 324;

        /// <summary>
        /// After the one-character field at 323, no field covers positions 324 to 393. The e-mail
        /// field then spans 70 characters (394..464), and no field covers the next 40 characters,
        /// up to 503.
        /// </summary>
        const int INDEX_EMAIL_ANSPRECHPARTNER_BEGINN = 394;

        const int INDEX_EMAIL_ANSPRECHPARTNER_ENDE = 464;

        const int INDEX_BBNR_KK_BEGINN = 504;

        const int INDEX_BBNR_KK_ENDE = 519;

        const int INDEX_RESERVE_2_BEGINN = 519;

        const int INDEX_RESERVE_2_ENDE = 534;

        /// <summary>
        /// MMKA and MMTN are single characters, read into MM_ABWEICHENDE_ANSCHRIFT and
        /// MM_TEILNAHME_PFLICHTEN.
        /// </summary>
        const int INDEX_MMKA_BEGINN = 534;

        const int INDEX_MMKA_ENDE = 535;

        const int INDEX_MMTN_BEGINN = 535;

        const int INDEX_MMTN_ENDE = 536;

        const int INDEX_RESERVE_3_BEGINN = 536;

        const int INDEX_RESERVE_3_ENDE = 541;

        /// <summary>
        /// Equals INDEX_RESERVE_3_ENDE, the end of the last range, so getLaenge and parse agree on
        /// where the block ends. Moving or widening the last field means updating this value as
        /// well.
        /// </summary>
        const int LAENGE = 541;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(17)]
        public BausteinParserDSBD()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new[]
                    {
                        "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
                    })]
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;"
             )]
        [LineNumberTable(new byte[]
                             {
                                 57, 102, 117, 118, 107, 33, 139, 107, 33, 139, 119, 107, 33, 139, 105, 35,
                                 139, 119, 105, 35, 139, 119, 105, 35, 139, 119, 105, 35, 139, 105, 38, 139, 108,
                                 38, 139, 125, 125, 125, 108, 38, 139, 108, 38, 139, 113, 33, 139, 108, 38, 139,
                                 108, 38, 139, 125, 125, 125, 125, 157
                             })]
        public override Baustein parse(string datensatz)
        {
            // No null or length check happens here. Each range goes straight to parseFeld, so how
            // parseFeld handles a null or short record decides the outcome.
            ArrayList d = new ArrayList();
            // The order of the add calls sets the field order in the Baustein. It follows
            // ascending positions and adds 28 fields in all.
            d.add(parseFeld(FeldNameDSBD.KENNUNG, INDEX_KENNUNG_BEGINN,
                                   INDEX_KENNUNG_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.VERFAHREN, INDEX_VERFAHREN_BEGINN,
                                   INDEX_VERFAHREN_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.BBNR_ABSENDER,
                                   INDEX_BBNR_ABSENDER_BEGINN, INDEX_BBNR_ABSENDER_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.BBNR_EMPFAENGER,
                                   INDEX_BBNR_EMPFAENGER_BEGINN, INDEX_BBNR_EMPFAENGER_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.VERSIONS_NR, INDEX_VERSION_BEGINN, INDEX_VERSION_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.DATUM_ERSTELLUNG, INDEX_DATUM_ERSTELLUNG_BEGINN,
                                   INDEX_DATUM_ERSTELLUNG_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.FEHLER_KENNZ,
                                   INDEX_FEHLERKENNZEICHNUNG_BEGINN, INDEX_FEHLERKENNZEICHNUNG_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.FEHLER_ANZAHL, INDEX_FEHLERANZAHL_BEGINN,
                                   INDEX_FEHLERANZAHL_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.BBNR_BETRIEBSSTAETTE, INDEX_BBNR_BETRIEBSSTAETTE_BEGINN,
                                   INDEX_BBNR_BETRIEBSSTAETTE_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.RESERVE1, INDEX_RESERVE_1_BEGINN,
                                   INDEX_RESERVE_1_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.BBNR_ABRECHNUNGSSTELLE, INDEX_BBNR_ABRECHNUNGSSTELLE_BEGINN,
                                   INDEX_BBNR_ABRECHNUNGSSTELLE_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.ABGABEGRUND, INDEX_ABGABEGRUND_BEGINN, INDEX_ABGABEGRUND_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.WIRTSCHAFTSUNTERKLASSE, INDEX_WIRTSCHAFTSUNTERKLASSE_BEGINN,
                                   INDEX_WIRTSCHAFTSUNTERKLASSE_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.NAME_BEZEICHNUNG1, INDEX_NAME_BEZEICHNUNG_1_BEGINN,
                                   INDEX_NAME_BEZEICHNUNG_1_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.POSTLEITZAHL_ZUSTELL, INDEX_POSTLEITZAHL_ZUSTELL_BEGINN,
                                   INDEX_POSTLEITZAHL_ZUSTELL_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.ORT, INDEX_ORT_BEGINN, INDEX_ORT_ENDE, datensatz
                                   ));
            d.add(parseFeld(FeldNameDSBD.STRASSE, INDEX_STRASSE_BEGINN, INDEX_STRASSE_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.HAUSNUMMER, INDEX_HAUSNUMMER_BEGINN,
                                   INDEX_HAUSNUMMER_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.POSTLEITZAHL_POSTFACH,
                                   INDEX_POSTLEITZAHL_POSTFACH_BEGINN, INDEX_POSTLEITZAHL_POSTFACH_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.RUHEND_KENNZEICHEN, INDEX_RUHEND_KENNZEICHEN_BEGINN,
                                   INDEX_RUHEND_KENNZEICHEN_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.MELDENDE_STELLE, INDEX_MELDENDE_STELLE_BEGINN,
                                   INDEX_MELDENDE_STELLE_ENDE, datensatz))
                               ;
            // ANREDE_ANSPRECHPARTNER reads the one-character range named INDEX_ANSPRECHPARTNER
            // (323..324).
            d.add(parseFeld(FeldNameDSBD.ANREDE_ANSPRECHPARTNER, INDEX_ANSPRECHPARTNER_BEGINN
                                   , INDEX_ANSPRECHPARTNER_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.EMAIL_ANSPRECHPARTNER,
                                   INDEX_EMAIL_ANSPRECHPARTNER_BEGINN,
                                   INDEX_EMAIL_ANSPRECHPARTNER_ENDE, datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.BBNR_KK, INDEX_BBNR_KK_BEGINN, INDEX_BBNR_KK_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.RESERVE2, INDEX_RESERVE_2_BEGINN, INDEX_RESERVE_2_ENDE,
                                   datensatz))
                               ;
            d.add(parseFeld(FeldNameDSBD.MM_ABWEICHENDE_ANSCHRIFT, INDEX_MMKA_BEGINN, INDEX_MMKA_ENDE, datensatz
                                   ));
            d.add(parseFeld(FeldNameDSBD.MM_TEILNAHME_PFLICHTEN, INDEX_MMTN_BEGINN, INDEX_MMTN_ENDE, datensatz
                                   ));
            d.add(parseFeld(FeldNameDSBD.RESERVE3, INDEX_RESERVE_3_BEGINN, INDEX_RESERVE_3_ENDE,
                                   datensatz))
                               ;
            return new Baustein(BausteinName.DSBD, d);
        }

        [Throws(new[]
                    {
                        "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
                    })]
        public override int getLaenge(string datensatz)
        {
            // Returns 541 for every input, null included, because the layout has no count that
            // could change the length. The DBBF parser, by contrast, derives its length from a
            // count digit.
            return LAENGE;
        }

        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;"
             )]
        public override Fehler getFehlerBausteinNichtVorhanden()
        {
            // Returns null, whereas the DBBF parser returns a Fehler with DSME935. Code that uses
            // this result across parsers therefore meets both cases.
            return null;
        }
    }
}
