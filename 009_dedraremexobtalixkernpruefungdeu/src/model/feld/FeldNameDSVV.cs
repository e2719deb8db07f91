/*
 * Defines twenty-one field-name constants as a Java-style enum implementing FeldName, each holding
 * an enum name, an ordinal from 0 to 20, a long name and a short name. The static constructor
 * creates every constant in ordinal order and then fills allValues, which values() copies out.
 * valueOf() resolves a constant by its enum name through java.lang.Enum. C# code reaches the
 * constants through one static property each or through fourteen alias properties, and the nested
 * __Enum repeats the ordinals as a plain CLR enum. Long names mostly swap underscores for hyphens,
 * and short names vary freely, so the three names are not interchangeable.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	/// <summary>
	/// The IKVM attributes give the Java view of this type: a final enum over itself that
	/// implements FeldName.
	/// </summary>
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSVV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
	public sealed class FeldNameDSVV : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FeldNameDSVV VF => VERFAHREN;
		// AZ_VU uses an underscore, while the short name of AKTENZEICHEN_VERURSACHER is AZ-VU with
		// a hyphen, so the two strings do not match.
		public static FeldNameDSVV AZ_VU => AKTENZEICHEN_VERURSACHER;
		// BBNR_ABS differs from the constant's short name BBNRAB; aliases and short names are
		// separate sets of strings.
		public static FeldNameDSVV BBNR_ABS => BBNR_ABSENDER;
		// BBNR_EMP returns the ordinal-3 constant, whose short name is BBNREP.
		public static FeldNameDSVV BBNR_EMP => BBNR_EMPFAENGER;
		// DATENSATZID returns DATENSATZ_ID, whose short name is DSID.
		public static FeldNameDSVV DATENSATZID => DATENSATZ_ID;
		// DATUM returns DATUM_ERSTELLUNG, whose short name is ED.
		public static FeldNameDSVV DATUM => DATUM_ERSTELLUNG;
		// FEAN, FEKZ, KENNZRUE and the four MM aliases below equal the short names of their
		// constants, as VF does.
		public static FeldNameDSVV FEAN => FEHLER_ANZAHL;
		public static FeldNameDSVV FEKZ => FEHLER_KENNZ;
		// KENNZRUE returns KENNZ_RUECKMELDUNG, ordinal 9.
		public static FeldNameDSVV KENNZRUE => KENNZ_RUECKMELDUNG;
		public static FeldNameDSVV MMAN => MM_ANSCHRIFT;
		public static FeldNameDSVV MMGB => MM_GEBNAME;
		// MMNA, MMGB and MMAN map to ordinals 17, 18 and 19, in the order the static constructor
		// creates them.
		public static FeldNameDSVV MMNA => MM_NAME;
		// MMUEB returns MM_UEBERMITTLUNG at ordinal 15.
		public static FeldNameDSVV MMUEB => MM_UEBERMITTLUNG;
		// VERS returns VERSIONS_NR, short name VERNR; no alias exists for KENNUNG, VSNR, BBNR_VU
		// or the four reserve constants, and no alias appears in allValues, __Enum or valueOf
		// lookups.
		public static FeldNameDSVV VERS => VERSIONS_NR;

		// One field per constant in ordinal order, set in the static constructor and returned by
		// its property.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV kennung;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV verfahren;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV bbnrAbsender;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV bbnrEmpfaenger;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV versionsNr;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV datumErstellung;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV fehlerKennz;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV fehlerAnzahl;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV vsnr;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV kennzRueckmeldung;
		// RESERVE and the later RESERVE2 to RESERVE4 are ordinary constants with ordinals 10, 14,
		// 16 and 20, so they count in values() and in every ordinal after them.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV reserve;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV bbnrVu;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV aktenzeichenVerursacher;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV datensatzId;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV reserve2;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV mmUebermittlung;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV reserve3;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV mmName;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV mmGebname;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV mmAnschrift;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV reserve4;
		// Long name from getName; mostly the enum name with hyphens, but DATENSATZ_ID has the
		// mixed-case Datensatz-ID, so it is not an upper-case string like the rest.
		private string name;
		// Short name from getKurzName, e.g. ED for DATUM_ERSTELLUNG; for VSNR and the reserve
		// constants it equals the enum name.
		private string kurzName;
		// All 21 constants in ordinal order; values() returns copies, so this shared array stays
		// unchanged.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[] allValues;
		// The body is empty, but calling it runs the explicit static constructor first, which
		// creates all 21 constants.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void initClass()
		{
		}
		
		// Private, so instances come only from the static constructor; d and i go to
		// java.lang.Enum as enum name and ordinal, while s and @as are stored as long and short
		// name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 56, 106, 103, 104 })]
		private FeldNameDSVV(string d, int i, string s, string @as) : base(d, i)
		{
			this.name = s;
			this.kurzName = @as;
			System.GC.KeepAlive(this);
		}
		
		// Creates the constants in ordinal order, then builds allValues; reversing that order
		// would fill the array with nulls.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 218, 218, 218, 218, 218, 218, 218, 218, 218, 219, 219, 219, 219, 219, 219, 219, 219, 219, 219, 219, 251, 159, 171 })]
		static FeldNameDSVV()
		{
			// Each ordinal must equal the constant's index in allValues and its __Enum value, with
			// KENNUNG at 0 in all three.
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("KENNUNG", 0, "KENNUNG", "KE");
			verfahren = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("VERFAHREN", 1, "VERFAHREN", "VF");
			bbnrAbsender = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("BBNR_ABSENDER", 2, "BBNR-ABSENDER", "BBNRAB");
			bbnrEmpfaenger = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("BBNR_EMPFAENGER", 3, "BBNR-EMPFAENGER", "BBNREP");
			versionsNr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("VERSIONS_NR", 4, "VERSIONS-NR", "VERNR");
			// Example: enum name DATUM_ERSTELLUNG, ordinal 5, long name DATUM-ERSTELLUNG, short
			// name ED, which the DATUM alias also reaches.
			datumErstellung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("DATUM_ERSTELLUNG", 5, "DATUM-ERSTELLUNG", "ED");
			fehlerKennz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("FEHLER_KENNZ", 6, "FEHLER-KENNZ", "FEKZ");
			fehlerAnzahl = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("FEHLER_ANZAHL", 7, "FEHLER-ANZAHL", "FEAN");
			// VSNR is the one constant, apart from the reserve ones, whose short name equals its
			// enum name.
			vsnr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("VSNR", 8, "VSNR", "VSNR");
			kennzRueckmeldung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("KENNZ_RUECKMELDUNG", 9, "KENNZ-RUECKMELDUNG", "KENNZRUE");
			// RESERVE sits at ordinal 10 between KENNZ_RUECKMELDUNG and BBNR_VU; removing it would
			// shift every later ordinal and __Enum value.
			reserve = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("RESERVE", 10, "RESERVE", "RESERVE");
			bbnrVu = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("BBNR_VU", 11, "BBNR-VU", "BBNRVU");
			// The short name AZ-VU keeps a hyphen, unlike every other short name here.
			aktenzeichenVerursacher = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("AKTENZEICHEN_VERURSACHER", 12, "AKTENZEICHEN-VERURSACHER", "AZ-VU");
			// Unlike the rest, the long name here is mixed case, Datensatz-ID, and getName returns
			// it exactly so.
			datensatzId = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("DATENSATZ_ID", 13, "Datensatz-ID", "DSID");
			reserve2 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("RESERVE2", 14, "RESERVE2", "RESERVE2");
			mmUebermittlung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("MM_UEBERMITTLUNG", 15, "MM-UEBERMITTLUNG", "MMUEB");
			reserve3 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("RESERVE3", 16, "RESERVE3", "RESERVE3");
			// The MM constants take ordinals 15 and 17 to 19, with RESERVE3 between them at 16.
			mmName = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("MM_NAME", 17, "MM-NAME", "MMNA");
			mmGebname = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("MM_GEBNAME", 18, "MM-GEBNAME", "MMGB");
			mmAnschrift = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("MM_ANSCHRIFT", 19, "MM-ANSCHRIFT", "MMAN");
			reserve4 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV("RESERVE4", 20, "RESERVE4", "RESERVE4");
			// 21 entries, index 0 KENNUNG through index 20 RESERVE4, in the same order as the
			// assignments above.
			allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[]
				{
					kennung, verfahren, bbnrAbsender, bbnrEmpfaenger, versionsNr, datumErstellung, fehlerKennz, fehlerAnzahl, vsnr, kennzRueckmeldung, reserve, bbnrVu, aktenzeichenVerursacher, datensatzId, reserve2, mmUebermittlung, reserve3, mmName, mmGebname, mmAnschrift, 
					reserve4
				};
		}

		// Returns the long name, e.g. MM-UEBERMITTLUNG for MM_UEBERMITTLUNG.
		public string getName()
		{
			return this.name;
		}
		
		// Returns the short name, e.g. BBNRVU for BBNR_VU.
		public string getKurzName()
		{
			return this.kurzName;
		}
		
		// Allocates a new array of allValues' length, 21 here, and copies every element from index
		// 0, so callers get the constants in ordinal order and their edits do not reach allValues.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[] @as = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.allValues;
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[] d = @as;
			int bn = 0;
			int i;
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[] cs = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[i = d.Length];
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV[] s = cs;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(@as, bn, cs, 0, i);
			return s;
		}

		// Matches only enum names, so "DATENSATZ_ID" resolves while "Datensatz-ID", "DSID" or
		// "DATENSATZID" make java.lang.Enum.valueOf throw IllegalArgumentException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV valueOf(string str)
		{
			// The class literal selects which enum to search, and the cast narrows the
			// java.lang.Enum result to FeldNameDSVV.
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV>.Value, str);
		}
		
		// Ordinal 0, short name KE, no alias; HideFromJava keeps the getter out of the Java view.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV KENNUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.kennung;
			}
		}

		// Ordinal 1, short name VF, the same instance as the VF alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV VERFAHREN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.verfahren;
			}
		}

		// Ordinal 2, short name BBNRAB, also reached through BBNR_ABS.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV BBNR_ABSENDER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bbnrAbsender;
			}
		}

		// Ordinal 3, short name BBNREP, also reached through BBNR_EMP.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV BBNR_EMPFAENGER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bbnrEmpfaenger;
			}
		}

		// Ordinal 4, short name VERNR, also reached through VERS.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV VERSIONS_NR
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.versionsNr;
			}
		}

		// Ordinal 5, short name ED, also reached through DATUM.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV DATUM_ERSTELLUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.datumErstellung;
			}
		}

		// Ordinal 6, short name FEKZ, also reached through the FEKZ alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV FEHLER_KENNZ
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.fehlerKennz;
			}
		}

		// Ordinal 7, short name FEAN, also reached through the FEAN alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV FEHLER_ANZAHL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.fehlerAnzahl;
			}
		}

		// Ordinal 8; enum name, long name and short name are all VSNR, and there is no alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV VSNR
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.vsnr;
			}
		}

		// Ordinal 9, short name KENNZRUE, also reached through KENNZRUE.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV KENNZ_RUECKMELDUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.kennzRueckmeldung;
			}
		}

		// Ordinal 10; RESERVE is its enum, long and short name alike.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV RESERVE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.reserve;
			}
		}

		// Ordinal 11, short name BBNRVU, no alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV BBNR_VU
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bbnrVu;
			}
		}

		// Ordinal 12, short name AZ-VU, also reached through AZ_VU.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV AKTENZEICHEN_VERURSACHER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.aktenzeichenVerursacher;
			}
		}

		// Ordinal 13, long name Datensatz-ID, short name DSID, also reached through DATENSATZID.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV DATENSATZ_ID
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.datensatzId;
			}
		}

		// Ordinal 14, with all three names RESERVE2.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV RESERVE2
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.reserve2;
			}
		}

		// Ordinal 15, short name MMUEB, also reached through MMUEB.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV MM_UEBERMITTLUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.mmUebermittlung;
			}
		}

		// Ordinal 16, with all three names RESERVE3.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV RESERVE3
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.reserve3;
			}
		}

		// Ordinal 17, short name MMNA, also reached through MMNA.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV MM_NAME
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.mmName;
			}
		}

		// Ordinal 18, short name MMGB, also reached through MMGB.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV MM_GEBNAME
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.mmGebname;
			}
		}

		// Ordinal 19, short name MMAN, also reached through MMAN.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV MM_ANSCHRIFT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.mmAnschrift;
			}
		}

		// Ordinal 20, the last constant, with all three names RESERVE4.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV RESERVE4
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.reserve4;
			}
		}

		// Plain CLR enum whose values are the ordinals; no code ties it to the constants, so any
		// added or reordered constant must be mirrored here.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			KENNUNG = 0,
			VERFAHREN = 1,
			BBNR_ABSENDER = 2,
			BBNR_EMPFAENGER = 3,
			VERSIONS_NR = 4,
			DATUM_ERSTELLUNG = 5,
			FEHLER_KENNZ = 6,
			FEHLER_ANZAHL = 7,
			VSNR = 8,
			KENNZ_RUECKMELDUNG = 9,
			RESERVE = 10,
			BBNR_VU = 11,
			AKTENZEICHEN_VERURSACHER = 12,
			DATENSATZ_ID = 13,
			RESERVE2 = 14,
			MM_UEBERMITTLUNG = 15,
			RESERVE3 = 16,
			MM_NAME = 17,
			MM_GEBNAME = 18,
			MM_ANSCHRIFT = 19,
			/// <summary>
			/// RESERVE4 = 20 is the highest value, matching the last index of allValues.
			/// </summary>
			RESERVE4 = 20,
		}
	}
}
