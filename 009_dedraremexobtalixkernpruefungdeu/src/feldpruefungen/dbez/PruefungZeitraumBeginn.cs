/*
 * Validates the begin date of a period in three stages, each of which only registers checks paired
 * with an error number through the base class rather than evaluating anything itself. The field
 * stage requires a numeric, logically valid date. The field-spanning stage adds a lower cutoff
 * date chosen from the Abgabegrund or the Leistungsart of the same record. The block-spanning
 * stage uses the DSAE block to restrict cancellation flags and to enforce a minimum age derived
 * from the VSNR field. All cutoff dates and code lists are static and shared by every instance.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
    using System;
    
    
    /// <summary>
    ///Pruefung des Beginns des Zeitraums.
    ///
    ///In Abhängigkeit von der Leistungsart muß das Mindestalter erreicht sein
    ///bzw. der Beginn nach einem Stichtag liegen.
    ///</summary>
    public class PruefungZeitraumBeginn : basis.feldpruefung.AbstractFeldPruefung
    {
        /// <summary>
        /// GregorianCalendar months count from zero, so (1996, 4, 1) is 1 May 1996 and (2005, 0, 1)
        /// is 1 January 2005; getTime turns each into the Date used as the lower bound of a
        /// PruefungDatumNachDatum.
        /// </summary>
        static PruefungZeitraumBeginn()
        {
            MAI_1996 = new java.util.GregorianCalendar(1996, 4, 1).getTime();
            ANFANG_1998 = new java.util.GregorianCalendar(1998, 0, 1).getTime();
            ANFANG_2003 = new java.util.GregorianCalendar(2003, 0, 1).getTime();
            ANFANG_2005 = new java.util.GregorianCalendar(2005, 0, 1).getTime();
            ANFANG_2007 = new java.util.GregorianCalendar(2007, 0, 1).getTime();
            ANFANG_2009 = new java.util.GregorianCalendar(2009, 0, 1).getTime();
            ANFANG_2015 = new java.util.GregorianCalendar(2015, 0, 1).getTime();
            MAI_2010 = new java.util.GregorianCalendar(2010, 4, 1).getTime();
            // Values the DSAE field VSTR must take when the cancellation flag is N and the begin
            // lies after 2004.
            VSTR_KEINE_STORNIERUNG = java.util.Arrays.asList(new string[] { "0A", "0C" });
            LEAT_NACH_1996 = java.util.Arrays.asList(new string[] { "27", "28" });
            // LEAT_AB_15_JAHRE and LEAT_NACH_2005 hold the same two codes, 43 and 44, but feed
            // different stages: this one the minimum-age check, the other the 2005 cutoff, so
            // editing one list leaves the other check unchanged.
            LEAT_AB_15_JAHRE = java.util.Arrays.asList(new string[] { "43", "44" });
            LEAT_NACH_1998 = java.util.Arrays.asList(new string[] { "30", "31", "32", "33", "42" });
            LEAT_NACH_2005 = java.util.Arrays.asList(new string[] { "43", "44" });
        }

        
        private static readonly java.util.Date MAI_1996;
        
        private static readonly java.util.Date ANFANG_1998;
        
        private static readonly java.util.Date ANFANG_2003;
        
        private static readonly java.util.Date ANFANG_2005;
        
        private static readonly java.util.Date ANFANG_2007;
        
        private static readonly java.util.Date ANFANG_2009;
        
        private static readonly java.util.Date ANFANG_2015;
        
        private static readonly java.util.Date MAI_2010;
        
        private static readonly java.util.List VSTR_KEINE_STORNIERUNG;
        
        /// <summary>
        ///Liste der Leistungsarten, die erst nach
        ///einem bestimmtem Jahr der Abgabe beauftragt werden dürfen.
        ///</summary>
        private static readonly java.util.List LEAT_NACH_1996;
        
        private static readonly java.util.List LEAT_AB_15_JAHRE;
        
        private static readonly java.util.List LEAT_NACH_1998;
        
        private static readonly java.util.List LEAT_NACH_2005;
        
        private readonly basis.model.Feld feldAbgabegrund;
        
        private readonly basis.model.Feld feldKennzSt;
        
        private readonly basis.model.Feld feldLeistungsart;
        
        private readonly basis.model.Baustein bausteinDsae;
        
        private readonly java.util.Date verarbeitungsDatum;
        
        public PruefungZeitraumBeginn(basis.model.Feld feld, basis.model.Feld feldAbgabegrund, basis.model.Feld feldKennzSt, basis.model.Feld feldLeistungsart, basis.model.Baustein bausteinDsae, java.util.Date verarbeitungsDatum) : 
                base(feld)
        {
            // The constructor only stores the related fields, the DSAE block and the processing
            // date; they are read later by the two cross-checking initialisation methods.
            this.feldAbgabegrund = feldAbgabegrund;
            this.feldKennzSt = feldKennzSt;
            this.feldLeistungsart = feldLeistungsart;
            this.bausteinDsae = bausteinDsae;
            this.verarbeitungsDatum = verarbeitungsDatum;
        }

        
        public override void initialisierePruefungen()
        {
            // Numeric format is registered before the logical date check, and both report
            // begin-specific error numbers so the record shows which rule failed.
            basis.pruefungen.PruefungNumerisch pruefungNumerisch = new basis.pruefungen.PruefungNumerisch(this.getFeld(), true);
            this.addPruefung(pruefungNumerisch, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_NICHT_NUMERISCH));
            basis.pruefungen.PruefungDatumLogischRichtig pruefungDatum = new basis.pruefungen.PruefungDatumLogischRichtig(this.getFeld());
            this.addPruefung(pruefungDatum, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_DATUM_UNGUELTIG));
        }

        public override void initialisiereFeldUebergreifendePruefungen()
        {
            basis.pruefungen.PruefungDatumNachDatum pruefung;
            // The 2007 cutoff applies only when the trimmed Abgabegrund is exactly "04", and only
            // if isPruefbar returns true for BEGINN_VOR_2007 with that field.
            if (this.isPruefbar(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2007, new basis.model.Feld[] {
                        this.feldAbgabegrund}) && "04".Equals(this.feldAbgabegrund.getTrimmedValue()))
            {
                pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), ANFANG_2007);
                this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2007));
            }

            // One isPruefbar gate guards the whole Leistungsart chain below. The code sets in the
            // branches do not overlap, so at most one cutoff check is added and the branch order
            // does not change the result; a code matching no branch, such as "99", gets no cutoff
            // check here.
            if (this.isPruefbar(java.util.Arrays.asList(new model.fehler.FehlerNummerDBEZ[] {
                                model.fehler.FehlerNummerDBEZ.BEGINN_VOR_MAI_1996,
                                model.fehler.FehlerNummerDBEZ.BEGINN_VOR_1998,
                                model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2005,
                                model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2003,
                                model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2009,
                                model.fehler.FehlerNummerDBEZ.BEGINN_VOR_MAI_2010}), new basis.model.Feld[] {
                        this.feldLeistungsart}))
            {
                if (LEAT_NACH_1996.contains(this.feldLeistungsart.getTrimmedValue()))
                {
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), MAI_1996);
                    this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_MAI_1996));
                }
                else if (LEAT_NACH_1998.contains(this.feldLeistungsart.getTrimmedValue()))
                {
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), ANFANG_1998);
                    this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_1998));
                }
                else if (LEAT_NACH_2005.contains(this.feldLeistungsart.getTrimmedValue()))
                {
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), ANFANG_2005);
                    this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2005));
                }
                else if ("50".Equals(this.feldLeistungsart.getTrimmedValue()))
                {
                    // Code "50" gets the 2003 cutoff here and also the 50-year minimum age in the
                    // block-spanning stage, so one begin date can fail both rules.
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), ANFANG_2003);
                    this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2003));
                }
                else if ("12".Equals(this.feldLeistungsart.getTrimmedValue()) || "13".Equals(this.feldLeistungsart.getTrimmedValue()))
                {
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), ANFANG_2015);
                    this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2015));
                }
                else if ("46".Equals(this.feldLeistungsart.getTrimmedValue()))
                {
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), ANFANG_2009);
                    this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_2009));
                }
                else if ("45".Equals(this.feldLeistungsart.getTrimmedValue()))
                {
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), MAI_2010);
                    this.addPruefungFeldUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.BEGINN_VOR_MAI_2010));
                }
            }
        }

        public override void initialisiereBausteinUebergreifendePruefungen()
        {
            // CompareOrdinal on eight-digit yyyyMMdd strings follows date order, so "20050101"
            // compares greater than "20041231" and enters the branch, while "20041231" itself does
            // not. Any other value of the cancellation flag skips the VSTR restriction entirely.
            if ("N".Equals(this.feldKennzSt.getTrimmedValue()) && string.CompareOrdinal(this.getFeld().getTrimmedValue(), "20041231") > 0)
            {
                // VSTR is read from the DSAE block, not from this record, which is why this rule
                // belongs to the block-spanning stage.
                basis.model.Feld feldVstr = this.bausteinDsae.getFeld(model.feld.FeldNameDSAE.VSTR);
                if (this.isPruefbar(model.fehler.FehlerNummerDBEZ.STORNIERUNG_NICHT_ZULAESSIG, new basis.model.Feld[] {
                            this.feldKennzSt,
                            feldVstr}))
                {
                    // The check fails with STORNIERUNG_NICHT_ZULAESSIG when VSTR holds anything
                    // other than 0A or 0C.
                    basis.pruefungen.PruefungInList pruefungInList = new basis.pruefungen.PruefungInList(VSTR_KEINE_STORNIERUNG, feldVstr);
                    this.addPruefungBausteinUebergreifend(pruefungInList, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.STORNIERUNG_NICHT_ZULAESSIG));
                }
            }

            // Both minimum-age error numbers share one gate that also covers the VSNR field of the
            // DSAE block and the Leistungsart.
            if (this.isPruefbar(java.util.Arrays.asList(new model.fehler.FehlerNummerDBEZ[] {
                                model.fehler.FehlerNummerDBEZ.MINDESTALTER_15_NICHT_ERREICHT,
                                model.fehler.FehlerNummerDBEZ.MINDESTALTER_50_NICHT_ERREICHT}), new basis.model.Feld[] {
                        this.bausteinDsae.getFeld(model.feld.FeldNameDSAE.VSNR),
                        this.feldLeistungsart}))
            {
                // The reference date is derived from the VSNR field together with the processing
                // date, then moved by a number of years with berechneNeuesDatumJahr to give the
                // earliest allowed begin.
                java.util.Date datumVsnr = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.getDatVsnr(this.bausteinDsae.getFeld(model.feld.FeldNameDSAE.VSNR), this.verarbeitungsDatum);
                java.util.Date mindestDatum;
                basis.pruefungen.PruefungDatumNachDatum pruefung;
                // Codes 43 and 44 use 15 years and code 50 uses 50 years; any other Leistungsart
                // gets no minimum-age check, even though the reference date has already been
                // computed.
                if (LEAT_AB_15_JAHRE.contains(this.feldLeistungsart.getTrimmedValue()))
                {
                    mindestDatum = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumJahr(datumVsnr, 15, false);
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), mindestDatum);
                    this.addPruefungBausteinUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.MINDESTALTER_15_NICHT_ERREICHT));
                }
                else if ("50".Equals(this.feldLeistungsart.getTrimmedValue()))
                {
                    mindestDatum = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumJahr(datumVsnr, 50, false);
                    pruefung = new basis.pruefungen.PruefungDatumNachDatum(this.getFeld(), mindestDatum);
                    this.addPruefungBausteinUebergreifend(pruefung, new basis.model.Fehler(model.fehler.FehlerNummerDBEZ.MINDESTALTER_50_NICHT_ERREICHT));
                }
            }
        }
    }
}
