/*
 * Defines a Java-style enum on .NET with fifteen block constants in a fixed order, exposed to the
 * parser as a BausteinReihenfolge. DSME is at position 0, followed by DBME, DBNA and so on up to
 * DBFE at position 14. The static constructor creates each constant once with its name and
 * ordinal, then collects all fifteen in enumValues in the same order. values() returns copies of
 * that array, valueOf maps an exact name back to its constant, and getName and getOrdinal return
 * what was set at construction. The .NET properties and the nested __Enum repeat the same fifteen
 * names in the same order for C# callers.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model
{
	/// <summary>
	/// <p>
	/// Diese Enumeration dient dazu, Informationen zur Reihenfolge der Bausteine und zu der
	/// Art und Weise, wie sie im Parser auftreten dürfen oder müssen, bereitzustellen. Sie
	/// stellt mit Absicht keine Informationen bereit, die der Parser zur Laufzeit ändern kann
	/// (wie die Information, ob ein Baustein bereits im Eingabestring vorhanden ist).</p>
	/// </summary>
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/BausteinReihenfolgeDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/BausteinReihenfolge;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge"})]
	[Serializable]
	public sealed class BausteinReihenfolgeDSME : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinReihenfolge
	{
		// Holds the first constant, which has ordinal 0. Each of the fifteen fields holds exactly
		// one instance, created in the static constructor, so constants can be compared by
		// reference.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dsme;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbme;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbna;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbgb;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dban;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbeu;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbuv;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbks;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbsv;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbvr;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbrg;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbso;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbkv;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbbf;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static BausteinReihenfolgeDSME dbfe;
		// Holds all fifteen constants in ordinal order. It is read only by values(), which copies
		// it.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static BausteinReihenfolgeDSME[] enumValues;

		/// <summary>
		/// 
		/// <p>
		/// Konstruktor fuer Klasse BausteinReihenfolgeDSME.</p>
		/// </summary>
		[LineNumberTable(9)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private BausteinReihenfolgeDSME(string enumName, int enumOrdinal) : base(enumName, enumOrdinal)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(new byte[] { 159, 156, 208, 208, 208, 208, 208, 208, 208, 208, 208, 241, 69, 209, 209, 241, 69, 241, 69, 241, 0 })]
		static BausteinReihenfolgeDSME()
		{
			// The ordinals are given by hand and run from 0 to 14 without gaps. To add or move a
			// constant, its ordinal, its slot in enumValues, its property and its __Enum member
			// must all change together to stay aligned.
			dsme = new BausteinReihenfolgeDSME("DSME", 0);
			dbme = new BausteinReihenfolgeDSME("DBME", 1);
			dbna = new BausteinReihenfolgeDSME("DBNA", 2);
			dbgb = new BausteinReihenfolgeDSME("DBGB", 3);
			dban = new BausteinReihenfolgeDSME("DBAN", 4);
			dbeu = new BausteinReihenfolgeDSME("DBEU", 5);
			dbuv = new BausteinReihenfolgeDSME("DBUV", 6);
			dbks = new BausteinReihenfolgeDSME("DBKS", 7);
			dbsv = new BausteinReihenfolgeDSME("DBSV", 8);
			dbvr = new BausteinReihenfolgeDSME("DBVR", 9);
			dbrg = new BausteinReihenfolgeDSME("DBRG", 10);
			dbso = new BausteinReihenfolgeDSME("DBSO", 11);
			dbkv = new BausteinReihenfolgeDSME("DBKV", 12);
			dbbf = new BausteinReihenfolgeDSME("DBBF", 13);
			dbfe = new BausteinReihenfolgeDSME("DBFE", 14);
			// This array is filled only after all fifteen constructor calls, so every slot holds a
			// constant. The index of each entry equals the ordinal passed above; for example,
			// index 8 is DBSV.
			enumValues = new BausteinReihenfolgeDSME[]
			{
				dsme,
				dbme,
				dbna,
				dbgb,
				dban,
				dbeu,
				dbuv,
				dbks,
				dbsv,
				dbvr,
				dbrg,
				dbso,
				dbkv,
				dbbf,
				dbfe
			};
		}

		/// <summary>
		/// <p>
		/// Getter-Methode fuer attributhaft gespeicherte String-Variable "name",
		/// welches einen Namen, der fuer den jeweiligen Baustein
		/// aussagekraeftig ist, praesentiert.</p>
		/// </summary>
		[LineNumberTable(77)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getName()
		{
			// Returns the constructor's name argument unchanged. For example, DBKV.getName()
			// yields "DBKV".
			return name();
		}

		/// <summary>
		/// <p>
		/// override-Getter-Methode fuer attributhaft gespeicherte Variable "ordinal",
		/// welche die Position des jeweiligen Bausteins praesentiert, wie sie ermittelt wird,
		/// wenn an die Enumeration die Methode values() gesendet wird.</p>
		/// </summary>
		[LineNumberTable(82)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int getOrdinal()
		{
			// Returns the hand-assigned position. For example, DBSV was created with 8, so
			// getOrdinal returns 8 and values()[8] is DBSV. Comparing ordinals tells which of two
			// blocks comes earlier in this order.
			return ordinal();
		}

		[LineNumberTable(1)]
		public static BausteinReihenfolgeDSME[] values()
		{
			// Allocates a new array with as many slots as enumValues has entries (fifteen), then
			// copies every reference in order. Callers therefore always get the full sequence from
			// DSME to DBFE, and can change their copy without affecting enumValues or later calls.
			var array = enumValues;
			var array2 = array;
			var num = 0;
			int num2;
			var array3 = new BausteinReihenfolgeDSME[num2 = array2.Length];
			var array4 = array3;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(array, num, array3, 0, num2);
			return array4;
		}

		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BausteinReihenfolgeDSME valueOf(string name)
		{
			// Finds the constant whose name matches exactly and case-sensitively. "DBRG" yields
			// the constant with ordinal 10, while "dbrg" or any name not among the fifteen throws
			// IllegalArgumentException, as Java's Enum.valueOf does.
			return (BausteinReihenfolgeDSME)java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(BausteinReihenfolgeDSME).TypeHandle), name);
		}

		// The properties give .NET callers read access to the internal static fields. They are
		// hidden from the Java side, where the constants are reached as enum fields.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DSME
		{
			[HideFromJava]
			get
			{
				return dsme;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBME
		{
			[HideFromJava]
			get
			{
				return dbme;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBNA
		{
			[HideFromJava]
			get
			{
				return dbna;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBGB
		{
			[HideFromJava]
			get
			{
				return dbgb;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBAN
		{
			[HideFromJava]
			get
			{
				return dban;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBEU
		{
			[HideFromJava]
			get
			{
				return dbeu;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBUV
		{
			[HideFromJava]
			get
			{
				return dbuv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBKS
		{
			[HideFromJava]
			get
			{
				return dbks;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBSV
		{
			[HideFromJava]
			get
			{
				return dbsv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBVR
		{
			[HideFromJava]
			get
			{
				return dbvr;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBRG
		{
			[HideFromJava]
			get
			{
				return dbrg;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBSO
		{
			[HideFromJava]
			get
			{
				return dbso;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBKV
		{
			[HideFromJava]
			get
			{
				return dbkv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBBF
		{
			[HideFromJava]
			get
			{
				return dbbf;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static BausteinReihenfolgeDSME DBFE
		{
			[HideFromJava]
			get
			{
				return dbfe;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// This C# enum uses default numbering, so its members run from 0 for DSME to 14 for
			/// DBFE. These numbers match the Java-style ordinals only while the two lists stay in
			/// the same order.
			/// </summary>
			DSME,
			DBME,
			DBNA,
			DBGB,
			DBAN,
			DBEU,
			DBUV,
			DBKS,
			DBSV,
			DBVR,
			DBRG,
			DBSO,
			DBKV,
			DBBF,
			DBFE
		}
	}
}
