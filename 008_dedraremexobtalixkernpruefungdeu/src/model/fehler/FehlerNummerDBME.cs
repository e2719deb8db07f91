/*
 * Defines a fixed set of 138 error-number constants, with ordinals 0 through 137, as a Java-style
 * enum built on java.lang.Enum that implements the FehlerNummer interface. The static constructor
 * creates each constant once from a name string and an ordinal and stores it in its own internal
 * field. It then collects all constants into a private array in ordinal order. Public static
 * properties hand the same instances to .NET callers, and values() returns a fresh copy of the
 * array. valueOf and getValueOf map a name string back to its constant, and getNummer reports that
 * name, so the name string serves as both the identity and the number a caller sees.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
    using IKVM.Attributes;
    using IKVM.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using de.draremex.obtalix.kernpruefung.deuev.basis.model;
    using ikvm.@internal;

    /// <summary>
    /// The Implements, Modifiers and Signature attributes are metadata that the IKVM runtime reads,
    /// so Java code sees this type as a public final enum that extends Enum&lt;FehlerNummerDBME&gt;
    /// and implements FehlerNummer. The C# base class and interface list below must stay in step
    /// with what these attributes declare.
    /// </summary>
    [Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
    [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum), Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
    [Serializable]
    public sealed class FehlerNummerDBME : java.lang.Enum, FehlerNummer
    {
        // Each constant lives in an internal static field that the static constructor assigns
        // exactly once. The Modifiers attribute shows the field to Java code as public static
        // final, while .NET code outside the assembly reaches the same instance through the
        // matching property further down. The order of these declarations does not set the
        // ordinal; the ordinal is the second constructor argument in the static constructor.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme001;
        // Numbering jumps from 001 to 010, so no constant exists for DBME002 through DBME009, and
        // valueOf with any of those names fails instead of returning a value.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme010;
        // DBME011 has no constant; the set goes straight from DBME010 to DBME012.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme012;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme013;
        // DBME014 through DBME016 have no constant; after dbme013 the next name is dbme017.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme017;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme018;
        // dbme020 and dbme021 come before dbme019 both here and in the ordinal sequence, so
        // ordinals do not follow the numeric part of the names.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme020;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme021;
        // dbme019 has ordinal 8, one after dbme021 at 7. Sorting constants with compareTo or by
        // ordinal places DBME019 after DBME021, while sorting the getNummer strings places it
        // before DBME020.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme019;
        // From dbme022 through dbme072 the names and ordinals both run without gaps, so here
        // ordinal = name number minus 13; for example, dbme022 has ordinal 9 and dbme072 has
        // ordinal 59.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme022;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme023;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme024;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme025;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme026;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme027;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme028;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme029;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme030;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme031;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme032;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme033;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme034;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme035;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme036;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme037;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme038;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme039;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme040;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme041;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme042;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme043;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme044;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme045;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme046;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme047;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme048;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme049;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme050;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme051;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme052;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme053;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme054;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme055;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme056;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme057;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme058;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme059;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme060;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme061;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme062;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme063;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme064;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme065;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme066;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme067;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme068;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme069;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme070;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme071;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme072;
        // DBME073 is absent. After dbme072 the names jump to 074 and then to the even numbers 082,
        // 084 and 086, with no constants for the numbers in between.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme074;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme082;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme084;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme086;
        // DBME087 through DBME089 are absent; a consecutive run starts again at DBME090 and lasts
        // until DBME103.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme090;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme091;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme092;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme093;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme094;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme095;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme096;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme097;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme098;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme099;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme100;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme101;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme102;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme103;
        // DBME104 has no constant, so dbme105 directly follows dbme103 in ordinal order.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme105;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme106;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme107;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme108;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme109;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme110;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme111;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme112;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme113;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme114;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme115;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme116;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme117;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme118;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme119;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme120;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme121;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme122;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme123;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme124;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme125;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme126;
        // DBME127 is absent; dbme128 follows dbme126.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme128;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme129;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme130;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme131;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme132;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme133;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme134;
        // DBME135 is absent; dbme136 follows dbme134.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme136;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme137;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme138;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme139;
        // The largest gap in the digit names: DBME140 through DBME147 have no constants, and
        // dbme148 follows dbme139.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme148;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme149;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme150;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme151;
        // DBME152 is absent.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme153;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme154;
        // DBME155 is absent, and after dbme156 the next name is dbme160, skipping 157 to 159.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme156;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme160;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme162;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme163;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme164;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme165;
        // From here to the end, single numbers are skipped between neighbours, such as 166, 171,
        // 174, 176 and 178 to 179, so a name that merely lies inside the covered range is not
        // guaranteed to exist.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme167;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme168;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme169;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme170;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme172;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme173;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme175;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme177;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme180;
        // After dbme180 the names step by ten to 190 and then by two up to 198; names such as
        // DBME185 or DBME191 have no constant.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme190;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme192;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme194;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme196;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbme198;
        // dbmeH10 is the only constant whose name has a letter right after the DBME prefix instead
        // of three digits, so code that parses the digits of getNummer() gets no number from it.
        // It holds the highest ordinal, 137.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)] internal static FehlerNummerDBME dbmeH10;
        // Holds every constant in ordinal order, so allValues[i].ordinal() equals i for each i
        // from 0 to 137. It is private and read only by values(), which copies it, so no caller
        // ever receives this array itself and none can reorder or overwrite the shared list.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)] private static FehlerNummerDBME[] allValues;

        // Runs once, before the type is first used. It creates each constant with its name and
        // ordinal and stores it in its field, and it builds allValues only after all 138 constants
        // exist; building the array earlier would capture null entries for fields not yet
        // assigned. Each name literal must equal the name a caller is meant to pass to valueOf,
        // because valueOf and getNummer both work from that string rather than from the field
        // name.
        static FehlerNummerDBME()
        {
            // One local is reused for every constant; each new instance is written to its field
            // before the local is overwritten by the next one.
            FehlerNummerDBME dbme;
            // Ordinal 0 is the first slot of allValues and the value of __Enum.DBME001. Every
            // constant needs the same number in all three places: here, as its index in allValues,
            // and as its __Enum value.
            dbme = new FehlerNummerDBME("DBME001", 0);
            dbme001 = dbme;
            dbme = new FehlerNummerDBME("DBME010", 1);
            dbme010 = dbme;
            dbme = new FehlerNummerDBME("DBME012", 2);
            dbme012 = dbme;
            dbme = new FehlerNummerDBME("DBME013", 3);
            dbme013 = dbme;
            dbme = new FehlerNummerDBME("DBME017", 4);
            dbme017 = dbme;
            dbme = new FehlerNummerDBME("DBME018", 5);
            dbme018 = dbme;
            dbme = new FehlerNummerDBME("DBME020", 6);
            dbme020 = dbme;
            dbme = new FehlerNummerDBME("DBME021", 7);
            dbme021 = dbme;
            // DBME019 receives ordinal 8 here, which matches its ninth slot in allValues and
            // __Enum.DBME019 = 8, even though its name sorts before DBME020 and DBME021.
            dbme = new FehlerNummerDBME("DBME019", 8);
            dbme019 = dbme;
            dbme = new FehlerNummerDBME("DBME022", 9);
            dbme022 = dbme;
            dbme = new FehlerNummerDBME("DBME023", 10);
            dbme023 = dbme;
            dbme = new FehlerNummerDBME("DBME024", 11);
            dbme024 = dbme;
            dbme = new FehlerNummerDBME("DBME025", 12);
            dbme025 = dbme;
            dbme = new FehlerNummerDBME("DBME026", 13);
            dbme026 = dbme;
            dbme = new FehlerNummerDBME("DBME027", 14);
            dbme027 = dbme;
            dbme = new FehlerNummerDBME("DBME028", 15);
            dbme028 = dbme;
            // 0x10 is 16, so the ordinals run 14, 15, 16, 17 without a gap. Hexadecimal and
            // decimal literals alternate in this block, but the sequence stays consecutive.
            dbme = new FehlerNummerDBME("DBME029", 0x10);
            dbme029 = dbme;
            dbme = new FehlerNummerDBME("DBME030", 0x11);
            dbme030 = dbme;
            dbme = new FehlerNummerDBME("DBME031", 0x12);
            dbme031 = dbme;
            dbme = new FehlerNummerDBME("DBME032", 0x13);
            dbme032 = dbme;
            // The decimal 20 follows 0x13, which is 19, and is followed by 0x15, which is 21.
            // Round decimal values appear every tenth ordinal, but the count still steps by one.
            dbme = new FehlerNummerDBME("DBME033", 20);
            dbme033 = dbme;
            dbme = new FehlerNummerDBME("DBME034", 0x15);
            dbme034 = dbme;
            dbme = new FehlerNummerDBME("DBME035", 0x16);
            dbme035 = dbme;
            dbme = new FehlerNummerDBME("DBME036", 0x17);
            dbme036 = dbme;
            dbme = new FehlerNummerDBME("DBME037", 0x18);
            dbme037 = dbme;
            dbme = new FehlerNummerDBME("DBME038", 0x19);
            dbme038 = dbme;
            dbme = new FehlerNummerDBME("DBME039", 0x1a);
            dbme039 = dbme;
            dbme = new FehlerNummerDBME("DBME040", 0x1b);
            dbme040 = dbme;
            dbme = new FehlerNummerDBME("DBME041", 0x1c);
            dbme041 = dbme;
            dbme = new FehlerNummerDBME("DBME042", 0x1d);
            dbme042 = dbme;
            dbme = new FehlerNummerDBME("DBME043", 30);
            dbme043 = dbme;
            dbme = new FehlerNummerDBME("DBME044", 0x1f);
            dbme044 = dbme;
            dbme = new FehlerNummerDBME("DBME045", 0x20);
            dbme045 = dbme;
            dbme = new FehlerNummerDBME("DBME046", 0x21);
            dbme046 = dbme;
            dbme = new FehlerNummerDBME("DBME047", 0x22);
            dbme047 = dbme;
            dbme = new FehlerNummerDBME("DBME048", 0x23);
            dbme048 = dbme;
            dbme = new FehlerNummerDBME("DBME049", 0x24);
            dbme049 = dbme;
            dbme = new FehlerNummerDBME("DBME050", 0x25);
            dbme050 = dbme;
            dbme = new FehlerNummerDBME("DBME051", 0x26);
            dbme051 = dbme;
            dbme = new FehlerNummerDBME("DBME052", 0x27);
            dbme052 = dbme;
            dbme = new FehlerNummerDBME("DBME053", 40);
            dbme053 = dbme;
            dbme = new FehlerNummerDBME("DBME054", 0x29);
            dbme054 = dbme;
            dbme = new FehlerNummerDBME("DBME055", 0x2a);
            dbme055 = dbme;
            dbme = new FehlerNummerDBME("DBME056", 0x2b);
            dbme056 = dbme;
            dbme = new FehlerNummerDBME("DBME057", 0x2c);
            dbme057 = dbme;
            dbme = new FehlerNummerDBME("DBME058", 0x2d);
            dbme058 = dbme;
            dbme = new FehlerNummerDBME("DBME059", 0x2e);
            dbme059 = dbme;
            dbme = new FehlerNummerDBME("DBME060", 0x2f);
            dbme060 = dbme;
            dbme = new FehlerNummerDBME("DBME061", 0x30);
            dbme061 = dbme;
            dbme = new FehlerNummerDBME("DBME062", 0x31);
            dbme062 = dbme;
            dbme = new FehlerNummerDBME("DBME063", 50);
            dbme063 = dbme;
            dbme = new FehlerNummerDBME("DBME064", 0x33);
            dbme064 = dbme;
            dbme = new FehlerNummerDBME("DBME065", 0x34);
            dbme065 = dbme;
            dbme = new FehlerNummerDBME("DBME066", 0x35);
            dbme066 = dbme;
            dbme = new FehlerNummerDBME("DBME067", 0x36);
            dbme067 = dbme;
            dbme = new FehlerNummerDBME("DBME068", 0x37);
            dbme068 = dbme;
            dbme = new FehlerNummerDBME("DBME069", 0x38);
            dbme069 = dbme;
            dbme = new FehlerNummerDBME("DBME070", 0x39);
            dbme070 = dbme;
            dbme = new FehlerNummerDBME("DBME071", 0x3a);
            dbme071 = dbme;
            dbme = new FehlerNummerDBME("DBME072", 0x3b);
            dbme072 = dbme;
            // DBME074 takes ordinal 60, right after DBME072 at 0x3b = 59, because ordinals count
            // constants and not name numbers; the missing DBME073 leaves no hole in the ordinals.
            dbme = new FehlerNummerDBME("DBME074", 60);
            dbme074 = dbme;
            dbme = new FehlerNummerDBME("DBME082", 0x3d);
            dbme082 = dbme;
            dbme = new FehlerNummerDBME("DBME084", 0x3e);
            dbme084 = dbme;
            dbme = new FehlerNummerDBME("DBME086", 0x3f);
            dbme086 = dbme;
            // 0x40 = 64 for DBME090, one after DBME086 at 0x3f = 63, even though the names skip
            // three numbers.
            dbme = new FehlerNummerDBME("DBME090", 0x40);
            dbme090 = dbme;
            dbme = new FehlerNummerDBME("DBME091", 0x41);
            dbme091 = dbme;
            dbme = new FehlerNummerDBME("DBME092", 0x42);
            dbme092 = dbme;
            dbme = new FehlerNummerDBME("DBME093", 0x43);
            dbme093 = dbme;
            dbme = new FehlerNummerDBME("DBME094", 0x44);
            dbme094 = dbme;
            dbme = new FehlerNummerDBME("DBME095", 0x45);
            dbme095 = dbme;
            dbme = new FehlerNummerDBME("DBME096", 70);
            dbme096 = dbme;
            dbme = new FehlerNummerDBME("DBME097", 0x47);
            dbme097 = dbme;
            dbme = new FehlerNummerDBME("DBME098", 0x48);
            dbme098 = dbme;
            dbme = new FehlerNummerDBME("DBME099", 0x49);
            dbme099 = dbme;
            dbme = new FehlerNummerDBME("DBME100", 0x4a);
            dbme100 = dbme;
            dbme = new FehlerNummerDBME("DBME101", 0x4b);
            dbme101 = dbme;
            dbme = new FehlerNummerDBME("DBME102", 0x4c);
            dbme102 = dbme;
            dbme = new FehlerNummerDBME("DBME103", 0x4d);
            dbme103 = dbme;
            // DBME105 gets 0x4e = 78, one past DBME103 at 0x4d = 77.
            dbme = new FehlerNummerDBME("DBME105", 0x4e);
            dbme105 = dbme;
            dbme = new FehlerNummerDBME("DBME106", 0x4f);
            dbme106 = dbme;
            dbme = new FehlerNummerDBME("DBME107", 80);
            dbme107 = dbme;
            dbme = new FehlerNummerDBME("DBME108", 0x51);
            dbme108 = dbme;
            dbme = new FehlerNummerDBME("DBME109", 0x52);
            dbme109 = dbme;
            dbme = new FehlerNummerDBME("DBME110", 0x53);
            dbme110 = dbme;
            dbme = new FehlerNummerDBME("DBME111", 0x54);
            dbme111 = dbme;
            dbme = new FehlerNummerDBME("DBME112", 0x55);
            dbme112 = dbme;
            dbme = new FehlerNummerDBME("DBME113", 0x56);
            dbme113 = dbme;
            dbme = new FehlerNummerDBME("DBME114", 0x57);
            dbme114 = dbme;
            dbme = new FehlerNummerDBME("DBME115", 0x58);
            dbme115 = dbme;
            dbme = new FehlerNummerDBME("DBME116", 0x59);
            dbme116 = dbme;
            dbme = new FehlerNummerDBME("DBME117", 90);
            dbme117 = dbme;
            dbme = new FehlerNummerDBME("DBME118", 0x5b);
            dbme118 = dbme;
            dbme = new FehlerNummerDBME("DBME119", 0x5c);
            dbme119 = dbme;
            dbme = new FehlerNummerDBME("DBME120", 0x5d);
            dbme120 = dbme;
            dbme = new FehlerNummerDBME("DBME121", 0x5e);
            dbme121 = dbme;
            dbme = new FehlerNummerDBME("DBME122", 0x5f);
            dbme122 = dbme;
            dbme = new FehlerNummerDBME("DBME123", 0x60);
            dbme123 = dbme;
            dbme = new FehlerNummerDBME("DBME124", 0x61);
            dbme124 = dbme;
            dbme = new FehlerNummerDBME("DBME125", 0x62);
            dbme125 = dbme;
            dbme = new FehlerNummerDBME("DBME126", 0x63);
            dbme126 = dbme;
            // DBME128 reaches ordinal 0x64 = 100, the point where the ordinal, rather than the
            // name, passes one hundred.
            dbme = new FehlerNummerDBME("DBME128", 0x64);
            dbme128 = dbme;
            dbme = new FehlerNummerDBME("DBME129", 0x65);
            dbme129 = dbme;
            dbme = new FehlerNummerDBME("DBME130", 0x66);
            dbme130 = dbme;
            dbme = new FehlerNummerDBME("DBME131", 0x67);
            dbme131 = dbme;
            dbme = new FehlerNummerDBME("DBME132", 0x68);
            dbme132 = dbme;
            dbme = new FehlerNummerDBME("DBME133", 0x69);
            dbme133 = dbme;
            dbme = new FehlerNummerDBME("DBME134", 0x6a);
            dbme134 = dbme;
            dbme = new FehlerNummerDBME("DBME136", 0x6b);
            dbme136 = dbme;
            dbme = new FehlerNummerDBME("DBME137", 0x6c);
            dbme137 = dbme;
            dbme = new FehlerNummerDBME("DBME138", 0x6d);
            dbme138 = dbme;
            dbme = new FehlerNummerDBME("DBME139", 110);
            dbme139 = dbme;
            // DBME148 gets 0x6f = 111, right after DBME139 at 110, despite the eight missing names
            // between them.
            dbme = new FehlerNummerDBME("DBME148", 0x6f);
            dbme148 = dbme;
            dbme = new FehlerNummerDBME("DBME149", 0x70);
            dbme149 = dbme;
            dbme = new FehlerNummerDBME("DBME150", 0x71);
            dbme150 = dbme;
            dbme = new FehlerNummerDBME("DBME151", 0x72);
            dbme151 = dbme;
            dbme = new FehlerNummerDBME("DBME153", 0x73);
            dbme153 = dbme;
            dbme = new FehlerNummerDBME("DBME154", 0x74);
            dbme154 = dbme;
            dbme = new FehlerNummerDBME("DBME156", 0x75);
            dbme156 = dbme;
            dbme = new FehlerNummerDBME("DBME160", 0x76);
            dbme160 = dbme;
            dbme = new FehlerNummerDBME("DBME162", 0x77);
            dbme162 = dbme;
            dbme = new FehlerNummerDBME("DBME163", 120);
            dbme163 = dbme;
            dbme = new FehlerNummerDBME("DBME164", 0x79);
            dbme164 = dbme;
            dbme = new FehlerNummerDBME("DBME165", 0x7a);
            dbme165 = dbme;
            dbme = new FehlerNummerDBME("DBME167", 0x7b);
            dbme167 = dbme;
            dbme = new FehlerNummerDBME("DBME168", 0x7c);
            dbme168 = dbme;
            dbme = new FehlerNummerDBME("DBME169", 0x7d);
            dbme169 = dbme;
            dbme = new FehlerNummerDBME("DBME170", 0x7e);
            dbme170 = dbme;
            dbme = new FehlerNummerDBME("DBME172", 0x7f);
            dbme172 = dbme;
            // 0x80 = 128 for DBME173; ordinals go beyond the range of a signed byte here, which
            // does not matter because the constructor takes an int.
            dbme = new FehlerNummerDBME("DBME173", 0x80);
            dbme173 = dbme;
            dbme = new FehlerNummerDBME("DBME175", 0x81);
            dbme175 = dbme;
            dbme = new FehlerNummerDBME("DBME177", 130);
            dbme177 = dbme;
            dbme = new FehlerNummerDBME("DBME180", 0x83);
            dbme180 = dbme;
            dbme = new FehlerNummerDBME("DBME190", 0x84);
            dbme190 = dbme;
            dbme = new FehlerNummerDBME("DBME192", 0x85);
            dbme192 = dbme;
            dbme = new FehlerNummerDBME("DBME194", 0x86);
            dbme194 = dbme;
            dbme = new FehlerNummerDBME("DBME196", 0x87);
            dbme196 = dbme;
            dbme = new FehlerNummerDBME("DBME198", 0x88);
            dbme198 = dbme;
            // DBMEH10 comes last with 0x89 = 137. A constant added after it would take ordinal 138
            // and would also need an entry at the end of allValues, an __Enum member with value
            // 138, a field and a property.
            dbme = new FehlerNummerDBME("DBMEH10", 0x89);
            dbmeH10 = dbme;
            // The literal lists the fields in ordinal order, 16 per row: 8 full rows give 128, and
            // the last row adds 10, for 138 entries. The position of each field here must equal
            // the ordinal it received above, or values() will disagree with ordinal().
            allValues = new FehlerNummerDBME[] { 
                dbme001, dbme010, dbme012, dbme013, dbme017, dbme018, dbme020, dbme021, dbme019, dbme022, dbme023, dbme024, dbme025, dbme026, dbme027, dbme028, 
                dbme029, dbme030, dbme031, dbme032, dbme033, dbme034, dbme035, dbme036, dbme037, dbme038, dbme039, dbme040, dbme041, dbme042, dbme043, dbme044, 
                dbme045, dbme046, dbme047, dbme048, dbme049, dbme050, dbme051, dbme052, dbme053, dbme054, dbme055, dbme056, dbme057, dbme058, dbme059, dbme060, 
                dbme061, dbme062, dbme063, dbme064, dbme065, dbme066, dbme067, dbme068, dbme069, dbme070, dbme071, dbme072, dbme074, dbme082, dbme084, dbme086, 
                dbme090, dbme091, dbme092, dbme093, dbme094, dbme095, dbme096, dbme097, dbme098, dbme099, dbme100, dbme101, dbme102, dbme103, dbme105, dbme106, 
                dbme107, dbme108, dbme109, dbme110, dbme111, dbme112, dbme113, dbme114, dbme115, dbme116, dbme117, dbme118, dbme119, dbme120, dbme121, dbme122, 
                dbme123, dbme124, dbme125, dbme126, dbme128, dbme129, dbme130, dbme131, dbme132, dbme133, dbme134, dbme136, dbme137, dbme138, dbme139, dbme148, 
                dbme149, dbme150, dbme151, dbme153, dbme154, dbme156, dbme160, dbme162, dbme163, dbme164, dbme165, dbme167, dbme168, dbme169, dbme170, dbme172, 
                dbme173, dbme175, dbme177, dbme180, dbme190, dbme192, dbme194, dbme196, dbme198, dbmeH10
             };
        }

        // Each property returns the single instance stored by the static constructor, so repeated
        // reads give the same reference and == comparison between constants works. The first read
        // of any property triggers the static constructor, so the fields are already set when the
        // getter runs.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME001
        {
            // HideFromJava keeps this getter out of the Java view of the type; Java code reaches
            // the constant through the field, which the Modifiers attribute presents as public.
            [HideFromJava]
            get
            {
                return dbme001;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME010
        {
            [HideFromJava]
            get
            {
                return dbme010;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME012
        {
            [HideFromJava]
            get
            {
                return dbme012;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME013
        {
            [HideFromJava]
            get
            {
                return dbme013;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME017
        {
            [HideFromJava]
            get
            {
                return dbme017;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME018
        {
            [HideFromJava]
            get
            {
                return dbme018;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME020
        {
            [HideFromJava]
            get
            {
                return dbme020;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME021
        {
            [HideFromJava]
            get
            {
                return dbme021;
            }
        }

        // The DBME019 property sits in the same out-of-order place as its field, after DBME021;
        // the position of a property has no effect on ordinals.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME019
        {
            [HideFromJava]
            get
            {
                return dbme019;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME022
        {
            [HideFromJava]
            get
            {
                return dbme022;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME023
        {
            [HideFromJava]
            get
            {
                return dbme023;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME024
        {
            [HideFromJava]
            get
            {
                return dbme024;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME025
        {
            [HideFromJava]
            get
            {
                return dbme025;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME026
        {
            [HideFromJava]
            get
            {
                return dbme026;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME027
        {
            [HideFromJava]
            get
            {
                return dbme027;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME028
        {
            [HideFromJava]
            get
            {
                return dbme028;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME029
        {
            [HideFromJava]
            get
            {
                return dbme029;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME030
        {
            [HideFromJava]
            get
            {
                return dbme030;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME031
        {
            [HideFromJava]
            get
            {
                return dbme031;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME032
        {
            [HideFromJava]
            get
            {
                return dbme032;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME033
        {
            [HideFromJava]
            get
            {
                return dbme033;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME034
        {
            [HideFromJava]
            get
            {
                return dbme034;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME035
        {
            [HideFromJava]
            get
            {
                return dbme035;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME036
        {
            [HideFromJava]
            get
            {
                return dbme036;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME037
        {
            [HideFromJava]
            get
            {
                return dbme037;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME038
        {
            [HideFromJava]
            get
            {
                return dbme038;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME039
        {
            [HideFromJava]
            get
            {
                return dbme039;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME040
        {
            [HideFromJava]
            get
            {
                return dbme040;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME041
        {
            [HideFromJava]
            get
            {
                return dbme041;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME042
        {
            [HideFromJava]
            get
            {
                return dbme042;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME043
        {
            [HideFromJava]
            get
            {
                return dbme043;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME044
        {
            [HideFromJava]
            get
            {
                return dbme044;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME045
        {
            [HideFromJava]
            get
            {
                return dbme045;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME046
        {
            [HideFromJava]
            get
            {
                return dbme046;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME047
        {
            [HideFromJava]
            get
            {
                return dbme047;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME048
        {
            [HideFromJava]
            get
            {
                return dbme048;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME049
        {
            [HideFromJava]
            get
            {
                return dbme049;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME050
        {
            [HideFromJava]
            get
            {
                return dbme050;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME051
        {
            [HideFromJava]
            get
            {
                return dbme051;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME052
        {
            [HideFromJava]
            get
            {
                return dbme052;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME053
        {
            [HideFromJava]
            get
            {
                return dbme053;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME054
        {
            [HideFromJava]
            get
            {
                return dbme054;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME055
        {
            [HideFromJava]
            get
            {
                return dbme055;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME056
        {
            [HideFromJava]
            get
            {
                return dbme056;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME057
        {
            [HideFromJava]
            get
            {
                return dbme057;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME058
        {
            [HideFromJava]
            get
            {
                return dbme058;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME059
        {
            [HideFromJava]
            get
            {
                return dbme059;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME060
        {
            [HideFromJava]
            get
            {
                return dbme060;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME061
        {
            [HideFromJava]
            get
            {
                return dbme061;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME062
        {
            [HideFromJava]
            get
            {
                return dbme062;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME063
        {
            [HideFromJava]
            get
            {
                return dbme063;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME064
        {
            [HideFromJava]
            get
            {
                return dbme064;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME065
        {
            [HideFromJava]
            get
            {
                return dbme065;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME066
        {
            [HideFromJava]
            get
            {
                return dbme066;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME067
        {
            [HideFromJava]
            get
            {
                return dbme067;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME068
        {
            [HideFromJava]
            get
            {
                return dbme068;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME069
        {
            [HideFromJava]
            get
            {
                return dbme069;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME070
        {
            [HideFromJava]
            get
            {
                return dbme070;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME071
        {
            [HideFromJava]
            get
            {
                return dbme071;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME072
        {
            [HideFromJava]
            get
            {
                return dbme072;
            }
        }

        // DBME074 is followed directly by DBME082 among the properties, in line with the gaps in
        // the field list.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME074
        {
            [HideFromJava]
            get
            {
                return dbme074;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME082
        {
            [HideFromJava]
            get
            {
                return dbme082;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME084
        {
            [HideFromJava]
            get
            {
                return dbme084;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME086
        {
            [HideFromJava]
            get
            {
                return dbme086;
            }
        }

        // Properties for DBME087 to DBME089 do not exist; code that asks for them by name must go
        // through valueOf and handle its failure.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME090
        {
            [HideFromJava]
            get
            {
                return dbme090;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME091
        {
            [HideFromJava]
            get
            {
                return dbme091;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME092
        {
            [HideFromJava]
            get
            {
                return dbme092;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME093
        {
            [HideFromJava]
            get
            {
                return dbme093;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME094
        {
            [HideFromJava]
            get
            {
                return dbme094;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME095
        {
            [HideFromJava]
            get
            {
                return dbme095;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME096
        {
            [HideFromJava]
            get
            {
                return dbme096;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME097
        {
            [HideFromJava]
            get
            {
                return dbme097;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME098
        {
            [HideFromJava]
            get
            {
                return dbme098;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME099
        {
            [HideFromJava]
            get
            {
                return dbme099;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME100
        {
            [HideFromJava]
            get
            {
                return dbme100;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME101
        {
            [HideFromJava]
            get
            {
                return dbme101;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME102
        {
            [HideFromJava]
            get
            {
                return dbme102;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME103
        {
            [HideFromJava]
            get
            {
                return dbme103;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME105
        {
            [HideFromJava]
            get
            {
                return dbme105;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME106
        {
            [HideFromJava]
            get
            {
                return dbme106;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME107
        {
            [HideFromJava]
            get
            {
                return dbme107;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME108
        {
            [HideFromJava]
            get
            {
                return dbme108;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME109
        {
            [HideFromJava]
            get
            {
                return dbme109;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME110
        {
            [HideFromJava]
            get
            {
                return dbme110;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME111
        {
            [HideFromJava]
            get
            {
                return dbme111;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME112
        {
            [HideFromJava]
            get
            {
                return dbme112;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME113
        {
            [HideFromJava]
            get
            {
                return dbme113;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME114
        {
            [HideFromJava]
            get
            {
                return dbme114;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME115
        {
            [HideFromJava]
            get
            {
                return dbme115;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME116
        {
            [HideFromJava]
            get
            {
                return dbme116;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME117
        {
            [HideFromJava]
            get
            {
                return dbme117;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME118
        {
            [HideFromJava]
            get
            {
                return dbme118;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME119
        {
            [HideFromJava]
            get
            {
                return dbme119;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME120
        {
            [HideFromJava]
            get
            {
                return dbme120;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME121
        {
            [HideFromJava]
            get
            {
                return dbme121;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME122
        {
            [HideFromJava]
            get
            {
                return dbme122;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME123
        {
            [HideFromJava]
            get
            {
                return dbme123;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME124
        {
            [HideFromJava]
            get
            {
                return dbme124;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME125
        {
            [HideFromJava]
            get
            {
                return dbme125;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME126
        {
            [HideFromJava]
            get
            {
                return dbme126;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME128
        {
            [HideFromJava]
            get
            {
                return dbme128;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME129
        {
            [HideFromJava]
            get
            {
                return dbme129;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME130
        {
            [HideFromJava]
            get
            {
                return dbme130;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME131
        {
            [HideFromJava]
            get
            {
                return dbme131;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME132
        {
            [HideFromJava]
            get
            {
                return dbme132;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME133
        {
            [HideFromJava]
            get
            {
                return dbme133;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME134
        {
            [HideFromJava]
            get
            {
                return dbme134;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME136
        {
            [HideFromJava]
            get
            {
                return dbme136;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME137
        {
            [HideFromJava]
            get
            {
                return dbme137;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME138
        {
            [HideFromJava]
            get
            {
                return dbme138;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME139
        {
            [HideFromJava]
            get
            {
                return dbme139;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME148
        {
            [HideFromJava]
            get
            {
                return dbme148;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME149
        {
            [HideFromJava]
            get
            {
                return dbme149;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME150
        {
            [HideFromJava]
            get
            {
                return dbme150;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME151
        {
            [HideFromJava]
            get
            {
                return dbme151;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME153
        {
            [HideFromJava]
            get
            {
                return dbme153;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME154
        {
            [HideFromJava]
            get
            {
                return dbme154;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME156
        {
            [HideFromJava]
            get
            {
                return dbme156;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME160
        {
            [HideFromJava]
            get
            {
                return dbme160;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME162
        {
            [HideFromJava]
            get
            {
                return dbme162;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME163
        {
            [HideFromJava]
            get
            {
                return dbme163;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME164
        {
            [HideFromJava]
            get
            {
                return dbme164;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME165
        {
            [HideFromJava]
            get
            {
                return dbme165;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME167
        {
            [HideFromJava]
            get
            {
                return dbme167;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME168
        {
            [HideFromJava]
            get
            {
                return dbme168;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME169
        {
            [HideFromJava]
            get
            {
                return dbme169;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME170
        {
            [HideFromJava]
            get
            {
                return dbme170;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME172
        {
            [HideFromJava]
            get
            {
                return dbme172;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME173
        {
            [HideFromJava]
            get
            {
                return dbme173;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME175
        {
            [HideFromJava]
            get
            {
                return dbme175;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME177
        {
            [HideFromJava]
            get
            {
                return dbme177;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME180
        {
            [HideFromJava]
            get
            {
                return dbme180;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME190
        {
            [HideFromJava]
            get
            {
                return dbme190;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME192
        {
            [HideFromJava]
            get
            {
                return dbme192;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME194
        {
            [HideFromJava]
            get
            {
                return dbme194;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME196
        {
            [HideFromJava]
            get
            {
                return dbme196;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBME198
        {
            [HideFromJava]
            get
            {
                return dbme198;
            }
        }

        // The property for the constant with the letter-bearing name, DBMEH10, with ordinal 137;
        // it works the same way as the digit-named properties.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDBME DBMEH10
        {
            [HideFromJava]
            get
            {
                return dbmeH10;
            }
        }

        [SpecialName]
        public static void ben()
        {
        }

        // Being private, this constructor limits instances to those the static constructor
        // creates. The name and ordinal go straight to java.lang.Enum, whose name(), ordinal() and
        // compareTo then answer from them.
        [LineNumberTable(8)]
        private FehlerNummerDBME(string name, int ordinal) : base(name, ordinal)
        {
            // GC.KeepAlive only marks the instance as reachable up to this point; it changes no
            // state of the constant.
            GC.KeepAlive(this);
        }

        // Returns the constant's declared name through java.lang.Enum.name(), for example
        // "DBME019" for dbme019 or "DBMEH10" for dbmeH10. The result cannot be null, because every
        // constant is built from a string literal.
        [LineNumberTable(641)]
        public string getNummer()
        {
            return base.name();
        }

        // This interface method ignores the instance it is called on and delegates to the static
        // valueOf, so DBME001.getValueOf("DBME020") returns dbme020. It widens the result to
        // FehlerNummer, so code that holds only the interface can turn a name back into a constant
        // of this set. An unknown or null name passes on the exception from valueOf.
        [LineNumberTable(646)]
        public FehlerNummer getValueOf(string fehlerNummer)
        {
            return valueOf(fehlerNummer);
        }

        // Looks the name up among this type's constants through java.lang.Enum.valueOf with the
        // class literal, by exact and case-sensitive match. "dbme001" and "DBME011" throw
        // IllegalArgumentException, and a null name throws NullPointerException. The cast is
        // needed because the library method returns the general Enum type.
        [LineNumberTable(1)]
        public static FehlerNummerDBME valueOf(string name)
        {
            return (FehlerNummerDBME) java.lang.Enum.valueOf(ClassLiteral<FehlerNummerDBME>.Value, name);
        }

        // Returns a new array on every call, so a caller may sort or change it without affecting
        // allValues or later calls. The elements are in ordinal order, so DBME019 appears ninth,
        // after DBME021.
        [LineNumberTable(1)]
        public static FehlerNummerDBME[] values()
        {
            // Reads the private array filled by the static constructor; by the time this runs it
            // holds all 138 constants, because calling a static method first runs the static
            // constructor.
            FehlerNummerDBME[] array = allValues;
            int srcPos = 0;
            // The source offset of 0 and a length equal to the whole array mean that all 138
            // entries are copied, with nothing skipped or truncated.
            int length = array.Length;
            FehlerNummerDBME[] s = new FehlerNummerDBME[length];
            // Copies element references only: the constants themselves stay shared, and only the
            // array container is new.
            ByteCodeHelper.arraycopy_fast(array, srcPos, s, 0, length);
            return s;
        }

        // A .NET enum that mirrors the constants, with underlying values equal to their ordinals,
        // for example DBME019 = 8 and DBMEH10 = 137. Nothing shown here converts between __Enum
        // and the class, so adding or moving a constant means keeping its value here in step by
        // hand.
        [Serializable, HideFromJava]
        public enum __Enum : int
        {
            /// <summary>
            /// The values here are written in decimal, while the static constructor writes most
            /// ordinals in hexadecimal; 0x10 there is 16 here, and 0x89 there is 137 here.
            /// </summary>
            DBME001 = 0,
            DBME010 = 1,
            DBME012 = 2,
            DBME013 = 3,
            DBME017 = 4,
            DBME018 = 5,
            DBME020 = 6,
            DBME021 = 7,
            /// <summary>
            /// DBME019 = 8 repeats the out-of-order position of the class constant, so casting this
            /// enum to int gives the same number as dbme019.ordinal().
            /// </summary>
            DBME019 = 8,
            DBME022 = 9,
            DBME023 = 10,
            DBME024 = 11,
            DBME025 = 12,
            DBME026 = 13,
            DBME027 = 14,
            DBME028 = 15,
            /// <summary>
            /// 16 here corresponds to 0x10 passed for DBME029 in the static constructor.
            /// </summary>
            DBME029 = 16,
            DBME030 = 17,
            DBME031 = 18,
            DBME032 = 19,
            DBME033 = 20,
            DBME034 = 21,
            DBME035 = 22,
            DBME036 = 23,
            DBME037 = 24,
            DBME038 = 25,
            DBME039 = 26,
            DBME040 = 27,
            DBME041 = 28,
            DBME042 = 29,
            DBME043 = 30,
            DBME044 = 31,
            DBME045 = 32,
            DBME046 = 33,
            DBME047 = 34,
            DBME048 = 35,
            DBME049 = 36,
            DBME050 = 37,
            DBME051 = 38,
            DBME052 = 39,
            DBME053 = 40,
            DBME054 = 41,
            DBME055 = 42,
            DBME056 = 43,
            DBME057 = 44,
            DBME058 = 45,
            DBME059 = 46,
            DBME060 = 47,
            DBME061 = 48,
            DBME062 = 49,
            DBME063 = 50,
            DBME064 = 51,
            DBME065 = 52,
            DBME066 = 53,
            DBME067 = 54,
            DBME068 = 55,
            DBME069 = 56,
            DBME070 = 57,
            DBME071 = 58,
            DBME072 = 59,
            /// <summary>
            /// DBME074 = 60 follows DBME072 = 59; as in the class, the missing names leave no holes
            /// in the values.
            /// </summary>
            DBME074 = 60,
            DBME082 = 61,
            DBME084 = 62,
            DBME086 = 63,
            DBME090 = 64,
            DBME091 = 65,
            DBME092 = 66,
            DBME093 = 67,
            DBME094 = 68,
            DBME095 = 69,
            DBME096 = 70,
            DBME097 = 71,
            DBME098 = 72,
            DBME099 = 73,
            DBME100 = 74,
            DBME101 = 75,
            DBME102 = 76,
            DBME103 = 77,
            DBME105 = 78,
            DBME106 = 79,
            DBME107 = 80,
            DBME108 = 81,
            DBME109 = 82,
            DBME110 = 83,
            DBME111 = 84,
            DBME112 = 85,
            DBME113 = 86,
            DBME114 = 87,
            DBME115 = 88,
            DBME116 = 89,
            DBME117 = 90,
            DBME118 = 91,
            DBME119 = 92,
            DBME120 = 93,
            DBME121 = 94,
            DBME122 = 95,
            DBME123 = 96,
            DBME124 = 97,
            DBME125 = 98,
            DBME126 = 99,
            /// <summary>
            /// DBME128 = 100 corresponds to 0x64 in the static constructor.
            /// </summary>
            DBME128 = 100,
            DBME129 = 101,
            DBME130 = 102,
            DBME131 = 103,
            DBME132 = 104,
            DBME133 = 105,
            DBME134 = 106,
            DBME136 = 107,
            DBME137 = 108,
            DBME138 = 109,
            DBME139 = 110,
            DBME148 = 111,
            DBME149 = 112,
            DBME150 = 113,
            DBME151 = 114,
            DBME153 = 115,
            DBME154 = 116,
            DBME156 = 117,
            DBME160 = 118,
            DBME162 = 119,
            DBME163 = 120,
            DBME164 = 121,
            DBME165 = 122,
            DBME167 = 123,
            DBME168 = 124,
            DBME169 = 125,
            DBME170 = 126,
            DBME172 = 127,
            DBME173 = 128,
            DBME175 = 129,
            DBME177 = 130,
            DBME180 = 131,
            DBME190 = 132,
            DBME192 = 133,
            DBME194 = 134,
            DBME196 = 135,
            DBME198 = 136,
            /// <summary>
            /// The highest value, 137, belongs to DBMEH10, so the values cover 0 to 137, which is
            /// 138 members, the same count as allValues.
            /// </summary>
            DBMEH10 = 137
        }
    }
}
