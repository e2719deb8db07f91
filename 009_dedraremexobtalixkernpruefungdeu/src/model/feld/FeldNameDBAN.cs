/*
 * Defines seven field-name constants as a Java-style enum implementing FeldName, each carrying an
 * enum name, an ordinal, a hyphenated long name and a short name. The static constructor creates
 * every constant in ordinal order and then fills allValues. values() returns copies of that array,
 * and valueOf() resolves a constant by enum name through java.lang.Enum. C# callers reach the
 * constants through the static properties and the alias properties, and the nested __Enum repeats
 * the ordinals as a plain CLR enum.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAN;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
	public sealed class FeldNameDBAN : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
        // Names the callers use for these constants: the names other builds gave them.
        public static FeldNameDBAN ADRZUSATZ => ADR_ZUSATZ;
        // An alias forwards to its constant, so HAUSNR and HAUS_NR give the same instance; HAUSNR
        // is not that constant's short name, which is NR.
        public static FeldNameDBAN HAUSNR => HAUS_NR;
        // Aliases are missing from allValues and __Enum, so values() never lists LDKZ and
        // valueOf("LDKZ") finds no constant.
        public static FeldNameDBAN LDKZ => LAENDER_KENNZ;

		// One field per constant, assigned in the static constructor and returned by the
		// upper-case property of the same name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN kennung;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN laenderKennz;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN plz;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN wohnort;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN strasse;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN hausNr;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN adrZusatz;
		// Long name returned by getName, written with hyphens, e.g. LAENDER-KENNZ where the enum
		// name is LAENDER_KENNZ.
		private string name;
		// Short name returned by getKurzName, e.g. ORT for WOHNORT.
		private string kurzName;
		// All constants in ordinal order; values() hands out copies, so callers cannot alter this
		// shared array.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[] allValues;
		// The body is empty, but because the class has an explicit static constructor, calling
		// this method first runs that constructor and so creates all constants.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void initClass()
		{
		}
		
		// Private, so only the static constructor makes instances; d and i become the Java enum
		// name and ordinal that valueOf() uses, s becomes the long name and @as the short name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 184, 106, 103, 104 })]
		private FeldNameDBAN(string d, int i, string s, string @as) : base(d, i)
		{
			this.name = s;
			this.kurzName = @as;
			System.GC.KeepAlive(this);
		}
		
		// Creates the constants in ordinal order and builds allValues last, because an array built
		// before the assignments would hold nulls.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 218, 218, 218, 218, 218, 218, 250, 35 })]
		static FeldNameDBAN()
		{
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN("KENNUNG", 0, "KENNUNG", "KE");
			laenderKennz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN("LAENDER_KENNZ", 1, "LAENDER-KENNZ", "LDKZ");
			plz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN("PLZ", 2, "PLZ", "PLZ");
			wohnort = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN("WOHNORT", 3, "WOHNORT", "ORT");
			strasse = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN("STRASSE", 4, "STRASSE", "STR");
			// Example: enum name HAUS_NR, ordinal 5, long name HAUS-NR, short name NR; each
			// ordinal must equal the constant's index in allValues and its __Enum value.
			hausNr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN("HAUS_NR", 5, "HAUS-NR", "NR");
			adrZusatz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN("ADR_ZUSATZ", 6, "ADR-ZUSATZ", "ADRZU");
			// Seven entries, from index 0 KENNUNG through index 6 ADR_ZUSATZ.
			allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[]
				{
					kennung, laenderKennz, plz, wohnort, strasse, hausNr, adrZusatz
				};
		}

		// Gives the hyphenated form, e.g. ADR-ZUSATZ, not the enum name ADR_ZUSATZ.
		public string getName()
		{
			return this.name;
		}
		
		// Gives the abbreviation, e.g. STR for STRASSE.
		public string getKurzName()
		{
			return this.kurzName;
		}
		
		// Builds a new array of allValues' length, seven here, and copies every element from index
		// 0, so the result is in ordinal order and edits to it do not reach allValues.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[] @as = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.allValues;
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[] d = @as;
			int bn = 0;
			int i;
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[] cs = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[i = d.Length];
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN[] s = cs;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(@as, bn, cs, 0, i);
			return s;
		}

		// Matches only enum names: "HAUS_NR" resolves, while "HAUS-NR", "NR" and "HAUSNR" do not
		// and make java.lang.Enum.valueOf throw IllegalArgumentException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN>.Value, str);
		}
		
		// Static accessor for ordinal 0, short name KE; HideFromJava keeps the getter out of the
		// Java view of the class.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN KENNUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.kennung;
			}
		}

		// Ordinal 1, short name LDKZ; the LDKZ alias returns this same instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN LAENDER_KENNZ
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.laenderKennz;
			}
		}

		// Ordinal 2; enum name, long name and short name are all PLZ.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN PLZ
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.plz;
			}
		}

		// Ordinal 3, short name ORT.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN WOHNORT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.wohnort;
			}
		}

		// Ordinal 4, short name STR.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN STRASSE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.strasse;
			}
		}

		// Ordinal 5, also reached through the HAUSNR alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN HAUS_NR
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.hausNr;
			}
		}

		// Ordinal 6, short name ADRZU, also reached through ADRZUSATZ.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN ADR_ZUSATZ
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.adrZusatz;
			}
		}

		// Plain CLR enum with each constant's ordinal as its value; nothing here links it to the
		// constants, so adding or reordering a constant means changing this enum too.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Runs from 0 to 6 without gaps, matching the static constructor.
			/// </summary>
			KENNUNG = 0,
			LAENDER_KENNZ = 1,
			PLZ = 2,
			WOHNORT = 3,
			STRASSE = 4,
			HAUS_NR = 5,
			ADR_ZUSATZ = 6,
		}
	}
}
