/*
 * Defines a fixed set of 51 error-number constants named DBEZ001 to DBEZ180 as an enum type built
 * on java.lang.Enum and the FehlerNummer interface. The static constructor creates each constant
 * once, with its name and an ordinal from 0 to 50, then stores them in ascending code order in a
 * private array. Read-only static properties hand out these shared instances, and a second set of
 * alias properties points at some of the same objects under other names. getNummer reports a
 * constant's name, and valueOf and getValueOf turn such a name back into the constant. values()
 * returns a copy of the array, so the shared order cannot be changed through it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
    /// <summary>
    /// Each object of this class is one DBEZ code. The constructor is private, so the only
    /// instances are those the static constructor creates, one per code. Because of that, two
    /// references to the same code are the same object and can be compared with ==.
    /// </summary>
    [Serializable]
    [Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
    [Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBEZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    public sealed class FehlerNummerDBEZ : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
    {
        // Names the callers use for these constants: the names other builds gave them.
        public static FehlerNummerDBEZ BEGINN_DATUM_UNGUELTIG => DBEZ042;
        // Reads the DBEZ040 property on each access, so it yields the ordinal-15 instance, and
        // getNummer on it returns "DBEZ040", not this alias name.
        public static FehlerNummerDBEZ BEGINN_NICHT_NUMERISCH => DBEZ040;
        // Resolves to DBEZ046 at ordinal 21. Because the alias is not a constant name,
        // valueOf("BEGINN_VOR_1998") does not find it; only valueOf("DBEZ046") does.
        public static FehlerNummerDBEZ BEGINN_VOR_1998 => DBEZ046;
        // Resolves to DBEZ048 at ordinal 23, which sorts after BEGINN_VOR_2005 (DBEZ047, ordinal
        // 22) under compareTo, because ordering follows the code numbers, not the years in the
        // alias names.
        public static FehlerNummerDBEZ BEGINN_VOR_2003 => DBEZ048;
        // Resolves to DBEZ047 at ordinal 22, so BEGINN_VOR_2005 == DBEZ047 holds: both return the
        // same object from the dbez047 field.
        public static FehlerNummerDBEZ BEGINN_VOR_2005 => DBEZ047;
        // Resolves to DBEZ041 at ordinal 16; values()[16] is this same instance.
        public static FehlerNummerDBEZ BEGINN_VOR_2007 => DBEZ041;
        // Resolves to DBEZ038 at ordinal 13. Aliases add no new instances, so values() still has
        // 51 elements.
        public static FehlerNummerDBEZ BEGINN_VOR_2009 => DBEZ038;
        // Resolves to DBEZ037 at ordinal 12, the lowest ordinal among the BEGINN_ aliases;
        // getNummer on it gives "DBEZ037".
        public static FehlerNummerDBEZ BEGINN_VOR_2015 => DBEZ037;
        // Resolves to DBEZ044 at ordinal 19. Retargeting an alias only changes which existing
        // constant it returns; names and ordinals stay as the static constructor set them.
        public static FehlerNummerDBEZ BEGINN_VOR_MAI_1996 => DBEZ044;
        // Resolves to DBEZ039 at ordinal 14, between BEGINN_VOR_2009 (13) and
        // BEGINN_NICHT_NUMERISCH (15) in compareTo order.
        public static FehlerNummerDBEZ BEGINN_VOR_MAI_2010 => DBEZ039;
        // Resolves to DBEZ010 at ordinal 1, the second element of values(); this is the only alias
        // below ordinal 12.
        public static FehlerNummerDBEZ KENNZEICHEN_STORNIERUNG_UNGUELTIG => DBEZ010;
        // Resolves to DBEZ045 at ordinal 20; getNummer yields "DBEZ045", and getValueOf("DBEZ045")
        // leads back to this object.
        public static FehlerNummerDBEZ MINDESTALTER_15_NICHT_ERREICHT => DBEZ045;
        // Resolves to DBEZ049 at ordinal 24, the highest ordinal any alias reaches; constants from
        // DBEZ050 on have no alias.
        public static FehlerNummerDBEZ MINDESTALTER_50_NICHT_ERREICHT => DBEZ049;
        // Resolves to DBEZ043 at ordinal 18. Like every alias here, it is a computed property, so
        // it needs the static constructor to have filled dbez043 first.
        public static FehlerNummerDBEZ STORNIERUNG_NICHT_ZULAESSIG => DBEZ043;

        // Runs once, before any static member is first used. It builds every constant and then
        // fills allValues, so the array never holds an unset field. The second constructor
        // argument is the ordinal: it must match the constant's position in allValues and in
        // __Enum, or ordinal(), compareTo and indexing into values() would disagree.
        [LineNumberTable(new byte[] {
        159, 155, 240, 69, 240, 72, 240, 70, 240, 70, 240, 70, 240, 70, 240, 70, 
        240, 70, 240, 70, 241, 69, 241, 69, 241, 70, 241, 70, 241, 70, 241, 69, 
        241, 70, 241, 69, 241, 71, 241, 71, 241, 71, 241, 73, 241, 70, 241, 71, 
        241, 71, 241, 69, 241, 69, 241, 70, 241, 70, 241, 70, 241, 70, 241, 71, 
        241, 71, 241, 71, 241, 69, 241, 70, 241, 70, 241, 69, 241, 71, 241, 70, 
        241, 73, 241, 71, 241, 71, 241, 69, 241, 72, 241, 73, 241, 70, 241, 69, 
        241, 71, 241, 71, 241, 69, 241, 158, 193
        })]
        static FehlerNummerDBEZ()
        {
            // DBEZ001 gets ordinal 0 and is the first array element; ordinals then rise by one per
            // line up to DBEZ180 at 50.
            dbez001 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ001", 0);
            dbez010 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ010", 1);
            dbez020 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ020", 2);
            dbez021 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ021", 3);
            dbez022 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ022", 4);
            dbez023 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ023", 5);
            dbez024 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ024", 6);
            dbez025 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ025", 7);
            dbez028 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ028", 8);
            dbez029 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ029", 9);
            dbez030 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ030", 10);
            dbez032 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ032", 11);
            // Ordinals follow creation order, not the code digits. DBEZ037 is 12 because the codes
            // 026, 027 and 031 to 036 do not exist here, so the numeric gaps are not reflected in
            // the ordinals.
            dbez037 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ037", 12);
            dbez038 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ038", 13);
            dbez039 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ039", 14);
            dbez040 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ040", 15);
            dbez041 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ041", 16);
            dbez042 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ042", 17);
            dbez043 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ043", 18);
            dbez044 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ044", 19);
            dbez045 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ045", 20);
            dbez046 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ046", 21);
            dbez047 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ047", 22);
            dbez048 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ048", 23);
            dbez049 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ049", 24);
            dbez050 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ050", 25);
            dbez052 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ052", 26);
            dbez054 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ054", 27);
            dbez056 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ056", 28);
            dbez058 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ058", 29);
            dbez060 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ060", 30);
            dbez061 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ061", 31);
            dbez062 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ062", 32);
            dbez064 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ064", 33);
            // DBEZ082 follows DBEZ064 at ordinal 34 with no codes in between, so ordinal
            // arithmetic cannot be used to compute a code number.
            dbez082 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ082", 34);
            dbez084 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ084", 35);
            dbez086 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ086", 36);
            dbez090 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ090", 37);
            dbez094 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ094", 38);
            dbez095 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ095", 39);
            dbez096 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ096", 40);
            dbez097 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ097", 41);
            dbez098 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ098", 42);
            dbez100 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ100", 43);
            dbez102 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ102", 44);
            dbez104 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ104", 45);
            dbez106 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ106", 46);
            dbez160 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ160", 47);
            dbez164 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ164", 48);
            dbez166 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ166", 49);
            // DBEZ180 is the last and highest ordinal, 50, so a set of all constants has 51
            // members.
            dbez180 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ("DBEZ180", 50);
            // Lists the constants in the same order as their ordinals, so allValues[i].ordinal()
            // equals i for every i from 0 to 50. A new constant must be added both here and in the
            // creation list above, at matching positions.
            allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[] {
                dbez001, 
                dbez010, 
                dbez020, 
                dbez021, 
                dbez022, 
                dbez023, 
                dbez024, 
                dbez025, 
                dbez028, 
                dbez029, 
                dbez030, 
                dbez032, 
                dbez037, 
                dbez038, 
                dbez039, 
                dbez040, 
                dbez041, 
                dbez042, 
                dbez043, 
                dbez044, 
                dbez045, 
                dbez046, 
                dbez047, 
                dbez048, 
                dbez049, 
                dbez050, 
                dbez052, 
                dbez054, 
                dbez056, 
                dbez058, 
                dbez060, 
                dbez061, 
                dbez062, 
                dbez064, 
                dbez082, 
                dbez084, 
                dbez086, 
                dbez090, 
                dbez094, 
                dbez095, 
                dbez096, 
                dbez097, 
                dbez098, 
                dbez100, 
                dbez102, 
                dbez104, 
                dbez106, 
                dbez160, 
                dbez164, 
                dbez166, 
                dbez180
            };
        }

        // A plain CLR enum whose members carry the same names in the same order as the constants,
        // so each member's integer value equals the ordinal of the matching constant: DBEZ001 is
        // 0, DBEZ037 is 12, and DBEZ180 is 50. HideFromJava keeps it out of the Java-facing view
        // of the type.
        [Serializable]
        [HideFromJava]
        public enum __Enum
        {
            /// <summary>
            /// Value 0 here pairs with dbez001 and ordinal 0; inserting a member above would shift
            /// every later value by one and break that pairing.
            /// </summary>
            DBEZ001, 
            DBEZ010, 
            DBEZ020, 
            DBEZ021, 
            DBEZ022, 
            DBEZ023, 
            DBEZ024, 
            DBEZ025, 
            DBEZ028, 
            DBEZ029, 
            DBEZ030, 
            DBEZ032, 
            DBEZ037, 
            DBEZ038, 
            DBEZ039, 
            DBEZ040, 
            DBEZ041, 
            DBEZ042, 
            DBEZ043, 
            DBEZ044, 
            DBEZ045, 
            DBEZ046, 
            DBEZ047, 
            DBEZ048, 
            DBEZ049, 
            DBEZ050, 
            DBEZ052, 
            DBEZ054, 
            DBEZ056, 
            DBEZ058, 
            DBEZ060, 
            DBEZ061, 
            DBEZ062, 
            DBEZ064, 
            DBEZ082, 
            DBEZ084, 
            DBEZ086, 
            DBEZ090, 
            DBEZ094, 
            DBEZ095, 
            DBEZ096, 
            DBEZ097, 
            DBEZ098, 
            DBEZ100, 
            DBEZ102, 
            DBEZ104, 
            DBEZ106, 
            DBEZ160, 
            DBEZ164, 
            DBEZ166, 
            /// <summary>
            /// Value 50 is the last member, matching DBEZ180 and the last index of allValues.
            /// </summary>
            DBEZ180
        }

        // Passes the code name and ordinal to the java.lang.Enum base, which stores them for
        // name(), ordinal(), toString() and compareTo. Because it is private, no caller outside
        // the class can add a code.
        [LineNumberTable(8)]
        private FehlerNummerDBEZ(global::System.String d, int i) : base(d, i)
        {
            global::System.GC.KeepAlive(this);
        }


        // Returns the name the static constructor passed in, such as "DBEZ045". An object reached
        // through an alias reports the same string, since aliases are not separate instances.
        [LineNumberTable(331)]
        public global::System.String getNummer()
        {
            return this.name();
        }


        // Instance form of valueOf for callers that only hold a FehlerNummer. It ignores the
        // object it is called on and looks the name up in this class alone, so
        // DBEZ001.getValueOf("DBEZ180") returns the DBEZ180 constant. The result is typed as the
        // interface, so callers cast it to reach class-specific members.
        [LineNumberTable(336)]
        public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(global::System.String fehlerNummer)
        {
            return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.valueOf(fehlerNummer);
        }

        // Matches the exact constant name through java.lang.Enum.valueOf, with case significant.
        // "DBEZ042" yields the ordinal-17 constant, while an alias name such as
        // "BEGINN_DATUM_UNGUELTIG" or a lower-case "dbez042" is not a constant name and raises
        // IllegalArgumentException, as Java's Enum.valueOf does.
        [LineNumberTable(1)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ valueOf(global::System.String str)
        {
            return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ>.Value, str);
        }

        // Returns a new array on each call, copied from allValues, so a caller that sorts, clears
        // or overwrites its result leaves later calls and other callers unaffected. The copy has
        // length 51, with index i holding the constant of ordinal i.
        [LineNumberTable(1)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[] values()
        {
            global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[] source = global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.allValues;
            int length = source.Length;
            global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[length];
            // Copies all length elements from index 0, so the copy matches the shared array
            // element for element, using the same instances.
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
            return copy;
        }

        // DBEZ001 has ordinal 0 and is the smallest under compareTo. The Modifiers attribute
        // presents this property to Java callers as a public static final enum field, while C#
        // callers use it as a read-only property.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ001
        {
            // The getter hides the accessor from the Java-facing view, so Java code reads the
            // constant as a field, not through a get method.
            [HideFromJava]
            get
            {
                // Only reads the field the static constructor filled; it creates nothing, so
                // repeated reads return the same object.
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez001;
            }
        }

        // DBEZ010 has ordinal 1 and is also reached through KENNZEICHEN_STORNIERUNG_UNGUELTIG.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ010
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez010;
            }
        }

        // DBEZ020 has ordinal 2; values()[2] is this instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ020
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez020;
            }
        }

        // DBEZ021 has ordinal 3 and has no alias.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ021
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez021;
            }
        }

        // DBEZ022 has ordinal 4.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ022
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez022;
            }
        }

        // DBEZ023 has ordinal 5.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ023
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez023;
            }
        }

        // DBEZ024 has ordinal 6.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ024
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez024;
            }
        }

        // DBEZ025 has ordinal 7; the next code, DBEZ028, follows directly at 8.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ025
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez025;
            }
        }

        // DBEZ028 has ordinal 8.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ028
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez028;
            }
        }

        // DBEZ029 has ordinal 9.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ029
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez029;
            }
        }

        // DBEZ030 has ordinal 10.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ030
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez030;
            }
        }

        // DBEZ032 has ordinal 11.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ032
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez032;
            }
        }

        // DBEZ037 has ordinal 12 and is also reached through BEGINN_VOR_2015.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ037
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez037;
            }
        }

        // DBEZ038 has ordinal 13 and is also reached through BEGINN_VOR_2009.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ038
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez038;
            }
        }

        // DBEZ039 has ordinal 14 and is also reached through BEGINN_VOR_MAI_2010.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ039
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez039;
            }
        }

        // DBEZ040 has ordinal 15 and is also reached through BEGINN_NICHT_NUMERISCH.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ040
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez040;
            }
        }

        // DBEZ041 has ordinal 16 and is also reached through BEGINN_VOR_2007.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ041
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez041;
            }
        }

        // DBEZ042 has ordinal 17 and is also reached through BEGINN_DATUM_UNGUELTIG.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ042
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez042;
            }
        }

        // DBEZ043 has ordinal 18 and is also reached through STORNIERUNG_NICHT_ZULAESSIG.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ043
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez043;
            }
        }

        // DBEZ044 has ordinal 19 and is also reached through BEGINN_VOR_MAI_1996.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ044
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez044;
            }
        }

        // DBEZ045 has ordinal 20 and is also reached through MINDESTALTER_15_NICHT_ERREICHT.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ045
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez045;
            }
        }

        // DBEZ046 has ordinal 21 and is also reached through BEGINN_VOR_1998.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ046
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez046;
            }
        }

        // DBEZ047 has ordinal 22 and is also reached through BEGINN_VOR_2005.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ047
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez047;
            }
        }

        // DBEZ048 has ordinal 23 and is also reached through BEGINN_VOR_2003.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ048
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez048;
            }
        }

        // DBEZ049 has ordinal 24 and is also reached through MINDESTALTER_50_NICHT_ERREICHT.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ049
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez049;
            }
        }

        // DBEZ050 has ordinal 25; from here to the end, no alias points at a constant.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ050
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez050;
            }
        }

        // DBEZ052 has ordinal 26.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ052
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez052;
            }
        }

        // DBEZ054 has ordinal 27.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ054
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez054;
            }
        }

        // DBEZ056 has ordinal 28.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ056
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez056;
            }
        }

        // DBEZ058 has ordinal 29.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ058
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez058;
            }
        }

        // DBEZ060 has ordinal 30.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ060
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez060;
            }
        }

        // DBEZ061 has ordinal 31.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ061
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez061;
            }
        }

        // DBEZ062 has ordinal 32.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ062
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez062;
            }
        }

        // DBEZ064 has ordinal 33.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ064
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez064;
            }
        }

        // DBEZ082 has ordinal 34.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ082
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez082;
            }
        }

        // DBEZ084 has ordinal 35.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ084
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez084;
            }
        }

        // DBEZ086 has ordinal 36.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ086
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez086;
            }
        }

        // DBEZ090 has ordinal 37.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ090
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez090;
            }
        }

        // DBEZ094 has ordinal 38.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ094
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez094;
            }
        }

        // DBEZ095 has ordinal 39.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ095
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez095;
            }
        }

        // DBEZ096 has ordinal 40.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ096
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez096;
            }
        }

        // DBEZ097 has ordinal 41.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ097
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez097;
            }
        }

        // DBEZ098 has ordinal 42.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ098
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez098;
            }
        }

        // DBEZ100 has ordinal 43, the first code with three significant digits.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ100
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez100;
            }
        }

        // DBEZ102 has ordinal 44.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ102
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez102;
            }
        }

        // DBEZ104 has ordinal 45.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ104
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez104;
            }
        }

        // DBEZ106 has ordinal 46.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ106
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez106;
            }
        }

        // DBEZ160 has ordinal 47.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ160
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez160;
            }
        }

        // DBEZ164 has ordinal 48.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ164
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez164;
            }
        }

        // DBEZ166 has ordinal 49.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ166
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez166;
            }
        }

        // DBEZ180 has ordinal 50, the last constant and the largest under compareTo.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ DBEZ180
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.dbez180;
            }
        }

        // Backing store for the DBEZ001 property and first entry of allValues. These fields are
        // internal and not readonly, so within the assembly only the static constructor is
        // expected to assign them; the getters above and the array both depend on the instance
        // assigned there.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez001;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez010;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez020;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez021;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez022;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez023;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez024;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez025;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez028;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez029;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez030;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez032;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez037;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez038;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez039;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez040;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez041;
        // Backs DBEZ042 and, through it, the BEGINN_DATUM_UNGUELTIG alias, so all three reads give
        // one object.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez042;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez043;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez044;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez045;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez046;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez047;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez048;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez049;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez050;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez052;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez054;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez056;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez058;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez060;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez061;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez062;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez064;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez082;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez084;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez086;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez090;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez094;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez095;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez096;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez097;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez098;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez100;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez102;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez104;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez106;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez160;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez164;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez166;
        // Backs DBEZ180, the last field assigned before allValues is built.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ dbez180;

        // Shared list of all constants in ordinal order, assigned at the end of the static
        // constructor. values() copies it instead of returning it, so its order can be relied on
        // inside the class.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[] allValues;
    }
}
