/*
 * Defines nineteen fixed error numbers, DBVR001 through DBVR088, as constants of a sealed class
 * built on java.lang.Enum that implements the FehlerNummer interface. The static constructor
 * creates each constant with its name and a consecutive ordinal from 0 to 18, then collects them
 * in the same order into allValues, which values() returns as a copy. valueOf turns text into a
 * constant, or getValueOf does so through the interface. getNummer turns a constant back into
 * text, so the name string is the key in both directions. Static properties give .NET callers the
 * constants, and the nested __Enum repeats the ordinals as integer values.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBVR;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::System.Serializable]
	public sealed class FehlerNummerDBVR : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// First constant, DBVR001, with ordinal 0 and index 0 in allValues; like every constant
		// field here, it is written once, in the static constructor.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr001;

		// DBVR010 has ordinal 1: the digits in a name are only part of the text, so ordinal()
		// gives 1 here, not 10.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr010;

		// DBVR012 with ordinal 2; valueOf("DBVR012") returns this same instance rather than a new
		// object.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr012;

		// DBVR014 with ordinal 3, reached by .NET code through the DBVR014 property.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr014;

		// DBVR015 with ordinal 4; it sits between DBVR014 and DBVR016 both in the field order and
		// in allValues.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr015;

		// DBVR016 with ordinal 5, the sixth entry of the array returned by values().
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr016;

		// DBVR020 with ordinal 6; compareTo from java.lang.Enum compares ordinals, so DBVR016 (5)
		// is less than this constant and DBVR022 (7) is greater.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr020;

		// DBVR022 with ordinal 7; getNummer on it returns the text "DBVR022".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr022;

		// DBVR024 with ordinal 8, matching __Enum.DBVR024 = 8.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr024;

		// DBVR025 with ordinal 9, the tenth constant created.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr025;

		// DBVR030 with ordinal 10, the first constant whose ordinal has two digits.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr030;

		// DBVR032 with ordinal 11; a name in between, such as "DBVR031", has no constant, so
		// valueOf throws for it.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr032;

		// DBVR034 with ordinal 12; after it the names jump to the 080 range, while the ordinals
		// simply continue at 13.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr034;

		// DBVR080 with ordinal 13, the first constant of the 080 group.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr080;

		// DBVR082 with ordinal 14; its index in allValues is also 14, as for every constant in
		// this class.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr082;

		// DBVR083 with ordinal 15; lookup is exact, so "dbvr083" or "DBVR083 " with a trailing
		// space does not resolve to it.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr083;

		// DBVR084 with ordinal 16; getValueOf("DBVR084") called on any constant of this class
		// returns this one.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr084;

		// DBVR086 with ordinal 17, second to last in allValues.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr086;

		// DBVR088 is the last constant, with ordinal 18, which is why values() returns an array of
		// length 19.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR dbvr088;

		// Holds the nineteen constants in ordinal order; it is private, so callers see it only
		// through the copies made by values().
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR[] allValues;

		// Calling this static method, whose body is empty, makes the static constructor run first,
		// so all nineteen fields are set once it returns.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		// The only constructor and private, so the nineteen instances made in the static
		// constructor are the complete set; name and ordinal go to java.lang.Enum and come back
		// through name() and ordinal().
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private FehlerNummerDBVR(string name, int ordinal) : base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		// Finds a constant by exact name with java.lang.Enum.valueOf: "DBVR080" yields dbvr080, an
		// unknown name such as "DBVR081" throws IllegalArgumentException, and null throws
		// NullPointerException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR>.Value, str);
		}

		// Runs once, before the class is first used; it creates the constants in order and only
		// then builds allValues.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 240, 69, 240, 69, 240, 
			72, 240, 70, 240, 70, 240, 71, 240, 73, 240, 73, 240, 71, 241, 70, 241, 71, 241, 71, 241, 
			70, 241, 73, 241, 73, 241, 72, 241, 77, 241, 80, 241, 159, 108 })]
		static FehlerNummerDBVR()
		{
			// The ordinals run from 0 to 18 without gaps and follow the order of these statements,
			// which is also the order of allValues.
			dbvr001 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR001", 0);
			dbvr010 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR010", 1);
			dbvr012 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR012", 2);
			dbvr014 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR014", 3);
			dbvr015 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR015", 4);
			dbvr016 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR016", 5);
			dbvr020 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR020", 6);
			dbvr022 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR022", 7);
			dbvr024 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR024", 8);
			dbvr025 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR025", 9);
			dbvr030 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR030", 10);
			dbvr032 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR032", 11);
			dbvr034 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR034", 12);
			dbvr080 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR080", 13);
			dbvr082 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR082", 14);
			dbvr083 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR083", 15);
			dbvr084 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR084", 16);
			dbvr086 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR086", 17);
			dbvr088 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR("DBVR088", 18);
			// Filled after the last constant exists; placed before any of the assignments above,
			// it would capture null for each constant not yet created.
			allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR[] { dbvr001, dbvr010, dbvr012, dbvr014, dbvr015, dbvr016, dbvr020, dbvr022, dbvr024, dbvr025, dbvr030, dbvr032, dbvr034, dbvr080, dbvr082, dbvr083, dbvr084, dbvr086, dbvr088 };
		}

		// Returns name(), that is, the first constructor argument, e.g. "DBVR030" for dbvr030;
		// passing that string back into valueOf yields the same instance.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(160)]
		public string getNummer()
		{
			return this.name();
		}

		// Instance form of the name lookup that does not use this, so
		// dbvr001.getValueOf("DBVR088") returns dbvr088; callers that only know a FehlerNummer can
		// resolve DBVR names this way, with the same exceptions as valueOf.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(165)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.valueOf(fehlerNummer);
		}

		// Returns allValues.Clone(), a new 19-element array on each call; writing into it leaves
		// allValues untouched, though the elements are the shared constants.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR[] values()
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR[])global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.allValues.Clone();
		}

		// Static read-only properties like this one expose the internal fields to .NET code; each
		// getter is marked HideFromJava and returns the existing field without creating anything.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR001
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr001;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR010
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr010;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR012
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr012;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR014
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr014;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR015
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr015;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR016
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr016;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR020
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr020;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR022
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr022;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR024
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr024;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR025
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr025;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR030
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr030;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR032
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr032;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR034
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr034;
			}
		}

		// Property for the first constant of the 080 group, whose ordinal is 13.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR080
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr080;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR082
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr082;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR083
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr083;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR084
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr084;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR086
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr086;
			}
		}

		// Property for the last constant, whose ordinal is 18.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR DBVR088
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR.dbvr088;
			}
		}

		// Plain .NET enum whose integer values equal the ordinals set in the static constructor,
		// so (int)__Enum.DBVR030 is 10, the same as dbvr030.ordinal(); adding or reordering
		// constants requires updating both places to keep them aligned.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			DBVR001 = 0,
			DBVR010 = 1,
			DBVR012 = 2,
			DBVR014 = 3,
			DBVR015 = 4,
			DBVR016 = 5,
			DBVR020 = 6,
			DBVR022 = 7,
			DBVR024 = 8,
			DBVR025 = 9,
			DBVR030 = 10,
			DBVR032 = 11,
			DBVR034 = 12,
			/// <summary>
			/// Value 13 follows DBVR034 = 12 directly, even though the names skip from 034 to 080.
			/// </summary>
			DBVR080 = 13,
			DBVR082 = 14,
			DBVR083 = 15,
			DBVR084 = 16,
			DBVR086 = 17,
			/// <summary>
			/// The highest value, 18, equals the length of allValues minus one.
			/// </summary>
			DBVR088 = 18
		}
	}
}
