/*
 * Defines the eight field names of a DBKA record as Java-style enum constants, each carrying a
 * long and a short name for the FeldName interface. The static constructor creates every constant
 * with its ordinal and name pair, then stores them in ordinal order in valuesArray. values() and
 * valueOf() both read that shared state. The upper-case properties simply return the static
 * fields, so .NET and Java callers see the same instances.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;


namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[Implements(new string[]{"de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]
	[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Final | Modifiers.Super)]
	[Serializable]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKA;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	public sealed class FeldNameDBKA : java.lang.Enum, FeldName
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA kennung;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA nameBezeichnung1;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA postleitzahlZustell;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA ort;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA strasse;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA hausnummer;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA postleitzahlPostfach;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBKA reserve;
		// Long name returned by getName. It can differ from the constant name: NAME_BEZEICHNUNG1
		// has the long name NAME-BEZEICHNUNG1.
		private string name;
		// Short name returned by getKurzName. For ORT and RESERVE it equals the long name.
		private string kurzName;
		// All constants in declaration order, handed out only as copies by values().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FeldNameDBKA[] valuesArray;

		// Has no body, but calling it runs the static constructor first, so every constant and
		// valuesArray are assigned before the caller continues.
		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureClassInitialized()
		{
		}

		// enumName and ordinal go to java.lang.Enum, which backs name(), ordinal() and valueOf
		// lookups. Only the static constructor creates instances.
		[LineNumberTable(new byte[]{3, 106, 103, 104}), MethodImpl(MethodImplOptions.NoInlining)]
		private FeldNameDBKA(string enumName, int ordinal, string feldLangName, string feldKurzName) : base(enumName, ordinal)
		{
			name = feldLangName;
			kurzName = feldKurzName;
			GC.KeepAlive(this);
		}

		// Creates ordinals 0 to 7, in the same order as the __Enum members below. A new field
		// needs a constant here, a slot in the array, a property and an __Enum member.
		[LineNumberTable(new byte[]{159, 155, 250, 69, 250, 69, 250, 69, 250, 69, 250, 69, 250, 69, 250, 69, 250, 24})]
		static FeldNameDBKA()
		{
			FeldNameDBKA feldName = new FeldNameDBKA("KENNUNG", 0, "KENNUNG", "KE");
			kennung = feldName;
			feldName = new FeldNameDBKA("NAME_BEZEICHNUNG1", 1, "NAME-BEZEICHNUNG1", "NAME1");
			nameBezeichnung1 = feldName;
			feldName = new FeldNameDBKA("POSTLEITZAHL_ZUSTELL", 2, "POSTLEITZAHL-ZUSTELL", "PLZZU");
			postleitzahlZustell = feldName;
			feldName = new FeldNameDBKA("ORT", 3, "ORT", "ORT");
			ort = feldName;
			feldName = new FeldNameDBKA("STRASSE", 4, "STRASSE", "STR");
			strasse = feldName;
			feldName = new FeldNameDBKA("HAUSNUMMER", 5, "HAUSNUMMER", "HNR");
			hausnummer = feldName;
			feldName = new FeldNameDBKA("POSTLEITZAHL_POSTFACH", 6, "POSTLEITZAHL-POSTFACH", "PLZPO");
			postleitzahlPostfach = feldName;
			feldName = new FeldNameDBKA("RESERVE", 7, "RESERVE", "RESERVE");
			reserve = feldName;
			// The array order matches the ordinals passed above, so valuesArray[i].ordinal()
			// equals i for every entry.
			FeldNameDBKA[] array = new FeldNameDBKA[]{kennung, nameBezeichnung1, postleitzahlZustell, ort, strasse, hausnummer, postleitzahlPostfach, reserve};
			valuesArray = array;
		}

		public string getName()
		{
			return name;
		}

		public string getKurzName()
		{
			return kurzName;
		}

		// Copies the 8 constants into a new array on each call, so writing into the result cannot
		// change what other callers see.
		[LineNumberTable(1)]
		public static FeldNameDBKA[] values()
		{
			FeldNameDBKA[] feldNameDBKAs = valuesArray;
			FeldNameDBKA[] array = feldNameDBKAs;
			int length = array.Length;
			FeldNameDBKA[] newInstance = new FeldNameDBKA[length];
			FeldNameDBKA[] feldNameDBKAs2 = newInstance;
			ByteCodeHelper.arraycopy_fast(feldNameDBKAs, 0, newInstance, 0, length);
			return feldNameDBKAs2;
		}

		// Looks up by constant name, such as POSTLEITZAHL_POSTFACH, not by the hyphenated long
		// name. java.lang.Enum.valueOf throws IllegalArgumentException when no constant matches.
		[LineNumberTable(1), MethodImpl(MethodImplOptions.NoInlining)]
		public static FeldNameDBKA valueOf(string name)
		{
			return (FeldNameDBKA)java.lang.Enum.valueOf(ClassLiteral<FeldNameDBKA>.Value, name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA KENNUNG
		{
			[HideFromJava]
			get
			{
				return kennung;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA NAME_BEZEICHNUNG1
		{
			[HideFromJava]
			get
			{
				return nameBezeichnung1;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA POSTLEITZAHL_ZUSTELL
		{
			[HideFromJava]
			get
			{
				return postleitzahlZustell;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA ORT
		{
			[HideFromJava]
			get
			{
				return ort;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA STRASSE
		{
			[HideFromJava]
			get
			{
				return strasse;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA HAUSNUMMER
		{
			[HideFromJava]
			get
			{
				return hausnummer;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA POSTLEITZAHL_POSTFACH
		{
			[HideFromJava]
			get
			{
				return postleitzahlPostfach;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBKA RESERVE
		{
			[HideFromJava]
			get
			{
				return reserve;
			}
		}

		// Mirrors the constants in the same order, so (int)__Enum.HAUSNUMMER is 5, equal to
		// HAUSNUMMER.ordinal().
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			KENNUNG,
			NAME_BEZEICHNUNG1,
			POSTLEITZAHL_ZUSTELL,
			ORT,
			STRASSE,
			HAUSNUMMER,
			POSTLEITZAHL_POSTFACH,
			RESERVE
		}
	}
}
