/*
 * Maps numeric error identifiers to fixed German message texts for checks on records of the kinds
 * VOSX, DXKO, DXRR, DXAR, DXEB and NCSX. Public integer constants, numbered consecutively from 0
 * to 99, each give the position of one text in a static string array. The static constructor fills
 * that array once, when the type is first used. The array is exposed through a public property,
 * and indexing it with one of the constants yields the message, whose leading code repeats the
 * code in the constant's name. EnsureInitialized lets a caller force that one-time fill before
 * touching the array.
 */
namespace de.ralvavik.svcheck {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using Modifiers=IKVM.Attributes.Modifiers;


    using System;
    using java.lang;
    /// <summary>
    /// Holds only static and const members, so an instance of this class carries no state of its
    /// own.
    /// </summary>
    public class RvbeaError : java.lang.Object {
        /// <summary>
        /// The constants are consecutive indexes into Messages, in the same order as the array
        /// literal. The part of each name after PFD_SVCHK_RVBEA_ matches the code at the start of
        /// its message, apart from letter case (V versus v). Example: VOSXV15 is 5, and Messages[5]
        /// begins "VOSXv15". Because these are const, their values are copied into calling code at
        /// compile time, so renumbering one means rebuilding every caller. Inserting a message
        /// means shifting every later constant and array entry together.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_VOSXP10 = 0;

        public const int PFD_SVCHK_RVBEA_VOSXP20 = 1;

        public const int PFD_SVCHK_RVBEA_VOSXV01 = 2;

        public const int PFD_SVCHK_RVBEA_VOSXV02 = 3;

        public const int PFD_SVCHK_RVBEA_VOSXV10 = 4;

        public const int PFD_SVCHK_RVBEA_VOSXV15 = 5;

        /// <summary>
        /// Index 6 holds a second VOSXv15 text, whose prefix is written with an underscore instead
        /// of a space, so code 15 has two distinct messages at 5 and 6.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_VOSXV15_V2 = 6;

        public const int PFD_SVCHK_RVBEA_VOSXV16 = 7;

        public const int PFD_SVCHK_RVBEA_VOSXV20 = 8;

        public const int PFD_SVCHK_RVBEA_VOSXV21 = 9;

        public const int PFD_SVCHK_RVBEA_VOSXV30 = 10;

        public const int PFD_SVCHK_RVBEA_VOSXV40 = 11;

        /// <summary>
        /// VOSX910 ends the VOSX range 0 to 12. Each record group here ends with a 910 code whose
        /// message reports a wrong record length, at indexes 12, 28, 42, 63, 93 and 99.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_VOSX910 = 12;

        /// <summary>
        /// Indexes 13 to 28 belong to DXKO: three P codes, then three V codes, then the three-digit
        /// codes up to DXKO910.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_DXKOP10 = 13;

        public const int PFD_SVCHK_RVBEA_DXKOP20 = 14;

        public const int PFD_SVCHK_RVBEA_DXKOP30 = 15;

        public const int PFD_SVCHK_RVBEA_DXKOV80 = 16;

        public const int PFD_SVCHK_RVBEA_DXKOV90 = 17;

        public const int PFD_SVCHK_RVBEA_DXKOV92 = 18;

        public const int PFD_SVCHK_RVBEA_DXKO100 = 19;

        public const int PFD_SVCHK_RVBEA_DXKO110 = 20;

        public const int PFD_SVCHK_RVBEA_DXKO120 = 21;

        public const int PFD_SVCHK_RVBEA_DXKO130 = 22;

        public const int PFD_SVCHK_RVBEA_DXKO140 = 23;

        public const int PFD_SVCHK_RVBEA_DXKO150 = 24;

        public const int PFD_SVCHK_RVBEA_DXKO160 = 25;

        public const int PFD_SVCHK_RVBEA_DXKO161 = 26;

        public const int PFD_SVCHK_RVBEA_DXKO162 = 27;

        public const int PFD_SVCHK_RVBEA_DXKO910 = 28;

