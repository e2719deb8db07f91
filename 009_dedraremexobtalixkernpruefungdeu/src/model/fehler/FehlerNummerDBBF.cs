/*
 * Defines a closed set of four error numbers, DBBF001, DBBF010, DBBF020 and DBBF030, as a
 * java.lang.Enum subclass that also implements FehlerNummer. The static constructor creates each
 * instance once with its name and ordinal and records all of them in enumValues in that order. The
 * public properties and values() only read those fields. getNummer turns a constant into its code
 * string, and getValueOf turns such a string back into a constant through the static valueOf.
 */
using System;
using System.Runtime.CompilerServices;
using global::de.draremex.obtalix.kernpruefung.deuev.basis.model;
using global::IKVM.Attributes;
using global::IKVM.Runtime;


#pragma warning disable 109, 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBBF;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[]{"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"})]
	public sealed class FehlerNummerDBBF : global::java.lang.Enum, FehlerNummer
	{
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static FehlerNummerDBBF dbbf001;
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static FehlerNummerDBBF dbbf010;
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static FehlerNummerDBBF dbbf020;
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static FehlerNummerDBBF dbbf030;
		[Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static FehlerNummerDBBF[] enumValues;
		
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DBBF001,
			DBBF010,
			DBBF020,
			DBBF030,
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDBBF DBBF001
		{
			[HideFromJava]
			get
			{
				return dbbf001;
			}
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDBBF DBBF010
		{
			[HideFromJava]
			get
			{
				return dbbf010;
			}
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDBBF DBBF020
		{
			[HideFromJava]
			get
			{
				return dbbf020;
			}
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDBBF DBBF030
		{
			[HideFromJava]
			get
			{
				return dbbf030;
			}
		}
		
		[LineNumberTable(8)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private FehlerNummerDBBF(string name, int fehlerNummernOrdinal) : base(name, fehlerNummernOrdinal)
		{
			GC.KeepAlive(this);
		}
		
		[LineNumberTable(32)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			return base.name();
		}
		
		[LineNumberTable(37)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FehlerNummer getValueOf(string fehlerNummer)
		{
			return valueOf(fehlerNummer);
		}
		
		[LineNumberTable(1)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static FehlerNummerDBBF valueOf(string str)
		{
			return (FehlerNummerDBBF)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<FehlerNummerDBBF>.Value, str);
		}
		
		[LineNumberTable(1)]
		public static FehlerNummerDBBF[] values()
		{
			FehlerNummerDBBF[] array = enumValues;
			FehlerNummerDBBF[] array2 = array;
			int dstOffset = 0;
			int num;
			FehlerNummerDBBF[] array3 = new FehlerNummerDBBF[num = array2.Length];
			FehlerNummerDBBF[] result = array3;
			ByteCodeHelper.arraycopy_fast(array, dstOffset, array3, 0, num);
			return result;
		}
		
		[LineNumberTable(new byte[]{ 159, 155, 240, 69, 240, 69, 240, 69, 240, 44 })]
		static FehlerNummerDBBF()
		{
			// The ordinals 0 to 3 match each instance's position in enumValues and in __Enum, and
			// ordinal-based comparison relies on this order.
			dbbf001 = new FehlerNummerDBBF("DBBF001", 0);
			dbbf010 = new FehlerNummerDBBF("DBBF010", 1);
			dbbf020 = new FehlerNummerDBBF("DBBF020", 2);
			dbbf030 = new FehlerNummerDBBF("DBBF030", 3);
			enumValues = new FehlerNummerDBBF[]
			{
				dbbf001,
				dbbf010,
				dbbf020,
				dbbf030
			};
		}
	}
}
