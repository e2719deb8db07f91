/*
 * Defines 26 DBKA error numbers as a Java-style enum on the IKVM runtime, usable wherever the
 * FehlerNummer interface is expected. The static constructor creates each constant once, with its
 * name and ordinal, and then collects them in allValues in ordinal order. values() and valueOf
 * read from that set, and getNummer returns the constant's name. C# code reaches the constants
 * through the DBKA properties and the FEHLER_NO_ aliases, while the nested __Enum mirrors the same
 * ordinals as a plain .NET enum.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using IKVM.Runtime;

#pragma warning disable 109

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The constructor is private, so the constants below are the only instances and there is one
	/// instance per name; comparing two FehlerNummerDBKA references is therefore the same as
	/// comparing their names.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKA;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	public sealed class FehlerNummerDBKA : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FehlerNummerDBKA FEHLER_NO_1100 => DBKA040;
		// Each alias returns the very same instance as its DBKA property, so FEHLER_NO_1405 ==
		// DBKA220 holds, and getNummer on it yields "DBKA220", not "1405".
		public static FehlerNummerDBKA FEHLER_NO_1405 => DBKA220;
		public static FehlerNummerDBKA FEHLER_NO_1497 => DBKA168;
		public static FehlerNummerDBKA FEHLER_NO_1500 => DBKA160;
		public static FehlerNummerDBKA FEHLER_NO_1501 => DBKA164;
		public static FehlerNummerDBKA FEHLER_NO_1502 => DBKA166;
		public static FehlerNummerDBKA FEHLER_NO_1504 => DBKA162;
		public static FehlerNummerDBKA FEHLER_NO_1505 => DBKA170;
		public static FehlerNummerDBKA FEHLER_NO_1506 => DBKA172;
		public static FehlerNummerDBKA FEHLER_NO_1508 => DBKA174;
		public static FehlerNummerDBKA FEHLER_NO_1509 => DBKA176;
		public static FehlerNummerDBKA FEHLER_NO_1800 => DBKA120;
		public static FehlerNummerDBKA FEHLER_NO_1801 => DBKA122;
		public static FehlerNummerDBKA FEHLER_NO_1802 => DBKA124;
		public static FehlerNummerDBKA FEHLER_NO_1803 => DBKA126;
		public static FehlerNummerDBKA FEHLER_NO_1804 => DBKA128;
		public static FehlerNummerDBKA FEHLER_NO_1805 => DBKA130;
		public static FehlerNummerDBKA FEHLER_NO_1806 => DBKA132;
		public static FehlerNummerDBKA FEHLER_NO_1807 => DBKA134;

		// Backing fields for the constants, assigned only in the static constructor; being
		// internal, they are read from outside the assembly through the DBKA properties further
		// down.
		internal static FehlerNummerDBKA dbka020;
		internal static FehlerNummerDBKA dbka040;
		internal static FehlerNummerDBKA dbka100;
		internal static FehlerNummerDBKA dbka120;
		internal static FehlerNummerDBKA dbka122;
		internal static FehlerNummerDBKA dbka124;
		internal static FehlerNummerDBKA dbka126;
		internal static FehlerNummerDBKA dbka128;
		internal static FehlerNummerDBKA dbka130;
		internal static FehlerNummerDBKA dbka132;
		internal static FehlerNummerDBKA dbka134;
		internal static FehlerNummerDBKA dbka160;
		internal static FehlerNummerDBKA dbka162;
		internal static FehlerNummerDBKA dbka164;
		internal static FehlerNummerDBKA dbka166;
		internal static FehlerNummerDBKA dbka168;
		internal static FehlerNummerDBKA dbka170;
		internal static FehlerNummerDBKA dbka172;
		internal static FehlerNummerDBKA dbka174;
		internal static FehlerNummerDBKA dbka176;
		internal static FehlerNummerDBKA dbka200;
		internal static FehlerNummerDBKA dbka202;
		internal static FehlerNummerDBKA dbka204;
		internal static FehlerNummerDBKA dbka220;
		internal static FehlerNummerDBKA dbka260;
		internal static FehlerNummerDBKA dbka910;

		// Holds every constant in ordinal order; it is never handed out directly, because values()
		// returns copies.
		private static FehlerNummerDBKA[] allValues;

		static FehlerNummerDBKA()
		{
			// Ordinals run from 0 to 25 in declaration order. A new constant needs the next
			// ordinal here, a matching allValues entry, a property and an __Enum member with the
			// same number.
			dbka020 = new FehlerNummerDBKA("DBKA020", 0);
			dbka040 = new FehlerNummerDBKA("DBKA040", 1);
			dbka100 = new FehlerNummerDBKA("DBKA100", 2);
			dbka120 = new FehlerNummerDBKA("DBKA120", 3);
			dbka122 = new FehlerNummerDBKA("DBKA122", 4);
			dbka124 = new FehlerNummerDBKA("DBKA124", 5);
			dbka126 = new FehlerNummerDBKA("DBKA126", 6);
			dbka128 = new FehlerNummerDBKA("DBKA128", 7);
			dbka130 = new FehlerNummerDBKA("DBKA130", 8);
			dbka132 = new FehlerNummerDBKA("DBKA132", 9);
			dbka134 = new FehlerNummerDBKA("DBKA134", 10);
			dbka160 = new FehlerNummerDBKA("DBKA160", 11);
			dbka162 = new FehlerNummerDBKA("DBKA162", 12);
			dbka164 = new FehlerNummerDBKA("DBKA164", 13);
			dbka166 = new FehlerNummerDBKA("DBKA166", 14);
			dbka168 = new FehlerNummerDBKA("DBKA168", 15);
			dbka170 = new FehlerNummerDBKA("DBKA170", 16);
			dbka172 = new FehlerNummerDBKA("DBKA172", 17);
			dbka174 = new FehlerNummerDBKA("DBKA174", 18);
			dbka176 = new FehlerNummerDBKA("DBKA176", 19);
			dbka200 = new FehlerNummerDBKA("DBKA200", 20);
			dbka202 = new FehlerNummerDBKA("DBKA202", 21);
			dbka204 = new FehlerNummerDBKA("DBKA204", 22);
			dbka220 = new FehlerNummerDBKA("DBKA220", 23);
			dbka260 = new FehlerNummerDBKA("DBKA260", 24);
			dbka910 = new FehlerNummerDBKA("DBKA910", 25);
			// Built only after all fields are assigned, so the array holds no nulls; each index
			// equals the constant's ordinal, e.g. allValues[23] is DBKA220.
			allValues = new FehlerNummerDBKA[]
			{
				dbka020, dbka040, dbka100, dbka120, dbka122, dbka124, dbka126, dbka128, dbka130,
				dbka132, dbka134, dbka160, dbka162, dbka164, dbka166, dbka168, dbka170, dbka172,
				dbka174, dbka176, dbka200, dbka202, dbka204, dbka220, dbka260, dbka910
			};
		}

		// Name and ordinal are stored by java.lang.Enum, which name() and the ordinal-based
		// behaviour of the base class rely on.
		private FehlerNummerDBKA(string name, int ordinal) : base(name, ordinal)
		{
		}

		public static FehlerNummerDBKA valueOf(string str)
		{
			// Looks the name up among this class's constants through the IKVM class literal.
			// Matching is by exact name, so "DBKA220" finds dbka220, while "dbka220" or
			// "FEHLER_NO_1405" make java.lang.Enum.valueOf throw an IllegalArgumentException.
			return (FehlerNummerDBKA)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<FehlerNummerDBKA>.Value, str);
		}

		public static FehlerNummerDBKA[] values()
		{
			// A fresh copy on each call keeps callers from reordering or overwriting the shared
			// allValues array.
			FehlerNummerDBKA[] copy = new FehlerNummerDBKA[allValues.Length];
			Array.Copy(allValues, copy, allValues.Length);
			return copy;
		}

		public string getNummer()
		{
			// The error number is the constant's name, so DBKA040 yields "DBKA040".
			return name();
		}

		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			// Ignores the instance it is called on and resolves the name within FehlerNummerDBKA
			// only, so a DBSV name fails here even though both types implement FehlerNummer.
			return valueOf(fehlerNummer);
		}

		// Hidden from Java callers; these give .NET code access to the internal fields.
		public static FehlerNummerDBKA DBKA020 { [HideFromJava] get { return dbka020; } }
		public static FehlerNummerDBKA DBKA040 { [HideFromJava] get { return dbka040; } }
		public static FehlerNummerDBKA DBKA100 { [HideFromJava] get { return dbka100; } }
		public static FehlerNummerDBKA DBKA120 { [HideFromJava] get { return dbka120; } }
		public static FehlerNummerDBKA DBKA122 { [HideFromJava] get { return dbka122; } }
		public static FehlerNummerDBKA DBKA124 { [HideFromJava] get { return dbka124; } }
		public static FehlerNummerDBKA DBKA126 { [HideFromJava] get { return dbka126; } }
		public static FehlerNummerDBKA DBKA128 { [HideFromJava] get { return dbka128; } }
		public static FehlerNummerDBKA DBKA130 { [HideFromJava] get { return dbka130; } }
		public static FehlerNummerDBKA DBKA132 { [HideFromJava] get { return dbka132; } }
		public static FehlerNummerDBKA DBKA134 { [HideFromJava] get { return dbka134; } }
		public static FehlerNummerDBKA DBKA160 { [HideFromJava] get { return dbka160; } }
		public static FehlerNummerDBKA DBKA162 { [HideFromJava] get { return dbka162; } }
		public static FehlerNummerDBKA DBKA164 { [HideFromJava] get { return dbka164; } }
		public static FehlerNummerDBKA DBKA166 { [HideFromJava] get { return dbka166; } }
		public static FehlerNummerDBKA DBKA168 { [HideFromJava] get { return dbka168; } }
		public static FehlerNummerDBKA DBKA170 { [HideFromJava] get { return dbka170; } }
		public static FehlerNummerDBKA DBKA172 { [HideFromJava] get { return dbka172; } }
		public static FehlerNummerDBKA DBKA174 { [HideFromJava] get { return dbka174; } }
		public static FehlerNummerDBKA DBKA176 { [HideFromJava] get { return dbka176; } }
		public static FehlerNummerDBKA DBKA200 { [HideFromJava] get { return dbka200; } }
		public static FehlerNummerDBKA DBKA202 { [HideFromJava] get { return dbka202; } }
		public static FehlerNummerDBKA DBKA204 { [HideFromJava] get { return dbka204; } }
		public static FehlerNummerDBKA DBKA220 { [HideFromJava] get { return dbka220; } }
		public static FehlerNummerDBKA DBKA260 { [HideFromJava] get { return dbka260; } }
		public static FehlerNummerDBKA DBKA910 { [HideFromJava] get { return dbka910; } }

		// Plain .NET counterpart whose numbers equal the ordinals given in the static constructor,
		// e.g. DBKA220 = 23; keep the two in step when changing either.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DBKA020 = 0,
			DBKA040 = 1,
			DBKA100 = 2,
			DBKA120 = 3,
			DBKA122 = 4,
			DBKA124 = 5,
			DBKA126 = 6,
			DBKA128 = 7,
			DBKA130 = 8,
			DBKA132 = 9,
			DBKA134 = 10,
			DBKA160 = 11,
			DBKA162 = 12,
			DBKA164 = 13,
			DBKA166 = 14,
			DBKA168 = 15,
			DBKA170 = 16,
			DBKA172 = 17,
			DBKA174 = 18,
			DBKA176 = 19,
			DBKA200 = 20,
			DBKA202 = 21,
			DBKA204 = 22,
			DBKA220 = 23,
			DBKA260 = 24,
			DBKA910 = 25,
		}
	}
}
