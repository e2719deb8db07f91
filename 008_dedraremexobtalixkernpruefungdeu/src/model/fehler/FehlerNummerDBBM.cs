/*
 * Provides a fixed, ordered set of 33 error-number constants that behave as a Java enum on .NET
 * and can be handed around as FehlerNummer values. The static constructor builds one instance per
 * name, with ordinals 0 to 32, stores each in its own static field, and then gathers them into
 * enumValues in the same order. The static properties expose those field values to .NET callers,
 * and values() returns a copy of enumValues. valueOf and getValueOf map a name string back to the
 * same instance, and getNummer maps an instance to its name string. The runtime runs the static
 * constructor before any static member is first used, so callers need no setup call.
 */
using System;
using IKVM.Attributes;
namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The Signature attribute records the Java generic shape, an Enum over this type that also
	/// implements FehlerNummer. Implements and Modifiers attributes present the class to the Java
	/// side as a public final enum that implements that interface.
	/// </summary>
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBBM;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"
	})]
	public sealed class FehlerNummerDBBM : global::java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Mirrors the constant names as a plain .NET enum hidden from the Java side. C# numbers
		// its members from 0 in declaration order, and the static constructor passes ordinals in
		// that same order. So each member's value equals the matching instance's ordinal: DBBM001
		// is 0, DBBM062 is 10, and DBBM200 is 32.
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Keep this list in the same order as the static constructor and enumValues. Inserting
			/// a name here without matching it there would shift every later value away from its
			/// instance's ordinal.
			/// </summary>
			DBBM001,
			DBBM010,
			DBBM020,
			DBBM022,
			DBBM024,
			DBBM026,
			DBBM030,
			DBBM040,
			DBBM050,
			DBBM060,
			DBBM062,
			DBBM070,
			DBBM072,
			DBBM074,
			DBBM080,
			DBBM082,
			DBBM084,
			DBBM090,
			DBBM092,
			DBBM100,
			DBBM120,
			DBBM130,
			DBBM140,
			DBBM142,
			DBBM144,
			DBBM150,
			DBBM152,
			DBBM154,
			DBBM160,
			DBBM170,
			DBBM180,
			DBBM190,
			DBBM200
		}
		// Holds the instance named "DBBM001" with ordinal 0. Its only assignment is in the static
		// constructor. The Modifiers attribute marks it as a public final static enum constant for
		// the Java view, while .NET code reads it through the DBBM001 property.
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm001;
		// Holds the instance with ordinal 1. Every field down to dbbm200 follows the same pattern,
		// one per __Enum member, in the same order.
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm010;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm020;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm022;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm024;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm026;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm030;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm040;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm050;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm060;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm062;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm070;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm072;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm074;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm080;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm082;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm084;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm090;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm092;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm100;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm120;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm130;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm140;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm142;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm144;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm150;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm152;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm154;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm160;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm170;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm180;
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm190;
		// Holds the last instance, ordinal 32. A new constant after it would take ordinal 33 and
		// would need a matching field, property, __Enum member and enumValues entry.
		[global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Public | Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM dbbm200;
		// Master array of all 33 instances, indexed by ordinal. It is private and is never
		// returned directly. values() hands out copies, so the array's contents stay as the static
		// constructor left them.
		[global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static | Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM[] enumValues;
		// The static constructor creates every instance exactly once. The runtime runs it before
		// the first read of any field, property or static method here, so the properties never
		// return null. The byte table in the attribute is metadata only and does not affect the
		// values built below.
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			152,
			144,
			144,
			144,
			144,
			144,
			144,
			144,
			144,
			144,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			145,
			241,
			159,
			190
		})]
		static FehlerNummerDBBM()
		{
			// Each call passes the name that name() and getNummer() will later return, plus the
			// ordinal that fixes the constant's position for ordinal-based comparison. Here
			// "DBBM001" gets ordinal 0.
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm001 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM001", 0);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm010 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM010", 1);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm020 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM020", 2);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm022 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM022", 3);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm024 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM024", 4);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm026 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM026", 5);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm030 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM030", 6);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm040 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM040", 7);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm050 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM050", 8);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm060 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM060", 9);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm062 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM062", 10);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm070 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM070", 11);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm072 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM072", 12);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm074 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM074", 13);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm080 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM080", 14);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm082 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM082", 15);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm084 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM084", 16);
			// The ordinals count up by one in source order, not by the digits in the name. DBBM090
			// is the 18th constant, so it gets ordinal 17, while DBBM100 right after it gets 19.
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm090 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM090", 17);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm092 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM092", 18);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm100 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM100", 19);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm120 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM120", 20);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm130 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM130", 21);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm140 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM140", 22);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm142 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM142", 23);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm144 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM144", 24);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm150 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM150", 25);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm152 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM152", 26);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm154 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM154", 27);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm160 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM160", 28);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm170 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM170", 29);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm180 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM180", 30);
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm190 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM190", 31);
			// The last constant takes ordinal 32, so there are 33 constants in total, which is the
			// length of enumValues.
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm200 = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM("DBBM200", 32);
			// The array is built only after every field has been assigned. Building it earlier
			// would capture null entries for fields not yet set. Element order matches the
			// ordinals, so enumValues[k].ordinal() equals k: for example, enumValues[20] is
			// DBBM120.
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.enumValues = new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM[]
			{
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm001,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm010,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm020,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm022,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm024,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm026,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm030,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm040,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm050,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm060,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm062,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm070,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm072,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm074,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm080,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm082,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm084,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm090,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm092,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm100,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm120,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm130,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm140,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm142,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm144,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm150,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm152,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm154,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm160,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm170,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm180,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm190,
				global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm200
			};
		}
		// Private, so the static constructor is the only place that creates instances, and the set
		// stays at the 33 built there. The base constructor stores the name and ordinal.
		// NoInlining keeps the JIT from inlining this body into its callers.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private FehlerNummerDBBM(string text, int i) : base(text, i)
		{
			// Only extends the reachability of this instance up to this point. The name and
			// ordinal are already stored by the base call.
			global::System.GC.KeepAlive(this);
		}
		// Resolves a name string to its constant through java.lang.Enum.valueOf, using this type's
		// class literal. The match is on the exact, case-sensitive name: "DBBM130" returns the
		// same instance as the DBBM130 property, while "dbbm130" or "DBBM131" finds no constant.
		// java.lang.Enum.valueOf throws IllegalArgumentException when no constant has that name.
		[global::IKVM.Attributes.LineNumberTable(1), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM valueOf(string text)
		{
			// The cast is needed because the base lookup is declared to return a general Enum. The
			// object it returns is the single instance built in the static constructor, so
			// reference comparison with the properties works.
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM>.Value, text);
		}
		// Implements FehlerNummer by returning the constant's name string as given to the
		// constructor. For example, DBBM072.getNummer() gives "DBBM072". Because names are unique,
		// valueOf(x.getNummer()) returns x itself.
		[global::IKVM.Attributes.LineNumberTable(78), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			return this.name();
		}
		// Interface version of valueOf. It ignores which instance it is called on, so
		// DBBM001.getValueOf("DBBM150") returns DBBM150. This lets code that holds only a
		// FehlerNummer turn a number string back into a constant of the same kind. Unknown names
		// fail exactly as in valueOf.
		[global::IKVM.Attributes.LineNumberTable(83), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.valueOf(fehlerNummer);
		}
		// Returns the constants in ordinal order, DBBM001 first and DBBM200 last, as a new
		// 33-element array on each call.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM[] source = global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.enumValues;
			// The result is a fresh array sized to enumValues, so a caller that writes into it or
			// reorders it cannot change enumValues or what later calls return.
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM[source.Length];
			// The arguments follow the System.arraycopy order: source, source start, target,
			// target start, count. Starting both at 0 with source.Length copies the whole array
			// with positions unchanged.
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, source.Length);
			return copy;
		}
		// .NET access point for the constant with ordinal 0. It returns the same object on every
		// read, so == comparison against it is valid.
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM001
		{
			// The getter is hidden from the Java view, which reaches the constant through the
			// dbbm001 field instead. .NET callers use this property.
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm001;
			}
		}
		// Returns the ordinal 1 instance. Like every property from here on, it only reads its
		// field and adds no logic of its own.
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM010
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm010;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM020
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm020;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM022
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm022;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM024
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm024;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM026
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm026;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM030
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm030;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM040
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm040;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM050
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm050;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM060
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm060;
			}
		}
		// Returns the ordinal 10 instance. The numbers in the names skip values (DBBM060, DBBM062,
		// DBBM070), so a name's number cannot be used as an array index or ordinal.
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM062
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm062;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM070
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm070;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM072
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm072;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM074
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm074;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM080
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm080;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM082
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm082;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM084
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm084;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM090
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm090;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM092
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm092;
			}
		}
		// Returns the ordinal 19 instance. The next constant is DBBM120, not DBBM110, so a lookup
		// of "DBBM110" through valueOf finds no constant.
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM100
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm100;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM120
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm120;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM130
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm130;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM140
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm140;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM142
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm142;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM144
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm144;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM150
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm150;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM152
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm152;
			}
		}
		// Returns the ordinal 27 instance. Its getNummer() value is "DBBM154", the name string
		// passed for it in the static constructor.
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM154
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm154;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM160
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm160;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM170
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm170;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM180
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm180;
			}
		}
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM190
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm190;
			}
		}
		// Returns the final constant, ordinal 32, the last element of every array that values()
		// returns.
		[global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM DBBM200
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// The field was assigned before enumValues was built, so this is the same object
				// found at index 32 of enumValues.
				return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM.dbbm200;
			}
		}
	}
}
