/*
 * Defines seven field identifiers on java.lang.Enum for use wherever the FeldName interface is
 * expected. Each identifier carries a display name and a short name. The static constructor
 * creates the instances with ordinals 0 to 6 and stores them in alleWerte. values() copies that
 * array, and valueOf looks a constant up through java.lang.Enum by its constant name. The
 * upper-case properties and the alias properties all return these same seven objects, so callers
 * can compare them by reference.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
    [Serializable]
    [Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    [Implements(new[]
                    {
                        "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"
                    })]
    public sealed class FeldNameDBNA : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
    {
        // Names the callers use for these constants: the names other builds gave them.
        public static FeldNameDBNA DBNA_010_IST_NAMENSEINTRAG_VORHANDEN => VORNAME;
        // Each alias reads the backing field when it is called. C# runs the static constructor
        // before the first such access, so an alias never yields null. The aliases are unknown to
        // valueOf: valueOf("FMNA") does not resolve to FAMILIENNAME.
        public static FeldNameDBNA FMNA => FAMILIENNAME;
        public static FeldNameDBNA KENNZAB => KENNZ_AEND_BER;
        public static FeldNameDBNA NAZU => NAMENSZUSATZ;
        public static FeldNameDBNA VONA => VORNAME;
        public static FeldNameDBNA VOSA => VORSATZWORT;

        // The seven backing fields are assigned once in the static constructor and are exposed
        // through the upper-case properties further down.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FeldNameDBNA kennung;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FeldNameDBNA familienname;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FeldNameDBNA vorname;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FeldNameDBNA vorsatzwort;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FeldNameDBNA namenszusatz;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FeldNameDBNA titel;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FeldNameDBNA kennzAendBer;

        // Holds the display name from the constructor. It equals the constant name for every
        // constant except KENNZ_AEND_BER, whose display name uses hyphens.
        private string name;

        // Holds the short name. For TITEL it equals the full name, and for KENNUNG it is KE.
        private string kurzName;

        // Holds the constants in ordinal order. Only values() reads this array, and it hands out
        // copies.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static FeldNameDBNA[] alleWerte;

        // konstante and ordinal go to java.lang.Enum, which backs name(), ordinal() and valueOf.
        // feldName and feldKurzName are kept separately for getName and getKurzName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 184, 106, 103, 104 })]
        private FeldNameDBNA(string konstante, int ordinal, string feldName, string feldKurzName) : base(konstante, ordinal)
        {
            this.name = feldName;
            this.kurzName = feldKurzName;
        }

        // Three lists must stay in step: the ordinals passed here, the positions in alleWerte and
        // the order of __Enum. A new constant has to be added to all three in the same order.
        [LineNumberTable(new byte[] { 159, 155, 218, 218, 218, 218, 218, 218, 250, 35 })]
        static FeldNameDBNA()
        {
            kennung = new FeldNameDBNA("KENNUNG", 0, "KENNUNG", "KE");
            familienname = new FeldNameDBNA("FAMILIENNAME", 1, "FAMILIENNAME", "FMNA");
            vorname = new FeldNameDBNA("VORNAME", 2, "VORNAME", "VONA");
            vorsatzwort = new FeldNameDBNA("VORSATZWORT", 3, "VORSATZWORT", "VOSA");
            namenszusatz = new FeldNameDBNA("NAMENSZUSATZ", 4, "NAMENSZUSATZ", "NAZU");
            titel = new FeldNameDBNA("TITEL", 5, "TITEL", "TITEL");
            // valueOf accepts only the constant name KENNZ_AEND_BER. The hyphenated KENNZ-AEND-BER
            // is only returned by getName.
            kennzAendBer = new FeldNameDBNA("KENNZ_AEND_BER", 6, "KENNZ-AEND-BER", "KENNZAB");
            alleWerte = new FeldNameDBNA[]
                      {
                          kennung,
                          familienname,
                          vorname,
                          vorsatzwort,
                          namenszusatz,
                          titel,
                          kennzAendBer
                      };
        }

        public string getName()
        {
            return this.name;
        }

        public string getKurzName()
        {
            return this.kurzName;
        }

        // Returns a new array on every call, in ordinal order, so values()[2] is VORNAME. Changing
        // the returned array does not affect alleWerte or later calls.
        [LineNumberTable(1)]
        public static FeldNameDBNA[] values()
        {
            FeldNameDBNA[] kopie = new FeldNameDBNA[alleWerte.Length];
            Array.Copy(alleWerte, 0, kopie, 0, alleWerte.Length);
            return kopie;
        }

        // Matches the constant name passed to the constructor exactly. An unknown name or null
        // makes java.lang.Enum.valueOf throw.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(1)]
        public static FeldNameDBNA valueOf(string str)
        {
            return (FeldNameDBNA)java.lang.Enum.valueOf(ClassLiteral<FeldNameDBNA>.Value, str);
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FeldNameDBNA KENNUNG
        {
            [HideFromJava]
            get
            {
                return kennung;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FeldNameDBNA FAMILIENNAME
        {
            [HideFromJava]
            get
            {
                return familienname;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FeldNameDBNA VORNAME
        {
            [HideFromJava]
            get
            {
                return vorname;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FeldNameDBNA VORSATZWORT
        {
            [HideFromJava]
            get
            {
                return vorsatzwort;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FeldNameDBNA NAMENSZUSATZ
        {
            [HideFromJava]
            get
            {
                return namenszusatz;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FeldNameDBNA TITEL
        {
            [HideFromJava]
            get
            {
                return titel;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FeldNameDBNA KENNZ_AEND_BER
        {
            [HideFromJava]
            get
            {
                return kennzAendBer;
            }
        }

        // This is a plain .NET enum that lists the same seven names in the same order as ordinals
        // 0 to 6.
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            KENNUNG,
            FAMILIENNAME,
            VORNAME,
            VORSATZWORT,
            NAMENSZUSATZ,
            TITEL,
            KENNZ_AEND_BER
        }
    }
}
