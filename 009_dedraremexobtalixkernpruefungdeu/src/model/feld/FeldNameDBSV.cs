/*
 * Declares the two field names of a DBSV record, KENNUNG and KENNZ_SVA, as Java-style enum
 * constants with a long and a short name each for the FeldName interface. The static constructor
 * creates both and stores them in valuesArray, from which values() returns copies and valueOf()
 * resolves names.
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
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	public sealed class FeldNameDBSV : java.lang.Enum, FeldName
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBSV kennung;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBSV kennzSva;
		private string name;
		private string kurzName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FeldNameDBSV[] valuesArray;

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureClassInitialized()
		{
		}

		// The ordinal must equal the constant's position in valuesArray and in __Enum.
		[LineNumberTable(new byte[]{159, 166, 106, 103, 104}), MethodImpl(MethodImplOptions.NoInlining)]
		private FeldNameDBSV(string enumName, int ordinal, string feldLangName, string feldKurzName) : base(enumName, ordinal)
		{
			name = feldLangName;
			kurzName = feldKurzName;
			GC.KeepAlive(this);
		}

		// KENNUNG gets ordinal 0 and short name KE, the same pair used by KENNUNG in FeldNameDBKA
		// and FeldNameDBME.
		[LineNumberTable(new byte[]{159, 156, 250, 69, 250, 54})]
		static FeldNameDBSV()
		{
			FeldNameDBSV feldName = new FeldNameDBSV("KENNUNG", 0, "KENNUNG", "KE");
			kennung = feldName;
			feldName = new FeldNameDBSV("KENNZ_SVA", 1, "KENNZ-SVA", "KENNZSVA");
			kennzSva = feldName;
			FeldNameDBSV[] array = new FeldNameDBSV[]{kennung, kennzSva};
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

		// Returns a new 2-element copy, so changes to the result do not reach valuesArray.
		[LineNumberTable(1)]
		public static FeldNameDBSV[] values()
		{
			FeldNameDBSV[] feldNameDBSVs = valuesArray;
			FeldNameDBSV[] array = feldNameDBSVs;
			int length = array.Length;
			FeldNameDBSV[] newInstance = new FeldNameDBSV[length];
			FeldNameDBSV[] feldNameDBSVs2 = newInstance;
			ByteCodeHelper.arraycopy_fast(feldNameDBSVs, 0, newInstance, 0, length);
			return feldNameDBSVs2;
		}

		// Accepts KENNZ_SVA but not the long name KENNZ-SVA. java.lang.Enum.valueOf throws
		// IllegalArgumentException for unknown names.
		[LineNumberTable(1), MethodImpl(MethodImplOptions.NoInlining)]
		public static FeldNameDBSV valueOf(string name)
		{
			return (FeldNameDBSV)java.lang.Enum.valueOf(ClassLiteral<FeldNameDBSV>.Value, name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBSV KENNUNG
		{
			[HideFromJava]
			get
			{
				return kennung;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBSV KENNZ_SVA
		{
			[HideFromJava]
			get
			{
				return kennzSva;
			}
		}

		// (int)__Enum.KENNZ_SVA is 1, matching KENNZ_SVA.ordinal().
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			KENNUNG,
			KENNZ_SVA
		}
	}
}
