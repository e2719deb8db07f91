using System;
using System.Collections.Generic;
using System.Text;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbgb
{

    using java.lang;

    /// <summary>
    /// <para>
    /// aus der Pruefliste Version 3.1 vom 23.09.08<br />
    /// 03.09.08 13-DS34<br />
    /// Feld Geburtsdatum<br />
    /// 09.09.08 Prüfungsänderung<br />
    /// Korrektur von 13-DS-024 (Fehler 6673 fehlt) <br />
    /// Änderungen bzw. Korrektur von 13-DS34-Geburtsdatum:<br />
    /// Korrektur von 13-DS-017 (Sonderregelung ITVSNR-Liste)<br />
    /// </para>
    /// </summary>
    public class PruefungGeburtsdatum : AbstractFeldPruefung
    {
        public PruefungGeburtsdatum(Feld gebDatumfeld, Baustein bausteinDSME, global::java.util.Date verarbDatum, string kennung) 
            :
            base(gebDatumfeld)
        {
            // Loaded on every construction from the shared list registry; IsItvsnr looks up the
            // first two characters of the insurance number in it.
            itvsnrliste = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.BEREICHE_INTERIMS_VSNR);

            // Without a DSME block both fields stay null, which disables the nationality
            // distinction and the insurance-number comparison.
            if (ReferenceEquals(bausteinDSME, null) == false)
            {
                this.feldDSMESc = bausteinDSME.getFeld(FeldNameDSME.STAATSANGEHOERIGKEITS_SC);
                this.vsnr = bausteinDSME.getFeld(FeldNameDSME.VSNR);
            }
            this.verarbDatum = verarbDatum;
            this.kennung = kennung;
        }

        /// <summary>
        /// Änderung entsprechend 13-DS-024
        /// siehe auch 13_DS26
        /// </summary>
        private string ChangeDateFormat(string d)
        {
            // Expects at least six characters in ddmmyy order; for 010985 the result is 850901.
            // Shorter input throws.
            var tt = d.Substring(0, 2);
            var mm = d.Substring(2, 2);
            var jj = d.Substring(4, 2);
            return (new global::System.Text.StringBuilder(jj)).Append(mm).Append(tt).ToString();

        }

        /// <summary>
        /// <para>
        /// Vergleicht das Geburtsdatum mit dem Geburtsdatum aus der Versicherungsnummer,
        /// wenn deren Bereichsnummer in der ITVSNR-Liste enthalten ist<br />
        /// </para>
        /// </summary>
        private void PruefeGB110(Feld d)
        {
            var gebDatum = d.getTrimmedValue();

            // Feld der ITVSNR des DBGB DSME, Liste prüfen
            if (isPruefbar(FehlerNummerDBGB.DBGB110, vsnr) && IsItvsnr(vsnr))
            {
                // Geburtsdatum aus der Versicherungsnummer (ttmmjj)
                var vsnrdatum = vsnr.getTrimmedValue().Substring(2, 6);
                var tag = vsnrdatum.Substring(0, 2);
                var monat = vsnrdatum.Substring(2, 2);
                // Insurance-number dates with day or month 00 are never compared, even when they
                // pass the logical check, so no DBGB110 error can arise from them.
                if (IsVsnrDatumLogischRichtig(vsnrdatum) && !tag.Equals("00") && !monat.Equals("00"))
                {
                    // Both sides are compared as yymmdd: the field's first two characters are
                    // skipped, so a ddmmyyyy value of 15031985 gives 031985? No — the field is
                    // compared from index 2 for six characters, and the insurance-number date is
                    // rebuilt by GetKorrigiertesVsnrDatum into yy mm dd order before
                    // PruefungGleicherString runs.
                    var pruefungGleicherString = new PruefungGleicherString(new Feld(gebDatum.Substring(2, 6)), GetKorrigiertesVsnrDatum(vsnrdatum));
                    addPruefungBausteinUebergreifend(pruefungGleicherString, new Fehler(FehlerNummerDBGB.DBGB110));
                }
            }
        }

        /// <summary>
        /// <para>
        /// Überprüfung des ITVSNR Feldes - = true, wenn vsnr gefüllt, mindestens 8 Zeichen lang und die
        /// Bereichsnummer aus der ITVSNR-Liste ist (siehe 13_DS34)<br />
        /// </para>
        /// </summary>
        private bool IsItvsnr(Feld d)
        {
            if (!ReferenceEquals(vsnr, null))
            {

                var s = vsnr.getTrimmedValue();
                // The length test uses the untrimmed value while the substrings use the trimmed
                // one, so trailing blanks can let a short number through this check.
                if (StringUtils.isNotBlank(s) && vsnr.getValue().Length >= 8)
                {
                    var itvsnr = vsnr.getTrimmedValue().Substring(0, 2);
                    return itvsnrliste.contains(itvsnr);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// <para>
        /// Prueft logische Richtigkeit mit PruefungVersicherungsnummerGeburtsdatum<br />
        /// </para>
        /// </summary>
        private bool IsVsnrDatumLogischRichtig(string d)
        {
            PruefungVersicherungsnummerGeburtsdatum Geburt = new PruefungVersicherungsnummerGeburtsdatum(new Feld(d));
            return Geburt.pruefe();
        }

        /// <summary>
        /// <para>
        /// ChangeDateFormat, weil von [tt]mmjj (bspw 0109) 
        /// auf [jj]mmtt (bspw 0901) umgebaut werden muss<br />
        /// </para>
        /// </summary>
        /// <seealso cref="ChangeDateFormat(string)"></seealso>
        private string GetKorrigiertesVsnrDatum(string d)
        {
            var vsnrh = DateUtils.berechneVsnrDatum(d);
            return ChangeDateFormat(vsnrh);

        }

        [NonSerialized]
        private readonly global::java.util.Date verarbDatum;

        [NonSerialized]
        private readonly string kennung;

        private const string DEUTSCHER = "000";

        private const int INTERVAL_JAHRE = 150;

        private const int MINLENGTH = 8;

        private const int START_GB_YY = 2;

        private const int ENDE_GB_TT = 8;

        private const int START_VSNR_BB = 0;

        private const int ENDE_VSNR_BB = 2;

        private const int START_DATUM_VSNR = 2;

        private const int ENDE_DATUM_VSNR = 8;

        [NonSerialized]
        private readonly java.util.List itvsnrliste;

        [NonSerialized]
        private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldDSMESc;

        [NonSerialized]
        private Feld vsnr;

        public override void initialisiereBausteinUebergreifendePruefungen()
        {
            // The blank-date correction is applied before building the copy used by the range
            // checks, but the logical check in the non-DSME branch and the non-empty and numeric
            // checks still run on the original field.
            var v = DateUtils.korrigiereLeerDatum(this.getFeld().getTrimmedValue());
            Feld GebDatumFeld = new Feld(v);

            //Schritt 1: Geburtsdatum muss logisch richtig sein
            if (isPruefbar(java.util.Arrays.asList(new FehlerNummerDBGB[] { FehlerNummerDBGB.DBGB102, FehlerNummerDBGB.DBGB104 })))
            {
                //bei Meldungen von Nicht-Deutschen: Monat > 12 und sonstige logische Fehler unterscheiden
                if ("DSME".Equals(kennung) && !ReferenceEquals(feldDSMESc, null) && !DEUTSCHER.Equals(feldDSMESc.getTrimmedValue()))
                {
                    var istLogischRichtig = new PruefungDatumLogischRichtig(GebDatumFeld).pruefe();
                    // Reads the month from positions 4 and 5 of the corrected value, so the value
                    // must be at least six numeric characters here or parseInt and Substring
                    // throw.
                    var monat = Integer.parseInt(v.Substring(4, 2));
                    if (!istLogischRichtig && monat > 12)
                    {
                        var pruefungFehler = new PruefungFuegeFehlerHinzu(this.getFeld());
                        addPruefungBausteinUebergreifend(pruefungFehler, new Fehler(FehlerNummerDBGB.DBGB104));
                    }
                    else if (!istLogischRichtig)
                    {
                        var pruefungFehler = new PruefungFuegeFehlerHinzu(this.getFeld());
                        addPruefungBausteinUebergreifend(pruefungFehler, new Fehler(FehlerNummerDBGB.DBGB102));
                    }
                }
                else
                {
                    var pruefungGebLogischRichtig = new PruefungDatumLogischRichtig(this.getFeld());
                    addPruefungBausteinUebergreifend(
                        pruefungGebLogischRichtig, new Fehler(FehlerNummerDBGB.DBGB104));
                }
            }

            // The birth date must not lie more than 150 years before the processing date.
            PruefungDatumJahreVorDatum pruefungDatPruef1 = new PruefungDatumJahreVorDatum(verarbDatum, INTERVAL_JAHRE, GebDatumFeld, true);
            addPruefungBausteinUebergreifend(pruefungDatPruef1, new Fehler(FehlerNummerDBGB.DBGB106));

            // The birth date must not lie after the processing date.
            PruefungBevorDatum pruefungDatumVerarbeitung = new PruefungBevorDatum(verarbDatum, GebDatumFeld, true);
            addPruefungBausteinUebergreifend(pruefungDatumVerarbeitung, new Fehler(FehlerNummerDBGB.DBGB107));

            // Runs last and is independent of the earlier results; it adds its own check only when
            // DBGB110 is checkable and the area code is listed.
            PruefeGB110(this.getFeld());
        }

        /// <summary>
        /// <para>
        /// Methode zur Definition der Pruefungen fuer das Geburtsdatum. <br />
        /// <br />
        /// </para>
        /// </summary>
        /// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException">Die Pruefung ist auf Grund von Dateninkonsistenzen nicht ausfuehrbar.</exception>
        public override void initialisierePruefungen()
        {
            // Pruefungen definieren
            AbstractPruefung pruefungNichtLeer = new PruefungNichtLeer(this.getFeld());
            // Empty and non-numeric values share error DBGB100.
            this.addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBGB.DBGB100));

            AbstractPruefung pruefungNumerisch = new PruefungNumerisch(this.getFeld(), true);
            this.addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBGB.DBGB100));
        }
    }
}
