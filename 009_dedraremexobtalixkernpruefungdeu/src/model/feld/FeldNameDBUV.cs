/*
 * Defines a fixed set of 66 field identifiers as a java.lang.Enum subclass that also implements
 * FeldName, so Java-style code and C# code share one set of singleton instances. The static
 * constructor creates every constant with four values: its Java constant name, its ordinal, a
 * hyphenated name and a short name. It then stores all constants in ordinal order in a private
 * array. Callers reach a constant through the uppercase static properties or the internal fields,
 * list all of them with values(), which hands out a copy of that array, or look one up by its
 * constant name with valueOf. The nested __Enum repeats the same constants in the same order as
 * plain C# enum values whose numbers equal the ordinals.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using Enum = java.lang.Enum;
using FeldName = de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName;


namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	/// <summary>
	/// Constants follow a fixed layout. KENNUNG, ANZAHL_UV and RESERVE take ordinals 0 to 2. Then
	/// come nine numbered groups of seven fields each, always in the order UV_GRUND, BBNR_UV,
	/// MITGLIEDS_NR, BBNR_GTS, GT_STELLE, UV_EG, RESERVE2. The field at position j (0 to 6) in
	/// group k (1 to 9) has ordinal 3 + 7*(k-1) + j, so MITGLIEDS_NR_4 is 3 + 21 + 2 = 26 and
	/// RESERVE2_9 is 3 + 56 + 6 = 65. Adding a constant anywhere but the end shifts every later
	/// ordinal.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[]
	{
		"de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"
	})]
	public sealed class FeldNameDBUV : Enum, FeldName
	{
		// Mirrors the class constants by position. Members take the default C# values 0, 1, 2 and
		// so on, so each member's number equals the ordinal passed to the matching constructor
		// call in the static constructor. Reordering or inserting members here without the same
		// change in the static constructor breaks that match. HideFromJava keeps this nested type
		// out of the Java view of the class.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Value 0, matching kennung's ordinal; the three ungrouped members come before the
			/// numbered groups.
			/// </summary>
			KENNUNG,
			ANZAHL_UV,
			RESERVE,
			/// <summary>
			/// Start of group 1 with value 3; each later group adds 7, so UV_GRUND_2 is 10 and
			/// UV_GRUND_9 is 59.
			/// </summary>
			UV_GRUND_1,
			BBNR_UV_1,
			MITGLIEDS_NR_1,
			BBNR_GTS_1,
			GT_STELLE_1,
			/// <summary>
			/// Value 8, position 5 of group 1: 3 + 0 + 5.
			/// </summary>
			UV_EG_1,
			RESERVE2_1,
			UV_GRUND_2,
			BBNR_UV_2,
			MITGLIEDS_NR_2,
			BBNR_GTS_2,
			GT_STELLE_2,
			UV_EG_2,
			RESERVE2_2,
			UV_GRUND_3,
			BBNR_UV_3,
			MITGLIEDS_NR_3,
			BBNR_GTS_3,
			GT_STELLE_3,
			UV_EG_3,
			RESERVE2_3,
			UV_GRUND_4,
			BBNR_UV_4,
			MITGLIEDS_NR_4,
			BBNR_GTS_4,
			GT_STELLE_4,
			UV_EG_4,
			RESERVE2_4,
			UV_GRUND_5,
			BBNR_UV_5,
			MITGLIEDS_NR_5,
			BBNR_GTS_5,
			GT_STELLE_5,
			UV_EG_5,
			RESERVE2_5,
			UV_GRUND_6,
			BBNR_UV_6,
			MITGLIEDS_NR_6,
			BBNR_GTS_6,
			GT_STELLE_6,
			UV_EG_6,
			RESERVE2_6,
			UV_GRUND_7,
			BBNR_UV_7,
			MITGLIEDS_NR_7,
			BBNR_GTS_7,
			GT_STELLE_7,
			UV_EG_7,
			RESERVE2_7,
			UV_GRUND_8,
			BBNR_UV_8,
			MITGLIEDS_NR_8,
			BBNR_GTS_8,
			GT_STELLE_8,
			UV_EG_8,
			RESERVE2_8,
			UV_GRUND_9,
			BBNR_UV_9,
			MITGLIEDS_NR_9,
			BBNR_GTS_9,
			GT_STELLE_9,
			UV_EG_9,
			/// <summary>
			/// Last member, value 65, matching the 66th constant and the last slot of valuesArray.
			/// </summary>
			RESERVE2_9
		}

		// Backing field for the KENNUNG constant, assigned once in the static constructor and
		// returned by the KENNUNG property. The Modifiers attribute presents it to Java callers as
		// a public static final enum constant, while C# sees it as internal. Every field below
		// follows the same pattern, one per constant, declared in ordinal order.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV kennung;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV anzahlUv;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve;

		// First field of group 1; within each group the seven fields are declared in the same
		// order as their ordinals, so this declaration order matches valuesArray.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund1;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv1;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr1;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts1;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle1;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg1;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_1;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund2;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv2;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr2;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts2;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle2;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg2;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_2;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund3;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv3;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr3;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts3;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle3;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg3;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_3;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund4;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv4;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr4;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts4;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle4;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg4;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_4;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund5;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv5;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr5;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts5;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle5;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg5;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_5;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund6;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv6;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr6;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts6;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle6;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg6;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_6;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund7;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv7;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr7;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts7;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle7;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg7;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_7;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund8;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv8;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr8;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts8;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle8;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg8;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_8;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvGrund9;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrUv9;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV mitgliedsNr9;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV bbnrGts9;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV gtStelle9;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV uvEg9;

		// Last constant field, ordinal 65; it must stay the last entry in valuesArray so that
		// values() keeps ordinal order.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FeldNameDBUV reserve2_9;

		// Hyphenated label for the constant, set only by the constructor. For example, constant
		// UV_GRUND_1 has the name UV-GRUND_1, while KENNUNG, RESERVE and each RESERVE2_n keep the
		// same text as their constant name.
		private string name;

		// Short label, set only by the constructor, such as KE for KENNUNG or MNR_3 for
		// MITGLIEDS_NR_3. The numbered groups keep their _n suffix, and RESERVE and RESERVE2_n use
		// their full names here as well.
		private string kurzName;

		// All 66 constants in ordinal order, filled once at the end of the static constructor.
		// values() returns only copies of this array, never the array itself, so outside code
		// cannot reorder or overwrite it.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FeldNameDBUV[] valuesArray;

		// Returns the hyphenated label given as the constructor's third argument. This differs
		// from the Java constant name, which the inherited name() and toString report.
		public string getName()
		{
			return name;
		}

		// Returns the short label given as the constructor's fourth argument; like getName, its
		// value never changes after construction.
		public string getKurzName()
		{
			return kurzName;
		}

		// Constructor without an access modifier, so only this class can call it. It passes the
		// Java constant name and the ordinal to java.lang.Enum and keeps the two labels. Only the
		// static constructor creates instances, so each constant is a singleton and can be
		// compared by reference.
		[LineNumberTable(new byte[]
		{
			160,
			239,
			106,
			103,
			104
		})]
		FeldNameDBUV(string s, int i, string @string, string string2) : base(s, i)
		{
			// Third argument: the hyphenated label read by getName.
			name = @string;
			// Fourth argument: the short label read by getKurzName.
			kurzName = string2;
			// Keeps the new instance reachable up to this point; it stores and changes nothing.
			GC.KeepAlive(this);
		}

		// Returns a fresh array on each call, holding the same constant instances in ordinal
		// order. A caller may sort or overwrite its copy without affecting valuesArray or later
		// calls. After the static constructor has run, the result has 66 entries.
		[LineNumberTable(1)]
		public static FeldNameDBUV[] values()
		{
			// Reads the shared array once; the copy length comes from it, so adding constants
			// needs no change here.
			FeldNameDBUV[] array = valuesArray;
			int num = 0;
			int num2 = array.Length;
			FeldNameDBUV[] array2 = new FeldNameDBUV[num2];
			// Copies all num2 entries starting at index 0. The copy is shallow, so the returned
			// slots refer to the same singleton constants.
			Array.Copy(array, num, array2, 0, num2);
			return array2;
		}

		// Static constructor that runs once, before the first use of any static member, and builds
		// every constant in ordinal order before building valuesArray. Each ordinal argument must
		// equal the constant's position in valuesArray and in __Enum. The first string argument is
		// what name() returns and what valueOf matches, so it is the text callers must pass to
		// valueOf.
		[LineNumberTable(new byte[]
		{
			159,
			155,
			250,
			69,
			250,
			69,
			250,
			71,
			250,
			69,
			250,
			69,
			250,
			69,
			250,
			69,
			250,
			69,
			250,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			69,
			251,
			158,
			181
		})]
		static FeldNameDBUV()
		{
			// Arguments are, in order, the Java constant name, the ordinal, the hyphenated name
			// and the short name; KENNUNG uses the same text for the first and third.
			kennung = new FeldNameDBUV("KENNUNG", 0, "KENNUNG", "KE");
			// Here the hyphenated name differs from the constant name: ANZAHL_UV becomes
			// ANZAHL-UV, with short name ANUV.
			anzahlUv = new FeldNameDBUV("ANZAHL_UV", 1, "ANZAHL-UV", "ANUV");
			// RESERVE uses the same text for all three strings, so getName and getKurzName both
			// return RESERVE.
			reserve = new FeldNameDBUV("RESERVE", 2, "RESERVE", "RESERVE");
			// Group 1 starts at ordinal 3. Only the separators between words become hyphens, and
			// the _1 suffix stays, giving UV-GRUND_1.
			uvGrund1 = new FeldNameDBUV("UV_GRUND_1", 3, "UV-GRUND_1", "UVGD_1");
			bbnrUv1 = new FeldNameDBUV("BBNR_UV_1", 4, "BBNR-UV_1", "BBNRUV_1");
			mitgliedsNr1 = new FeldNameDBUV("MITGLIEDS_NR_1", 5, "MITGLIEDS-NR_1", "MNR_1");
			bbnrGts1 = new FeldNameDBUV("BBNR_GTS_1", 6, "BBNR-GTS_1", "BBNRGT_1");
			gtStelle1 = new FeldNameDBUV("GT_STELLE_1", 7, "GT-STELLE_1", "GTST_1");
			uvEg1 = new FeldNameDBUV("UV_EG_1", 8, "UV-EG_1", "UVEG_1");
			// RESERVE2_n closes each group with identical constant name, name and short name; the
			// next group starts one higher, at ordinal 10.
			reserve2_1 = new FeldNameDBUV("RESERVE2_1", 9, "RESERVE2_1", "RESERVE2_1");
			uvGrund2 = new FeldNameDBUV("UV_GRUND_2", 10, "UV-GRUND_2", "UVGD_2");
			bbnrUv2 = new FeldNameDBUV("BBNR_UV_2", 11, "BBNR-UV_2", "BBNRUV_2");
			mitgliedsNr2 = new FeldNameDBUV("MITGLIEDS_NR_2", 12, "MITGLIEDS-NR_2", "MNR_2");
			bbnrGts2 = new FeldNameDBUV("BBNR_GTS_2", 13, "BBNR-GTS_2", "BBNRGT_2");
			gtStelle2 = new FeldNameDBUV("GT_STELLE_2", 14, "GT-STELLE_2", "GTST_2");
			uvEg2 = new FeldNameDBUV("UV_EG_2", 15, "UV-EG_2", "UVEG_2");
			reserve2_2 = new FeldNameDBUV("RESERVE2_2", 16, "RESERVE2_2", "RESERVE2_2");
			uvGrund3 = new FeldNameDBUV("UV_GRUND_3", 17, "UV-GRUND_3", "UVGD_3");
			bbnrUv3 = new FeldNameDBUV("BBNR_UV_3", 18, "BBNR-UV_3", "BBNRUV_3");
			mitgliedsNr3 = new FeldNameDBUV("MITGLIEDS_NR_3", 19, "MITGLIEDS-NR_3", "MNR_3");
			bbnrGts3 = new FeldNameDBUV("BBNR_GTS_3", 20, "BBNR-GTS_3", "BBNRGT_3");
			gtStelle3 = new FeldNameDBUV("GT_STELLE_3", 21, "GT-STELLE_3", "GTST_3");
			uvEg3 = new FeldNameDBUV("UV_EG_3", 22, "UV-EG_3", "UVEG_3");
			reserve2_3 = new FeldNameDBUV("RESERVE2_3", 23, "RESERVE2_3", "RESERVE2_3");
			uvGrund4 = new FeldNameDBUV("UV_GRUND_4", 24, "UV-GRUND_4", "UVGD_4");
			bbnrUv4 = new FeldNameDBUV("BBNR_UV_4", 25, "BBNR-UV_4", "BBNRUV_4");
			// Worked check of the layout: MITGLIEDS_NR_4 is group 4, position 2, so its ordinal is
			// 3 + 7*3 + 2 = 26.
			mitgliedsNr4 = new FeldNameDBUV("MITGLIEDS_NR_4", 26, "MITGLIEDS-NR_4", "MNR_4");
			bbnrGts4 = new FeldNameDBUV("BBNR_GTS_4", 27, "BBNR-GTS_4", "BBNRGT_4");
			gtStelle4 = new FeldNameDBUV("GT_STELLE_4", 28, "GT-STELLE_4", "GTST_4");
			uvEg4 = new FeldNameDBUV("UV_EG_4", 29, "UV-EG_4", "UVEG_4");
			reserve2_4 = new FeldNameDBUV("RESERVE2_4", 30, "RESERVE2_4", "RESERVE2_4");
			uvGrund5 = new FeldNameDBUV("UV_GRUND_5", 31, "UV-GRUND_5", "UVGD_5");
			bbnrUv5 = new FeldNameDBUV("BBNR_UV_5", 32, "BBNR-UV_5", "BBNRUV_5");
			mitgliedsNr5 = new FeldNameDBUV("MITGLIEDS_NR_5", 33, "MITGLIEDS-NR_5", "MNR_5");
			bbnrGts5 = new FeldNameDBUV("BBNR_GTS_5", 34, "BBNR-GTS_5", "BBNRGT_5");
			gtStelle5 = new FeldNameDBUV("GT_STELLE_5", 35, "GT-STELLE_5", "GTST_5");
			uvEg5 = new FeldNameDBUV("UV_EG_5", 36, "UV-EG_5", "UVEG_5");
			reserve2_5 = new FeldNameDBUV("RESERVE2_5", 37, "RESERVE2_5", "RESERVE2_5");
			uvGrund6 = new FeldNameDBUV("UV_GRUND_6", 38, "UV-GRUND_6", "UVGD_6");
			bbnrUv6 = new FeldNameDBUV("BBNR_UV_6", 39, "BBNR-UV_6", "BBNRUV_6");
			mitgliedsNr6 = new FeldNameDBUV("MITGLIEDS_NR_6", 40, "MITGLIEDS-NR_6", "MNR_6");
			bbnrGts6 = new FeldNameDBUV("BBNR_GTS_6", 41, "BBNR-GTS_6", "BBNRGT_6");
			gtStelle6 = new FeldNameDBUV("GT_STELLE_6", 42, "GT-STELLE_6", "GTST_6");
			uvEg6 = new FeldNameDBUV("UV_EG_6", 43, "UV-EG_6", "UVEG_6");
			reserve2_6 = new FeldNameDBUV("RESERVE2_6", 44, "RESERVE2_6", "RESERVE2_6");
			uvGrund7 = new FeldNameDBUV("UV_GRUND_7", 45, "UV-GRUND_7", "UVGD_7");
			bbnrUv7 = new FeldNameDBUV("BBNR_UV_7", 46, "BBNR-UV_7", "BBNRUV_7");
			mitgliedsNr7 = new FeldNameDBUV("MITGLIEDS_NR_7", 47, "MITGLIEDS-NR_7", "MNR_7");
			bbnrGts7 = new FeldNameDBUV("BBNR_GTS_7", 48, "BBNR-GTS_7", "BBNRGT_7");
			gtStelle7 = new FeldNameDBUV("GT_STELLE_7", 49, "GT-STELLE_7", "GTST_7");
			uvEg7 = new FeldNameDBUV("UV_EG_7", 50, "UV-EG_7", "UVEG_7");
			reserve2_7 = new FeldNameDBUV("RESERVE2_7", 51, "RESERVE2_7", "RESERVE2_7");
			uvGrund8 = new FeldNameDBUV("UV_GRUND_8", 52, "UV-GRUND_8", "UVGD_8");
			bbnrUv8 = new FeldNameDBUV("BBNR_UV_8", 53, "BBNR-UV_8", "BBNRUV_8");
			mitgliedsNr8 = new FeldNameDBUV("MITGLIEDS_NR_8", 54, "MITGLIEDS-NR_8", "MNR_8");
			bbnrGts8 = new FeldNameDBUV("BBNR_GTS_8", 55, "BBNR-GTS_8", "BBNRGT_8");
			gtStelle8 = new FeldNameDBUV("GT_STELLE_8", 56, "GT-STELLE_8", "GTST_8");
			uvEg8 = new FeldNameDBUV("UV_EG_8", 57, "UV-EG_8", "UVEG_8");
			reserve2_8 = new FeldNameDBUV("RESERVE2_8", 58, "RESERVE2_8", "RESERVE2_8");
			// Group 9 starts at 3 + 7*8 = 59.
			uvGrund9 = new FeldNameDBUV("UV_GRUND_9", 59, "UV-GRUND_9", "UVGD_9");
			bbnrUv9 = new FeldNameDBUV("BBNR_UV_9", 60, "BBNR-UV_9", "BBNRUV_9");
			mitgliedsNr9 = new FeldNameDBUV("MITGLIEDS_NR_9", 61, "MITGLIEDS-NR_9", "MNR_9");
			bbnrGts9 = new FeldNameDBUV("BBNR_GTS_9", 62, "BBNR-GTS_9", "BBNRGT_9");
			gtStelle9 = new FeldNameDBUV("GT_STELLE_9", 63, "GT-STELLE_9", "GTST_9");
			uvEg9 = new FeldNameDBUV("UV_EG_9", 64, "UV-EG_9", "UVEG_9");
			// Last constant, ordinal 65; with 66 constants created, the ordinals run from 0 to 65
			// without gaps.
			reserve2_9 = new FeldNameDBUV("RESERVE2_9", 65, "RESERVE2_9", "RESERVE2_9");
			// Built only after every field is assigned; moving this above any constructor call
			// would leave a null slot in the array that values() copies. Entries must stay in
			// ordinal order, so that valuesArray[i].ordinal() equals i.
			valuesArray = new FeldNameDBUV[]
			{
				kennung,
				anzahlUv,
				reserve,
				uvGrund1,
				bbnrUv1,
				mitgliedsNr1,
				bbnrGts1,
				gtStelle1,
				uvEg1,
				reserve2_1,
				uvGrund2,
				bbnrUv2,
				mitgliedsNr2,
				bbnrGts2,
				gtStelle2,
				uvEg2,
				reserve2_2,
				uvGrund3,
				bbnrUv3,
				mitgliedsNr3,
				bbnrGts3,
				gtStelle3,
				uvEg3,
				reserve2_3,
				uvGrund4,
				bbnrUv4,
				mitgliedsNr4,
				bbnrGts4,
				gtStelle4,
				uvEg4,
				reserve2_4,
				uvGrund5,
				bbnrUv5,
				mitgliedsNr5,
				bbnrGts5,
				gtStelle5,
				uvEg5,
				reserve2_5,
				uvGrund6,
				bbnrUv6,
				mitgliedsNr6,
				bbnrGts6,
				gtStelle6,
				uvEg6,
				reserve2_6,
				uvGrund7,
				bbnrUv7,
				mitgliedsNr7,
				bbnrGts7,
				gtStelle7,
				uvEg7,
				reserve2_7,
				uvGrund8,
				bbnrUv8,
				mitgliedsNr8,
				bbnrGts8,
				gtStelle8,
				uvEg8,
				reserve2_8,
				uvGrund9,
				bbnrUv9,
				mitgliedsNr9,
				bbnrGts9,
				gtStelle9,
				uvEg9,
				reserve2_9
			};
		}

		// Has no body. Because the class declares a static constructor, calling any static member,
		// this one included, first runs that constructor. Calling initialize() therefore makes
		// sure all constants and valuesArray exist.
		public static void initialize() { }

		// Looks up a constant by its Java constant name, such as UV_GRUND_1, through
		// java.lang.Enum.valueOf. The hyphenated name UV-GRUND_1 and the short name UVGD_1 do not
		// match.
		[LineNumberTable(1)]
		public static FeldNameDBUV valueOf(string @string)
		{
			// Enum.valueOf throws IllegalArgumentException for a name with no matching constant
			// and NullPointerException for null. The cast cannot fail, because the lookup is
			// limited to this class's constants.
			return (FeldNameDBUV)Enum.valueOf(ClassLiteral<FeldNameDBUV>.Value, @string);
		}

		// Public C# access to the constant held in kennung; each uppercase property below returns
		// its matching internal field in the same way.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV KENNUNG
		{
			// HideFromJava keeps this getter out of the Java view, where the constant is reached
			// through the field instead.
			[HideFromJava]
			get
			{
				return kennung;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV ANZAHL_UV
		{
			[HideFromJava]
			get
			{
				return anzahlUv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE
		{
			[HideFromJava]
			get
			{
				return reserve;
			}
		}

		// First of the group properties: UV_GRUND_n returns uvGrundn, and the same mapping holds
		// for the other six names in each group.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_1
		{
			[HideFromJava]
			get
			{
				return uvGrund1;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_1
		{
			[HideFromJava]
			get
			{
				return bbnrUv1;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_1
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr1;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_1
		{
			[HideFromJava]
			get
			{
				return bbnrGts1;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_1
		{
			[HideFromJava]
			get
			{
				return gtStelle1;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_1
		{
			[HideFromJava]
			get
			{
				return uvEg1;
			}
		}

		// Returns reserve2_1, ordinal 9, whose name and short name are both RESERVE2_1.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_1
		{
			[HideFromJava]
			get
			{
				return reserve2_1;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_2
		{
			[HideFromJava]
			get
			{
				return uvGrund2;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_2
		{
			[HideFromJava]
			get
			{
				return bbnrUv2;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_2
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr2;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_2
		{
			[HideFromJava]
			get
			{
				return bbnrGts2;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_2
		{
			[HideFromJava]
			get
			{
				return gtStelle2;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_2
		{
			[HideFromJava]
			get
			{
				return uvEg2;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_2
		{
			[HideFromJava]
			get
			{
				return reserve2_2;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_3
		{
			[HideFromJava]
			get
			{
				return uvGrund3;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_3
		{
			[HideFromJava]
			get
			{
				return bbnrUv3;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_3
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr3;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_3
		{
			[HideFromJava]
			get
			{
				return bbnrGts3;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_3
		{
			[HideFromJava]
			get
			{
				return gtStelle3;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_3
		{
			[HideFromJava]
			get
			{
				return uvEg3;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_3
		{
			[HideFromJava]
			get
			{
				return reserve2_3;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_4
		{
			[HideFromJava]
			get
			{
				return uvGrund4;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_4
		{
			[HideFromJava]
			get
			{
				return bbnrUv4;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_4
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr4;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_4
		{
			[HideFromJava]
			get
			{
				return bbnrGts4;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_4
		{
			[HideFromJava]
			get
			{
				return gtStelle4;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_4
		{
			[HideFromJava]
			get
			{
				return uvEg4;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_4
		{
			[HideFromJava]
			get
			{
				return reserve2_4;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_5
		{
			[HideFromJava]
			get
			{
				return uvGrund5;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_5
		{
			[HideFromJava]
			get
			{
				return bbnrUv5;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_5
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr5;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_5
		{
			[HideFromJava]
			get
			{
				return bbnrGts5;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_5
		{
			[HideFromJava]
			get
			{
				return gtStelle5;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_5
		{
			[HideFromJava]
			get
			{
				return uvEg5;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_5
		{
			[HideFromJava]
			get
			{
				return reserve2_5;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_6
		{
			[HideFromJava]
			get
			{
				return uvGrund6;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_6
		{
			[HideFromJava]
			get
			{
				return bbnrUv6;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_6
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr6;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_6
		{
			[HideFromJava]
			get
			{
				return bbnrGts6;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_6
		{
			[HideFromJava]
			get
			{
				return gtStelle6;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_6
		{
			[HideFromJava]
			get
			{
				return uvEg6;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_6
		{
			[HideFromJava]
			get
			{
				return reserve2_6;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_7
		{
			[HideFromJava]
			get
			{
				return uvGrund7;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_7
		{
			[HideFromJava]
			get
			{
				return bbnrUv7;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_7
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr7;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_7
		{
			[HideFromJava]
			get
			{
				return bbnrGts7;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_7
		{
			[HideFromJava]
			get
			{
				return gtStelle7;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_7
		{
			[HideFromJava]
			get
			{
				return uvEg7;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_7
		{
			[HideFromJava]
			get
			{
				return reserve2_7;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_8
		{
			[HideFromJava]
			get
			{
				return uvGrund8;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_8
		{
			[HideFromJava]
			get
			{
				return bbnrUv8;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_8
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr8;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_8
		{
			[HideFromJava]
			get
			{
				return bbnrGts8;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_8
		{
			[HideFromJava]
			get
			{
				return gtStelle8;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_8
		{
			[HideFromJava]
			get
			{
				return uvEg8;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_8
		{
			[HideFromJava]
			get
			{
				return reserve2_8;
			}
		}

		// Group 9 properties start here and return the constants with ordinals 59 to 65.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_GRUND_9
		{
			[HideFromJava]
			get
			{
				return uvGrund9;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_UV_9
		{
			[HideFromJava]
			get
			{
				return bbnrUv9;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV MITGLIEDS_NR_9
		{
			[HideFromJava]
			get
			{
				return mitgliedsNr9;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV BBNR_GTS_9
		{
			[HideFromJava]
			get
			{
				return bbnrGts9;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV GT_STELLE_9
		{
			[HideFromJava]
			get
			{
				return gtStelle9;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV UV_EG_9
		{
			[HideFromJava]
			get
			{
				return uvEg9;
			}
		}

		// Last property, returning the constant with ordinal 65, which values() lists last.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FeldNameDBUV RESERVE2_9
		{
			[HideFromJava]
			get
			{
				return reserve2_9;
			}
		}
	}
}
