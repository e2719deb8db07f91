/*
 * Defines a closed set of 25 error-number constants, DSKO004 through DSKO920, built as a
 * java.lang.Enum subclass for the IKVM runtime and offered to callers through the FehlerNummer
 * interface. The static constructor creates each instance exactly once with its name and an
 * ordinal from 0 to 24, and stores those same instances, in the same order, in allValues. The
 * public DSKO properties and the descriptive alias properties all read those fields, so comparing
 * by reference works no matter which name a caller used. Text lookups go through valueOf, which
 * matches the exact constant name, and getNummer turns an instance back into that name. The nested
 * __Enum mirrors the ordinals as plain .NET integers.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The IKVM attributes describe the type to the Java side: Modifiers marks it as a public final
	/// enum, Signature records the generic form Enum&lt;FehlerNummerDSKO&gt; together with the
	/// FehlerNummer interface, and Implements names that interface. The class is sealed and its
	/// only constructor is private, so the 25 instances created in the static constructor are the
	/// only ones that exist.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSKO;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[global::System.Serializable]
	public sealed class FehlerNummerDSKO : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
        // Names the callers use for these constants: the names other builds gave them.
        public static FehlerNummerDSKO DSKO_LAENGE => DSKO910;
        // Each alias is an expression-bodied property that calls the matching DSKO property on
        // every access, so it returns the very same instance and == between an alias and its code
        // is true. An alias is not a constant name, though.
        // EMAIL_EMPFAENGER_PROTOKOLLE_LEER.getNummer() returns "DSKO605", and
        // valueOf("EMAIL_EMPFAENGER_PROTOKOLLE_LEER") finds nothing. Thirteen codes have an alias.
        // The other twelve, such as DSKO004, DSKO570 and DSKO920, are reached only through their
        // own property, valueOf or values().
        public static FehlerNummerDSKO EMAIL_EMPFAENGER_PROTOKOLLE_LEER => DSKO605;
        public static FehlerNummerDSKO EMAIL_EMPFAENGER_PROTOKOLLE_UNGUELTIG => DSKO612;
        public static FehlerNummerDSKO EMAIL_EMPFAENGER_PROTOKOLLE_UNZULAESSIGE_ZEICHEN => DSKO610;
        // The two FEHLERKENNZEICHNUNG aliases point at neighbouring codes, DSKO060 and DSKO062,
        // whose ordinals are 7 and 8. VERSIONSNUMMER_NICHT_NUMERISCH and
        // VERSIONSNUMMER_UNZULAESSIG follow the same pattern further down with DSKO040 and
        // DSKO042.
        public static FehlerNummerDSKO FEHLERKENNZEICHNUNG_NICHT_NUMERISCH => DSKO060;
        public static FehlerNummerDSKO FEHLERKENNZEICHNUNG_UNZULAESSIG => DSKO062;
        // The descriptive name and the numeric part of the code are unrelated to the ordinal.
        // NAME_ABSENDER1_LEER resolves to DSKO500, whose ordinal is 11, not 500.
        public static FehlerNummerDSKO NAME_ABSENDER1_LEER => DSKO500;
        public static FehlerNummerDSKO NAME_ANSPRECHPARTNER_LEER => DSKO580;
        public static FehlerNummerDSKO ORT_BETRIEB_LEER => DSKO540;
        public static FehlerNummerDSKO PLZ_BETRIEB_LEER => DSKO530;
        public static FehlerNummerDSKO TELEFON_ANSPRECHPARTNER_LEER => DSKO590;
        public static FehlerNummerDSKO VERSIONSNUMMER_NICHT_NUMERISCH => DSKO040;
        public static FehlerNummerDSKO VERSIONSNUMMER_UNZULAESSIG => DSKO042;

		// These internal static fields hold the enum instances and are assigned only in the static
		// constructor. They are not readonly, so code in this assembly could overwrite one. If it
		// did, the property and aliases for that code would return the new object, while allValues
		// and values() would still hold the old one.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko004;
		
		// Like every field in this group, dsko040 stays null until the static constructor has run.
		// The C# rules run that constructor before any static member of the type is first
		// accessed.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko040;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko042;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko050;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko052;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko054;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko056;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko060;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko062;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko070;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko072;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko500;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko530;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko540;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko570;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko580;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko590;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko605;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko610;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko612;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko620;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko630;
		
		// dsko900 through dsko920 are the last three instances, with ordinals 22 to 24.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko900;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko910;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO dsko920;
		
		// allValues is the master list behind values(). It is never handed out directly, so its
		// order, which is also ordinal order, cannot be changed from outside the class.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO[] allValues;
		
		// ClassInit has an empty body. Any call to it still triggers the static constructor first,
		// so after the call all 25 fields and allValues are filled. NoInlining keeps the call in
		// place, so that this effect is not lost.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		// The private constructor passes the constant name d and the ordinal i to java.lang.Enum,
		// which stores them for name() and ordinal(). Only the static constructor calls it, and
		// each call there uses a distinct name and the next ordinal.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private FehlerNummerDSKO(string d, int i) : base(d, i)
		{
			global::System.GC.KeepAlive(this);
		}
		
		// valueOf asks java.lang.Enum.valueOf to search this class's constants by exact,
		// case-sensitive name. "DSKO910" returns the dsko910 instance. "dsko910", "DSKO_LAENGE" or
		// a code not in the list, such as "DSKO911", throws IllegalArgumentException, and a null
		// name throws NullPointerException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO) global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FehlerNummerDSKO>.Value, str);
		}
		
		// The static constructor builds the instances in a fixed order, then builds allValues in
		// the same order. Ordinals are assigned by position, not by code number. To add a code
		// safely, add a field, construct it here with the next free ordinal, place it in allValues
		// at the matching position, add its property, and add it to __Enum at the same position.
		// Otherwise ordinal(), values() and __Enum stop lining up.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 156, 240, 69, 240, 70, 240, 69, 240, 69, 240, 69, 240, 69, 240, 69, 240, 69, 240, 69, 241, 70, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 75, 241, 71, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 159, 120 })]
		static FehlerNummerDSKO()
		{
			// The first instance gets ordinal 0. Java enum comparison with compareTo follows these
			// ordinals, so DSKO004 sorts before all the others.
			dsko004 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO004", 0);
			dsko040 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO040", 1);
			dsko042 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO042", 2);
			dsko050 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO050", 3);
			dsko052 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO052", 4);
			dsko054 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO054", 5);
			dsko056 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO056", 6);
			dsko060 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO060", 7);
			dsko062 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO062", 8);
			dsko070 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO070", 9);
			dsko072 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO072", 10);
			// The ordinal jumps from the 00x codes to DSKO500 without a gap. DSKO072 is 10 and
			// DSKO500 is 11, which shows again that ordinals count positions, not code numbers.
			dsko500 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO500", 11);
			dsko530 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO530", 12);
			dsko540 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO540", 13);
			dsko570 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO570", 14);
			dsko580 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO580", 15);
			dsko590 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO590", 16);
			dsko605 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO605", 17);
			dsko610 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO610", 18);
			dsko612 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO612", 19);
			dsko620 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO620", 20);
			dsko630 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO630", 21);
			dsko900 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO900", 22);
			dsko910 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO910", 23);
			// DSKO920 takes ordinal 24, the last one, so 25 instances exist in total.
			dsko920 = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO("DSKO920", 24);
			// allValues must list the fields in exactly the ordinal order used above. values()[i]
			// is expected to be the constant whose ordinal is i, for example values()[11] is
			// dsko500.
			allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO[]
			{
				dsko004, dsko040, dsko042, dsko050, dsko052, dsko054, dsko056, dsko060, dsko062,
				dsko070, dsko072, dsko500, dsko530, dsko540, dsko570, dsko580, dsko590, dsko605,
				dsko610, dsko612, dsko620, dsko630, dsko900, dsko910, dsko920
			};
		}
		
		// getNummer meets the FehlerNummer contract by returning the constant name stored by the
		// constructor. DSKO540.getNummer() and ORT_BETRIEB_LEER.getNummer() both return "DSKO540",
		// because the alias is the same instance.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(148)]
		public string getNummer()
		{
			return base.name();
		}
		
		// getValueOf is an instance method that ignores its receiver and hands the text to the
		// static valueOf. Through the interface, any constant can therefore look up any other:
		// DSKO004.getValueOf("DSKO920") returns DSKO920. Unknown names throw just as valueOf does.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(153)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.valueOf(fehlerNummer);
		}
		
		// values() returns a clone of allValues, so a caller that sorts or overwrites entries in
		// the returned array leaves later results unchanged. Array.Clone is shallow, so the
		// elements are still the shared enum instances and reference comparisons still hold.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO[] values()
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO[]) global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.allValues.Clone();
		}
		
		// Each DSKO property returns the instance stored in its backing field. The getter is
		// marked HideFromJava, so Java-side code sees only the enum constant, while .NET callers
		// use this property. Like the other properties, it returns the same object on every call.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO004
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko004;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO040
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko040;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO042
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko042;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO050
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko050;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO052
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko052;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO054
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko054;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO056
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko056;
			}
		}
		
		// DSKO060 is also reached as FEHLERKENNZEICHNUNG_NICHT_NUMERISCH, and either name gives
		// the object with ordinal 7.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO060
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko060;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO062
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko062;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO070
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko070;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO072
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko072;
			}
		}
		
		// DSKO500 is reached as well through the alias NAME_ABSENDER1_LEER. Its ordinal is 11, so
		// it matches __Enum.DSKO500.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO500
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko500;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO530
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko530;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO540
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko540;
			}
		}
		
		// DSKO570 has no alias, so callers name it only through this property or by the text
		// "DSKO570" passed to valueOf.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO570
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko570;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO580
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko580;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO590
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko590;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO605
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko605;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO610
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko610;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO612
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko612;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO620
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko620;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO630
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko630;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO900
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko900;
			}
		}
		
		// DSKO910 is also returned by the alias DSKO_LAENGE. Its getNummer() still gives
		// "DSKO910", because the instance keeps the name it was constructed with.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO910
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko910;
			}
		}
		
		// DSKO920 is the last constant, at ordinal 24 and at the last index of allValues and
		// values().
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO DSKO920
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.dsko920;
			}
		}

		// __Enum is a plain .NET int enum, hidden from Java, whose members keep the declaration
		// order of the constants. Since no values are given explicitly, each member's number
		// equals the ordinal of the same-named instance: __Enum.DSKO004 is 0 and __Enum.DSKO920 is
		// 24. Its order must follow the static constructor, or the numbers and ordinals stop
		// matching.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			/// <summary>
			/// DSKO004 is 0, matching the ordinal given to dsko004 in the static constructor.
			/// </summary>
			DSKO004,
			DSKO040,
			DSKO042,
			DSKO050,
			DSKO052,
			DSKO054,
			DSKO056,
			DSKO060,
			DSKO062,
			DSKO070,
			DSKO072,
			/// <summary>
			/// DSKO500 is 11, the same as ordinal 11 of dsko500, even though its code number is
			/// 500.
			/// </summary>
			DSKO500,
			DSKO530,
			DSKO540,
			DSKO570,
			DSKO580,
			DSKO590,
			/// <summary>
			/// DSKO605 is 17, the ordinal of the instance reached through
			/// EMAIL_EMPFAENGER_PROTOKOLLE_LEER.
			/// </summary>
			DSKO605,
			DSKO610,
			DSKO612,
			DSKO620,
			DSKO630,
			DSKO900,
			/// <summary>
			/// DSKO910 is 23, matching dsko910, the instance behind DSKO_LAENGE.
			/// </summary>
			DSKO910,
			/// <summary>
			/// DSKO920 is 24, the highest value. Adding a member after it gives 25, which must then
			/// be the ordinal of the new instance.
			/// </summary>
			DSKO920
		}
	}
}
