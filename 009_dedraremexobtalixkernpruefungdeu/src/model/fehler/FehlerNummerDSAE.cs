/*
 * Defines a closed set of 59 error-number constants. Each constant is a Java-style enum instance
 * that implements the FehlerNummer interface, and its error number is its constant name. The
 * static constructor builds every instance in a fixed order, gives each an ordinal from 0 to 58,
 * and then fills the private array that values() copies from. Callers reach an instance through a
 * read-only static property, through a descriptive alias property, or by name through valueOf and
 * getValueOf. The nested __Enum repeats the same order as plain .NET enum values.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// These attributes present the class to Java code as a final public enum implementing
	/// FehlerNummer. Its constants therefore behave as Java enum values: one shared instance per
	/// name, identity comparison, and ordering by ordinal through compareTo.
	/// </summary>
	[Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSAE;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
	[Serializable]
	public sealed class FehlerNummerDSAE : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FehlerNummerDSAE AKTENZEICHEN_VERURSACHER_UNGUELTIG => DSAE160;
		// Each alias returns the very instance its target property returns, not a new constant.
		// getNummer on an alias therefore yields the target's name:
		// BETRIEBSNUMMER_ABSENDER_NICHT_ZULAESSIG.getNummer() gives "DSAE022".
		public static FehlerNummerDSAE BETRIEBSNUMMER_ABSENDER_NICHT_ZULAESSIG => DSAE022;
		public static FehlerNummerDSAE BETRIEBSNUMMER_ABSENDER_UNGUELTIG => DSAE020;
		// DSAE_LAENGE is the same object as DSAE910 (ordinal 57), which appears only once in
		// values(). The alias name is never passed to the constructor, so valueOf("DSAE_LAENGE")
		// finds nothing; look this constant up as "DSAE910".
		public static FehlerNummerDSAE DSAE_LAENGE => DSAE910;
		public static FehlerNummerDSAE KENNUNG_UNGUELTIG => DSAE004;
		public static FehlerNummerDSAE RESERVE2_UNGUELTIG => DSAE420;
		public static FehlerNummerDSAE RESERVE4_NICHT_LEER => DSAE440;
		public static FehlerNummerDSAE VERSIONSNUMMER_NICHT_NUMERISCH => DSAE040;
		// VERSIONSNUMMER_UNGUELTIG and VERSIONSNUMMER_NICHT_NUMERISCH point at different
		// constants, DSAE042 (ordinal 10) and DSAE040 (ordinal 9). Callers can tell the two cases
		// apart with ==.
		public static FehlerNummerDSAE VERSIONSNUMMER_UNGUELTIG => DSAE042;

		// Backing field for one constant, assigned once in the static constructor. The Modifiers
		// attribute shows it to Java code as a public static final enum field. .NET callers read
		// it through the upper-case property of the same name further down.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev01;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae004;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev05;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae020;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev10;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae022;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae030;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae032;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev20;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae040;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae042;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae050;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae052;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae054;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae056;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae058;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev30;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae060;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae062;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev35;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev42;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae070;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae072;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev50;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev52;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae082;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae084;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae089;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae086;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae088;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae120;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae124;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae132;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae142;
		// dsaee58 has ordinal 34 and sits between dsae142 and dsae157. Its name carries a letter
		// where most others carry a digit, so lookups must spell it exactly as "DSAEE58".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaee58;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae157;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae158;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae159;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsaev70;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae160;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae390;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae400;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae402;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae930;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae406;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae410;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae412;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae931;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae416;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae420;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae360;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae362;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae365;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae430;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae550;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae555;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae440;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae910;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSAE dsae920;
		// Holds all constants in ordinal order, with index i holding the constant built with
		// ordinal i. values() hands out copies of it, so this array itself never reaches callers.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FehlerNummerDSAE[] allValues;

		// The empty body still has an effect. Because the class declares an explicit static
		// constructor, calling any static member first runs that constructor. Calling StaticInit
		// therefore forces all 59 constants and allValues to be built.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void StaticInit()
		{
			
		}

		// Private, so the static constructor is the only place instances are created. d becomes
		// the name that getNummer returns and valueOf matches. i becomes the ordinal, which must
		// equal the instance's index in allValues.
		[LineNumberTable(8)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FehlerNummerDSAE(string d, int i)
			: base(d, i)
		{
			// GC.KeepAlive only keeps this object reachable up to this call and sets no state. The
			// instance is fully formed once base(d, i) returns.
			GC.KeepAlive(this);
		}

		// Looks up a constant by its exact, case-sensitive name. "DSAE004" gives the DSAE004
		// instance, while "dsae004", "DSAE4" or an alias such as "KENNUNG_UNGUELTIG" match
		// nothing. In that case java.lang.Enum.valueOf throws IllegalArgumentException, and a null
		// name makes it throw NullPointerException.
		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FehlerNummerDSAE valueOf(string str)
		{
			// ClassLiteral supplies the Java class object for this type, which Enum.valueOf needs
			// in order to search this enum's constants by name. The cast cannot fail on a match
			// because only FehlerNummerDSAE instances are found.
			return (FehlerNummerDSAE)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FehlerNummerDSAE>.Value, str);
		}

		// Members take the implicit values 0 to 58 in declaration order, matching the ordinals the
		// static constructor assigns, so DSAE930 is 43 here and ordinal 43 there. Adding, removing
		// or moving a constant means changing this list, the constructor calls and allValues
		// together.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DSAEV01,
			DSAE004,
			DSAEV05,
			DSAE020,
			DSAEV10,
			DSAE022,
			DSAE030,
			DSAE032,
			DSAEV20,
			DSAE040,
			DSAE042,
			DSAE050,
			DSAE052,
			DSAE054,
			DSAE056,
			DSAE058,
			DSAEV30,
			DSAE060,
			DSAE062,
			DSAEV35,
			DSAEV42,
			DSAE070,
			DSAE072,
			DSAEV50,
			DSAEV52,
			DSAE082,
			DSAE084,
			/// <summary>
			/// DSAE089 precedes DSAE086 here, as in the static constructor. Neither list is in
			/// numeric order, so the position of a member says nothing about its digits.
			/// </summary>
			DSAE089,
			DSAE086,
			DSAE088,
			DSAE120,
			DSAE124,
			DSAE132,
			DSAE142,
			DSAEE58,
			DSAE157,
			DSAE158,
			DSAE159,
			DSAEV70,
			DSAE160,
			DSAE390,
			DSAE400,
			DSAE402,
			DSAE930,
			DSAE406,
			DSAE410,
			DSAE412,
			DSAE931,
			DSAE416,
			DSAE420,
			DSAE360,
			DSAE362,
			DSAE365,
			DSAE430,
			DSAE550,
			DSAE555,
			DSAE440,
			DSAE910,
			DSAE920
		}

		// Runs once, before the first use of any static member. Every constant is built before
		// allValues is assembled, because the array initializer reads the fields; building the
		// array first would fill it with nulls. The ordinal argument rises by one per call, from 0
		// for DSAEV01 to 58 for DSAE920.
		static FehlerNummerDSAE()
		{
			dsaev01 = new FehlerNummerDSAE("DSAEV01", 0);
			dsae004 = new FehlerNummerDSAE("DSAE004", 1);
			dsaev05 = new FehlerNummerDSAE("DSAEV05", 2);
			dsae020 = new FehlerNummerDSAE("DSAE020", 3);
			dsaev10 = new FehlerNummerDSAE("DSAEV10", 4);
			dsae022 = new FehlerNummerDSAE("DSAE022", 5);
			dsae030 = new FehlerNummerDSAE("DSAE030", 6);
			dsae032 = new FehlerNummerDSAE("DSAE032", 7);
			dsaev20 = new FehlerNummerDSAE("DSAEV20", 8);
			dsae040 = new FehlerNummerDSAE("DSAE040", 9);
			dsae042 = new FehlerNummerDSAE("DSAE042", 10);
			dsae050 = new FehlerNummerDSAE("DSAE050", 11);
			dsae052 = new FehlerNummerDSAE("DSAE052", 12);
			dsae054 = new FehlerNummerDSAE("DSAE054", 13);
			dsae056 = new FehlerNummerDSAE("DSAE056", 14);
			dsae058 = new FehlerNummerDSAE("DSAE058", 15);
			dsaev30 = new FehlerNummerDSAE("DSAEV30", 16);
			dsae060 = new FehlerNummerDSAE("DSAE060", 17);
			dsae062 = new FehlerNummerDSAE("DSAE062", 18);
			dsaev35 = new FehlerNummerDSAE("DSAEV35", 19);
			dsaev42 = new FehlerNummerDSAE("DSAEV42", 20);
			dsae070 = new FehlerNummerDSAE("DSAE070", 21);
			dsae072 = new FehlerNummerDSAE("DSAE072", 22);
			dsaev50 = new FehlerNummerDSAE("DSAEV50", 23);
			dsaev52 = new FehlerNummerDSAE("DSAEV52", 24);
			dsae082 = new FehlerNummerDSAE("DSAE082", 25);
			dsae084 = new FehlerNummerDSAE("DSAE084", 26);
			// Ordinals follow this list, not the digits. DSAE089 gets 27 and DSAE086 gets 28, so
			// with ordinal-based compareTo DSAE089 sorts before DSAE086.
			dsae089 = new FehlerNummerDSAE("DSAE089", 27);
			dsae086 = new FehlerNummerDSAE("DSAE086", 28);
			dsae088 = new FehlerNummerDSAE("DSAE088", 29);
			dsae120 = new FehlerNummerDSAE("DSAE120", 30);
			dsae124 = new FehlerNummerDSAE("DSAE124", 31);
			dsae132 = new FehlerNummerDSAE("DSAE132", 32);
			dsae142 = new FehlerNummerDSAE("DSAE142", 33);
			dsaee58 = new FehlerNummerDSAE("DSAEE58", 34);
			dsae157 = new FehlerNummerDSAE("DSAE157", 35);
			dsae158 = new FehlerNummerDSAE("DSAE158", 36);
			dsae159 = new FehlerNummerDSAE("DSAE159", 37);
			dsaev70 = new FehlerNummerDSAE("DSAEV70", 38);
			dsae160 = new FehlerNummerDSAE("DSAE160", 39);
			dsae390 = new FehlerNummerDSAE("DSAE390", 40);
			dsae400 = new FehlerNummerDSAE("DSAE400", 41);
			dsae402 = new FehlerNummerDSAE("DSAE402", 42);
			// DSAE930 gets ordinal 43, between DSAE402 (42) and DSAE406 (44), and DSAE931 gets 47
			// further down. Sorting by ordinal places both in the middle of the list, not at its
			// end.
			dsae930 = new FehlerNummerDSAE("DSAE930", 43);
			dsae406 = new FehlerNummerDSAE("DSAE406", 44);
			dsae410 = new FehlerNummerDSAE("DSAE410", 45);
			dsae412 = new FehlerNummerDSAE("DSAE412", 46);
			dsae931 = new FehlerNummerDSAE("DSAE931", 47);
			dsae416 = new FehlerNummerDSAE("DSAE416", 48);
			dsae420 = new FehlerNummerDSAE("DSAE420", 49);
			// DSAE360, DSAE362 and DSAE365 take ordinals 50 to 52, after DSAE420 at 49, even
			// though their digits are smaller.
			dsae360 = new FehlerNummerDSAE("DSAE360", 50);
			dsae362 = new FehlerNummerDSAE("DSAE362", 51);
			dsae365 = new FehlerNummerDSAE("DSAE365", 52);
			dsae430 = new FehlerNummerDSAE("DSAE430", 53);
			dsae550 = new FehlerNummerDSAE("DSAE550", 54);
			dsae555 = new FehlerNummerDSAE("DSAE555", 55);
			dsae440 = new FehlerNummerDSAE("DSAE440", 56);
			dsae910 = new FehlerNummerDSAE("DSAE910", 57);
			dsae920 = new FehlerNummerDSAE("DSAE920", 58);
			// The array order must match the ordinals above one for one, so that
			// values()[i].ordinal() equals i. For example, values()[57] is DSAE910 and
			// values()[58] is DSAE920, and the array length is 59.
			allValues = new FehlerNummerDSAE[] { dsaev01, dsae004, dsaev05, dsae020, dsaev10, dsae022, dsae030, dsae032, dsaev20, dsae040, dsae042, dsae050, dsae052, dsae054, dsae056, dsae058, dsaev30, dsae060, dsae062, dsaev35, dsaev42, dsae070, dsae072, dsaev50, dsaev52, dsae082, dsae084, dsae089, dsae086, dsae088, dsae120, dsae124, dsae132, dsae142, dsaee58, dsae157, dsae158, dsae159, dsaev70, dsae160, dsae390, dsae400, dsae402, dsae930, dsae406, dsae410, dsae412, dsae931, dsae416, dsae420, dsae360, dsae362, dsae365, dsae430, dsae550, dsae555, dsae440, dsae910, dsae920 };
		}

		// Returns the constant name itself, which is exactly the string passed to the constructor.
		// For example, DSAEV05 gives "DSAEV05" and AKTENZEICHEN_VERURSACHER_UNGUELTIG gives
		// "DSAE160". The result can be fed back into valueOf to get the same instance.
		[LineNumberTable(404)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			return this.name();
		}

		// Interface method that ignores the instance it is called on and delegates to the static
		// valueOf, so any constant can look up any other. DSAE004.getValueOf("DSAE920") returns
		// DSAE920, and unknown or null names fail the same way as in valueOf.
		[LineNumberTable(409)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return FehlerNummerDSAE.valueOf(fehlerNummer);
		}

		// Returns a fresh 59-element array on every call, in ordinal order. Callers that sort or
		// overwrite the result leave allValues and later calls unaffected. The copy holds the same
		// shared instances, not clones.
		[LineNumberTable(1)]
		public static FehlerNummerDSAE[] values()
		{
			FehlerNummerDSAE[] copy = new FehlerNummerDSAE[allValues.Length];
			// The copy starts at index 0 of both arrays and runs for copy.Length elements, which
			// equals allValues.Length, so every constant is copied and none is skipped.
			ByteCodeHelper.arraycopy_fast(allValues, 0, copy, 0, copy.Length);
			return copy;
		}

		// Each property returns the field set by the static constructor, so repeated reads give
		// the same instance and == compares constants. HideFromJava on the getter keeps this
		// accessor out of the Java view, where the field itself is the public member.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV01
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev01;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE004
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae004;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV05
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev05;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE020
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae020;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV10
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev10;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE022
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae022;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE030
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae030;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE032
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae032;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV20
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev20;
			}
		}

		// Same object as VERSIONSNUMMER_NICHT_NUMERISCH, ordinal 9, one below DSAE042.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE040
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae040;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE042
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae042;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE050
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae050;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE052
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae052;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE054
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae054;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE056
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae056;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE058
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae058;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV30
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev30;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE060
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae060;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE062
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae062;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV35
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev35;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV42
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev42;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE070
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae070;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE072
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae072;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV50
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev50;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV52
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev52;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE082
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae082;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE084
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae084;
			}
		}

		// Ordinal 27, one ahead of DSAE086 at 28, although its digits are larger.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE089
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae089;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE086
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae086;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE088
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae088;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE120
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae120;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE124
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae124;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE132
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae132;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE142
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae142;
			}
		}

		// Ordinal 34. Its getNummer result is "DSAEE58", the only shown name with E in that
		// position.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEE58
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaee58;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE157
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae157;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE158
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae158;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE159
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae159;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAEV70
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsaev70;
			}
		}

		// Same object as AKTENZEICHEN_VERURSACHER_UNGUELTIG, ordinal 39, directly after DSAEV70 at
		// 38.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE160
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae160;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE390
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae390;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE400
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae400;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE402
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae402;
			}
		}

		// Ordinal 43, placed between DSAE402 and DSAE406 rather than near DSAE910 and DSAE920.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE930
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae930;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE406
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae406;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE410
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae410;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE412
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae412;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE931
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae931;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE416
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae416;
			}
		}

		// Same object as RESERVE2_UNGUELTIG, ordinal 49. DSAE360, DSAE362 and DSAE365 follow it at
		// 50 to 52.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE420
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae420;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE360
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae360;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE362
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae362;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE365
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae365;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE430
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae430;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE550
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae550;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE555
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae555;
			}
		}

		// Same object as RESERVE4_NICHT_LEER, ordinal 56, coming after DSAE555 at 55 in ordinal
		// order.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE440
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae440;
			}
		}

		// Same object as DSAE_LAENGE, ordinal 57, the second-last entry of values().
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE910
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae910;
			}
		}

		// Last constant, with ordinal 58, the highest ordinal and index values().Length - 1. A new
		// constant added after it would take ordinal 59 and must also be appended to allValues and
		// __Enum.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSAE DSAE920
		{
			[HideFromJava]
			get
			{
				return FehlerNummerDSAE.dsae920;
			}
		}
	}
}
