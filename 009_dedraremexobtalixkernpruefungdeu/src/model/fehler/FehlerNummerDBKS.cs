/*
 * Defines a fixed set of eight constants that behave as a Java-style enum through IKVM and also
 * implement FehlerNummer. The static constructor creates each instance once, in an order that sets
 * its ordinal, and fills the shared enumValues array that values() copies. getNummer returns the
 * name given at construction, and valueOf and getValueOf turn that name back into the instance.
 * Properties and the nested __Enum give .NET callers the same set.
 */
using System;
using ikvm.@internal;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// Derives from java.lang.Enum, so instances compare by identity for equality and by ordinal in
	/// compareTo.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { 
		"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"
	})]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKS;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16433)]
	public sealed class FehlerNummerDBKS : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Each field holds the one instance created for it, and the stored name is the upper-case
		// form of the field name: dbks001 holds "DBKS001".
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks001;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks010;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks012;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks014;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks100;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks200;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks210;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS dbks220;
		// Holds the eight instances, with each array index equal to that instance's ordinal. It is
		// read only by values(), which returns a copy.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4122)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS[] enumValues;
		// The body is empty. Calling it runs the static constructor first if it has not yet run.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		// The constructor is private, so no instances exist beyond the eight built below. The
		// java.lang.Enum base stores d as name() and i as ordinal().
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private FehlerNummerDBKS(string d, int i) : base(d, i)
		{
			global::System.GC.KeepAlive(this);
		}
		
		// Resolves an exact, case-sensitive name through java.lang.Enum.valueOf. For example,
		// "DBKS210" yields dbks210, an unknown name raises IllegalArgumentException, and null
		// raises NullPointerException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS)(object) global::java.lang.Enum.valueOf(ClassLiteral<FehlerNummerDBKS>.Value, str);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 154, 240, 69, 240, 70, 240, 70, 240, 77, 240, 76, 240, 74, 240, 73, 240, 159, 191 })]
		static FehlerNummerDBKS()
		{
			// Ordinals count from 0 to 7 in this order. Unlike in FehlerNummerDBAZ, the digit
			// order here matches the ordinal order, so values() and compareTo list DBKS001 first
			// and DBKS220 last.
			dbks001 = new FehlerNummerDBKS("DBKS001", 0);
			dbks010 = new FehlerNummerDBKS("DBKS010", 1);
			dbks012 = new FehlerNummerDBKS("DBKS012", 2);
			dbks014 = new FehlerNummerDBKS("DBKS014", 3);
			dbks100 = new FehlerNummerDBKS("DBKS100", 4);
			dbks200 = new FehlerNummerDBKS("DBKS200", 5);
			dbks210 = new FehlerNummerDBKS("DBKS210", 6);
			dbks220 = new FehlerNummerDBKS("DBKS220", 7);
			// Lists the instances in creation order, so index 4 is dbks100 and index 7 is dbks220.
			enumValues = new FehlerNummerDBKS[] { dbks001, dbks010, dbks012, dbks014, dbks100, dbks200, dbks210, dbks220 };
		}
		
		// Returns name(). For example, dbks014 gives "DBKS014", and passing that string to valueOf
		// returns dbks014.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(77)]
		public string getNummer()
		{
			return this.name();
		}
		
		// Ignores the receiver and delegates to the static valueOf, so any instance can resolve
		// any DBKS name. Lookup failures surface as they do in valueOf.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(82)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS.valueOf(fehlerNummer);
		}

		// Returns a new eight-element copy on each call, so changes made to the returned array do
		// not reach enumValues.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS[enumValues.Length];
			global::System.Array.Copy(enumValues, copy, enumValues.Length);
			return copy;
		}

		// Returns the same instance as the dbks001 field. The HideFromJava getter exists for .NET
		// callers.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS001
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks001; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS010
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks010; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS012
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks012; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS014
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks014; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS100
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks100; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS200
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks200; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS210
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks210; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS DBKS220
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbks220; }
		}

		// The members are in the same order as the constructor calls, so their default values of 0
		// to 7 equal the ordinals of the same-named instances.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			DBKS001,
			DBKS010,
			DBKS012,
			DBKS014,
			DBKS100,
			DBKS200,
			DBKS210,
			/// <summary>
			/// This is the last member, so it takes value 7, the ordinal of dbks220.
			/// </summary>
			DBKS220
		}
	}
}
