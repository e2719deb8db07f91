/*
 * Defines a fixed set of twelve field identifiers as a Java-style enum built on java.lang.Enum.
 * Each instance gets a constant name and ordinal, which go to the base class, and a long name and
 * short name, which getName and getKurzName return. The static field initializers create the
 * instances in declaration order, and the static constructor then collects them into alleWerte in
 * ordinal order. values returns copies of that array, valueOf resolves a constant name through
 * java.lang.Enum, and the uppercase static properties return each instance. The nested __Enum
 * repeats the constant names in the same order.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	/// <summary>
	/// The class is sealed and its only constructor is private, so the twelve static instances
	/// below are the only values that exist. Comparing two of them by reference is therefore the
	/// same as comparing them by value.
	/// </summary>
	[Serializable]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBF;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	public sealed class FeldNameDBBF : java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		// Ordinal 0. Its short name "KE" is shorter than its constant name, whereas ANBF, RESERVE
		// and BF_1 to BF_9 use their constant name as their short name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("KENNUNG", 0, "KENNUNG", "KE");

		// The constant name "ANBF" and the long name "ANZAHL-BF" differ. So valueOf("ANBF")
		// returns this instance, while a lookup by the string that getName returns would not find
		// it through valueOf.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF anbf = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("ANBF", 1, "ANZAHL-BF", "ANBF");

		// Ordinal 2. All three strings are "RESERVE", so name(), getName and getKurzName give the
		// same text for this instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF reserve = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("RESERVE", 2, "RESERVE", "RESERVE");

		// BF_1 to BF_9 take ordinals 3 to 11, so BF_n has ordinal n + 2. For example, BF_9 is
		// ordinal 11, the last slot of the 12-element alleWerte. Their long names keep the
		// underscore, as in "BESTANDSFEHLER_1".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf1 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_1", 3, "BESTANDSFEHLER_1", "BF_1");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf2 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_2", 4, "BESTANDSFEHLER_2", "BF_2");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf3 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_3", 5, "BESTANDSFEHLER_3", "BF_3");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf4 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_4", 6, "BESTANDSFEHLER_4", "BF_4");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf5 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_5", 7, "BESTANDSFEHLER_5", "BF_5");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf6 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_6", 8, "BESTANDSFEHLER_6", "BF_6");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf7 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_7", 9, "BESTANDSFEHLER_7", "BF_7");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf8 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_8", 10, "BESTANDSFEHLER_8", "BF_8");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF bf9 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF("BF_9", 11, "BESTANDSFEHLER_9", "BF_9");

		// The long name from the third constructor argument, returned by getName. It need not
		// equal the constant name given to the base class.
		private string name;

		// The short name from the fourth constructor argument, returned by getKurzName. The twelve
		// short names in this type are all distinct.
		private string kurzName;

		// Holds every instance in ordinal order. The static constructor fills it once, and values
		// only ever hands out copies of it.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF[] alleWerte;

		// enumName and ordinal go to java.lang.Enum, which backs name(), ordinal() and valueOf.
		// The field initializers pass ordinals 0 to 11 without gaps, and each ordinal must match
		// that instance's position in alleWerte.
		[LineNumberTable(new byte[] { 159, 185, 106, 103, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FeldNameDBBF(string enumName, int ordinal, string name, string kurzName) : base(enumName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			GC.KeepAlive(this);
		}

		// C# runs the static field initializers before this body, so all twelve instances already
		// exist here and the array holds no nulls. A new constant needs an entry here at its
		// ordinal position, with the array size raised to match.
		[LineNumberTable(new byte[] { 159, 156, 154, 154, 218, 154, 154, 154, 154, 154, 154, 155, 155, 251, 35 })]
		static FeldNameDBBF()
		{
			alleWerte = new FeldNameDBBF[12] { kennung, anbf, reserve, bf1, bf2, bf3, bf4, bf5, bf6, bf7, bf8, bf9 };
		}

		// Returns the stored long name unchanged, for example "ANZAHL-BF" for ANBF.
		public string getName()
		{
			return name;
		}

		// Returns the stored short name unchanged, for example "KE" for KENNUNG.
		public string getKurzName()
		{
			return kurzName;
		}

		// Copies alleWerte into a new array of the same length, so a caller that writes into the
		// result cannot change what later calls return. Each call allocates a new 12-element array
		// in ordinal order.
		[LineNumberTable(1)]
		public static FeldNameDBBF[] values()
		{
			FeldNameDBBF[] werte = alleWerte;
			int laenge = werte.Length;
			FeldNameDBBF[] kopie = new FeldNameDBBF[laenge];
			ByteCodeHelper.arraycopy_fast(werte, 0, kopie, 0, laenge);
			return kopie;
		}

		// Matches str against constant names such as "BF_1", not against long or short names.
		// Under java.lang.Enum's rules, a name with no matching constant raises
		// IllegalArgumentException and a null name raises NullPointerException.
		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FeldNameDBBF valueOf(string str)
		{
			return (FeldNameDBBF)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDBBF>.Value, str);
		}

		// Each uppercase property returns the instance held in the lowercase field of the same
		// name, so repeated reads yield the same object.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF KENNUNG
		{
			[HideFromJava]
			get
			{
				return kennung;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF ANBF
		{
			[HideFromJava]
			get
			{
				return anbf;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF RESERVE
		{
			[HideFromJava]
			get
			{
				return reserve;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_1
		{
			[HideFromJava]
			get
			{
				return bf1;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_2
		{
			[HideFromJava]
			get
			{
				return bf2;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_3
		{
			[HideFromJava]
			get
			{
				return bf3;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_4
		{
			[HideFromJava]
			get
			{
				return bf4;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_5
		{
			[HideFromJava]
			get
			{
				return bf5;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_6
		{
			[HideFromJava]
			get
			{
				return bf6;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_7
		{
			[HideFromJava]
			get
			{
				return bf7;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_8
		{
			[HideFromJava]
			get
			{
				return bf8;
			}
		}

		// Returns the last instance, ordinal 11, whose long name is "BESTANDSFEHLER_9".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDBBF BF_9
		{
			[HideFromJava]
			get
			{
				return bf9;
			}
		}

		// Lists the same twelve names in the same order, so each member's implicit value equals
		// the ordinal of the like-named instance (BF_9 is 11). It has to be changed together with
		// the instances and alleWerte.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			KENNUNG,
			ANBF,
			RESERVE,
			BF_1,
			BF_2,
			BF_3,
			BF_4,
			BF_5,
			BF_6,
			BF_7,
			BF_8,
			BF_9
		}
	}
}
