/*
 * Defines a closed set of three error numbers, DBRG001, DBRG300 and DBRG310, as a java.lang.Enum
 * subclass that implements FehlerNummer. The static constructor builds the instances with ordinals
 * 0 to 2 and stores them in enumValues. The properties, values() and valueOf all rely on that
 * initialization. getNummer and getValueOf convert between a constant and its name.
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
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBRG;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[]{"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"})]
	public sealed class FehlerNummerDBRG : global::java.lang.Enum, FehlerNummer
	{
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static FehlerNummerDBRG dbrg001;
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static FehlerNummerDBRG dbrg300;
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static FehlerNummerDBRG dbrg310;
		[Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static FehlerNummerDBRG[] enumValues;
		
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DBRG001,
			DBRG300,
			DBRG310,
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDBRG DBRG001
		{
			[HideFromJava]
			get
			{
				return dbrg001;
			}
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDBRG DBRG300
		{
			[HideFromJava]
			get
			{
				return dbrg300;
			}
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static FehlerNummerDBRG DBRG310
		{
			[HideFromJava]
			get
			{
				return dbrg310;
			}
		}
		
		[LineNumberTable(8)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private FehlerNummerDBRG(string name, int fehlerNummernOrdinal) : base(name, fehlerNummernOrdinal)
		{
			GC.KeepAlive(this);
		}
		
		[LineNumberTable(27)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			return base.name();
		}
		
		[LineNumberTable(32)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FehlerNummer getValueOf(string fehlerNummer)
		{
			return valueOf(fehlerNummer);
		}
		
		[LineNumberTable(1)]
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static FehlerNummerDBRG valueOf(string str)
		{
			return (FehlerNummerDBRG)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<FehlerNummerDBRG>.Value, str);
		}
		
		[LineNumberTable(1)]
		public static FehlerNummerDBRG[] values()
		{
			FehlerNummerDBRG[] array = enumValues;
			FehlerNummerDBRG[] array2 = array;
			int dstOffset = 0;
			int num;
			FehlerNummerDBRG[] array3 = new FehlerNummerDBRG[num = array2.Length];
			FehlerNummerDBRG[] result = array3;
			ByteCodeHelper.arraycopy_fast(array, dstOffset, array3, 0, num);
			return result;
		}
		
		[LineNumberTable(new byte[]{ 159, 155, 240, 69, 240, 69, 240, 49 })]
		static FehlerNummerDBRG()
		{
			// The ordinals follow the order of creation, 0 to 2, which is also the order in
			// enumValues and __Enum.
			dbrg001 = new FehlerNummerDBRG("DBRG001", 0);
			dbrg300 = new FehlerNummerDBRG("DBRG300", 1);
			dbrg310 = new FehlerNummerDBRG("DBRG310", 2);
			enumValues = new FehlerNummerDBRG[]
			{
				dbrg001,
				dbrg300,
				dbrg310
			};
		}
	}
}
