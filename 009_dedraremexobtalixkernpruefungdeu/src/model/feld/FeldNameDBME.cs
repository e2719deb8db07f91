/*
 * Lists the fourteen field names of a DBME record as Java-style enum constants, each carrying a
 * long and a short name for the FeldName interface. The static constructor creates them with
 * ordinals 0 to 13 and fills valuesArray in the same order. values() hands out copies of that
 * array, and valueOf() resolves a constant by its Java name. The upper-case properties and the
 * nested __Enum repeat the same constants in the same order for .NET callers, so all four places
 * must change together when a field is added or moved.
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
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	public sealed class FeldNameDBME : java.lang.Enum, FeldName
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME kennung;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME kennzStorno;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME kennzGleitzone;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME zeitraumBeginn;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME zeitraumEnde;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME zahlTage;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME waehrungsKennz;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME entgelt;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME beitragsGruppe;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME taetigkeitsSc;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME kennzRechtskreis;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME kennzMehrfach;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME kennzAp;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBME reserve;
		// Long name returned by getName. For every constant except KENNZ_AP, it is the constant
		// name with underscores replaced by hyphens.
		private string name;
		// Short name returned by getKurzName. These range from 2 characters (KE, WG, EG) to 8
		// (KENNZGLE).
		private string kurzName;
		// Shared backing store for values(). It is never returned directly, so its order and
		// contents stay fixed after the static constructor.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FeldNameDBME[] valuesArray;

		// Calling this empty method forces the static constructor to run, so all fourteen
		// constants exist before any other member is used.
		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureClassInitialized()
		{
		}

		// enumName becomes name() and ordinal becomes ordinal() through java.lang.Enum. The two
		// field strings are only stored.
		[LineNumberTable(new byte[]{23, 106, 103, 104}), MethodImpl(MethodImplOptions.NoInlining)]
		private FeldNameDBME(string enumName, int ordinal, string feldLangName, string feldKurzName) : base(enumName, ordinal)
		{
			name = feldLangName;
			kurzName = feldKurzName;
			GC.KeepAlive(this);
		}

		// Constants must be built in ordinal order, because the array at the end lists them in
		// that sequence and __Enum assumes the same positions.
		[LineNumberTable(new byte[]{159, 155, 218, 250, 69, 218, 218, 218, 218, 218, 218, 218, 219, 219, 251, 69, 251, 69, 251, 4})]
		static FeldNameDBME()
		{
			FeldNameDBME feldName = new FeldNameDBME("KENNUNG", 0, "KENNUNG", "KE");
			kennung = feldName;
			// Example of the usual pattern: constant KENNZ_STORNO, long name KENNZ-STORNO, short
			// name KENNZST.
			feldName = new FeldNameDBME("KENNZ_STORNO", 1, "KENNZ-STORNO", "KENNZST");
			kennzStorno = feldName;
			feldName = new FeldNameDBME("KENNZ_GLEITZONE", 2, "KENNZ-GLEITZONE", "KENNZGLE");
			kennzGleitzone = feldName;
			feldName = new FeldNameDBME("ZEITRAUM_BEGINN", 3, "ZEITRAUM-BEGINN", "ZRBG");
			zeitraumBeginn = feldName;
			feldName = new FeldNameDBME("ZEITRAUM_ENDE", 4, "ZEITRAUM-ENDE", "ZREN");
			zeitraumEnde = feldName;
			feldName = new FeldNameDBME("ZAHL_TAGE", 5, "ZAHL-TAGE", "ZLTG");
			zahlTage = feldName;
			feldName = new FeldNameDBME("WAEHRUNGS_KENNZ", 6, "WAEHRUNGS-KENNZ", "WG");
			waehrungsKennz = feldName;
			feldName = new FeldNameDBME("ENTGELT", 7, "ENTGELT", "EG");
			entgelt = feldName;
			feldName = new FeldNameDBME("BEITRAGS_GRUPPE", 8, "BEITRAGS-GRUPPE", "BYGR");
			beitragsGruppe = feldName;
			feldName = new FeldNameDBME("TAETIGKEITS_SC", 9, "TAETIGKEITS-SC", "TTSC");
			taetigkeitsSc = feldName;
			feldName = new FeldNameDBME("KENNZ_RECHTSKREIS", 10, "KENNZ-RECHTSKREIS", "KENNZRK");
			kennzRechtskreis = feldName;
			feldName = new FeldNameDBME("KENNZ_MEHRFACH", 11, "KENNZ-MEHRFACH", "KENNZMF");
			kennzMehrfach = feldName;
			// KENNZ_AP breaks the pattern. Its long name, KENNZEICHEN ADDITIONS-Pflege, contains a
			// space and mixed case, so getName() cannot be rebuilt from name() by swapping
			// underscores for hyphens.
			feldName = new FeldNameDBME("KENNZ_AP", 12, "KENNZEICHEN ADDITIONS-Pflege", "KENNZAP");
			kennzAp = feldName;
			feldName = new FeldNameDBME("RESERVE", 13, "RESERVE", "RESERVE");
			reserve = feldName;
			// Fourteen entries in ordinal order, so valuesArray[12] is kennzAp with ordinal 12.
			FeldNameDBME[] array = new FeldNameDBME[]{kennung, kennzStorno, kennzGleitzone, zeitraumBeginn, zeitraumEnde, zahlTage, waehrungsKennz, entgelt, beitragsGruppe, taetigkeitsSc, kennzRechtskreis, kennzMehrfach, kennzAp, reserve};
			valuesArray = array;
		}

		// Returns the stored long name; for ZAHL_TAGE that is ZAHL-TAGE.
		public string getName()
		{
			return name;
		}

		// Returns the stored short name; for BEITRAGS_GRUPPE that is BYGR.
		public string getKurzName()
		{
			return kurzName;
		}

		// Allocates a new 14-element array and copies valuesArray into it, so callers may reorder
		// or overwrite the result freely.
		[LineNumberTable(1)]
		public static FeldNameDBME[] values()
		{
			FeldNameDBME[] feldNameDBMEs = valuesArray;
			FeldNameDBME[] feldNameDBMEs2 = feldNameDBMEs;
			int newlength = feldNameDBMEs2.Length;
			FeldNameDBME[] feldNameDBMEs3 = new FeldNameDBME[newlength];
			FeldNameDBME[] FeldNameDBMEs = feldNameDBMEs3;
			ByteCodeHelper.arraycopy_fast(feldNameDBMEs, 0, feldNameDBMEs3, 0, newlength);
			return FeldNameDBMEs;
		}

		// Matches only the Java constant name. valueOf("KENNZ_AP") returns kennzAp, while
		// valueOf("KENNZEICHEN ADDITIONS-Pflege") makes java.lang.Enum.valueOf throw
		// IllegalArgumentException.
		[LineNumberTable(1), MethodImpl(MethodImplOptions.NoInlining)]
		public static FeldNameDBME valueOf(string name)
		{
			return (FeldNameDBME)java.lang.Enum.valueOf(ClassLiteral<FeldNameDBME>.Value, name);
		}

		// Each property returns the static field assigned in the static constructor, exposing the
		// constant under its Java name.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME KENNUNG
		{
			[HideFromJava]
			get
			{
				return kennung;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME KENNZ_STORNO
		{
			[HideFromJava]
			get
			{
				return kennzStorno;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME KENNZ_GLEITZONE
		{
			[HideFromJava]
			get
			{
				return kennzGleitzone;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME ZEITRAUM_BEGINN
		{
			[HideFromJava]
			get
			{
				return zeitraumBeginn;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME ZEITRAUM_ENDE
		{
			[HideFromJava]
			get
			{
				return zeitraumEnde;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME ZAHL_TAGE
		{
			[HideFromJava]
			get
			{
				return zahlTage;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME WAEHRUNGS_KENNZ
		{
			[HideFromJava]
			get
			{
				return waehrungsKennz;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME ENTGELT
		{
			[HideFromJava]
			get
			{
				return entgelt;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME BEITRAGS_GRUPPE
		{
			[HideFromJava]
			get
			{
				return beitragsGruppe;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME TAETIGKEITS_SC
		{
			[HideFromJava]
			get
			{
				return taetigkeitsSc;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME KENNZ_RECHTSKREIS
		{
			[HideFromJava]
			get
			{
				return kennzRechtskreis;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME KENNZ_MEHRFACH
		{
			[HideFromJava]
			get
			{
				return kennzMehrfach;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME KENNZ_AP
		{
			[HideFromJava]
			get
			{
				return kennzAp;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBME RESERVE
		{
			[HideFromJava]
			get
			{
				return reserve;
			}
		}

		// Plain .NET enum in the same order as the constants, so (int)__Enum.KENNZ_AP is 12, equal
		// to KENNZ_AP.ordinal().
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			KENNUNG,
			KENNZ_STORNO,
			KENNZ_GLEITZONE,
			ZEITRAUM_BEGINN,
			ZEITRAUM_ENDE,
			ZAHL_TAGE,
			WAEHRUNGS_KENNZ,
			ENTGELT,
			BEITRAGS_GRUPPE,
			TAETIGKEITS_SC,
			KENNZ_RECHTSKREIS,
			KENNZ_MEHRFACH,
			KENNZ_AP,
			RESERVE
		}
	}
}
