/*
 * Defines a fixed set of three error-number constants as an enum built on java.lang.Enum and run
 * through the IKVM runtime, and implements the FehlerNummer interface. The static constructor
 * creates each instance once, giving it a name and an ordinal, and stores them in allValues in
 * that order. Callers reach a constant through the upper-case properties. getNummer turns a
 * constant back into its text. valueOf and getValueOf turn text into a constant by matching the
 * constant name exactly.
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The constructor is private and is called only from the static constructor, three times, so
	/// each constant exists as a single instance and constants can be compared by reference.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBEU;" +
		">;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Implements(new string[] {
		@"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"})]
	[global::System.Serializable]
	public sealed class FehlerNummerDBEU : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		
		// Runs once, before the type is first used. Ordinals 0, 1 and 2 follow creation order, and
		// allValues lists the constants in the same order, so values()[i].ordinal() equals i; for
		// example, values()[1] is DBEU010 with ordinal 1. A new constant needs the next ordinal
		// here, an entry in allValues, a field, a property and an __Enum member.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 208, 240, 69, 240, 50 })]
		static FehlerNummerDBEU() {
			dbeu001 = new FehlerNummerDBEU("DBEU001", 0);
			dbeu010 = new FehlerNummerDBEU("DBEU010", 1);
			dbeu012 = new FehlerNummerDBEU("DBEU012", 2);
			allValues = new FehlerNummerDBEU[] {dbeu001, dbeu010, dbeu012};
		}
		
		// The method has no body. Calling any static member makes the static constructor run
		// first, so a call here guarantees the constants exist. NoInlining keeps the call in
		// place.
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized() {
		}
		
		// Hands the name and ordinal to java.lang.Enum, which keeps them for name() and ordinal().
		// GC.KeepAlive(this) only keeps the new instance reachable until the end of the
		// constructor.
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private FehlerNummerDBEU(string d, int i) : 
				base(d, i)
		{
			global::System.GC.KeepAlive(this);
		}
		
		// Finds a constant by its exact, case-sensitive name through java.lang.Enum.valueOf.
		// "DBEU010" returns dbeu010, while "dbeu010" or "DBEU011" throw IllegalArgumentException
		// and null throws NullPointerException. The cast is needed because the base call returns a
		// plain Enum.
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU valueOf(string str) {
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU) (object) global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU>.Value, str);
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU DBEU001 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbeu001;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU DBEU010 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbeu010;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU DBEU012 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbeu012;
			}
		}
		
		// Master list in ordinal order. It is never handed out directly; values() copies it.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU[] allValues;
		
		// Returns the constant's name, for example "DBEU012" for DBEU012. That is the text valueOf
		// accepts, so valueOf(x.getNummer()) gives back x itself.
		[global::IKVM.Attributes.LineNumberTable(26)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string getNummer() {
			return base.name();
		}
		
		// Ignores this instance and calls the static valueOf, so any constant reached through the
		// FehlerNummer interface can look up any other constant of this set. It throws the same
		// exceptions as valueOf.
		[global::IKVM.Attributes.LineNumberTable(31)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer) {
			return de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU.valueOf(fehlerNummer);
		}
		
		// Returns a new array of length 3 on every call, so a caller that overwrites entries
		// cannot change allValues or later results.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU[] values() {
			de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU[] source = allValues;
			int length = source.Length;
			de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU[] copy = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU[length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
			return copy;
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU dbeu001;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU dbeu010;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU dbeu012;
		
		// .NET enum mirror. Its implicit values 0, 1 and 2 equal the ordinals set in the static
		// constructor; for example, __Enum.DBEU012 is 2. Its member order must stay in step with
		// the constants.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			DBEU001,
			
			DBEU010,
			
			DBEU012,
		}
	}
}
#pragma warning restore 1591
