/*
 * Defines a closed set of 21 error-number constants, DBTN020 through DBTN910, as a Java-style enum
 * on java.lang.Enum that implements FehlerNummer. The static constructor creates each constant
 * once, with its name and a position-based ordinal, and then records them all in valuesArray.
 * Lookups by property, by name through valueOf or getValueOf, or through values() all return these
 * same shared instances. getNummer reports a constant's full name as its error number, so a name
 * read back can be passed to valueOf again.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using IKVM.Attributes;
using ikvm.@internal;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The attributes present the type to the Java side as a final enum implementing FehlerNummer.
	/// The private constructor and the sealed modifier confine instances to the 21 constants made
	/// in the static constructor.
	/// </summary>
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBTN;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[Serializable]
	public sealed class FehlerNummerDBTN : java.lang.Enum, FehlerNummer
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn020;

		// These fields are assigned once, in the static constructor, and exposed through the
		// capitalised properties below. The field order matches the ordinals, so dbtn030 has
		// ordinal 1.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn030;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn040;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn042;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn044;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn060;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn062;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn100;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn120;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn122;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn124;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn140;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn142;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn180;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn200;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn202;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn204;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn220;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn222;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn260;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBTN dbtn910;

		// Holds all 21 constants in ordinal order. Only the static constructor writes it, and
		// values() returns a copy of it, never this array itself.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FehlerNummerDBTN[] valuesArray;

		// The members appear in the same order as the constants' ordinals, so each integer value
		// matches an ordinal: DBTN100 is 7, like dbtn100.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DBTN020,
			DBTN030,
			DBTN040,
			DBTN042,
			DBTN044,
			DBTN060,
			DBTN062,
			DBTN100,
			DBTN120,
			DBTN122,
			DBTN124,
			DBTN140,
			DBTN142,
			DBTN180,
			DBTN200,
			DBTN202,
			DBTN204,
			DBTN220,
			DBTN222,
			DBTN260,
			/// <summary>
			/// DBTN910 is 20, the highest ordinal. A new constant placed at the same position here
			/// and in the static constructor keeps the values and ordinals aligned.
			/// </summary>
			DBTN910
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		// Only the static constructor calls this. The name is what getNummer returns and valueOf
		// matches, and the ordinal sets the order used by values() and compareTo.
		[LineNumberTable(8)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FehlerNummerDBTN(string name, int ordinal)
			: base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		// Finds the constant whose name equals the string exactly, through java.lang.Enum.valueOf.
		// "DBTN124" returns dbtn124, but "DBKV030" throws IllegalArgumentException, because the
		// name must belong to this type.
		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FehlerNummerDBTN valueOf(string str)
		{
			return (FehlerNummerDBTN)java.lang.Enum.valueOf(ClassLiteral<FehlerNummerDBTN>.Value, str);
		}

		// Returns the constant name, prefix included: dbtn910.getNummer() gives "DBTN910", not its
		// ordinal 20.
		[LineNumberTable(126)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			return name();
		}

		// Delegates to the static valueOf and does not use the constant it is called on.
		// DBTN020.getValueOf("DBTN260") therefore returns dbtn260, and an unknown name throws.
		[LineNumberTable(131)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FehlerNummer getValueOf(string fehlerNummer)
		{
			return valueOf(fehlerNummer);
		}

		// Allocates a fresh array sized to valuesArray and copies all of it, so every call returns
		// an independent array of 21 constants in ordinal order.
		[LineNumberTable(1)]
		public static FehlerNummerDBTN[] values()
		{
			FehlerNummerDBTN[] array = valuesArray;
			FehlerNummerDBTN[] array2 = array;
			FehlerNummerDBTN[] array3;
			FehlerNummerDBTN[] array4 = (array3 = new FehlerNummerDBTN[array2.Length]);
			Array.Copy(array, 0, array3, 0, array2.Length);
			return array4;
		}

		// Runs once, before the type is first used. Ordinals follow position from 0 to 20, not the
		// digits in the names: DBTN100 gets 7 and DBTN910 gets 20. The fields are filled before
		// valuesArray reads them, so the array contains no null.
		[LineNumberTable(new byte[] { 159, 155, 240, 69, 240, 69, 240, 70, 240, 70, 240, 69, 240, 70, 240, 69, 240, 69, 240, 70, 241, 70, 241, 69, 241, 70, 241, 69, 241, 69, 241, 70, 241, 70, 241, 69, 241, 70, 241, 69, 241, 69, 241, 159, 142 })]
		static FehlerNummerDBTN()
		{
			dbtn020 = new FehlerNummerDBTN("DBTN020", 0);
			dbtn030 = new FehlerNummerDBTN("DBTN030", 1);
			dbtn040 = new FehlerNummerDBTN("DBTN040", 2);
			dbtn042 = new FehlerNummerDBTN("DBTN042", 3);
			dbtn044 = new FehlerNummerDBTN("DBTN044", 4);
			dbtn060 = new FehlerNummerDBTN("DBTN060", 5);
			dbtn062 = new FehlerNummerDBTN("DBTN062", 6);
			dbtn100 = new FehlerNummerDBTN("DBTN100", 7);
			dbtn120 = new FehlerNummerDBTN("DBTN120", 8);
			dbtn122 = new FehlerNummerDBTN("DBTN122", 9);
			dbtn124 = new FehlerNummerDBTN("DBTN124", 10);
			dbtn140 = new FehlerNummerDBTN("DBTN140", 11);
			dbtn142 = new FehlerNummerDBTN("DBTN142", 12);
			dbtn180 = new FehlerNummerDBTN("DBTN180", 13);
			dbtn200 = new FehlerNummerDBTN("DBTN200", 14);
			dbtn202 = new FehlerNummerDBTN("DBTN202", 15);
			dbtn204 = new FehlerNummerDBTN("DBTN204", 16);
			dbtn220 = new FehlerNummerDBTN("DBTN220", 17);
			dbtn222 = new FehlerNummerDBTN("DBTN222", 18);
			dbtn260 = new FehlerNummerDBTN("DBTN260", 19);
			dbtn910 = new FehlerNummerDBTN("DBTN910", 20);
			// The list order equals the ordinal order, so values()[i].ordinal() equals i. A
			// constant created above must also appear here to be returned by values().
			valuesArray = new FehlerNummerDBTN[21]
			{
				dbtn020,
				dbtn030,
				dbtn040,
				dbtn042,
				dbtn044,
				dbtn060,
				dbtn062,
				dbtn100,
				dbtn120,
				dbtn122,
				dbtn124,
				dbtn140,
				dbtn142,
				dbtn180,
				dbtn200,
				dbtn202,
				dbtn204,
				dbtn220,
				dbtn222,
				dbtn260,
				dbtn910
			};
		}

		// DBTN020 is the first constant, with ordinal 0. Each property returns the shared
		// instance, so == comparisons between constants are reliable. HideFromJava keeps the
		// getter out of the Java-side view of the type.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN020
		{
			[HideFromJava]
			get
			{
				return dbtn020;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN030
		{
			[HideFromJava]
			get
			{
				return dbtn030;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN040
		{
			[HideFromJava]
			get
			{
				return dbtn040;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN042
		{
			[HideFromJava]
			get
			{
				return dbtn042;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN044
		{
			[HideFromJava]
			get
			{
				return dbtn044;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN060
		{
			[HideFromJava]
			get
			{
				return dbtn060;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN062
		{
			[HideFromJava]
			get
			{
				return dbtn062;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN100
		{
			[HideFromJava]
			get
			{
				return dbtn100;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN120
		{
			[HideFromJava]
			get
			{
				return dbtn120;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN122
		{
			[HideFromJava]
			get
			{
				return dbtn122;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN124
		{
			[HideFromJava]
			get
			{
				return dbtn124;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN140
		{
			[HideFromJava]
			get
			{
				return dbtn140;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN142
		{
			[HideFromJava]
			get
			{
				return dbtn142;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN180
		{
			[HideFromJava]
			get
			{
				return dbtn180;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN200
		{
			[HideFromJava]
			get
			{
				return dbtn200;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN202
		{
			[HideFromJava]
			get
			{
				return dbtn202;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN204
		{
			[HideFromJava]
			get
			{
				return dbtn204;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN220
		{
			[HideFromJava]
			get
			{
				return dbtn220;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN222
		{
			[HideFromJava]
			get
			{
				return dbtn222;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN260
		{
			[HideFromJava]
			get
			{
				return dbtn260;
			}
		}

		// This is the last constant, with ordinal 20. Because compareTo follows ordinals, DBTN910
		// sorts after every other constant in this type.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBTN DBTN910
		{
			[HideFromJava]
			get
			{
				return dbtn910;
			}
		}
	}
}
