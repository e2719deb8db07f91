/*
 * Validates one DSRA record: a fixed base part of 351 characters, optionally followed by DBRA,
 * DBAP and DBNA data blocks. pruefe runs the field checks in a fixed order, and most of them read
 * a fixed slice of getSatz(). Each problem becomes a coded message in the shared getRueckgabe()
 * result, and checking continues. The storno flag set from the cancellation indicator is read by
 * the later version-number and record-ID checks. Each block announced by a J flag is then looked
 * up by its four-character identifier and handed to its own checker, which reports into the same
 * result.
 */
namespace de.evravan.kernpruefung.aag
{
	using System;

	public class SatzDSRAPruefer : SatzPruefer, SatzDSRAPrueferFehlerkatalog
	{
		private const System.String ABGABEGRUND_ARBEITSUNFAEHIGKEIT = "01";
		private const System.String ABGABEGRUND_BESCHAEFTIGUNGSVERBOT = "02";
		private const System.String ABGABEGRUND_MUTTERSCHAFT = "03";
		/// <summary>
		/// Equals SATZ_LAENGE, so the first data block starts directly after the base record.
		/// </summary>
		private const int BEGINN_BAUSTEINE_INDEX = 351;
		private const System.String GUELTIGE_VERSIONSNUMMER = "02";
		public const System.String KENNUNG = "DSRA";
		private const int SATZ_LAENGE = 351;
		/// <summary>
		/// Keeps the raw two characters even when they fail validation, so getAbgabegrund can
		/// return an invalid code.
		/// </summary>
		private System.String abgabegrund;
		private BausteinDBAPPruefer bausteinDBAPPruefer;
		private BausteinDBNAPruefer bausteinDBNAPruefer;
		private BausteinDBRAPruefer bausteinDBRAPruefer;
		/// <summary>
		/// A block counts as present when its checker's getSatz() is non-null, and only present
		/// blocks add to the offset sum.
		/// </summary>
		private Pruefer[] bausteinPruefer;
		private System.String nummerEmpfaenger;
		/// <summary>
		/// Three states: null before pruefe sets it or when the indicator is invalid, true for a J
		/// code, false for N. The storno-dependent checks skip their rule when it is null.
		/// </summary>
		private java.lang.Boolean storno;
		/// <summary>
		/// Scratch slot reused by nearly every check; it only holds the last slice read.
		/// </summary>
		private System.String strangeString;

		public SatzDSRAPruefer()
		{
			// The three block checkers are created once, stored both in the named fields and in
			// the array, and reused for every record. initialisiereBausteine clears their records
			// before each run.
			bausteinPruefer = new Pruefer[]
			{
				bausteinDBRAPruefer = new BausteinDBRAPruefer(),
				bausteinDBAPPruefer = new BausteinDBAPPruefer(),
				bausteinDBNAPruefer = new BausteinDBNAPruefer()
			};
		}

		public virtual java.lang.Boolean isStorno()
		{
			return storno;
		}

		public virtual System.String getAbgabegrund()
		{
			return abgabegrund;
		}
        /// <summary>
        /// Example: with only DBRA attached, the result is DBRA's getLaenge(), and DBAP and DBNA
        /// add nothing because their records are null.
        /// </summary>
        private int getLaengeAllerImSatzVorhandenenBausteine()
        {
            int laenge = 0;
            {
                foreach (Pruefer bausteinPruefer in this.bausteinPruefer)
                {
                    if (bausteinPruefer.getSatz() != null)
                    {
                        laenge += bausteinPruefer.getLaenge();
                    }
                }
            }
            return laenge;
        }

		/// <summary>
		/// Example: before any block is attached this is 351, so the first identifier is read from
		/// positions 351 to 355.
		/// </summary>
		private int getBeginnIndexDesNaechstenBausteins()
		{
			return BEGINN_BAUSTEINE_INDEX + getLaengeAllerImSatzVorhandenenBausteine();
		}

		private void pruefeKE()
		{
			// Called before the try in pruefe, so its message never stops the remaining checks.
			if (istVerfahrensmerkmalAusVorlaufsatzGueltig() == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA004 VOSZ ist nur AGAAG / KVAAG / WLTKV / KVTWL als VFMM erlaubt");
			}
		}

