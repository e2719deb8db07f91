/*
 * Defines a Java-style enum through IKVM with a single constant, DUMMY, that implements
 * FehlerNummer. The static constructor creates that instance and a one-element enumValues array,
 * and valueOf, getValueOf and values read this shared state. As a result, "DUMMY" is the only name
 * any of them will resolve.
 */
using System;
using ikvm.@internal;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { 
		"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"
	})]
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16433)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerVNIF;>;Lde/draremex/obtalix/kernpruef"
		+"ung/deuev/basis/model/FehlerNummer;")]
	public sealed class FehlerNummerVNIF : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Holds the single instance, whose name is "DUMMY" and whose ordinal is 0.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF dummy;
		// Always contains exactly one element, dummy, at index 0.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4122)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF[] enumValues;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		// The constructor is private, so the static constructor is the only place an instance can
		// be created.
		[global::IKVM.Attributes.LineNumberTable(8)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private FehlerNummerVNIF(string d, int i) : base(d, i)
		{
			global::System.GC.KeepAlive(this);
		}
		
		// Only the exact string "DUMMY" returns an instance. Any other name raises
		// IllegalArgumentException, and null raises NullPointerException, as
		// java.lang.Enum.valueOf does.
		[global::IKVM.Attributes.LineNumberTable(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF)(object) global::java.lang.Enum.valueOf(ClassLiteral<FehlerNummerVNIF>.Value, str);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 240, 59 })]
		static FehlerNummerVNIF()
		{
			// Ordinal 0 is the only ordinal in use, so compareTo between any two values of this
			// type returns 0.
			dummy = new FehlerNummerVNIF("DUMMY", 0);
			enumValues = new FehlerNummerVNIF[] { dummy };
		}
		
		[global::IKVM.Attributes.LineNumberTable(17)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string getNummer()
		{
			// Returns "DUMMY", the name given at construction.
			return this.name();
		}
		
		[global::IKVM.Attributes.LineNumberTable(22)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			// Ignores the receiver and delegates to valueOf, so it accepts only "DUMMY".
			return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF.valueOf(fehlerNummer);
		}

		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF[] values()
		{
			// Returns a new one-element array on each call.
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF[enumValues.Length];
			global::System.Array.Copy(enumValues, copy, enumValues.Length);
			return copy;
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerVNIF DUMMY
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dummy; }
		}

		// Its single member, DUMMY, has value 0, which equals the ordinal of the dummy instance.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			DUMMY
		}
	}
}
