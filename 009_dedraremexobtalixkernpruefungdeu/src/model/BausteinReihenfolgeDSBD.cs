/*
 * Defines a Java-style enum on .NET with exactly three block constants in fixed order: DSBD first,
 * then DBKA and DBTN. It is exposed to the parser as a BausteinReihenfolge. Each constant is built
 * once in the static constructor with its name and position, and these become what getName and
 * getOrdinal return. The private enumValues array keeps the constants in position order. values()
 * hands out copies of that array, and valueOf maps a name back to its constant.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model
{
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/BausteinReihenfolgeDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/BausteinReihenfolge;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge"})]
	[Serializable]
	public sealed class BausteinReihenfolgeDSBD : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge
	{
		// Holds the single DSBD instance, with ordinal 0. No other DSBD object is ever created, so
		// reference equality identifies the constant.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSBD dsbd;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSBD dbka;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSBD dbtn;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static BausteinReihenfolgeDSBD[] enumValues;

		[LineNumberTable(9)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private BausteinReihenfolgeDSBD(string enumName, int enumOrdinal) : base(enumName, enumOrdinal)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(new byte[] { 159, 155, 240, 69, 240, 69, 240, 50 })]
		static BausteinReihenfolgeDSBD()
		{
			dsbd = new BausteinReihenfolgeDSBD("DSBD", 0);
			dbka = new BausteinReihenfolgeDSBD("DBKA", 1);
			dbtn = new BausteinReihenfolgeDSBD("DBTN", 2);
			// The three constants must be created before this array is filled. The array's order
			// (DSBD, DBKA, DBTN) must agree with the ordinals 0 to 2 passed above.
			enumValues = new BausteinReihenfolgeDSBD[]
			{
				dsbd,
				dbka,
				dbtn
			};
		}

		/// <summary>
		/// Getter-Methode fuer attributhaft gespeicherte String-Variable "name",
		/// welches einen Namen, der fuer den jeweiligen Baustein
		/// aussagekraeftig ist, praesentiert.
		/// </summary>
		[LineNumberTable(27)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getName()
		{
			// Returns the name string passed to the constructor. For example, DBTN.getName()
			// yields "DBTN".
			return name();
		}

		/// <summary>
		/// override-Getter-Methode fuer attributhaft gespeicherte Variable "ordinal",
		/// welche die Position des jeweiligen Bausteins praesentiert, wie sie ermittelt wird,
		/// wenn an die Enumeration die Methode values() gesendet wird.
		/// </summary>
		[LineNumberTable(32)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int getOrdinal()
		{
			// The position matches the index in values(): DBKA was created with 1, so getOrdinal
			// returns 1 and values()[1] is DBKA.
			return ordinal();
		}

		[LineNumberTable(1)]
		public static BausteinReihenfolgeDSBD[] values()
		{
			// A fresh array of length 3 is allocated and filled on every call. This keeps the
			// shared enumValues array out of the caller's reach.
			var array = enumValues;
			var array2 = array;
			var num = 0;
			int num2;
			var array3 = new BausteinReihenfolgeDSBD[num2 = array2.Length];
			var array4 = array3;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(array, num, array3, 0, num2);
			return array4;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(1)]
		public static BausteinReihenfolgeDSBD valueOf(string name)
		{
			// The name must equal one of "DSBD", "DBKA" or "DBTN" exactly. Any other string makes
			// java.lang.Enum.valueOf throw IllegalArgumentException.
			return (BausteinReihenfolgeDSBD)java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(BausteinReihenfolgeDSBD).TypeHandle), name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSBD DSBD
		{
			[HideFromJava]
			get
			{
				return dsbd;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSBD DBKA
		{
			[HideFromJava]
			get
			{
				return dbka;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSBD DBTN
		{
			[HideFromJava]
			get
			{
				return dbtn;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// The members of this C# enum take the default values 0, 1 and 2, which line up with
			/// the ordinals of DSBD, DBKA and DBTN.
			/// </summary>
			DSBD,
			DBKA,
			DBTN
		}
	}
}
