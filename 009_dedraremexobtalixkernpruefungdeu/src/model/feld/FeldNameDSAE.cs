/*
 * Defines twenty field identifiers as a subclass of java.lang.Enum that implements FeldName. Each
 * constant holds a long name and a short name besides its Enum constant name and ordinal. The
 * static constructor builds all constants in ordinal order 0 to 19 and then collects them into
 * allValues. The static properties hand out those shared instances, values() copies the array, and
 * valueOf() resolves constant names through Enum.valueOf. Several names share prefixes, and for
 * six constants all three strings are identical, so string matching against these names needs
 * exact comparison.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using j = java;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
    /// <summary>
    /// Signature, Modifiers and Implements describe the type to the IKVM Java view as a public
    /// final Java enum over itself that implements FeldName.
    /// </summary>
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;Lde/draremex/obtalix" +
        "/kernpruefung/deuev/basis/model/FeldName;")]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
[global::IKVM.Attributes.Implements(new string[] {
    "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]

    [Serializable]
public sealed class FeldNameDSAE : j.lang.Enum, FeldName
    {
        // __Enum repeats the twenty constants as a .NET enum whose values equal the ordinals given
        // to the constructor, from KENNUNG 0 to RESERVE4 19. It is hidden from the Java view. Any
        // change to the constants has to be made here, in the static constructor and in allValues
        // alike.
        [Serializable]
        [HideFromJava]
    public enum __Enum
        {
        KENNUNG = 0,
        VERFAHREN = 1,
        BBNR_ABSENDER = 2,
        BBNR_EMPFAENGER = 3,
        VERSIONS_NR = 4,
        DATUM_ERSTELLUNG = 5,
        FEHLER_KENNZ = 6,
        FEHLER_ANZAHL = 7,
        VSNR = 8,
        VSTR = 9,
        BBNR_VU = 10,
        AKTENZEICHEN_VERURSACHER = 11,
        RESERVE1 = 12,
        MM_ANRECHNUNGSZEITEN = 13,
        MM_ENTGELT_ERSATZLEISTUNGSZEITEN = 14,
        RESERVE2 = 15,
        KENNZ_UEBERGANG = 16,
        RESERVE3 = 17,
        VERSIONS_NR_KP = 18,
        RESERVE4 = 19
    }


        // str and i become the Enum constant name and ordinal, used by valueOf, ordinal() and
        // ordering. str2 and str3 become the long and short names. The private constructor limits
        // the type to the twenty instances created in the static constructor.
        private FeldNameDSAE(string str, int i, string str2, string str3) : 
            base(str, i)
        {
            this.name = str2;
            this.kurzName = str3;
            // Keeps this instance reachable up to this point in the constructor; the stored names
            // are unaffected.
            global::System.GC.KeepAlive(this);
        }

        // Each property returns the shared instance held in the matching internal field, so the
        // same object comes back on every read and reference comparison is valid.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE KENNUNG
        {
            // HideFromJava hides this getter from the Java view, where the constant appears as the
            // public static field instead.
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.kennung;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE VERFAHREN
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.verfahren;
            }
        }


        // BBNR_ABSENDER, BBNR_EMPFAENGER and BBNR_VU all have long names starting with BBNR-, and
        // their short names all start with BBNR, so a prefix test cannot tell them apart.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE BBNR_ABSENDER
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrAbsender;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE BBNR_EMPFAENGER
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrEmpfaenger;
            }
        }


        // VERSIONS_NR (ordinal 4) and VERSIONS_NR_KP (ordinal 18) are separate constants even
        // though one name extends the other.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE VERSIONS_NR
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.versionsNr;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE DATUM_ERSTELLUNG
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.datumErstellung;
            }
        }


        // FEHLER_KENNZ and FEHLER_ANZAHL sit at consecutive ordinals 6 and 7, with short names
        // FEKZ and FEAN.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE FEHLER_KENNZ
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.fehlerKennz;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE FEHLER_ANZAHL
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.fehlerAnzahl;
            }
        }


        // VSNR and VSTR are the two constants whose constant name, long name and short name are
        // all one four-letter string.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE VSNR
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.vsnr;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE VSTR
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.vstr;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE BBNR_VU
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrVu;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE AKTENZEICHEN_VERURSACHER
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.aktenzeichenVerursacher;
            }
        }


        // RESERVE1 to RESERVE4 are distinct constants at ordinals 12, 15, 17 and 19, so they
        // compare unequal to each other despite their shared naming pattern.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE RESERVE1
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve1;
            }
        }


        // MM_ANRECHNUNGSZEITEN (ordinal 13) and MM_ENTGELT_ERSATZLEISTUNGSZEITEN (ordinal 14) have
        // short names MMAZ and MMEZ.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE MM_ANRECHNUNGSZEITEN
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.mmAnrechnungszeiten;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE MM_ENTGELT_ERSATZLEISTUNGSZEITEN
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.mmEntgeltErsatzleistungszeiten;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE RESERVE2
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve2;
            }
        }


        // KENNZ_UEBERGANG is ordinal 16, between RESERVE2 and RESERVE3.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE KENNZ_UEBERGANG
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.kennzUebergang;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE RESERVE3
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve3;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE VERSIONS_NR_KP
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.versionsNrKp;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDSAE RESERVE4
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve4;
            }
        }

        // Runs once before the type is first used. All twenty fields must be set before the
        // allValues initializer reads them, or the array would hold null entries that values()
        // would pass on.
        static FeldNameDSAE()
        {
            // The first argument must equal the constant name exactly for valueOf to find it. For
            // KENNUNG the long name is the same and the short name is KE.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("KENNUNG"), 0, "KENNUNG", "KE");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.verfahren = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("VERFAHREN"), 1, "VERFAHREN", "VF");
        
            // The long name BBNR-ABSENDER replaces the underscore with a hyphen, so valueOf
            // accepts only BBNR_ABSENDER; the short name is BBNRAB.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrAbsender = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("BBNR_ABSENDER"), 2, "BBNR-ABSENDER", "BBNRAB");
        
            // Same pattern: constant BBNR_EMPFAENGER, long name BBNR-EMPFAENGER, short name
            // BBNREP.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrEmpfaenger = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("BBNR_EMPFAENGER"), 3, "BBNR-EMPFAENGER", "BBNREP");
        
            // The long name VERSIONS-NR is a prefix of VERSIONS-NR-KP, and the short name VERNR is
            // a prefix of VERNRKP, so only an exact comparison separates ordinal 4 from ordinal
            // 18.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.versionsNr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("VERSIONS_NR"), 4, "VERSIONS-NR", "VERNR");
        
            // The short name ED bears no textual relation to the constant name DATUM_ERSTELLUNG,
            // so it cannot be derived from it.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.datumErstellung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("DATUM_ERSTELLUNG"), 5, "DATUM-ERSTELLUNG", "ED");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.fehlerKennz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("FEHLER_KENNZ"), 6, "FEHLER-KENNZ", "FEKZ");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.fehlerAnzahl = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("FEHLER_ANZAHL"), 7, "FEHLER-ANZAHL", "FEAN");
        
            // Here constant name, long name and short name are all VSNR, so valueOf, getName and
            // getKurzName agree on one string; the same holds for VSTR and the four RESERVE
            // constants.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.vsnr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("VSNR"), 8, "VSNR", "VSNR");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.vstr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("VSTR"), 9, "VSTR", "VSTR");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrVu = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("BBNR_VU"), 10, "BBNR-VU", "BBNRVU");
        
            // AZ-VU is the only short name in this type that contains a hyphen, so code that
            // splits short names on hyphens would break it apart.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.aktenzeichenVerursacher = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("AKTENZEICHEN_VERURSACHER"), 11, "AKTENZEICHEN-VERURSACHER", "AZ-VU");
        
            // RESERVE1 reuses its constant name as both long and short name; valueOf("RESERVE1")
            // returns this instance.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve1 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("RESERVE1"), 12, "RESERVE1", "RESERVE1");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.mmAnrechnungszeiten = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("MM_ANRECHNUNGSZEITEN"), 13, "MM-ANRECHNUNGSZEITEN", "MMAZ");
        
            // The longest entry: the long name MM-ENTGELT-ERSATZLEISTUNGSZEITEN has thirty-two
            // characters, while the short name MMEZ has four.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.mmEntgeltErsatzleistungszeiten = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("MM_ENTGELT_ERSATZLEISTUNGSZEITEN"), 14, "MM-ENTGELT-ERSATZLEISTUNGSZEITEN", "MMEZ");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve2 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("RESERVE2"), 15, "RESERVE2", "RESERVE2");
        
            // The long name is KENNZ-UEBERGANG and the short name KENNZUE, so valueOf accepts only
            // KENNZ_UEBERGANG.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.kennzUebergang = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("KENNZ_UEBERGANG"), 16, "KENNZ-UEBERGANG", "KENNZUE");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve3 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("RESERVE3"), 17, "RESERVE3", "RESERVE3");
        
            // Ordinal 18: long name VERSIONS-NR-KP, short name VERNRKP; see VERSIONS_NR for the
            // shared prefix.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.versionsNrKp = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("VERSIONS_NR_KP"), 18, "VERSIONS-NR-KP", "VERNRKP");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve4 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE(("RESERVE4"), 19, "RESERVE4", "RESERVE4");
        
            // Entries follow ordinal order, so values()[i].ordinal() equals i; for example, index
            // 8 is VSNR and index 19 is RESERVE4.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE[]{global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.kennung, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.verfahren, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrAbsender, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrEmpfaenger, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.versionsNr, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.datumErstellung, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.fehlerKennz, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.fehlerAnzahl, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.vsnr, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.vstr, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.bbnrVu, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.aktenzeichenVerursacher, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve1, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.mmAnrechnungszeiten, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.mmEntgeltErsatzleistungszeiten, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve2, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.kennzUebergang, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve3, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.versionsNrKp, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.reserve4};
        }

        // Returns the long name, for example AKTENZEICHEN-VERURSACHER for
        // AKTENZEICHEN_VERURSACHER, not the Enum constant name.
        public string getName()
        {
            return this.name;
        }


        // Returns the short name, for example MMAZ for MM_ANRECHNUNGSZEITEN or VSNR for VSNR.
        public string getKurzName()
        {
            return this.kurzName;
        }


        // Returns a newly allocated twenty-element array on every call, so changes a caller makes
        // to it never reach allValues.
        [global::IKVM.Attributes.LineNumberTable(1)]
        public static FeldNameDSAE[] values()
        {
            FeldNameDSAE[] fields = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.allValues;
            FeldNameDSAE[] copy = new FeldNameDSAE[fields.Length];
            // Copies every element from index 0 onward; the copy refers to the same shared
            // instances and creates no new constants.
            ByteCodeHelper.arraycopy_fast(fields, 0, copy, 0, fields.Length);
            return copy;
        }

        // Resolves only exact constant names such as DATUM_ERSTELLUNG. DATUM-ERSTELLUNG or ED
        // match nothing, so Enum.valueOf throws IllegalArgumentException, and a null str throws
        // NullPointerException.
        [global::IKVM.Attributes.LineNumberTable(1)]
        public static FeldNameDSAE valueOf(string str)
        {
            return (FeldNameDSAE)j.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDSAE>.Value, str);
        }

        // Long name, assigned once in the constructor and read by getName.
        private string name;

        // Short name, assigned once in the constructor and read by getKurzName.
        private string kurzName;

        // Internal in C#, but marked by the Modifiers attribute as a public static final enum
        // field for the Java view. Within this class it is assigned only in the static
        // constructor, and the same holds for the nineteen fields that follow.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE kennung;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE verfahren;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE bbnrAbsender;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE bbnrEmpfaenger;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE versionsNr;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE datumErstellung;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE fehlerKennz;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE fehlerAnzahl;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE vsnr;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE vstr;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE bbnrVu;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE aktenzeichenVerursacher;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE reserve1;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE mmAnrechnungszeiten;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE mmEntgeltErsatzleistungszeiten;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE reserve2;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE kennzUebergang;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE reserve3;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE versionsNrKp;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSAE reserve4;

        // Master array in ordinal order; this class exposes it only through the copy made in
        // values().
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static FeldNameDSAE[] allValues;
    }
}
