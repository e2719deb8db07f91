/*
 * Defines a fixed set of 32 error-number constants, DBAN001 through DBAN176 with gaps in the
 * numbering, as a Java-style enum type that implements FehlerNummer. The static constructor
 * creates every instance once, in an order that sets each ordinal, and stores them both in the
 * internal fields and in the alleWerte array. Public properties expose each field, and five alias
 * properties return the same instances under other names. valueOf maps an exact constant name back
 * to its instance, and getNummer turns an instance into that name. A nested __Enum repeats the
 * same 32 names with numeric values 0 to 31 in the same order.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The Signature attribute records the type in Java generic form: an Enum parameterised by this
	/// type that also implements FehlerNummer. This matches the base class and interface in the
	/// class declaration below. The Implements and Modifiers attributes repeat that interface and
	/// the public, final and enum flags for the Java-facing description of the type.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBAN;" +
		">;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Implements(new global::System.String[] {
		"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"})]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class FehlerNummerDBAN : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FehlerNummerDBAN PLZ_LEER => DBAN018;
		// Each alias reads through to the canonical property, so PLZ_MEHRFACH_BINDESTRICH and
		// DBAN024 are the same object and compare equal by reference. The alias is not a constant
		// name of its own. getNummer on it returns "DBAN024", and
		// valueOf("PLZ_MEHRFACH_BINDESTRICH") finds no constant and throws.
		public static FehlerNummerDBAN PLZ_MEHRFACH_BINDESTRICH => DBAN024;
		// PLZ_UNGUELTIGER_BEREICH resolves to dban020, which has ordinal 5. It reads through the
		// DBAN020 property, and that first touch of a static member runs the static constructor,
		// so the alias never sees an unset field.
		public static FehlerNummerDBAN PLZ_UNGUELTIGER_BEREICH => DBAN020;
		// PLZ_UNGUELTIGES_FORMAT_AUSLAND maps to DBAN026, ordinal 8, the last constant before the
		// numbering jumps to DBAN118.
		public static FehlerNummerDBAN PLZ_UNGUELTIGES_FORMAT_AUSLAND => DBAN026;
		// PLZ_UNGUELTIGE_ZEICHEN_AUSLAND maps to DBAN022, ordinal 6. A new alias needs only
		// another expression-bodied property like these. It adds no entry to alleWerte, values()
		// or __Enum, so the constant count stays at 32.
		public static FehlerNummerDBAN PLZ_UNGUELTIGE_ZEICHEN_AUSLAND => DBAN022;

		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InitializeClass()
		{
		}

		// Backing field for DBAN001, the constant with ordinal 0. Each of these fields is assigned
		// in the static constructor and nowhere else in this type. They are internal, so code
		// outside this assembly reaches them through the matching public properties.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban001;

		// dban012 is created second, so its ordinal is 1 even though its number skips from 001 to
		// 012.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban012;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban013;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban014;

		// dban018 has ordinal 4. The PLZ_LEER alias also returns this instance, through the
		// DBAN018 property.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban018;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban020;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban022;

		// dban024 has ordinal 7. The PLZ_MEHRFACH_BINDESTRICH alias returns it.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban024;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban026;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban118;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban120;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban121;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban124;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban126;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban128;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban130;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban132;

		// dban140 has ordinal 17. Comparisons between constants follow these positions, not the
		// numbers in the names.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban140;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban144;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban150;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban151;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban154;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban156;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban158;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban160;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban162;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban164;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban166;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban168;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban170;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban174;

		// Last constant, ordinal 31. alleWerte and __Enum both end on it.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN dban176;

		// Holds all constants in creation order, so the index equals the ordinal: alleWerte[4] is
		// dban018, whose ordinal is 4. It is private and handed out only as a copy by values(), so
		// callers cannot reorder or overwrite the shared array.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN[] alleWerte;

		// Private, so the static constructor is the only place that creates instances. The name d
		// becomes what name() and getNummer return and what valueOf matches against. i becomes the
		// ordinal, which the base Enum uses for ordering and comparison.
		[global::IKVM.Attributes.LineNumberTable(8)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private FehlerNummerDBAN(global::System.String d, int i) : base(d, i)
		{
			global::System.GC.KeepAlive(this);
		}

		// Resolves a constant from its exact name through java.lang.Enum.valueOf, using this
		// type's class literal. The match is case-sensitive on the declared name. "DBAN018" gives
		// dban018, while "dban018" or an alias name such as "PLZ_LEER" throws an
		// IllegalArgumentException instead of returning null.
		[global::IKVM.Attributes.LineNumberTable(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN valueOf(global::System.String str)
		{
			// The cast is needed because the base lookup is typed as a plain Enum. The class
			// literal limits the search to this type's constants, so a found value always has this
			// type.
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN>.Value, str);
		}

		// Runs once, before any static member is used, and builds every constant. The ordinal
		// arguments must follow the creation order with no gaps. That way the index in alleWerte,
		// the ordinal and the value of the matching __Enum member all line up.
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 156, 240, 69, 240, 70, 240, 74, 240, 69, 240, 
			69, 240, 69, 208, 240, 69, 240, 69, 209, 209, 209, 
			241, 69, 209, 209, 241, 69, 241, 69, 241, 69, 209, 
			241, 71, 241, 69, 241, 70, 241, 69, 241, 69, 241, 
			70, 241, 69, 209, 241, 69, 209, 241, 69, 241, 69, 
			241, 159, 94 })]
		static FehlerNummerDBAN()
		{
			// The first constant gets ordinal 0. The string is the exact text that valueOf will
			// look for later.
			dban001 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN001", 0);
			dban012 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN012", 1);
			dban013 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN013", 2);
			dban014 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN014", 3);
			// Worked case: DBAN018 is the fifth call, so its ordinal is 4, alleWerte[4] holds it,
			// and __Enum.DBAN018 has the value 4.
			dban018 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN018", 4);
			dban020 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN020", 5);
			dban022 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN022", 6);
			dban024 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN024", 7);
			dban026 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN026", 8);
			// The ordinal here is 9, not 118. Ordinals only count positions, and the number inside
			// the name plays no part in them.
			dban118 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN118", 9);
			dban120 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN120", 10);
			dban121 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN121", 11);
			dban124 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN124", 12);
			dban126 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN126", 13);
			dban128 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN128", 14);
			dban130 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN130", 15);
			dban132 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN132", 16);
			dban140 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN140", 17);
			dban144 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN144", 18);
			dban150 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN150", 19);
			dban151 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN151", 20);
			dban154 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN154", 21);
			dban156 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN156", 22);
			dban158 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN158", 23);
			// dban160 is the twenty-fifth constant, so its ordinal is 24.
			dban160 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN160", 24);
			dban162 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN162", 25);
			dban164 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN164", 26);
			dban166 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN166", 27);
			dban168 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN168", 28);
			dban170 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN170", 29);
			dban174 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN174", 30);
			// Last creation, ordinal 31, which gives 32 constants. A new constant needs the next
			// ordinal here, plus a field, a property, an alleWerte entry and an __Enum member, all
			// in the same position.
			dban176 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN("DBAN176", 31);
			// The array is built only after every field above is set, so it holds no null entry.
			// Its order repeats the creation order exactly.
			alleWerte = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN[] {
				dban001, 
				dban012, 
				dban013, 
				dban014, 
				dban018, 
				dban020, 
				dban022, 
				dban024, 
				dban026, 
				dban118, 
				dban120, 
				dban121, 
				dban124, 
				dban126, 
				dban128, 
				dban130, 
				dban132, 
				dban140, 
				dban144, 
				dban150, 
				dban151, 
				dban154, 
				dban156, 
				dban158, 
				dban160, 
				dban162, 
				dban164, 
				dban166, 
				dban168, 
				dban170, 
				dban174, 
				dban176
			};
		}

		// Returns the constant's name as given to the constructor, such as "DBAN020" for dban020.
		// Aliases give no name of their own, so PLZ_UNGUELTIGER_BEREICH.getNummer() also returns
		// "DBAN020".
		[global::IKVM.Attributes.LineNumberTable(174)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::System.String getNummer()
		{
			// name() is final in Java's Enum, so the result is always the constructor string,
			// whatever toString might return.
			return this.name();
		}

		// Instance counterpart of valueOf for the FehlerNummer interface. Code holding any
		// FehlerNummer can turn a string into a constant of the same concrete type without naming
		// this class. The receiver's own value is not used, so DBAN001.getValueOf("DBAN176")
		// returns dban176.
		[global::IKVM.Attributes.LineNumberTable(179)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(global::System.String fehlerNummer)
		{
			// The round trip holds for every constant: x.getValueOf(x.getNummer()) returns x
			// itself. An unknown name or an alias name fails exactly as it does in valueOf.
			return de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.valueOf(fehlerNummer);
		}

		// Returns all 32 constants in ordinal order, from dban001 to dban176.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN[] values()
		{
			// Clone gives each caller a new array, so writing to it leaves alleWerte unchanged.
			// The copy is shallow and holds the same instances, so reference comparison with the
			// properties still works.
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN[])global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.alleWerte.Clone();
		}

		// Public read access to dban001. These properties are how code outside the assembly
		// reaches the constants, since the backing fields are internal. Each getter returns the
		// stored instance, so repeated reads give the same object.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN001
		{
			// HideFromJava marks this getter as outside the Java-facing view. There, the Modifiers
			// attribute above describes the constant as a public static final enum member.
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Reading this property, like any static member, first runs the static
				// constructor. The field is therefore already set when it is returned.
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban001;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN012
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban012;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN013
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban013;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN014
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban014;
			}
		}

		// PLZ_LEER also resolves through this getter, so both names return dban018.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN018
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban018;
			}
		}

		// PLZ_UNGUELTIGER_BEREICH reads through this getter. A change here changes what both names
		// return.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN020
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban020;
			}
		}

		// PLZ_UNGUELTIGE_ZEICHEN_AUSLAND reads through this getter, so it yields dban022, ordinal
		// 6.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN022
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban022;
			}
		}

		// PLZ_MEHRFACH_BINDESTRICH reads through this getter, so it yields dban024, ordinal 7.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN024
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban024;
			}
		}

		// PLZ_UNGUELTIGES_FORMAT_AUSLAND reads through this getter, so it yields dban026, ordinal
		// 8.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN026
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban026;
			}
		}

		// DBAN118 returns the constant with ordinal 9, the first after the jump in numbering.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN118
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban118;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN120
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban120;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN121
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban121;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN124
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban124;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN126
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban126;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN128
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban128;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN130
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban130;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN132
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban132;
			}
		}

		// DBAN140 returns the constant with ordinal 17. It sorts after DBAN132 and before DBAN144
		// by ordinal, which here also matches the numeric order of the names.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN140
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban140;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN144
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban144;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN150
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban150;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN151
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban151;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN154
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban154;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN156
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban156;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN158
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban158;
			}
		}

		// DBAN160 returns the constant with ordinal 24.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN160
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban160;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN162
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban162;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN164
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban164;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN166
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban166;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN168
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban168;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN170
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban170;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN174
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban174;
			}
		}

		// DBAN176 returns the last constant, ordinal 31, which is also the last entry of values().
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN DBAN176
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN.dban176;
			}
		}

		// A plain .NET enum with the same names in the same order, so each member's implicit value
		// equals the ordinal of its constant: __Enum.DBAN001 is 0 and __Enum.DBAN176 is 31.
		// Nothing in this type converts between the two, so both lists must be edited together to
		// stay in step.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Implicit value 0, matching dban001's ordinal.
			/// </summary>
			DBAN001,
			DBAN012,
			DBAN013,
			DBAN014,
			DBAN018,
			DBAN020,
			DBAN022,
			DBAN024,
			DBAN026,
			/// <summary>
			/// Value 9, the same as dban118's ordinal. The members carry no explicit numbers, so
			/// inserting a name earlier would shift every value after it.
			/// </summary>
			DBAN118,
			DBAN120,
			DBAN121,
			DBAN124,
			DBAN126,
			DBAN128,
			DBAN130,
			DBAN132,
			DBAN140,
			DBAN144,
			DBAN150,
			DBAN151,
			DBAN154,
			DBAN156,
			DBAN158,
			DBAN160,
			DBAN162,
			DBAN164,
			DBAN166,
			DBAN168,
			DBAN170,
			DBAN174,
			/// <summary>
			/// Value 31. The trailing comma is allowed by C# and does not add a member.
			/// </summary>
			DBAN176,
		}
	}
}
