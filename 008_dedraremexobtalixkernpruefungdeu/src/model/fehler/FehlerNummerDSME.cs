/*
 * Defines a fixed set of 184 error-number constants as a Java-style enum on the IKVM runtime. The
 * class derives from java.lang.Enum and implements FehlerNummer, so each constant carries a name
 * and an ordinal. The static constructor creates every instance once, in a fixed order with
 * ordinals 0 through 183, and then records them in a private array that values() hands out only as
 * copies. Public static properties expose the instances by name. valueOf, getValueOf and getNummer
 * convert between a code string such as "DSME100" and its constant. A nested C# enum declares the
 * same names in the same order, so its numeric values equal the ordinals.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using ikvm.@internal;
    using de.draremex.obtalix.kernpruefung.deuev.basis.model;
    using java.lang;

    /// <summary>
    /// The class is sealed and its constructor is private, so the instances built in the static
    /// constructor are the only constants that can exist. The Modifiers, Signature and Implements
    /// attributes describe the type to the IKVM runtime as a public final Java enum over itself
    /// that implements FehlerNummer. Because each constant is one shared instance, callers can
    /// compare constants by reference. name(), ordinal(), compareTo() and toString() come from
    /// java.lang.Enum.
    /// </summary>
    [System.Serializable]
    [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
    [Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
    [Implements(new[]{"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"})]
    public sealed class FehlerNummerDSME : Enum, FehlerNummer
    {
        // Each public property below only reads its internal static field, so every read returns
        // the same instance created in the static constructor, and the first touch of any property
        // runs that constructor. DSMEV01 is ordinal 0 and sits at values()[0]; getNummer() gives
        // "DSMEV01", and valueOf("DSMEV01") returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSMEV01 => dsmeV01;
        
        // Ordinal 1, at values()[1]; getNummer() gives "DSME004", and valueOf("DSME004") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME004 => dsme004;
        
        // Ordinal 2, at values()[2]; getNummer() gives "DSME010", and valueOf("DSME010") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME010 => dsme010;
        
        // Ordinal 3, at values()[3]; getNummer() gives "DSME020", and valueOf("DSME020") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME020 => dsme020;
        
        // Ordinal 4, at values()[4]; getNummer() gives "DSME022", and valueOf("DSME022") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME022 => dsme022;
        
        // Ordinal 5, at values()[5]; getNummer() gives "DSME024", and valueOf("DSME024") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME024 => dsme024;
        
        // Ordinal 6, at values()[6]; getNummer() gives "DSME030", and valueOf("DSME030") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME030 => dsme030;
        
        // Ordinal 7, at values()[7]; getNummer() gives "DSME032", and valueOf("DSME032") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME032 => dsme032;
        
        // Ordinal 8, at values()[8]; getNummer() gives "DSME034", and valueOf("DSME034") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME034 => dsme034;
        
        // Ordinal 9, at values()[9]; getNummer() gives "DSME040", and valueOf("DSME040") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME040 => dsme040;
        
        // Ordinal 10, at values()[10]; getNummer() gives "DSME042", and valueOf("DSME042") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME042 => dsme042;
        
        // Ordinal 11, at values()[11]; getNummer() gives "DSME050", and valueOf("DSME050") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME050 => dsme050;
        
        // Ordinal 12, at values()[12]; getNummer() gives "DSME052", and valueOf("DSME052") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME052 => dsme052;
        
        // Ordinal 13, at values()[13]; getNummer() gives "DSME054", and valueOf("DSME054") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME054 => dsme054;
        
        // Ordinal 14, at values()[14]; getNummer() gives "DSME056", and valueOf("DSME056") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME056 => dsme056;
        
        // Ordinal 15, at values()[15]; getNummer() gives "DSME058", and valueOf("DSME058") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME058 => dsme058;
        
        // Ordinal 16, at values()[16]; getNummer() gives "DSME060", and valueOf("DSME060") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME060 => dsme060;
        
        // Ordinal 17, at values()[17]; getNummer() gives "DSME062", and valueOf("DSME062") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME062 => dsme062;
        
        // Ordinal 18, at values()[18]; getNummer() gives "DSME070", and valueOf("DSME070") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME070 => dsme070;
        
        // Ordinal 19, at values()[19]; getNummer() gives "DSME072", and valueOf("DSME072") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME072 => dsme072;
        
        // Ordinal 20, at values()[20]; getNummer() gives "DSME080", and valueOf("DSME080") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME080 => dsme080;
        
        // Ordinal 21, at values()[21]; getNummer() gives "DSME082", and valueOf("DSME082") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME082 => dsme082;
        
        // Ordinal 22, at values()[22]; getNummer() gives "DSME084", and valueOf("DSME084") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME084 => dsme084;
        
        // Ordinal 23, at values()[23]; getNummer() gives "DSME085", and valueOf("DSME085") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME085 => dsme085;
        
        // Ordinal 24, at values()[24]; getNummer() gives "DSME086", and valueOf("DSME086") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME086 => dsme086;
        
        // Ordinal 25, at values()[25]; getNummer() gives "DSME088", and valueOf("DSME088") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME088 => dsme088;
        
        // Ordinal 26, at values()[26]; getNummer() gives "DSME089", and valueOf("DSME089") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME089 => dsme089;
        
        // Ordinal 27, at values()[27]; getNummer() gives "DSME090", and valueOf("DSME090") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME090 => dsme090;
        
        // Ordinal 28, at values()[28]; getNummer() gives "DSME092", and valueOf("DSME092") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME092 => dsme092;
        
        // Ordinal 29, at values()[29]; getNummer() gives "DSME096", and valueOf("DSME096") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME096 => dsme096;
        
        // Ordinal 30, at values()[30]; getNummer() gives "DSME099", and valueOf("DSME099") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME099 => dsme099;
        
        // Ordinal 31, at values()[31]; getNummer() gives "DSME100", and valueOf("DSME100") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME100 => dsme100;
        
        // Ordinal 32, at values()[32]; getNummer() gives "DSME101", and valueOf("DSME101") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME101 => dsme101;
        
        // Ordinal 33, at values()[33]; getNummer() gives "DSME102", and valueOf("DSME102") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME102 => dsme102;
        
        // Ordinal 34, at values()[34]; getNummer() gives "DSME104", and valueOf("DSME104") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME104 => dsme104;
        
        // Ordinal 35, at values()[35]; getNummer() gives "DSME106", and valueOf("DSME106") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME106 => dsme106;
        
        // Ordinal 36, at values()[36]; getNummer() gives "DSME108", and valueOf("DSME108") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME108 => dsme108;
        
        // Ordinal 37, at values()[37]; getNummer() gives "DSME110", and valueOf("DSME110") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME110 => dsme110;
        
        // Ordinal 38, at values()[38]; getNummer() gives "DSME112", and valueOf("DSME112") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME112 => dsme112;
        
        // Ordinal 39, at values()[39]; getNummer() gives "DSME120", and valueOf("DSME120") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME120 => dsme120;
        
        // Ordinal 40, at values()[40]; getNummer() gives "DSME122", and valueOf("DSME122") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME122 => dsme122;
        
        // Ordinal 41, at values()[41]; getNummer() gives "DSME124", and valueOf("DSME124") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME124 => dsme124;
        
        // Ordinal 42, at values()[42]; getNummer() gives "DSME132", and valueOf("DSME132") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME132 => dsme132;
        
        // Ordinal 43, at values()[43]; getNummer() gives "DSME140", and valueOf("DSME140") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME140 => dsme140;
        
        // Ordinal 44, at values()[44]; getNummer() gives "DSME141", and valueOf("DSME141") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME141 => dsme141;
        
        // Ordinal 45, at values()[45]; getNummer() gives "DSME142", and valueOf("DSME142") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME142 => dsme142;
        
        // Ordinal 46, at values()[46]; getNummer() gives "DSME143", and valueOf("DSME143") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME143 => dsme143;
        
        // Ordinal 47, at values()[47]; getNummer() gives "DSME144", and valueOf("DSME144") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME144 => dsme144;
        
        // Ordinal 48, at values()[48]; getNummer() gives "DSME146", and valueOf("DSME146") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME146 => dsme146;
        
        // Ordinal 49, at values()[49]; getNummer() gives "DSME148", and valueOf("DSME148") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME148 => dsme148;
        
        // Ordinal 50, at values()[50]; getNummer() gives "DSME150", and valueOf("DSME150") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME150 => dsme150;
        
        // Ordinal 51, at values()[51]; getNummer() gives "DSME154", and valueOf("DSME154") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME154 => dsme154;
        
        // Ordinal 52, at values()[52]; getNummer() gives "DSME155", and valueOf("DSME155") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME155 => dsme155;
        
        // Ordinal 53, at values()[53]; getNummer() gives "DSME159", and valueOf("DSME159") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME159 => dsme159;
        
        // Ordinal 54, at values()[54]; getNummer() gives "DSME160", and valueOf("DSME160") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME160 => dsme160;
        
        // Ordinal 55, at values()[55]; getNummer() gives "DSME161", and valueOf("DSME161") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME161 => dsme161;
        
        // Ordinal 56, at values()[56]; getNummer() gives "DSME168", and valueOf("DSME168") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME168 => dsme168;
        
        // Ordinal 57, at values()[57]; getNummer() gives "DSME169", and valueOf("DSME169") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME169 => dsme169;
        
        // Ordinal 58, at values()[58]; getNummer() gives "DSME170", and valueOf("DSME170") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME170 => dsme170;
        
        // Ordinal 59, at values()[59]; getNummer() gives "DSME171", and valueOf("DSME171") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME171 => dsme171;
        
        // Ordinal 60, at values()[60]; getNummer() gives "DSME172", and valueOf("DSME172") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME172 => dsme172;
        
        // Ordinal 61, at values()[61]; getNummer() gives "DSME174", and valueOf("DSME174") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME174 => dsme174;
        
        // Ordinal 62, at values()[62]; getNummer() gives "DSME176", and valueOf("DSME176") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME176 => dsme176;
        
        // Ordinal 63, at values()[63]; getNummer() gives "DSME190", and valueOf("DSME190") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME190 => dsme190;
        
        // Ordinal 64, at values()[64]; getNummer() gives "DSME195", and valueOf("DSME195") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME195 => dsme195;
        
        // Ordinal 65, at values()[65]; getNummer() gives "DSME200", and valueOf("DSME200") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME200 => dsme200;
        
        // Ordinal 66, at values()[66]; getNummer() gives "DSME202", and valueOf("DSME202") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME202 => dsme202;
        
        // Ordinal 67, at values()[67]; getNummer() gives "DSME204", and valueOf("DSME204") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME204 => dsme204;
        
        // Ordinal 68, at values()[68]; getNummer() gives "DSME205", and valueOf("DSME205") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME205 => dsme205;
        
        // Ordinal 69, at values()[69]; getNummer() gives "DSME208", and valueOf("DSME208") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME208 => dsme208;
        
        // Ordinal 70, at values()[70]; getNummer() gives "DSME209", and valueOf("DSME209") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME209 => dsme209;
        
        // Ordinal 71, at values()[71]; getNummer() gives "DSME210", and valueOf("DSME210") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME210 => dsme210;
        
        // Ordinal 72, at values()[72]; getNummer() gives "DSME212", and valueOf("DSME212") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME212 => dsme212;
        
        // Ordinal 73, at values()[73]; getNummer() gives "DSME216", and valueOf("DSME216") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME216 => dsme216;
        
        // Ordinal 74, at values()[74]; getNummer() gives "DSME218", and valueOf("DSME218") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME218 => dsme218;
        
        // Ordinal 75, at values()[75]; getNummer() gives "DSME222", and valueOf("DSME222") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME222 => dsme222;
        
        // Ordinal 76, at values()[76]; getNummer() gives "DSME226", and valueOf("DSME226") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME226 => dsme226;
        
        // Ordinal 77, at values()[77]; getNummer() gives "DSME228", and valueOf("DSME228") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME228 => dsme228;
        
        // Ordinal 78, at values()[78]; getNummer() gives "DSME229", and valueOf("DSME229") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME229 => dsme229;
        
        // Ordinal 79, at values()[79]; getNummer() gives "DSME230", and valueOf("DSME230") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME230 => dsme230;
        
        // Ordinal 80, at values()[80]; getNummer() gives "DSME231", and valueOf("DSME231") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME231 => dsme231;
        
        // Ordinal 81, at values()[81]; getNummer() gives "DSME232", and valueOf("DSME232") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME232 => dsme232;
        
        // Ordinal 82, at values()[82]; getNummer() gives "DSME233", and valueOf("DSME233") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME233 => dsme233;
        
        // Ordinal 83, at values()[83]; getNummer() gives "DSME234", and valueOf("DSME234") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME234 => dsme234;
        
        // Ordinal 84, at values()[84]; getNummer() gives "DSME235", and valueOf("DSME235") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME235 => dsme235;
        
        // Ordinal 85, at values()[85]; getNummer() gives "DSME236", and valueOf("DSME236") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME236 => dsme236;
        
        // Ordinal 86, at values()[86]; getNummer() gives "DSME237", and valueOf("DSME237") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME237 => dsme237;
        
        // Ordinal 87, at values()[87]; getNummer() gives "DSME238", and valueOf("DSME238") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME238 => dsme238;
        
        // Ordinal 88, at values()[88]; getNummer() gives "DSME239", and valueOf("DSME239") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME239 => dsme239;
        
        // Ordinal 89, at values()[89]; getNummer() gives "DSME240", and valueOf("DSME240") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME240 => dsme240;
        
        // Ordinal 90, at values()[90]; getNummer() gives "DSME241", and valueOf("DSME241") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME241 => dsme241;
        
        // Ordinal 91, at values()[91]; getNummer() gives "DSME242", and valueOf("DSME242") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME242 => dsme242;
        
        // Ordinal 92, at values()[92]; getNummer() gives "DSME243", and valueOf("DSME243") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME243 => dsme243;
        
        // Ordinal 93, at values()[93]; getNummer() gives "DSME244", and valueOf("DSME244") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME244 => dsme244;
        
        // Ordinal 94, at values()[94]; getNummer() gives "DSME245", and valueOf("DSME245") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME245 => dsme245;
        
        // Ordinal 95, at values()[95]; getNummer() gives "DSME246", and valueOf("DSME246") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME246 => dsme246;
        
        // Ordinal 96, at values()[96]; getNummer() gives "DSME247", and valueOf("DSME247") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME247 => dsme247;
        
        // Ordinal 97, at values()[97]; getNummer() gives "DSME248", and valueOf("DSME248") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME248 => dsme248;
        
        // Ordinal 98, at values()[98]; getNummer() gives "DSME249", and valueOf("DSME249") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME249 => dsme249;
        
        // Ordinal 99, at values()[99]; getNummer() gives "DSME250", and valueOf("DSME250") returns
        // this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME250 => dsme250;
        
        // Ordinal 100, at values()[100]; getNummer() gives "DSME251", and valueOf("DSME251")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME251 => dsme251;
        
        // Ordinal 101, at values()[101]; getNummer() gives "DSME252", and valueOf("DSME252")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME252 => dsme252;
        
        // Ordinal 102, at values()[102]; getNummer() gives "DSME253", and valueOf("DSME253")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME253 => dsme253;
        
        // Ordinal 103, at values()[103]; getNummer() gives "DSME254", and valueOf("DSME254")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME254 => dsme254;
        
        // Ordinal 104, at values()[104]; getNummer() gives "DSME260", and valueOf("DSME260")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME260 => dsme260;
        
        // Ordinal 105, at values()[105]; getNummer() gives "DSME264", and valueOf("DSME264")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME264 => dsme264;
        
        // Ordinal 106, at values()[106]; getNummer() gives "DSME270", and valueOf("DSME270")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME270 => dsme270;
        
        // Ordinal 107, at values()[107]; getNummer() gives "DSME274", and valueOf("DSME274")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME274 => dsme274;
        
        // Ordinal 108, at values()[108]; getNummer() gives "DSME280", and valueOf("DSME280")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME280 => dsme280;
        
        // Ordinal 109, at values()[109]; getNummer() gives "DSME284", and valueOf("DSME284")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME284 => dsme284;
        
        // Ordinal 110, at values()[110]; getNummer() gives "DSME290", and valueOf("DSME290")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME290 => dsme290;
        
        // Ordinal 111, at values()[111]; getNummer() gives "DSME294", and valueOf("DSME294")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME294 => dsme294;
        
        // Ordinal 112, at values()[112]; getNummer() gives "DSME300", and valueOf("DSME300")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME300 => dsme300;
        
        // Ordinal 113, at values()[113]; getNummer() gives "DSME302", and valueOf("DSME302")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME302 => dsme302;
        
        // Ordinal 114, at values()[114]; getNummer() gives "DSME304", and valueOf("DSME304")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME304 => dsme304;
        
        // Ordinal 115, at values()[115]; getNummer() gives "DSME316", and valueOf("DSME316")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME316 => dsme316;
        
        // Ordinal 116, at values()[116]; getNummer() gives "DSME318", and valueOf("DSME318")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME318 => dsme318;
        
        // Ordinal 117, at values()[117]; getNummer() gives "DSME320", and valueOf("DSME320")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME320 => dsme320;
        
        // Ordinal 118, at values()[118]; getNummer() gives "DSME322", and valueOf("DSME322")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME322 => dsme322;
        
        // Ordinal 119, at values()[119]; getNummer() gives "DSME324", and valueOf("DSME324")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME324 => dsme324;
        
        // Ordinal 120, at values()[120]; getNummer() gives "DSME325", and valueOf("DSME325")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME325 => dsme325;
        
        // Ordinal 121, at values()[121]; getNummer() gives "DSME326", and valueOf("DSME326")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME326 => dsme326;
        
        // Ordinal 122, at values()[122]; getNummer() gives "DSME327", and valueOf("DSME327")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME327 => dsme327;
        
        // Ordinal 123, at values()[123]; getNummer() gives "DSME328", and valueOf("DSME328")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME328 => dsme328;
        
        // Ordinal 124, at values()[124]; getNummer() gives "DSME330", and valueOf("DSME330")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME330 => dsme330;
        
        // Ordinal 125, at values()[125]; getNummer() gives "DSME332", and valueOf("DSME332")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME332 => dsme332;
        
        // Ordinal 126, at values()[126]; getNummer() gives "DSME340", and valueOf("DSME340")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME340 => dsme340;
        
        // Ordinal 127, at values()[127]; getNummer() gives "DSME342", and valueOf("DSME342")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME342 => dsme342;
        
        // Ordinal 128, at values()[128]; getNummer() gives "DSME344", and valueOf("DSME344")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME344 => dsme344;
        
        // Ordinal 129, at values()[129]; getNummer() gives "DSME350", and valueOf("DSME350")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME350 => dsme350;
        
        // Ordinal 130, at values()[130]; getNummer() gives "DSME352", and valueOf("DSME352")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME352 => dsme352;
        
        // Ordinal 131, at values()[131]; getNummer() gives "DSME360", and valueOf("DSME360")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME360 => dsme360;
        
        // Ordinal 132, at values()[132]; getNummer() gives "DSME361", and valueOf("DSME361")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME361 => dsme361;
        
        // Ordinal 133, at values()[133]; getNummer() gives "DSME362", and valueOf("DSME362")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME362 => dsme362;
        
        // Ordinal 134, at values()[134]; getNummer() gives "DSME365", and valueOf("DSME365")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME365 => dsme365;
        
        // Ordinal 135, at values()[135]; getNummer() gives "DSME380", and valueOf("DSME380")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME380 => dsme380;
        
        // Ordinal 136, at values()[136]; getNummer() gives "DSME381", and valueOf("DSME381")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME381 => dsme381;
        
        // Ordinal 137, at values()[137]; getNummer() gives "DSME382", and valueOf("DSME382")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME382 => dsme382;
        
        // Ordinal 138, at values()[138]; getNummer() gives "DSME383", and valueOf("DSME383")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME383 => dsme383;
        
        // Ordinal 139, at values()[139]; getNummer() gives "DSME384", and valueOf("DSME384")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME384 => dsme384;
        
        // Ordinal 140, at values()[140]; getNummer() gives "DSME385", and valueOf("DSME385")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME385 => dsme385;
        
        // Ordinal 141, at values()[141]; getNummer() gives "DSME386", and valueOf("DSME386")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME386 => dsme386;
        
        // Ordinal 142, at values()[142]; getNummer() gives "DSME387", and valueOf("DSME387")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME387 => dsme387;
        
        // Ordinal 143, at values()[143]; getNummer() gives "DSME388", and valueOf("DSME388")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME388 => dsme388;
        
        // Ordinal 144, at values()[144]; getNummer() gives "DSME400", and valueOf("DSME400")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME400 => dsme400;
        
        // Ordinal 145, at values()[145]; getNummer() gives "DSME401", and valueOf("DSME401")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME401 => dsme401;
        
        // Ordinal 146, at values()[146]; getNummer() gives "DSME402", and valueOf("DSME402")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME402 => dsme402;
        
        // Ordinal 147, at values()[147]; getNummer() gives "DSME500", and valueOf("DSME500")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME500 => dsme500;
        
        // Ordinal 148, at values()[148]; getNummer() gives "DSME542", and valueOf("DSME542")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME542 => dsme542;
        
        // Ordinal 149, at values()[149]; getNummer() gives "DSME550", and valueOf("DSME550")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME550 => dsme550;
        
        // Ordinal 150, at values()[150]; getNummer() gives "DSME555", and valueOf("DSME555")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME555 => dsme555;
        
        // Ordinal 151, at values()[151]; getNummer() gives "DSME560", and valueOf("DSME560")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME560 => dsme560;
        
        // Ordinal 152, at values()[152]; getNummer() gives "DSME610", and valueOf("DSME610")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME610 => dsme610;
        
        // Ordinal 153, at values()[153]; getNummer() gives "DSME620", and valueOf("DSME620")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME620 => dsme620;
        
        // Ordinal 154, at values()[154]; getNummer() gives "DSME622", and valueOf("DSME622")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME622 => dsme622;
        
        // Ordinal 155, at values()[155]; getNummer() gives "DSME624", and valueOf("DSME624")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME624 => dsme624;
        
        // Ordinal 156, at values()[156]; getNummer() gives "DSME630", and valueOf("DSME630")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME630 => dsme630;
        
        // Ordinal 157, at values()[157]; getNummer() gives "DSME635", and valueOf("DSME635")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME635 => dsme635;
        
        // Ordinal 158, at values()[158]; getNummer() gives "DSME640", and valueOf("DSME640")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME640 => dsme640;
        
        // Ordinal 159, at values()[159]; getNummer() gives "DSME645", and valueOf("DSME645")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME645 => dsme645;
        
        // Ordinal 160, at values()[160]; getNummer() gives "DSME646", and valueOf("DSME646")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME646 => dsme646;
        
        // Ordinal 161, at values()[161]; getNummer() gives "DSME647", and valueOf("DSME647")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME647 => dsme647;
        
        // Ordinal 162, at values()[162]; getNummer() gives "DSME648", and valueOf("DSME648")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME648 => dsme648;
        
        // Ordinal 163, at values()[163]; getNummer() gives "DSME650", and valueOf("DSME650")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME650 => dsme650;
        
        // Ordinal 164, at values()[164]; getNummer() gives "DSME655", and valueOf("DSME655")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME655 => dsme655;
        
        // Ordinal 165, at values()[165]; getNummer() gives "DSME657", and valueOf("DSME657")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME657 => dsme657;
        
        // Ordinal 166, at values()[166]; getNummer() gives "DSME660", and valueOf("DSME660")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME660 => dsme660;
        
        // Ordinal 167, at values()[167]; getNummer() gives "DSME670", and valueOf("DSME670")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME670 => dsme670;
        
        // Ordinal 168, at values()[168]; getNummer() gives "DSME910", and valueOf("DSME910")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME910 => dsme910;
        
        // Ordinal 169, at values()[169]; getNummer() gives "DSME920", and valueOf("DSME920")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME920 => dsme920;
        
        // Ordinal 170, at values()[170]; getNummer() gives "DSME922", and valueOf("DSME922")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME922 => dsme922;
        
        // Ordinal 171, at values()[171]; getNummer() gives "DSME930", and valueOf("DSME930")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME930 => dsme930;
        
        // Ordinal 172, at values()[172]; getNummer() gives "DSME931", and valueOf("DSME931")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME931 => dsme931;
        
        // Ordinal 173, at values()[173]; getNummer() gives "DSME932", and valueOf("DSME932")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME932 => dsme932;
        
        // Ordinal 174, at values()[174]; getNummer() gives "DSME933", and valueOf("DSME933")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME933 => dsme933;
        
        // Ordinal 175, at values()[175]; getNummer() gives "DSME934", and valueOf("DSME934")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME934 => dsme934;
        
        // Ordinal 176, at values()[176]; getNummer() gives "DSME935", and valueOf("DSME935")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME935 => dsme935;
        
        // Ordinal 177, at values()[177]; getNummer() gives "DSME936", and valueOf("DSME936")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME936 => dsme936;
        
        // Ordinal 178, at values()[178]; getNummer() gives "DSME937", and valueOf("DSME937")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME937 => dsme937;
        
        // Ordinal 179, at values()[179]; getNummer() gives "DSME938", and valueOf("DSME938")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME938 => dsme938;
        
        // Ordinal 180, at values()[180]; getNummer() gives "DSME939", and valueOf("DSME939")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME939 => dsme939;
        
        // Ordinal 181, at values()[181]; getNummer() gives "DSME940", and valueOf("DSME940")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME940 => dsme940;
        
        // Ordinal 182, at values()[182]; getNummer() gives "DSME941", and valueOf("DSME941")
        // returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME941 => dsme941;
        
        // Ordinal 183, the last one, at values()[183]; getNummer() gives "DSME942", and
        // valueOf("DSME942") returns this same instance.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static FehlerNummerDSME DSME942 => dsme942;
        
        // These fields back the properties above and are assigned in the static constructor. The
        // Modifiers attribute presents them to the IKVM runtime as public static final enum
        // fields, although C# declares them internal, so code outside the assembly reaches them
        // only through the properties. This one holds the ordinal-0 constant.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsmeV01;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme004;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme010;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme020;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme022;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme024;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme030;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme032;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme034;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme040;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme042;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme050;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme052;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme054;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme056;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme058;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme060;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme062;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme070;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme072;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme080;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme082;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme084;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme085;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme086;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme088;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme089;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme090;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme092;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme096;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme099;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme100;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme101;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme102;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme104;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme106;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme108;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme110;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme112;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme120;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme122;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme124;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme132;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme140;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme141;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme142;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme143;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme144;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme146;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme148;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme150;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme154;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme155;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme159;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme160;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme161;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme168;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme169;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme170;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme171;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme172;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme174;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme176;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme190;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme195;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme200;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme202;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme204;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme205;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme208;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme209;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme210;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme212;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme216;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme218;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme222;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme226;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme228;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme229;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme230;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme231;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme232;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme233;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme234;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme235;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme236;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme237;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme238;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme239;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme240;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme241;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme242;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme243;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme244;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme245;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme246;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme247;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme248;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme249;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme250;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme251;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme252;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme253;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme254;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme260;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme264;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme270;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme274;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme280;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme284;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme290;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme294;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme300;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme302;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme304;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme316;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme318;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme320;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme322;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme324;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme325;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme326;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme327;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme328;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme330;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme332;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme340;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme342;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme344;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme350;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme352;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme360;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme361;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme362;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme365;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme380;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme381;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme382;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme383;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme384;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme385;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme386;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme387;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme388;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme400;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme401;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme402;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme500;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme542;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme550;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme555;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme560;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme610;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme620;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme622;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme624;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme630;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme635;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme640;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme645;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme646;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme647;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme648;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme650;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme655;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme657;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme660;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme670;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme910;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme920;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme922;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme930;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme931;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme932;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme933;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme934;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme935;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme936;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme937;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme938;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme939;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme940;
        
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme941;
        
        // This field holds the last constant, ordinal 183. The enumValues array ends with it, so
        // values() returns 184 entries.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static FehlerNummerDSME dsme942;
        
        // Holds all constants in ordinal order, so enumValues[i].ordinal() equals i. values()
        // copies it rather than returning it, so callers cannot change this shared array. It is
        // filled only after every constant exists, so once the type is initialised it holds no
        // nulls.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static FehlerNummerDSME[] enumValues;
        
        // The body is empty. Because the class has an explicit static constructor, C# runs that
        // constructor before this method's first call, so calling ClassInit only forces every
        // constant and enumValues to be initialised.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void ClassInit()
        {
        }

        // Private, so the 184 constants built in the static constructor are the only instances. It
        // passes the name and ordinal straight to java.lang.Enum, which stores them for name(),
        // ordinal(), toString() and compareTo(). For example, ("DSME004", 1) yields a constant
        // whose name() is "DSME004" and whose ordinal() is 1.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(12)]
        private FehlerNummerDSME(string str, int i) : 
                base(str, i)
        {
            // KeepAlive only treats this instance as reachable up to this point; it sets no state
            // on the new constant.
            System.GC.KeepAlive(this);
        }

        // Looks up a constant by its exact name through java.lang.Enum.valueOf. Per the Java
        // contract, that call throws IllegalArgumentException when no constant has the name and
        // NullPointerException when the name is null. Matching is exact and case-sensitive:
        // "DSME100" gives the ordinal-31 constant, while "dsme100", " DSME100" or "DSME100X"
        // throw.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(1)]
        public static FehlerNummerDSME valueOf(string str)
        {
            // The class literal tells Enum.valueOf which enum to search. The lookup only returns
            // constants of this class, so the cast always succeeds on a found name.
            return (FehlerNummerDSME)Enum.valueOf(ClassLiteral<FehlerNummerDSME>.Value, str);
        }

        // Returns the constant's name, which is the code string given in the static constructor:
        // DSME250.getNummer() is "DSME250" and DSMEV01.getNummer() is "DSMEV01". Passing that
        // string back to valueOf or getValueOf returns the same instance, so the two convert back
        // and forth without loss.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(1263)]
        public string getNummer()
        {
            // name() is final in java.lang.Enum and returns the string passed to the constructor,
            // which is a non-null literal for every constant here.
            return name();
        }

        // Works like the static valueOf but is called on an instance, and it never reads the
        // receiver. Any constant gives the same result: DSMEV01.getValueOf("DSME942") returns the
        // ordinal-183 constant. The result is typed as the FehlerNummer interface, so code holding
        // only a FehlerNummer can turn a code string back into a constant of this enum. Unknown or
        // null names throw exactly as in valueOf.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(1268)]
        public FehlerNummer getValueOf(string fehlerNummer)
        {
            // Delegates to the static valueOf above, so both lookups share one set of matching
            // rules and exceptions.
            return valueOf(fehlerNummer);
        }

        // Runs once, before any property or static method of the class is used. It builds all 184
        // constants with ordinals 0 to 183 and only then fills enumValues; in the other order, the
        // array would hold nulls. A new constant needs the next free ordinal, an entry at the same
        // position in enumValues and a member at the same position in __Enum. Otherwise values(),
        // ordinal() and the nested enum fall out of step.
        [LineNumberTable(new byte[] { 
            159, 159, 240, 73, 240, 71, 240, 69, 240, 75, 144, 240, 69, 240, 79, 144, 
            240, 69, 241, 70, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 74, 
            241, 69, 241, 69, 241, 69, 241, 70, 241, 78, 241, 71, 241, 72, 241, 70, 
            241, 70, 241, 86, 241, 72, 241, 73, 241, 71, 241, 72, 241, 70, 241, 71, 
            241, 70, 241, 70, 241, 70, 241, 70, 241, 70, 241, 70, 241, 70, 241, 70, 
            241, 70, 241, 71, 241, 74, 241, 71, 241, 71, 241, 71, 241, 70, 241, 71, 
            241, 71, 241, 70, 241, 70, 241, 70, 241, 70, 241, 70, 241, 70, 241, 70, 
            241, 73, 241, 72, 241, 70, 241, 72, 241, 78, 241, 71, 241, 71, 241, 71, 
            241, 70, 241, 71, 241, 71, 241, 69, 241, 70, 241, 72, 241, 69, 241, 71, 
            241, 71, 241, 72, 241, 70, 241, 71, 241, 72, 241, 72, 241, 70, 241, 70, 
            241, 72, 241, 69, 241, 72, 241, 71, 241, 70, 241, 78, 241, 72, 241, 72, 
            241, 71, 241, 71, 241, 73, 241, 70, 241, 76, 241, 70, 241, 71, 241, 72, 
            241, 75, 241, 72, 241, 71, 241, 71, 241, 74, 241, 74, 241, 72, 241, 70, 
            241, 74, 241, 71, 241, 69, 241, 70, 241, 69, 241, 70, 241, 69, 241, 70, 
            241, 69, 241, 70, 241, 69, 241, 74, 241, 71, 241, 69, 241, 78, 241, 69, 
            241, 74, 241, 71, 241, 71, 241, 70, 241, 72, 241, 72, 241, 69, 241, 75, 
            241, 69, 241, 71, 241, 70, 244, 69, 244, 70, 244, 69, 244, 72, 244, 72, 
            244, 72, 244, 70, 244, 74, 244, 71, 244, 69, 244, 70, 244, 70, 244, 74, 
            244, 69, 244, 70, 244, 69, 244, 72, 244, 71, 244, 69, 244, 70, 244, 69, 
            244, 70, 244, 69, 244, 69, 244, 70, 244, 69, 244, 69, 148, 244, 69, 244, 
            69, 244, 69, 148, 148, 148, 244, 69, 244, 69, 244, 69, 244, 69, 244, 69, 
            244, 82, 244, 69, 244, 69, 244, 70, 244, 69, 244, 70, 244, 69, 244, 70, 
            244, 70, 244, 71, 244, 70, 244, 70, 244, 70, 244, 70, 244, 70, 244, 69, 
            244, 155, 33
        })]
        static FehlerNummerDSME()
        {
            // Ordinals follow creation order and do not depend on the digits in the names: DSMEV01
            // gets 0 and DSME004 gets 1. compareTo therefore ranks constants by this order, not by
            // the number in the code.
            dsmeV01 = new FehlerNummerDSME("DSMEV01", 0);
            dsme004 = new FehlerNummerDSME("DSME004", 1);
            dsme010 = new FehlerNummerDSME("DSME010", 2);
            dsme020 = new FehlerNummerDSME("DSME020", 3);
            dsme022 = new FehlerNummerDSME("DSME022", 4);
            dsme024 = new FehlerNummerDSME("DSME024", 5);
            dsme030 = new FehlerNummerDSME("DSME030", 6);
            dsme032 = new FehlerNummerDSME("DSME032", 7);
            dsme034 = new FehlerNummerDSME("DSME034", 8);
            dsme040 = new FehlerNummerDSME("DSME040", 9);
            dsme042 = new FehlerNummerDSME("DSME042", 10);
            dsme050 = new FehlerNummerDSME("DSME050", 11);
            dsme052 = new FehlerNummerDSME("DSME052", 12);
            dsme054 = new FehlerNummerDSME("DSME054", 13);
            dsme056 = new FehlerNummerDSME("DSME056", 14);
            dsme058 = new FehlerNummerDSME("DSME058", 15);
            dsme060 = new FehlerNummerDSME("DSME060", 16);
            dsme062 = new FehlerNummerDSME("DSME062", 17);
            dsme070 = new FehlerNummerDSME("DSME070", 18);
            dsme072 = new FehlerNummerDSME("DSME072", 19);
            dsme080 = new FehlerNummerDSME("DSME080", 20);
            dsme082 = new FehlerNummerDSME("DSME082", 21);
            dsme084 = new FehlerNummerDSME("DSME084", 22);
            dsme085 = new FehlerNummerDSME("DSME085", 23);
            dsme086 = new FehlerNummerDSME("DSME086", 24);
            dsme088 = new FehlerNummerDSME("DSME088", 25);
            dsme089 = new FehlerNummerDSME("DSME089", 26);
            dsme090 = new FehlerNummerDSME("DSME090", 27);
            dsme092 = new FehlerNummerDSME("DSME092", 28);
            dsme096 = new FehlerNummerDSME("DSME096", 29);
            dsme099 = new FehlerNummerDSME("DSME099", 30);
            // Here the digits and the ordinal diverge: "DSME100" is ordinal 31 because 31
            // constants are created before it.
            dsme100 = new FehlerNummerDSME("DSME100", 31);
            dsme101 = new FehlerNummerDSME("DSME101", 32);
            dsme102 = new FehlerNummerDSME("DSME102", 33);
            dsme104 = new FehlerNummerDSME("DSME104", 34);
            dsme106 = new FehlerNummerDSME("DSME106", 35);
            dsme108 = new FehlerNummerDSME("DSME108", 36);
            dsme110 = new FehlerNummerDSME("DSME110", 37);
            dsme112 = new FehlerNummerDSME("DSME112", 38);
            dsme120 = new FehlerNummerDSME("DSME120", 39);
            dsme122 = new FehlerNummerDSME("DSME122", 40);
            dsme124 = new FehlerNummerDSME("DSME124", 41);
            dsme132 = new FehlerNummerDSME("DSME132", 42);
            dsme140 = new FehlerNummerDSME("DSME140", 43);
            dsme141 = new FehlerNummerDSME("DSME141", 44);
            dsme142 = new FehlerNummerDSME("DSME142", 45);
            dsme143 = new FehlerNummerDSME("DSME143", 46);
            dsme144 = new FehlerNummerDSME("DSME144", 47);
            dsme146 = new FehlerNummerDSME("DSME146", 48);
            dsme148 = new FehlerNummerDSME("DSME148", 49);
            dsme150 = new FehlerNummerDSME("DSME150", 50);
            dsme154 = new FehlerNummerDSME("DSME154", 51);
            dsme155 = new FehlerNummerDSME("DSME155", 52);
            dsme159 = new FehlerNummerDSME("DSME159", 53);
            dsme160 = new FehlerNummerDSME("DSME160", 54);
            dsme161 = new FehlerNummerDSME("DSME161", 55);
            dsme168 = new FehlerNummerDSME("DSME168", 56);
            dsme169 = new FehlerNummerDSME("DSME169", 57);
            dsme170 = new FehlerNummerDSME("DSME170", 58);
            dsme171 = new FehlerNummerDSME("DSME171", 59);
            dsme172 = new FehlerNummerDSME("DSME172", 60);
            dsme174 = new FehlerNummerDSME("DSME174", 61);
            dsme176 = new FehlerNummerDSME("DSME176", 62);
            dsme190 = new FehlerNummerDSME("DSME190", 63);
            dsme195 = new FehlerNummerDSME("DSME195", 64);
            // "DSME200" is ordinal 65, and "DSME300" further down is ordinal 112, so subtracting
            // names gives no ordinal distance.
            dsme200 = new FehlerNummerDSME("DSME200", 65);
            dsme202 = new FehlerNummerDSME("DSME202", 66);
            dsme204 = new FehlerNummerDSME("DSME204", 67);
            dsme205 = new FehlerNummerDSME("DSME205", 68);
            dsme208 = new FehlerNummerDSME("DSME208", 69);
            dsme209 = new FehlerNummerDSME("DSME209", 70);
            dsme210 = new FehlerNummerDSME("DSME210", 71);
            dsme212 = new FehlerNummerDSME("DSME212", 72);
            dsme216 = new FehlerNummerDSME("DSME216", 73);
            dsme218 = new FehlerNummerDSME("DSME218", 74);
            dsme222 = new FehlerNummerDSME("DSME222", 75);
            dsme226 = new FehlerNummerDSME("DSME226", 76);
            dsme228 = new FehlerNummerDSME("DSME228", 77);
            dsme229 = new FehlerNummerDSME("DSME229", 78);
            dsme230 = new FehlerNummerDSME("DSME230", 79);
            dsme231 = new FehlerNummerDSME("DSME231", 80);
            dsme232 = new FehlerNummerDSME("DSME232", 81);
            dsme233 = new FehlerNummerDSME("DSME233", 82);
            dsme234 = new FehlerNummerDSME("DSME234", 83);
            dsme235 = new FehlerNummerDSME("DSME235", 84);
            dsme236 = new FehlerNummerDSME("DSME236", 85);
            dsme237 = new FehlerNummerDSME("DSME237", 86);
            dsme238 = new FehlerNummerDSME("DSME238", 87);
            dsme239 = new FehlerNummerDSME("DSME239", 88);
            dsme240 = new FehlerNummerDSME("DSME240", 89);
            dsme241 = new FehlerNummerDSME("DSME241", 90);
            dsme242 = new FehlerNummerDSME("DSME242", 91);
            dsme243 = new FehlerNummerDSME("DSME243", 92);
            dsme244 = new FehlerNummerDSME("DSME244", 93);
            dsme245 = new FehlerNummerDSME("DSME245", 94);
            dsme246 = new FehlerNummerDSME("DSME246", 95);
            dsme247 = new FehlerNummerDSME("DSME247", 96);
            dsme248 = new FehlerNummerDSME("DSME248", 97);
            dsme249 = new FehlerNummerDSME("DSME249", 98);
            dsme250 = new FehlerNummerDSME("DSME250", 99);
            dsme251 = new FehlerNummerDSME("DSME251", 100);
            dsme252 = new FehlerNummerDSME("DSME252", 101);
            dsme253 = new FehlerNummerDSME("DSME253", 102);
            dsme254 = new FehlerNummerDSME("DSME254", 103);
            dsme260 = new FehlerNummerDSME("DSME260", 104);
            dsme264 = new FehlerNummerDSME("DSME264", 105);
            dsme270 = new FehlerNummerDSME("DSME270", 106);
            dsme274 = new FehlerNummerDSME("DSME274", 107);
            dsme280 = new FehlerNummerDSME("DSME280", 108);
            dsme284 = new FehlerNummerDSME("DSME284", 109);
            dsme290 = new FehlerNummerDSME("DSME290", 110);
            dsme294 = new FehlerNummerDSME("DSME294", 111);
            dsme300 = new FehlerNummerDSME("DSME300", 112);
            dsme302 = new FehlerNummerDSME("DSME302", 113);
            dsme304 = new FehlerNummerDSME("DSME304", 114);
            dsme316 = new FehlerNummerDSME("DSME316", 115);
            dsme318 = new FehlerNummerDSME("DSME318", 116);
            dsme320 = new FehlerNummerDSME("DSME320", 117);
            dsme322 = new FehlerNummerDSME("DSME322", 118);
            dsme324 = new FehlerNummerDSME("DSME324", 119);
            dsme325 = new FehlerNummerDSME("DSME325", 120);
            dsme326 = new FehlerNummerDSME("DSME326", 121);
            dsme327 = new FehlerNummerDSME("DSME327", 122);
            dsme328 = new FehlerNummerDSME("DSME328", 123);
            dsme330 = new FehlerNummerDSME("DSME330", 124);
            dsme332 = new FehlerNummerDSME("DSME332", 125);
            dsme340 = new FehlerNummerDSME("DSME340", 126);
            dsme342 = new FehlerNummerDSME("DSME342", 127);
            dsme344 = new FehlerNummerDSME("DSME344", 128);
            dsme350 = new FehlerNummerDSME("DSME350", 129);
            dsme352 = new FehlerNummerDSME("DSME352", 130);
            dsme360 = new FehlerNummerDSME("DSME360", 131);
            dsme361 = new FehlerNummerDSME("DSME361", 132);
            dsme362 = new FehlerNummerDSME("DSME362", 133);
            dsme365 = new FehlerNummerDSME("DSME365", 134);
            dsme380 = new FehlerNummerDSME("DSME380", 135);
            dsme381 = new FehlerNummerDSME("DSME381", 136);
            dsme382 = new FehlerNummerDSME("DSME382", 137);
            dsme383 = new FehlerNummerDSME("DSME383", 138);
            dsme384 = new FehlerNummerDSME("DSME384", 139);
            dsme385 = new FehlerNummerDSME("DSME385", 140);
            dsme386 = new FehlerNummerDSME("DSME386", 141);
            dsme387 = new FehlerNummerDSME("DSME387", 142);
            dsme388 = new FehlerNummerDSME("DSME388", 143);
            dsme400 = new FehlerNummerDSME("DSME400", 144);
            dsme401 = new FehlerNummerDSME("DSME401", 145);
            dsme402 = new FehlerNummerDSME("DSME402", 146);
            // The codes skip from 402 to 500, yet the ordinal simply goes on from 146 to 147.
            dsme500 = new FehlerNummerDSME("DSME500", 147);
            dsme542 = new FehlerNummerDSME("DSME542", 148);
            dsme550 = new FehlerNummerDSME("DSME550", 149);
            dsme555 = new FehlerNummerDSME("DSME555", 150);
            dsme560 = new FehlerNummerDSME("DSME560", 151);
            dsme610 = new FehlerNummerDSME("DSME610", 152);
            dsme620 = new FehlerNummerDSME("DSME620", 153);
            dsme622 = new FehlerNummerDSME("DSME622", 154);
            dsme624 = new FehlerNummerDSME("DSME624", 155);
            dsme630 = new FehlerNummerDSME("DSME630", 156);
            dsme635 = new FehlerNummerDSME("DSME635", 157);
            dsme640 = new FehlerNummerDSME("DSME640", 158);
            dsme645 = new FehlerNummerDSME("DSME645", 159);
            dsme646 = new FehlerNummerDSME("DSME646", 160);
            dsme647 = new FehlerNummerDSME("DSME647", 161);
            dsme648 = new FehlerNummerDSME("DSME648", 162);
            dsme650 = new FehlerNummerDSME("DSME650", 163);
            dsme655 = new FehlerNummerDSME("DSME655", 164);
            dsme657 = new FehlerNummerDSME("DSME657", 165);
            dsme660 = new FehlerNummerDSME("DSME660", 166);
            dsme670 = new FehlerNummerDSME("DSME670", 167);
            // The codes jump from 670 to 910, but the ordinals stay contiguous: DSME910 is 168,
            // one after DSME670.
            dsme910 = new FehlerNummerDSME("DSME910", 168);
            dsme920 = new FehlerNummerDSME("DSME920", 169);
            dsme922 = new FehlerNummerDSME("DSME922", 170);
            dsme930 = new FehlerNummerDSME("DSME930", 171);
            dsme931 = new FehlerNummerDSME("DSME931", 172);
            dsme932 = new FehlerNummerDSME("DSME932", 173);
            dsme933 = new FehlerNummerDSME("DSME933", 174);
            dsme934 = new FehlerNummerDSME("DSME934", 175);
            dsme935 = new FehlerNummerDSME("DSME935", 176);
            dsme936 = new FehlerNummerDSME("DSME936", 177);
            dsme937 = new FehlerNummerDSME("DSME937", 178);
            dsme938 = new FehlerNummerDSME("DSME938", 179);
            dsme939 = new FehlerNummerDSME("DSME939", 180);
            dsme940 = new FehlerNummerDSME("DSME940", 181);
            dsme941 = new FehlerNummerDSME("DSME941", 182);
            // The final constant takes ordinal 183, so ordinals span 0 to 183 with no gaps or
            // repeats across the 184 constants.
            dsme942 = new FehlerNummerDSME("DSME942", 183);
            // Built after every constant exists. Element i is the constant with ordinal i: index
            // 31 is DSME100 and index 183 is DSME942. values() relies on this when it copies in
            // order.
            enumValues = new[] {
                dsmeV01, dsme004, dsme010, dsme020, dsme022, dsme024, dsme030, dsme032, dsme034, dsme040, 
                dsme042, dsme050, dsme052, dsme054, dsme056, dsme058, dsme060, dsme062, dsme070, dsme072, 
                dsme080, dsme082, dsme084, dsme085, dsme086, dsme088, dsme089, dsme090, dsme092, dsme096, 
                dsme099, dsme100, dsme101, dsme102, dsme104, dsme106, dsme108, dsme110, dsme112, dsme120, 
                dsme122, dsme124, dsme132, dsme140, dsme141, dsme142, dsme143, dsme144, dsme146, dsme148, 
                dsme150, dsme154, dsme155, dsme159, dsme160, dsme161, dsme168, dsme169, dsme170, dsme171, 
                dsme172, dsme174, dsme176, dsme190, dsme195, dsme200, dsme202, dsme204, dsme205, dsme208, 
                dsme209, dsme210, dsme212, dsme216, dsme218, dsme222, dsme226, dsme228, dsme229, dsme230, 
                dsme231, dsme232, dsme233, dsme234, dsme235, dsme236, dsme237, dsme238, dsme239, dsme240, 
                dsme241, dsme242, dsme243, dsme244, dsme245, dsme246, dsme247, dsme248, dsme249, dsme250, 
                dsme251, dsme252, dsme253, dsme254, dsme260, dsme264, dsme270, dsme274, dsme280, dsme284, 
                dsme290, dsme294, dsme300, dsme302, dsme304, dsme316, dsme318, dsme320, dsme322, dsme324, 
                dsme325, dsme326, dsme327, dsme328, dsme330, dsme332, dsme340, dsme342, dsme344, dsme350, 
                dsme352, dsme360, dsme361, dsme362, dsme365, dsme380, dsme381, dsme382, dsme383, dsme384, 
                dsme385, dsme386, dsme387, dsme388, dsme400, dsme401, dsme402, dsme500, dsme542, dsme550, 
                dsme555, dsme560, dsme610, dsme620, dsme622, dsme624, dsme630, dsme635, dsme640, dsme645, 
                dsme646, dsme647, dsme648, dsme650, dsme655, dsme657, dsme660, dsme670, dsme910, dsme920, 
                dsme922, dsme930, dsme931, dsme932, dsme933, dsme934, dsme935, dsme936, dsme937, dsme938, 
                dsme939, dsme940, dsme941, dsme942
            };
        }

        // Returns a fresh array of all 184 constants in ordinal order on each call, so a caller
        // may sort or overwrite the result without affecting enumValues or later calls. For
        // example, values()[0] is DSMEV01 and values()[values().Length - 1] is DSME942.
        [LineNumberTable(1)]
        public static FehlerNummerDSME[] values()
        {
            // Sized from enumValues, so the copy always has the same length, 184.
            FehlerNummerDSME[] copy = new FehlerNummerDSME[enumValues.Length];
            // Copies every element starting at index 0. The elements are the shared constant
            // instances; only the array is new.
            ByteCodeHelper.arraycopy_fast(enumValues, 0, copy, 0, copy.Length);
            // Each call allocates a new 184-slot array holding references to the same constants.
            return copy;
        }

        // A plain C# enum with the same 184 names in the same order. None has an explicit value,
        // so C# numbers them 0 to 183, and (int)__Enum.DSME100 is 31, equal to DSME100.ordinal().
        // The HideFromJava attribute hides it from the Java side, and Serializable marks it for
        // .NET serialization. Its order must match the static constructor, or the numbers stop
        // matching the ordinals.
        [System.Serializable]
        [HideFromJava]
        public enum __Enum
        {
            /// <summary>
            /// Numeric value 0, matching DSMEV01.ordinal().
            /// </summary>
            DSMEV01,
            
            DSME004,
            
            DSME010,
            
            DSME020,
            
            DSME022,
            
            DSME024,
            
            DSME030,
            
            DSME032,
            
            DSME034,
            
            DSME040,
            
            DSME042,
            
            DSME050,
            
            DSME052,
            
            DSME054,
            
            DSME056,
            
            DSME058,
            
            DSME060,
            
            DSME062,
            
            DSME070,
            
            DSME072,
            
            DSME080,
            
            DSME082,
            
            DSME084,
            
            DSME085,
            
            DSME086,
            
            DSME088,
            
            DSME089,
            
            DSME090,
            
            DSME092,
            
            DSME096,
            
            DSME099,
            
            /// <summary>
            /// Numeric value 31, the same number the static constructor passes for "DSME100".
            /// </summary>
            DSME100,
            
            DSME101,
            
            DSME102,
            
            DSME104,
            
            DSME106,
            
            DSME108,
            
            DSME110,
            
            DSME112,
            
            DSME120,
            
            DSME122,
            
            DSME124,
            
            DSME132,
            
            DSME140,
            
            DSME141,
            
            DSME142,
            
            DSME143,
            
            DSME144,
            
            DSME146,
            
            DSME148,
            
            DSME150,
            
            DSME154,
            
            DSME155,
            
            DSME159,
            
            DSME160,
            
            DSME161,
            
            DSME168,
            
            DSME169,
            
            DSME170,
            
            DSME171,
            
            DSME172,
            
            DSME174,
            
            DSME176,
            
            DSME190,
            
            DSME195,
            
            DSME200,
            
            DSME202,
            
            DSME204,
            
            DSME205,
            
            DSME208,
            
            DSME209,
            
            DSME210,
            
            DSME212,
            
            DSME216,
            
            DSME218,
            
            DSME222,
            
            DSME226,
            
            DSME228,
            
            DSME229,
            
            DSME230,
            
            DSME231,
            
            DSME232,
            
            DSME233,
            
            DSME234,
            
            DSME235,
            
            DSME236,
            
            DSME237,
            
            DSME238,
            
            DSME239,
            
            DSME240,
            
            DSME241,
            
            DSME242,
            
            DSME243,
            
            DSME244,
            
            DSME245,
            
            DSME246,
            
            DSME247,
            
            DSME248,
            
            DSME249,
            
            DSME250,
            
            DSME251,
            
            DSME252,
            
            DSME253,
            
            DSME254,
            
            DSME260,
            
            DSME264,
            
            DSME270,
            
            DSME274,
            
            DSME280,
            
            DSME284,
            
            DSME290,
            
            DSME294,
            
            DSME300,
            
            DSME302,
            
            DSME304,
            
            DSME316,
            
            DSME318,
            
            DSME320,
            
            DSME322,
            
            DSME324,
            
            DSME325,
            
            DSME326,
            
            DSME327,
            
            DSME328,
            
            DSME330,
            
            DSME332,
            
            DSME340,
            
            DSME342,
            
            DSME344,
            
            DSME350,
            
            DSME352,
            
            DSME360,
            
            DSME361,
            
            DSME362,
            
            DSME365,
            
            DSME380,
            
            DSME381,
            
            DSME382,
            
            DSME383,
            
            DSME384,
            
            DSME385,
            
            DSME386,
            
            DSME387,
            
            DSME388,
            
            DSME400,
            
            DSME401,
            
            DSME402,
            
            DSME500,
            
            DSME542,
            
            DSME550,
            
            DSME555,
            
            DSME560,
            
            DSME610,
            
            DSME620,
            
            DSME622,
            
            DSME624,
            
            DSME630,
            
            DSME635,
            
            DSME640,
            
            DSME645,
            
            DSME646,
            
            DSME647,
            
            DSME648,
            
            DSME650,
            
            DSME655,
            
            DSME657,
            
            DSME660,
            
            DSME670,
            
            /// <summary>
            /// Numeric value 168, matching DSME910.ordinal() despite the jump in the code digits.
            /// </summary>
            DSME910,
            
            DSME920,
            
            DSME922,
            
            DSME930,
            
            DSME931,
            
            DSME932,
            
            DSME933,
            
            DSME934,
            
            DSME935,
            
            DSME936,
            
            DSME937,
            
            DSME938,
            
            DSME939,
            
            DSME940,
            
            DSME941,
            
            /// <summary>
            /// Numeric value 183, matching DSME942.ordinal(); C# allows the trailing comma after
            /// the last member.
            /// </summary>
            DSME942,
        }
    }
}
