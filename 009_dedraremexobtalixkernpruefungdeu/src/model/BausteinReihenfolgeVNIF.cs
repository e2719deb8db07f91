/*
 * Defines a Java-style enum on .NET with a single block constant, VNIF, exposed to the parser as a
 * BausteinReihenfolge. The static constructor creates VNIF with ordinal 0 and makes it the only
 * element of enumValues. values() always yields a one-element array, and valueOf accepts only the
 * exact name "VNIF". getName and getOrdinal report "VNIF" and 0.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model
{
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/BausteinReihenfolgeVNIF;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/BausteinReihenfolge;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge"})]
	[Serializable]
	public sealed class BausteinReihenfolgeVNIF : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge
	{
		// Holds the one VNIF instance. Because the constructor is private and called only from the
		// static constructor, this reference is the only VNIF object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeVNIF vnif;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static BausteinReihenfolgeVNIF[] enumValues;

		[LineNumberTable(9)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private BausteinReihenfolgeVNIF(string enumName, int enumOrdinal) : base(enumName, enumOrdinal)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(new byte[] { 159, 156, 240, 59 })]
		static BausteinReihenfolgeVNIF()
		{
			vnif = new BausteinReihenfolgeVNIF("VNIF", 0);
			// A single-element array whose only slot, index 0, matches the ordinal given to VNIF.
			enumValues = new BausteinReihenfolgeVNIF[]
			{
				vnif
			};
		}

		/// <summary>
		/// Getter-Methode fuer attributhaft gespeicherte String-Variable "name",
		/// welches einen Namen, der fuer den jeweiligen Baustein
		/// aussagekraeftig ist, praesentiert.
		/// </summary>
		[LineNumberTable(18)]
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
		[LineNumberTable(23)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int getOrdinal()
		{
			// Always 0 for this type, because VNIF is its only constant and was constructed with
			// ordinal 0.
			return ordinal();
		}

		[LineNumberTable(1)]
		public static BausteinReihenfolgeVNIF[] values()
		{
			// A new one-element array is returned on each call, so a caller writing into the
			// result cannot alter enumValues.
			var array = enumValues;
			var array2 = array;
			var num = 0;
			int num2;
			var array3 = new BausteinReihenfolgeVNIF[num2 = array2.Length];
			var array4 = array3;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(array, num, array3, 0, num2);
			return array4;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(1)]
		public static BausteinReihenfolgeVNIF valueOf(string name)
		{
			// Exact, case-sensitive lookup: "VNIF" returns the constant, and following Java's
			// Enum.valueOf, any other name throws IllegalArgumentException.
			return (BausteinReihenfolgeVNIF)java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(BausteinReihenfolgeVNIF).TypeHandle), name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeVNIF VNIF
		{
			[HideFromJava]
			get
			{
				return vnif;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// This enum's only member has the default value 0, which equals VNIF's ordinal.
			/// </summary>
			VNIF
		}
	}
}
