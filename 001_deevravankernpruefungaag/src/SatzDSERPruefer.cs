/*
 * Validates one fixed-width DSER record and the data blocks appended to it, adding a coded message
 * to the shared return object for each failed rule rather than stopping at the first one. pruefe
 * runs the field checks in a fixed order, and several of them store values that later checks read:
 * receiver number, collection-agency BBNR, reason code and dates. The flag checks then locate each
 * announced block directly after those already found and hand it to its own block checker. The
 * first three blocks decide a cancellation flag that changes the remaining checks. A
 * DatenlaengeNichtErwartetException ends the run with DSER910, and a missing announced block ends
 * it through TotalabweisungException.
 */
using System;
using java.lang;
using de.evravan.kernpruefung;

namespace de.evravan.kernpruefung.aag
{
	public class SatzDSERPruefer : SatzPruefer, SatzDSERPrueferFehlerkatalog
	{
		private const string ABGABEGRUND_ARBEITSUNFAEHIGKEIT = "01";
		private const string ABGABEGRUND_BESCHAEFTIGUNGSVERBOT = "02";
		private const string ABGABEGRUND_MUTTERSCHAFT = "03";
		/// <summary>
		/// Expected J/N patterns for the three flags at positions 348 to 350 (MMDBAU, MMDBBT,
		/// MMDBZU), one per reason code. passtAbgabegrundZurBausteinkombination compares against
		/// the same patterns written as literals, so a change has to be made in both places.
		/// </summary>
		private const string BAUSTEINKOMBINATION_ABGABEGRUND_ARBEITSUNFAEHIGKEIT = "JNN";
		private const string BAUSTEINKOMBINATION_ABGABEGRUND_BESCHAEFTIGUNGSVERBOT = "NJN";
		private const string BAUSTEINKOMBINATION_ABGABEGRUND_MUTTERSCHAFT = "NNJ";
		private const string BBNR_AUSGLEICHSKASSE_FUER_AUGENOPTIKER = "33868451";
		private const int BEGINN_BAUSTEINE_INDEX = 455;
		private const string GUELTIGE_PROGRAMMART = "12";
		private const string GUELTIGE_VERSIONSNUMMER = "05";
		public const string KENNUNG = "DSER";
		/// <summary>
		/// Together with the start index below, this selects the three flag characters at 348, 349
		/// and 350 that the combination check compares as one three-letter string.
		/// </summary>
		private const int MERKMALE_BAUSTEINE_ANZAHL_FUER_KOMBIPRUEFUNG = 3;
		private const int MERKMALE_BAUSTEINE_BEGINN_INDEX = 348;
		private const int SATZ_LAENGE = 455;
		/// <summary>
		/// Characters accepted in the file reference besides letters and digits: space, dot, hyphen
		/// and slash.
		/// </summary>
		private const string SONDERZEICHEN_AKTENZEICHEN_VERURSACHER = " .-/";
		/// <summary>
		/// The four insurance-type codes accepted by pruefeARTVERS. Code "3" also requires the
		/// collection-agency BBNR to be a Minijob-Zentrale number or
		/// BBNR_AUSGLEICHSKASSE_FUER_AUGENOPTIKER.
		/// </summary>
		private const string VERSICHERUNGSART_GERINGFUEGIGE_BESCHAEFTIGUNG = "3";
		private const string VERSICHERUNGSART_GKV = "0";
		private const string VERSICHERUNGSART_LKK = "2";
		private const string VERSICHERUNGSART_PRIVAT = "1";
		/// <summary>
		/// Raw two characters at 188 to 190, kept even when invalid. pruefeGE, the
		/// MMDBAU/MMDBBT/MMDBZU checks and the combination check read it, so it must be set before
		/// them.
		/// </summary>
		private string abgabegrund;
		private BausteinDBAAPruefer bausteinDBAAPruefer;
		private BausteinDBAUPruefer bausteinDBAUPruefer;
		private BausteinDBBTPruefer bausteinDBBTPruefer;
		private BausteinDBBVPruefer bausteinDBBVPruefer;
		private BausteinDBNAPruefer bausteinDBNAPruefer;
		private BausteinDBZUPruefer bausteinDBZUPruefer;
		/// <summary>
		/// Holds the same six instances as the typed fields. It is only used to reset them and to
		/// sum their lengths. The order of blocks in the record comes from the call order in
		/// pruefe, not from positions in this array.
		/// </summary>
		private Pruefer[] bausteinPruefer;
		/// <summary>
		/// Trimmed BBNR from 138 to 153, stored even when implausible. pruefeARTVERS reads it for
		/// the type-3 rule, so pruefeBBNRKKUndSetzeEinzugsstelleKrankenkasse must run first.
		/// </summary>
		private string bBNREinzugsstelleKrankenkasse;
		/// <summary>
		/// Null when the employment date is not numeric or not a real date. It is kept when it only
		/// lies after the processing date.
		/// </summary>
		private string beschaeftigtSeit;
		/// <summary>
		/// Null when the creation date is not numeric or not a real date. It is kept when it lies
		/// after the processing date or the time part is wrong.
		/// </summary>
		private string datumErstellung;
		/// <summary>
		/// Trimmed receiver number from 24 to 39, stored before it is validated, so DSER112
		/// compares against it even when DSER030 was reported.
		/// </summary>
		private string nummerEmpfaenger;
		/// <summary>
		/// Scratch value for the field currently being checked. Every step overwrites it, so it
		/// only means something inside the step that just set it.
		/// </summary>
		private string @string;
		private static string[] BBNRS_DER_MINIJOB_ZENTRALE;
		private static string[] UNZULAESSIGE_BBNRS_FUER_VERFAHREN_AGAAG;

