/*
 * Defines a closed set of thirty error-number constants as a Java-style enum that also implements
 * the FehlerNummer interface. The static initializer creates each constant once, with its name
 * string and ordinal, and then records all of them in the private alleWerte array in ordinal
 * order. valueOf turns a name string back into its constant through java.lang.Enum.valueOf.
 * getValueOf offers the same lookup to code that holds only a FehlerNummer. getNummer reports a
 * constant's name as its number, and the static properties expose the internal fields to .NET
 * callers.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler {
	using System.Runtime.CompilerServices;
	
	using global::IKVM.Attributes;
	using global::ikvm.@internal;
	using global::java.lang;

	/// <summary>
	/// The modifier metadata marks the class as a final enum, so the Java view treats it as one.
	/// The Signature attribute records the generic form, Enum of FehlerNummerDSVV plus the
	/// FehlerNummer interface, which the plain .NET base list does not carry.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSVV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class FehlerNummerDSVV : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer {
		// Each constant field is internal, so outside code reaches it only through the matching
		// static property further down. The field is assigned once in the static initializer.
		// Reassigning it would make the field disagree with the reference held in alleWerte.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvvV01;
		// Ordinal 1. Its name string, and so its getNummer result, is DSVV004.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv004;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv010;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv020;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv024;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv030;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv032;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv034;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv040;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv050;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv052;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv054;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv060;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv062;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv070;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv080;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv090;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv100;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv110;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv120;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv130;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv140;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv150;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv160;
		// Ordinal 24, the first constant after the jump in the name digits from 160 to 200.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv200;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv210;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv220;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv230;
		// Ordinal 28. Together with the next field it closes the list, after the run of constants
		// up to DSVV230.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv910;
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv920;
		// Holds every constant in ordinal order and is filled last in the static initializer. It
		// is never handed out directly, because values() returns a copy, so no caller can replace
		// an entry in it.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] alleWerte;

		// Runs once, before the type is first used, and fixes the whole set of constants. Ordinals
		// passed to the constructor must run from 0 to 29 with no gaps or repeats, because
		// java.lang.Enum relies on them for ordinal() and compareTo.
		[LineNumberTable(new byte[] {
			159, 159, 208, 208, 208, 144, 208, 240, 71, 144, 
			208, 208, 209, 209, 209, 209, 209, 241, 71, 241, 
			71, 209, 209, 209, 209, 209, 209, 209, 209, 209, 
			209, 209, 209, 209, 209, 241, 159, 130
		})]
		static FehlerNummerDSVV()
		{
			// The name string, not the field name, is what name(), getNummer and valueOf see. Here
			// the field dsvvV01 carries the name DSVVv01, with a lowercase v, and valueOf matches
			// only that exact spelling.
			dsvvV01 = new FehlerNummerDSVV("DSVVv01", 0);
			// The remaining names follow DSVV plus three digits. For instance, valueOf("DSVV004")
			// returns this instance, whose ordinal is 1.
			dsvv004 = new FehlerNummerDSVV("DSVV004", 1);
			dsvv010 = new FehlerNummerDSVV("DSVV010", 2);
			dsvv020 = new FehlerNummerDSVV("DSVV020", 3);
			dsvv024 = new FehlerNummerDSVV("DSVV024", 4);
			dsvv030 = new FehlerNummerDSVV("DSVV030", 5);
			dsvv032 = new FehlerNummerDSVV("DSVV032", 6);
			dsvv034 = new FehlerNummerDSVV("DSVV034", 7);
			dsvv040 = new FehlerNummerDSVV("DSVV040", 8);
			dsvv050 = new FehlerNummerDSVV("DSVV050", 9);
			dsvv052 = new FehlerNummerDSVV("DSVV052", 10);
			dsvv054 = new FehlerNummerDSVV("DSVV054", 11);
			dsvv060 = new FehlerNummerDSVV("DSVV060", 12);
			dsvv062 = new FehlerNummerDSVV("DSVV062", 13);
			dsvv070 = new FehlerNummerDSVV("DSVV070", 14);
			dsvv080 = new FehlerNummerDSVV("DSVV080", 15);
			dsvv090 = new FehlerNummerDSVV("DSVV090", 16);
			dsvv100 = new FehlerNummerDSVV("DSVV100", 17);
			dsvv110 = new FehlerNummerDSVV("DSVV110", 18);
			dsvv120 = new FehlerNummerDSVV("DSVV120", 19);
			dsvv130 = new FehlerNummerDSVV("DSVV130", 20);
			dsvv140 = new FehlerNummerDSVV("DSVV140", 21);
			dsvv150 = new FehlerNummerDSVV("DSVV150", 22);
			dsvv160 = new FehlerNummerDSVV("DSVV160", 23);
			// Ordinals stay consecutive even where the digits in the names jump: DSVV160 sits at
			// ordinal 23 and DSVV200 at ordinal 24. Ordinal order therefore follows name order,
			// but an ordinal says nothing about the digits.
			dsvv200 = new FehlerNummerDSVV("DSVV200", 24);
			dsvv210 = new FehlerNummerDSVV("DSVV210", 25);
			dsvv220 = new FehlerNummerDSVV("DSVV220", 26);
			dsvv230 = new FehlerNummerDSVV("DSVV230", 27);
			// The last two constants take ordinals 28 and 29. A constant appended after them would
			// take ordinal 30 and would also need its own entry at the end of alleWerte.
			dsvv910 = new FehlerNummerDSVV("DSVV910", 28);
			dsvv920 = new FehlerNummerDSVV("DSVV920", 29);
			// Built only after all thirty fields are assigned. Moving this ahead of any
			// constructor call would store a null in that slot. Array position must equal ordinal,
			// so that values()[i].ordinal() is i for every i from 0 to 29.
			alleWerte = new FehlerNummerDSVV[] {
				dsvvV01, dsvv004, dsvv010, dsvv020, dsvv024, dsvv030, dsvv032, dsvv034, dsvv040, dsvv050,
				dsvv052, dsvv054, dsvv060, dsvv062, dsvv070, dsvv080, dsvv090, dsvv100, dsvv110, dsvv120,
				dsvv130, dsvv140, dsvv150, dsvv160, dsvv200, dsvv210, dsvv220, dsvv230, dsvv910, dsvv920
			};
		}

		// Being private, the constructor allows no instance beyond the thirty built in the static
		// initializer. The name and ordinal go to java.lang.Enum, which keeps them for name(),
		// ordinal() and toString().
		[LineNumberTable(12)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FehlerNummerDSVV(string d, int i) : base(d, i) {
			global::System.GC.KeepAlive(this);
		}

		// Resolves a name string to its constant through java.lang.Enum.valueOf, using this
		// class's class literal. The match is exact and case-sensitive. "DSVV030" yields the
		// constant with ordinal 5, while "dsvv030" or an unknown name throws
		// IllegalArgumentException, and a null name throws NullPointerException.
		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV valueOf(string str)
		{
			// The cast narrows the base Enum result back to this type. The lookup uses this
			// class's own literal, so any value it returns is one of the thirty constants.
			return (de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV)Enum.valueOf(ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV>.Value, str);
		}

		// Returns a fresh array of all thirty constants in ordinal order on every call. A caller
		// may sort or overwrite the result without touching alleWerte or affecting later calls;
		// the cost is one allocation of thirty references per call.
		[LineNumberTable(1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] values() {
			de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] array = alleWerte;
			de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] kopie = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[array.Length];
			global::System.Array.Copy(array, kopie, array.Length);
			return kopie;
		}

		// Implements FehlerNummer by reporting the constant's enum name as its number. The
		// constant at ordinal 2 yields "DSVV010", and changing a name string in the static
		// initializer changes what this returns.
		[LineNumberTable(143)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getNummer() {
			return this.name();
		}

		// Instance-level route to valueOf for callers that hold only a FehlerNummer and must turn
		// a number string back into a constant of this enum. The receiver plays no part, so every
		// constant gives the same result, and the same exceptions propagate for unknown or null
		// input. Passing in getNummer() of a constant returns that same constant, so the two
		// methods round-trip.
		[LineNumberTable(148)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer) {
			return de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV.valueOf(fehlerNummer);
		}

		// These read-only properties give .NET callers access to the internal constant fields.
		// HideFromJava keeps the getters out of the Java view, which uses the public static final
		// fields from the modifier metadata instead. Each getter returns the same shared instance
		// every time, so == comparison identifies a constant. This one yields ordinal 28, named
		// DSVV910.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV910 {
			[HideFromJava]
			get {
				return dsvv910;
			}
		}

		// Yields the instance at ordinal 1, named DSVV004.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV004 {
			[HideFromJava]
			get {
				return dsvv004;
			}
		}

		// Yields ordinal 3, whose getNummer result is "DSVV020".
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV020 {
			[HideFromJava]
			get {
				return dsvv020;
			}
		}

		// Yields the constant at ordinal 14, named DSVV070.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV070 {
			[HideFromJava]
			get {
				return dsvv070;
			}
		}

		// Yields ordinal 10, DSVV052, which sits between DSVV050 and DSVV054 in ordinal order.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV052 {
			[HideFromJava]
			get {
				return dsvv052;
			}
		}

		// Yields ordinal 13, DSVV062.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV062 {
			[HideFromJava]
			get {
				return dsvv062;
			}
		}

		// Yields ordinal 11, named DSVV054.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV054 {
			[HideFromJava]
			get {
				return dsvv054;
			}
		}

		// Yields ordinal 23, DSVV160, the last constant before the digits jump to 200.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV160 {
			[HideFromJava]
			get {
				return dsvv160;
			}
		}

		// Yields ordinal 20, whose name is DSVV130.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV130 {
			[HideFromJava]
			get {
				return dsvv130;
			}
		}

		// Yields ordinal 12, DSVV060.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV060 {
			[HideFromJava]
			get {
				return dsvv060;
			}
		}

		// Yields ordinal 8, named DSVV040.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV040 {
			[HideFromJava]
			get {
				return dsvv040;
			}
		}

		// Yields ordinal 2, DSVV010, the first constant whose name has the DSVV-plus-digits form
		// with a nonzero value.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV010 {
			[HideFromJava]
			get {
				return dsvv010;
			}
		}

		// Yields ordinal 16, whose getNummer result is "DSVV090".
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV090 {
			[HideFromJava]
			get {
				return dsvv090;
			}
		}

		// Yields ordinal 7, DSVV034.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV034 {
			[HideFromJava]
			get {
				return dsvv034;
			}
		}

		// Yields ordinal 17, named DSVV100.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV100 {
			[HideFromJava]
			get {
				return dsvv100;
			}
		}

		// Yields ordinal 0. The property name DSVVv01 matches the name string rather than the
		// field name dsvvV01, so the spelling a .NET caller writes here is also the one valueOf
		// accepts.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVVv01 {
			[HideFromJava]
			get {
				return dsvvV01;
			}
		}

		// Yields ordinal 15, DSVV080.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV080 {
			[HideFromJava]
			get {
				return dsvv080;
			}
		}

		// Yields ordinal 18, named DSVV110.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV110 {
			[HideFromJava]
			get {
				return dsvv110;
			}
		}

		// Yields ordinal 6, DSVV032.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV032 {
			[HideFromJava]
			get {
				return dsvv032;
			}
		}

		// Yields ordinal 19, whose getNummer result is "DSVV120".
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV120 {
			[HideFromJava]
			get {
				return dsvv120;
			}
		}

		// Yields ordinal 5, DSVV030, the constant returned by valueOf("DSVV030").
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV030 {
			[HideFromJava]
			get {
				return dsvv030;
			}
		}

		// Yields ordinal 9, named DSVV050.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV050 {
			[HideFromJava]
			get {
				return dsvv050;
			}
		}

		// Yields ordinal 29, DSVV920, the highest ordinal and the last slot of alleWerte.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV920 {
			[HideFromJava]
			get {
				return dsvv920;
			}
		}

		// Yields ordinal 4, DSVV024.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV024 {
			[HideFromJava]
			get {
				return dsvv024;
			}
		}

		// Yields ordinal 24, named DSVV200.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV200 {
			[HideFromJava]
			get {
				return dsvv200;
			}
		}

		// Yields ordinal 22, DSVV150.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV150 {
			[HideFromJava]
			get {
				return dsvv150;
			}
		}

		// Yields ordinal 25, whose getNummer result is "DSVV210".
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV210 {
			[HideFromJava]
			get {
				return dsvv210;
			}
		}

		// Yields ordinal 21, DSVV140.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV140 {
			[HideFromJava]
			get {
				return dsvv140;
			}
		}

		// Yields ordinal 26, named DSVV220.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV220 {
			[HideFromJava]
			get {
				return dsvv220;
			}
		}

		// Yields ordinal 27, DSVV230, the last constant before the two in the 900 range.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV230 {
			[HideFromJava]
			get {
				return dsvv230;
			}
		}
	}
}
