/*
 * Builds the checks for a DSME person-group field from four inputs held by the instance: the
 * BBNRVU field, the GD field, a DBME block and the vfmm string. The constructor copies the
 * PERSONENGRUPPEN value list. initialisierePruefungen then always adds a numeric check and a list
 * check, and adds further checks chosen by vfmm and GD. Unless the field is "000", it also adds
 * checks that tie the group code to the whole BBNRVU value or to its first three characters. Each
 * check is registered through addPruefung together with the error it reports.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.logging;
using IKVM.Attributes;


namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{

	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]

	public class PruefungPersonenGruppe : AbstractFeldPruefung
	{

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List BEGINNT_MIT;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_GD_DSME205;

		// DSME-208
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_PERSGR_DSME208;
		// DSME-209
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_PERSGR_DSME209;

		// DSME-212
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_PERSGR_DSME212;

		// DSME-228
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_PERSGR_DSME228;

		// DSME-210
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_PERSGR_DSME210;
		/// <summary>
		/// These GD values select the DSME210 check. That check applies only when
		/// isStornierungDbme() is false and the BBNRVU prefix is 985 or 987.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List GD_KEINE_STORNIERUNG;
		/// <summary>
		/// This GD value exempts the field from the DSME202 first-character check.
		/// ERLAUBTE_WERTE_GD_DSME205 holds the same value, and there it instead demands "000".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List GD_AUSNAHME_202;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_NULLSTELLUNG;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_BBNRVU_WEHRDIENST;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_BBNRVU_ZIVILDIENST;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE_BBNRVU_PFLEGEPERSON_BEGINNT;
		/// <summary>
		/// These BBNRVU prefixes take part in the DSME210 condition. The DSME208 check tests the
		/// same two prefixes with string literals instead of this list.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List BBNRVU_GRUNDSTELLUNG;

		/// <summary>
		/// For these group codes, the BBNRVU prefix must be in ERLAUBTE_WERTE_PERSGR_DSME209.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List PERSGR_BBNRVU2;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List PERSGR_WEHRDIENST;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List PERSGR_ZIVILDIENST;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List PERSGR_PFLEGEPERSON;

		private const int ERSTEN_DREI_ZEICHEN = 3;

		/// <summary>
		/// initialisierePruefungen reads this field both whole and as its first three characters.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldBbnrvu;

		/// <summary>
		/// Its trimmed value selects the DSME202, DSME205 and DSME210 checks.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldGd;

		/// <summary>
		/// It is only handed to FeldPruefungStornierungDsme when the checks are set up.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private Baustein bausteinDbme;

		/// <summary>
		/// This is a private ArrayList copy of the PERSONENGRUPPEN list. Appending "000" to it
		/// leaves the list returned by getWerteliste unchanged.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List persgr;

		/// <summary>
		/// It is compared by exact match against "AGDEU", "BATRV" and "KTTRV" to choose extra
		/// checks.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		/// <summary>
		/// Fills the fixed-size value lists shared by all instances, after running the base class's
		/// ClassInit.
		/// </summary>
		static PruefungPersonenGruppe()
		{
			AbstractFeldPruefung.ClassInit();
			BEGINNT_MIT = Arrays.asList(new Character[] { Character.valueOf('1') });
			ERLAUBTE_WERTE_GD_DSME205 = Arrays.asList(new string[] { "92" });
			ERLAUBTE_WERTE_PERSGR_DSME208 = Arrays.asList(new string[] { "102", "103", "107", "111", "121", "122", "204" });
			ERLAUBTE_WERTE_PERSGR_DSME209 = Arrays.asList(new string[] { "099", "990", "991", "992" });
			ERLAUBTE_WERTE_PERSGR_DSME212 = Arrays.asList(new string[] { "203" });
			ERLAUBTE_WERTE_PERSGR_DSME228 = Arrays.asList(new string[] { "207", "208" });
			ERLAUBTE_WERTE_PERSGR_DSME210 = Arrays.asList(new string[] { "103", "107", "111", "204" });
			GD_KEINE_STORNIERUNG = Arrays.asList(new string[] { "10", "11", "12", "13", "40" });
			GD_AUSNAHME_202 = Arrays.asList(new string[] { "92" });
			ERLAUBTE_WERTE_NULLSTELLUNG = Arrays.asList(new string[] { "000" });
			ERLAUBTE_WERTE_BBNRVU_WEHRDIENST = Arrays.asList(new string[] { "32349289" });
			ERLAUBTE_WERTE_BBNRVU_ZIVILDIENST = Arrays.asList(new string[] { "38065304" });
			ERLAUBTE_WERTE_BBNRVU_PFLEGEPERSON_BEGINNT = Arrays.asList(new string[] { "996" });
			BBNRVU_GRUNDSTELLUNG = Arrays.asList(new string[] { "985", "987" });
			PERSGR_BBNRVU2 = Arrays.asList(new string[] { "140", "141", "142", "143", "144", "149" });
			PERSGR_WEHRDIENST = Arrays.asList(new string[] { "301", "302", "305" });
			PERSGR_ZIVILDIENST = Arrays.asList(new string[] { "303", "304" });
			PERSGR_PFLEGEPERSON = Arrays.asList(new string[] { "207", "208" });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Ljava/lang/String;)V")]
		public PruefungPersonenGruppe(Feld feld, Feld feldBbnrvu, Feld feldGd, Baustein bausteinDbme, string vfmm) : base(feld)
		{
			this.feldBbnrvu = feldBbnrvu;

			this.persgr = new ArrayList(WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.PERSONENGRUPPEN));
			this.feldGd = feldGd;
			this.bausteinDbme = bausteinDbme;
			this.vfmm = vfmm;
			// The guard keeps the message string from being built when FINE logging is off.
			if (AbstractFeldPruefung.logger.isLoggable(Level.FINE))
			{
				AbstractFeldPruefung.logger.log(Level.FINE, "[DSME Personengruppe] \"" + feld.getValue() + "\"");
			}
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch.ClassInit();
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);

			// The numeric check (DSME200) is added in every case, ahead of all conditional checks.
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSME.DSME200));
			// This applies only when vfmm is exactly "AGDEU": the field must begin with the
			// character '1' (DSME202), unless GD is "92".
			if (String.instancehelper_compareTo(vfmm, "AGDEU") == 0 && !GD_AUSNAHME_202.contains(feldGd.getTrimmedValue()))
			{
				PruefungBeginntMitZeichen.ClassInit();
				PruefungBeginntMitZeichen pruefungBeginntMitSaeulenzeichen =
						new PruefungBeginntMitZeichen(BEGINNT_MIT, getFeld());
				addPruefung(pruefungBeginntMitSaeulenzeichen, new Fehler(FehlerNummerDSME.DSME202));
			}
			// Adding "000" makes the all-zero code one of the listed groups for the DSME204 check.
			persgr.@add("000");
			PruefungInList.ClassInit();
			PruefungInList pruefungPersonenGruppe = new PruefungInList(persgr, getFeld());
			addPruefung(pruefungPersonenGruppe, new Fehler(FehlerNummerDSME.DSME204));
			// GD "92" restricts the field to "000" (DSME205).
			if (ERLAUBTE_WERTE_GD_DSME205.contains(feldGd.getTrimmedValue()))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungNullstellung = new PruefungInList(ERLAUBTE_WERTE_NULLSTELLUNG, getFeld());
				addPruefung(pruefungNullstellung, new Fehler(FehlerNummerDSME.DSME205));
			}

			string bbnrvuAnfang;
			// The prefix is taken only when BBNRVU is longer than three characters. "98512345"
			// gives "985", but a value of exactly three characters such as "985" gives "". In that
			// case no prefix comparison below matches, and the DSME209 and DSME226 checks test an
			// empty value.
			if (String.instancehelper_length(feldBbnrvu.getTrimmedValue()) > 3)
			{
				bbnrvuAnfang = String.instancehelper_substring(feldBbnrvu.getTrimmedValue(), 0, 3);
			}
			else
			{
				bbnrvuAnfang = "";
			}

			// For vfmm "BATRV" or "KTTRV", the field is restricted to "000" (DSME216). A field of
			// "000" also skips every check in the block below.
			if (String.instancehelper_compareTo(vfmm, "BATRV") == 0 || String.instancehelper_compareTo(vfmm, "KTTRV") == 0)
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungNullstellungBBNRVU =
						new PruefungInList(ERLAUBTE_WERTE_NULLSTELLUNG, getFeld());
				addPruefung(pruefungNullstellungBBNRVU, new Fehler(FehlerNummerDSME.DSME216));
			}
			// The remaining checks are added only when the trimmed field is not exactly "000".
			if (!String.instancehelper_equals(getFeld().getTrimmedValue(), "000"))
			{
				// Wraps the three-character prefix in a Feld so that PruefungInList can test it in
				// the DSME209 and DSME226 checks.
				Feld feldBBNRVUGrundstellung = new Feld(bbnrvuAnfang);
				// A prefix of 985 or 987 restricts the group code to the DSME208 list.
				if (String.instancehelper_compareTo(bbnrvuAnfang, "985") == 0 || String.instancehelper_compareTo(
					bbnrvuAnfang, "987") == 0)
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungPersonengruppeBankrenten =
							new PruefungInList(ERLAUBTE_WERTE_PERSGR_DSME208, getFeld());
					addPruefung(pruefungPersonengruppeBankrenten, new Fehler(FehlerNummerDSME.DSME208));
				}

				// Here the direction is reversed. For these group codes the BBNRVU prefix, not the
				// field, is tested, and it must be 099, 990, 991 or 992 (DSME209).
				if (PERSGR_BBNRVU2.contains(getFeld().getTrimmedValue()))
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungPersonengruppeKind =
							new PruefungInList(ERLAUBTE_WERTE_PERSGR_DSME209, feldBBNRVUGrundstellung);
					addPruefung(pruefungPersonengruppeKind, new Fehler(FehlerNummerDSME.DSME209));
				}

				// This object is used only for isStornierungDbme(), which, together with GD and
				// the prefix, decides on DSME210.
				FeldPruefungStornierungDsme feldPruefungStornierungDsme =
						new FeldPruefungStornierungDsme(bausteinDbme);
				// DSME210 narrows DSME208. Both apply for prefixes 985 and 987, but the DSME210
				// list lacks 102, 121 and 122. Example: field "102" with GD "10", prefix "985" and
				// no cancellation is in the DSME208 list but not in the DSME210 list.
				if (!feldPruefungStornierungDsme.isStornierungDbme() && GD_KEINE_STORNIERUNG.contains(
                    feldGd.getTrimmedValue()) && BBNRVU_GRUNDSTELLUNG.contains(bbnrvuAnfang))
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungPersonengruppeVersicherungsnummer =
							new PruefungInList(ERLAUBTE_WERTE_PERSGR_DSME210, getFeld());
					addPruefung(pruefungPersonengruppeVersicherungsnummer, new Fehler(FehlerNummerDSME.DSME210));
				}

				// This compares the whole trimmed BBNRVU, not its prefix. Either value restricts
				// the group code to "203" (DSME212).
				if (String.instancehelper_compareTo(feldBbnrvu.getTrimmedValue(), "01085914") == 0 || String.instancehelper_compareTo(
					feldBbnrvu.getTrimmedValue(), "28180427") == 0)
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungPersonengruppeBbnrvuKind =
							new PruefungInList(ERLAUBTE_WERTE_PERSGR_DSME212, getFeld());
					addPruefung(pruefungPersonengruppeBbnrvuKind, new Fehler(FehlerNummerDSME.DSME212));
				}

				// Group codes 301, 302 and 305 restrict the whole BBNRVU to the single listed
				// value (DSME218). The list check runs on feldBbnrvu, not on the prefix.
				if (PERSGR_WEHRDIENST.contains(getFeld().getTrimmedValue()))
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungPersgrWehrdienst =
							new PruefungInList(ERLAUBTE_WERTE_BBNRVU_WEHRDIENST, feldBbnrvu);
					addPruefung(pruefungPersgrWehrdienst, new Fehler(FehlerNummerDSME.DSME218));
				}

				// The same pattern applies to codes 303 and 304, with a different required BBNRVU
				// (DSME222).
				if (PERSGR_ZIVILDIENST.contains(getFeld().getTrimmedValue()))
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungPersgrZivildienst =
							new PruefungInList(ERLAUBTE_WERTE_BBNRVU_ZIVILDIENST, feldBbnrvu);
					addPruefung(pruefungPersgrZivildienst, new Fehler(FehlerNummerDSME.DSME222));
				}

				// Together with the DSME228 check below, this makes the rule two-way. Codes 207 or
				// 208 need prefix "996" (DSME226), and prefix "996" needs code 207 or 208.
				if (PERSGR_PFLEGEPERSON.contains(getFeld().getTrimmedValue()))
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungPersgrPflegeperson =
							new PruefungInList(ERLAUBTE_WERTE_BBNRVU_PFLEGEPERSON_BEGINNT, feldBBNRVUGrundstellung);
					addPruefung(pruefungPersgrPflegeperson, new Fehler(FehlerNummerDSME.DSME226));
				}

				if (String.instancehelper_compareTo(bbnrvuAnfang, "996") == 0)
				{
					PruefungInList.ClassInit();
					PruefungInList pruefungBbnrvuPflegeanstalt =
							new PruefungInList(ERLAUBTE_WERTE_PERSGR_DSME228, getFeld());
					addPruefung(pruefungBbnrvuPflegeanstalt, new Fehler(FehlerNummerDSME.DSME228));
				}
			}
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ClassInit()
		{
		}
	}
}