        /// <summary>
        /// Indexes 29 to 42 belong to DXRR. This group has no V-lettered codes, so the four P codes
        /// run straight into DXRR001.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_DXRRP10 = 29;

        public const int PFD_SVCHK_RVBEA_DXRRP20 = 30;

        public const int PFD_SVCHK_RVBEA_DXRRP30 = 31;

        public const int PFD_SVCHK_RVBEA_DXRRP40 = 32;

        public const int PFD_SVCHK_RVBEA_DXRR001 = 33;

        public const int PFD_SVCHK_RVBEA_DXRR010 = 34;

        public const int PFD_SVCHK_RVBEA_DXRR020 = 35;

        public const int PFD_SVCHK_RVBEA_DXRR030 = 36;

        public const int PFD_SVCHK_RVBEA_DXRR040 = 37;

        public const int PFD_SVCHK_RVBEA_DXRR050 = 38;

        public const int PFD_SVCHK_RVBEA_DXRR051 = 39;

        public const int PFD_SVCHK_RVBEA_DXRR060 = 40;

        public const int PFD_SVCHK_RVBEA_DXRR061 = 41;

        public const int PFD_SVCHK_RVBEA_DXRR910 = 42;

        /// <summary>
        /// Indexes 43 to 63 belong to DXAR: five P codes followed by the remaining DXAR codes.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_DXARP10 = 43;

        public const int PFD_SVCHK_RVBEA_DXARP20 = 44;

        public const int PFD_SVCHK_RVBEA_DXARP30 = 45;

        public const int PFD_SVCHK_RVBEA_DXARP40 = 46;

        public const int PFD_SVCHK_RVBEA_DXARP50 = 47;

        public const int PFD_SVCHK_RVBEA_DXAR001 = 48;

        public const int PFD_SVCHK_RVBEA_DXAR020 = 49;

        public const int PFD_SVCHK_RVBEA_DXAR025 = 50;

        public const int PFD_SVCHK_RVBEA_DXAR040 = 51;

        public const int PFD_SVCHK_RVBEA_DXAR050 = 52;

        public const int PFD_SVCHK_RVBEA_DXAR051 = 53;

        public const int PFD_SVCHK_RVBEA_DXAR060 = 54;

        public const int PFD_SVCHK_RVBEA_DXAR061 = 55;

        public const int PFD_SVCHK_RVBEA_DXAR070 = 56;

        public const int PFD_SVCHK_RVBEA_DXAR071 = 57;

        public const int PFD_SVCHK_RVBEA_DXAR072 = 58;

        public const int PFD_SVCHK_RVBEA_DXAR073 = 59;

        /// <summary>
        /// DXARV98 sits at 60, between DXAR073 and DXAR080, not after the numbered codes. The
        /// constants therefore follow the array order, not the numeric suffix of the code, and the
        /// two must be kept in step when entries are added.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_DXARV98 = 60;

        public const int PFD_SVCHK_RVBEA_DXAR080 = 61;

        public const int PFD_SVCHK_RVBEA_DXAR090 = 62;

        public const int PFD_SVCHK_RVBEA_DXAR910 = 63;

        /// <summary>
        /// Indexes 64 to 93 belong to DXEB, the largest group with 30 entries: twelve P codes (64
        /// to 75), four V codes (76 to 79), then fourteen numbered codes ending in DXEB910.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_DXEBP10 = 64;

        public const int PFD_SVCHK_RVBEA_DXEBP20 = 65;

        public const int PFD_SVCHK_RVBEA_DXEBP25 = 66;

        public const int PFD_SVCHK_RVBEA_DXEBP30 = 67;

        public const int PFD_SVCHK_RVBEA_DXEBP35 = 68;

        public const int PFD_SVCHK_RVBEA_DXEBP40 = 69;

        public const int PFD_SVCHK_RVBEA_DXEBP50 = 70;

        public const int PFD_SVCHK_RVBEA_DXEBP60 = 71;

