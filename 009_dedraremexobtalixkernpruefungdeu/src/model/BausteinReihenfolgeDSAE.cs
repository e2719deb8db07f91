/*
 * Defines a fixed, ordered set of three block constants (DSAE, DBAZ and DBEZ) as a Java-style enum
 * on .NET, for use through the parser type BausteinReihenfolge. The static constructor creates
 * each constant once, giving it a name and a position, and then stores all three in a private
 * array in that order. values() returns copies of that array. valueOf finds a constant by its
 * exact name. getName and getOrdinal report the name and position set at construction, and the
 * .NET properties and the nested __Enum show the same three names to C# callers.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model
{
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/BausteinReihenfolgeDSAE;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/BausteinReihenfolge;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge"})]
	[Serializable]
	public sealed class BausteinReihenfolgeDSAE : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge
	{
		// Holds the single DSAE instance. The constructor is private and is only called from the
		// static constructor, so the constants can be compared by reference.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSAE dsae;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSAE dbaz;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSAE dbez;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static BausteinReihenfolgeDSAE[] enumValues;

		[LineNumberTable(9)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private BausteinReihenfolgeDSAE(string enumName, int enumOrdinal) : base(enumName, enumOrdinal)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(new byte[] { 159, 156, 208, 208, 240, 51 })]
		static BausteinReihenfolgeDSAE()
		{
			dsae = new BausteinReihenfolgeDSAE("DSAE", 0);
			dbaz = new BausteinReihenfolgeDSAE("DBAZ", 1);
			dbez = new BausteinReihenfolgeDSAE("DBEZ", 2);
			// This array is built after all three constants exist, so it holds no nulls. Its order
			// (DSAE, DBAZ, DBEZ) matches the ordinals 0, 1 and 2.
			enumValues = new BausteinReihenfolgeDSAE[]
			{
				dsae,
				dbaz,
				dbez
			};
		}

		/// <summary>
		/// Getter-Methode fuer attributhaft gespeicherte String-Variable "name",
		/// welches einen Namen, der fuer den jeweiligen Baustein
		/// aussagekraeftig ist, praesentiert.
		/// </summary>
		[LineNumberTable(26)]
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
		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int getOrdinal()
		{
			// Returns the position given at construction. For example, DBEZ was built with 2, so
			// this returns 2, and values()[2] is DBEZ.
			return ordinal();
		}

		[LineNumberTable(1)]
		public static BausteinReihenfolgeDSAE[] values()
		{
			// Each call builds a new three-element array holding the same references. A caller
			// that reorders or overwrites its copy cannot change enumValues or the result of later
			// calls.
			var array = enumValues;
			var array2 = array;
			var num = 0;
			int num2;
			var array3 = new BausteinReihenfolgeDSAE[num2 = array2.Length];
			var array4 = array3;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(array, num, array3, 0, num2);
			return array4;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(1)]
		public static BausteinReihenfolgeDSAE valueOf(string name)
		{
			// The lookup follows Java's Enum.valueOf and is exact and case-sensitive: "DBAZ"
			// yields DBAZ, but "dbaz" or an unknown name throws IllegalArgumentException.
			return (BausteinReihenfolgeDSAE)java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(BausteinReihenfolgeDSAE).TypeHandle), name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSAE DSAE
		{
			[HideFromJava]
			get
			{
				return dsae;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSAE DBAZ
		{
			[HideFromJava]
			get
			{
				return dbaz;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSAE DBEZ
		{
			[HideFromJava]
			get
			{
				return dbez;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// This C# enum numbers its members 0, 1 and 2 by default, which matches the ordinals
			/// of the Java-style constants with the same names.
			/// </summary>
			DSAE,
			DBAZ,
			DBEZ
		}
	}
}
