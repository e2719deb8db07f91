/*
 * Defines a fixed set of five error numbers, DBSO001 through DBSO024, as instances of a sealed
 * class built on java.lang.Enum that implements the FehlerNummer interface. The static constructor
 * creates every constant with its name and ordinal and then collects them into allValues, which
 * values() hands out as a copy. valueOf turns text into a constant, and getValueOf offers the same
 * lookup through the interface. getNummer turns a constant back into its name, so the name string
 * is the key in both directions. The nested __Enum repeats the ordinals as plain .NET enum values.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBSO;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::System.Serializable]
	public sealed class FehlerNummerDBSO : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// First constant, named DBSO001 with ordinal 0; it is assigned only in the static
		// constructor and read from outside through the DBSO001 property.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO dbso001;

		// Ordinal 1 even though the name ends in 010: ordinals count positions 0 to 4, not the
		// digits in the name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO dbso010;

		// Named DBSO020 with ordinal 2; compareTo from java.lang.Enum orders by ordinal, so it
		// sorts after DBSO010 and before DBSO022.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO dbso020;

		// Named DBSO022 with ordinal 3, the fourth element of allValues.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO dbso022;

		// Last constant, DBSO024 with ordinal 4, the highest ordinal, equal to allValues.Length
		// minus one.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO dbso024;

		// Holds all five constants in ordinal order; it is private, so callers only ever receive
		// copies made by values().
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO[] allValues;

		// The body is empty: calling this static method makes the static constructor run first, so
		// all five constant fields are set once it returns.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		// Private, so the five instances built in the static constructor are the only ones; the
		// name becomes the result of name() and getNummer, and the ordinal is its position.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private FehlerNummerDBSO(string name, int ordinal) : base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		// Looks up a constant by exact, case-sensitive name through java.lang.Enum.valueOf:
		// "DBSO020" gives dbso020, while "dbso020" or an unknown name throws
		// IllegalArgumentException and null throws NullPointerException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO>.Value, str);
		}

		// Creates the constants in declaration order and only then fills allValues.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 240, 69, 240, 69, 240, 
			69, 240, 69, 240, 39 })]
		static FehlerNummerDBSO()
		{
			dbso001 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO("DBSO001", 0);
			dbso010 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO("DBSO010", 1);
			dbso020 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO("DBSO020", 2);
			dbso022 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO("DBSO022", 3);
			dbso024 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO("DBSO024", 4);
			// Built only after all five fields are assigned; placed earlier, the array would hold
			// null for each constant not yet created.
			allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO[] { dbso001, dbso010, dbso020, dbso022, dbso024 };
		}

		// Returns the constant's name, which is the string passed to the constructor; for example,
		// dbso022 yields "DBSO022", and passing that to valueOf gives back the same instance.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(37)]
		public string getNummer()
		{
			return this.name();
		}

		// Does not use this and delegates to the static valueOf, so code holding only a
		// FehlerNummer reference can resolve another DBSO name; unknown names fail the same way.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(42)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO.valueOf(fehlerNummer);
		}

		// Returns a new shallow copy of allValues on each call, so a caller may change the array
		// without affecting later calls, though its elements are the shared constants.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO[] values()
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO[])global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO.allValues.Clone();
		}

		// Read-only access to dbso001 for .NET code; the getter is marked HideFromJava.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO DBSO001
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO.dbso001;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO DBSO010
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO.dbso010;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO DBSO020
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO.dbso020;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO DBSO022
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO.dbso022;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO DBSO024
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO.dbso024;
			}
		}

		// Plain .NET enum whose values match the ordinals given in the static constructor, e.g.
		// DBSO022 = 3; adding or reordering constants requires changing both places to keep them
		// aligned.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			DBSO001 = 0,
			DBSO010 = 1,
			DBSO020 = 2,
			DBSO022 = 3,
			DBSO024 = 4
		}
	}
}