		private void pruefeABSN()
		{
			// Reads a 15-character field from 9 up to 24, right-trimmed. A value starting with A
			// is checked as a sender number, and any other value as a BBNR.
			strangeString = Utility.trimRechts(Utility.getSubstring(getSatz(), 9, 24));
			if (strangeString.StartsWith("A"))
			{
				if (Utility.istAbsendernummerPlausibel(strangeString) == false)
				{
					getRueckgabe().addRueckgabeMeldung("DSRA020 ABSN ist unvollständig oder nicht plausibel");
				}
			}
			else
			{
				if (Utility.istBBNRPlausibel(strangeString) == false)
				{
					getRueckgabe().addRueckgabeMeldung("DSRA020 ABSN ist unvollständig oder nicht plausibel");
				}
			}
		}

		private void pruefeEPNRUndSetzeNummerEmpfaenger()
		{
			// Uses the same A-prefix rule as the sender field. nummerEmpfaenger keeps the trimmed
			// value even when it is implausible.
			nummerEmpfaenger = Utility.trimRechts(Utility.getSubstring(getSatz(), 24, 39));
			if (nummerEmpfaenger.StartsWith("A"))
			{
				if (Utility.istAbsendernummerPlausibel(nummerEmpfaenger) == false)
				{
					getRueckgabe().addRueckgabeMeldung("DSRA030 EPNR ist unvollständig oder nicht plausibel");
				}
			}
			else
			{
				if (Utility.istBBNRPlausibel(nummerEmpfaenger) == false)
				{
					getRueckgabe().addRueckgabeMeldung("DSRA030 EPNR ist unvollständig oder nicht plausibel");
				}
			}
		}

		private void pruefeED()
		{
			// A 20-character field: the first 8 characters are the date and the next 6 the time;
			// the rest are only checked for being digits.
			strangeString = Utility.getSubstring(getSatz(), 41, 61);
			if (Utility.bestehtNurAusDigits(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA050 ERSTELLUNGSDATUM muss numerisch sein");
				return;
			}
			System.String datum = strangeString.Substring(0, (8) - (0));
			if (Utility.istDatumLogischRichtig(datum) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA052 ERSTELLUNGSDATUM muss logisch richtig sein");
				return;
			}
			// Plain string comparison; for equal-length digit strings this gives numeric order.
			// There is no return here, so the time is still checked after a DSRA054.
			if (datum.CompareTo(getVerarbeitungsdatumString()) > 0)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA054 ERSTELLUNGSDATUM darf nicht größer als VERARB.-DATUM sein");
			}
			System.String zeit = strangeString.Substring(8, (14) - (8));
			if (Utility.istZeitLogischRichtig(zeit) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA056 ERSTELLUNGSDATUM muss eine logisch richtige Uhrzeit haben");
			}
		}

