/*
 * Defines a closed set of twenty-eight named constants, DSME through VNIF, as a Java-style enum
 * built on java.lang.Enum, each carrying its name string and an ordinal from 0 to 27. The static
 * constructor creates every instance once, storing each in its own static field and, in ordinal
 * order, in the private enumValues array. C# callers reach the instances through read-only static
 * properties; four of these are extra aliases for existing constants. values() and valueOf(string)
 * give Java-style enumeration and lookup by name, and the nested __Enum mirrors the same names
 * with matching integer values.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{
    [Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/BausteinName;>;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    [Serializable]
    public sealed class BausteinName : java.lang.Enum
    {
        // Names the callers use for these constants: the names other builds gave them.
        public static BausteinName BAUSTEIN_KA => DBKA;
        /// <summary>
        /// Returns the very instance that DBUV returns, not a new constant, so comparisons by
        /// reference or by ordinal (6) treat BAUSTEIN_MMUV and DBUV as the same value; the same
        /// holds for the other aliases here.
        /// </summary>
        public static BausteinName BAUSTEIN_MMUV => DBUV;
        /// <summary>
        /// FELD resolves to DBTN, ordinal 22; values() lists that constant only once, under DBTN,
        /// because the aliases add no entries to enumValues.
        /// </summary>
        public static BausteinName FELD => DBTN;
        /// <summary>
        /// MmsvBaustein resolves to DBSV, ordinal 8; name() called on it yields the DBSV name
        /// string, not the alias name.
        /// </summary>
        public static BausteinName MmsvBaustein => DBSV;

        /// <summary>
        /// The static constructor assigns each of these fields exactly once, and C# runs it before
        /// any static member of the class can be used, so readers outside see the constant rather
        /// than null.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dsme;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbme;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbna;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbgb;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dban;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbeu;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbuv;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbks;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbsv;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbvr;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbrg;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbso;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbkv;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbbf;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbfe;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbst;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbeh;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbid;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbgm;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dsko;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dsbd;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbka;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbtn;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dsae;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbez;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dbaz;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName dsvv;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName vnif;
        /// <summary>
        /// Master list in ordinal order, so enumValues[i].ordinal() equals i for every i from 0 to
        /// 27; it is never handed out directly, only copied by values().
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName[] enumValues;
        [LineNumberTable(new byte[]
        {
            159, 153, 208, 208, 208, 208, 208, 208, 208, 208, 208, 209, 209, 209, 209, 209,
            209, 209, 209, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241,
            69, 241, 69, 241, 69, 145, 241, 159, 136
        })]
        static BausteinName()
        {
            // The string passed here is what name() and toString() return and what valueOf matches
            // against, and the number becomes the ordinal; names must stay unique and ordinals
            // contiguous from 0, matching the __Enum values below.
            dsme = new BausteinName("DSME", 0);
            dbme = new BausteinName("DBME", 1);
            dbna = new BausteinName("DBNA", 2);
            dbgb = new BausteinName("DBGB", 3);
            dban = new BausteinName("DBAN", 4);
            dbeu = new BausteinName("DBEU", 5);
            dbuv = new BausteinName("DBUV", 6);
            dbks = new BausteinName("DBKS", 7);
            dbsv = new BausteinName("DBSV", 8);
            dbvr = new BausteinName("DBVR", 9);
            dbrg = new BausteinName("DBRG", 10);
            dbso = new BausteinName("DBSO", 11);
            dbkv = new BausteinName("DBKV", 12);
            dbbf = new BausteinName("DBBF", 13);
            dbfe = new BausteinName("DBFE", 14);
            dbst = new BausteinName("DBST", 15);
            dbeh = new BausteinName("DBEH", 16);
            dbid = new BausteinName("DBID", 17);
            dbgm = new BausteinName("DBGM", 18);
            dsko = new BausteinName("DSKO", 19);
            dsbd = new BausteinName("DSBD", 20);
            dbka = new BausteinName("DBKA", 21);
            dbtn = new BausteinName("DBTN", 22);
            dsae = new BausteinName("DSAE", 23);
            dbez = new BausteinName("DBEZ", 24);
            dbaz = new BausteinName("DBAZ", 25);
            dsvv = new BausteinName("DSVV", 26);
            vnif = new BausteinName("VNIF", 27);
            // Built only after all twenty-eight fields are assigned, so it holds no nulls; a
            // constant added above must also go here at the index equal to its ordinal, or
            // values() will list it out of order or not at all.
            enumValues = new BausteinName[]
            {
                dsme, dbme, dbna, dbgb, dban, dbeu, dbuv, dbks, dbsv, dbvr,
                dbrg, dbso, dbkv, dbbf, dbfe, dbst, dbeh, dbid, dbgm, dsko,
                dsbd, dbka, dbtn, dsae, dbez, dbaz, dsvv, vnif
            };
        }

        [LineNumberTable(1)]
        public static BausteinName[] values()
        {
            // Each call hands back a fresh array, so a caller that sorts or overwrites the result
            // cannot disturb enumValues or other callers; with 28 constants each call allocates a
            // 28-element array.
            BausteinName[] quelle = enumValues;
            int laenge = quelle.Length;
            BausteinName[] kopie = new BausteinName[laenge];
            // Copies laenge references starting at index 0 of both arrays, i.e. the whole list;
            // the constant instances themselves are shared, not duplicated.
            ByteCodeHelper.arraycopy_fast(quelle, 0, kopie, 0, laenge);
            return kopie;
        }

        [LineNumberTable(1)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static BausteinName valueOf(string str)
        {
            // Looks up the constant whose name string equals str exactly and case-sensitively. For
            // example, "DBSV" yields the DBSV instance, while an alias name such as "MmsvBaustein"
            // or lower-case "dbsv" matches nothing, and java.lang.Enum.valueOf throws
            // IllegalArgumentException in that case.
            return (BausteinName)java.lang.Enum.valueOf(ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName>.Value, str);
        }

        /// <summary>
        /// HideFromJava keeps this getter out of the Java view of the type; from C# it returns the
        /// single DSME instance, ordinal 0, so repeated reads compare equal with ==. The properties
        /// below follow the same pattern.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DSME
        {
            [HideFromJava]
            get
            {
                return dsme;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBME
        {
            [HideFromJava]
            get
            {
                return dbme;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBNA
        {
            [HideFromJava]
            get
            {
                return dbna;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBGB
        {
            [HideFromJava]
            get
            {
                return dbgb;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBAN
        {
            [HideFromJava]
            get
            {
                return dban;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBEU
        {
            [HideFromJava]
            get
            {
                return dbeu;
            }
        }

        /// <summary>
        /// Ordinal 6; the same instance is also reachable through the BAUSTEIN_MMUV alias.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBUV
        {
            [HideFromJava]
            get
            {
                return dbuv;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBKS
        {
            [HideFromJava]
            get
            {
                return dbks;
            }
        }

        /// <summary>
        /// Ordinal 8; the same instance is also reachable through the MmsvBaustein alias.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBSV
        {
            [HideFromJava]
            get
            {
                return dbsv;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBVR
        {
            [HideFromJava]
            get
            {
                return dbvr;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBRG
        {
            [HideFromJava]
            get
            {
                return dbrg;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBSO
        {
            [HideFromJava]
            get
            {
                return dbso;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBKV
        {
            [HideFromJava]
            get
            {
                return dbkv;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBBF
        {
            [HideFromJava]
            get
            {
                return dbbf;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBFE
        {
            [HideFromJava]
            get
            {
                return dbfe;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBST
        {
            [HideFromJava]
            get
            {
                return dbst;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBEH
        {
            [HideFromJava]
            get
            {
                return dbeh;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBID
        {
            [HideFromJava]
            get
            {
                return dbid;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBGM
        {
            [HideFromJava]
            get
            {
                return dbgm;
            }
        }

        /// <summary>
        /// DSKO, DSBD, DSAE and DSVV share the DS prefix with DSME but are interleaved with the DB
        /// constants by ordinal (19, 20, 23, 26), so sorting by ordinal does not group them by
        /// prefix.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DSKO
        {
            [HideFromJava]
            get
            {
                return dsko;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DSBD
        {
            [HideFromJava]
            get
            {
                return dsbd;
            }
        }

        /// <summary>
        /// Ordinal 21; the same instance is also reachable through the BAUSTEIN_KA alias.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBKA
        {
            [HideFromJava]
            get
            {
                return dbka;
            }
        }

        /// <summary>
        /// Ordinal 22; the same instance is also reachable through the FELD alias.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBTN
        {
            [HideFromJava]
            get
            {
                return dbtn;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DSAE
        {
            [HideFromJava]
            get
            {
                return dsae;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBEZ
        {
            [HideFromJava]
            get
            {
                return dbez;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DBAZ
        {
            [HideFromJava]
            get
            {
                return dbaz;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName DSVV
        {
            [HideFromJava]
            get
            {
                return dsvv;
            }
        }

        /// <summary>
        /// Last constant, ordinal 27, so compareTo places it after every other constant and it
        /// occupies the final slot of the array from values().
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BausteinName VNIF
        {
            [HideFromJava]
            get
            {
                return vnif;
            }
        }

        /// <summary>
        /// Private, so the static constructor is the only source of instances; base(name, ordinal)
        /// stores the two values that name(), ordinal() and compareTo rely on.
        /// </summary>
        [LineNumberTable(6)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BausteinName(string name, int ordinal)
            : base(name, ordinal)
        {
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Plain .NET enum mirroring the constants with the same names and values equal to their
        /// ordinals, e.g. DBSV = 8 matches DBSV.ordinal(); nothing in this class ties the two
        /// together, so a constant added above needs a matching entry here.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            DSME = 0,
            DBME = 1,
            DBNA = 2,
            DBGB = 3,
            DBAN = 4,
            DBEU = 5,
            DBUV = 6,
            DBKS = 7,
            DBSV = 8,
            DBVR = 9,
            DBRG = 10,
            DBSO = 11,
            DBKV = 12,
            DBBF = 13,
            DBFE = 14,
            DBST = 15,
            DBEH = 16,
            DBID = 17,
            DBGM = 18,
            DSKO = 19,
            DSBD = 20,
            DBKA = 21,
            DBTN = 22,
            DSAE = 23,
            DBEZ = 24,
            DBAZ = 25,
            DSVV = 26,
            /// <summary>
            /// VNIF = 27 is the highest value, one less than the count of twenty-eight constants.
            /// </summary>
            VNIF = 27
        }
    }
}
