/*
 * Defines a closed set of error codes as a Java-style enum built on java.lang.Enum and
 * FehlerNummer, with one shared instance per code. The static constructor creates 62 instances,
 * each with its code text as name and a running number as ordinal, and then stores them in
 * allValues in that same order. Callers reach an instance in one of three ways: through the DSBD
 * properties, through the descriptive alias properties that forward to them, or by text through
 * valueOf and getValueOf. getNummer turns an instance back into its code text. The nested __Enum
 * repeats the ordinals as a plain .NET enum and must stay in step with the constructor calls.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	using System;

	using java.lang;

	using de.draremex.obtalix.kernpruefung.deuev.basis.model;

	/// <summary>
	/// The IKVM attributes give the Java view of this class: a final enum over itself that
	/// implements FehlerNummer. Because the base is java.lang.Enum, name(), ordinal-based compareTo
	/// and identity equality come from that base, not from code in this class.
	/// </summary>
	[Serializable]
	[IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;Lde/draremex/d" +
		"srv/kernpruefung/deuev/basis/model/FehlerNummer;")]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum)]
	[IKVM.Attributes.ImplementsAttribute(new string[] {
			"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"
		})]
	public sealed class FehlerNummerDSBD:java.lang.Enum , FehlerNummer
	{
        // Names the callers use for these constants: the names other builds gave them.
        public static FehlerNummerDSBD ABGABEGRUND_03_VERFAHREN_UNZULAESSIG => DSBD204;
        // Each alias is an expression-bodied property that reads the matching DSBD property on
        // every access. It therefore returns the one shared instance, so
        // ABGABEGRUND_BTRKS_UNZULAESSIG == DSBD208 holds by reference, and both carry ordinal 20.
        public static FehlerNummerDSBD ABGABEGRUND_BTRKS_UNZULAESSIG => DSBD208;
        // Aliases are not names that valueOf knows: valueOf("DSBD200") returns this same instance,
        // but valueOf("ABGABEGRUND_NICHT_NUMERISCH") finds no constant, because only the
        // constructor's first argument counts as a name.
        public static FehlerNummerDSBD ABGABEGRUND_NICHT_NUMERISCH => DSBD200;
        // Points at DSBD202, ordinal 17. Calling getNummer through this alias still returns
        // "DSBD202", never the alias text.
        public static FehlerNummerDSBD ABGABEGRUND_UNZULAESSIG => DSBD202;
        // Points at DSBD206, ordinal 19. Together with the aliases above, the five ABGABEGRUND
        // names cover ordinals 16 to 20 without a gap.
        public static FehlerNummerDSBD ABGABEGRUND_VERFAHREN_UNZULAESSIG => DSBD206;
        // Points at DSBD040, ordinal 2, which is the third element of values().
        public static FehlerNummerDSBD BETRIEBSNUMMER_EMPFAENGER_UNGUELTIG => DSBD040;
        // Points at DSBD640, ordinal 52, so compareTo ranks it after every code up to DSBD582.
        public static FehlerNummerDSBD BETRIEBSNUMMER_KK_UNGUELTIG => DSBD640;
        // Points at DSBD004, ordinal 0, which is the first element of values() and sorts before
        // every other instance.
        public static FehlerNummerDSBD KENNUNG_UNZULAESSIG => DSBD004;
        // Points at DSBD930, ordinal 59.
        public static FehlerNummerDSBD MMKA_BAUSTEIN_UNSTIMMIG => DSBD930;
        // Points at DSBD680, ordinal 54. Only 13 of the 62 constants have such an alias; the rest
        // are reachable only by their DSBD name.
        public static FehlerNummerDSBD MMKA_WERT_UNGUELTIG => DSBD680;
        // Points at DSBD420, ordinal 46.
        public static FehlerNummerDSBD PLZ_POSTFACH_UNGUELTIG => DSBD420;
        // Points at DSBD160, ordinal 14.
        public static FehlerNummerDSBD RESERVE1_NICHT_LEER => DSBD160;
        // Points at DSBD660, ordinal 53, directly after the BETRIEBSNUMMER_KK_UNGUELTIG target at
        // 52.
        public static FehlerNummerDSBD RESERVE2_NICHT_LEER => DSBD660;

	    // Backing field for DSBD004. Like every field of this kind, it stays null until the static
	    // constructor assigns it, and the public DSBD property of the same code is its read path.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd004;
	    // Backing field for DSBD020. values() does not read these fields; it copies allValues,
	    // which holds its own references to the same instances.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd020;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd040;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd060;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd062;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd080;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd082;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd084;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd086;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd100;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd102;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd120;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd122;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd140;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd160;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd180;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd200;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd202;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd204;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd206;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd208;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd220;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd222;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd224;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd240;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd300;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd320;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd322;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd324;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd326;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd328;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd330;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd332;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd334;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd360;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd362;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd364;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd366;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd368;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd370;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd372;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd374;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd376;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd400;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd402;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd404;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd420;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd460;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd480;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd500;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd580;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd582;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd640;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd660;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd680;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd700;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd702;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd720;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd920;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd930;
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd932;
	    // dsbd910 is declared last and gets ordinal 61, so it follows DSBD932 in values() even
	    // though its code number is lower. Ordering by ordinal is therefore not ordering by code
	    // text.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
	    internal static FehlerNummerDSBD dsbd910;
	    // Private array of all instances in ordinal order, filled once by the static constructor.
	    // values() hands out only copies of it.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
	    private static FehlerNummerDSBD[] allValues;

	    // Has an empty body. Because the class has an explicit static constructor, calling this
	    // static method still makes that constructor run first, so every instance exists once the
	    // call returns.
	    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void clinit()
        {
        }
        // Private, so no instances can be created outside this class. d becomes the name used by
        // name(), getNummer and valueOf, and i becomes the ordinal, which must equal the
        // instance's index in allValues and its __Enum value.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(8)]
        private FehlerNummerDSBD(string d, int i):base(d , i)
		{
			GC.KeepAlive(this);
		}

        // Looks the text up through java.lang.Enum.valueOf with this class's class literal and
        // matches the exact constructor name. "DSBD420" yields the dsbd420 instance, while
        // "dsbd420" matches nothing. Java's Enum.valueOf throws IllegalArgumentException when no
        // constant matches and NullPointerException for null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(1)]
        public static FehlerNummerDSBD valueOf(string str)
		{
			// The cast is needed because the base returns java.lang.Enum. The lookup runs only
			// over this class's constants, so the result is always a FehlerNummerDSBD.
			return (FehlerNummerDSBD) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FehlerNummerDSBD>.Value, str);
		}

		// The static constructor runs once, before any static member is used, and creates the
		// instances in a fixed sequence. Each second argument is the ordinal that values(),
		// compareTo and __Enum depend on.
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 156, 240, 69, 240, 69, 240, 69, 240, 70, 240, 69, 240, 69, 240, 69, 
			240, 69, 240, 69, 241, 69, 241, 69, 241, 70, 241, 69, 241, 69, 241, 70, 241, 69, 241, 70, 241, 71, 241, 71, 241, 70, 241, 70, 
			241, 72, 241, 72, 241, 69, 241, 70, 241, 69, 241, 69, 241, 70, 241, 69, 241, 69, 241, 70, 241, 69, 241, 70, 241, 73, 241, 72, 
			241, 71, 241, 70, 241, 70, 241, 70, 241, 70, 241, 69, 241, 71, 241, 69, 241, 70, 241, 70, 241, 71, 241, 69, 241, 71, 241, 69, 
			241, 75, 241, 71, 241, 71, 241, 69, 241, 69, 241, 69, 241, 70, 241, 69, 241, 71, 241, 70, 241, 70, 241, 74, 241, 158, 140 })]
		static FehlerNummerDSBD()
		{
			// Ordinals start at 0 and rise by one with each call. A code added here needs its own
			// next ordinal, a matching __Enum member and a slot in allValues, or the three
			// disagree.
			dsbd004 = new FehlerNummerDSBD("DSBD004", 0);
			dsbd020 = new FehlerNummerDSBD("DSBD020", 1);
			dsbd040 = new FehlerNummerDSBD("DSBD040", 2);
			dsbd060 = new FehlerNummerDSBD("DSBD060", 3);
			dsbd062 = new FehlerNummerDSBD("DSBD062", 4);
			dsbd080 = new FehlerNummerDSBD("DSBD080", 5);
			dsbd082 = new FehlerNummerDSBD("DSBD082", 6);
			dsbd084 = new FehlerNummerDSBD("DSBD084", 7);
			dsbd086 = new FehlerNummerDSBD("DSBD086", 8);
			dsbd100 = new FehlerNummerDSBD("DSBD100", 9);
			dsbd102 = new FehlerNummerDSBD("DSBD102", 10);
			dsbd120 = new FehlerNummerDSBD("DSBD120", 11);
			dsbd122 = new FehlerNummerDSBD("DSBD122", 12);
			dsbd140 = new FehlerNummerDSBD("DSBD140", 13);
			dsbd160 = new FehlerNummerDSBD("DSBD160", 14);
			dsbd180 = new FehlerNummerDSBD("DSBD180", 15);
			// DSBD200 gets 16 because it is the seventeenth instance created, after DSBD004
			// through DSBD180.
			dsbd200 = new FehlerNummerDSBD("DSBD200", 16);
			dsbd202 = new FehlerNummerDSBD("DSBD202", 17);
			dsbd204 = new FehlerNummerDSBD("DSBD204", 18);
			dsbd206 = new FehlerNummerDSBD("DSBD206", 19);
			// DSBD208 closes the run of ordinals 16 to 20 that the ABGABEGRUND aliases point at.
			dsbd208 = new FehlerNummerDSBD("DSBD208", 20);
			dsbd220 = new FehlerNummerDSBD("DSBD220", 21);
			dsbd222 = new FehlerNummerDSBD("DSBD222", 22);
			dsbd224 = new FehlerNummerDSBD("DSBD224", 23);
			dsbd240 = new FehlerNummerDSBD("DSBD240", 24);
			// The code text jumps from 240 to 300, but the ordinal only moves from 24 to 25.
			// Ordinals stay dense whatever the digits in the name are.
			dsbd300 = new FehlerNummerDSBD("DSBD300", 25);
			dsbd320 = new FehlerNummerDSBD("DSBD320", 26);
			dsbd322 = new FehlerNummerDSBD("DSBD322", 27);
			dsbd324 = new FehlerNummerDSBD("DSBD324", 28);
			dsbd326 = new FehlerNummerDSBD("DSBD326", 29);
			dsbd328 = new FehlerNummerDSBD("DSBD328", 30);
			dsbd330 = new FehlerNummerDSBD("DSBD330", 31);
			dsbd332 = new FehlerNummerDSBD("DSBD332", 32);
			dsbd334 = new FehlerNummerDSBD("DSBD334", 33);
			dsbd360 = new FehlerNummerDSBD("DSBD360", 34);
			dsbd362 = new FehlerNummerDSBD("DSBD362", 35);
			dsbd364 = new FehlerNummerDSBD("DSBD364", 36);
			dsbd366 = new FehlerNummerDSBD("DSBD366", 37);
			dsbd368 = new FehlerNummerDSBD("DSBD368", 38);
			dsbd370 = new FehlerNummerDSBD("DSBD370", 39);
			dsbd372 = new FehlerNummerDSBD("DSBD372", 40);
			dsbd374 = new FehlerNummerDSBD("DSBD374", 41);
			dsbd376 = new FehlerNummerDSBD("DSBD376", 42);
			dsbd400 = new FehlerNummerDSBD("DSBD400", 43);
			dsbd402 = new FehlerNummerDSBD("DSBD402", 44);
			dsbd404 = new FehlerNummerDSBD("DSBD404", 45);
			// DSBD420 becomes ordinal 46. The same index in allValues and the __Enum value DSBD420
			// = 46 must agree with it.
			dsbd420 = new FehlerNummerDSBD("DSBD420", 46);
			dsbd460 = new FehlerNummerDSBD("DSBD460", 47);
			dsbd480 = new FehlerNummerDSBD("DSBD480", 48);
			dsbd500 = new FehlerNummerDSBD("DSBD500", 49);
			dsbd580 = new FehlerNummerDSBD("DSBD580", 50);
			dsbd582 = new FehlerNummerDSBD("DSBD582", 51);
			dsbd640 = new FehlerNummerDSBD("DSBD640", 52);
			dsbd660 = new FehlerNummerDSBD("DSBD660", 53);
			dsbd680 = new FehlerNummerDSBD("DSBD680", 54);
			dsbd700 = new FehlerNummerDSBD("DSBD700", 55);
			dsbd702 = new FehlerNummerDSBD("DSBD702", 56);
			dsbd720 = new FehlerNummerDSBD("DSBD720", 57);
			dsbd920 = new FehlerNummerDSBD("DSBD920", 58);
			dsbd930 = new FehlerNummerDSBD("DSBD930", 59);
			dsbd932 = new FehlerNummerDSBD("DSBD932", 60);
		    // DSBD910 is created after DSBD932 with the literal ordinal 61. Moving this line alone
		    // changes nothing, but changing the number would have to be matched in allValues and
		    // __Enum.
		    dsbd910 = new FehlerNummerDSBD("DSBD910", 61);
			// Built after every constructor call, so no slot is null. The element order repeats
			// the ordinals: index 46 holds dsbd420, whose ordinal is 46, and index 61 holds
			// dsbd910.
			allValues = new FehlerNummerDSBD[]
				{
					dsbd004, dsbd020, dsbd040, dsbd060, dsbd062, dsbd080, dsbd082,
					dsbd084, dsbd086, dsbd100, dsbd102, dsbd120, dsbd122, dsbd140,
					dsbd160, dsbd180, dsbd200, dsbd202, dsbd204, dsbd206, dsbd208,
					dsbd220, dsbd222, dsbd224, dsbd240, dsbd300, dsbd320, dsbd322,
					dsbd324, dsbd326, dsbd328, dsbd330, dsbd332, dsbd334, dsbd360,
					dsbd362, dsbd364, dsbd366, dsbd368, dsbd370, dsbd372, dsbd374,
					dsbd376, dsbd400, dsbd402, dsbd404, dsbd420, dsbd460, dsbd480,
					dsbd500, dsbd580, dsbd582, dsbd640, dsbd660, dsbd680, dsbd700,
					dsbd702, dsbd720, dsbd920, dsbd930, dsbd932, dsbd910
				};
		}

        // Returns the code text given to the constructor. DSBD680.getNummer() and
        // MMKA_WERT_UNGUELTIG.getNummer() both return "DSBD680", and passing that text to valueOf
        // gives back the same instance.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(384)]
        public string getNummer()
		{
			return base.name();
		}

        // Instance-level counterpart of valueOf with FehlerNummer as return type. The receiver's
        // own value is not used, so DSBD004.getValueOf("DSBD910") returns DSBD910, and unknown or
        // null text fails exactly as in valueOf.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(389)]
        public FehlerNummer getValueOf(string fehlerNummer)
		{
			return valueOf(fehlerNummer);
		}

		// Returns a fresh array on each call: 62 elements in ordinal order, with DSBD910 last.
		// Writing into the returned array leaves allValues and later calls untouched.
		[IKVM.Attributes.LineNumberTableAttribute(1)]
		public static FehlerNummerDSBD[] values()
		{
			FehlerNummerDSBD[] source = allValues;
			int length = source.Length;
			FehlerNummerDSBD[] copy = new FehlerNummerDSBD[length];
			// Copies all length slots starting at index 0. The copy holds the same shared
			// instances, not new ones, so reference comparison with the properties still holds.
			IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
			return copy;
		}

        // Each DSBD property returns its backing field; HideFromJava marks the getter for .NET
        // callers only. DSBD004 is also reached through KENNUNG_UNZULAESSIG, and with ordinal 0 it
        // compares lower than every other instance.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD004
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd004;
			}

		}

	    // DSBD020 has no alias. It is reached only through this property, valueOf("DSBD020") or
	    // values()[1].
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD020
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd020;
			}

		}

	    // Same instance as BETRIEBSNUMMER_EMPFAENGER_UNGUELTIG. values()[2] also returns it.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD040
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd040;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD060
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd060;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD062
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd062;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD080
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd080;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD082
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd082;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD084
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd084;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD086
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd086;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD100
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd100;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD102
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd102;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD120
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd120;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD122
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd122;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD140
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd140;
			}

		}

	    // Same instance as RESERVE1_NICHT_LEER. Its ordinal 14 is one lower than DSBD180's.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD160
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd160;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD180
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd180;
			}

		}

	    // Same instance as ABGABEGRUND_NICHT_NUMERISCH. values()[16] also returns it.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD200
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd200;
			}

		}

	    // Same instance as ABGABEGRUND_UNZULAESSIG. compareTo ranks it between DSBD200 and
	    // DSBD204.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD202
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd202;
			}

		}

	    // Same instance as ABGABEGRUND_03_VERFAHREN_UNZULAESSIG, and the alias named in the
	    // existing comment above the alias list.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD204
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd204;
			}

		}

	    // Same instance as ABGABEGRUND_VERFAHREN_UNZULAESSIG.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD206
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd206;
			}

		}

	    // Same instance as ABGABEGRUND_BTRKS_UNZULAESSIG. It is the last of the five ABGABEGRUND
	    // targets.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD208
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd208;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD220
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd220;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD222
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd222;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD224
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd224;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD240
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd240;
			}

		}

	    // Ordinal 25 sits directly after DSBD240's 24, whatever the gap in the code digits.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD300
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd300;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD320
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd320;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD322
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd322;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD324
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd324;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD326
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd326;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD328
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd328;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD330
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd330;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD332
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd332;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD334
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd334;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD360
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd360;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD362
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd362;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD364
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd364;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD366
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd366;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD368
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd368;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD370
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd370;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD372
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd372;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD374
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd374;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD376
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd376;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD400
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd400;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD402
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd402;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD404
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd404;
			}

		}

	    // Same instance as PLZ_POSTFACH_UNGUELTIG. values()[46] returns it.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD420
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd420;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD460
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd460;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD480
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd480;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD500
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd500;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD580
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd580;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD582
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd582;
			}

		}

	    // Same instance as BETRIEBSNUMMER_KK_UNGUELTIG.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD640
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd640;
			}

		}

	    // Same instance as RESERVE2_NICHT_LEER.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD660
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd660;
			}

		}

	    // Same instance as MMKA_WERT_UNGUELTIG.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD680
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd680;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD700
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd700;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD702
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd702;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD720
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd720;
			}

		}

	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD920
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd920;
			}

		}

	    // Same instance as MMKA_BAUSTEIN_UNSTIMMIG. Its ordinal 59 is lower than DSBD932's 60.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD930
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd930;
			}

		}

	    // Ordinal 60 makes this the next-to-last element of values(), because DSBD910 follows it.
	    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD932
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd932;
			}

		}

        // Ordinal 61 makes this the last element of values() and the highest in compareTo,
        // although its code number lies below DSBD920.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD910
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return FehlerNummerDSBD.dsbd910;
			}

		}

		// Plain .NET enum whose member values equal the ordinals of the like-named instances. It
		// holds no reference to them, so it has to be kept in step by hand. For example,
		// values()[(int)__Enum.DSBD420] is the DSBD420 instance.
		[Serializable]
        [IKVM.Attributes.HideFromJavaAttribute]
        public enum __Enum
		{
			/// <summary>
			/// Starts at 0, as the first constructor call does.
			/// </summary>
			DSBD004 = 0,
			DSBD020 = 1,
			DSBD040 = 2,
			DSBD060 = 3,
			DSBD062 = 4,
			DSBD080 = 5,
			DSBD082 = 6,
			DSBD084 = 7,
			DSBD086 = 8,
			DSBD100 = 9,
			DSBD102 = 10,
			DSBD120 = 11,
			DSBD122 = 12,
			DSBD140 = 13,
			DSBD160 = 14,
			DSBD180 = 15,
			/// <summary>
			/// 16, the same as the ordinal passed for DSBD200 and its index in allValues.
			/// </summary>
			DSBD200 = 16,
			DSBD202 = 17,
			DSBD204 = 18,
			DSBD206 = 19,
			DSBD208 = 20,
			DSBD220 = 21,
			DSBD222 = 22,
			DSBD224 = 23,
			DSBD240 = 24,
			/// <summary>
			/// 25, dense like the constructor's ordinals and unrelated to the digits in the name.
			/// </summary>
			DSBD300 = 25,
			DSBD320 = 26,
			DSBD322 = 27,
			DSBD324 = 28,
			DSBD326 = 29,
			DSBD328 = 30,
			DSBD330 = 31,
			DSBD332 = 32,
			DSBD334 = 33,
			DSBD360 = 34,
			DSBD362 = 35,
			DSBD364 = 36,
			DSBD366 = 37,
			DSBD368 = 38,
			DSBD370 = 39,
			DSBD372 = 40,
			DSBD374 = 41,
			DSBD376 = 42,
			DSBD400 = 43,
			DSBD402 = 44,
			DSBD404 = 45,
			/// <summary>
			/// 46, matching the constructor call and allValues index for DSBD420.
			/// </summary>
			DSBD420 = 46,
			DSBD460 = 47,
			DSBD480 = 48,
			DSBD500 = 49,
			DSBD580 = 50,
			DSBD582 = 51,
			DSBD640 = 52,
			DSBD660 = 53,
			DSBD680 = 54,
			DSBD700 = 55,
			DSBD702 = 56,
			DSBD720 = 57,
			DSBD920 = 58,
			DSBD930 = 59,
			/// <summary>
			/// 60. DSBD932 is followed here by DSBD910, as in the constructor.
			/// </summary>
			DSBD932 = 60,
			/// <summary>
			/// 61, the last value. It follows DSBD932 in the same out-of-digit order as the
			/// constructor and allValues.
			/// </summary>
			DSBD910 = 61
		}
	}
}
