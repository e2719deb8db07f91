/*
 * Defines 27 fixed constants that behave as a Java-style enum through IKVM and also implement
 * FehlerNummer. The static constructor creates each instance once, giving it a name string and an
 * ordinal. It stores each instance in its own field and in the enumValues array, which valueOf,
 * getValueOf and values all read. getNummer hands back the name exactly as it was passed to the
 * constructor. Name lookups go through java.lang.Enum.valueOf, so that string is the only key from
 * text to instance. Public properties and the nested __Enum expose the same set to .NET callers.
 */
using System;
using ikvm.@internal;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// Because the class is sealed and derives from java.lang.Enum, equality follows Java enum
	/// rules: two values are equal only if they are the same instance, and compareTo orders them by
	/// the ordinal given in the static constructor, not by the digits in their names.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBAZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[global::IKVM.Attributes.Implements(new string[] { 
		"de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer"
	})]
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16433)]
	public sealed class FehlerNummerDBAZ : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Each field holds the single instance created for it in the static constructor. The field
		// name differs from the constant's name at least in letter case: dbaz001 holds "DBAZ001".
		// Text lookups must therefore use the constructor string, never the field name.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz001;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz010;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz020;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz022;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz024;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz026;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz027;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz028;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz030;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz032;
		// The field is spelled with a capital E, but the instance's name is "DBAZe10" with a
		// lower-case e. valueOf("DBAZE10") therefore finds nothing; only "DBAZe10" matches.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbazE10;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz033;
		// As with dbazE10, the name stored in this instance is "DBAZv20" with a lower-case v.
		// Upper-case "DBAZV20" is not a valid lookup key.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbazV20;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz034;
		// DBAZ031 gets ordinal 14 and DBAZ034 gets ordinal 13, so DBAZ031 sorts after DBAZ034 in
		// values() and in compareTo, even though its digits are smaller.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz031;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz035;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz036;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz037;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz038;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz039;
		// DBAZ041 is created with ordinal 20 and DBAZ040 with ordinal 21, so DBAZ041 comes first
		// in iteration and comparison.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz041;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz040;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz042;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz044;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz046;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz048;
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ dbaz050;
		// Holds all 27 instances, and each one's index equals its ordinal: enumValues[10] is
		// dbazE10 and enumValues[26] is dbaz050. values() copies this array rather than returning
		// it, so outside code cannot reorder or replace its entries.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4122)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ[] enumValues;
		// The body is empty. Calling this static method still runs the explicit static constructor
		// first if it has not yet run, so all constants exist once the call returns.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		// The constructor is private, so only the static constructor below can create instances,
		// and the set cannot grow at run time. The java.lang.Enum base stores d as name() and i as
		// ordinal().
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private FehlerNummerDBAZ(string d, int i) : base(d, i)
		{
			global::System.GC.KeepAlive(this);
		}
		
		// Looks up an instance by exact, case-sensitive name through java.lang.Enum.valueOf and
		// casts the base-typed result back to this class. An unknown name raises
		// IllegalArgumentException and a null name raises NullPointerException. For example,
		// "DBAZ010" yields dbaz010, while "dbaz010" fails.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ)(object) global::java.lang.Enum.valueOf(ClassLiteral<FehlerNummerDBAZ>.Value, str);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 240, 69, 240, 69, 240, 69, 240, 71, 240, 70, 240, 70, 240, 70, 240, 69, 240, 69, 241, 70, 241, 71, 241, 73, 241, 71, 241, 70, 241, 70, 241, 71, 241, 70, 241, 71, 241, 71, 241, 70, 241, 69, 241, 69, 241, 70, 241, 72, 241, 70, 241, 71, 241, 159, 90 })]
		static FehlerNummerDBAZ()
		{
			// The second argument is the ordinal, counting 0 to 26 in the order of these
			// statements. Inserting or moving a line shifts the ordinal of every later instance.
			// That changes the order of values(), the result of compareTo, and whether the
			// ordinals still line up with the __Enum member values.
			dbaz001 = new FehlerNummerDBAZ("DBAZ001", 0);
			dbaz010 = new FehlerNummerDBAZ("DBAZ010", 1);
			dbaz020 = new FehlerNummerDBAZ("DBAZ020", 2);
			dbaz022 = new FehlerNummerDBAZ("DBAZ022", 3);
			dbaz024 = new FehlerNummerDBAZ("DBAZ024", 4);
			dbaz026 = new FehlerNummerDBAZ("DBAZ026", 5);
			dbaz027 = new FehlerNummerDBAZ("DBAZ027", 6);
			dbaz028 = new FehlerNummerDBAZ("DBAZ028", 7);
			dbaz030 = new FehlerNummerDBAZ("DBAZ030", 8);
			dbaz032 = new FehlerNummerDBAZ("DBAZ032", 9);
			// The string passed here becomes the instance's name, so "DBAZe10", not "DBAZE10", is
			// what getNummer returns and what valueOf accepts.
			dbazE10 = new FehlerNummerDBAZ("DBAZe10", 10);
			dbaz033 = new FehlerNummerDBAZ("DBAZ033", 11);
			dbazV20 = new FehlerNummerDBAZ("DBAZv20", 12);
			dbaz034 = new FehlerNummerDBAZ("DBAZ034", 13);
			dbaz031 = new FehlerNummerDBAZ("DBAZ031", 14);
			dbaz035 = new FehlerNummerDBAZ("DBAZ035", 15);
			dbaz036 = new FehlerNummerDBAZ("DBAZ036", 16);
			dbaz037 = new FehlerNummerDBAZ("DBAZ037", 17);
			dbaz038 = new FehlerNummerDBAZ("DBAZ038", 18);
			dbaz039 = new FehlerNummerDBAZ("DBAZ039", 19);
			// Created before DBAZ040, which is why DBAZ041 takes ordinal 20 and DBAZ040 takes 21.
			dbaz041 = new FehlerNummerDBAZ("DBAZ041", 20);
			dbaz040 = new FehlerNummerDBAZ("DBAZ040", 21);
			dbaz042 = new FehlerNummerDBAZ("DBAZ042", 22);
			dbaz044 = new FehlerNummerDBAZ("DBAZ044", 23);
			dbaz046 = new FehlerNummerDBAZ("DBAZ046", 24);
			dbaz048 = new FehlerNummerDBAZ("DBAZ048", 25);
			dbaz050 = new FehlerNummerDBAZ("DBAZ050", 26);
			// The array lists the instances in the same order they were created, so each array
			// index matches that instance's ordinal. Any instance left out here would not appear
			// in values().
			enumValues = new FehlerNummerDBAZ[] { dbaz001, dbaz010, dbaz020, dbaz022, dbaz024, dbaz026, dbaz027, dbaz028, dbaz030, dbaz032, dbazE10, dbaz033, dbazV20, dbaz034, dbaz031, dbaz035, dbaz036, dbaz037, dbaz038, dbaz039, dbaz041, dbaz040, dbaz042, dbaz044, dbaz046, dbaz048, dbaz050 };
		}
		
		// Returns name(), which is the first constructor argument. For example, dbaz033 gives
		// "DBAZ033" and dbazV20 gives "DBAZv20". Passing that string back to valueOf returns the
		// same instance.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(178)]
		public string getNummer()
		{
			return this.name();
		}
		
		// Ignores the instance it is called on and delegates to the static valueOf. As a result,
		// DBAZ001.getValueOf("DBAZ050") returns dbaz050, and unknown or null names fail as they do
		// in valueOf. The result is typed as FehlerNummer, not as this class.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(183)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.valueOf(fehlerNummer);
		}

		// Builds a new 27-element array on every call and copies enumValues into it in ordinal
		// order. Callers may change the returned array without affecting enumValues or later
		// calls.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ[enumValues.Length];
			global::System.Array.Copy(enumValues, copy, enumValues.Length);
			return copy;
		}

		// Each property returns the same instance as its backing field, so DBAZ001 and
		// valueOf("DBAZ001") are the identical object. The getter is marked HideFromJava, so it is
		// meant for .NET callers only.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ001
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz001; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ010
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz010; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ020
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz020; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ022
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz022; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ024
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz024; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ026
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz026; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ027
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz027; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ028
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz028; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ030
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz030; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ032
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz032; }
		}

		// The property is named DBAZe10 to match the instance's name, even though the field it
		// returns is spelled dbazE10.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZe10
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbazE10; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ033
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz033; }
		}

		// The property is named DBAZv20 to match the stored name "DBAZv20", while its backing
		// field is dbazV20.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZv20
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbazV20; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ034
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz034; }
		}

		// This property comes after DBAZ034 here because it follows declaration order. The
		// instance it returns has ordinal 14.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ031
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz031; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ035
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz035; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ036
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz036; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ037
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz037; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ038
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz038; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ039
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz039; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ041
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz041; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ040
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz040; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ042
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz042; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ044
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz044; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ046
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz046; }
		}

		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ048
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz048; }
		}

		// This is the last of the 27 properties and returns the instance with ordinal 26.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ DBAZ050
		{
			[global::IKVM.Attributes.HideFromJava]
			get { return dbaz050; }
		}

		// A plain C# enum whose members follow the same order as the constructor calls. Its
		// members take the default values 0 to 26, so each numeric value equals the ordinal of the
		// instance with the same name: (int)__Enum.DBAZ033 is 11, as is dbaz033's ordinal. It is a
		// separate type, and its values are not interchangeable with the instances above.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			DBAZ001,
			DBAZ010,
			DBAZ020,
			DBAZ022,
			DBAZ024,
			DBAZ026,
			DBAZ027,
			DBAZ028,
			DBAZ030,
			DBAZ032,
			/// <summary>
			/// Uses the lower-case spelling DBAZe10, like the stored name, and takes value 10.
			/// </summary>
			DBAZe10,
			DBAZ033,
			DBAZv20,
			DBAZ034,
			/// <summary>
			/// Takes value 14, matching the ordinal of DBAZ031, which is created after DBAZ034.
			/// </summary>
			DBAZ031,
			DBAZ035,
			DBAZ036,
			DBAZ037,
			DBAZ038,
			DBAZ039,
			/// <summary>
			/// Takes value 20, one below DBAZ040, matching the creation order of the two instances.
			/// </summary>
			DBAZ041,
			DBAZ040,
			DBAZ042,
			DBAZ044,
			DBAZ046,
			DBAZ048,
			/// <summary>
			/// This is the last member, so it takes value 26, the highest ordinal.
			/// </summary>
			DBAZ050
		}
	}
}
