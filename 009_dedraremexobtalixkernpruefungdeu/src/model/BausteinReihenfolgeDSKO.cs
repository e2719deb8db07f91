/*
 * Defines a Java-style enum on .NET that has a single block constant, DSKO, and is exposed to the
 * parser as a BausteinReihenfolge. The static constructor creates DSKO with ordinal 0 and stores
 * it as the only entry of enumValues. values() therefore always returns a one-element array, and
 * valueOf accepts only the name "DSKO". getName and getOrdinal return "DSKO" and 0.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model
{
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/BausteinReihenfolgeDSKO;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/BausteinReihenfolge;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge"})]
	[Serializable]
	public sealed class BausteinReihenfolgeDSKO : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge
	{
		// Holds the one and only instance of this type. It is created once in the static
		// constructor.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSKO dsko;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static BausteinReihenfolgeDSKO[] enumValues;

		[LineNumberTable(8)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private BausteinReihenfolgeDSKO(string enumName, int enumOrdinal) : base(enumName, enumOrdinal)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(new byte[] { 159, 155, 240, 59 })]
		static BausteinReihenfolgeDSKO()
		{
			dsko = new BausteinReihenfolgeDSKO("DSKO", 0);
			// The array has length 1, so the only valid position is 0, which is the ordinal given
			// to DSKO above.
			enumValues = new BausteinReihenfolgeDSKO[]
			{
				dsko
			};
		}

		/// <summary>
		/// Getter-Methode fuer attributhaft gespeicherte String-Variable "name",
		/// welches einen Namen, der fuer den jeweiligen Baustein
		/// aussagekraeftig ist, praesentiert.
		/// </summary>
		[LineNumberTable(17)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getName()
		{
			return name();
		}

		/// <summary>
		/// override-Getter-Methode fuer attributhaft gespeicherte Variable "ordinal",
		/// welche die Position des jeweiligen Bausteins praesentiert, wie sie ermittelt wird,
		/// wenn an die Enumeration die Methode values() gesendet wird.
		/// </summary>
		[LineNumberTable(22)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int getOrdinal()
		{
			// Always 0 here, because DSKO is the single constant and was constructed with ordinal
			// 0.
			return ordinal();
		}

		[LineNumberTable(1)]
		public static BausteinReihenfolgeDSKO[] values()
		{
			// Copies the one-element enumValues into a new array on each call, so changes a caller
			// makes to the result do not affect enumValues.
			var array = enumValues;
			var array2 = array;
			var num = 0;
			int num2;
			var array3 = new BausteinReihenfolgeDSKO[num2 = array2.Length];
			var array4 = array3;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(array, num, array3, 0, num2);
			return array4;
		}

		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BausteinReihenfolgeDSKO valueOf(string name)
		{
			// Only "DSKO" matches, and the match is exact. Following Java's Enum.valueOf, any
			// other name throws IllegalArgumentException.
			return (BausteinReihenfolgeDSKO)java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(BausteinReihenfolgeDSKO).TypeHandle), name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSKO DSKO
		{
			[HideFromJava]
			get
			{
				return dsko;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// With a single member, this C# enum has the value 0, the same as DSKO's ordinal.
			/// </summary>
			DSKO
		}
	}
}
