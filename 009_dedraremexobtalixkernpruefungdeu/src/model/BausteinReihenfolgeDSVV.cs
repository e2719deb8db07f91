/*
 * Defines four named constants, DSVV, DBNA, DBGB and DBAN, as a java.lang.Enum subclass that also
 * implements BausteinReihenfolge. The static constructor creates each instance once with its name
 * and ordinal. It stores each instance in its own field and in allValues. The public properties
 * return those fields, values() hands out copies of allValues, and valueOf finds a constant by
 * name. The nested __Enum repeats the same ordinals as a plain .NET enum.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.model
{
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/BausteinReihenfolgeDSVV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/BausteinReihenfolge;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge" })]
	public sealed class BausteinReihenfolgeDSVV : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge
	{
		// Set once by the static constructor and read through the DSVV property; the other three
		// instance fields follow the same pattern.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static BausteinReihenfolgeDSVV dsvv;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static BausteinReihenfolgeDSVV dbna;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static BausteinReihenfolgeDSVV dbgb;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static BausteinReihenfolgeDSVV dban;
		// Holds the constants in ordinal order; values() copies it so callers never get this array
		// itself.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static BausteinReihenfolgeDSVV[] allValues;
		// Has no body, so calling it only makes the static constructor run first: C# runs an
		// explicit static constructor before any static member of the class is used.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void TriggerStaticInit()
		{
		}
		
		// Private, so no code outside this class can create more instances; the base class keeps
		// name and ordinal for name() and ordinal().
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(9)]
		private BausteinReihenfolgeDSVV(string name, int ordinal) : base(name, ordinal)
		{
			// Keeps this instance reachable by the garbage collector until the constructor has
			// finished.
			GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 156, 208, 208, 208, 240, 47 })]
		static BausteinReihenfolgeDSVV()
		{
            // Ordinals 0 to 3 follow this order, and nameof gives each constant the name of its
            // property, so DBGB gets the name "DBGB" and ordinal 2.
            dsvv = new BausteinReihenfolgeDSVV(nameof(DSVV), 0);
            dbna = new BausteinReihenfolgeDSVV(nameof(DBNA), 1);
            dbgb = new BausteinReihenfolgeDSVV(nameof(DBGB), 2);
            dban = new BausteinReihenfolgeDSVV(nameof(DBAN), 3);
            // Built after all four fields are assigned and in the same order, so
            // allValues[i].ordinal() equals i; building it earlier would store nulls.
            allValues = new BausteinReihenfolgeDSVV[]
			{
				dsvv,
				dbna,
				dbgb,
				dban
			};
		}
		
		// Returns the name set in the static constructor, for example "DBNA" for DBNA.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(30)]
		public string getName()
		{
			return base.name();
		}
		
		// Returns the position from 0 to 3, for example 3 for DBAN.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(35)]
		public int getOrdinal()
		{
			return base.ordinal();
		}
		
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static BausteinReihenfolgeDSVV[] values()
		{
			// A new four-element array is made on each call, so a caller that writes into it
			// changes neither allValues nor what later calls return.
			BausteinReihenfolgeDSVV[] result = new BausteinReihenfolgeDSVV[allValues.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(allValues, 0, result, 0, result.Length);
			return result;
		}
		
		// Looks up the constant whose name equals str exactly, so valueOf("DBGB") returns DBGB;
		// java.lang.Enum.valueOf throws when no constant has that name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static BausteinReihenfolgeDSVV valueOf(string str)
		{
			return (BausteinReihenfolgeDSVV) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<BausteinReihenfolgeDSVV>.Value, str);
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static BausteinReihenfolgeDSVV DSVV
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dsvv;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static BausteinReihenfolgeDSVV DBNA
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dbna;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static BausteinReihenfolgeDSVV DBGB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dbgb;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static BausteinReihenfolgeDSVV DBAN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dban;
			}
		}

		// Its int values repeat the ordinals, DSVV = 0 through DBAN = 3, but nothing in the code
		// ties them to the instances, so adding or reordering a constant means changing both.
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			DSVV = 0,
			DBNA = 1,
			DBGB = 2,
			DBAN = 3,
		}
	}
}
