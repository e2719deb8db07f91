/*
 * Builds the checks for several fields of a DSME record: each class's initialisierePruefungen
 * pairs checks with FehlerNummerDSME error numbers and passes them to addPruefung. Which checks
 * get registered depends on the field's trimmed value when initialisierePruefungen runs. For
 * PruefungMmuv and PruefungVSTR it also depends on a vfmm code given to the constructor and
 * matched against fixed code lists. PruefungDatensatzId instead asks FeldPruefungStornierungDsme,
 * built from three other Bausteine, whether isStornierung holds. Each value list is built once in
 * a static constructor and shared by every instance of its class.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	/// <summary>
	/// Checks a field whose rules come partly from the base class's optional-Baustein handling and
	/// partly from the vfmm code.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungMmuv : AbstractPruefungSchalterleisteFeld
	{
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			180,
			106,
			103
		})]
		public PruefungMmuv(Feld feld, Datensatz datensatz, string vfmm) : base(feld, datensatz)
		{
			// Only stored here and read in initialisierePruefungen, so the vfmm set at
			// construction decides which extra checks are added.
			this.vfmm = vfmm;
		}

		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			159,
			186,
			149,
			114,
			119,
			147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// Registers the base class's optional-Baustein checks for BAUSTEIN_MMUV with the two
			// error numbers it needs, whatever vfmm is.
			addPruefungenOptional(FehlerNummerDSME.MMUV_WERT_UNGUELTIG, FehlerNummerDSME.MMUV_BAUSTEIN_UNSTIMMIG, BausteinName.BAUSTEIN_MMUV);
			// List.contains compares with equals, so the match is exact and case-sensitive; a null
			// vfmm matches nothing and adds no extra check.
			if (PruefungMmuv.VFMM_N.contains(vfmm))
			{
				// For codes in VFMM_N the field is checked against MUSS_N, so its only accepted
				// value is "N"; for example vfmm "PVTRV" with value "J" is reported as
				// MMUV_MUSS_N.
				var pruefungInList = new PruefungInList(PruefungMmuv.MUSS_N, getFeld(), true);
				addPruefung(
					pruefungInList,
					new Fehler(FehlerNummerDSME.MMUV_MUSS_N)
				);
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		internal static List PERS_GR_N;

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		internal static List MUSS_N;

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		internal static List VFMM_N;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		[LineNumberTable(new byte[]
		{
			159,
			137,
			69,
			73,
			127,
			42,
			127,
			39,
			120,
			255,
			49,
			59
		})]
		static PruefungMmuv()
		{
			PruefungMmuv.PERS_GR_N = Arrays.asList(new string[]
			{
				"108",
				"111",
				"143",
				"203",
				"204",
				"205",
				"207",
				"208",
				"209",
				"210",
				"301",
				"302",
				"303",
				"304",
				"305",
				"306"
			});
			// One-element list so the single required value can go through the same PruefungInList
			// check as the other fields.
			PruefungMmuv.MUSS_N = Arrays.asList(new string[]
			{
				"N"
			});
			// The vfmm codes for which this field must hold the value in MUSS_N; several of them
			// also appear in PruefungVSTR's special-case lists, so one vfmm can constrain both
			// fields.
			PruefungMmuv.VFMM_N = Arrays.asList(new string[]
			{
				"PVTRV",
				"BWTRV",
				"BZTRV",
				"KSTRV",
				"SOTBF",
				"UETBF",
				"DSTBF",
				"ZFTRV"
			});
		}
	}

	/// <summary>
	/// Checks an optional field that, if filled, may only hold a value from ERLAUBTE_WERTE.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungMmue : AbstractFeldPruefung
	{
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			171,
			105
		})]
		public PruefungMmue(Feld feld) : base(feld)
		{
		}

		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			159,
			177,
			115,
			119,
			147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// An empty trimmed value gets no check at all, so a missing entry is never reported by
			// this class.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				// A filled value must be exactly "J" or "N" as listed below; for example "j" or
				// "X" would lead to MMUE_WERT_UNGUELTIG.
				var pruefungInList = new PruefungInList(PruefungMmue.ERLAUBTE_WERTE, getFeld(), true);
				addPruefung(
					pruefungInList,
					new Fehler(FehlerNummerDSME.MMUE_WERT_UNGUELTIG)
				);
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE;

		[LineNumberTable(new byte[]
		{
			159,
			138,
			165,
			31,
			1
		})]
		static PruefungMmue()
		{
			PruefungMmue.ERLAUBTE_WERTE = Arrays.asList(new string[]
			{
				"J",
				"N"
			});
		}
	}

	/// <summary>
	/// Checks a field in two layers: a general value list for any filled value, then at most one
	/// further rule chosen by the vfmm code.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungVSTR : AbstractFeldPruefung
	{
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			3,
			127,
			3,
			119,
			177,
			114,
			127,
			6,
			119,
			214,
			117,
			127,
			3,
			113,
			150,
			119,
			214,
			117,
			127,
			3,
			113,
			147,
			119,
			179
		})]
		public override void initialisierePruefungen()
		{
			// The trimmed value goes through CharSequence so the StringUtils blank tests can be
			// applied to it.
			object trimmedValue = getFeld().getTrimmedValue();
			CharSequence charSequence = CharSequence.Cast(trimmedValue);
			if (StringUtils.isNotBlank(charSequence))
			{
				// General layer: any non-blank value must be in ERLAUBTE_WERTE, independent of
				// vfmm.
				var pruefungInList = new PruefungInList(PruefungVSTR.ERLAUBTE_WERTE, getFeld(), true);
				addPruefung(
					pruefungInList,
					new Fehler(FehlerNummerDSME.VSTR_WERT_UNGUELTIG)
				);
			}
			// The vfmm branches are exclusive through else-if, and the lists VFMM_SONDERFALL and
			// VFMM_SONDERFALL2 and the DSTBF code share no entries, so their order does not change
			// which branch a code reaches. A vfmm matching none of them adds nothing beyond the
			// general check.
			if (PruefungVSTR.VFMM_SONDERFALL.contains(vfmm))
			{
				// For VFMM_SONDERFALL codes a blank value adds no check; only a filled value is
				// narrowed to the four codes in VFMM_SONDERFALL_WERTE.
				trimmedValue = getFeld().getTrimmedValue();
				charSequence = CharSequence.Cast(trimmedValue);
				if (StringUtils.isNotBlank(charSequence))
				{
					var pruefungInList = new PruefungInList(PruefungVSTR.VFMM_SONDERFALL_WERTE, getFeld(), true);
					addPruefung(
						pruefungInList,
						new Fehler(FehlerNummerDSME.VSTR_SONDERFALL_UNGUELTIG)
					);
				}
			}
			else if (PruefungVSTR.VFMM_SONDERFALL2.contains(vfmm))
			{
				// Unlike the first branch, VFMM_SONDERFALL2 codes make the field mandatory: blank
				// and non-blank values each get their own check, both under
				// VSTR_SONDERFALL2_UNGUELTIG.
				trimmedValue = getFeld().getTrimmedValue();
				charSequence = CharSequence.Cast(trimmedValue);
				if (StringUtils.isBlank(charSequence))
				{
					// A blank value is reported through PruefungNichtLeer, so the value list below
					// is not used for it.
					var pruefungNichtLeer = new PruefungNichtLeer(getFeld());
					addPruefung(
						pruefungNichtLeer,
						new Fehler(FehlerNummerDSME.VSTR_SONDERFALL2_UNGUELTIG)
					);
				}
				else
				{
					// A filled value must be one of VFMM_SONDERFALL_WERTE2; for example vfmm
					// "KVTRV" with "BA" passes the general list but falls under this narrower one.
					var pruefungInList = new PruefungInList(PruefungVSTR.VFMM_SONDERFALL_WERTE2, getFeld(), true);
					addPruefung(
						pruefungInList,
						new Fehler(FehlerNummerDSME.VSTR_SONDERFALL2_UNGUELTIG)
					);
				}
			}
			else if (string.CompareOrdinal(DSTBF, vfmm) == 0)
			{
				// vfmm equal to DSTBF also makes the field mandatory, with the same blank and
				// non-blank split as the branch above but its own error number.
				trimmedValue = getFeld().getTrimmedValue();
				charSequence = CharSequence.Cast(trimmedValue);
				if (StringUtils.isBlank(charSequence))
				{
					var pruefungNichtLeer = new PruefungNichtLeer(getFeld());
					addPruefung(
						pruefungNichtLeer,
						new Fehler(FehlerNummerDSME.VSTR_DSTBF_UNGUELTIG)
					);
				}
				else
				{
					// Only the "B" group of ERLAUBTE_WERTE is accepted here, so "0A" passes the
					// general check yet is reported as VSTR_DSTBF_UNGUELTIG.
					var pruefungInList = new PruefungInList(PruefungVSTR.VFMM_SONDERFALL_WERTE3, getFeld(), true);
					addPruefung(
						pruefungInList,
						new Fehler(FehlerNummerDSME.VSTR_DSTBF_UNGUELTIG)
					);
				}
			}
		}

		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Ljava/lang/String;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			188,
			137,
			103
		})]
		public PruefungVSTR(Feld feld, string vfmm) : base(feld)
		{
			// Kept for the branch choice in initialisierePruefungen; the field value itself is
			// read fresh there each time.
			this.vfmm = vfmm;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_SONDERFALL;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_SONDERFALL_WERTE;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_SONDERFALL2;

		/// <summary>
		/// Compared with string.CompareOrdinal, so only an exact, case-sensitive match selects the
		/// DSTBF branch.
		/// </summary>
		private const string DSTBF = "DSTBF";

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_SONDERFALL_WERTE2;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_SONDERFALL_WERTE3;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		[LineNumberTable(new byte[]
		{
			159,
			137,
			101,
			73,
			127,
			33,
			159,
			57,
			127,
			1,
			159,
			17,
			72,
			127,
			9,
			120,
			191,
			17,
			255,
			17,
			51
		})]
		static PruefungVSTR()
		{
			// The value list used by the general layer for every filled value; the vfmm-specific
			// lists below are subsets of it.
			PruefungVSTR.ERLAUBTE_WERTE = Arrays.asList(new string[]
			{
				"0A",
				"0B",
				"0C",
				"0G",
				"AB",
				"AC",
				"AG",
				"BA",
				"BB",
				"BC",
				"BG",
				"IL",
				"PA",
				"PB",
				"PC",
				"PG",
				""
			});
			// vfmm codes for which a filled value is narrowed to VFMM_SONDERFALL_WERTE but a blank
			// one is still allowed.
			PruefungVSTR.VFMM_SONDERFALL = Arrays.asList(new string[]
			{
				"AGDEU",
				"WLTKV"
			});
			PruefungVSTR.VFMM_SONDERFALL_WERTE = Arrays.asList(new string[]
			{
				"0A",
				"0B",
				"0C",
				"0G"
			});
			// vfmm codes for which the field must be filled and limited to VFMM_SONDERFALL_WERTE2.
			PruefungVSTR.VFMM_SONDERFALL2 = Arrays.asList(new string[]
			{
				"KVTWL",
				"KVTRV",
				"PVTRV",
				"BATRV",
				"KTTRV",
				"BWTRV",
				"BZTRV"
			});
			PruefungVSTR.VFMM_SONDERFALL_WERTE2 = Arrays.asList(new string[]
			{
				"0A",
				"0B",
				"0C",
				"0G"
			});
			// Accepted values when vfmm is DSTBF.
			PruefungVSTR.VFMM_SONDERFALL_WERTE3 = Arrays.asList(new string[]
			{
				"BA",
				"BB",
				"BC",
				"BG"
			});
		}
	}

	/// <summary>
	/// Checks the characters of a record ID field, but only when the record is not flagged by
	/// FeldPruefungStornierungDsme.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungDatensatzId : AbstractFeldPruefung
	{
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			3,
			120,
			104,
			118,
			147
		})]
		public override void initialisierePruefungen()
		{
			// Built from the three stored Bausteine each time initialisierePruefungen runs, so the
			// decision follows their contents at that moment rather than at construction.
			var feldPruefungStornierungDsme = new FeldPruefungStornierungDsme(bausteinDbme, bausteinDbso, bausteinDbkv);
			// When isStornierung returns true no check is registered, so any character content is
			// accepted for this field.
			if (!feldPruefungStornierungDsme.isStornierung())
			{
				// Otherwise every character must be a letter A–Z or a–z, a digit, or one of the
				// four characters in ERLAUBTE_ZEICHEN, as the check class name and list indicate;
				// otherwise DATENSATZ_ID_ZEICHEN_UNGUELTIG is raised.
				var pruefungBuchstabeAZazZiffernZeichen = new PruefungBuchstabeAZazZiffernZeichen(getFeld(), PruefungDatensatzId.ERLAUBTE_ZEICHEN);
				addPruefung(
					pruefungBuchstabeAZazZiffernZeichen,
					new Fehler(FehlerNummerDSME.DATENSATZ_ID_ZEICHEN_UNGUELTIG)
				);
			}
		}

		/// <summary>
		/// Holds Character objects rather than strings, since the check works character by
		/// character.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ERLAUBTE_ZEICHEN;

		/// <summary>
		/// The three Bausteine are typed by different field-name enums (DBME, DBSO, DBKV) and are
		/// only passed on to FeldPruefungStornierungDsme.
		/// </summary>
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Baustein bausteinDbme;

		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Baustein bausteinDbso;

		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Baustein bausteinDbkv;

		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			186,
			137,
			103,
			103,
			104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungDatensatzId(Feld feld, Baustein bausteinDbme, Baustein bausteinDbso, Baustein bausteinDbkv) : base(feld)
		{
			this.bausteinDbme = bausteinDbme;
			this.bausteinDbso = bausteinDbso;
			this.bausteinDbkv = bausteinDbkv;
		}

		[LineNumberTable(new byte[]
		{
			159,
			136,
			101,
			31,
			17
		})]
		static PruefungDatensatzId()
		{
			// The four extra characters come from Sonderzeichen, so changing the allowed set there
			// changes this check too.
			PruefungDatensatzId.ERLAUBTE_ZEICHEN = Arrays.asList(new Character[]
			{
				Sonderzeichen.ID_ZEICHEN_1,
				Sonderzeichen.ID_ZEICHEN_2,
				Sonderzeichen.ID_ZEICHEN_3,
				Sonderzeichen.ID_ZEICHEN_4
			});
		}
	}
}
