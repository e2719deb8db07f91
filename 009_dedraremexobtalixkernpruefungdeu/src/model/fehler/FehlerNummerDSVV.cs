/*
 * Defines a closed set of 28 constant objects that implement the FehlerNummer interface. Each
 * constant is a java.lang.Enum instance with a name such as "DSVV010" and an ordinal from 0 to 27.
 * The static constructor creates every instance once and stores each one both in its own field
 * and, in ordinal order, in allValues. The public properties return those fields, values() hands
 * out a copy of the array, and valueOf/getValueOf turn a name string back into the matching
 * instance. Because getNummer returns that same name, getValueOf(x.getNummer()) yields x for every
 * constant, and the nested __Enum repeats the names with matching integer values.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The Signature attribute records the generic form Enum&lt;FehlerNummerDSVV&gt; plus the
	/// FehlerNummer interface, so Java-side code sees a real enum type. The Modifiers attribute
	/// marks the class final and enum, which matches the sealed C# declaration and the private
	/// constructor: no other code can create further constants.
	/// </summary>
	[global::IKVM.Attributes.Signature(@"Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSVV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] {
			"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"})]
	[global::System.Serializable]
	public sealed class FehlerNummerDSVV : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		
		// Ordinal 0. Its name is "DSVVv01", with a lowercase v, and valueOf compares names
		// exactly, so only that spelling finds it; "DSVV001" or "DSVVV01" do not. Like every
		// constant field here, it is assigned only in the static constructor and reached from
		// outside the assembly through the property of the same name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvvv01;
		
		// Ordinal 1, name "DSVV004"; getNummer on this instance returns "DSVV004".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv004;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv010;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv020;
		
		// Ordinal 4, name "DSVV030". Ordinals count up by one per constant, while the digits in
		// the names jump, as from 020 to 030 to 032, so an ordinal can never be worked out from a
		// name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv030;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv032;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv040;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv050;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv052;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv054;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv060;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv062;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv070;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv080;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv090;
		
		// Ordinal 15, name "DSVV100". The declared field order matches the creation order in the
		// static constructor and the member order in __Enum.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv100;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv110;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv120;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv130;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv140;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv150;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv160;
		
		// Ordinal 22, name "DSVV200", directly after DSVV160 at ordinal 21. The gap in the name
		// digits leaves no gap in the ordinals.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv200;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv210;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv220;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv230;
		
		// Ordinal 26, name "DSVV910". Together with DSVV920 at ordinal 27, it closes the sequence.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv910;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV dsvv920;
		
		// Holds all 28 constants in ordinal order, so allValues[i].ordinal() == i; for example,
		// allValues[22] is dsvv200. values() never hands out this array itself, only a copy, so
		// callers cannot reorder or overwrite the shared instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] allValues;
		
		// The body is empty, but a C# class with an explicit static constructor runs that
		// constructor before any static method is first called. Calling this method therefore
		// guarantees that all constant fields and allValues are filled.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}
		
		// Being private, it can only be used by this class's static constructor, which keeps the
		// set of instances fixed at 28. The name and ordinal go to the java.lang.Enum base, which
		// stores them and returns them later from name() and ordinal().
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(12)]
		private FehlerNummerDSVV(global::System.String name, int ordinal) : base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		// Finds the constant whose name equals str exactly, using java.lang.Enum.valueOf. For
		// example, "DSVV050" returns dsvv050 (ordinal 7). A name that matches no constant raises
		// IllegalArgumentException, a null str raises NullPointerException, and case differences
		// such as "dsvv050" do not match.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV valueOf(global::System.String str)
		{
			// ClassLiteral supplies the java.lang.Class object for this type, which Enum.valueOf
			// needs in order to search the names of this enum's constants. The result comes back
			// typed as java.lang.Enum, so it is cast to this class.
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV>.Value, str);
		}
		
		// Runs once, before first use of the type. Each constant is created with its name and an
		// ordinal equal to its position in the sequence, then allValues is assembled from the
		// fields that were just assigned.
		static FehlerNummerDSVV()
		{
			// The second constructor argument is the ordinal. If a constant is inserted or moved,
			// every later ordinal must be shifted so it still matches the constant's index in
			// allValues and its value in __Enum.
			dsvvv01 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVVv01", 0);
			dsvv004 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV004", 1);
			dsvv010 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV010", 2);
			dsvv020 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV020", 3);
			dsvv030 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV030", 4);
			dsvv032 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV032", 5);
			dsvv040 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV040", 6);
			dsvv050 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV050", 7);
			dsvv052 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV052", 8);
			dsvv054 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV054", 9);
			// Ordinal 10, name "DSVV060". Names are written in upper case except for the first
			// constant.
			dsvv060 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV060", 10);
			dsvv062 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV062", 11);
			dsvv070 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV070", 12);
			dsvv080 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV080", 13);
			dsvv090 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV090", 14);
			dsvv100 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV100", 15);
			dsvv110 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV110", 16);
			dsvv120 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV120", 17);
			dsvv130 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV130", 18);
			dsvv140 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV140", 19);
			dsvv150 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV150", 20);
			dsvv160 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV160", 21);
			// Ordinal 22: after DSVV160 at 21, the ordinals keep counting by one even though the
			// name digits jump to 200.
			dsvv200 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV200", 22);
			dsvv210 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV210", 23);
			dsvv220 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV220", 24);
			dsvv230 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV230", 25);
			dsvv910 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV910", 26);
			// Last constant, ordinal 27. With 28 constants, the ordinals run from 0 to 27 and
			// allValues.Length is 28.
			dsvv920 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV("DSVV920", 27);
			// This step must come after all field assignments: if it ran earlier, the array would
			// capture fields that are still null. Its element order repeats the ordinal order
			// exactly.
			allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] {
					dsvvv01,
					dsvv004,
					dsvv010,
					dsvv020,
					dsvv030,
					dsvv032,
					dsvv040,
					dsvv050,
					dsvv052,
					dsvv054,
					dsvv060,
					dsvv062,
					dsvv070,
					dsvv080,
					dsvv090,
					dsvv100,
					dsvv110,
					dsvv120,
					dsvv130,
					dsvv140,
					dsvv150,
					dsvv160,
					dsvv200,
					dsvv210,
					dsvv220,
					dsvv230,
					dsvv910,
					dsvv920};
		}
		
		// Returns the constant's name, not its ordinal. For example, dsvv910.getNummer() is
		// "DSVV910", not "26". That string is exactly what valueOf and getValueOf accept, so the
		// pair converts a constant to text and back.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(139)]
		public global::System.String getNummer()
		{
			// name() returns the string passed to the base constructor in the static constructor,
			// here with no change in case or format.
			return base.name();
		}
		
		// An instance form of valueOf, which lets code that holds only a FehlerNummer reference
		// look up another constant of the same type. The receiver is ignored:
		// DSVV004.getValueOf("DSVV920") returns dsvv920. Unknown or null names fail exactly as in
		// valueOf.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(144)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(global::System.String fehlerNummer)
		{
			// Calls the static valueOf, so an unmatched name throws and no null is returned.
			return valueOf(fehlerNummer);
		}
		
		// Returns all constants in ordinal order as a new array on each call. Index 0 is DSVVv01
		// and index 27 is DSVV920.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] values()
		{
			// A fresh array of the same length, 28, so a caller that changes the result leaves
			// allValues and later calls unaffected.
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV[allValues.Length];
			// Copies element references, not the constants themselves. The copy holds the same 28
			// shared instances, so == comparisons against the properties still hold.
			global::System.Array.Copy(allValues, copy, allValues.Length);
			return copy;
		}
		
		// Each of these static properties returns the instance created for it in the static
		// constructor. For example, DSVVv01 returns the ordinal-0 constant whose name is
		// "DSVVv01". Every property follows this pattern, so repeated reads always give the same
		// object.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVVv01
		{
			// HideFromJava keeps this getter out of the Java-side view of the class, where the
			// constant is reached as the static field instead. .NET callers use the property.
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvvv01;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV004
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv004;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV010
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv010;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV020
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv020;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV030
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv030;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV032
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv032;
			}
		}
		
		// Returns dsvv040, ordinal 6, name "DSVV040".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV040
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv040;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV050
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv050;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV052
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv052;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV054
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv054;
			}
		}
		
		// Returns dsvv060, ordinal 10. Its name is "DSVV060", the exact string that valueOf needs
		// in order to return this same instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV060
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv060;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV062
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv062;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV070
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv070;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV080
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv080;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV090
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv090;
			}
		}
		
		// Returns dsvv100, ordinal 15, name "DSVV100".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV100
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv100;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV110
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv110;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV120
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv120;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV130
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv130;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV140
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv140;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV150
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv150;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV160
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv160;
			}
		}
		
		// Returns dsvv200, ordinal 22, the first constant after the jump in name digits from 160
		// to 200.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV200
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv200;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV210
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv210;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV220
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv220;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV230
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv230;
			}
		}
		
		// Returns dsvv910, ordinal 26, name "DSVV910".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV910
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv910;
			}
		}
		
		// Returns dsvv920, the last constant, ordinal 27, name "DSVV920".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV DSVV920
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv920;
			}
		}
		
		// A plain .NET enum that lists the same 28 names in the same order. With no explicit
		// values, its members are numbered 0 to 27, so (int)__Enum.DSVV200 is 22, matching
		// dsvv200.ordinal(). Reordering either list without the other would break that match.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			/// <summary>
			/// Value 0, matching the ordinal of dsvvv01. The member keeps the "DSVVv01" spelling so
			/// its name equals the constant's name.
			/// </summary>
			DSVVv01,
			
			DSVV004,
			
			DSVV010,
			
			DSVV020,
			
			DSVV030,
			
			DSVV032,
			
			DSVV040,
			
			DSVV050,
			
			DSVV052,
			
			DSVV054,
			
			DSVV060,
			
			DSVV062,
			
			DSVV070,
			
			DSVV080,
			
			DSVV090,
			
			DSVV100,
			
			DSVV110,
			
			DSVV120,
			
			DSVV130,
			
			DSVV140,
			
			DSVV150,
			
			DSVV160,
			
			/// <summary>
			/// Value 22, matching dsvv200; as with the ordinals, the numbering ignores the jump in
			/// the name digits.
			/// </summary>
			DSVV200,
			
			DSVV210,
			
			DSVV220,
			
			DSVV230,
			
			/// <summary>
			/// Value 26, matching dsvv910.
			/// </summary>
			DSVV910,
			
			/// <summary>
			/// Value 27, the last member, matching dsvv920 and the last index of allValues.
			/// </summary>
			DSVV920
		}
	}
}