		private void pruefeFEKZ()
		{
			// Takes the flag from getFehlerkennzeichen rather than from a slice here, so this
			// check and pruefeFehler910 read the same value.
			strangeString = getFehlerkennzeichen();
			if (Utility.bestehtNurAusDigits(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA060 FEHLER-KENNZEICHEN muss numerisch sein");
				return;
			}
			if (Utility.istFehlerkennzeichen(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA062 FEHLER-KENNZEICHEN es sind nur 0 oder 1 zugelassen");
			}
		}

		private void pruefeFEAN()
		{
			strangeString = Utility.getSubstring(getSatz(), 62, 63);
			if (Utility.bestehtNurAusDigits(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA070 FEHLER-ANZAHL muss numerisch sein");
				return;
			}
			// The count is tied to the flag only when the flag is 0; with flag 1, or a non-numeric
			// flag, any digit passes.
			if ("0".Equals(getFehlerkennzeichen()) && "0".Equals(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA072 FEHLER-KENNZEICHEN = 0 dann muss auch FEHLER-ANZAHL = 0 sein");
			}
		}

		private void pruefeVSNR()
		{
			strangeString = Utility.getSubstring(getSatz(), 63, 75);
			// A blank insurance number is allowed and skips all further checks.
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(strangeString))
			{
				return;
			}
			if (Utility.bestehtNurAusAlphanums(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA080 VERSICHERUNGSNUMMER muss alphanumerisch sein");
				return;
			}
			// The 12 characters split into 2 area digits, 6 birth-date digits, 1 letter, 2 serial
			// digits and 1 check digit.
			System.String bereich = strangeString.Substring(0, (2) - (0));
			System.String datum = strangeString.Substring(2, (8) - (2));
			System.String buchstabe = strangeString.Substring(8, (9) - (8));
			System.String laufendeNummer = strangeString.Substring(9, (11) - (9));
			System.String pruefziffer = strangeString.Substring(11, (12) - (11));
			if ((Utility.bestehtNurAusDigits(bereich) == false) || (Utility.bestehtNurAusDigits(datum) == false) || (Utility.bestehtNurAusAlphas(buchstabe, 1) == false) || (Utility.bestehtNurAusDigits(laufendeNummer) == false) || (Utility.bestehtNurAusDigits(pruefziffer) == false))
			{
				getRueckgabe().addRueckgabeMeldung("DSRA082 VERSICHERUNGSNUMMER ist unvollständig oder nicht plausibel");
				return;
			}
			// Messages 084, 086 and 088 are independent, so one number can collect all three.
			if (Utility.istBereichsnummerEinerVersicherungsnummer(bereich) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA084 VERSICHERUNGSNUMMER enthält eine unzulässige Bereichsnummer");
			}
			if (Utility.istGeburtsdatumDerVersicherungsnummerGueltig(datum) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA086 GEB.-DAT. in VERSICHERUNGS-NR ist unlogisch bzw. ist unzulässig");
			}
			if (Utility.istGueltigePruefzifferEinerVersicherungsnummer(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA088 VERSICHERUNGSNUMMER enthält eine falsche Prüfziffer");
			}
			// Interim numbers are rejected only under the AGAAG procedure mark.
			if ("AGAAG".Equals(getVorlaufsatz().getVerfahrensmerkmal()) && Utility.istBereichEinerInterimsversicherungsnummer(bereich))
			{
				getRueckgabe().addRueckgabeMeldung("DSRA090 Interimsversicherungsnummer in VERSICHERUNGS-NR unzulässig");
			}
		}

		private void pruefeBBNRAG()
		{
			// Mandatory employer BBNR; trailing blanks are trimmed before the plausibility check.
			strangeString = Utility.trimRechts(Utility.getSubstring(getSatz(), 95, 110));
			if (Utility.istBBNRPlausibel(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA130 BBNR-AG muss vollständig und plausibel sein");
			}
		}

		private void pruefeBBNRAS()
		{
			// Optional field: blanks are accepted without further checks; otherwise it is trimmed
			// and checked like the employer BBNR.
			strangeString = Utility.getSubstring(getSatz(), 130, 145);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(strangeString))
			{
				return;
			}
            if (Utility.istBBNRPlausibel(Utility.trimRechts(strangeString)) == false)
            {
                getRueckgabe().addRueckgabeMeldung("DSRA150 BBNR-AS mit BBNR muss vollständig und plausibel sein");
            }
		}

		private void pruefeGDUndSetzeAbgabegrund()
		{
			// Stored before validation, so the field holds whatever the record contains.
			abgabegrund = Utility.getSubstring(getSatz(), 145, 147);
			if (Utility.bestehtNurAusDigits(abgabegrund) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA160 GRUND DER ABGABE muss numerisch sein");
				return;
			}
			if ("01".Equals(abgabegrund) == false && "02".Equals(abgabegrund) == false && "03".Equals(abgabegrund) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA162 GRUND DER ABGABE muss 01 / 02 / 03 sein");
			}
		}

		private void pruefeKENNZSTUndSetzeStorno()
		{
			strangeString = Utility.getSubstring(getSatz(), 147, 148);
			// An invalid indicator leaves storno null, which switches off the rules in
			// pruefeVERNRMitStornobezug and pruefeDSIDMitStornobezug.
			if (Utility.istJaOderNeinKuerzel(strangeString) == false)
			{
				storno = null;
				getRueckgabe().addRueckgabeMeldung("DSRA170 KENNZ-STORNO nur N oder J zulässig");
				return;
			}
			storno = java.lang.Boolean.valueOf(Utility.istJaKuerzel(strangeString));
		}

		private void pruefeVERNRMitStornobezug()
		{
			strangeString = Utility.getSubstring(getSatz(), 39, 41);
			if (Utility.bestehtNurAusDigits(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA040 VERSIONSNUMMER muss numerisch sein");
				return;
			}
			// Version 02 is enforced only when storno is known to be false. A cancellation, or an
			// unknown storno, passes any numeric version.
			if (null != storno && storno.booleanValue() == false && "02".Equals(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA042 Keine Stornierung: VERSIONSNUMMER muss = 02 sein");
			}
		}

		private void pruefeDSIDMitStornobezug()
		{
			// A 32-character record ID, checked for its character set only when the record is not
			// a cancellation.
			strangeString = Utility.getSubstring(getSatz(), 148, 180);
			if (null != storno && storno.booleanValue() == false && Utility.bestehtNurAusZeichenEinerDatensatzID(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA220 DATENSATZ-ID enthält ungültige Zeichen");
			}
		}

		private void initialisiereBausteine()
		{
			// Clearing every record is needed so that blocks from a previous record do not shift
			// the offsets computed for this one.
			foreach (Pruefer bausteinPruefer in this.bausteinPruefer)
			{
				bausteinPruefer.setSatz(null);
			}
		}

		private void pruefeMMRMndSetzeSatzImBaustein()
		{
			// Flags sit at positions 248, 249 and 250. A non-J flag adds a message and attaches no
			// block, so any later block is looked for at an earlier offset.
			strangeString = Utility.getSubstring(getSatz(), 248, 249);
			if (Utility.istJaKuerzel(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA180 MMRM muss J sein");
				return;
			}
			// J with a missing identifier is a total rejection: pruefe catches the exception and
			// returns without the length check.
			if (istDatenbausteinVorhanden("DBRA") == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA182 MMRM = J, dann muss Datenbaustein DBRA vorhanden sein");
				throw new TotalabweisungException();
			}
			// The start is computed before setSatz, so it still excludes DBRA's own length.
			// Example: with no earlier blocks the slice runs from 351 to 351 plus DBRA's length.
			strangeString = Utility.getSubstringSoweitMoeglich(getSatz(), getBeginnIndexDesNaechstenBausteins(), getBeginnIndexDesNaechstenBausteins() + bausteinDBRAPruefer.getLaenge());
			bausteinDBRAPruefer.setSatz(strangeString);
		}

		private void pruefeMMAPndSetzeSatzImBaustein()
		{
			strangeString = Utility.getSubstring(getSatz(), 249, 250);
			if (Utility.istJaKuerzel(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA190 MMAP muss J sein");
				return;
			}
			if (istDatenbausteinVorhanden("DBAP") == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA192 MMAP = J, dann muss Datenbaustein DBAP vorhanden sein");
				throw new TotalabweisungException();
			}
			// DBAP starts after DBRA only if DBRA was attached; otherwise it starts at 351.
			strangeString = Utility.getSubstringSoweitMoeglich(getSatz(), getBeginnIndexDesNaechstenBausteins(), getBeginnIndexDesNaechstenBausteins() + bausteinDBAPPruefer.getLaenge());
			bausteinDBAPPruefer.setSatz(strangeString);
		}

		private void pruefeMMNAndSetzeSatzImBaustein()
		{
			strangeString = Utility.getSubstring(getSatz(), 250, 251);
			if (Utility.istJaKuerzel(strangeString) == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA200 MMNA muss J sein");
				return;
			}
			if (istDatenbausteinVorhanden("DBNA") == false)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA202 MMNA = J, dann muss Datenbaustein DBNA vorhanden sein");
				throw new TotalabweisungException();
			}
			// DBNA's offset includes whichever of DBRA and DBAP were attached.
			strangeString = Utility.getSubstringSoweitMoeglich(getSatz(), getBeginnIndexDesNaechstenBausteins(), getBeginnIndexDesNaechstenBausteins() + bausteinDBNAPruefer.getLaenge());
			bausteinDBNAPruefer.setSatz(strangeString);
		}

		private void pruefeFehler910()
		{
			// With error flag 1 the total length is not checked.
			if ("1".Equals(getFehlerkennzeichen()))
			{
				return;
			}
			// Example: base 351 plus an attached DBRA of length L must equal the full record
			// length exactly; any trailing characters trigger DSRA910.
			if (getLaengeAllerImSatzVorhandenenBausteine() + getLaenge() != getSatz().Length)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA910 Gesamtlänge DSRA einschließl. der angeh. Datenbausteine falsch");
			}
		}

		public override int getLaenge()
		{
			return SATZ_LAENGE;
		}

		/// <summary>
		/// Reads the next four characters as a block identifier. A record that ends too early
		/// yields false instead of an exception, which then leads to the MM* total rejection.
		/// </summary>
		private bool istDatenbausteinVorhanden(System.String datenbausteinKennung)
		{
			System.String teilString;
			try
			{
				teilString = Utility.getSubstringSoweitMoeglich(getSatz(), getBeginnIndexDesNaechstenBausteins(), getBeginnIndexDesNaechstenBausteins() + 4);
			}
			catch (DatenlaengeNichtErwartetException)
			{
				return false;
			}
			return teilString.Equals(datenbausteinKennung);
		}

		public override void pruefe()
		{
			// Runs before the try, so its message does not depend on the later checks.
			pruefeKE();
			try
			{
				pruefeABSN();
				pruefeEPNRUndSetzeNummerEmpfaenger();
				pruefeED();
				pruefeFEKZ();
				pruefeFEAN();
				pruefeVSNR();
				pruefeBBNRAG();
				pruefeBBNRAS();
				pruefeGDUndSetzeAbgabegrund();
				// Must run before the two storno-dependent checks below, which read the storno
				// field it sets.
				pruefeKENNZSTUndSetzeStorno();
				pruefeVERNRMitStornobezug();
				pruefeDSIDMitStornobezug();
				// Must come before the MM* steps, because they compute offsets from which block
				// records are set.
				initialisiereBausteine();                
				pruefeMMRMndSetzeSatzImBaustein();
				// Only a block whose record was just attached is checked. It receives the shared
				// result, the leader record and the processing date, so its messages join this
				// record's messages.
				if (bausteinDBRAPruefer.getSatz() != null)
				{
					bausteinDBRAPruefer.setRueckgabe(getRueckgabe());
					bausteinDBRAPruefer.setVorlaufsatz(getVorlaufsatz());
					bausteinDBRAPruefer.setVerarbeitungsdatum(getVerarbeitungsdatum());
					// Only the DBRA checker also receives a reference back to this record checker.
					bausteinDBRAPruefer.setSatzPruefer(this);
					bausteinDBRAPruefer.pruefe();
				}
				// Runs after DBRA is attached, because DBAP's start offset depends on DBRA's
				// length.
				pruefeMMAPndSetzeSatzImBaustein();
				if (bausteinDBAPPruefer.getSatz() != null)
				{
					bausteinDBAPPruefer.setRueckgabe(getRueckgabe());
					bausteinDBAPPruefer.setVorlaufsatz(getVorlaufsatz());
					bausteinDBAPPruefer.setVerarbeitungsdatum(getVerarbeitungsdatum());
					bausteinDBAPPruefer.pruefe();
				}
				pruefeMMNAndSetzeSatzImBaustein();
				if (bausteinDBNAPruefer.getSatz() != null)
				{
					bausteinDBNAPruefer.setRueckgabe(getRueckgabe());
					bausteinDBNAPruefer.setVorlaufsatz(getVorlaufsatz());
					bausteinDBNAPruefer.setVerarbeitungsdatum(getVerarbeitungsdatum());
					bausteinDBNAPruefer.pruefe();
				}
				pruefeFehler910();
			}
			catch (TotalabweisungException)
			{
				return;
			}
			catch (DatenlaengeNichtErwartetException)
			{
				getRueckgabe().addRueckgabeMeldung("DSRA910 Gesamtlänge DSRA einschließl. der angeh. Datenbausteine falsch");
			}
		}
	}
}
