/*
 * Validates one fixed-width DBZU record segment of 191 characters field by field. Each broken rule
 * adds a coded message (DBZU001 to DBZU130) to the object from getRueckgabe, and checking goes on
 * after a failure. pruefe resets the storno flag and then runs the private checks in a fixed
 * order, because later checks read state left by earlier ones: the processing indicator sets
 * storno, the refund-start and protection dates are cached, and the monthly gross and daily net
 * pay are cached for the monthly net comparison. An optional SatzDSERPruefer from setSatzPruefer
 * adds cross-checks. Dates are eight-digit year-first strings and amounts are fixed-width digit
 * strings, so comparing them as text also orders them as dates and numbers.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;

namespace de.evravan.kernpruefung.aag
{
    [Implements(new[]
                {
                    "de.evravan.kernpruefung.aag.BausteinDBZUPrueferFehlerkatalog"
                })]
    public class BausteinDBZUPruefer : Pruefer, BausteinDBZUPrueferFehlerkatalog
    {
        // Returned by getLaenge and also used as the end of the reserve field read in
        // pruefeRESERVE.
        private const int BAUSTEIN_LAENGE = 191;
        // One-character codes pass the indexOf check when they occur in this string, so only "0"
        // or "1" is accepted.
        private const string GUELTIGE_KENNZEICHEN_ART_DER_ABRECHNUNG = "01";
        private const string GUELTIGE_KENNZEICHEN_VERARBEITUNG = "01";
        public const string KENNUNG = "DBZU";
        private const string KENNZEICHEN_VERARBEITUNG_STORNO = "1";
        // Year-first form of 01.01.2001; any earlier expected delivery date is rejected by
        // pruefeMUTEN.
        private const string MUTEN_VERGLEICHSDATUM = "20010101";
        // Null when the field is not all digits, which makes pruefeNETMON skip the DBZU094
        // comparison.
        private string bruttoentgeldMonatlich;
        // Null when the start is not numeric or not a valid date, so pruefeEZEITBIS skips its
        // comparisons with it.
        private string erstattungszeitraumVon;
        // Null when not all digits, which makes pruefeNETMON skip the DBZU096 comparison.
        private string nettoentgeldTaeglich;
        // Optional; when null, the checks against employment start and creation date (DBZU024,
        // DBZU028) are skipped.
        private SatzDSERPruefer satzPruefer;
        private string schutzfristBis;
        private string schutzfristVon;
        // True only when the processing indicator is "1"; pruefe clears it at the start of each
        // run, so it never carries over between records.
        private bool storno;
        // Scratch holder for the field currently being checked; every check overwrites it, so it
        // is meaningful only within one method.
        private string @string;

        // Reads positions 1-4 and reports DBZU001 if they are not exactly DBZU.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             98, 115, 114,
                             146
                         })]
        private void pruefeKEFehler001()
        {
            @string = Utility.getSubstring(getSatz(), 0, 4);
            if (!String.instancehelper_equals(KENNUNG, @string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU001 KENNUNG ungleich DBZU");
            }
        }

        // Checks the one-character processing indicator at position 5 and sets storno when it is
        // "1".
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             105, 115, 109, 144, 115,
                             176, 114, 135
                         })]
        private void pruefeKENNZV()
        {
            @string = Utility.getSubstring(getSatz(), 4, 5);
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU010 KENNZEICHEN VERARBEITUNG muss numerisch sein");
            }
            // A non-digit character fails both this check and the one above, so it yields DBZU010
            // and DBZU012 together.
            if (String.instancehelper_indexOf(GUELTIGE_KENNZEICHEN_VERARBEITUNG, @string) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU012 KENNZEICHEN VERARBEITUNG darf nur 0 oder 1 sein");
            }
            if (String.instancehelper_equals(KENNZEICHEN_VERARBEITUNG_STORNO, @string))
            {
                storno = true;
            }
        }

        // Checks the refund period start at positions 6-13 and caches it and the protection start
        // for later checks.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             69, 127, 0, 109, 103,
                             114, 129, 109, 103, 114, 129, 117, 121, 176, 117, 116,
                             144, 104, 117, 127, 1, 178
                         })]
        private void pruefeEZEITVOMUndSetzeErstattungszeitraumUndSchutzfristVon()
        {
            @string = Utility.getSubstring(getSatz(), 5, 13);
            // Reads the protection period start (positions 23-30) before the early returns below,
            // so pruefeSFRISTVOM checks the field even when this start date is faulty.
            // pruefeSFRISTVOM reads this field instead of the record, so it must run after this
            // method.
            schutzfristVon = Utility.getSubstring(getSatz(), 22, 30);
            // Always assigned before any early return, so a value cached from a previous record is
            // never used.
            erstattungszeitraumVon = @string;
            if (!Utility.bestehtNurAusDigits(@string))
            {
                // Clearing it tells pruefeEZEITBIS that the start is unusable, so DBZU034 and
                // DBZU038 are not reported for a faulty start.
                erstattungszeitraumVon = null;
                getRueckgabe().addRueckgabeMeldung("DBZU020 BEGINN DES ERSTATTUNGSZEITRAUMS muss numerisch sein");
                return;
            }

            if (!Utility.istDatumLogischRichtig(@string))
            {
                erstattungszeitraumVon = null;
                getRueckgabe().addRueckgabeMeldung("DBZU022 BEGINN DES ERSTATTUNGSZEITRAUMS muss logisch richtig sein");
                return;
            }

            // Compared as text, which matches date order because both values are eight-digit
            // year-first strings.
            if (satzPruefer != null && satzPruefer.getBeschaeftigtSeit() != null
                && String.instancehelper_compareTo(@string, satzPruefer.getBeschaeftigtSeit()) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU024 EZEIT-VOM darf nicht kleiner als BESCH-SEIT(DSER 191-198) sein");
            }

            // Uses the raw protection start even when it is malformed; pruefeSFRISTVOM reports
            // that case on its own.
            if (String.instancehelper_compareTo(@string, schutzfristVon) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU026 EZEIT-VOM darf nicht kleiner als SFRIST-VOM (23-30) sein");
            }

            // Cancellations skip this upper bound. Example: a creation date of 20240115 plus 31
            // days gives 20240215, so a start of 20240216 yields DBZU028.
            if (!storno && satzPruefer != null && satzPruefer.getDatumErstellung() != null
                && String.instancehelper_compareTo(@string, Utility.addTage(satzPruefer.getDatumErstellung(), 31)) > 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU028 EZEIT-VOM darf nicht größer als DATUM-ERSTELLUNG + 31 Tage sein");
            }
        }

        // Checks the refund period end at positions 14-21 against the cached start and the
        // protection end.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             45, 117, 109, 114, 129, 109, 114, 129, 124, 176, 117,
                             116, 176, 127, 10, 146
                         })]
        private void pruefeEZEITBISUndSetzeSchutzfristBis()
        {
            @string = Utility.getSubstring(getSatz(), 13, 21);
            // Reads the protection period end (positions 31-38) before the early returns below;
            // pruefeSFRISTBIS relies on this field being set here.
            schutzfristBis = Utility.getSubstring(getSatz(), 30, 38);
            // The early returns keep the comparisons below from running on a malformed or
            // impossible date.
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU030 ENDE DES ERSTATTUNGSZEITRAUMS muss numerisch sein");
                return;
            }

            if (!Utility.istDatumLogischRichtig(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU032 ENDE DES ERSTATTUNGSZEITRAUMS muss ein logisch richtig sein");
                return;
            }

            // Skipped when pruefeEZEITVOM cleared the start; for example, an end of 20240301 with
            // a start of 20240315 yields DBZU034.
            if (erstattungszeitraumVon != null && String.instancehelper_compareTo(@string, erstattungszeitraumVon) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU034 EZEIT-BIS darf nicht kleiner als EZEIT-VOM (6-13) sein");
            }

            if (String.instancehelper_compareTo(@string, schutzfristBis) > 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU036 EZEIT-BIS darf nicht größer als SFRIST-BIS (31-38) sein");
            }
            // The first four characters are the year, so a period from 20241201 to 20250115 yields
            // DBZU038 because 2024 differs from 2025.
            if (erstattungszeitraumVon != null && !String.instancehelper_equals(String.instancehelper_substring(@string, 0, 4), String.instancehelper_substring(erstattungszeitraumVon, 0, 4)))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU038 JJJJ von EZEIT-BIS muss gleich JJJJ von EZEIT-VOM (6-13) sein");
            }
        }

        // Checks the one-character billing type at position 22 in the same way as the processing
        // indicator.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             24, 117, 109, 144, 115,
                             146
                         })]
        private void pruefeARTAB()
        {
            @string = Utility.getSubstring(getSatz(), 21, 22);
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU040 ART DER ABRECHNUNG muss numerisch sein");
            }

            if (String.instancehelper_indexOf(GUELTIGE_KENNZEICHEN_ART_DER_ABRECHNUNG, @string) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU042 ART DER ABRECHNUNG darf nur 0 oder 1 sein");
            }
        }

        // Works on the value cached by pruefeEZEITVOM rather than on the record, so it must run
        // after that method.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             160, 129, 108, 109, 114, 129, 109,
                             146
                         })]
        private void pruefeSFRISTVOM()
        {
            // Returns after the numeric failure so that a non-numeric value is not also reported
            // as an invalid date.
            @string = schutzfristVon;
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU050 BEGINN DER SCHUTZFRIST muss numerisch sein");
                return;
            }

            if (!Utility.istDatumLogischRichtig(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU052 BEGINN DER SCHUTZFRIST muss logisch richtig sein");
            }
        }

        // Works on the value cached by pruefeEZEITBIS and also needs schutzfristVon from
        // pruefeEZEITVOM.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             160, 116, 108, 109, 144, 109, 144,
                             116, 146
                         })]
        private void pruefeSFRISTBIS()
        {
            @string = schutzfristBis;
            // Unlike pruefeSFRISTVOM, all three checks run without early return, so one bad value
            // can yield several messages.
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU060 ENDE DER SCHUTZFRIST muss numerisch sein");
            }

            if (!Utility.istDatumLogischRichtig(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU062 ENDE DER SCHUTZFRIST muss logisch richtig sein");
            }

            if (String.instancehelper_compareTo(@string, schutzfristVon) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU064 SFRIST-BIS darf nicht kleiner als SFRIST-VOM sein (23-30) sein");
            }
        }

        // Checks the monthly gross pay at positions 39-47 and caches it for pruefeNETMON.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             34, 127, 1, 109, 103, 144, 109, 146
                         })]
        private void pruefeBRUTMONUndSetzeBruttoentgeldMonatlich()
        {
            @string = Utility.getSubstring(getSatz(), 38, 47);
            // Always assigned first, so the cache reflects only the current record.
            bruttoentgeldMonatlich = @string;
            if (!Utility.bestehtNurAusDigits(@string))
            {
                bruttoentgeldMonatlich = null;
                getRueckgabe().addRueckgabeMeldung("DBZU070 HÖHE DES MONATLICHEN BRUTTOENTGELTS muss numerisch sein");
            }
            // An all-zero amount passes the digit check but is reported here as not greater than
            // zero.
            if (Utility.bestehtNurAusZero(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU072 HÖHE DES MONATLICHEN BRUTTOENTGELTS darf nur größer 0 sein");
            }
        }

        // Checks the daily net pay at positions 48-56 and caches it for pruefeNETMON, following
        // the same pattern as the gross pay.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             160, 98, 127, 1, 109, 103, 144, 109,
                             146
                         })]
        private void pruefeNETTG()
        {
            @string = Utility.getSubstring(getSatz(), 47, 56);
            nettoentgeldTaeglich = @string;
            if (!Utility.bestehtNurAusDigits(@string))
            {
                nettoentgeldTaeglich = null;
                getRueckgabe().addRueckgabeMeldung("DBZU080 KALENDERTÄGLICHES NETTOARBEITSENTGELT muss numerisch sein");
            }
            if (Utility.bestehtNurAusZero(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU082 KALENDERTÄGLICHES NETTOARBEITSENTGELT darf nur größer 0 sein");
            }
        }
        
        // Checks the monthly net pay at positions 57-65 and compares it with the two cached
        // amounts, so it must run after both setters.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             160, 80, 117, 109, 114, 129, 109, 114,
                             129, 124, 144, 124, 146
                         })]
        private void pruefeNETMON()
        {
            @string = Utility.getSubstring(getSatz(), 56, 65);
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU090 HÖHE DES MONATLICHEN NETTOARBEITSENTGELTS muss numerisch sein");
                // The early returns mean the comparisons below run only on a positive all-digit
                // amount.
                return;
            }
            if (Utility.bestehtNurAusZero(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU092 HÖHE DES MONATL.NETTOARBEITSENTGELTS darf nur größer 0 sein");
                return;
            }
            // Both are nine-digit zero-padded strings, so text order matches numeric order:
            // 000350000 against a gross of 000300000 yields DBZU094.
            if (bruttoentgeldMonatlich != null && String.instancehelper_compareTo(@string, bruttoentgeldMonatlich) > 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU094 NETMON darf nicht größer als BRUTMON (39-47) sein");
            }
            // Example: a monthly net of 000001000 with a daily net of 000002000 compares lower and
            // yields DBZU096.
            if (nettoentgeldTaeglich != null && String.instancehelper_compareTo(@string, nettoentgeldTaeglich) < 0)
            {
                getRueckgabe().addRueckgabeMeldung("DBZU096 NETMON muss größer/gleich NETTO-TÄGLICH sein");
            }
        }
        
        // Checks the maternity benefit supplement at positions 66-74; unlike pruefeNETMON, both
        // checks run without early return.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             160, 140, 117, 109, 144, 109, 146
                         })]
        private void pruefeZUMUG()
        {
            @string = Utility.getSubstring(getSatz(), 65, 74);
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU100 ZUSCHUSS ZUM MUTTERSCHAFTSGELD muss numerisch sein");
            }
            if (Utility.bestehtNurAusZero(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU102 ZUSCHUSS ZUM MUTTERSCHAFTSGELD darf nur größer 0 sein");
            }
        }

        // Checks the other employment's daily net pay at positions 75-83 for digits only; zero is
        // accepted here.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             160, 73, 117, 109, 146
                         })]
        private void pruefeNETBESCH()
        {
            @string = Utility.getSubstring(getSatz(), 74, 83);
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung(
                    "DBZU110 KALENDERTGL.NETTOARBEITSENTG.anderer Beschäftig.muss numerisch sein");
            }
        }
        
        // Checks the expected delivery date at positions 84-91; all zeros counts as the default
        // value and is accepted.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             119, 117, 109, 114, 129, 104, 122, 114,
                             129, 127, 1, 178
                         })]
        private void pruefeMUTEN()
        {
            @string = Utility.getSubstring(getSatz(), 83, 91);
            if (!Utility.bestehtNurAusDigits(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU120 MUTMASSLICHE-ENTBINDUNG muss numerisch sein");
                return;
            }

            // For cancellations only the digit check applies; the date checks below are skipped.
            if (storno)
            {
                return;
            }

            // A non-zero value must be a valid date; all zeros skips this check and returns at the
            // next step.
            if (!Utility.bestehtNurAusZero(@string) && !Utility.istDatumLogischRichtig(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU122 MUTM. ENTBINDUNGSTAG muss logisch" +
                                                   " richtig o. Grundstellung sein");
                return;
            }

            if (Utility.bestehtNurAusZero(@string))
            {
                return;
            }
            // Example: 20001231 compares below 20010101 and falls through to DBZU124, while
            // 20010101 itself returns here.
            if (String.instancehelper_compareTo(@string, MUTEN_VERGLEICHSDATUM) >= 0)
            {
                return;
            }
            getRueckgabe().addRueckgabeMeldung("DBZU124 MUTMASSLICHER ENTBINDUNGSTAG vor dem " +
                                               "01.01.2001 ist unzulässig");
        }
        
        // Requires positions 92-191 to be blank or empty, reading up to BAUSTEIN_LAENGE.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             160, 109, 120, 109, 146
                         })]
        private void pruefeRESERVE()
        {
            @string = Utility.getSubstring(getSatz(), 91, BAUSTEIN_LAENGE);
            if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
            {
                getRueckgabe().addRueckgabeMeldung("DBZU130 RESERVEFELD muss Grundstellung (Leerzeichen) sein");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
                         {
                             159, 162, 232, 78, 231,
                             50
                         })]
        public BausteinDBZUPruefer()
        {
            // Matches the reset in pruefe, so isStorno is false before any record has been
            // checked.
            storno = false;
        }

        // Lets callers outside this class see the fixed segment length.
        public override int getLaenge()
        {
            return BAUSTEIN_LAENGE;
        }

        // Valid only after pruefe has run on the current record, since the flag is set by
        // pruefeKENNZV.
        public virtual bool isStorno()
        {
            return storno;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("de.evravan.kernpruefung.DatenlaengeNichtErwartetException")]
        [LineNumberTable(new byte[]
                         {
                             5, 135, 102, 102, 102, 102, 102,
                             102, 102, 102, 102, 102, 102, 102, 102, 104
                         })]
        public override void pruefe()
        {
            // Cleared first because pruefeKENNZV only ever sets the flag to true and never back to
            // false.
            storno = false;
            // Order matters: KENNZV sets storno before EZEITVOM and MUTEN use it, the two EZEIT
            // methods cache the dates that the SFRIST checks read, and BRUTMON and NETTG run
            // before NETMON.
            pruefeKEFehler001();
            pruefeKENNZV();
            pruefeEZEITVOMUndSetzeErstattungszeitraumUndSchutzfristVon();
            pruefeEZEITBISUndSetzeSchutzfristBis();
            pruefeARTAB();
            pruefeSFRISTVOM();
            pruefeSFRISTBIS();
            pruefeBRUTMONUndSetzeBruttoentgeldMonatlich();
            pruefeNETTG();
            pruefeNETMON();
            pruefeZUMUG();
            pruefeNETBESCH();
            pruefeMUTEN();
            pruefeRESERVE();
        }

        // Set this before pruefe so that DBZU024 and DBZU028 can be checked; passing null turns
        // those checks off.
        public virtual void setSatzPruefer(SatzDSERPruefer satzPruefer)
        {
            this.satzPruefer = satzPruefer;
        }
    }
}