		/// <summary>
		/// Fills the two BBNR lists that the exact-match lookups istBBNREinerMinijobzentrale and
		/// unzulaessigeBBNRFuerVerfahrenAGAAG scan.
		/// </summary>
		static SatzDSERPruefer()
		{
			SatzDSERPruefer.BBNRS_DER_MINIJOB_ZENTRALE = new string[] { "98000006", "98094032" };
			SatzDSERPruefer.UNZULAESSIGE_BBNRS_FUER_VERFAHREN_AGAAG = new string[] { "32023311", "35382142", "37912580", "47056789", "15451439" };
		}

		/// <summary>
		/// Creates one checker per block type and stores each both in its typed field and in
		/// bausteinPruefer. The same instances are reused for every record this object checks.
		/// </summary>
		public SatzDSERPruefer() : base()
		{
			this.bausteinPruefer = new Pruefer[6];
			BausteinDBAAPruefer bausteinDBAAPruefer = new BausteinDBAAPruefer();
			this.bausteinDBAAPruefer = bausteinDBAAPruefer;
			this.bausteinPruefer[0] = bausteinDBAAPruefer;
			BausteinDBAUPruefer bausteinDBAUPruefer = new BausteinDBAUPruefer();
			this.bausteinDBAUPruefer = bausteinDBAUPruefer;
			this.bausteinPruefer[1] = bausteinDBAUPruefer;
			BausteinDBBTPruefer bausteinDBBTPruefer = new BausteinDBBTPruefer();
			this.bausteinDBBTPruefer = bausteinDBBTPruefer;
			this.bausteinPruefer[2] = bausteinDBBTPruefer;
			BausteinDBBVPruefer bausteinDBBVPruefer = new BausteinDBBVPruefer();
			this.bausteinDBBVPruefer = bausteinDBBVPruefer;
			this.bausteinPruefer[3] = bausteinDBBVPruefer;
			BausteinDBNAPruefer bausteinDBNAPruefer = new BausteinDBNAPruefer();
			this.bausteinDBNAPruefer = bausteinDBNAPruefer;
			this.bausteinPruefer[4] = bausteinDBNAPruefer;
			BausteinDBZUPruefer bausteinDBZUPruefer = new BausteinDBZUPruefer();
			this.bausteinDBZUPruefer = bausteinDBZUPruefer;
			this.bausteinPruefer[5] = bausteinDBZUPruefer;
		}

		public virtual string getBeschaeftigtSeit()
		{
			return this.beschaeftigtSeit;
		}

		public virtual string getDatumErstellung()
		{
			return this.datumErstellung;
		}

		/// <summary>
		/// Sums getLaenge of every block checker whose satz is non-null, which means the block has
		/// been located during this run. Right after initialisiereBausteine the sum is 0. Once DBAU
		/// (length a) and DBBT (length b) are found, it is a+b, so the next block is looked for at
		/// 455+a+b.
		/// </summary>
		private int getLaengeAllerImSatzVorhandenenBausteine()
		{
			int num = 0;
			Pruefer[] array = this.bausteinPruefer;
			for (int i = 0; i < array.Length; i++)
			{
				Pruefer pruefer = array[i];
				if (pruefer.getSatz() != null)
				{
					num += pruefer.getLaenge();
				}
			}
			return num;
		}

		private int getBeginnIndexDesNaechstenBausteins()
		{
			// BEGINN_BAUSTEINE_INDEX is the fixed base record length, matching SATZ_LAENGE
			// and getLaenge; changing one without the others misplaces every block.
			return BEGINN_BAUSTEINE_INDEX + this.getLaengeAllerImSatzVorhandenenBausteine();
		}

		/// <summary>
		/// Runs before the try block, so an exception from it is not turned into DSER910 and passes
		/// to the caller.
		/// </summary>
		private void pruefeKE()
		{
			if (!this.istVerfahrensmerkmalAusVorlaufsatzGueltig())
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER010 VOSZ es nur AGAAG / KVAAG /WLTKV / KVTWL als VFMM erlaubt");
			}
		}

		private void pruefeABSN()
		{
			// Sender number at 9 to 24, trimmed on the right. A leading "A" selects the
			// sender-number rule and anything else the BBNR rule. Both failures give the same
			// message.
			this.@string = Utility.trimRechts(Utility.getSubstring(this.getSatz(), 9, 24));
			if (this.@string.StartsWith("A", StringComparison.Ordinal))
			{
				if (!Utility.istAbsendernummerPlausibel(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER020 ABSN ist unvollständig oder nicht plausibel");
					return;
				}
			}
			else
			{
				if (!Utility.istBBNRPlausibel(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER020 ABSN ist unvollständig oder nicht plausibel");
					return;
				}
			}
		}

		private void pruefeBBNREPUndSetzeNummerEmpfaenger()
		{
			// The receiver number uses the same A-or-BBNR choice as the sender number.
			string text = Utility.trimRechts(Utility.getSubstring(this.getSatz(), 24, 39));
			this.nummerEmpfaenger = text;
			string text2 = text;
			if (text2.StartsWith("A", StringComparison.Ordinal))
			{
				if (!Utility.istAbsendernummerPlausibel(text2))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER030 EPNR ist unvollständig oder nicht plausibel");
					return;
				}
			}
			else
			{
				if (!Utility.istBBNRPlausibel(text2))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER030 EPNR ist unvollständig oder nicht plausibel");
					return;
				}
			}
		}