        public const int PFD_SVCHK_RVBEA_DXEBP65 = 72;

        public const int PFD_SVCHK_RVBEA_DXEBP68 = 73;

        public const int PFD_SVCHK_RVBEA_DXEBP70 = 74;

        public const int PFD_SVCHK_RVBEA_DXEBP80 = 75;

        public const int PFD_SVCHK_RVBEA_DXEBV10 = 76;

        public const int PFD_SVCHK_RVBEA_DXEBV20 = 77;

        public const int PFD_SVCHK_RVBEA_DXEBV25 = 78;

        public const int PFD_SVCHK_RVBEA_DXEBV98 = 79;

        public const int PFD_SVCHK_RVBEA_DXEB001 = 80;

        public const int PFD_SVCHK_RVBEA_DXEB040 = 81;

        public const int PFD_SVCHK_RVBEA_DXEB050 = 82;

        public const int PFD_SVCHK_RVBEA_DXEB051 = 83;

        public const int PFD_SVCHK_RVBEA_DXEB060 = 84;

        public const int PFD_SVCHK_RVBEA_DXEB061 = 85;

        public const int PFD_SVCHK_RVBEA_DXEB070 = 86;

        public const int PFD_SVCHK_RVBEA_DXEB071 = 87;

        public const int PFD_SVCHK_RVBEA_DXEB072 = 88;

        public const int PFD_SVCHK_RVBEA_DXEB073 = 89;

        public const int PFD_SVCHK_RVBEA_DXEB080 = 90;

        public const int PFD_SVCHK_RVBEA_DXEB090 = 91;

        public const int PFD_SVCHK_RVBEA_DXEB100 = 92;

        public const int PFD_SVCHK_RVBEA_DXEB910 = 93;

        /// <summary>
        /// Indexes 94 to 99 belong to NCSX, the last group.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_NCSXP10 = 94;

        public const int PFD_SVCHK_RVBEA_NCSXP20 = 95;

        public const int PFD_SVCHK_RVBEA_NCSXP30 = 96;

        public const int PFD_SVCHK_RVBEA_NCSXP32 = 97;

        public const int PFD_SVCHK_RVBEA_NCSXP40 = 98;

        /// <summary>
        /// 99 is the highest index and Messages has 100 entries, so any value outside 0 to 99 used
        /// as an index makes the array access throw IndexOutOfRangeException.
        /// </summary>
        public const int PFD_SVCHK_RVBEA_NCSX910 = 99;

        /// <summary>
        /// The message table, assigned by the static constructor. It is internal, so code in the
        /// same assembly can reach it directly without going through the property.
        /// </summary>
        internal static string[] Messages;

        /// <summary>
        /// The getter returns the very array held in Messages, not a copy, so every caller gets the
        /// same instance and element writes through it are seen by all readers. The IKVM Modifiers
        /// attribute presents this property to Java code as a public static final member, and
        /// HideFromJava keeps the .NET getter itself out of the Java view.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static string[] m_strPfdSvchkRvbeaError { [HideFromJava] get { return Messages; } }

