/*
 * Defines a fixed set of 28 error-number constants as an enum built on java.lang.Enum and run
 * through the IKVM runtime, and implements the FehlerNummer interface. The static constructor
 * creates each instance once with a name and an ordinal from 0 to 27, then stores them in
 * allValues in the same order. The upper-case properties return the stored instances. getNummer
 * yields a constant's name, and valueOf or getValueOf map an exact name back to its instance.
 * values() hands out copies of allValues, and the nested __Enum repeats the set as plain .NET enum
 * values in the same order.
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The constructor is private and is called only from the static constructor, 28 times, so each
	/// error number exists as a single instance and reference comparison between constants works.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;Lde/dr" +
		"v/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Implements(new string[] {
		@"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"})]
	[global::System.Serializable]
	public sealed class FehlerNummerDBUV : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		
		// Runs once, before the type is first used. Each ordinal is the constant's position, not
		// the digits in its name: DBUV020 gets ordinal 1, and DBUVW01 gets 27. allValues repeats
		// the same order, so values()[i].ordinal() equals i. A new constant needs the next free
		// ordinal here, a matching entry in allValues, a field, a property and an __Enum member at
		// the same position.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 240, 69, 240, 69, 240, 69, 240, 71, 240, 71, 240, 71, 240, 72, 240, 71, 240, 72, 241, 73, 241, 72, 241, 77, 241, 71, 241, 72, 241, 70, 241, 82, 241, 74, 241, 75, 241, 71, 241, 71, 241, 69, 241, 70, 241, 71, 241, 72, 241, 72, 241, 69, 241, 71, 241, 159, 42 })]
		static FehlerNummerDBUV() {
			dbuv001 = new FehlerNummerDBUV("DBUV001", 0);
			dbuv020 = new FehlerNummerDBUV("DBUV020", 1);
			dbuv022 = new FehlerNummerDBUV("DBUV022", 2);
			dbuv040 = new FehlerNummerDBUV("DBUV040", 3);
			dbuv080 = new FehlerNummerDBUV("DBUV080", 4);
			dbuv082 = new FehlerNummerDBUV("DBUV082", 5);
			dbuv100 = new FehlerNummerDBUV("DBUV100", 6);
			dbuv102 = new FehlerNummerDBUV("DBUV102", 7);
			dbuv103 = new FehlerNummerDBUV("DBUV103", 8);
			dbuv104 = new FehlerNummerDBUV("DBUV104", 9);
			dbuv105 = new FehlerNummerDBUV("DBUV105", 10);
			dbuv106 = new FehlerNummerDBUV("DBUV106", 11);
			dbuv120 = new FehlerNummerDBUV("DBUV120", 12);
			dbuv122 = new FehlerNummerDBUV("DBUV122", 13);
			dbuv124 = new FehlerNummerDBUV("DBUV124", 14);
			dbuv140 = new FehlerNummerDBUV("DBUV140", 15);
			dbuv142 = new FehlerNummerDBUV("DBUV142", 16);
			dbuv144 = new FehlerNummerDBUV("DBUV144", 17);
			dbuv146 = new FehlerNummerDBUV("DBUV146", 18);
			dbuv160 = new FehlerNummerDBUV("DBUV160", 19);
			dbuv161 = new FehlerNummerDBUV("DBUV161", 20);
			dbuv180 = new FehlerNummerDBUV("DBUV180", 21);
			dbuv182 = new FehlerNummerDBUV("DBUV182", 22);
			dbuv183 = new FehlerNummerDBUV("DBUV183", 23);
			dbuv184 = new FehlerNummerDBUV("DBUV184", 24);
			dbuv185 = new FehlerNummerDBUV("DBUV185", 25);
			dbuv195 = new FehlerNummerDBUV("DBUV195", 26);
			dbuvw01 = new FehlerNummerDBUV("DBUVW01", 27);
			allValues = new FehlerNummerDBUV[] {dbuv001, dbuv020, dbuv022, dbuv040, dbuv080, dbuv082, dbuv100, dbuv102, dbuv103, dbuv104, dbuv105, dbuv106, dbuv120, dbuv122, dbuv124, dbuv140, dbuv142, dbuv144, dbuv146, dbuv160, dbuv161, dbuv180, dbuv182, dbuv183, dbuv184, dbuv185, dbuv195, dbuvw01};
		}
		
		// The method has no body. Calling any static member makes the static constructor run
		// first, so this call guarantees that all 28 constants exist. NoInlining keeps the call in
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
		private FehlerNummerDBUV(string d, int i) : 
				base(d, i)
		{
			global::System.GC.KeepAlive(this);
		}
		
		// Finds a constant by its exact, case-sensitive name through java.lang.Enum.valueOf.
		// "DBUV104" returns dbuv104, and "DBUVW01" returns dbuvw01. "dbuv104" or an unlisted name
		// such as "DBUV021" throw IllegalArgumentException, and null throws NullPointerException.
		// The cast turns the plain Enum result back into this type.
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV valueOf(string str) {
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV) (object) global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV>.Value, str);
		}
		
		// Returns dbuv001, ordinal 0 and first in values(); its getNummer() is "DBUV001".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV001 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv001;
			}
		}
		
		// Returns dbuv020, ordinal 1 even though its name ends in 020; its getNummer() is
		// "DBUV020".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV020 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv020;
			}
		}
		
		// Returns dbuv022, ordinal 2; valueOf("DBUV022") returns this same instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV022 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv022;
			}
		}
		
		// Returns dbuv040, ordinal 3; its getNummer() is "DBUV040".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV040 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv040;
			}
		}
		
		// Returns dbuv080, ordinal 4; the gap between 040 and 080 in the names does not affect
		// ordinals.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV080 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv080;
			}
		}
		
		// Returns dbuv082, ordinal 5; its getNummer() is "DBUV082".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV082 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv082;
			}
		}
		
		// Returns dbuv100, ordinal 6; valueOf("DBUV100") returns this instance, and __Enum.DBUV100
		// has the value 6.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV100 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv100;
			}
		}
		
		// Returns dbuv102, ordinal 7; its getNummer() is "DBUV102".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV102 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv102;
			}
		}
		
		// Returns dbuv103, ordinal 8; its getNummer() is "DBUV103".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV103 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv103;
			}
		}
		
		// Returns dbuv104, ordinal 9; its getNummer() is "DBUV104".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV104 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv104;
			}
		}
		
		// Returns dbuv105, ordinal 10; its getNummer() is "DBUV105".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV105 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv105;
			}
		}
		
		// Returns dbuv106, ordinal 11 and the last of the 10x group; its getNummer() is "DBUV106".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV106 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv106;
			}
		}
		
		// Returns dbuv120, ordinal 12; its getNummer() is "DBUV120".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV120 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv120;
			}
		}
		
		// Returns dbuv122, ordinal 13; its getNummer() is "DBUV122".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV122 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv122;
			}
		}
		
		// Returns dbuv124, ordinal 14; its getNummer() is "DBUV124".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV124 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv124;
			}
		}
		
		// Returns dbuv140, ordinal 15; its getNummer() is "DBUV140".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV140 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv140;
			}
		}
		
		// Returns dbuv142, ordinal 16; its getNummer() is "DBUV142".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV142 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv142;
			}
		}
		
		// Returns dbuv144, ordinal 17; its getNummer() is "DBUV144".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV144 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv144;
			}
		}
		
		// Returns dbuv146, ordinal 18; its getNummer() is "DBUV146".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV146 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv146;
			}
		}
		
		// Returns dbuv160, ordinal 19; valueOf("DBUV160") returns this same instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV160 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv160;
			}
		}
		
		// Returns dbuv161, ordinal 20; its getNummer() is "DBUV161".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV161 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv161;
			}
		}
		
		// Returns dbuv180, ordinal 21; its getNummer() is "DBUV180".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV180 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv180;
			}
		}
		
		// Returns dbuv182, ordinal 22; its getNummer() is "DBUV182".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV182 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv182;
			}
		}
		
		// Returns dbuv183, ordinal 23; its getNummer() is "DBUV183".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV183 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv183;
			}
		}
		
		// Returns dbuv184, ordinal 24; its getNummer() is "DBUV184".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV184 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv184;
			}
		}
		
		// Returns dbuv185, ordinal 25; its getNummer() is "DBUV185".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV185 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv185;
			}
		}
		
		// Returns dbuv195, ordinal 26 and the last constant whose name ends in three digits.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUV195 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuv195;
			}
		}
		
		// Returns dbuvw01, ordinal 27 and the last entry in values(). Its name has a letter where
		// the others have digits, so valueOf needs exactly "DBUVW01".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV DBUVW01 {
			[global::IKVM.Attributes.HideFromJava]
			get {
				return dbuvw01;
			}
		}
		
		// Master list of all 28 constants in ordinal order. It is never handed out directly;
		// values() copies it, so its contents stay as the static constructor set them.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV[] allValues;
		
		// Returns the constant's name, for example "DBUV183" for DBUV183. Because valueOf accepts
		// the same text, valueOf(x.getNummer()) returns x itself.
		[global::IKVM.Attributes.LineNumberTable(226)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string getNummer() {
			return base.name();
		}
		
		// Ignores this instance and calls the static valueOf, so code holding any constant as a
		// FehlerNummer can look up any other constant of this set by name. It throws the same
		// exceptions as valueOf.
		[global::IKVM.Attributes.LineNumberTable(231)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer) {
			return de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV.valueOf(fehlerNummer);
		}
		
		// Copies allValues into a new array of length 28 on every call. Overwriting entries in the
		// returned array has no effect on allValues or later calls. The order matches the
		// ordinals, so copy[27] is DBUVW01.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV[] values() {
			de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV[] source = allValues;
			int length = source.Length;
			de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV[] copy = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV[length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
			return copy;
		}
		
		// Backing field for DBUV001. It is assigned once in the static constructor, and the
		// property and allValues read that instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv001;
		
		// Backing field for DBUV020, holding the ordinal-1 instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv020;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv022;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv040;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv080;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv082;
		
		// Backing field for DBUV100, holding the ordinal-6 instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv100;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv102;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv103;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv104;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv105;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv106;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv120;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv122;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv124;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv140;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv142;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv144;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv146;
		
		// Backing field for DBUV160, holding the ordinal-19 instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv160;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv161;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv180;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv182;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv183;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv184;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv185;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuv195;
		
		// Backing field for DBUVW01, the ordinal-27 instance, which is also the last entry in
		// allValues.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV dbuvw01;
		
		// .NET enum mirror. Its implicit values run from 0 to 27 in declaration order, matching
		// the ordinals set in the static constructor, so a member's numeric value equals the
		// ordinal of the constant with the same name.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Value 0, the same as the ordinal of DBUV001.
			/// </summary>
			DBUV001,
			
			/// <summary>
			/// Value 1, the same as the ordinal of DBUV020.
			/// </summary>
			DBUV020,
			
			DBUV022,
			
			DBUV040,
			
			DBUV080,
			
			DBUV082,
			
			/// <summary>
			/// Value 6, the same as the ordinal of DBUV100.
			/// </summary>
			DBUV100,
			
			DBUV102,
			
			DBUV103,
			
			DBUV104,
			
			DBUV105,
			
			DBUV106,
			
			/// <summary>
			/// Value 12, the same as the ordinal of DBUV120.
			/// </summary>
			DBUV120,
			
			DBUV122,
			
			DBUV124,
			
			DBUV140,
			
			DBUV142,
			
			DBUV144,
			
			DBUV146,
			
			/// <summary>
			/// Value 19, the same as the ordinal of DBUV160.
			/// </summary>
			DBUV160,
			
			DBUV161,
			
			DBUV180,
			
			DBUV182,
			
			DBUV183,
			
			DBUV184,
			
			DBUV185,
			
			/// <summary>
			/// Value 26, the same as the ordinal of DBUV195.
			/// </summary>
			DBUV195,
			
			/// <summary>
			/// Value 27, the same as the ordinal of DBUVW01. Any new member added after it gets 28,
			/// which must match the new constant's ordinal.
			/// </summary>
			DBUVW01,
		}
	}
}
#pragma warning restore 1591
