/*
 * Defines a closed set of eleven field identifiers as a subclass of java.lang.Enum that implements
 * FeldName. Each constant carries a long name and a short name alongside its Enum constant name
 * and ordinal. The static constructor creates every constant once, in ordinal order 0 to 10, and
 * then gathers them into the private allValues array. The static properties, values() and
 * valueOf() all read from those static fields. The long name returned by getName() uses hyphens
 * where the constant name uses underscores, and the short name is a separate code, so the three
 * strings are not interchangeable.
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
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;Lde/draremex" +
        "/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
[global::IKVM.Attributes.Implements(new string[] {
    "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]

    [Serializable]
public sealed class FeldNameDBEZ : j.lang.Enum, FeldName
    {
        // __Enum mirrors the constants as a .NET enum whose numeric values equal the ordinals
        // passed to the private constructor, from KENNUNG 0 through KENNZ_WIEDEREINGLIEDERUNG 10.
        // HideFromJava keeps it out of the Java view. Adding or reordering a constant means
        // keeping this list, the static constructor and allValues in step.
        [Serializable]
        [HideFromJava]
    public enum __Enum
        {
        KENNUNG = 0,
        KENNZ_STORNO = 1,
        LEISTUNGSART = 2,
        ABGABEGRUND = 3,
        ZEITRAUM_BEGINN = 4,
        ZEITRAUM_ENDE = 5,
        WAEHRUNGSKENNZ = 6,
        ENTGELT = 7,
        BEITRAGSANTEIL = 8,
        KENNZ_RECHTSKREIS = 9,
        KENNZ_WIEDEREINGLIEDERUNG = 10
    }


        // str and i go to the Enum base as constant name and ordinal, which Enum.valueOf and
        // ordinal comparison rely on. str2 and str3 are kept as the long and short names. The
        // constructor is private, so the eleven instances built in the static constructor are the
        // only ones of this type.
        private FeldNameDBEZ(string str, int i, string str2, string str3) : 
            base(str, i)
        {
            this.name = str2;
            this.kurzName = str3;
            // Keeps this instance reachable up to this point in the constructor; it does not alter
            // the fields just assigned.
            global::System.GC.KeepAlive(this);
        }

        // Each static property returns the instance that the static constructor stored in the
        // matching internal field. Repeated reads therefore give the same object, and constants
        // can be compared by reference.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ KENNUNG
        {
            // HideFromJava keeps this accessor out of the Java view, where the constant is reached
            // through the static field marked public below.
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennung;
            }
        }


        // KENNZ_STORNO has ordinal 1, long name KENNZ-STORNO and short name KENNZST.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ KENNZ_STORNO
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzStorno;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ LEISTUNGSART
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.leistungsart;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ ABGABEGRUND
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.abgabegrund;
            }
        }


        // ZEITRAUM_BEGINN (ordinal 4) and ZEITRAUM_ENDE (ordinal 5) are adjacent, so ordinal order
        // places the beginning before the end.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ ZEITRAUM_BEGINN
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.zeitraumBeginn;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ ZEITRAUM_ENDE
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.zeitraumEnde;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ WAEHRUNGSKENNZ
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.waehrungskennz;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ ENTGELT
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.entgelt;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ BEITRAGSANTEIL
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.beitragsanteil;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ KENNZ_RECHTSKREIS
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzRechtskreis;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBEZ KENNZ_WIEDEREINGLIEDERUNG
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzWiedereingliederung;
            }
        }

        // Runs once, before the type is first used. Every constant field must be assigned before
        // allValues is built, because the array initializer reads those fields and would store
        // null for any field not yet set.
        static FeldNameDBEZ()
        {
            // The first argument must match the constant name exactly, since valueOf looks
            // constants up by it. For KENNUNG the long name is the same string, and the short name
            // is KE.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("KENNUNG"), 0, "KENNUNG", "KE");
        
            // The long name KENNZ-STORNO differs from the constant name KENNZ_STORNO.
            // valueOf("KENNZ-STORNO") therefore finds nothing, so a lookup by long name has to
            // scan values() and compare getName().
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzStorno = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("KENNZ_STORNO"), 1, "KENNZ-STORNO", "KENNZST");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.leistungsart = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("LEISTUNGSART"), 2, "LEISTUNGSART", "LEAT");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.abgabegrund = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("ABGABEGRUND"), 3, "ABGABEGRUND", "GDMQ");
        
            // Same split as KENNZ_STORNO: ZEITRAUM-BEGINN is the long name and ZEITRAUM_BEGINN the
            // constant name.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.zeitraumBeginn = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("ZEITRAUM_BEGINN"), 4, "ZEITRAUM-BEGINN", "ZRBG");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.zeitraumEnde = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("ZEITRAUM_ENDE"), 5, "ZEITRAUM-ENDE", "ZREN");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.waehrungskennz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("WAEHRUNGSKENNZ"), 6, "WAEHRUNGSKENNZ", "WG");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.entgelt = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("ENTGELT"), 7, "ENTGELT", "EG");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.beitragsanteil = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("BEITRAGSANTEIL"), 8, "BEITRAGSANTEIL", "BY");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzRechtskreis = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("KENNZ_RECHTSKREIS"), 9, "KENNZ-RECHTSKREIS", "KENNZRK");
        
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzWiedereingliederung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ(("KENNZ_WIEDEREINGLIEDERUNG"), 10, "KENNZ-WIEDEREINGLIEDERUNG", "MMWE");
        
            // allValues lists the constants in ordinal order, so values()[i].ordinal() equals i;
            // for example, index 7 is ENTGELT.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ[]{global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennung, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzStorno, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.leistungsart, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.abgabegrund, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.zeitraumBeginn, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.zeitraumEnde, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.waehrungskennz, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.entgelt, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.beitragsanteil, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzRechtskreis, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.kennzWiedereingliederung};
        }

        // Returns the long name set by the constructor, for example ZEITRAUM-ENDE for
        // ZEITRAUM_ENDE, rather than the Enum constant name.
        public string getName()
        {
            return this.name;
        }


        // Returns the short code set by the constructor, for example GDMQ for ABGABEGRUND. It is
        // not derived from either of the other names.
        public string getKurzName()
        {
            return this.kurzName;
        }


        // Returns a new array on every call, so a caller can change it without affecting
        // allValues. The copy still holds the same eleven shared instances.
        [global::IKVM.Attributes.LineNumberTable(1)]
        public static FeldNameDBEZ[] values()
        {
            FeldNameDBEZ[] fields = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.allValues;
            FeldNameDBEZ[] copy = new FeldNameDBEZ[fields.Length];
            // Copies every element from index 0; the length is the eleven set by the static
            // constructor.
            ByteCodeHelper.arraycopy_fast(fields, 0, copy, 0, fields.Length);
            return copy;
        }

        // Delegates to Enum.valueOf with this class's class literal and matches str against
        // constant names such as KENNZ_RECHTSKREIS. A long name like KENNZ-RECHTSKREIS or a short
        // name like KENNZRK matches no constant, so Enum.valueOf throws IllegalArgumentException;
        // a null str gives NullPointerException.
        [global::IKVM.Attributes.LineNumberTable(1)]
        public static FeldNameDBEZ valueOf(string str)
        {
            return (FeldNameDBEZ)j.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDBEZ>.Value, str);
        }

        // Long name, assigned once in the constructor and read by getName.
        private string name;

        // Short name, assigned once in the constructor and read by getKurzName.
        private string kurzName;

        // The backing fields are internal in C#, but the Modifiers attribute presents them to Java
        // code as public static final enum fields. Within this class they are assigned only in the
        // static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ kennung;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ kennzStorno;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ leistungsart;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ abgabegrund;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ zeitraumBeginn;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ zeitraumEnde;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ waehrungskennz;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ entgelt;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ beitragsanteil;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ kennzRechtskreis;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBEZ kennzWiedereingliederung;

        // Master array behind values(). This class hands it out only as a copy, so its ordinal
        // order stays intact.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static FeldNameDBEZ[] allValues;
    }
}
