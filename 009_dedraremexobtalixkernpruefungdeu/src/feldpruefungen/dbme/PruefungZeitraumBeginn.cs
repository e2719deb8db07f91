/*
 * Registers validation checks for a period-start date field (ccyymmdd) in three phases, each with
 * its own override: checks on the field alone, checks against other fields of building block DBME,
 * and checks across building blocks. The constructor caches field references from DSME and DBGB,
 * plus the processing date and vfmm, and each later phase reads that cached state. Most rules
 * compare the field with a fixed cut-off constant or with a date derived from the processing date
 * or a birth date, and register the check with an error number. Groups of checks are gated by
 * isPruefbar over their error numbers and the fields they read, and DBME190 is registered as a
 * Hinweis rather than a Fehler.
 */
using System;
using System.Collections.Generic;
using java.util;
using java.text;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	/// <summary>
	/// Prüfung des Beginns des Zeitraums (Datum im Format ccyymmdd) einschließlich 
	/// feld- und bausteinübergreifender Prüfungen.
	/// </summary>
	public class PruefungZeitraumBeginn : AbstractFeldPruefung	
	{		
		/// <summary>
		/// Only compared with vfmm; DBME190 is registered only when vfmm equals this value exactly.
		/// </summary>
		private const string AGDEU = "AGDEU";
		/// <summary>
		/// Storno flag value required by most storno-dependent rules; the building-block phase
		/// upper-cases the flag first, so a lowercase n also qualifies there.
		/// </summary>
		private const string KEINESTORNIERUNG = "N";
	
		/// <summary>
		/// Carrier number in DSME for which the DBME066 check is not registered even when the
		/// person group matches.
		/// </summary>
		private const string SEEKK = "99086875";
		
		/// <summary>
		/// Compared with the upper-cased VSTR value, so 0b in the record also triggers DBME031.
		/// </summary>
		private const string VSTR_031 = "0B";

		/// <summary>
		/// Reason and person-group codes are compared with Equals or list contains against trimmed
		/// field values, so a value with leading zeros or extra characters does not match.
		/// </summary>
		private const string MELD_027 = "57";
		/// <summary>
		/// Also an element of MELD_038 and MELD_040, so changing it changes those lists too;
		/// MELD_049, MELD_051 and MELD_067 are likewise reused in MELD_038/MELD_040, MELD_035 and
		/// MELD_047.
		/// </summary>
		private const string MELD_028 = "10";
		private const string MELD_026 = "124";
		private const string MELD_045 = "120";
		private const string MELD_048 = "201";
		private const string MELD_049 = "40";
		private const string MELD_051 = "304";
		private const string MELD_067 = "305";
		private const string MELD_068 = "306";
		private const string MELD_071 = "190";

		/// <summary>
		/// Arrays.asList gives fixed-size lists; contains uses equals, so a null reason or person
		/// group simply returns false instead of throwing.
		/// </summary>
		private static java.util.List MELD_023 = Arrays.asList(new string[]{"92"}); 
		
		private static java.util.List MELD_032 = Arrays.asList(new string[]{"55","56"});
	
		private static java.util.List MELD_035 = Arrays.asList(new string[]{"303",MELD_051});
		
		private static java.util.List MELD_038 = Arrays.asList(new string[]{MELD_028,"11","12","13",MELD_049});
	
		private static java.util.List MELD_039 = Arrays.asList(new string[]{"1","2"});
	
		/// <summary>
		/// Holds every code of MELD_038 plus both codes of MELD_042; for reason 10 the DBME038
		/// check is added and DBME040 is not, while for reason 54 DBME040 and DBME044 are added.
		/// </summary>
		private static java.util.List MELD_040 = Arrays.asList(new string[]{MELD_028,"11","12","13",MELD_049,"70","72"});
	
		private static java.util.List MELD_041_029 = Arrays.asList(new string[]{"109","110","202","209","210"});
		
		private static java.util.List MELD_042 = Arrays.asList(new string[]{"70","72"});
	
		private static java.util.List MELD_043 = Arrays.asList(new string[]{"121","122","144","123"});
		
		private static java.util.List MELD_044 = Arrays.asList(new string[]{"54","91","55"});
		
		private static java.util.List MELD_046 = Arrays.asList(new string[]{"207","208"});
		
		private static java.util.List MELD_047 = Arrays.asList(new string[]{"302",MELD_067});
		
		private static java.util.List MELD_053 = Arrays.asList(new string[]{"103","142"});
		
		private static java.util.List MELD_055 = Arrays.asList(new string[]{"103","142"});
		
		private static java.util.List MELD_066 = Arrays.asList(new string[]{"140","141","142","143","149"});
	
		/// <summary>
		/// Each cut-off is built once at class load as local midnight in the default time zone;
		/// months come from Calendar constants because GregorianCalendar months are zero-based.
		/// </summary>
		private static Date DAT_023 = (new java.util.GregorianCalendar(2009, Calendar.JANUARY, 1)).getTime();

 		private static Date DAT_026 = (new java.util.GregorianCalendar(2011, Calendar.DECEMBER, 1)).getTime();
		
		private static Date DAT_027 = (new java.util.GregorianCalendar(2007, Calendar.JANUARY, 1)).getTime();
	
		private static Date DAT_028 = (new java.util.GregorianCalendar(2005, Calendar.JANUARY, 1)).getTime();
		
		private static Date DAT_029 = (new java.util.GregorianCalendar(2003, Calendar.MARCH, 31)).getTime();
	
		private static Date DAT_031 = (new java.util.GregorianCalendar(2004, Calendar.DECEMBER, 31)).getTime();
		
		private static Date DAT_032 = (new java.util.GregorianCalendar(1999, Calendar.JANUARY, 1)).getTime();
	
		private static Date DAT_036 = (new java.util.GregorianCalendar(1973, Calendar.JANUARY, 1)).getTime();
		
		private static Date DAT_039 = (new java.util.GregorianCalendar(2003, Calendar.JANUARY, 1)).getTime();
	
		private static Date DAT_041 = (new java.util.GregorianCalendar(1999, Calendar.APRIL, 1)).getTime();
		
		private static Date DAT_043 = (new java.util.GregorianCalendar(2012, Calendar.JANUARY, 1)).getTime();
	
		/// <summary>
		/// The U and O constants of DBME045 and DBME048 are passed together as lower and upper
		/// bound to PruefungDatumIntervall.
		/// </summary>
		private static Date DAT_045U = (new java.util.GregorianCalendar(1999, Calendar.JANUARY, 1)).getTime();
	
		private static Date DAT_045O = (new java.util.GregorianCalendar(2002, Calendar.DECEMBER, 31)).getTime();
	
		private static Date DAT_046 = (new java.util.GregorianCalendar(1995, Calendar.APRIL, 1)).getTime();
		
		private static Date DAT_048U = (new java.util.GregorianCalendar(1997, Calendar.JANUARY, 1)).getTime();
	
		private static Date DAT_048O = (new java.util.GregorianCalendar(2003, Calendar.MARCH, 31)).getTime();
	
		private static Date DAT_049 = (new java.util.GregorianCalendar(2003, Calendar.APRIL, 1)).getTime();
	
		private static Date DAT_051 = (new java.util.GregorianCalendar(2002, Calendar.AUGUST, 1)).getTime();
	
		private static Date DAT_053 = (new java.util.GregorianCalendar(1989, Calendar.JANUARY, 1)).getTime();
	
		private static Date DAT_066 = (new java.util.GregorianCalendar(2008, Calendar.JANUARY, 1)).getTime();
		
		private static Date DAT_067 = (new java.util.GregorianCalendar(2007, Calendar.DECEMBER, 18)).getTime();
	
		private static Date DAT_068 = (new java.util.GregorianCalendar(2011, Calendar.DECEMBER, 13)).getTime();
		
		private static Date DAT_071 = (new java.util.GregorianCalendar(2010, Calendar.JANUARY, 1)).getTime();

		/// <summary>
		/// All instance state is excluded from serialization, so these references exist only on an
		/// instance built through the constructor.
		/// </summary>
		[NonSerialized]
		private Feld feldDBMEKennzSto;

		[NonSerialized]
		private Feld feldDBMEKennzGle;
		
		[NonSerialized]
		private Feld feldDSMEMmKnvSee;
		
		[NonSerialized]
		private Feld feldDSMEBbnrkk;
		
		[NonSerialized]
		private Feld feldDSMEGd;
		
		[NonSerialized]
		private Feld feldDSMEKennzStat;
		
		[NonSerialized]
		private Feld feldDSMEPersgr;
		
		[NonSerialized]
		private Feld feldDSMEVsnr;

		[NonSerialized]
		private Feld feldDSMEVstr;

		[NonSerialized]
		private Feld feldDBGBGeburtsdatum;

		[NonSerialized]
		private Date verarbDatum;
		
		[NonSerialized]
		private string vfmm;

		[NonSerialized]
		private Datensatz datensatz;

		/// <summary>
		/// Field references from building blocks DSME and DBGB stay null when the record lacks those
		/// blocks. Every later use depends on that block being present.
		/// </summary>
		public PruefungZeitraumBeginn(Feld feld, Feld feldDBMEKennzSto, Feld feldDBMEKennzGle, Datensatz datensatz, Date verarbDatum, string vfmm) : base(feld)									
		{
			// Kept for PruefungBausteinNichtVorhanden, which needs the whole record to look for
			// building block DBKS.
			this.datensatz = datensatz;
			this.feldDBMEKennzSto = feldDBMEKennzSto;
			this.feldDBMEKennzGle = feldDBMEKennzGle;

			Baustein bausteinVt0201 = datensatz.getBaustein(BausteinName.DSME);

			if (bausteinVt0201 != null)
			{
				feldDSMEMmKnvSee = bausteinVt0201.getFeld(FeldNameDSME.MM_KNV_SEE);
				feldDSMEBbnrkk = bausteinVt0201.getFeld(FeldNameDSME.BBNR_KK);
				feldDSMEGd = bausteinVt0201.getFeld(FeldNameDSME.ABGABEGRUND);
				feldDSMEKennzStat = bausteinVt0201.getFeld(FeldNameDSME.KENNZ_STATUS);
				feldDSMEPersgr = bausteinVt0201.getFeld(FeldNameDSME.PERSONENGRUPPE);				
				feldDSMEVsnr = bausteinVt0201.getFeld(FeldNameDSME.VSNR);
				feldDSMEVstr = bausteinVt0201.getFeld(FeldNameDSME.VSTR);
			}							
			Baustein bausteinVt0401 = datensatz.getBaustein(BausteinName.DBGB);
			if (bausteinVt0401 != null)
			{
				feldDBGBGeburtsdatum = bausteinVt0401.getFeld(FeldNameDBGB.GEBURTSDATUM);
			}
			// Reference point for the relative cut-offs of DBME038, DBME040, DBME042 and DBME190
			// and for deriving a birth date from the insurance number.
			this.verarbDatum = verarbDatum;			
			this.vfmm = vfmm;
		}			

		/// <summary>
		/// Prefers a birth date derived from a non-blank insurance number and falls back to the
		/// DBGB birth date; requires feldDSMEVsnr to be set, because its value is read without a
		/// null check.
		/// </summary>
		private Date getGebDat() 
		{
			Date gebDat = null;
			if (StringUtils.isNotBlank(feldDSMEVsnr.getValue())) 
			{
				gebDat = DateUtils.getDatVsnr(feldDSMEVsnr, verarbDatum);
			}
			else if (feldDBGBGeburtsdatum != null)
			{
				try 
				{
					// The DBGB value is first passed through korrigiereLeerDatum before parsing as
					// yyyyMMdd.
					string datum = DateUtils.korrigiereLeerDatum(feldDBGBGeburtsdatum.getTrimmedValue());
					SimpleDateFormat datumsformatDFS = new SimpleDateFormat("yyyyMMdd");
					gebDat = datumsformatDFS.parse(datum);
				} 
				catch (ParseException) 
				{
					// A date that cannot be parsed yields null, and the caller then registers no
					// age-based check.
					gebDat = null;
				}
			}
			return gebDat;  
		}
		
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
            // Stays null when building block DSME is absent; later Equals calls on it sit inside
            // isPruefbar gates that include feldDSMEGd or list the reason field.
            string zberMeldegrund = feldDSMEGd != null ? feldDSMEGd.getTrimmedValue() : null;
			// Upper-cased so that both n and N compare equal to KEINESTORNIERUNG in every storno
			// test of this method; feldDBMEKennzSto must be non-null here.
			string kennzSto = feldDBMEKennzSto.getTrimmedValue().ToUpper();
			
			// One gate covers all reason-dependent checks, so the reason is read once and every
			// rule below tests it against its own code or list.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME038, FehlerNummerDBME.DBME040, FehlerNummerDBME.DBME027, FehlerNummerDBME.DBME028, FehlerNummerDBME.DBME044, FehlerNummerDBME.DBME032, FehlerNummerDBME.DBME042}), feldDSMEGd)) 
			{										
				if (MELD_038.contains(zberMeldegrund)) 
				{
					Date date23Monate = DateUtils.berechneNeuesDatumMonat(verarbDatum, 2, true);
					PruefungDatumVorDatum pruefung38 = new PruefungDatumVorDatum(getFeld(), date23Monate);
					addPruefungBausteinUebergreifend(pruefung38, new Fehler(FehlerNummerDBME.DBME038));													
				}
				if (!MELD_040.contains(zberMeldegrund)) 
				{
					Date date11Monate = DateUtils.berechneNeuesDatumMonat(verarbDatum, 1, true);
					PruefungDatumVorDatum pruefungSonst = new PruefungDatumVorDatum(getFeld(), date11Monate);
					addPruefungBausteinUebergreifend(pruefungSonst, new Fehler(FehlerNummerDBME.DBME040));																	
				}		
				if (zberMeldegrund.Equals(MELD_027))
				{
					PruefungDatumNachDatum pruefungVor2007 = new PruefungDatumNachDatum(getFeld(), DAT_027);
					addPruefungBausteinUebergreifend(pruefungVor2007, new Fehler(FehlerNummerDBME.DBME027));				
				}
				// DBME028 needs three conditions at once: reason MELD_028, no cancellation, and a
				// non-blank status field in DSME.
				if (isPruefbar(FehlerNummerDBME.DBME028, feldDBMEKennzSto) && zberMeldegrund.Equals(MELD_028) && kennzSto.Equals(KEINESTORNIERUNG))
				{
					Feld feldKennzStatus = feldDSMEKennzStat;
					if (StringUtils.isNotBlank(feldKennzStatus.getValue())) 
					{
						PruefungDatumNachDatum pruefungNach2005 = new PruefungDatumNachDatum(getFeld(), DAT_028);
						addPruefungBausteinUebergreifend(pruefungNach2005, new Fehler(FehlerNummerDBME.DBME028));						
					}									
				}
				if (MELD_044.contains(zberMeldegrund))
				{
					PruefungDatumErsterDesMonats pruefungErsterMonat = new PruefungDatumErsterDesMonats(getFeld());
					addPruefungBausteinUebergreifend(pruefungErsterMonat, new Fehler(FehlerNummerDBME.DBME044));
				}
				if (MELD_032.contains(zberMeldegrund))
				{
					PruefungDatumNachDatum pruefungVor1999 = new PruefungDatumNachDatum(getFeld(), DAT_032);
					addPruefungBausteinUebergreifend(pruefungVor1999, new Fehler(FehlerNummerDBME.DBME032));					
				}
				if (MELD_042.contains(zberMeldegrund))
				{
					// Cut-off is derived from the processing date by berechneNeuesDatumJahr with 2
					// and true.
					Date date25Jahre = DateUtils.berechneNeuesDatumJahr(verarbDatum, 2, true);
					PruefungDatumVorDatum pruefungVorLaufdatum = new PruefungDatumVorDatum(getFeld(), date25Jahre);
					addPruefungBausteinUebergreifend(pruefungVorLaufdatum, new Fehler(FehlerNummerDBME.DBME042));
				}
			}
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME041, FehlerNummerDBME.DBME029, FehlerNummerDBME.DBME043, FehlerNummerDBME.DBME026
				, FehlerNummerDBME.DBME045, FehlerNummerDBME.DBME046, FehlerNummerDBME.DBME053, FehlerNummerDBME.DBME051, FehlerNummerDBME.DBME023, FehlerNummerDBME.DBME017
				, FehlerNummerDBME.DBME067, FehlerNummerDBME.DBME071, FehlerNummerDBME.DBME068}), feldDSMEPersgr))
			{
				// Person group drives every rule in this block except DBME023 and DBME017, which
				// still test the reason field.
				string persgr = feldDSMEPersgr.getTrimmedValue();
				if (MELD_041_029.contains(persgr))
				{
					PruefungDatumNachDatum pruefung41 = new PruefungDatumNachDatum(getFeld(), DAT_041);
					addPruefungBausteinUebergreifend(pruefung41, new Fehler(FehlerNummerDBME.DBME041));					
				}
				// The period start is parsed here only to decide whether building block DBKS may be
				// present. The registered check itself still works on the field.
				Date datBeginnZeitraumKeT = DateUtils.parseDate(getFeld());
				// DBME029 is registered on the DSME field feldDSMEMmKnvSee, not on this field, and
				// only for MELD_041_029 groups whose period starts after DAT_029.
				if (isPruefbar(FehlerNummerDBME.DBME029, feldDSMEMmKnvSee) && MELD_041_029.contains(persgr) && datBeginnZeitraumKeT.after(DAT_029)) 
				{
					PruefungBausteinNichtVorhanden pruefungAW = new PruefungBausteinNichtVorhanden(feldDSMEMmKnvSee, datensatz, BausteinName.DBKS);								
					addPruefungBausteinUebergreifend(pruefungAW, new Fehler(FehlerNummerDBME.DBME029));
				}						
				if (MELD_043.contains(persgr))
				{
					PruefungDatumNachDatum pruefung43 = new PruefungDatumNachDatum(getFeld(), DAT_043);
					addPruefungBausteinUebergreifend(pruefung43, new Fehler(FehlerNummerDBME.DBME043));				
				}
				if (persgr.Equals(MELD_026))
				{
					PruefungDatumNachDatum pruefung26 = new PruefungDatumNachDatum(getFeld(), DAT_026);
					addPruefungBausteinUebergreifend(pruefung26, new Fehler(FehlerNummerDBME.DBME026));					
				}
				// DBME045 checks that the start lies between DAT_045U and DAT_045O, only for
				// person group MELD_045 and an uncancelled record.
				if (isPruefbar(FehlerNummerDBME.DBME045, feldDBMEKennzSto) && kennzSto.Equals(KEINESTORNIERUNG) && persgr.Equals(MELD_045))
				{
					PruefungDatumIntervall pruefungZwischen99und02 = new PruefungDatumIntervall(getFeld(), DAT_045U, DAT_045O);
					addPruefungBausteinUebergreifend(pruefungZwischen99und02, new Fehler(FehlerNummerDBME.DBME045));						
				}
				if (MELD_046.contains(persgr))
				{
					PruefungDatumNachDatum pruefung46 = new PruefungDatumNachDatum(getFeld(), DAT_046);
					addPruefungBausteinUebergreifend(pruefung46, new Fehler(FehlerNummerDBME.DBME046));											
				}
				if (isPruefbar(FehlerNummerDBME.DBME053, feldDBMEKennzSto) && MELD_053.contains(persgr) && kennzSto.Equals(KEINESTORNIERUNG))
				{
					PruefungDatumNachDatum pruefung53 = new PruefungDatumNachDatum(getFeld(), DAT_053);
					addPruefungBausteinUebergreifend(pruefung53, new Fehler(FehlerNummerDBME.DBME053));								
				}
				// Age-based rules need the storno flag and the insurance number; when DBGB is
				// absent the inner gate passes without checking it, otherwise the DBGB birth date
				// must also be checkable.
				if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME047, FehlerNummerDBME.DBME035, FehlerNummerDBME.DBME055}), new Feld[]{feldDBMEKennzSto, feldDSMEVsnr})) 
				{
					if (feldDBGBGeburtsdatum == null || isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME047, FehlerNummerDBME.DBME035, FehlerNummerDBME.DBME055}), feldDBGBGeburtsdatum))
					{
						Date datGeburt = getGebDat();
						if (datGeburt != null)
						{
							if (MELD_047.contains(persgr))
							{							
								// Cut-off is the 17th birthday computed from the birth date, so
								// the period start is checked against that day; 16 and 55 below
								// work the same way.
								Date datum17 = DateUtils.berechneDatumGeburtstag(datGeburt, 17);								
								PruefungDatumNachDatum pruefung47a = new PruefungDatumNachDatum(getFeld(), datum17);
								addPruefungBausteinUebergreifend(pruefung47a, new Fehler(FehlerNummerDBME.DBME047));								
							}
							if (MELD_035.contains(persgr))
							{
								Date datum16 = DateUtils.berechneDatumGeburtstag(datGeburt, 16);								
								PruefungDatumNachDatum pruefung35 = new PruefungDatumNachDatum(getFeld(), datum16);
								addPruefungBausteinUebergreifend(pruefung35, new Fehler(FehlerNummerDBME.DBME035));																						
							}
							// Unlike DBME047 and DBME035, the age-55 rule applies only to
							// uncancelled records.
							if (kennzSto.Equals(KEINESTORNIERUNG) && MELD_055.contains(persgr))
							{
								Date datum55 = DateUtils.berechneDatumGeburtstag(datGeburt, 55);
								PruefungDatumNachDatum pruefung55 = new PruefungDatumNachDatum(getFeld(), datum55);
								addPruefungBausteinUebergreifend(pruefung55, new Fehler(FehlerNummerDBME.DBME055));																								
							}
						}
					}
				}							
				if (persgr.Equals(MELD_051))
				{
					PruefungDatumNachDatum pruefung51 = new PruefungDatumNachDatum(getFeld(), DAT_051);
					addPruefungBausteinUebergreifend(pruefung51, new Fehler(FehlerNummerDBME.DBME051));																					
				}
				if (isPruefbar(FehlerNummerDBME.DBME048, feldDBMEKennzSto) && kennzSto.Equals(KEINESTORNIERUNG) && persgr.Equals(MELD_048))
				{
					PruefungDatumIntervall pruefung48 = new PruefungDatumIntervall(getFeld(), DAT_048U, DAT_048O);
					addPruefungBausteinUebergreifend(pruefung48, new Fehler(FehlerNummerDBME.DBME048));																						
				}
				// DBME066 additionally needs the DSME carrier number to differ from SEEKK.
				if (isPruefbar(FehlerNummerDBME.DBME066, feldDBMEKennzSto) && kennzSto.Equals(KEINESTORNIERUNG) && MELD_066.contains(persgr))
				{
					string bbnrKK = feldDSMEBbnrkk.getTrimmedValue();
					if (!bbnrKK.Equals(SEEKK))
					{
						PruefungDatumNachDatum pruefung66 = new PruefungDatumNachDatum(getFeld(), DAT_066);
						addPruefungBausteinUebergreifend(pruefung66, new Fehler(FehlerNummerDBME.DBME066));																											
					}
				}
				// Reason MELD_023 registers two checks on the same field: the DAT_023 cut-off
				// under DBME023 and PruefungDatumBeginnDesJahres under DBME017.
				if (MELD_023.contains(feldDSMEGd.getTrimmedValue()))
				{
					PruefungDatumNachDatum pruefung23 = new PruefungDatumNachDatum(getFeld(), DAT_023);
					addPruefungBausteinUebergreifend(pruefung23, new Fehler(FehlerNummerDBME.DBME023));
					PruefungDatumBeginnDesJahres pruefsvalidDatum = new PruefungDatumBeginnDesJahres(getFeld());
					addPruefungBausteinUebergreifend(pruefsvalidDatum, new Fehler(FehlerNummerDBME.DBME017));
				}
				if (persgr.Equals(MELD_067))
				{
					PruefungDatumNachDatum pruefung67 = new PruefungDatumNachDatum(getFeld(), DAT_067);
					addPruefungBausteinUebergreifend(pruefung67, new Fehler(FehlerNummerDBME.DBME067));																									
				}
				if (persgr.Equals(MELD_071))
				{
					PruefungDatumNachDatum pruefung71 = new PruefungDatumNachDatum(getFeld(), DAT_071);
					addPruefungBausteinUebergreifend(pruefung71, new Fehler(FehlerNummerDBME.DBME071));																					
				}
				if (persgr.Equals(MELD_068))
				{
					PruefungDatumNachDatum pruefung68 = new PruefungDatumNachDatum(getFeld(), DAT_068);
					addPruefungBausteinUebergreifend(pruefung68, new Fehler(FehlerNummerDBME.DBME068));																					
				}
			}									
			// Gate includes VSTR, storno flag and reason field, because DBME031 reads the first
			// two and DBME049 reads the reason.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBME[]{FehlerNummerDBME.DBME031, FehlerNummerDBME.DBME049}), new Feld[]{feldDSMEVstr, feldDBMEKennzSto, feldDSMEGd}))
			{
				string vStr = feldDSMEVstr.getTrimmedValue().ToUpper();
				// DBME031 uses PruefungDatumVorDatum, so its cut-off DAT_031 is an upper bound,
				// unlike the lower bounds used by most rules.
				if (kennzSto.Equals(KEINESTORNIERUNG) && vStr.Equals(VSTR_031))
				{
					PruefungDatumVorDatum pruefung31 = new PruefungDatumVorDatum(getFeld(), DAT_031);
					addPruefungBausteinUebergreifend(pruefung31, new Fehler(FehlerNummerDBME.DBME031));
				}										
				// The null check covers a missing building block DSME. A blank insurance number for
				// reason MELD_049 brings in the DAT_049 cut-off.
				if (zberMeldegrund.Equals(MELD_049) && feldDSMEVsnr != null) 
				{
					if (StringUtils.isBlank(feldDSMEVsnr.getValue())) 
					{
						PruefungDatumNachDatum pruefung = new PruefungDatumNachDatum(getFeld(), DAT_049);
						addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBME.DBME049));
					}
				}
			}
			// DBME190 is gated on this field alone and registered only for a logically correct
			// date.
			if (isPruefbar(FehlerNummerDBME.DBME190, getFeld()))
			{
				if (DateUtils.isLogischKorrektesDatum(getFeld(), new SimpleDateFormat("yyyyMMdd", Locale.GERMANY)))
				{
					// The isNotBlank test comes first, so a null vfmm skips the rule instead of
					// throwing on Equals.
					if (StringUtils.isNotBlank(vfmm) && vfmm.Equals(AGDEU))								
					{
						// Cut-off is the processing date moved by minus 5 years, and the result is
						// registered as a Hinweis.
						Date datum5Jahre = DateUtils.berechneNeuesDatumJahr(verarbDatum, -5, false);
						PruefungDatumNachDatum pruefung = new PruefungDatumNachDatum(getFeld(), datum5Jahre);
						addPruefungBausteinUebergreifend(pruefung, new Hinweis(FehlerNummerDBME.DBME190));
					}
				}
			}							
		}

		/// <summary>
		/// Only rule comparing this field with DBME fields of the same block; it is registered
		/// through addPruefungFeldUebergreifend rather than the building-block list.
		/// </summary>
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			// The storno flag is compared here without upper-casing, so only an exact N enables
			// DBME039.
			if (isPruefbar(FehlerNummerDBME.DBME039, new Feld[]{feldDBMEKennzSto, feldDBMEKennzGle}) && feldDBMEKennzSto.getTrimmedValue().Equals(KEINESTORNIERUNG))
			{
				// Despite its name, this value comes from feldDBMEKennzGle and must be one of
				// MELD_039's two codes.
				string gruppeEL = feldDBMEKennzGle.getTrimmedValue();
				if (MELD_039.contains(gruppeEL))
				{
					PruefungDatumNachDatum pruefung39 = new PruefungDatumNachDatum(getFeld(), DAT_039);
					addPruefungFeldUebergreifend(pruefung39, new Fehler(FehlerNummerDBME.DBME039));
				}
			}
		}

		/// <summary>
		/// Field-level checks. Empty and non-numeric input both report error DBME030, and a logically
		/// invalid date reports DBME034.
		/// </summary>
		public override void initialisierePruefungen()
		{			
			PruefungNichtLeer pruefungLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungLeer, new Fehler(FehlerNummerDBME.DBME030));			
			// Registered under the same number as the empty check, so a maintainer reading DBME030
			// cannot tell which of the two failed.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBME.DBME030));			
			PruefungDatumLogischRichtig pruefungLogisch = new PruefungDatumLogischRichtig(getFeld());
			addPruefung(pruefungLogisch, new Fehler(FehlerNummerDBME.DBME034));
			// The DAT_036 lower bound is only added when the value is a real date, so a malformed
			// value does not also produce DBME036.
			if (DateUtils.isLogischKorrektesDatum(getFeld(), new SimpleDateFormat("yyyyMMdd", Locale.GERMANY)))
			{				
				PruefungDatumNachDatum pruefung36 = new PruefungDatumNachDatum(getFeld(), DAT_036);
				addPruefung(pruefung36, new Fehler(FehlerNummerDBME.DBME036));
			}
		}																																			
	}
}
