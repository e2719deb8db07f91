/*
 * Defines a closed set of 25 error-number constants, DBKV001 through DBKV290, as a Java-style enum
 * built on java.lang.Enum that also implements FehlerNummer. The static constructor creates each
 * constant once, with its name and a position-based ordinal, and then collects them in
 * valuesArray. Because no other instances can exist, every lookup returns one of these shared
 * objects, and reference equality identifies a number. Callers reach a constant through the static
 * properties, by name through valueOf or any instance's getValueOf, or all at once through
 * values(), which hands out a copy. The number a caller reads back from getNummer is the
 * constant's full name string.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using IKVM.Attributes;
using ikvm.@internal;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The Modifiers, Signature and Implements attributes describe the type to the Java side as a
	/// final enum implementing FehlerNummer. The type is sealed and its only constructor is
	/// private, so the constants built in the static constructor are the only instances.
	/// </summary>
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	[Serializable]
	public sealed class FehlerNummerDBKV : java.lang.Enum, FehlerNummer
	{
		// Names the callers use for these constants: the names other builds gave them.

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv001;

		// Each of these fields is assigned once, in the static constructor, and read through the
		// public property of the same name in capitals. The field order matches the ordinals given
		// there, so dbkv010 has ordinal 1.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv010;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv020;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv030;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv032;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv036;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv040;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv042;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv044;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv050;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv052;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv054;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv056;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv060;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv070;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv080;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv142;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv150;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv160;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv162;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv170;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv172;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv180;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv182;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDBKV dbkv290;

		// Holds every constant in ordinal order. values() copies this array rather than returning
		// it, so no caller can reorder the shared array or put null into it.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FehlerNummerDBKV[] valuesArray;

		// The members follow the constants' ordinal order, so each member's integer value equals
		// the matching constant's ordinal: DBKV042 is 7 here, and dbkv042 has ordinal 7.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DBKV001,
			DBKV010,
			DBKV020,
			DBKV030,
			DBKV032,
			DBKV036,
			DBKV040,
			DBKV042,
			DBKV044,
			DBKV050,
			DBKV052,
			DBKV054,
			DBKV056,
			DBKV060,
			DBKV070,
			DBKV080,
			DBKV142,
			DBKV150,
			DBKV160,
			DBKV162,
			DBKV170,
			DBKV172,
			DBKV180,
			DBKV182,
			/// <summary>
			/// DBKV290 is 24, the last ordinal. Putting a new constant at the same position here
			/// and in the static constructor keeps the integer values equal to the ordinals.
			/// </summary>
			DBKV290
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		// The constructor is private, so only the static constructor creates instances. The name
		// becomes the string that getNummer returns and valueOf matches against. The ordinal is
		// the position used by compareTo and by the order of values().
		[LineNumberTable(8)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FehlerNummerDBKV(string name, int ordinal)
			: base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		// Looks the name up among this type's constants through java.lang.Enum.valueOf. The match
		// is exact and case-sensitive: "DBKV042" returns dbkv042, while "dbkv042" or "DBTN020"
		// throw IllegalArgumentException instead of returning null.
		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FehlerNummerDBKV valueOf(string str)
		{
			return (FehlerNummerDBKV)java.lang.Enum.valueOf(ClassLiteral<FehlerNummerDBKV>.Value, str);
		}

		// The error number is the constant's name with its prefix: dbkv142.getNummer() returns
		// "DBKV142", not 142 and not its ordinal 16.
		[LineNumberTable(143)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			return name();
		}

		// Resolves the name through the static valueOf and ignores the constant it is called on,
		// so any instance can serve as a lookup for the whole type. For example,
		// DBKV001.getValueOf("DBKV290") returns dbkv290. Unknown names throw as they do in
		// valueOf.
		[LineNumberTable(148)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FehlerNummer getValueOf(string fehlerNummer)
		{
			return valueOf(fehlerNummer);
		}

		// Builds a new array of the same length on every call and copies valuesArray into it.
		// Callers may therefore sort or overwrite the result without affecting later calls. The
		// result holds the 25 constants in ordinal order.
		[LineNumberTable(1)]
		public static FehlerNummerDBKV[] values()
		{
			FehlerNummerDBKV[] array = valuesArray;
			FehlerNummerDBKV[] array2 = array;
			FehlerNummerDBKV[] array3;
			FehlerNummerDBKV[] array4 = (array3 = new FehlerNummerDBKV[array2.Length]);
			Array.Copy(array, 0, array3, 0, array2.Length);
			return array4;
		}

		// Runs once, before the type is first used. Ordinals are assigned by position from 0 to 24
		// and do not follow the numbers in the names: DBKV142 gets 16 and DBKV290 gets 24. All
		// fields are assigned before valuesArray is built from them, so the array holds no null
		// entry.
		[LineNumberTable(new byte[] { 159, 155, 240, 69, 240, 69, 240, 69, 240, 69, 240, 71, 240, 69, 240, 69, 240, 69, 240, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 72, 241, 70, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 69, 241, 159, 125 })]
		static FehlerNummerDBKV()
		{
			dbkv001 = new FehlerNummerDBKV("DBKV001", 0);
			dbkv010 = new FehlerNummerDBKV("DBKV010", 1);
			dbkv020 = new FehlerNummerDBKV("DBKV020", 2);
			dbkv030 = new FehlerNummerDBKV("DBKV030", 3);
			dbkv032 = new FehlerNummerDBKV("DBKV032", 4);
			dbkv036 = new FehlerNummerDBKV("DBKV036", 5);
			dbkv040 = new FehlerNummerDBKV("DBKV040", 6);
			dbkv042 = new FehlerNummerDBKV("DBKV042", 7);
			dbkv044 = new FehlerNummerDBKV("DBKV044", 8);
			dbkv050 = new FehlerNummerDBKV("DBKV050", 9);
			dbkv052 = new FehlerNummerDBKV("DBKV052", 10);
			dbkv054 = new FehlerNummerDBKV("DBKV054", 11);
			dbkv056 = new FehlerNummerDBKV("DBKV056", 12);
			dbkv060 = new FehlerNummerDBKV("DBKV060", 13);
			dbkv070 = new FehlerNummerDBKV("DBKV070", 14);
			dbkv080 = new FehlerNummerDBKV("DBKV080", 15);
			dbkv142 = new FehlerNummerDBKV("DBKV142", 16);
			dbkv150 = new FehlerNummerDBKV("DBKV150", 17);
			dbkv160 = new FehlerNummerDBKV("DBKV160", 18);
			dbkv162 = new FehlerNummerDBKV("DBKV162", 19);
			dbkv170 = new FehlerNummerDBKV("DBKV170", 20);
			dbkv172 = new FehlerNummerDBKV("DBKV172", 21);
			dbkv180 = new FehlerNummerDBKV("DBKV180", 22);
			dbkv182 = new FehlerNummerDBKV("DBKV182", 23);
			dbkv290 = new FehlerNummerDBKV("DBKV290", 24);
			// The array lists the constants in ordinal order, so values()[i].ordinal() equals i. A
			// constant created above but left out of this list would be missing from values().
			valuesArray = new FehlerNummerDBKV[25]
			{
				dbkv001,
				dbkv010,
				dbkv020,
				dbkv030,
				dbkv032,
				dbkv036,
				dbkv040,
				dbkv042,
				dbkv044,
				dbkv050,
				dbkv052,
				dbkv054,
				dbkv056,
				dbkv060,
				dbkv070,
				dbkv080,
				dbkv142,
				dbkv150,
				dbkv160,
				dbkv162,
				dbkv170,
				dbkv172,
				dbkv180,
				dbkv182,
				dbkv290
			};
		}

		// Each public property returns the instance created in the static constructor, so repeated
		// reads yield the same object and comparing constants with == is reliable. The
		// HideFromJava attribute keeps these getters out of the type as Java code sees it.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV001
		{
			[HideFromJava]
			get
			{
				return dbkv001;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV010
		{
			[HideFromJava]
			get
			{
				return dbkv010;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV020
		{
			[HideFromJava]
			get
			{
				return dbkv020;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV030
		{
			[HideFromJava]
			get
			{
				return dbkv030;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV032
		{
			[HideFromJava]
			get
			{
				return dbkv032;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV036
		{
			[HideFromJava]
			get
			{
				return dbkv036;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV040
		{
			[HideFromJava]
			get
			{
				return dbkv040;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV042
		{
			[HideFromJava]
			get
			{
				return dbkv042;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV044
		{
			[HideFromJava]
			get
			{
				return dbkv044;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV050
		{
			[HideFromJava]
			get
			{
				return dbkv050;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV052
		{
			[HideFromJava]
			get
			{
				return dbkv052;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV054
		{
			[HideFromJava]
			get
			{
				return dbkv054;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV056
		{
			[HideFromJava]
			get
			{
				return dbkv056;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV060
		{
			[HideFromJava]
			get
			{
				return dbkv060;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV070
		{
			[HideFromJava]
			get
			{
				return dbkv070;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV080
		{
			[HideFromJava]
			get
			{
				return dbkv080;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV142
		{
			[HideFromJava]
			get
			{
				return dbkv142;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV150
		{
			[HideFromJava]
			get
			{
				return dbkv150;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV160
		{
			[HideFromJava]
			get
			{
				return dbkv160;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV162
		{
			[HideFromJava]
			get
			{
				return dbkv162;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV170
		{
			[HideFromJava]
			get
			{
				return dbkv170;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV172
		{
			[HideFromJava]
			get
			{
				return dbkv172;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV180
		{
			[HideFromJava]
			get
			{
				return dbkv180;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV182
		{
			[HideFromJava]
			get
			{
				return dbkv182;
			}
		}

		// This is the last constant, with ordinal 24. compareTo on these constants follows the
		// ordinal, so DBKV290 sorts after every other constant in this type.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDBKV DBKV290
		{
			[HideFromJava]
			get
			{
				return dbkv290;
			}
		}
	}
}
