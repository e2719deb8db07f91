/*
 * Validates the DBME seasonal-worker marker field against its allowed values and registers further
 * checks on it that depend on the period start date and on fields from the DBME and DSME blocks.
 * The constructor stores the related fields and takes two of them from the DSME block only when a
 * block is passed. The three initialisiere methods do not run checks themselves. They register
 * them with the base class: a list check on the value alone, a cross-field check for periods
 * starting before 2018, and a cross-block decision tree for periods starting after 31 December
 * 2017.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
    using java.text;
    using java.util;

    public class PruefungKennzeichenSaisonarbeitnehmer : AbstractFeldPruefung<FeldNameDBME, FehlerNummerDBME>
    {
        /// <summary>
        /// zulässige Werte für das Feld KZ_SAISONARBEITNEHMER
        /// </summary>
        private static java.util.List ZULAESSIGE_WERTE;
        /// <summary>
        /// Values of the DSME field held in feldDSMEGd that lead into the bej/bek branch; any other
        /// value leads to the bei check instead.
        /// </summary>
        private static java.util.List GD;
        /// <summary>
        /// Accepted first characters of the DBME field held in feldDBMEBygr; for example, "2..."
        /// matches and "5..." falls through to the bek check.
        /// </summary>
        private static java.util.List BYGR_KV;
        private static java.util.List STORNO;
        private static java.util.List PERSGR_STELLE1;
        /// <summary>
        /// Startindex
        /// </summary>
        private const int INDEX_START = 0;
        /// <summary>
        /// Passed as the length argument of C#'s Substring, so Substring(INDEX_START, INDEX_ENDE)
        /// is Substring(0, 1), the first character.
        /// </summary>
        private const int INDEX_ENDE = 1;
        /// <summary>
        /// Datum des ERSTEN Tages seit ungültiges Für den Meldegrund GD in DSME
        /// </summary>
        private static java.util.Date DAT_192_BEGINN_2018;
        /// <summary>
        /// Datum des LETZTEN Tages seit ungültigen Für den Meldegrund GD in DSME
        /// </summary>
        private static java.util.Date DAT_192_ENDE_2017;

        /// <summary>
        /// Both DSME fields stay null when the constructor gets no DSME block; they are only read
        /// after the isPruefbar condition earlier in the same &amp;&amp; chain.
        /// </summary>
        [NonSerialized]
        private Feld<FeldNameDSME> feldDSMEPersgr;
        [NonSerialized]
        private Feld<FeldNameDSME> feldDSMEGd;
        [NonSerialized]
        private Feld<FeldNameDBME> feldDBMEZrbg;
        [NonSerialized]
        private Feld<FeldNameDBME> feldDBMEKennzSt;
        [NonSerialized]
        private Feld<FeldNameDBME> feldDBMEBygr;

        static PruefungKennzeichenSaisonarbeitnehmer()
        {
            ZULAESSIGE_WERTE = Arrays.asList("N", "J");
            GD = Arrays.asList("10", "40");
            BYGR_KV = Arrays.asList("1", "2", "3");
            STORNO = Arrays.asList("N");
            PERSGR_STELLE1 = Arrays.asList("1");
            // GregorianCalendar months are zero-based, so month 0 is January (1 Jan 2018) and
            // month 11 is December (31 Dec 2017).
            DAT_192_BEGINN_2018 = new GregorianCalendar(2018, 0, 1).getTime();
            DAT_192_ENDE_2017 = new GregorianCalendar(2017, 11, 31).getTime();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> the feld </param>
        /// <param name="feldZrbg"> DBME-Feld ZRBG (kann null sein) </param>
        /// <param name="feldKennzSt"> DBME-Feld KENNZSTORNO (kann null sein) </param>
        /// <param name="feldBygr"> DBME-Feld BYGRENZE (kann null sein) </param>
        /// <param name="bausteinDSME"> DSME-Baustein (kann null sein) </param>
        public PruefungKennzeichenSaisonarbeitnehmer(Feld<FeldNameDBME> feld, Feld<FeldNameDBME> feldZrbg
            , Feld<FeldNameDBME> feldKennzSt, Feld<FeldNameDBME> feldBygr, Baustein<FeldNameDSME> bausteinDSME) 
            : base(feld)
        {
            if (bausteinDSME != null)
            {
                feldDSMEPersgr = bausteinDSME.getFeld(FeldNameDSME.bnf);
                feldDSMEGd = bausteinDSME.getFeld(FeldNameDSME.bng);
            }
            feldDBMEZrbg = feldZrbg;
            feldDBMEKennzSt = feldKennzSt;
            feldDBMEBygr = feldBygr;
        }

        public override void initialisierePruefungen()
        {
            // An empty value skips the list check entirely, so a blank marker never raises beg.
            if (getFeld().getTrimmedValue().Length > 0)
            {
                PruefungInList pruefungFehlerNummerList = new PruefungInList(ZULAESSIGE_WERTE, getFeld());
                addPruefung(pruefungFehlerNummerList, new Fehler(FehlerNummerDBME.beg));
            }
        }

        public override void initialisiereFeldUebergreifendePruefungen()
        {
            java.util.Date datZeitraumBeginn = null;
            java.text.SimpleDateFormat dateFormat = new java.text.SimpleDateFormat("yyyyMMdd", java.util.Locale.GERMANY);
            // The yyyyMMdd format is built anew on each call and only used for this validity test.
            bool istLogischKorrektesDatumZeitraumBeginn = DateUtils.isLogischKorrektesDatum(feldDBMEZrbg, dateFormat);
            if (istLogischKorrektesDatumZeitraumBeginn)
            {
                datZeitraumBeginn = DateUtils.parseDate(feldDBMEZrbg);
            }
            // datZeitraumBeginn is still null when the date is invalid; the && order ensures
            // before() is only reached after the validity flag is true.
            if (isPruefbar(FehlerNummerDBME.beh, feldDBMEZrbg) && istLogischKorrektesDatumZeitraumBeginn 
                && datZeitraumBeginn.before(DAT_192_BEGINN_2018))
            {
                // A length check with INDEX_START (0) is registered for error beh when the period
                // began before 1 Jan 2018.
                PruefungLaenge pruefungLaenge = new PruefungLaenge(INDEX_START, getFeld());
                addPruefungFeldUebergreifend(pruefungLaenge, new Fehler(FehlerNummerDBME.beh));
            }
        }

        public override void initialisiereBausteinUebergreifendePruefungen()
        {
            java.util.Date datZeitraumBeginn = null;
            java.text.SimpleDateFormat dateFormat = new java.text.SimpleDateFormat("yyyyMMdd", java.util.Locale.GERMANY);
            bool istLogischKorrektesDatumZeitraumBeginn = DateUtils.isLogischKorrektesDatum(feldDBMEZrbg, dateFormat);
            if (istLogischKorrektesDatumZeitraumBeginn)
            {
                datZeitraumBeginn = DateUtils.parseDate(feldDBMEZrbg);
            }
            // Mirror of the cross-field gate: this tree applies only to starts after 31 Dec 2017,
            // so together the two methods split at the year boundary.
            if (isPruefbar(Arrays.asList(FehlerNummerDBME.bei, FehlerNummerDBME.bej, FehlerNummerDBME.bek), feldDSMEGd, feldDBMEZrbg) 
                && istLogischKorrektesDatumZeitraumBeginn && datZeitraumBeginn.after(DAT_192_ENDE_2017))
            {
                // Example: a GD value of "40" enters this branch, while "50" goes to the else
                // branch and gets the bei length check.
                if (GD.contains(feldDSMEGd.getTrimmedValue()))
                {
                    // When the Bygr field is empty, nothing is registered. The Length > 0 test
                    // also keeps Substring(0, 1) from throwing on an empty string.
                    if (isPruefbar(Arrays.asList(FehlerNummerDBME.bej, FehlerNummerDBME.bek), feldDBMEBygr) 
                        && feldDBMEBygr.getTrimmedValue().Length > 0)
                    {
                        if (BYGR_KV.contains(feldDBMEBygr.getTrimmedValue().Substring(INDEX_START, INDEX_ENDE)))
                        {
                            // Only a Storno value of "N" together with a Persgr whose first
                            // character is "1" (for example "109") triggers the bej non-empty
                            // check. Here, too, Length > 0 guards the Substring call.
                            if (isPruefbar(FehlerNummerDBME.bej, feldDBMEKennzSt, feldDSMEPersgr) 
                                && STORNO.contains(feldDBMEKennzSt.getTrimmedValue()) && feldDSMEPersgr.getTrimmedValue().Length > 0 
                                && PERSGR_STELLE1.contains(feldDSMEPersgr.getTrimmedValue().Substring(INDEX_START, INDEX_ENDE)))
                            {
                                PruefungNichtLeer pruefungFehlerNummer = new PruefungNichtLeer(getFeld());
                                addPruefungBausteinUebergreifend(pruefungFehlerNummer, new Fehler(FehlerNummerDBME.bej));
                            }
                        }
                        else
                        {
                            // A Bygr whose first character is not 1, 2 or 3 gets the zero-length
                            // check for bek, whatever the Storno and Persgr values are.
                            PruefungLaenge pruefungLaenge = new PruefungLaenge(INDEX_START, getFeld());
                            addPruefungBausteinUebergreifend(pruefungLaenge, new Fehler(FehlerNummerDBME.bek));
                        }
                    }
                }
                else
                {
                    PruefungLaenge pruefungLaenge = new PruefungLaenge(INDEX_START, getFeld());
                    addPruefungBausteinUebergreifend(pruefungLaenge, new Fehler(FehlerNummerDBME.bei));
                }
            }
        }
    }
}
