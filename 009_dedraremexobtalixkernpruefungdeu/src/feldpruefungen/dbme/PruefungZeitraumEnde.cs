/*
 * Registers the validation rules for a date field (format yyyyMMdd) of a DBME block. Each rule is
 * a checker object paired with a Fehler that carries a FehlerNummerDBME code.
 * initialisierePruefungen adds checks on the field alone.
 * initialisiereBausteinUebergreifendePruefungen adds rules that depend on codes read from the DSME
 * block and on fixed cut-off dates. initialisiereFeldUebergreifendePruefungen adds one rule tied
 * to other DBME fields. The constructor must run first, because it captures every field, the
 * processing date and the record that these methods read.
 */
using System;
using System.Collections.Generic;
using IKVM.Runtime;
using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using IKVM.Attributes;
using DateFormat = java.text.DateFormat;
using IList = java.util.List;
using Collections = java.util.Collections;
using SimpleDateFormat = java.text.SimpleDateFormat;
using Locale = java.util.Locale;
using GregorianCalendar = java.util.GregorianCalendar;
using java.text;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBME;>;")]
	public class PruefungZeitraumEnde:AbstractFeldPruefung
	{
		/// <summary>
		/// Has an empty body; the class's static setup happens in the static constructor, which the
		/// runtime triggers on first use of the type.
		/// </summary>
		public static void  ClassInit()
		{
		}
		/// <summary>
		/// Called only from initialisiereBausteinUebergreifendePruefungen, and only after the field
		/// has parsed as a valid date and the ABGABEGRUND code is not one of 10–13. persgr here
		/// holds the trimmed ABGABEGRUND value, not the PERSONENGRUPPE value.
		/// </summary>
		[Throws(new System.String[]{"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		private void  addPruefungenUngleichAnmeldung()
		{
			// The end date must lie after the start date (DBME056) and in the same calendar year
			// (DBME057). Both comparisons need feldDBMEZb.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME056, FehlerNummerDBME.DBME057}), new Feld[]{feldDBMEZb}))
			{
                // Each checker's ClassInit is called before its constructor, in the same pattern
                // used throughout this class.
                PruefungDatumNachDatum.ClassInit();
				PruefungDatumNachDatum prueferDatum = new PruefungDatumNachDatum(getFeld(), feldDBMEZb);
				addPruefungBausteinUebergreifend(prueferDatum, new Fehler(FehlerNummerDBME.DBME056));
			    PruefungDatumGleichesJahr.ClassInit();
				PruefungDatumGleichesJahr datumGleichesJahr = new PruefungDatumGleichesJahr(getFeld(), feldDBMEZb);
				addPruefungBausteinUebergreifend(datumGleichesJahr, new Fehler(FehlerNummerDBME.DBME057));
			}
			System.String persgr = feldDSMEGd.getTrimmedValue();
			// Exactly one of DBME058 or DBME059 is registered on every call. For example, code
			// "72" compares against the date DateUtils.berechneNeuesDatumJahr derives from
			// verarbDatum with 2 and true, while code "49" compares against the date
			// berechneNeuesDatumMonat derives with 1 and true.
			if (MELD_058.contains(persgr))
			{
				Date datum_3 = DateUtils.berechneNeuesDatumJahr(verarbDatum, 2, true);
                PruefungDatumVorDatum.ClassInit();
				PruefungDatumVorDatum prueferDatum_3_JAHR = new PruefungDatumVorDatum(getFeld(), datum_3);
				addPruefungBausteinUebergreifend(prueferDatum_3_JAHR, new Fehler(FehlerNummerDBME.DBME058));
			}
			else
			{
				Date datum_2 = DateUtils.berechneNeuesDatumMonat(verarbDatum, 1, true);
                PruefungDatumVorDatum.ClassInit();
				PruefungDatumVorDatum prueferDatum_2 = new PruefungDatumVorDatum(getFeld(), datum_2);
				addPruefungBausteinUebergreifend(prueferDatum_2, new Fehler(FehlerNummerDBME.DBME059));
			}
			// Code "49" is not in MELD_058, so it gets both the DBME059 rule and this DBME060
			// rule. DBME060 compares the field directly against verarbDatum.
			if (MELD_060.Equals(persgr))
			{
                PruefungDatumVorDatum.ClassInit();
				PruefungDatumVorDatum prueferDatum_4 = new PruefungDatumVorDatum(getFeld(), verarbDatum);
				addPruefungBausteinUebergreifend(prueferDatum_4, new Fehler(FehlerNummerDBME.DBME060));
			}
			if (isPruefbar(FehlerNummerDBME.DBME061, new Feld[]{feldDSMEBbnrvu}))
			{
				// Code "92" always gets DBME061. Codes "50" and "70" get it only when the trimmed
				// BBNR_VU value is not in MELD_061_VU. For example, "70" with a listed BBNR_VU
				// skips DBME061 but still received DBME058 above.
				if (MELD_061_UV.contains(persgr) || (MELD_061_GD.contains(persgr) && !MELD_061_VU.contains(feldDSMEBbnrvu.getTrimmedValue())))
				{
                    PruefungDatumEndeDesJahres.ClassInit();
					PruefungDatumEndeDesJahres datumEndeDesJahres = new PruefungDatumEndeDesJahres(getFeld());
					addPruefungBausteinUebergreifend(datumEndeDesJahres, new Fehler(FehlerNummerDBME.DBME061));
				}
			}
			// Only DBME062 needs feldDBMEZb here. The DBME063 rule below has no such gate, even
			// though MELD_062 and MELD_063 hold the same codes.
			if (isPruefbar(FehlerNummerDBME.DBME062, new Feld[]{feldDBMEZb}))
			{
				if (MELD_062.contains(persgr))
				{
                    PruefungDatumGleicherMonat.ClassInit();
					PruefungDatumGleicherMonat datumGleicherMonat = new PruefungDatumGleicherMonat(getFeld(), feldDBMEZb);
					addPruefungBausteinUebergreifend(datumGleicherMonat, new Fehler(FehlerNummerDBME.DBME062));
				}
			}
			if (MELD_063.contains(persgr))
			{
                PruefungDatumLetzterDesMonats.ClassInit();
				PruefungDatumLetzterDesMonats datumLetzterDesMonats = new PruefungDatumLetzterDesMonats(getFeld());
				addPruefungBausteinUebergreifend(datumLetzterDesMonats, new Fehler(FehlerNummerDBME.DBME063));
			}
		}
		
		/// <summary>
		/// Stornierung flag value that counts as "not cancelled". DBME037 compares it exactly,
		/// while DBME069 first uppercases the flag, so a lowercase "n" satisfies only the latter.
		/// </summary>
		private const  System.String KEINESTORNIERUNG = "N";
		private const  System.String MELD_037 = "201";
		private const  System.String MELD_060 = "49";
		private const  System.String MELD_065_PG = "210";
		private const  System.String MELD_064 = "304";
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_054;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_033;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_065_GD;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_056;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_058;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_061_GD;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_061_UV;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_061_VU;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_062;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_063;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static IList MELD_069;

		
		/// <summary>
		/// Fills the lists and dates that the rule builders read. The lists come from
		/// Arrays.asList, so they are fixed-size and are only queried with contains.
		/// </summary>
		static PruefungZeitraumEnde()
		{
            AbstractFeldPruefung.ClassInit();
			MELD_054 = Arrays.asList(new System.String[]{"10", "11", "12", "13"});
			// Includes MELD_065_PG ("210"). A "210" end date after 31 March 2003 therefore gets
			// both the DBME033 rule and, since it is also after DAT_065, the DBME065 rule.
			MELD_033 = Arrays.asList(new System.String[]{"109", "110", "202", "209", MELD_065_PG});
			MELD_065_GD = Arrays.asList(new System.String[]{"50", "51", "52", "53", "54"});
			MELD_056 = Arrays.asList(new System.String[]{"10", "11", "12", "13"});
			MELD_058 = Arrays.asList(new System.String[]{"70", "72", "92"});
			MELD_061_GD = Arrays.asList(new System.String[]{"50", "70"});
			MELD_061_UV = Arrays.asList(new System.String[]{"92"});
			MELD_061_VU = Arrays.asList(new System.String[]{"01085914", "28180427"});
			MELD_062 = Arrays.asList(new System.String[]{"54", "55"});
			MELD_063 = Arrays.asList(new System.String[]{"54", "55"});
			MELD_069 = Arrays.asList(new System.String[]{"1", "2"});
			// GregorianCalendar months are zero-based, so (2003, 2, 31) is 31 March 2003 at
			// midnight in the default time zone, (2004, 11, 31) is 31 December 2004, and (2003, 3,
			// 1) is 1 April 2003.
			DAT_033 = new GregorianCalendar(2003, 2, 31).getTime();
			DAT_037 = new GregorianCalendar(2003, 2, 31).getTime();
			DAT_065 = new GregorianCalendar(1999, 2, 31).getTime();
			DAT_064 = new GregorianCalendar(2004, 11, 31).getTime();
			DAT_069 = new GregorianCalendar(2003, 3, 1).getTime();
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Date DAT_033;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Date DAT_037;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Date DAT_065;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Date DAT_064;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Date DAT_069;
		[NonSerialized()]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient), Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private Feld feldDBMEZb;
		[NonSerialized()]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient), Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private Feld feldDBMEKennzSto;
		
		[NonSerialized()]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient), Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private Feld feldDBMEKennzGle;
		
		[NonSerialized()]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldDSMEMmKnvSee;
		
		[NonSerialized()]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldDSMEBbnrvu;
		
		[NonSerialized()]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldDSMEGd;
		
		[NonSerialized()]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldDSMEPersgr;
		
		/// <summary>
		/// Processing date used as the base for the DBME058, DBME059 and DBME060 limits.
		/// </summary>
		[NonSerialized()]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		private Date verarbDatum;
		
		[NonSerialized()]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		private Datensatz datensatz;

		/// <summary>
		/// feldDBMEZe goes to the base constructor and is not stored here. The rules in this class
		/// address the checked field through getFeld().
		/// </summary>
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Ljava/util/Date;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;)V")]
		public PruefungZeitraumEnde(Feld feldDBMEZe, Feld feldDBMEZb, Feld feldDBMEKennzSto, Feld feldDBMEKennzGle, Date verarbDatum, Datensatz datensatz):base(feldDBMEZe)
		{
			this.feldDBMEZb = feldDBMEZb;
			this.feldDBMEKennzSto = feldDBMEKennzSto;
			this.feldDBMEKennzGle = feldDBMEKennzGle;
			// When the block given by BausteinName.DSME is missing, the four feldDSME fields stay
			// null. The isPruefbar calls that list them are expected to block the rules in that
			// case. The MELD_058/060/063 branches in addPruefungenUngleichAnmeldung rely on that
			// outer gate.
			Baustein baustein_2 = datensatz.getBaustein(BausteinName.DSME);
			if (baustein_2 != null)
			{
				feldDSMEMmKnvSee = baustein_2.getFeld(FeldNameDSME.MM_KNV_SEE);
				feldDSMEBbnrvu = baustein_2.getFeld(FeldNameDSME.BBNR_VU);
				feldDSMEGd = baustein_2.getFeld(FeldNameDSME.ABGABEGRUND);
				feldDSMEPersgr = baustein_2.getFeld(FeldNameDSME.PERSONENGRUPPE);
			}
			this.verarbDatum = verarbDatum;
			this.datensatz = datensatz;
		}
		
		[Throws(new System.String[]{"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisierePruefungen()
		{
            PruefungNichtLeer.ClassInit();
			PruefungNichtLeer pruefer = new PruefungNichtLeer(getFeld());
			// Both checks report the same code, DBME050, so an empty value and a non-numeric value
			// produce the same error.
			addPruefung(pruefer, new Fehler(FehlerNummerDBME.DBME050));
		    PruefungNumerisch.ClassInit();
			PruefungNumerisch nummernpruefer = new PruefungNumerisch(getFeld(), true);
			addPruefung(nummernpruefer, new Fehler(FehlerNummerDBME.DBME050));
		}
		
		[Throws(new System.String[]{"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisiereBausteinUebergreifendePruefungen()
		{
			// Grounds 10–13 (MELD_054) switch from the logical-date check (DBME052) to
			// PruefungLeerNumerisch (DBME054). Those same grounds are excluded from
			// addPruefungenUngleichAnmeldung by MELD_056, which holds the same values.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME052, FehlerNummerDBME.DBME054}), new Feld[]{feldDSMEGd}))
			{
				if (MELD_054.contains(feldDSMEGd.getTrimmedValue()))
				{
                    PruefungLeerNumerisch.ClassInit();
					PruefungLeerNumerisch pruefer = new PruefungLeerNumerisch(getFeld());
					addPruefungBausteinUebergreifend(pruefer, new Fehler(FehlerNummerDBME.DBME054));
				}
				else
				{
                    PruefungDatumLogischRichtig.ClassInit();
					PruefungDatumLogischRichtig pruefer = new PruefungDatumLogischRichtig(getFeld());
					addPruefungBausteinUebergreifend(pruefer, new Fehler(FehlerNummerDBME.DBME052));
				}
			}
			// Computed before the gate below so that DateUtils.parseDate runs only on a value that
			// is already a logically correct yyyyMMdd date. A fresh SimpleDateFormat is built here
			// because that class keeps mutable parse state.
			bool feldIstDatum = DateUtils.isLogischKorrektesDatum(getFeld(), new SimpleDateFormat("yyyyMMdd", Locale.GERMANY));
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME033, FehlerNummerDBME.DBME037, FehlerNummerDBME.DBME065, FehlerNummerDBME.DBME064}), new Feld[]{feldDSMEPersgr}) && feldIstDatum)
			{
				// stripToEmpty gives persgr a non-null value for the contains lookups that follow.
				// The Equals calls are made on the constants.
				System.String persgr = StringUtils.stripToEmpty(feldDSMEPersgr.getTrimmedValue());
				Date wert = DateUtils.parseDate(getFeld());
				if (isPruefbar(FehlerNummerDBME.DBME033, new Feld[]{feldDSMEMmKnvSee}))
				{
					// after() is strict. An end date on 31 March 2003 itself does not trigger the
					// check that the block given by BausteinName.DBKS is absent.
					if (MELD_033.contains(persgr) && wert.after(DAT_033))
					{
                        PruefungBausteinNichtVorhanden.ClassInit();
						PruefungBausteinNichtVorhanden pruefungBausteinNichtVorhanden = new PruefungBausteinNichtVorhanden(feldDSMEMmKnvSee, datensatz, BausteinName.DBKS);
						addPruefungBausteinUebergreifend(pruefungBausteinNichtVorhanden, new Fehler(FehlerNummerDBME.DBME033));
					}
				}
				if (isPruefbar(FehlerNummerDBME.DBME037, new Feld[]{feldDBMEKennzSto}))
				{
					// Requires exactly "N" after trimming and PERSONENGRUPPE "201". In that case
					// the field must lie before 31 March 2003.
					if (KEINESTORNIERUNG.Equals(feldDBMEKennzSto.getTrimmedValue()) && MELD_037.Equals(persgr))
					{
                        PruefungDatumVorDatum.ClassInit();
						PruefungDatumVorDatum pruefer = new PruefungDatumVorDatum(getFeld(), DAT_037);
						addPruefungBausteinUebergreifend(pruefer, new Fehler(FehlerNummerDBME.DBME037));
					}
				}
				if (isPruefbar(FehlerNummerDBME.DBME065, new Feld[]{feldDSMEGd}))
				{
					// For PERSONENGRUPPE "210" with an end date strictly after 31 March 1999, the
					// DSME ABGABEGRUND value is checked against MELD_065_GD (codes 50–54) and
					// reported as DBME065.
					if (MELD_065_PG.Equals(persgr) && wert.after(DAT_065))
					{
                        PruefungNotInList.ClassInit();
						PruefungNotInList pruefer = new PruefungNotInList(MELD_065_GD, feldDSMEGd);
						addPruefungBausteinUebergreifend(pruefer, new Fehler(FehlerNummerDBME.DBME065));
					}
				}
				// Gates the whole group of DBME056–063 rules on the ABGABEGRUND field. The helper
				// applies finer gates of its own to individual codes.
				if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME056, FehlerNummerDBME.DBME057, FehlerNummerDBME.DBME058, FehlerNummerDBME.DBME059, FehlerNummerDBME.DBME060, FehlerNummerDBME.DBME061, FehlerNummerDBME.DBME062, FehlerNummerDBME.DBME063}), new Feld[]{feldDSMEGd}))
				{
					if (!MELD_056.contains(feldDSMEGd.getTrimmedValue()))
					{
						addPruefungenUngleichAnmeldung();
					}
				}
				// Unlike the other checks in this block, there is no separate isPruefbar gate for
				// DBME064. It relies only on the outer gate and PERSONENGRUPPE "304", and limits
				// the date to before 31 December 2004.
				if (MELD_064.Equals(persgr))
				{
                    PruefungDatumVorDatum.ClassInit();
					PruefungDatumVorDatum pruefer = new PruefungDatumVorDatum(getFeld(), DAT_064);
					addPruefungBausteinUebergreifend(pruefer, new Fehler(FehlerNummerDBME.DBME064));
				}
			}
		}
		
		[Throws(new System.String[]{"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisiereFeldUebergreifendePruefungen()
		{
			// Needs the start field, the Gle flag and the Sto flag. This rule is registered
			// through addPruefungFeldUebergreifend rather than the block-spanning variant.
			if (isPruefbar(FehlerNummerDBME.DBME069, new Feld[]{feldDBMEZb, feldDBMEKennzGle, feldDBMEKennzSto}))
			{
			    bool feldIstDatum = DateUtils.isLogischKorrektesDatum(getFeld(), new SimpleDateFormat("yyyyMMdd", Locale.GERMANY));
			    // The field must be a valid date, the Gle flag must be "1" or "2", and the Sto
			    // flag, after trimming and uppercasing, must equal "N". For example, Gle "2" and
			    // Sto " n " pass, and the field must then lie after 1 April 2003.
			    if (feldIstDatum && MELD_069.contains(feldDBMEKennzGle.getTrimmedValue()) && KEINESTORNIERUNG.Equals(StringUtils.stripToEmpty(feldDBMEKennzSto.getTrimmedValue()).ToUpper()))
				{
                    PruefungDatumNachDatum.ClassInit();
					PruefungDatumNachDatum pruefer = new PruefungDatumNachDatum(getFeld(), DAT_069);
					addPruefungFeldUebergreifend(pruefer, new Fehler(FehlerNummerDBME.DBME069));
				}
			}
		}
	}
}
