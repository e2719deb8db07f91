/*
 * Defines a fixed set of 28 record field identifiers as a Java-style enum built on java.lang.Enum.
 * Each instance carries a constant name and an ordinal for the base class, plus a long name and a
 * short name that getName and getKurzName return. The static field initializers create the
 * instances in declaration order with ordinals 0 to 27, and the static constructor then gathers
 * them into alleWerte in that same order. values hands out copies of that array, valueOf resolves
 * a constant name through java.lang.Enum, and the uppercase static properties return each
 * instance. The nested __Enum repeats the names in matching order.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	/// <summary>
	/// The class is sealed and has only a private constructor, so the 28 static instances are the
	/// only values of this type. Reference comparison between them is therefore reliable.
	/// </summary>
	[Serializable]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	public sealed class FeldNameDSBD : java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		// Ordinal 0, with short name "KE". It has the same strings as KENNUNG in FeldNameDBBF but
		// is a separate instance of a different type, so the two never compare equal.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("KENNUNG", 0, "KENNUNG", "KE");

		// Ordinal 1. The short name "VF" is not the start of the constant name, so code that needs
		// the short form must read getKurzName rather than trim the name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD verfahren = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("VERFAHREN", 1, "VERFAHREN", "VF");

		// Every long name in this type is the constant name with underscores replaced by hyphens.
		// For example, BBNR_ABSENDER becomes "BBNR-ABSENDER". valueOf accepts only the underscore
		// form, so valueOf("BBNR-ABSENDER") would fail.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrAbsender = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_ABSENDER", 2, "BBNR-ABSENDER", "BBNRAB");

		// Ordinal 3. The long name is "BBNR-EMPFAENGER" and the short name is "BNNREP", used
		// exactly as written.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrEmpfaenger = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_EMPFAENGER", 3, "BBNR-EMPFAENGER", "BNNREP");

		// Ordinal 4, with short name "VERNR".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD versionsNr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("VERSIONS_NR", 4, "VERSIONS-NR", "VERNR");

		// Ordinal 5. The short name "ED" shares no leading letters with the constant name, which
		// is another case where only getKurzName gives the short form.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD datumErstellung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("DATUM_ERSTELLUNG", 5, "DATUM-ERSTELLUNG", "ED");

		// FEHLER_KENNZ (ordinal 6, "FEKZ") and FEHLER_ANZAHL (ordinal 7, "FEAN") share a prefix
		// but have distinct short names.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD fehlerKennz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("FEHLER_KENNZ", 6, "FEHLER-KENNZ", "FEKZ");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD fehlerAnzahl = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("FEHLER_ANZAHL", 7, "FEHLER-ANZAHL", "FEAN");

		// Ordinal 8, with short name "BBNRBS". The BBNR-prefixed constants are spread across
		// ordinals 2, 3, 8, 10 and 23 rather than grouped together.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrBetriebsstaette = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_BETRIEBSSTAETTE", 8, "BBNR-BETRIEBSSTAETTE", "BBNRBS");

		// One of three reserve constants, at ordinals 9, 24 and 27. For each of them, the constant
		// name, long name and short name are the same string, here "RESERVE1".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD reserve1 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("RESERVE1", 9, "RESERVE1", "RESERVE1");

		// Ordinal 10, with short name "BBNRAS".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrAbrechnungsstelle = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_ABRECHNUNGSSTELLE", 10, "BBNR-ABRECHNUNGSSTELLE", "BBNRAS");

		// Ordinal 11. The short name "GD" is two letters, the shortest in this type alongside "KE"
		// and "ED".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD abgabegrund = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("ABGABEGRUND", 11, "ABGABEGRUND", "GD");

		// Ordinal 12, with short name "WUKL".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD wirtschaftsunterklasse = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("WIRTSCHAFTSUNTERKLASSE", 12, "WIRTSCHAFTSUNTERKLASSE", "WUKL");

		// Ordinal 13. The trailing 1 is part of the name itself, and this type has no other
		// NAME_BEZEICHNUNG constant.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD nameBezeichnung1 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("NAME_BEZEICHNUNG1", 13, "NAME-BEZEICHNUNG1", "NAME1");

		// POSTLEITZAHL_ZUSTELL (ordinal 14, "PLZZU") and POSTLEITZAHL_POSTFACH (ordinal 18,
		// "PLZPO") are separate constants, with ORT, STRASSE and HAUSNUMMER between them at
		// ordinals 15 to 17.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD postleitzahlZustell = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("POSTLEITZAHL_ZUSTELL", 14, "POSTLEITZAHL-ZUSTELL", "PLZZU");

		// Ordinal 15. All three strings are "ORT".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ort = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("ORT", 15, "ORT", "ORT");

		// Ordinal 16, with short name "STR".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD strasse = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("STRASSE", 16, "STRASSE", "STR");

		// Ordinal 17, with short name "HNR".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD hausnummer = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("HAUSNUMMER", 17, "HAUSNUMMER", "HNR");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD postleitzahlPostfach = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("POSTLEITZAHL_POSTFACH", 18, "POSTLEITZAHL-POSTFACH", "PLZPO");

		// Ordinal 19, with short name "RUHEND".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ruhendKennzeichen = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("RUHEND_KENNZEICHEN", 19, "RUHEND-KENNZEICHEN", "RUHEND");

		// Ordinal 20. The short name "BBNRME" has no part in common with the constant name
		// MELDENDE_STELLE, so the short form cannot be derived from the constant name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD meldendeStelle = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("MELDENDE_STELLE", 20, "MELDENDE-STELLE", "BBNRME");

		// Ordinal 21. Its short name "ANR-AP" contains a hyphen, as does "EMAIL-AP" below, so
		// short names are not limited to letters and digits.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD anredeAnsprechpartner = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("ANREDE_ANSPRECHPARTNER", 21, "ANREDE-ANSPRECHPARTNER", "ANR-AP");

		// Ordinal 22, with short name "EMAIL-AP".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD emailAnsprechpartner = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("EMAIL_ANSPRECHPARTNER", 22, "EMAIL-ANSPRECHPARTNER", "EMAIL-AP");

		// Ordinal 23, with short name "BBNRKK".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrKk = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_KK", 23, "BBNR-KK", "BBNRKK");

		// Ordinal 24. This is the second reserve constant, and all three of its strings are
		// "RESERVE2".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD reserve2 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("RESERVE2", 24, "RESERVE2", "RESERVE2");

		// MM_ABWEICHENDE_ANSCHRIFT (ordinal 25, "MMKA") and MM_TEILNAHME_PFLICHTEN (ordinal 26,
		// "MMTN") form the MM-prefixed pair.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD mmAbweichendeAnschrift = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("MM_ABWEICHENDE_ANSCHRIFT", 25, "MM-ABWEICHENDE-ANSCHRIFT", "MMKA");

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD mmTeilnahmePflichten = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("MM_TEILNAHME_PFLICHTEN", 26, "MM-TEILNAHME-PFLICHTEN", "MMTN");

		// Ordinal 27, the highest. It is therefore the last element of alleWerte and of the array
		// that values returns.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD reserve3 = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("RESERVE3", 27, "RESERVE3", "RESERVE3");

		// The long name from the third constructor argument, returned by getName. In this type it
		// is always the constant name with hyphens in place of underscores.
		private string name;

		// The short name from the fourth constructor argument, returned by getKurzName. The 28
		// short names in this type are all distinct.
		private string kurzName;

		// Holds all 28 instances in ordinal order. It is filled once by the static constructor and
		// never returned directly, only copied by values.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD[] alleWerte;

		// enumName and ordinal go to java.lang.Enum, which backs name(), ordinal() and valueOf.
		// The field initializers pass ordinals 0 to 27 without gaps, and each ordinal must equal
		// that instance's index in alleWerte.
		[LineNumberTable(new byte[] { 106, 106, 103, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FeldNameDSBD(string enumName, int ordinal, string name, string kurzName) : base(enumName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			GC.KeepAlive(this);
		}

		// C# runs all static field initializers before this body, so every instance already exists
		// when the array is built and no slot is null.
		[LineNumberTable(new byte[]
		{
			159, 155, 250, 69, 250, 69, 250, 69, 250, 69,
			250, 69, 250, 69, 250, 69, 250, 70, 250, 69,
			251, 69, 251, 69, 251, 69, 251, 69, 251, 69,
			251, 69, 251, 69, 251, 69, 251, 69, 251, 69,
			251, 70, 251, 69, 251, 69, 251, 69, 251, 70,
			251, 69, 251, 69, 251, 69, 251, 69, 251, 159,
			113
		})]
		static FeldNameDSBD()
		{
			// The order here must follow the ordinals. For example, index 9 holds reserve1 and
			// index 20 holds meldendeStelle. A new constant needs an entry at its ordinal position
			// and a larger array size.
			alleWerte = new FeldNameDSBD[28]
			{
				kennung, verfahren, bbnrAbsender, bbnrEmpfaenger, versionsNr, datumErstellung, fehlerKennz, fehlerAnzahl, bbnrBetriebsstaette, reserve1,
				bbnrAbrechnungsstelle, abgabegrund, wirtschaftsunterklasse, nameBezeichnung1, postleitzahlZustell, ort, strasse, hausnummer, postleitzahlPostfach, ruhendKennzeichen,
				meldendeStelle, anredeAnsprechpartner, emailAnsprechpartner, bbnrKk, reserve2, mmAbweichendeAnschrift, mmTeilnahmePflichten, reserve3
			};
		}

		// Returns the stored long name unchanged, for example "POSTLEITZAHL-ZUSTELL" for
		// POSTLEITZAHL_ZUSTELL.
		public string getName()
		{
			return name;
		}

		// Returns the stored short name unchanged, for example "PLZZU" for POSTLEITZAHL_ZUSTELL.
		public string getKurzName()
		{
			return kurzName;
		}

		// Copies alleWerte into a new array of the same length, so writes into the result leave
		// the shared array and later results untouched. Each call allocates a new 28-element array
		// in ordinal order.
		[LineNumberTable(1)]
		public static FeldNameDSBD[] values()
		{
			FeldNameDSBD[] werte = alleWerte;
			int laenge = werte.Length;
			FeldNameDSBD[] kopie = new FeldNameDSBD[laenge];
			ByteCodeHelper.arraycopy_fast(werte, 0, kopie, 0, laenge);
			return kopie;
		}

		// Matches str against constant names only. valueOf("ORT") returns ort, but short names
		// such as "STR" or long names such as "BBNR-KK" are not matched. Under java.lang.Enum's
		// rules, an unknown name raises IllegalArgumentException and null raises
		// NullPointerException.
		[LineNumberTable(1)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FeldNameDSBD valueOf(string str)
		{
			return (FeldNameDSBD)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDSBD>.Value, str);
		}

		// Each uppercase property returns the instance held in the lowercase field of the same
		// name, so repeated reads return the same object.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD KENNUNG
		{
			[HideFromJava]
			get
			{
				return kennung;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD VERFAHREN
		{
			[HideFromJava]
			get
			{
				return verfahren;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD BBNR_ABSENDER
		{
			[HideFromJava]
			get
			{
				return bbnrAbsender;
			}
		}

		// Returns the ordinal-3 instance, whose long name is "BBNR-EMPFAENGER".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD BBNR_EMPFAENGER
		{
			[HideFromJava]
			get
			{
				return bbnrEmpfaenger;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD VERSIONS_NR
		{
			[HideFromJava]
			get
			{
				return versionsNr;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD DATUM_ERSTELLUNG
		{
			[HideFromJava]
			get
			{
				return datumErstellung;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD FEHLER_KENNZ
		{
			[HideFromJava]
			get
			{
				return fehlerKennz;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD FEHLER_ANZAHL
		{
			[HideFromJava]
			get
			{
				return fehlerAnzahl;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD BBNR_BETRIEBSSTAETTE
		{
			[HideFromJava]
			get
			{
				return bbnrBetriebsstaette;
			}
		}

		// Returns the ordinal-9 reserve instance. The three reserve properties return three
		// distinct objects even though their strings follow the same pattern.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD RESERVE1
		{
			[HideFromJava]
			get
			{
				return reserve1;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD BBNR_ABRECHNUNGSSTELLE
		{
			[HideFromJava]
			get
			{
				return bbnrAbrechnungsstelle;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD ABGABEGRUND
		{
			[HideFromJava]
			get
			{
				return abgabegrund;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD WIRTSCHAFTSUNTERKLASSE
		{
			[HideFromJava]
			get
			{
				return wirtschaftsunterklasse;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD NAME_BEZEICHNUNG1
		{
			[HideFromJava]
			get
			{
				return nameBezeichnung1;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD POSTLEITZAHL_ZUSTELL
		{
			[HideFromJava]
			get
			{
				return postleitzahlZustell;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD ORT
		{
			[HideFromJava]
			get
			{
				return ort;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD STRASSE
		{
			[HideFromJava]
			get
			{
				return strasse;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD HAUSNUMMER
		{
			[HideFromJava]
			get
			{
				return hausnummer;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD POSTLEITZAHL_POSTFACH
		{
			[HideFromJava]
			get
			{
				return postleitzahlPostfach;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD RUHEND_KENNZEICHEN
		{
			[HideFromJava]
			get
			{
				return ruhendKennzeichen;
			}
		}

		// Returns the ordinal-20 instance, whose short name "BBNRME" differs from its constant
		// name.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD MELDENDE_STELLE
		{
			[HideFromJava]
			get
			{
				return meldendeStelle;
			}
		}

		// Returns the ordinal-21 instance, whose short name is "ANR-AP".
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD ANREDE_ANSPRECHPARTNER
		{
			[HideFromJava]
			get
			{
				return anredeAnsprechpartner;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD EMAIL_ANSPRECHPARTNER
		{
			[HideFromJava]
			get
			{
				return emailAnsprechpartner;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD BBNR_KK
		{
			[HideFromJava]
			get
			{
				return bbnrKk;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD RESERVE2
		{
			[HideFromJava]
			get
			{
				return reserve2;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD MM_ABWEICHENDE_ANSCHRIFT
		{
			[HideFromJava]
			get
			{
				return mmAbweichendeAnschrift;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD MM_TEILNAHME_PFLICHTEN
		{
			[HideFromJava]
			get
			{
				return mmTeilnahmePflichten;
			}
		}

		// Returns the last instance, ordinal 27.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public)]
		public static FeldNameDSBD RESERVE3
		{
			[HideFromJava]
			get
			{
				return reserve3;
			}
		}

		// Lists the same 28 names in the same order, so each member's implicit value equals the
		// ordinal of the like-named instance (RESERVE1 is 9, RESERVE3 is 27). It has to be changed
		// together with the instances and alleWerte.
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			KENNUNG,
			VERFAHREN,
			BBNR_ABSENDER,
			BBNR_EMPFAENGER,
			VERSIONS_NR,
			DATUM_ERSTELLUNG,
			FEHLER_KENNZ,
			FEHLER_ANZAHL,
			BBNR_BETRIEBSSTAETTE,
			RESERVE1,
			BBNR_ABRECHNUNGSSTELLE,
			ABGABEGRUND,
			WIRTSCHAFTSUNTERKLASSE,
			NAME_BEZEICHNUNG1,
			POSTLEITZAHL_ZUSTELL,
			ORT,
			STRASSE,
			HAUSNUMMER,
			POSTLEITZAHL_POSTFACH,
			RUHEND_KENNZEICHEN,
			MELDENDE_STELLE,
			ANREDE_ANSPRECHPARTNER,
			EMAIL_ANSPRECHPARTNER,
			BBNR_KK,
			RESERVE2,
			MM_ABWEICHENDE_ANSCHRIFT,
			MM_TEILNAHME_PFLICHTEN,
			/// <summary>
			/// The last member, with implicit value 27, matching reserve3's ordinal and its index
			/// in alleWerte.
			/// </summary>
			RESERVE3
		}
	}
}
