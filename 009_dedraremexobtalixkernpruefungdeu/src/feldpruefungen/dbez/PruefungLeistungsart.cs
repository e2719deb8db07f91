/*
 * Validates a benefit-type code in a DBEZ record against general rules and against one rule chosen
 * by the vfmm string given to the constructor. initialisierePruefungen first registers four
 * general checks: non-empty, numeric, within 0 to 50, and not in LEAT_UNZULAESSIGE_WERTE. It then
 * adds at most one membership check, whose list and error number depend on vfmm. If vfmm matches
 * none of the tested values, only the general checks apply. The static constructor fills all code
 * lists before the method runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBEZ;>;")]
	public class PruefungLeistungsart : AbstractFeldPruefung
	{
		/// <summary>
		/// Twenty codes inside the 0 to 50 range that are still rejected with DBEZ020.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_UNZULAESSIGE_WERTE;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_KRANKENKASSE;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_BA;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_KOMMUNE;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_PFLEGE;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_SOTBF;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_UEBERGANGSGELD;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_BUNDESWEHR;

		private const int MIN = 0;

		private const int MAX = 50;

		/// <summary>
		/// The two vfmm values that share LEAT_KRANKENKASSE and DBEZ022.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List VFMM_KRANKENKASSE;

		/// <summary>
		/// Set once in the constructor and only compared against fixed strings, so a null or
		/// unknown value selects no specific list.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[LineNumberTable(new byte[] { 0, 137, 103 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;Ljava/lang/String;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungLeistungsart(Feld feld, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
		}

		[LineNumberTable(new byte[] { 7, 113, 145, 114, 145, 116, 145, 118, 145, 114, 119, 151, 114, 119, 151, 114, 119, 151, 114, 119, 151, 114, 119, 151, 114, 119, 148, 114, 119, 148 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// The four general checks all report DBEZ020, so an empty, non-numeric, out-of-range or
			// excluded value gives the same error.
			PruefungNichtLeer.ClassInit();
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBEZ.DBEZ020));
			PruefungNumerisch.ClassInit();
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBEZ.DBEZ020));
			PruefungInterval.ClassInit();
			// The bounds 0 and 50 match MIN and MAX. For example, "51" is numeric but lies outside
			// the range and is reported as DBEZ020.
			PruefungInterval pruefungInterval = new PruefungInterval(0, 50, getFeld());
			addPruefung(pruefungInterval, new Fehler(FehlerNummerDBEZ.DBEZ020));
			PruefungNotInList.ClassInit();
			// Example: "08" is numeric and in range but is in the excluded list, so it is rejected
			// with DBEZ020 whatever vfmm holds.
			PruefungNotInList pruefungNotInList = new PruefungNotInList(PruefungLeistungsart.LEAT_UNZULAESSIGE_WERTE, getFeld());
			addPruefung(pruefungNotInList, new Fehler(FehlerNummerDBEZ.DBEZ020));
			// Each branch calls equals on the literal with vfmm as the argument, so a null vfmm
			// yields false rather than an exception and falls through every branch. Example: with
			// vfmm "PVTRV", the code "01" passes the general checks but fails here with DBEZ021,
			// while "12" passes.
			if (java.lang.String.instancehelper_equals("PVTRV", vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(PruefungLeistungsart.LEAT_PFLEGE, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ021));
			}
			else if (PruefungLeistungsart.VFMM_KRANKENKASSE.contains(vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(PruefungLeistungsart.LEAT_KRANKENKASSE, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ022));
			}
			else if (java.lang.String.instancehelper_equals("BWTRV", vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(PruefungLeistungsart.LEAT_BUNDESWEHR, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ023));
			}
			else if (java.lang.String.instancehelper_equals("BATRV", vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(PruefungLeistungsart.LEAT_BA, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ024));
			}
			else if (java.lang.String.instancehelper_equals("KTTRV", vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(PruefungLeistungsart.LEAT_KOMMUNE, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ025));
			}
			else if (java.lang.String.instancehelper_equals("SOTBF", vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(PruefungLeistungsart.LEAT_SOTBF, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ028));
			}
			else if (java.lang.String.instancehelper_equals("UETBF", vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(PruefungLeistungsart.LEAT_UEBERGANGSGELD, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ029));
			}
		}

		[LineNumberTable(new byte[] { 159, 137, 165, 73, 127, 1, 127, 116, 127, 33, 73, 127, 42, 127, 66, 127, 1, 127, 1, 120, 127, 9, 255, 1, 69, 255, 1, 48 })]
		static PruefungLeistungsart()
		{
			AbstractFeldPruefung.ClassInit();
			// Every entry lies inside 0 to 50, so these codes pass the numeric and interval checks
			// and are caught only by PruefungNotInList.
			PruefungLeistungsart.LEAT_UNZULAESSIGE_WERTE = Arrays.asList(new string[20]
            {
                "08", "10", "11", "14", "15", "16", "17", "18", "19", "20",
                "24", "34", "35", "36", "37", "38", "39", "47", "48", "49"
            });
			PruefungLeistungsart.LEAT_KRANKENKASSE = Arrays.asList(new string[6] { "00", "01", "04", "07", "12", "13" });
			PruefungLeistungsart.LEAT_BA = Arrays.asList(new string[19]
            {
                "21", "22", "23", "25", "27", "28", "29", "30", "31", "32",
                "33", "40", "41", "42", "43", "44", "45", "46", "50"
            });
			PruefungLeistungsart.LEAT_KOMMUNE = Arrays.asList(new string[2] { "43", "44" });
			PruefungLeistungsart.LEAT_PFLEGE = Arrays.asList(new string[2] { "12", "13" });
			// Code "26" is also in LEAT_BA, so it passes for both "SOTBF" and "BATRV".
			PruefungLeistungsart.LEAT_SOTBF = Arrays.asList(new string[1] { "26" });
			PruefungLeistungsart.LEAT_UEBERGANGSGELD = Arrays.asList(new string[3] { "03", "06", "09" });
			PruefungLeistungsart.LEAT_BUNDESWEHR = Arrays.asList(new string[2] { "02", "05" });
			PruefungLeistungsart.VFMM_KRANKENKASSE = Arrays.asList(new string[2] { "KVTWL", "KVTRV" });
		}
	}
}
