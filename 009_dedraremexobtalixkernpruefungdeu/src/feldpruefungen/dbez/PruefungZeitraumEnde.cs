/*
 * Registers the checks for a period end date, held in the field given to the base class, and pairs
 * each check with a DBEZ error number. The constructor only stores the related start-date field,
 * the benefit-type field, the DSAE block and the processing date. The three override methods then
 * build checks from these. The field-level checks cover the numeric format, a valid date and a
 * limit derived from the processing date. The cross-field checks compare the end date with the
 * parsed start date and with fixed cut-offs chosen by benefit type, and the block-spanning check
 * derives an age-67 limit from the DSAE field VSNR.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
    public class PruefungZeitraumEnde : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
    {
        /// <summary>
        /// Benefit-type codes that select the 31 December 2004 cut-off and error DBEZ061. They are
        /// matched by exact string equality against the trimmed field value.
        /// </summary>
        private static global::java.util.List LEAT_NACH_2004;
        
        /// <summary>
        /// Benefit-type codes for which the block-spanning age check with DBEZ064 is built; any
        /// other code skips that check entirely.
        /// </summary>
        private static global::java.util.List LEAT_ARBEITSLOSENGELD;
        
        /// <summary>
        /// Year count passed to DateUtils.berechneNeuesDatumJahr, starting from the birth date,
        /// when the age limit is derived.
        /// </summary>
        private const int ALTER_67 = 67;
        
        /// <summary>
        /// GregorianCalendar months are zero-based, so the month value 2 in the static constructor
        /// yields 31 March 2003. This is the cut-off for benefit type 42.
        /// </summary>
        private static global::java.util.Date MRZ_2003;
        
        /// <summary>
        /// Built from month value 11, which is December, giving 31 December 2004 for the codes in
        /// LEAT_NACH_2004.
        /// </summary>
        private static global::java.util.Date ENDE_2004;
        
        /// <summary>
        /// 31 December 2013, the cut-off used when the benefit type is 50.
        /// </summary>
        private static global::java.util.Date ENDE_2013;
        
        private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZeitraumBeginn;
        
        private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLeistungsart;
        
        private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsae;
        
        /// <summary>
        /// Processing date, read twice: for the limit in the field-level checks and when the birth
        /// date is derived from VSNR.
        /// </summary>
        private global::java.util.Date verarbeitungsDatum;
        
        /// <summary>
        /// Runs once per type. Each date comes from getTime() on a calendar built from year, month
        /// and day, so it carries midnight in the default time zone.
        /// </summary>
        static PruefungZeitraumEnde() {
            // Arrays.asList returns a fixed-size list, which is enough here because the lists are
            // only queried with contains.
            PruefungZeitraumEnde.LEAT_NACH_2004 = global::java.util.Arrays.asList(new string[] {
                        "23",
                        "41"});
            PruefungZeitraumEnde.LEAT_ARBEITSLOSENGELD = global::java.util.Arrays.asList(new string[] {
                        "43",
                        "44"});
            PruefungZeitraumEnde.MRZ_2003 = new global::java.util.GregorianCalendar(2003, 2, 31).getTime();
            PruefungZeitraumEnde.ENDE_2004 = new global::java.util.GregorianCalendar(2004, 11, 31).getTime();
            PruefungZeitraumEnde.ENDE_2013 = new global::java.util.GregorianCalendar(2013, 11, 31).getTime();
        }
        
        /// <summary>
        /// Only stores references. Nothing is read or checked here, so a missing field shows up
        /// only when one of the initialise methods uses it.
        /// </summary>
        public PruefungZeitraumEnde (de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZeitraumBeginn, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLeistungsart, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsae, java.util.Date verarbeitungsDatum) 
            : base(feld) {
            this.feldZeitraumBeginn = feldZeitraumBeginn;
            this.feldLeistungsart = feldLeistungsart;
            this.bausteinDsae = bausteinDsae;
            this.verarbeitungsDatum = verarbeitungsDatum;
        }
        
        public override void initialisierePruefungen() {
            de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungNumerisch = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(this.getFeld(), true);
            // The numeric check reports DBEZ050 and the logical date check below reports DBEZ052,
            // so each failure keeps its own number.
            this.addPruefung(pruefungNumerisch, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ050));
            de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig pruefungDatumLogisch = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig(this.getFeld());
            this.addPruefung(pruefungDatumLogisch, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ052));
            // The limit is the processing date stepped by berechneNeuesDatumMonat with 1 and true.
            // The end date is checked against this limit with DBEZ058.
            global::java.util.Date grenzDatum = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumMonat(this.verarbeitungsDatum, 1, true);
            de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum pruefungVorDatum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum(this.getFeld(), grenzDatum);
            this.addPruefung(pruefungVorDatum, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ058));
        }
        
        public override void initialisiereFeldUebergreifendePruefungen() {
            // The start-date checks are added only when the start field can be checked for errors
            // DBEZ054 and DBEZ056. This keeps a bad start field from producing follow-up errors here.
            if (this.isPruefbar(global::java.util.Arrays.asList(new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[] {
                            de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ054,
                            de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ056}), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] {
                        this.feldZeitraumBeginn})) {
                // SimpleDateFormat keeps mutable parse state, so a local instance per call avoids
                // sharing one between calls.
                global::java.text.SimpleDateFormat format = new global::java.text.SimpleDateFormat("yyyyMMdd", global::java.util.Locale.GERMANY);
                // With strict parsing, an impossible date such as 20030231 throws ParseException
                // instead of rolling over into March.
                format.setLenient(false);
                global::java.util.Date zeitraumBeginn;
                try {
                    zeitraumBeginn = format.parse(this.feldZeitraumBeginn.getTrimmedValue());
                    // The end date must come after the parsed start date, or error DBEZ054 is
                    // reported.
                    de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum pruefungNachDatum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), zeitraumBeginn);
                    this.addPruefungFeldUebergreifend(pruefungNachDatum, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ054));
                } catch (global::java.text.ParseException parseException) {
                    // The warning is logged and the exception is rethrown wrapped in
                    // UngueltigeDatenException. The method then stops, so neither the DBEZ056
                    // check nor the benefit-type checks below are added.
                    global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.logger.log(global::java.util.logging.Level.WARNING, parseException.ToString());
                    string meldung = "Zeitraumbeginn ist kein Datum.";
                    throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(meldung, parseException);
                }
                // This is handed the start field itself rather than the parsed date, and reports
                // DBEZ056 when the years differ.
                de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumGleichesJahr pruefungGleichesJahr = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumGleichesJahr(this.getFeld(), this.feldZeitraumBeginn);
                this.addPruefungFeldUebergreifend(pruefungGleichesJahr, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ056));
            }
            // The fixed cut-off checks run only when the benefit type field can be checked for
            // DBEZ060, DBEZ061 and DBEZ062.
            if (this.isPruefbar(global::java.util.Arrays.asList(new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ[] {
                            de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ060,
                            de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ061,
                            de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ062}), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] {
                        this.feldLeistungsart})) {
                de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum pruefungVorDatum;
                // Ordinal, case-sensitive comparison of the trimmed value. The else-if chain adds
                // at most one cut-off check, and a code other than 42, 50 or one in LEAT_NACH_2004
                // adds none.
                if (global::System.StringComparer.Ordinal.Equals("42", feldLeistungsart.getTrimmedValue())) {
                    pruefungVorDatum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum(this.getFeld(), de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumEnde.MRZ_2003);
                    this.addPruefungFeldUebergreifend(pruefungVorDatum, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ060));
                } else 
                    if (de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumEnde.LEAT_NACH_2004.contains(feldLeistungsart.getTrimmedValue())) {
                        pruefungVorDatum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum(this.getFeld(), de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumEnde.ENDE_2004);
                        this.addPruefungFeldUebergreifend(pruefungVorDatum, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ061));
                    } else 
                        if (global::System.StringComparer.Ordinal.Equals("50", feldLeistungsart.getTrimmedValue())) {
                            pruefungVorDatum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum(this.getFeld(), de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumEnde.ENDE_2013);
                            this.addPruefungFeldUebergreifend(pruefungVorDatum, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ062));
                        }
            }
        }
        
        /// <summary>
        /// The check is registered through addPruefungBausteinUebergreifend because its limit
        /// depends on a field from another block, the DSAE.
        /// </summary>
        public override void initialisiereBausteinUebergreifendePruefungen() {
            // The age check needs both the benefit type and the DSAE field VSNR to be checkable for
            // error DBEZ064.
            if (this.isPruefbar(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ064, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] {
                            this.feldLeistungsart,
                            this.bausteinDsae.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR)})) {
                if (de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumEnde.LEAT_ARBEITSLOSENGELD.contains(feldLeistungsart.getTrimmedValue())) {
                    // The birth date is derived from the DSAE field VSNR together with the
                    // processing date. It is only read when this check applies, so other benefit
                    // types never touch that field.
                    global::java.util.Date geburtsDatum = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.getDatVsnr(bausteinDsae.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR), this.verarbeitungsDatum);
                    // The calendar built below is set to the birth date, not to this limit. The
                    // month length used for the shift is therefore that of the birth month.
                    global::java.util.Date grenzDatum = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumJahr(geburtsDatum, de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumEnde.ALTER_67, false);
                    global::java.util.GregorianCalendar kalender = new global::java.util.GregorianCalendar();
                    // Strict mode makes the calendar reject out-of-range fields when they are
                    // computed, instead of normalising them.
                    kalender.setLenient(false);
                    kalender.setTime(geburtsDatum);
                    // The limit is shifted depending on whether
                    // the birth date falls on the first day of its month.
                    int keinMonatsErster = kalender.get(global::java.util.Calendar.DAY_OF_MONTH) != 1 ? 1 : 0;
                    if (keinMonatsErster != 0) {
                        // getActualMaximum uses the birth month and year. A birth date of 10
                        // February 2000 gives 29 - 10 = 19 days, while 10 February 2001 gives 28 -
                        // 10 = 18.
                        grenzDatum = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumTag(grenzDatum, kalender.getActualMaximum(global::java.util.Calendar.DAY_OF_MONTH) - kalender.get(global::java.util.Calendar.DAY_OF_MONTH));
                    } else {
                        grenzDatum = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumMonat(grenzDatum, -1, true);
                    }
                    // The end date is checked against the adjusted limit, and a failure is
                    // reported as DBEZ064.
                    de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum pruefungVorDatum = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum(this.getFeld(), grenzDatum);
                    this.addPruefungBausteinUebergreifend(pruefungVorDatum, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEZ.DBEZ064));
                }
            }
        }
    }
}
