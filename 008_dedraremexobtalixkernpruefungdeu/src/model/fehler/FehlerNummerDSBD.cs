/*
 * Defines 67 fixed instances in the shape of a Java enum. The class is built on IKVM's
 * java.lang.Enum base and is reached through the FehlerNummer interface. The static constructor
 * creates each instance once, with its upper-case name and a zero-based ordinal, and then stores
 * them in a private array in the same order. Name strings turn into instances through valueOf or
 * getValueOf, and getNummer turns an instance back into its name. values hands out a fresh copy of
 * the array. C# callers reach each instance through an upper-case property that returns the
 * matching lower-case field.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	using System;
	using System.Runtime.CompilerServices;

	using IKVM.Attributes;
	using IKVM.Runtime;
	using global::java.io;
	using global::java.lang;
	using global::de.draremex.obtalix.kernpruefung.deuev.basis.model;
	

	/// <summary>
	/// Fehlernummern von DSBD
	/// </summary>
	/// <seealso cref= FehlerNummer
	///  </seealso>
	/// <seealso cref= FehlerSchluessel
	///  </seealso>
	/// <seealso cref= FehlerModel
	///  @version 1.11
	///  @since 1.0
	///  </seealso>
	[Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Serializable]
	public sealed class FehlerNummerDSBD : global::java.lang.Enum, FehlerNummer
	{
		// First instance, with ordinal 0. In C# the field is internal, but its Modifiers attribute
		// presents it to the Java view as a public static final enum constant. Every field below
		// follows the same pattern and is set only by the static constructor.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd004;

		// Ordinal 1. Fields, constructor calls, array entries, properties and __Enum members all
		// follow this same order. A value's ordinal is therefore its position in the list,
		// counting from zero: dsbd004 is first and gets 0, dsbd020 is second and gets 1.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd020;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd022;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd040;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd042;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd060;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd062;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd080;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd082;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd084;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd086;

		// Ordinal 11. The digits in the names skip values, so an ordinal cannot be worked out from
		// the name. For example, dsbd086 is 10 and dsbd100 is 11, with nothing in between.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd100;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd102;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd120;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd122;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd140;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd160;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd180;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd200;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd202;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd204;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd206;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd208;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd220;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd222;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd224;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd240;

		// Ordinal 27. It directly follows dsbd240, so no instance exists for any name between
		// them, and valueOf rejects a string such as "DSBD260".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd300;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd320;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd322;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd324;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd326;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd328;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd330;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd332;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd334;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd360;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd362;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd364;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd366;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd368;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd370;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd372;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd374;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd376;

		// Ordinal 45, the first of the three values whose names start with DSBD4 and are followed
		// by dsbd420 (48). Counting positions like this is the only way to get an ordinal by hand.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd400;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd402;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd404;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd420;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd460;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd480;

		// Ordinal 51. The next field is dsbd580 (52), so names in between, such as "DSBD520", are
		// not accepted by valueOf.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd500;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd580;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd582;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd640;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd660;

		// Ordinal 56. Together with dsbd675 (58), it is one of only two names whose digits end in
		// 5. valueOf needs the exact spelling "DSBD665", including the leading letters in upper
		// case.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd665;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd670;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd675;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd680;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd700;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd702;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd720;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd920;

		// Ordinal 64. It is declared after dsbd920 (63) and before dsbd932 (65).
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd930;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd932;

		// Last instance, with ordinal 66. It is declared after dsbd932, not between dsbd720 and
		// dsbd920. java.lang.Enum compares by ordinal, so sorting these values puts DSBD910 after
		// DSBD932 rather than in the numeric order of the names.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSBD dsbd910;

		// Holds all 67 instances in ordinal order, so allValues[i].ordinal() equals i for each
		// index. The array is private and is filled once by the static constructor. values returns
		// a copy, so callers never get this array itself.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FehlerNummerDSBD[] allValues;

		// Has an empty body. The class has an explicit static constructor, and a call to any
		// static method runs that constructor first if it has not yet run. Calling this method
		// therefore makes sure every instance and allValues exist, without reading any of them.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureInitialized()
		{
		}

		// The constructor is private, so within this class the 67 calls in the static constructor
		// are the only place instances are created. The java.lang.Enum base constructor stores the
		// name and ordinal, which name() and ordinal() later return unchanged.
		[LineNumberTable(8)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FehlerNummerDSBD(string name, int ordinal) : base(name, ordinal)
		{
			// Keeps this instance reachable at least until this point in the constructor. It does
			// not change the name or ordinal that the base constructor stored.
			GC.KeepAlive(this);
		}

		// Looks up the instance whose name matches the string exactly, using
		// java.lang.Enum.valueOf on this class. "DSBD020" gives dsbd020, but "dsbd020" or "
		// DSBD020" does not match. By java.lang.Enum.valueOf's rules, an unknown name throws
		// IllegalArgumentException and a null name throws NullPointerException.
		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FehlerNummerDSBD valueOf(string str)
		{
			// The class literal tells java.lang.Enum.valueOf which enum's constants to search. The
			// result comes back typed as the base class, so it is cast down; the cast holds
			// because the lookup only returns constants of the class passed in.
			return (FehlerNummerDSBD)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<FehlerNummerDSBD>.Value, str);
		}

		// Runs once, before the class is first used. It creates each instance with its name and
		// ordinal, then builds allValues from the fields. The array has to be built after all
		// field assignments: moving it earlier would put null entries into allValues and into
		// every copy that values returns.
		[LineNumberTable(new byte[]
		{
			159, 156, 240, 69, 240, 69, 240, 69, 240, 69,
			240, 69, 240, 70, 240, 69, 240, 69, 240, 69,
			241, 69, 241, 69, 241, 69, 241, 69, 241, 70,
			241, 69, 241, 69, 241, 70, 241, 69, 241, 70,
			241, 71, 241, 71, 241, 70, 241, 70, 241, 72,
			241, 72, 241, 69, 241, 70, 241, 69, 241, 69,
			241, 70, 241, 69, 241, 69, 241, 70, 241, 69,
			241, 70, 241, 73, 241, 72, 241, 71, 241, 70,
			241, 70, 241, 70, 241, 70, 241, 69, 241, 71,
			241, 69, 241, 70, 241, 70, 241, 71, 241, 69,
			241, 71, 241, 69, 241, 75, 241, 71, 241, 71,
			241, 69, 145, 145, 145, 241, 69, 241, 69, 241, 70,
			241, 69, 241, 71, 241, 70, 241, 70, 241, 74,
			241, 158, 124
		})]
		static FehlerNummerDSBD()
		{
			// Each name string is the field name in upper case, which is also the property name
			// and the __Enum member name. The second argument is the ordinal, which rises by one
			// on each line starting from 0.
			FehlerNummerDSBD.dsbd004 = new FehlerNummerDSBD("DSBD004", 0);
			FehlerNummerDSBD.dsbd020 = new FehlerNummerDSBD("DSBD020", 1);
			FehlerNummerDSBD.dsbd022 = new FehlerNummerDSBD("DSBD022", 2);
			FehlerNummerDSBD.dsbd040 = new FehlerNummerDSBD("DSBD040", 3);
			FehlerNummerDSBD.dsbd042 = new FehlerNummerDSBD("DSBD042", 4);
			FehlerNummerDSBD.dsbd060 = new FehlerNummerDSBD("DSBD060", 5);
			FehlerNummerDSBD.dsbd062 = new FehlerNummerDSBD("DSBD062", 6);
			FehlerNummerDSBD.dsbd080 = new FehlerNummerDSBD("DSBD080", 7);
			FehlerNummerDSBD.dsbd082 = new FehlerNummerDSBD("DSBD082", 8);
			FehlerNummerDSBD.dsbd084 = new FehlerNummerDSBD("DSBD084", 9);
			FehlerNummerDSBD.dsbd086 = new FehlerNummerDSBD("DSBD086", 10);
			FehlerNummerDSBD.dsbd100 = new FehlerNummerDSBD("DSBD100", 11);
			FehlerNummerDSBD.dsbd102 = new FehlerNummerDSBD("DSBD102", 12);
			FehlerNummerDSBD.dsbd120 = new FehlerNummerDSBD("DSBD120", 13);
			FehlerNummerDSBD.dsbd122 = new FehlerNummerDSBD("DSBD122", 14);
			FehlerNummerDSBD.dsbd140 = new FehlerNummerDSBD("DSBD140", 15);
			FehlerNummerDSBD.dsbd160 = new FehlerNummerDSBD("DSBD160", 16);
			FehlerNummerDSBD.dsbd180 = new FehlerNummerDSBD("DSBD180", 17);
			FehlerNummerDSBD.dsbd200 = new FehlerNummerDSBD("DSBD200", 18);
			FehlerNummerDSBD.dsbd202 = new FehlerNummerDSBD("DSBD202", 19);
			FehlerNummerDSBD.dsbd204 = new FehlerNummerDSBD("DSBD204", 20);
			FehlerNummerDSBD.dsbd206 = new FehlerNummerDSBD("DSBD206", 21);
			FehlerNummerDSBD.dsbd208 = new FehlerNummerDSBD("DSBD208", 22);
			FehlerNummerDSBD.dsbd220 = new FehlerNummerDSBD("DSBD220", 23);
			FehlerNummerDSBD.dsbd222 = new FehlerNummerDSBD("DSBD222", 24);
			FehlerNummerDSBD.dsbd224 = new FehlerNummerDSBD("DSBD224", 25);
			FehlerNummerDSBD.dsbd240 = new FehlerNummerDSBD("DSBD240", 26);
			// Ordinal 27. Inserting a new value anywhere before the end shifts the ordinal of
			// every later value by one. That also shifts its index in allValues, its __Enum
			// number, and the result of any ordinal-based comparison.
			FehlerNummerDSBD.dsbd300 = new FehlerNummerDSBD("DSBD300", 27);
			FehlerNummerDSBD.dsbd320 = new FehlerNummerDSBD("DSBD320", 28);
			FehlerNummerDSBD.dsbd322 = new FehlerNummerDSBD("DSBD322", 29);
			FehlerNummerDSBD.dsbd324 = new FehlerNummerDSBD("DSBD324", 30);
			FehlerNummerDSBD.dsbd326 = new FehlerNummerDSBD("DSBD326", 31);
			FehlerNummerDSBD.dsbd328 = new FehlerNummerDSBD("DSBD328", 32);
			FehlerNummerDSBD.dsbd330 = new FehlerNummerDSBD("DSBD330", 33);
			FehlerNummerDSBD.dsbd332 = new FehlerNummerDSBD("DSBD332", 34);
			FehlerNummerDSBD.dsbd334 = new FehlerNummerDSBD("DSBD334", 35);
			FehlerNummerDSBD.dsbd360 = new FehlerNummerDSBD("DSBD360", 36);
			FehlerNummerDSBD.dsbd362 = new FehlerNummerDSBD("DSBD362", 37);
			FehlerNummerDSBD.dsbd364 = new FehlerNummerDSBD("DSBD364", 38);
			FehlerNummerDSBD.dsbd366 = new FehlerNummerDSBD("DSBD366", 39);
			FehlerNummerDSBD.dsbd368 = new FehlerNummerDSBD("DSBD368", 40);
			FehlerNummerDSBD.dsbd370 = new FehlerNummerDSBD("DSBD370", 41);
			FehlerNummerDSBD.dsbd372 = new FehlerNummerDSBD("DSBD372", 42);
			FehlerNummerDSBD.dsbd374 = new FehlerNummerDSBD("DSBD374", 43);
			FehlerNummerDSBD.dsbd376 = new FehlerNummerDSBD("DSBD376", 44);
			FehlerNummerDSBD.dsbd400 = new FehlerNummerDSBD("DSBD400", 45);
			FehlerNummerDSBD.dsbd402 = new FehlerNummerDSBD("DSBD402", 46);
			FehlerNummerDSBD.dsbd404 = new FehlerNummerDSBD("DSBD404", 47);
			FehlerNummerDSBD.dsbd420 = new FehlerNummerDSBD("DSBD420", 48);
			FehlerNummerDSBD.dsbd460 = new FehlerNummerDSBD("DSBD460", 49);
			FehlerNummerDSBD.dsbd480 = new FehlerNummerDSBD("DSBD480", 50);
			FehlerNummerDSBD.dsbd500 = new FehlerNummerDSBD("DSBD500", 51);
			FehlerNummerDSBD.dsbd580 = new FehlerNummerDSBD("DSBD580", 52);
			FehlerNummerDSBD.dsbd582 = new FehlerNummerDSBD("DSBD582", 53);
			FehlerNummerDSBD.dsbd640 = new FehlerNummerDSBD("DSBD640", 54);
			FehlerNummerDSBD.dsbd660 = new FehlerNummerDSBD("DSBD660", 55);
			FehlerNummerDSBD.dsbd665 = new FehlerNummerDSBD("DSBD665", 56);
			FehlerNummerDSBD.dsbd670 = new FehlerNummerDSBD("DSBD670", 57);
			FehlerNummerDSBD.dsbd675 = new FehlerNummerDSBD("DSBD675", 58);
			FehlerNummerDSBD.dsbd680 = new FehlerNummerDSBD("DSBD680", 59);
			FehlerNummerDSBD.dsbd700 = new FehlerNummerDSBD("DSBD700", 60);
			FehlerNummerDSBD.dsbd702 = new FehlerNummerDSBD("DSBD702", 61);
			FehlerNummerDSBD.dsbd720 = new FehlerNummerDSBD("DSBD720", 62);
			// Ordinal 63. DSBD910 is created three lines later with ordinal 66, so near the end of
			// the list the creation order differs from the numeric order of the names.
			FehlerNummerDSBD.dsbd920 = new FehlerNummerDSBD("DSBD920", 63);
			FehlerNummerDSBD.dsbd930 = new FehlerNummerDSBD("DSBD930", 64);
			FehlerNummerDSBD.dsbd932 = new FehlerNummerDSBD("DSBD932", 65);
			// The last constructor call. Ordinal 66 makes 67 instances in total, and the array
			// below, the properties and __Enum all have one entry for each.
			FehlerNummerDSBD.dsbd910 = new FehlerNummerDSBD("DSBD910", 66);
			// Built only after every field has been set, so each entry refers to an instance that
			// already exists. The entries follow the constructor calls in the same order, so index
			// and ordinal agree for each value; dsbd910 sits at index 66.
			FehlerNummerDSBD.allValues = new FehlerNummerDSBD[]
			{
				FehlerNummerDSBD.dsbd004,
				FehlerNummerDSBD.dsbd020,
				FehlerNummerDSBD.dsbd022,
				FehlerNummerDSBD.dsbd040,
				FehlerNummerDSBD.dsbd042,
				FehlerNummerDSBD.dsbd060,
				FehlerNummerDSBD.dsbd062,
				FehlerNummerDSBD.dsbd080,
				FehlerNummerDSBD.dsbd082,
				FehlerNummerDSBD.dsbd084,
				FehlerNummerDSBD.dsbd086,
				FehlerNummerDSBD.dsbd100,
				FehlerNummerDSBD.dsbd102,
				FehlerNummerDSBD.dsbd120,
				FehlerNummerDSBD.dsbd122,
				FehlerNummerDSBD.dsbd140,
				FehlerNummerDSBD.dsbd160,
				FehlerNummerDSBD.dsbd180,
				FehlerNummerDSBD.dsbd200,
				FehlerNummerDSBD.dsbd202,
				FehlerNummerDSBD.dsbd204,
				FehlerNummerDSBD.dsbd206,
				FehlerNummerDSBD.dsbd208,
				FehlerNummerDSBD.dsbd220,
				FehlerNummerDSBD.dsbd222,
				FehlerNummerDSBD.dsbd224,
				FehlerNummerDSBD.dsbd240,
				FehlerNummerDSBD.dsbd300,
				FehlerNummerDSBD.dsbd320,
				FehlerNummerDSBD.dsbd322,
				FehlerNummerDSBD.dsbd324,
				FehlerNummerDSBD.dsbd326,
				FehlerNummerDSBD.dsbd328,
				FehlerNummerDSBD.dsbd330,
				FehlerNummerDSBD.dsbd332,
				FehlerNummerDSBD.dsbd334,
				FehlerNummerDSBD.dsbd360,
				FehlerNummerDSBD.dsbd362,
				FehlerNummerDSBD.dsbd364,
				FehlerNummerDSBD.dsbd366,
				FehlerNummerDSBD.dsbd368,
				FehlerNummerDSBD.dsbd370,
				FehlerNummerDSBD.dsbd372,
				FehlerNummerDSBD.dsbd374,
				FehlerNummerDSBD.dsbd376,
				FehlerNummerDSBD.dsbd400,
				FehlerNummerDSBD.dsbd402,
				FehlerNummerDSBD.dsbd404,
				FehlerNummerDSBD.dsbd420,
				FehlerNummerDSBD.dsbd460,
				FehlerNummerDSBD.dsbd480,
				FehlerNummerDSBD.dsbd500,
				FehlerNummerDSBD.dsbd580,
				FehlerNummerDSBD.dsbd582,
				FehlerNummerDSBD.dsbd640,
				FehlerNummerDSBD.dsbd660,
				FehlerNummerDSBD.dsbd665,
				FehlerNummerDSBD.dsbd670,
				FehlerNummerDSBD.dsbd675,
				FehlerNummerDSBD.dsbd680,
				FehlerNummerDSBD.dsbd700,
				FehlerNummerDSBD.dsbd702,
				FehlerNummerDSBD.dsbd720,
				FehlerNummerDSBD.dsbd920,
				FehlerNummerDSBD.dsbd930,
				FehlerNummerDSBD.dsbd932,
				FehlerNummerDSBD.dsbd910
			};
		}

		// Returns the name given in the static constructor, for example "DSBD004" for dsbd004.
		// That is exactly the string valueOf and getValueOf accept, so getValueOf(x.getNummer())
		// returns x for each instance.
		[LineNumberTable(400)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			return this.name();
		}

		// An instance version of valueOf for callers that only hold a FehlerNummer. It ignores the
		// instance it is called on and searches this class's values, so
		// dsbd004.getValueOf("DSBD930") returns dsbd930. Unknown or null strings fail the same way
		// as in valueOf.
		[LineNumberTable(405)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FehlerNummer getValueOf(string fehlerNummer)
		{
			return FehlerNummerDSBD.valueOf(fehlerNummer);
		}

		// Returns a new array each time, holding all 67 instances in ordinal order. A caller can
		// change or sort its copy without affecting allValues or the result of later calls.
		[LineNumberTable(1)]
		public static FehlerNummerDSBD[] values()
		{
			FehlerNummerDSBD[] source = FehlerNummerDSBD.allValues;
			int length = source.Length;
			// The copy is sized from the source length, so it always has exactly as many entries
			// as allValues, and the copy below covers the whole range from index 0.
			FehlerNummerDSBD[] copy = new FehlerNummerDSBD[length];
			ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
			return copy;
		}

		// C# accessor for dsbd004, marked hidden from the Java view. It returns the same object as
		// the field, so DSBD004 and valueOf("DSBD004") refer to one instance and compare equal
		// with ==.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD004
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd004;
			}
		}

		// Every property below follows the same pattern. The property name is the string the
		// instance was created with, and the getter only returns the matching field.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD020
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd020;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD022
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd022;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD040
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd040;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD042
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd042;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD060
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd060;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD062
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd062;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD080
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd080;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD082
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd082;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD084
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd084;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD086
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd086;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD100
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd100;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD102
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd102;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD120
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd120;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD122
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd122;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD140
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd140;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD160
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd160;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD180
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd180;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD200
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd200;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD202
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd202;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD204
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd204;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD206
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd206;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD208
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd208;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD220
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd220;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD222
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd222;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD224
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd224;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD240
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd240;
			}
		}

		// Reading any of these properties first runs the static constructor if it has not run yet,
		// so the getter never returns a field before the static constructor has set it.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD300
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd300;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD320
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd320;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD322
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd322;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD324
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd324;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD326
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd326;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD328
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd328;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD330
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd330;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD332
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd332;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD334
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd334;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD360
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd360;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD362
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd362;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD364
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd364;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD366
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd366;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD368
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd368;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD370
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd370;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD372
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd372;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD374
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd374;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD376
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd376;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD400
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd400;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD402
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd402;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD404
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd404;
			}
		}

		// Returns the instance with ordinal 48, the last of those whose names start with DSBD4
		// before dsbd460.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD420
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd420;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD460
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd460;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD480
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd480;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD500
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd500;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD580
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd580;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD582
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd582;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD640
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd640;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD660
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd660;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD665
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd665;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD670
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd670;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD675
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd675;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD680
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd680;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD700
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd700;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD702
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd702;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD720
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd720;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD920
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd920;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD930
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd930;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD932
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd932;
			}
		}

		// Returns the instance with ordinal 66. It appears after DSBD932 here too, because the
		// properties follow declaration order, not the numbers in the names.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSBD DSBD910
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSBD.dsbd910;
			}
		}

		// A plain .NET enum listing the same names in the same order. Each member's implicit value
		// equals the ordinal of the instance with that name: (int)__Enum.DSBD020 is 1 and
		// (int)__Enum.DSBD910 is 66. It is marked hidden from the Java view, like the properties.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Value 0, the same as dsbd004.ordinal().
			/// </summary>
			DSBD004,
			DSBD020,
			DSBD022,
			DSBD040,
			DSBD042,
			DSBD060,
			DSBD062,
			DSBD080,
			DSBD082,
			DSBD084,
			DSBD086,
			DSBD100,
			DSBD102,
			DSBD120,
			DSBD122,
			DSBD140,
			DSBD160,
			DSBD180,
			DSBD200,
			DSBD202,
			DSBD204,
			DSBD206,
			DSBD208,
			DSBD220,
			DSBD222,
			DSBD224,
			DSBD240,
			/// <summary>
			/// Value 27, matching the ordinal of dsbd300 and its index in allValues.
			/// </summary>
			DSBD300,
			DSBD320,
			DSBD322,
			DSBD324,
			DSBD326,
			DSBD328,
			DSBD330,
			DSBD332,
			DSBD334,
			DSBD360,
			DSBD362,
			DSBD364,
			DSBD366,
			DSBD368,
			DSBD370,
			DSBD372,
			DSBD374,
			DSBD376,
			DSBD400,
			DSBD402,
			DSBD404,
			DSBD420,
			DSBD460,
			DSBD480,
			DSBD500,
			DSBD580,
			DSBD582,
			DSBD640,
			DSBD660,
			/// <summary>
			/// Value 56, matching dsbd665.
			/// </summary>
			DSBD665,
			DSBD670,
			DSBD675,
			DSBD680,
			DSBD700,
			DSBD702,
			DSBD720,
			/// <summary>
			/// Value 63. The value after it is DSBD930 (64), so the numbers here follow declaration
			/// order and not the digits in the names.
			/// </summary>
			DSBD920,
			DSBD930,
			DSBD932,
			/// <summary>
			/// Value 66, the last member. A member added at a different position than its instance
			/// would give the two a different number for the same name.
			/// </summary>
			DSBD910
		}
	}
}