		private void pruefeEDUndSetzeDatumErstellung()
		{
			// Twenty characters from 41 to 61 must all be digits. Only the first eight (date) and
			// the next six (time) are then checked further.
			this.@string = Utility.getSubstring(this.getSatz(), 41, 61);
			this.datumErstellung = null;
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER050 ERSTELLUNGSDATUM muss numerisch sein");
				return;
			}
			string text = this.@string.Substring(0, 8);
			this.datumErstellung = text;
			string text2 = text;
			// The date is read year first (compare pruefeGEBDA, which takes the year from 0 to 4).
			// An ordinal comparison of two same-length year-first digit strings orders them by
			// date, which the DSER052 comparison relies on.
			if (!Utility.istDatumLogischRichtig(text2))
			{
				this.datumErstellung = null;
				this.getRueckgabe().addRueckgabeMeldung("DSER051 ERSTELLUNGSDATUM muss logisch richtig sein");
				return;
			}
			// DSER052 does not return, so the time is still checked when the date is later than
			// the processing date.
			if (string.CompareOrdinal(text2, this.getVerarbeitungsdatumString()) > 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER052 ERSTELLUNGSDATUM darf nicht größer als VERARB.-DATUM sein");
			}
			string text3 = this.@string.Substring(8, 6);
			if (!Utility.istZeitLogischRichtig(text3))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER053 ERSTELLUNGSDATUM muss eine logisch richtige Uhrzeit haben");
				return;
			}
		}

		private void pruefeFEKZ()
		{
			// The error indicator comes from the base class. It must be numeric and pass
			// istFehlerkennzeichen. pruefeFEAN and pruefeFehler910 read it again.
			this.@string = this.getFehlerkennzeichen();
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER060 FEHLER-KENNZEICHEN muss numerisch sein");
				return;
			}
			if (!Utility.istFehlerkennzeichen(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER061 FEHLER-KENNZEICHEN es sind nur 0 oder 1 zugelassen");
				return;
			}
		}

		private void pruefeFEAN()
		{
			// Single error-count character at 62. When the indicator is "0", the count must be "0"
			// too.
			this.@string = Utility.getSubstring(this.getSatz(), 62, 63);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER070 FEHLER-ANZAHL muss numerisch sein");
				return;
			}
			if (this.getFehlerkennzeichen().Equals("0") && !this.@string.Equals("0"))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER071 FEHLER-KENNZEICHEN = 0 dann muss auch FEHLER-ANZAHL = 0 sein");
				return;
			}
		}

		private void pruefeVSNR()
		{
			// Twelve characters from 63 to 75. An all-blank field is allowed and skips every
			// check.
			this.@string = Utility.getSubstring(this.getSatz(), 63, 75);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				return;
			}
			if (!Utility.bestehtNurAusAlphanums(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER080 VERSICHERUNGSNUMMER muss alphanumerisch sein");
				return;
			}
			// Splits the number into 2 + 6 + 1 + 2 + 1 characters: the area number, the birth-date
			// part, one letter, two digits and one final digit. The check-digit test then runs
			// over the whole string. DSER082 to DSER085 do not return, so several of them can be
			// reported together.
			string text = this.@string.Substring(0, 2);
			string text2 = this.@string.Substring(2, 6);
			string text3 = this.@string.Substring(8, 1);
			string text4 = this.@string.Substring(9, 2);
			string text5 = this.@string.Substring(11, 1);
			if (!Utility.bestehtNurAusDigits(text) || !Utility.bestehtNurAusDigits(text2) || !Utility.bestehtNurAusAlphas(text3, 1) || !Utility.bestehtNurAusDigits(text4) || !Utility.bestehtNurAusDigits(text5))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER081 VERSICHERUNGSNUMMER ist unvollständig oder nicht plausibel");
				return;
			}
			if (!Utility.istBereichsnummerEinerVersicherungsnummer(text))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER082 VERSICHERUNGSNUMMER enthält eine unzulässige Bereichsnummer");
			}
			if (!Utility.istGeburtsdatumDerVersicherungsnummerGueltig(text2))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER083 GEB.-DAT. in VERSICHERUNGS-NR ist unlogisch bzw. ist unzulässig");
			}
			if (!Utility.istGueltigePruefzifferEinerVersicherungsnummer(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER084 VERSICHERUNGSNUMMER enthält eine falsche Prüfziffer");
			}
			// Interim area numbers are rejected only when the pre-record's procedure code is
			// AGAAG.
			if ("AGAAG".Equals(this.getVorlaufsatz().getVerfahrensmerkmal()) && Utility.istBereichEinerInterimsversicherungsnummer(text))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER085 Interimsversicherungsnummer in VERSICHERUNGS-NR unzulässig");
			}
		}

		private void pruefeGEBDA()
		{
			// Birth date at 75 to 83, read as year 0 to 4, month 4 to 6 and day 6 to 8.
			this.@string = Utility.getSubstring(this.getSatz(), 75, 83);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER090 GEBURTSDATUM muss numerisch sein");
				return;
			}
			// An invalid date is still accepted when the day is "00", meaning unknown. The day
			// becomes "01", and a "00" month also becomes "01", before the date is tested again.
			// Example: year+"0000" becomes year+"0101" and passes, and year+"1200" becomes
			// year+"1201" and passes. Year+"1300" still fails, and year+"0015" fails at once
			// because its day is not zero. On the accepted path the 150-year and future-date
			// checks are skipped.
			if (!Utility.istDatumLogischRichtig(this.@string))
			{
				string text = this.@string.Substring(6);
				string text2 = this.@string.Substring(4, 2);
				string text3 = this.@string.Substring(0, 4);
				if (Utility.bestehtNurAusZero(text))
				{
					text = "01";
					if (Utility.bestehtNurAusZero(text2))
					{
						text2 = "01";
					}
					if (!Utility.istDatumLogischRichtig(new StringBuilder().append(text3).append(text2).append(text).toString()))
					{
						this.getRueckgabe().addRueckgabeMeldung("DSER091 GEB.-DATUM =00MMJJJJ oder =0000JJJJ ist erlaubt, wenn unbekannt");
						return;
					}
					return;
				}
				else
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER091 GEB.-DATUM =00MMJJJJ oder =0000JJJJ ist erlaubt, wenn unbekannt");
					return;
				}
			}
			else
			{
				// Adds 150 years to the birth date. A processing date after that result means an
				// age above 150 years. A null calendar skips only this check.
				java.util.Calendar datumAlsCalendar = Utility.getDatumAlsCalendar(this.@string);
				if (datumAlsCalendar != null)
				{
					datumAlsCalendar.add(java.util.Calendar.YEAR, 150);
					if (this.getVerarbeitungsdatum().compareTo(datumAlsCalendar) > 0)
					{
						this.getRueckgabe().addRueckgabeMeldung("DSER093 VERARB.DAT minus GEBURTSDATUM darf nicht > 150 Jahre sein");
					}
				}
				if (string.CompareOrdinal(this.@string, this.getVerarbeitungsdatumString()) > 0)
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER094 GEBURTSDATUM darf nicht größer als VERARB.-DATUM sein");
					return;
				}
				return;
			}
		}

		private void pruefeBBNRVU()
		{
			// Employer BBNR at 83 to 98, trimmed on the right. There is no A-prefixed alternative
			// here.
			this.@string = Utility.trimRechts(Utility.getSubstring(this.getSatz(), 83, 98));
			if (!Utility.istBBNRPlausibel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER100 BBNR-VU muss vollständig und plausibel sein");
				return;
			}
		}

		private void pruefeBBNRKKUndSetzeEinzugsstelleKrankenkasse()
		{
			string text = Utility.trimRechts(Utility.getSubstring(this.getSatz(), 138, 153));
			this.@string = text;
			this.bBNREinzugsstelleKrankenkasse = text;
			if (!Utility.istBBNRPlausibel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER110 BBNR-KK muss vollständig und plausibel sein");
			}
			// Only under AGAAG: the BBNR must not be one of the listed numbers, and it must equal
			// the receiver number stored by pruefeBBNREPUndSetzeNummerEmpfaenger. DSER110 does not
			// return, so these run even after a plausibility error.
			if (this.getVorlaufsatz().getVerfahrensmerkmal().Equals("AGAAG"))
			{
				if (this.unzulaessigeBBNRFuerVerfahrenAGAAG(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER111 BBNR-KK darf nicht die DATENANNAHMESTELLE sein");
				}
				if (!this.@string.Equals(this.nummerEmpfaenger))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER112 BBNR-KK und EPNR müssen gleich sein");
					return;
				}
			}
		}

		private void pruefeBBNRAS()
		{
			// Optional BBNR at 173 to 188. Blank means absent. Otherwise it must be plausible
			// after right trimming.
			this.@string = Utility.getSubstring(this.getSatz(), 173, 188);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				return;
			}
			if (!Utility.istBBNRPlausibel(Utility.trimRechts(this.@string)))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER120 BBNR-AS mit BBNR muss vollständig und plausibel sein");
				return;
			}
		}

		private void pruefeGDUndSetzeAbgabegrund()
		{
			// The raw value is stored before the checks, so later steps see it even when DSER130
			// or DSER131 was reported.
			this.abgabegrund = Utility.getSubstring(this.getSatz(), 188, 190);
			if (!Utility.bestehtNurAusDigits(this.abgabegrund))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER130 GRUND DER ABGABE muss numerisch sein");
				return;
			}
			if (!"01".Equals(this.abgabegrund) && !"02".Equals(this.abgabegrund) && !"03".Equals(this.abgabegrund))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER131 GRUND DER ABGABE muss 01 / 02 / 03 sein");
				return;
			}
		}

		private void pruefeBESCHSEITUndSetzeBeschaeftigtSeit()
		{
			// Employment start date at 190 to 198. The field is nulled on format or logic errors
			// but kept when it only lies in the future.
			string text = Utility.getSubstring(this.getSatz(), 190, 198);
			this.@string = text;
			this.beschaeftigtSeit = text;
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.beschaeftigtSeit = null;
				this.getRueckgabe().addRueckgabeMeldung("DSER140 BESCH-SEIT muss numerisch sein");
				return;
			}
			if (!Utility.istDatumLogischRichtig(this.@string))
			{
				this.beschaeftigtSeit = null;
				this.getRueckgabe().addRueckgabeMeldung("DSER141 BESCH-SEIT muss logisch richtig sein");
				return;
			}
			if (string.CompareOrdinal(this.@string, this.getVerarbeitungsdatumString()) > 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER142 BESCH-SEIT darf nicht größer als das VERARB-DATUM sein");
				return;
			}
		}

		private void pruefeARTVERS()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 198, 199);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER150 ART-VERS muss numerisch sein");
				return;
			}
			// DSER151 does not return, so an unknown code still reaches the type-3 test, which
			// simply does not match it.
			if (!SatzDSERPruefer.VERSICHERUNGSART_GKV.Equals(this.@string) && !SatzDSERPruefer.VERSICHERUNGSART_PRIVAT.Equals(this.@string) && !SatzDSERPruefer.VERSICHERUNGSART_LKK.Equals(this.@string) && !SatzDSERPruefer.VERSICHERUNGSART_GERINGFUEGIGE_BESCHAEFTIGUNG.Equals(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER151 ART-VERS nur 0,1, 2 oder 3 zulässig");
			}
			// A type-3 record needs a Minijob-Zentrale BBNR or the Augenoptiker BBNR at 138 to
			// 153. The comparison uses the stored trimmed value.
			if (SatzDSERPruefer.VERSICHERUNGSART_GERINGFUEGIGE_BESCHAEFTIGUNG.Equals(this.@string) && !this.istBBNREinerMinijobzentrale(this.bBNREinzugsstelleKrankenkasse) && !SatzDSERPruefer.BBNR_AUSGLEICHSKASSE_FUER_AUGENOPTIKER.Equals(this.bBNREinzugsstelleKrankenkasse))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER152 Da FELD ARTVERS = 3 falsche BBNRKK");
				return;
			}
		}

		private void pruefeGE()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 199, 200);
			if (!Utility.istGeschlechtskuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER160 GESCHLECHT muss M / W sein");
			}
			// Reasons 02 and 03 require "W". This runs even when DSER160 was already reported.
			if ("02".Equals(this.abgabegrund) || "03".Equals(this.abgabegrund))
			{
				if (!Utility.sindGleich("W", this.@string, false))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER161 Bei Abgabe 02 und 03 muss Angabe W sein");
					return;
				}
			}
		}

		private void pruefeAPRO()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 200, 201);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER250 ABRECHNUNGS-PROGRAMM muss numerisch sein");
				return;
			}
			// IndexOf on "12" with a single digit accepts only "1" or "2". Example: "0" is numeric
			// but not found, so DSER251 is reported.
			if (SatzDSERPruefer.GUELTIGE_PROGRAMMART.IndexOf(this.@string, StringComparison.Ordinal) < 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER251 ABRECHNUNGS-PROGRAMM es sind nur 1 oder 2 zugelassen");
				return;
			}
		}

		private void pruefeRESERVE2()
		{
			// Reserve at 248 to 348 (100 characters) must be blank. pruefeRESERVE4 checks 355 to
			// 455 the same way.
			this.@string = Utility.getSubstring(this.getSatz(), 248, 348);
			if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER170 RESERVEFELD muss Grundstellung (Leerzeichen) sein");
				return;
			}
		}

		private void pruefeRESERVE4()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 355, 455);
			if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER280 RESERVEFELD muss Grundstellung (Leerzeichen) sein");
				return;
			}
		}

		/// <summary>
		/// Clears every block checker so that blocks from a previously checked record add no
		/// length. This must run before the first flag check, because the offsets are built from
		/// these values.
		/// </summary>
		private void initialisiereBausteine()
		{
			Pruefer[] array = this.bausteinPruefer;
			for (int i = 0; i < array.Length; i++)
			{
				Pruefer pruefer = array[i];
				pruefer.setSatz(null);
			}
		}

		/// <summary>
		/// The flag at 348 works like those at 349 and 350. An invalid flag stops here, locates no
		/// block and leaves the offset unchanged. "J" with a missing block throws and ends the
		/// whole check. "N" with the block present still reports DSER910 but locates the block, so
		/// the offsets of the blocks that follow stay correct.
		/// </summary>
		private void pruefeMMDBAUUndSetzeSatzImBaustein()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 348, 349);
			if (!Utility.istJaOderNeinKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER180 MMDBAU muss J / N sein");
				return;
			}
			if (Utility.istJaKuerzel(this.@string))
			{
				if (!this.istDatenbausteinVorhanden("DBAU"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER181 MMDBAU = J, dann muss Datenbaustein DBAU vorhanden sein");
					throw new TotalabweisungException();
				}
				// getBeginnIndexDesNaechstenBausteins is read before setSatz, so the block starts
				// right after all blocks located earlier.
				this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBAUPruefer.getLaenge());
				this.bausteinDBAUPruefer.setSatz(this.@string);
				return;
			}
			else
			{
				// Reason 01 requires this flag to be "J". The reason is reported here and again by
				// the combination check.
				if ("01".Equals(this.abgabegrund))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER182 Bei ABGABE-GRUND 01 ist nur ein J zulässig");
				}
				if (this.istDatenbausteinVorhanden("DBAU"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch");
					this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBAUPruefer.getLaenge());
					this.bausteinDBAUPruefer.setSatz(this.@string);
					return;
				}
				else
				{
					return;
				}
			}
		}

		/// <summary>
		/// Flag at 349 for DBBT. Reason 02 requires "J". It is located after DBAU when DBAU was
		/// located.
		/// </summary>
		private void pruefeMMDBBTUndSetzeSatzImBaustein()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 349, 350);
			if (!Utility.istJaOderNeinKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER190 MMDBBT muss J / N sein");
				return;
			}
			if (Utility.istJaKuerzel(this.@string))
			{
				if (!this.istDatenbausteinVorhanden("DBBT"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER191 MMDBBT = J, dann muss Datenbaustein DBBT vorhanden sein");
					throw new TotalabweisungException();
				}
				this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBBTPruefer.getLaenge());
				this.bausteinDBBTPruefer.setSatz(this.@string);
				return;
			}
			else
			{
				if ("02".Equals(this.abgabegrund))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER192 Bei ABGABE-GRUND 02 ist nur ein J zulässig");
				}
				if (this.istDatenbausteinVorhanden("DBBT"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch");
					this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBBTPruefer.getLaenge());
					this.bausteinDBBTPruefer.setSatz(this.@string);
					return;
				}
				else
				{
					return;
				}
			}
		}

		/// <summary>
		/// Flag at 350 for DBZU. Reason 03 requires "J". It is located after DBAU and DBBT.
		/// </summary>
		private void pruefeMMDBZUUndSetzeSatzImBaustein()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 350, 351);
			if (!Utility.istJaOderNeinKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER200 MMDBZU muss J / N sein");
				return;
			}
			if (Utility.istJaKuerzel(this.@string))
			{
				if (!this.istDatenbausteinVorhanden("DBZU"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER201 MMDBZU = J, dann muss Datenbaustein DBZU vorhanden sein");
					throw new TotalabweisungException();
				}
				this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBZUPruefer.getLaenge());
				this.bausteinDBZUPruefer.setSatz(this.@string);
				return;
			}
			else
			{
				if ("03".Equals(this.abgabegrund))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER202 Bei ABGABE-GRUND 03 ist nur ein J zulässig");
				}
				if (this.istDatenbausteinVorhanden("DBZU"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch");
					this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBZUPruefer.getLaenge());
					this.bausteinDBZUPruefer.setSatz(this.@string);
					return;
				}
				else
				{
					return;
				}
			}
		}

		private void pruefeVERNRMitStornobezug(bool storno)
		{
			// Version at 39 to 41 must be numeric in every case and must be "05" only for
			// non-cancellations.
			this.@string = Utility.getSubstring(this.getSatz(), 39, 41);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER040 Zulässig sind nur numerische Zeichen");
				return;
			}
			if (!storno)
			{
				if (!"05".Equals(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER041 VERSIONSNUMMER muss = 05 sein");
					return;
				}
				return;
			}
			else
			{
				return;
			}
		}

		private void pruefeRESERVE1MitStornobezug(bool storno)
		{
			// Reserve at 118 to 138 must be blank unless the record is a cancellation.
			this.@string = Utility.getSubstring(this.getSatz(), 118, 138);
			if (!storno && !Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER290 Bei Meldungen ungleich Stornierungen nur Leerzeichen zulässig");
				return;
			}
		}

		private void pruefeGDMitStornobezug(bool storno)
		{
			// The block-combination rule applies only to non-cancellations under AGAAG.
			if (!storno && !this.passtAbgabegrundZurBausteinkombination(this.abgabegrund) && this.getVorlaufsatz().getVerfahrensmerkmal().Equals("AGAAG"))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER132 KOMBINATION Datenbausteine ungültig (siehe Anlage 3)");
				return;
			}
		}

		private void pruefeDSIDMitStornobezug(bool storno)
		{
			// Record ID at 216 to 248 is character-checked only for non-cancellations.
			this.@string = Utility.getSubstring(this.getSatz(), 216, 248);
			if (!storno && !Utility.bestehtNurAusZeichenEinerDatensatzID(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER260 Feld Datensatz-ID enthält ungültige Zeichen");
				return;
			}
		}

		private void pruefeRESERVE3MitStornobezug(bool storno)
		{
			this.@string = Utility.getSubstring(this.getSatz(), 354, 355);
			if (!storno && !Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER278 Bei Meldungen ungleich Stornierungen nur Leerzeichen zulässig");
				return;
			}
		}

		/// <summary>
		/// Flag at 351 must always be "J". Any other value reports DSER210 and locates no DBBV
		/// block. pruefeMMDBNAUndSetzeSatzImBaustein applies the same rule to the flag at 352.
		/// </summary>
		private void pruefeMMDBBVUndSetzeSatzImBaustein()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 351, 352);
			if (!Utility.istJaKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER210 MMDBBV muss J sein");
				return;
			}
			if (!this.istDatenbausteinVorhanden("DBBV"))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER211 MMDBBV = J, dann muss Datenbaustein DBBV vorhanden sein");
				throw new TotalabweisungException();
			}
			this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBBVPruefer.getLaenge());
			this.bausteinDBBVPruefer.setSatz(this.@string);
		}

		private void pruefeMMDBNAUndSetzeSatzImBaustein()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 352, 353);
			if (!Utility.istJaKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER220 MMDBNA muss J sein");
				return;
			}
			if (!this.istDatenbausteinVorhanden("DBNA"))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER221 MMDBNA = J, dann muss Datenbaustein DBNA vorhanden sein");
				throw new TotalabweisungException();
			}
			this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBNAPruefer.getLaenge());
			this.bausteinDBNAPruefer.setSatz(this.@string);
		}

		/// <summary>
		/// Flag at 353 for DBAA, located after every other block. The block is located on both J
		/// and N whenever it is present, but pruefe only runs its checker for non-cancellations.
		/// </summary>
		private void pruefeMMDBAAUndSetzeSatzImBaustein()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 353, 354);
			if (!Utility.istJaOderNeinKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER230 MMDBAA muss J oder N sein");
				return;
			}
			if (Utility.istJaKuerzel(this.@string))
			{
				if (!this.istDatenbausteinVorhanden("DBAA"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER232 MMDBAA = J, dann muss Datenbaustein DBAA vorhanden sein");
					throw new TotalabweisungException();
				}
				this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBAAPruefer.getLaenge());
				this.bausteinDBAAPruefer.setSatz(this.@string);
				return;
			}
			else
			{
				if (this.istDatenbausteinVorhanden("DBAA"))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch");
					this.@string = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + this.bausteinDBAAPruefer.getLaenge());
					this.bausteinDBAAPruefer.setSatz(this.@string);
					return;
				}
				else
				{
					return;
				}
			}
		}

		private void pruefeAZVU()
		{
			// File reference at 98 to 118, trimmed on the right. An all-blank field trims to
			// empty, which the loop accepts.
			this.@string = Utility.trimRechts(Utility.getSubstring(this.getSatz(), 98, 118));
			if (!this.bestehtNurAusGueltigenZeichenFuerAktenzeichenVerursacher(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER240 Feld Aktenzeichen – Verursacher enthält ungültige Zeichen");
				return;
			}
		}

		/// <summary>
		/// Rechecks the flag at 353 against the cancellation state: "J" is required without
		/// cancellation and forbidden with it.
		/// </summary>
		private void pruefeMMDBAAMitStornoBezug(bool storno)
		{
			this.@string = Utility.getSubstring(this.getSatz(), 353, 354);
			if (!storno)
			{
				if (!Utility.istJaKuerzel(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER233 Keine Stornierung; MMDBAA muss J sein");
					return;
				}
				return;
			}
			else
			{
				if (Utility.istJaKuerzel(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DSER234 Stornierung; MMDBAA muss N sein");
					return;
				}
				return;
			}
		}

		private void pruefeFehler910()
		{
			// An error indicator of "1" skips the length check.
			if (this.getFehlerkennzeichen().Equals("1"))
			{
				return;
			}
			// The record must be exactly 455 characters plus the lengths of all located blocks.
			// Example: with DBBV of length a and DBNA of length b located, it must be 455+a+b
			// characters long.
			if (this.getLaengeAllerImSatzVorhandenenBausteine() + this.getLaenge() != this.getSatz().Length)
			{
				this.getRueckgabe().addRueckgabeMeldung("DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch");
				return;
			}
		}

		/// <summary>
		/// Exact string match against the static list. A null BBNR matches nothing.
		/// </summary>
		private bool istBBNREinerMinijobzentrale(string bbnr)
		{
			string[] array = SatzDSERPruefer.BBNRS_DER_MINIJOB_ZENTRALE;
			for (int i = 0; i < array.Length; i++)
			{
				string value = array[i];
				if (value.Equals(bbnr))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns false at the first character that is not a letter, digit or one of the four
		/// allowed special characters. An empty string returns true.
		/// </summary>
		private bool bestehtNurAusGueltigenZeichenFuerAktenzeichenVerursacher(string aktenzeichenVerursacher)
		{
			for (int i = 0; i < aktenzeichenVerursacher.Length; i++)
			{
				int num = aktenzeichenVerursacher[i];
				if (!Utility.istBuchstabe((char)num, false) && !Character.isDigit((char)num) && SatzDSERPruefer.SONDERZEICHEN_AKTENZEICHEN_VERURSACHER.IndexOf((char)num) < 0)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Exact string match against the AGAAG exclusion list.
		/// </summary>
		private bool unzulaessigeBBNRFuerVerfahrenAGAAG(string bbnr)
		{
			string[] array = SatzDSERPruefer.UNZULAESSIGE_BBNRS_FUER_VERFAHREN_AGAAG;
			for (int i = 0; i < array.Length; i++)
			{
				string value = array[i];
				if (value.Equals(bbnr))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Length of the base part only, without appended blocks.
		/// </summary>
		public override int getLaenge()
		{
			return SATZ_LAENGE;
		}

		/// <summary>
		/// Returns true, meaning no complaint, when the record is too short, the read fails, or any
		/// of the three flags is not J (74) or N (78), because the flag checks already report those
		/// cases. Otherwise the pattern must match the reason. Example: reason 02 with "JJN" gives
		/// false and DSER132. A reason other than 01, 02 or 03 always gives true.
		/// </summary>
		private bool passtAbgabegrundZurBausteinkombination(string abgabegrund)
		{
			if (this.getSatz().Length < MERKMALE_BAUSTEINE_BEGINN_INDEX + MERKMALE_BAUSTEINE_ANZAHL_FUER_KOMBIPRUEFUNG)
			{
				return true;
			}
			string text2;
			try
			{
				text2 = Utility.getSubstring(this.getSatz(), MERKMALE_BAUSTEINE_BEGINN_INDEX, MERKMALE_BAUSTEINE_BEGINN_INDEX + MERKMALE_BAUSTEINE_ANZAHL_FUER_KOMBIPRUEFUNG);
			}
			catch (DatenlaengeNichtErwartetException)
			{
				return true;
			}
			for (int i = 0; i < MERKMALE_BAUSTEINE_ANZAHL_FUER_KOMBIPRUEFUNG; i++)
			{
				int num = text2[i];
				if (num != 74 && num != 78)
				{
					return true;
				}
			}
			if ("01".Equals(abgabegrund))
			{
				return "JNN".Equals(text2);
			}
			if ("02".Equals(abgabegrund))
			{
				return "NJN".Equals(text2);
			}
			return !"03".Equals(abgabegrund) || "NNJ".Equals(text2);
		}

		/// <summary>
		/// Reads four characters at the next free block offset and compares them with the block
		/// identifier. Any read that does not give exactly those characters returns false, and a
		/// length exception also returns false.
		/// </summary>
		private bool istDatenbausteinVorhanden(string kennung)
		{
			string text2;
			try
			{
				string text = Utility.getSubstringSoweitMoeglich(this.getSatz(), this.getBeginnIndexDesNaechstenBausteins(), this.getBeginnIndexDesNaechstenBausteins() + 4);
				text2 = text;
			}
			catch (DatenlaengeNichtErwartetException)
			{
				return false;
			}
			return text2.Equals(kennung);
		}

		public override void pruefe()
		{
			// Cancellation flag. It is set to 1 when the DBAU, DBBT or DBZU checker reports
			// isStorno, so those three blocks must be checked before any storno-dependent step.
			int num = 0;
			this.pruefeKE();
			try
			{
				this.pruefeABSN();
				this.pruefeBBNREPUndSetzeNummerEmpfaenger();
				this.pruefeEDUndSetzeDatumErstellung();
				this.pruefeFEKZ();
				this.pruefeFEAN();
				this.pruefeVSNR();
				this.pruefeGEBDA();
				this.pruefeBBNRVU();
				this.pruefeBBNRKKUndSetzeEinzugsstelleKrankenkasse();
				this.pruefeBBNRAS();
				this.pruefeGDUndSetzeAbgabegrund();
				this.pruefeBESCHSEITUndSetzeBeschaeftigtSeit();
				this.pruefeARTVERS();
				this.pruefeGE();
				this.pruefeAPRO();
				this.pruefeRESERVE2();
				this.pruefeRESERVE4();
				// Field checks above run in an order that fills nummerEmpfaenger,
				// bBNREinzugsstelleKrankenkasse and abgabegrund before the checks that read them.
				this.initialisiereBausteine();
				this.pruefeMMDBAUUndSetzeSatzImBaustein();
				// Only a located block is checked. Its checker shares this record's return object,
				// pre-record and processing date, so its messages go to the same list.
				if (this.bausteinDBAUPruefer.getSatz() != null)
				{
					this.bausteinDBAUPruefer.setRueckgabe(this.getRueckgabe());
					this.bausteinDBAUPruefer.setVorlaufsatz(this.getVorlaufsatz());
					this.bausteinDBAUPruefer.setVerarbeitungsdatum(this.getVerarbeitungsdatum());
					this.bausteinDBAUPruefer.setSatzPruefer(this);
					this.bausteinDBAUPruefer.pruefe();
					if (this.bausteinDBAUPruefer.isStorno())
					{
						num = 1;
					}
				}
				this.pruefeMMDBBTUndSetzeSatzImBaustein();
				if (this.bausteinDBBTPruefer.getSatz() != null)
				{
					this.bausteinDBBTPruefer.setRueckgabe(this.getRueckgabe());
					this.bausteinDBBTPruefer.setVorlaufsatz(this.getVorlaufsatz());
					this.bausteinDBBTPruefer.setVerarbeitungsdatum(this.getVerarbeitungsdatum());
					this.bausteinDBBTPruefer.setSatzPruefer(this);
					this.bausteinDBBTPruefer.pruefe();
					if (this.bausteinDBBTPruefer.isStorno())
					{
						num = 1;
					}
				}
				this.pruefeMMDBZUUndSetzeSatzImBaustein();
				if (this.bausteinDBZUPruefer.getSatz() != null)
				{
					this.bausteinDBZUPruefer.setRueckgabe(this.getRueckgabe());
					this.bausteinDBZUPruefer.setVorlaufsatz(this.getVorlaufsatz());
					this.bausteinDBZUPruefer.setVerarbeitungsdatum(this.getVerarbeitungsdatum());
					this.bausteinDBZUPruefer.setSatzPruefer(this);
					this.bausteinDBZUPruefer.pruefe();
					if (this.bausteinDBZUPruefer.isStorno())
					{
						num = 1;
					}
				}
				// These checks depend on the cancellation state, so they must come after the first
				// three blocks are checked.
				this.pruefeVERNRMitStornobezug(num != 0);
				this.pruefeRESERVE1MitStornobezug(num != 0);
				this.pruefeGDMitStornobezug(num != 0);
				this.pruefeDSIDMitStornobezug(num != 0);
				this.pruefeRESERVE3MitStornobezug(num != 0);
				// DBBV is located after DBAU, DBBT and DBZU, and its checker is given the
				// cancellation flag.
				this.pruefeMMDBBVUndSetzeSatzImBaustein();
				if (this.bausteinDBBVPruefer.getSatz() != null)
				{
					this.bausteinDBBVPruefer.setRueckgabe(this.getRueckgabe());
					this.bausteinDBBVPruefer.setVorlaufsatz(this.getVorlaufsatz());
					this.bausteinDBBVPruefer.setVerarbeitungsdatum(this.getVerarbeitungsdatum());
					this.bausteinDBBVPruefer.setStorno(num != 0);
					this.bausteinDBBVPruefer.setSatzPruefer(this);
					this.bausteinDBBVPruefer.pruefe();
				}
				this.pruefeMMDBNAUndSetzeSatzImBaustein();
				if (this.bausteinDBNAPruefer.getSatz() != null)
				{
					this.bausteinDBNAPruefer.setRueckgabe(this.getRueckgabe());
					this.bausteinDBNAPruefer.setVorlaufsatz(this.getVorlaufsatz());
					this.bausteinDBNAPruefer.setVerarbeitungsdatum(this.getVerarbeitungsdatum());
					this.bausteinDBNAPruefer.pruefe();
				}
				this.pruefeMMDBAAUndSetzeSatzImBaustein();
				// For cancellations the DBAA block is located but not checked, and the file
				// reference is skipped.
				if (num == 0)
				{
					if (this.bausteinDBAAPruefer.getSatz() != null)
					{
						this.bausteinDBAAPruefer.setRueckgabe(this.getRueckgabe());
						this.bausteinDBAAPruefer.setVorlaufsatz(this.getVorlaufsatz());
						this.bausteinDBAAPruefer.setVerarbeitungsdatum(this.getVerarbeitungsdatum());
						this.bausteinDBAAPruefer.pruefe();
					}
					this.pruefeAZVU();
				}
				// The total-length check comes last, because every block must already be located
				// for the expected length to be right.
				this.pruefeMMDBAAMitStornoBezug(num != 0);
				this.pruefeFehler910();
			}
			catch (DatenlaengeNichtErwartetException)
			{
				// Any field or block read past the end of the record ends the check here with a
				// length message. TotalabweisungException, below, ends it with no further message,
				// because its own message was already added.
				this.getRueckgabe().addRueckgabeMeldung("DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch");
			}
			catch (TotalabweisungException)
			{
			}
		}
	}
}