        /// <summary>
        /// Runs once, before the first access to a static field or method of the type. Reading one
        /// of the const values does not run it, because those values are compiled into the caller
        /// and never touch the type at run time.
        /// </summary>
        [LineNumberTable(139)]
        static RvbeaError() {
            {
                // The order of this literal defines every index: entry i must carry the code of
                // the constant whose value is i. Several source lines hold two or three entries,
                // so count entries by commas, not by lines.
                Messages = new string[]{
                                     "VOSXP10 KENNUNG ungleich VOSX", 
                                     "VOSXP20 RESERVE ungleich Grundstellung (Leerzeichen)", "VOSXv01 VERSIONSNUMMER unzulaessig", 
                                     "VOSXv02 VERSIONSNUMMER unzulaessig", 
                                     "VOSXv10 VERFAHRENSMERKMAL ungleich \'ARV\' oder \'RVA\'", 
                                     "VOSXv15 ABSENDERNUMMER fehlerhaft", 
                                     "VOSXv15_ABSENDERNUMMER entspricht nicht \'66667777\'", 
                                     "VOSXv16 ABSENDERNUMMER fehlerhaft", "VOSXv20 EMPFAENGERNUMMER unzulaessig", 
                                     "VOSXv21 EMPFAENGERNUMMER fehlerhaft", "VOSXv30 DATUM-ERSTELLUNG falsch", 
                                     "VOSXv40 DATEIFOLGENUMMER falsch", "VOSX910 Laenge VOSX falsch", 
                                     "DXKOP10 KENNUNG ungleich DXKO", "DXKOP20 VERSIONSNUMMER unzulaessig", 
                                     "DXKOP30 RESERVE ungleich Grundstellung (Leerzeichen)", 
                                     "DXKOv80 PROD-ID ungueltig", "DXKOv90 MOD-ID ungueltig", 
                                     "DXKOv92 MOD-ID liegt ausserhalb der Gueltigkeit", 
                                     "DXKO100 NAME-DATEIERSTELLER Feldinhalt darf nicht leer sein", 
                                     "DXKO110 PLZ-BETRIEB Feldinhalt darf nicht leer sein", 
                                     "DXKO120 ORT-BETRIEB Feldinhalt darf nicht leer sein", 
                                     "DXKO130 ANREDE Es sind nur die Werte \'M\', \'W\' oder \'X\' zulaessig", 
                                     "DXKO140 NAME Feldinhalt darf nicht leer sein", 
                                     "DXKO150 TELEFONNUMMER Feldinhalt darf nicht leer sein", 
                                     "DXKO160 E-MAIL Grundstellung unzulaessig", 
                                     "DXKO161 E-MAIL Feldinhalt enthaelt unzulaessige Zeichen", 
                                     "DXKO162 E-MAIL Feldinhalt enthaelt unzulaessige Zeichen", 
                                     "DXKO910 Laenge DXKO falsch", 
                                     "DXRRP10 KENNUNG ungleich DXRR", 
                                     "DXRRP20 ANZAHL-REGISTRIERUNG ungueltig", 
                                     "DXRRP30 RESERVE ungleich Grundstellung (Leerzeichen)", 
                                     "DXRRP40 RESERVE ungleich Grundstellung (Leerzeichen)", 
                                     "DXRR001 VERSIONSNUMMER unzulaessig", 
                                     "DXRR010 HAUPTVERFAHREN Es ist nur \'rvBEA\' zulaessig", 
                                     "DXRR020 TEILVERFAHREN Es ist nur \'GML57\' oder \'BESCH\' zulaessig", 
                                     "DXRR030 TEILNAHME Es ist nur \'J\' oder \'N\' zulaessig", 
                                     "DXRR040 DS-ID enthaelt unzulaessige Zeichen", 
                                     "DXRR050 BBNRAS Betriebsnummer fehlerhaft", 
                                     "DXRR051 BBNRAS Betriebsnummer fehlerhaft", 
                                     "DXRR060 BBNRVU Betriebsnummer fehlerhaft", 
                                     "DXRR061 BBNRVU Betriebsnummer fehlerhaft", 
                                     "DXRR910 Laenge DXRR falsch", 
                                     "DXARP10 KENNUNG ungleich DXAR", 
                                     "DXARP20 ANZAHL-EB-WERT unzulaessig", 
                                     "DXARP30 ANZAHL-EB-DATEN-KALENDERMONAT unzulaessig", 
                                     "DXARP40 RESERVE ungleich Grundstellung", 
                                     "DXARP50 RESERVE ungleich Grundstellung", 
                                     "DXAR001 VERSIONSNUMMER unzulaessig", 
                                     "DXAR020 EB-JAHR unzulaessig", 
                                     "DXAR025 EB-MONAT unzulaessig", 
                                     "DXAR040 DS-ID enthaelt unzulaessige Zeichen", 
                                     "DXAR050 BBNRAS fehlerhaft", "DXAR051 BBNRAS fehlerhaft", 
                                     "DXAR060 BBNRVU fehlerhaft", "DXAR061 BBNRVU fehlerhaft", 
                                     "DXAR070 VSNR unvollstaendig/ enthaelt unzulaessige Zeichen", 
                                     "DXAR071 VSNR unzulaessige Bereichsnummer", 
                                     "DXAR072 VSNR enthaelt unlogisches Datum", 
                                     "DXAR073 VSNR Pruefziffer falsch", 
                                     "DXARv98 VSNR nicht im Bestand der Deutschen Rentenversicherung", 
                                     "DXAR080 AZVU enthaelt unzulaessige Zeichen", 
                                     "DXAR090 ANFGR Es ist nur der Wert \'GML57\' zulaessig", 
                                     "DXAR910 Laenge DXAR falsch", "DXEBP10 KENNUNG ungleich DXEB", 
                                     "DXEBP20 ANZAHL-EB-DATEN-KALENDERMONAT unzulaessig", 
                                     "DXEBP25 ANZAHL-EB-DATEN-KALENDERMONAT ungleich Grundstellung", 
                                     "DXEBP30 EB-JAHR nicht numerisch", "DXEBP35 EB-MONAT nicht numerisch", 
                                     "DXEBP40 HINDERUNGSGRUND nicht numerisch", 
                                     "DXEBP50 RESERVE ungleich Grundstellung (Leerzeichen)", 
                                     "DXEBP60 ANZAHL-EB-WERT unzulaessig", 
                                     "DXEBP65 ANZAHL-EB-WERT ungleich Grundstellung", 
                                     "DXEBP68 EB-WERT-NAME unzulaessig", 
                                     "DXEBP70 RESERVE ungleich Grundstellung (Lerrzeichen)", 
                                     "DXEBP80 RESERVE ungleich Grundstellung (Leerzeichen)", 
                                     "DXEBv10 ", "DXEBv20 ", "DXEBv25 ", "DXEBv98 ", "DXEB001 VERSIONSNUMMER unzulaessig", 
                                     "DXEB040 DS-ID enthaelt unzulaessige Zeichen", "DXEB050 BBNRAS fehlerhaft", 
                                     "DXEB051 BBNRAS fehlerhaft", "DXEB060 BBNRVU fehlerhaft", 
                                     "DXEB061 BBNRVU fehlerhaft", 
                                     "DXEB070 VSNR unvollstaendig/ enthaelt unzulaessige Zeichen", 
                                     "DXEB071 VSNR unzulaessige Bereichsnummer", 
                                     "DXEB072 VSNR enthaelt unlogisches Datum", 
                                     "DXEB073 VSNR Pruefziffer falsch", 
                                     "DXEB080 AZVU enthaelt unzulaessige Zeichen", 
                                     "DXEB090 ANFGR Zulaessig ist nur der Wert \'GML57\'", 
                                     "DXEB100 HINDERUNGSGRUND enthaelt unzulaessigen Wert", 
                                     "DXEB910 Laenge DXEB falsch", 
                                     "NCSXP10 KENNUNG ungleich NCSX", 
                                     "NCSXP20 VERSIONSNUMMER unzulaessig", 
                                     "NCSXP30 DATENSAETZE nicht numerisch", 
                                     "NCSXP32 DATENSAETZE ungleich Anzahl Datensaetze", 
                                     "NCSXP40 RESERVE ungleich Grundstellung (Leerzeichen)", 
                                     "NCSX910 Laenge NCSX falsch"
                    };
            }
        }

        /// <summary>
        /// Has no body, but calling it is still an access to a static method of this type. The
        /// runtime therefore runs the static constructor first, so Messages is filled once the call
        /// returns. NoInlining keeps it as a real call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void EnsureInitialized() {
        }

        /// <summary>
        /// Empty public constructor; an instance adds nothing, since every member of the class is
        /// static or const.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public RvbeaError() {
        }
    }

}
