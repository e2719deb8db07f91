/*
 * Validates one 180-character fixed-width DBBT block taken from getSatz(), slicing each field by
 * start and end offset and appending a coded message to getRueckgabe() for every rule it breaks,
 * without stopping at the first error. pruefe runs the field checks in a fixed order because some
 * checks leave state for later ones: the processing flag sets storno, which relaxes several later
 * checks; the begin date is kept for the end-date checks; and the employer shares are kept for the
 * SVAE check. An optional SatzDSERPruefer supplies the employment-start and creation dates for
 * cross-record date checks.
 */
using System;

namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Offsets chain without gaps from 0 to BAUSTEIN_LAENGE, so the end of one field is the start
	/// of the next.
	/// </summary>
	public class BausteinDBBTPruefer:Pruefer, BausteinDBBTPrueferFehlerkatalog
	{
        private const int BAUSTEIN_LAENGE = 180;
        /// <summary>
        /// The GUELTIGE_* strings are lists of allowed single characters, tested with IndexOf, so a
        /// one-digit field passes if it appears anywhere in the string.
        /// </summary>
        private const string GUELTIGE_KENNZEICHEN_ART_BESCHAEFTIGUNGSVERHAELTNIS = "0123";
        private const string GUELTIGE_KENNZEICHEN_ART_DER_ABRECHNUNG = "01";
        private const string GUELTIGE_KENNZEICHEN_VERARBEITUNG = "01";
        /// <summary>
        /// The ESATZ field must match this five-character value exactly; no other value is
        /// accepted.
        /// </summary>
        private const string GUELTIGER_WERT_ERSTATTUNGSSATZ = "10000";
        public const string KENNUNG = "DBBT";
        private const string KENNZEICHEN_VERARBEITUNG_STORNO = "1";
        /// <summary>
        /// yyyyMMdd digit strings of equal length sort in date order, so an ordinal string
        /// comparison with this value acts as a date comparison.
        /// </summary>
        private const string MUTEN_VERGLEICHSDATUM = "20010101";
        /// <summary>
        /// Holds the begin date only while it is numeric and a valid date; otherwise it is null,
        /// and pruefeEZEITBIS then skips its range and year checks.
        /// </summary>
        private string erstattungszeitraumVon;
        private string fortgezahlteArbeitgeberanteile;
        /// <summary>
        /// May be null; the DBBT024 and DBBT026 checks then do not run.
        /// </summary>
        private SatzDSERPruefer satzPruefer;
        /// <summary>
        /// Reset at the start of every pruefe call and set only when the processing flag is "1".
        /// </summary>
        private bool storno;
        /// <summary>
        /// Shared scratch slot; each check overwrites it with its own field before testing it.
        /// </summary>
        private string Zstring;

        private void  pruefeKEFehler001()
        {
            Zstring = Utility.getSubstring(getSatz(), 0, 4);
            if (!KENNUNG.Equals(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT001 KENNUNG ungleich DBBT");
            }
        }
		
        private void  pruefeKENNZVUndSetzeStorno()
        {
            Zstring = Utility.getSubstring(getSatz(), 4, 5);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT010 KENNZEICHEN VERARBEITUNG muss numerisch sein");
            }
            // This runs even when the numeric check failed, so a letter in this position yields
            // both DBBT010 and DBBT012.
            if (GUELTIGE_KENNZEICHEN_VERARBEITUNG.IndexOf(Zstring, StringComparison.Ordinal) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBBT012 KENNZEICHEN VERARBEITUNG muss 0 oder 1 sein");
            }
            if (KENNZEICHEN_VERARBEITUNG_STORNO.Equals(Zstring))
            {
                storno = true;
            }
        }
		
        private void  pruefeEZEITVOMUndSetzeErstattungszeitraumVonMitStornobezug()
        {
            string von = Utility.getSubstring(getSatz(), 5, 13);
            // Stored before validation and cleared again in either failure branch below.
            erstattungszeitraumVon = von;
            Zstring = von;
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                erstattungszeitraumVon = null;
                getRueckgabe().addRueckgabeMeldung("DBBT020 BEGINN DES ERSTATTUNGSZEITRAUMS muss numerisch sein");

            }
            else if (!Utility.istDatumLogischRichtig(Zstring))
            {
                erstattungszeitraumVon = null;
                getRueckgabe().addRueckgabeMeldung("DBBT022 BEGINN DES ERSTATTUNGSZEITRAUMS muss logisch richtig sein");
            }
            else
            {
                if (satzPruefer != null && satzPruefer.getBeschaeftigtSeit() != null)
                {
                    if (string.CompareOrdinal(Zstring, satzPruefer.getBeschaeftigtSeit()) < 0)
                    {
                        getRueckgabe().addRueckgabeMeldung("DBBT024 EZEIT-VOM darf nicht kleiner als BESCH-SEIT(DSER 191-198)sein");
                    }
                }
                // Storno records skip the upper bound, so a cancelled entry may refer to a period
                // begun long before the creation date.
                if (!storno && satzPruefer != null && satzPruefer.getDatumErstellung() != null)
                {
                    if (string.CompareOrdinal(Zstring, Utility.addTage(satzPruefer.getDatumErstellung(), 31)) > 0)
                    {
                        getRueckgabe().addRueckgabeMeldung("DBBT026 EZEIT-VOM darf nicht größer als DATUM-ERSTELLUNG + 31 Tage sein");
                    }
                }
            }
        }
		
        private void  pruefeEZEITBIS()
        {
            Zstring = Utility.getSubstring(getSatz(), 13, 21);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT030 ENDE DES ERSTATTUNGSZEITRAUMS muss numerisch sein");
            }
            else if (!Utility.istDatumLogischRichtig(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT032 ENDE DES ERSTATTUNGSZEITRAUMS muss logisch richtig sein");
            }
            else
            {
                // Both dates are valid eight-digit strings at this point, so the ordinal
                // comparison orders them by date.
                if (erstattungszeitraumVon != null && string.CompareOrdinal(Zstring, erstattungszeitraumVon) < 0)
                {
                    getRueckgabe().addRueckgabeMeldung("DBBT034 EZEIT-BIS darf nicht kleiner als EZEIT-VOM (6-13) sein");
                }
                // Comparing the first four characters, the year, keeps the whole refund period
                // inside one calendar year.
                if (erstattungszeitraumVon != null && !Zstring.Substring(0, 4).Equals(erstattungszeitraumVon.Substring(0, 4)))
                {
                    getRueckgabe().addRueckgabeMeldung("DBBT036 JJJJ von EZEIT-BIS muss gleich JJJJ von EZEIT-VOM (6-13) sein");
                }
            }
        }
		
        private void  pruefeARTAB()
        {
            Zstring = Utility.getSubstring(getSatz(), 21, 22);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT040 ART DER ABRECHNUNG muss numerisch sein");
            }
            // As with the processing flag, a non-numeric value here is reported twice.
            if (GUELTIGE_KENNZEICHEN_ART_DER_ABRECHNUNG.IndexOf(Zstring, StringComparison.Ordinal) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBBT042 ART DER ABRECHNUNG darf nur 0 oder 1 sein");
            }
        }
		
        private void  pruefeRESERVE1MitStornobezug()
        {
            Zstring = Utility.getSubstring(getSatz(), 22, 30);
            // Goes through the virtual isStorno rather than the field, so a subclass override
            // changes this check.
            if (!isStorno())
            {
                if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(Zstring))
                {
                    getRueckgabe().addRueckgabeMeldung("DBBT056 Reservefeld muss leer sein");
                }
            }
        }
		
        private void  pruefeFBRUTAU()
        {
            Zstring = Utility.getSubstring(getSatz(), 30, 39);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT060 FORTGEZAHLTES BRUTTOARBEITSENTGELT muss numerisch sein");
            }
            // A field of nine zeros passes the numeric check but fails here with DBBT062.
            if (Utility.bestehtNurAusZero(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT062 FORTGEZAHLTES BRUTTOARBEITSENTGELT muss größer 0 sein");
            }
        }
		
        private void  pruefeFAGANTUndSetzeFortgezahlteArbeitgeberanteile()
        {
            string abt = Utility.getSubstring(getSatz(), 39, 48);
            // Kept even when non-numeric, so pruefeSVAEMitStornobezug always compares against the
            // raw field text.
            fortgezahlteArbeitgeberanteile = abt;
            Zstring = abt;
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT070 FORTGEZAHLTE ARBEITGEBERANTEILE muss numerisch sein");
            }
        }
		
        private void  pruefeESATZ()
        {
            Zstring = Utility.getSubstring(getSatz(), 48, 53);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT080 ERSTATTUNGSSATZ darf nur numerisch sein");
            }
            if (!GUELTIGER_WERT_ERSTATTUNGSSATZ.Equals(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT082 ERSTATTUNGSSATZ darf nur 10000 sein");
            }
        }
		
        private void  pruefeEBU()
        {
            Zstring = Utility.getSubstring(getSatz(), 53, 62);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT090 ERSTATTUNGSBETRAG muss numerisch sein");
            }
            if (Utility.bestehtNurAusZero(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT092 ERSTATTUNGSBETRAG darf nur größer 0 sein");
            }
        }
		
        private void  pruefeARTBV()
        {
            Zstring = Utility.getSubstring(getSatz(), 62, 63);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT100 ART DES BESCHÄFTIGUNGSVERBOTES darf nur numerisch sein");
            }
            if (GUELTIGE_KENNZEICHEN_ART_BESCHAEFTIGUNGSVERHAELTNIS.IndexOf(Zstring, StringComparison.Ordinal) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBBT102 ART DES BESCHÄFTIGUNGSVERBOTES darf nur 0, 1, 2 oder 3 sein");
            }
        }
		
        private void  pruefeMUTENMitStornobezug()
        {
            Zstring = Utility.getSubstring(getSatz(), 63, 71);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT110 Mutmaßlicher Entbindungstag muss numerisch sein");
            }
            else
            {
                // For storno records only the numeric check applies; the date rules below are
                // skipped.
                if (!storno)
                {
                    // All zeros is accepted as the default value; any other value must be a valid
                    // date.
                    if (!Utility.bestehtNurAusZero(Zstring) && !Utility.istDatumLogischRichtig(Zstring))
                    {
                        getRueckgabe().addRueckgabeMeldung("DBBT112 MUTM. ENTBINDUNGSTAG muss logisch richtig o. Grundstellung sein");
                    }
                    else
                    {
                        // Reached for zeros or a valid date; zeros are excluded again so only real
                        // dates are compared with the minimum date.
                        if (!Utility.bestehtNurAusZero(Zstring) && string.CompareOrdinal(Zstring, MUTEN_VERGLEICHSDATUM) < 0)
                        {
                            getRueckgabe().addRueckgabeMeldung("DBBT114 MUTMASSLICHER ENTBINDUNGSTAG vor dem 01.01.2001 ist unzulässig");
                        }
                    }
                }
            }
        }
		
        private void  pruefeEZB()
        {
            Zstring = Utility.getSubstring(getSatz(), 71, 80);
            if (!Utility.bestehtNurAusDigits(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT120 ERSTATTUNGSFAEHIGE ARBEITGEBERZUWENDUNGEN muss numerisch sein");
            }
        }
		
        private void  pruefeSVAEMitStornobezug()
        {
            Zstring = Utility.getSubstring(getSatz(), 80, 89);
            // For storno records this field is not checked at all, not even for digits.
            if (!storno)
            {
                if (!Utility.bestehtNurAusDigits(Zstring))
                {
                    getRueckgabe().addRueckgabeMeldung("DBBT140 Zulässig sind nur numerische Zeichen");
                }
                // Only non-null if pruefeFAGANTUndSetzeFortgezahlteArbeitgeberanteile has already
                // run, which the order in pruefe ensures.
                if (fortgezahlteArbeitgeberanteile != null)
                {
                    if (!Utility.bestehtNurAusZero(fortgezahlteArbeitgeberanteile))
                    {
                        // Example: if FAGANT is 000001500 and SVAE is 000000000, DBBT142 is added;
                        // if FAGANT is all zeros, SVAE may be zero.
                        if (Utility.bestehtNurAusZero(Zstring))
                        {
                            getRueckgabe().addRueckgabeMeldung("DBBT142 Wenn Feld FAGANT > 0,00 EUR ist muss Feld SVAE > 0,00 EUR");
                        }
                    }
                }
            }
        }
		
        private void  pruefeRESERVE2()
        {
            // Covers the remaining 91 characters up to the block length.
            Zstring = Utility.getSubstring(getSatz(), 89, BAUSTEIN_LAENGE);
            if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(Zstring))
            {
                getRueckgabe().addRueckgabeMeldung("DBBT130 RESERVEFELD muss Grundstellung (Leerzeichen) sein");
            }
        }
		
		public virtual bool isStorno()
		{
            return storno;
		}

        /// <summary>
        /// pruefe resets storno again, so the value set here only matters for an isStorno call made
        /// before the first check.
        /// </summary>
        public BausteinDBBTPruefer()
        {
            storno = false;
        }
		
		public override int getLaenge()
        {
            return BAUSTEIN_LAENGE;
        }
		
        /// <summary>
        /// The order matters: KENNZV must precede the checks that read storno, EZEITVOM must
        /// precede EZEITBIS, and FAGANT must precede SVAE. Otherwise they would read values left
        /// over from the previous record.
        /// </summary>
        public override void  pruefe()
        {
            storno = false;
            pruefeKEFehler001();
            pruefeKENNZVUndSetzeStorno();
            pruefeEZEITVOMUndSetzeErstattungszeitraumVonMitStornobezug();
            pruefeEZEITBIS();
            pruefeARTAB();
            pruefeRESERVE1MitStornobezug();
            pruefeFBRUTAU();
            pruefeFAGANTUndSetzeFortgezahlteArbeitgeberanteile();
            pruefeESATZ();
            pruefeEBU();
            pruefeARTBV();
            pruefeMUTENMitStornobezug();
            pruefeEZB();
            pruefeSVAEMitStornobezug();
            pruefeRESERVE2();
        }
		
		/// <summary>
		/// Should be set before pruefe for the cross-record date checks to run; passing null turns
		/// them off.
		/// </summary>
		public virtual void  setSatzPruefer(SatzDSERPruefer satzPruefer)
        {
            this.satzPruefer = satzPruefer;
        }
	}
}
