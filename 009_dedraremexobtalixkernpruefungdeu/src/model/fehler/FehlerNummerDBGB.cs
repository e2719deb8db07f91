/*
 * Defines a fixed set of 39 error-number constants, DBGB001 to DBGB142, as a Java-style enum built
 * on IKVM's java.lang.Enum and exposed through the FehlerNummer interface. The static constructor
 * creates each constant once, with its name and ordinal, and records all of them in a private
 * array in the same order. The properties and the descriptive aliases only hand out those
 * instances. getNummer turns a constant into its name string, valueOf and getValueOf turn such a
 * string back into the constant, and values returns a fresh copy of the full ordered set.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The Implements attribute names the FehlerNummer interface for the Java side, and the class
	/// also implements it directly in C#, so any constant can be passed wherever a FehlerNummer is
	/// expected. The sealed keyword and the private constructor together limit the instances to the
	/// ones the static constructor creates.
	/// </summary>
	[Implements(new string[]
	{
		"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"
	})]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Synchronized | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBGB;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Serializable]
	public sealed class FehlerNummerDBGB : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FehlerNummerDBGB DBGB_003_MEHRFACHE_LEER_ODER_SONDERZEICHEN => DBGB040;
		// Each alias is a getter that returns the very instance behind the named constant, not a
		// new object, so reference equality holds: DBGB_004_NICHT_ERLAUBTES_ZEICHEN == DBGB044 is
		// true, and its getNummer() returns "DBGB044".
		public static FehlerNummerDBGB DBGB_004_NICHT_ERLAUBTES_ZEICHEN => DBGB044;
		public static FehlerNummerDBGB DBGB_005_KEIN_WORT => DBGB046;
		public static FehlerNummerDBGB DBGB_006_ANFANGSBUCHSTABEND_VOR_PUNKT => DBGB048;
		public static FehlerNummerDBGB DBGB_007_NICHT_IN_LISTE_VOSA => DBGB050;
		// The number inside an alias name need not equal the constant it resolves to.
		// DBGB_012_MEHRFACHE_LEERZEICHEN returns DBGB010, so its getNummer() gives "DBGB010".
		public static FehlerNummerDBGB DBGB_012_MEHRFACHE_LEERZEICHEN => DBGB010;
		public static FehlerNummerDBGB DBGB_013_MEHRFACHE_GLEICHE_BUCHSTABEN => DBGB011;
		public static FehlerNummerDBGB DBGB_014_KEINE_ERLAUBTEN_ZEICHEN_ENTHALTEN => DBGB014;
		public static FehlerNummerDBGB DBGB_016_MEHRFACHE_ZIFFERN => DBGB015;
		public static FehlerNummerDBGB DBGB_017_DORT_WO_ZIFFERN_WAEREN_KEIN_LEERZEICHEN_VON_IRGENDWO_VORKOMMEN => DBGB018;
		public static FehlerNummerDBGB DBGB_020_BEGINNT_MIT_SPEZIELLEM_ZEICHEN => DBGB020;
		// DBGB_021_LEERZEICHEN_VOR_NACH_BINDESTRICH returns DBGB012, while
		// DBGB_012_MEHRFACHE_LEERZEICHEN returns DBGB010. Before changing a target, check the
		// whole list, since several alias numbers point at constants with a different number.
		public static FehlerNummerDBGB DBGB_021_LEERZEICHEN_VOR_NACH_BINDESTRICH => DBGB012;
		public static FehlerNummerDBGB DBGB_022_ENDET_NICHT_MIT_BUCHSTABE_ZIFFER_ZEICHEN => DBGB022;
		// Two aliases carry the 022 prefix but resolve to different constants:
		// DBGB_022_ENDET_NICHT_MIT_BUCHSTABE_ZIFFER_ZEICHEN gives DBGB022 and
		// DBGB_022_FALSCH_FORMATIERT gives DBGB021, so they are not interchangeable.
		public static FehlerNummerDBGB DBGB_022_FALSCH_FORMATIERT => DBGB021;
		public static FehlerNummerDBGB DBGB_023_KEIN_VORHANDENER_NAME_BEGINNT_MIT_ODER_AEHN => DBGB024;
		// The GEBURTSORT aliases all resolve to constants in the 128 to 142 range, and the
		// NAMENSZUSATZ aliases below resolve to constants between 060 and 070.
		public static FehlerNummerDBGB GEBURTSORT_BEGINNT_NICHT_MIT_BUCHSTABE => DBGB136;
		public static FehlerNummerDBGB GEBURTSORT_DREI_GLEICHE_ANFANGSBUCHSTABEN => DBGB131;
		public static FehlerNummerDBGB GEBURTSORT_FIKTIV => DBGB140;
		public static FehlerNummerDBGB GEBURTSORT_LEER => DBGB128;
		public static FehlerNummerDBGB GEBURTSORT_MEHRFACH_GLEICHES_ZEICHEN => DBGB130;
		public static FehlerNummerDBGB GEBURTSORT_UNZULAESSIGES_ENDE => DBGB142;
		public static FehlerNummerDBGB GEBURTSORT_UNZULAESSIGE_ZEICHEN => DBGB134;
		public static FehlerNummerDBGB GEBURTSORT_WENIGER_ALS_ZWEI_BUCHSTABEN => DBGB138;
		public static FehlerNummerDBGB NAMENSZUSATZ_BEGINNT_NICHT_MIT_BUCHSTABE => DBGB066;
		public static FehlerNummerDBGB NAMENSZUSATZ_MEHRFACH_GLEICHES_ZEICHEN => DBGB060;
		public static FehlerNummerDBGB NAMENSZUSATZ_NICHT_IN_LISTE => DBGB070;
		public static FehlerNummerDBGB NAMENSZUSATZ_PUNKT_OHNE_BUCHSTABEN => DBGB068;
		// DBGB001 and the constants from DBGB100 to DBGB126 have no alias here. They are reachable
		// only through their DBGBxxx properties, valueOf or values().
		public static FehlerNummerDBGB NAMENSZUSATZ_UNZULAESSIGE_ZEICHEN => DBGB064;

		// Backing fields for the constants, one per enum member, each assigned once in the static
		// constructor. Each is read by its DBGBxxx property, and through those properties by the
		// aliases. The Modifiers attribute presents them to the Java side as public static final
		// enum fields, while C# callers go through the properties.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb001;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb010;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb011;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb012;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb014;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb015;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb018;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb020;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb021;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb022;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb024;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb040;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb044;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb046;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb048;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb050;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb060;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb064;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb066;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb068;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb070;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb100;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb102;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb104;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb106;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb107;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb110;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb120;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb122;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb124;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb126;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb128;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb130;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb131;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb134;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb136;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb138;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb140;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBGB dbgb142;
		// Holds every constant in ordinal order, so enumValues[i].ordinal() equals i. values()
		// copies it rather than returning it, so callers get no reference to this array.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FehlerNummerDBGB[] enumValues;

		// The body is empty. Because the class has an explicit static constructor, the runtime
		// runs that constructor before any static member is called, this one included, so a call
		// here ensures that all constants and enumValues are set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureInitialized()
		{
		}

		// Mirrors the constants as a plain .NET enum with the same names in the same order. With
		// default numbering DBGB001 is 0 and DBGB142 is 38, which matches the ordinals given in
		// the static constructor. HideFromJava keeps it out of the Java-side view of the class.
		[HideFromJava]
		[Serializable]
		public enum __Enum
		{
			DBGB001,
			DBGB010,
			DBGB011,
			DBGB012,
			DBGB014,
			DBGB015,
			DBGB018,
			DBGB020,
			DBGB021,
			DBGB022,
			DBGB024,
			DBGB040,
			DBGB044,
			DBGB046,
			DBGB048,
			DBGB050,
			DBGB060,
			DBGB064,
			DBGB066,
			DBGB068,
			DBGB070,
			DBGB100,
			DBGB102,
			DBGB104,
			DBGB106,
			DBGB107,
			DBGB110,
			DBGB120,
			DBGB122,
			DBGB124,
			DBGB126,
			DBGB128,
			DBGB130,
			DBGB131,
			DBGB134,
			DBGB136,
			DBGB138,
			DBGB140,
			/// <summary>
			/// Adding, removing or reordering a member here without the same change in the static
			/// constructor breaks the match between these numeric values and the ordinals.
			/// </summary>
			DBGB142,
		}

		// Each DBGBxxx property returns its backing field unchanged, so repeated reads give the
		// same instance. HideFromJava on the getter keeps the accessor out of the Java view, where
		// the field itself serves as the constant.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB001 { [HideFromJava] get { return dbgb001; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB010 { [HideFromJava] get { return dbgb010; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB011 { [HideFromJava] get { return dbgb011; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB012 { [HideFromJava] get { return dbgb012; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB014 { [HideFromJava] get { return dbgb014; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB015 { [HideFromJava] get { return dbgb015; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB018 { [HideFromJava] get { return dbgb018; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB020 { [HideFromJava] get { return dbgb020; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB021 { [HideFromJava] get { return dbgb021; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB022 { [HideFromJava] get { return dbgb022; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB024 { [HideFromJava] get { return dbgb024; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB040 { [HideFromJava] get { return dbgb040; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB044 { [HideFromJava] get { return dbgb044; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB046 { [HideFromJava] get { return dbgb046; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB048 { [HideFromJava] get { return dbgb048; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB050 { [HideFromJava] get { return dbgb050; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB060 { [HideFromJava] get { return dbgb060; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB064 { [HideFromJava] get { return dbgb064; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB066 { [HideFromJava] get { return dbgb066; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB068 { [HideFromJava] get { return dbgb068; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB070 { [HideFromJava] get { return dbgb070; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB100 { [HideFromJava] get { return dbgb100; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB102 { [HideFromJava] get { return dbgb102; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB104 { [HideFromJava] get { return dbgb104; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB106 { [HideFromJava] get { return dbgb106; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB107 { [HideFromJava] get { return dbgb107; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB110 { [HideFromJava] get { return dbgb110; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB120 { [HideFromJava] get { return dbgb120; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB122 { [HideFromJava] get { return dbgb122; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB124 { [HideFromJava] get { return dbgb124; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB126 { [HideFromJava] get { return dbgb126; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB128 { [HideFromJava] get { return dbgb128; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB130 { [HideFromJava] get { return dbgb130; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB131 { [HideFromJava] get { return dbgb131; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB134 { [HideFromJava] get { return dbgb134; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB136 { [HideFromJava] get { return dbgb136; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB138 { [HideFromJava] get { return dbgb138; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB140 { [HideFromJava] get { return dbgb140; } }

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBGB DBGB142 { [HideFromJava] get { return dbgb142; } }

		// Private, so no constants exist beyond the static ones. The base constructor stores d as
		// the name later returned by name() and i as the ordinal, for example ("DBGB107", 25).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(8)]
		private FehlerNummerDBGB(string d, int i) : base(d, i)
		{
			GC.KeepAlive(this);
		}

		// Finds the constant whose name matches str exactly, through java.lang.Enum.valueOf on
		// this class. "DBGB010" yields DBGB010. An alias name such as
		// "DBGB_012_MEHRFACHE_LEERZEICHEN", a lower-case "dbgb010" or any unknown text raises
		// IllegalArgumentException, and null raises NullPointerException, as with Java's
		// Enum.valueOf.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(1)]
		public static FehlerNummerDBGB valueOf(string str)
		{
			return (FehlerNummerDBGB)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FehlerNummerDBGB>.Value, str);
		}

		// Runs once, before any static member is used, and creates the constants with ordinals 0
		// to 38. The ordinal passed in each call must equal the constant's position in enumValues
		// and in __Enum.
		[LineNumberTable(new byte[]
		{
			159, 155, 208, 208, 208, 208, 208, 208, 208, 208,
			208, 209, 209, 209, 209, 209, 209, 209, 209, 209,
			209, 209, 209, 209, 209, 209, 209, 209, 209, 209,
			241, 69, 241, 69, 209, 209, 209, 209, 209, 209,
			209, 241, 159, 97
		})]
		static FehlerNummerDBGB()
		{
			// Each name string equals the property name, so getNummer and valueOf round-trip:
			// valueOf(DBGB001.getNummer()) returns DBGB001.
			dbgb001 = new FehlerNummerDBGB("DBGB001", 0);
			dbgb010 = new FehlerNummerDBGB("DBGB010", 1);
			dbgb011 = new FehlerNummerDBGB("DBGB011", 2);
			dbgb012 = new FehlerNummerDBGB("DBGB012", 3);
			dbgb014 = new FehlerNummerDBGB("DBGB014", 4);
			dbgb015 = new FehlerNummerDBGB("DBGB015", 5);
			dbgb018 = new FehlerNummerDBGB("DBGB018", 6);
			dbgb020 = new FehlerNummerDBGB("DBGB020", 7);
			dbgb021 = new FehlerNummerDBGB("DBGB021", 8);
			dbgb022 = new FehlerNummerDBGB("DBGB022", 9);
			dbgb024 = new FehlerNummerDBGB("DBGB024", 10);
			dbgb040 = new FehlerNummerDBGB("DBGB040", 11);
			dbgb044 = new FehlerNummerDBGB("DBGB044", 12);
			dbgb046 = new FehlerNummerDBGB("DBGB046", 13);
			dbgb048 = new FehlerNummerDBGB("DBGB048", 14);
			dbgb050 = new FehlerNummerDBGB("DBGB050", 15);
			dbgb060 = new FehlerNummerDBGB("DBGB060", 16);
			dbgb064 = new FehlerNummerDBGB("DBGB064", 17);
			dbgb066 = new FehlerNummerDBGB("DBGB066", 18);
			dbgb068 = new FehlerNummerDBGB("DBGB068", 19);
			dbgb070 = new FehlerNummerDBGB("DBGB070", 20);
			// The numbers in the names jump from 070 to 100, while the ordinals continue without a
			// gap, 20 then 21. A constant's ordinal therefore cannot be derived from its number.
			dbgb100 = new FehlerNummerDBGB("DBGB100", 21);
			dbgb102 = new FehlerNummerDBGB("DBGB102", 22);
			dbgb104 = new FehlerNummerDBGB("DBGB104", 23);
			dbgb106 = new FehlerNummerDBGB("DBGB106", 24);
			dbgb107 = new FehlerNummerDBGB("DBGB107", 25);
			dbgb110 = new FehlerNummerDBGB("DBGB110", 26);
			dbgb120 = new FehlerNummerDBGB("DBGB120", 27);
			dbgb122 = new FehlerNummerDBGB("DBGB122", 28);
			dbgb124 = new FehlerNummerDBGB("DBGB124", 29);
			dbgb126 = new FehlerNummerDBGB("DBGB126", 30);
			dbgb128 = new FehlerNummerDBGB("DBGB128", 31);
			dbgb130 = new FehlerNummerDBGB("DBGB130", 32);
			dbgb131 = new FehlerNummerDBGB("DBGB131", 33);
			dbgb134 = new FehlerNummerDBGB("DBGB134", 34);
			dbgb136 = new FehlerNummerDBGB("DBGB136", 35);
			dbgb138 = new FehlerNummerDBGB("DBGB138", 36);
			dbgb140 = new FehlerNummerDBGB("DBGB140", 37);
			// DBGB142 takes the last ordinal, 38, which gives 39 constants in all.
			dbgb142 = new FehlerNummerDBGB("DBGB142", 38);
			// Built after every field is set, in the same order as the ordinals, so values() lists
			// the constants from DBGB001 to DBGB142.
			enumValues = new FehlerNummerDBGB[]
			{
				dbgb001, dbgb010, dbgb011, dbgb012, dbgb014, dbgb015, dbgb018, dbgb020, dbgb021, dbgb022,
				dbgb024, dbgb040, dbgb044, dbgb046, dbgb048, dbgb050, dbgb060, dbgb064, dbgb066, dbgb068,
				dbgb070, dbgb100, dbgb102, dbgb104, dbgb106, dbgb107, dbgb110, dbgb120, dbgb122, dbgb124,
				dbgb126, dbgb128, dbgb130, dbgb131, dbgb134, dbgb136, dbgb138, dbgb140, dbgb142
			};
		}

		// Returns the name set in the static constructor, so an alias yields the name of the
		// constant it resolves to: DBGB_007_NICHT_IN_LISTE_VOSA.getNummer() returns "DBGB050", not
		// the alias text.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(171)]
		public string getNummer()
		{
			return this.name();
		}

		// Ignores the instance it is called on and delegates to the static valueOf. Any constant,
		// held as a FehlerNummer, can therefore look up another constant of this class by name.
		// The same exceptions apply for unknown or null names.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(176)]
		public de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return FehlerNummerDBGB.valueOf(fehlerNummer);
		}

		// Returns a new array of length 39 on each call, so a caller may sort or overwrite its
		// copy without touching enumValues or the result of a later call.
		[LineNumberTable(1)]
		public static FehlerNummerDBGB[] values()
		{
			FehlerNummerDBGB[] dBGBs = enumValues;
			FehlerNummerDBGB[] array = dBGBs;
			int srcPos = 0;
			int length;
			// length is taken from the source array inside this expression, so the size of the new
			// array and the number of copied elements both match enumValues.
			FehlerNummerDBGB[] array2 = new FehlerNummerDBGB[length = array.Length];
			FehlerNummerDBGB[] result = array2;
			// Copies length elements, starting at index 0 of the shared array, into the new one.
			// The elements are the same constant instances; only the array is new.
			ByteCodeHelper.arraycopy_fast(dBGBs, srcPos, array2, 0, length);
			return result;
		}
	}
}
