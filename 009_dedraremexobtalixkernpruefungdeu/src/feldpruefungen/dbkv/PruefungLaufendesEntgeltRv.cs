namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
    using System;
    using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
    using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
    using FehlerNummerDBKV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV;
    using FeldNameDBKV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV;
    using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
    using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
    using EntgeltUtil = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil;
    using WertelistenException = de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException;
    using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
    using PruefungKleinerGleich = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich;
    using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
    using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
    using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
    using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
    
    /// <summary>
    /// Same rules as the AV variant, applied to the RV pay field with errors DBKV170 for format and DBKV172
    /// for the ceiling.
    /// </summary>
    public class PruefungLaufendesEntgeltRv : AbstractFeldPruefung
    {
        private Feld feldZeitraumBeginn;

        private Feld feldZeitraumEnde;

        private Feld feldKennzRk;

        private Baustein bausteinDsme;
        
        /// <summary>
        /// Konstruktor einer Feldpruefung für die Pruefung PruefungLaufendesEntgeltRv </summary>
        /// <param name="feld"> das Feld </param>
        /// <param name="feldZeitraumBeginn"> das Feld </param>
        /// <param name="feldZeitraumEnde"> das Feld </param>
        /// <param name="feldKennzRk"> das Feld </param>
        /// <param name="bausteinDsme"> der Baustein </param>
        public PruefungLaufendesEntgeltRv(Feld feld, Feld feldZeitraumBeginn, Feld feldZeitraumEnde, Feld feldKennzRk, Baustein bausteinDsme) : base(feld)
        {
            this.feldZeitraumBeginn = feldZeitraumBeginn;
            this.feldZeitraumEnde = feldZeitraumEnde;
            this.feldKennzRk = feldKennzRk;
            this.bausteinDsme = bausteinDsme;
        }
        
        /// <summary>
        /// Bildet den Ablauf der AbstractFeldPruefung auf interne Pruefungstypen ab </summary>
        /// <exception cref="UngueltigeDatenException"> </exception>
        public override void initialisierePruefungen()
        {
            // Format Pruefung
            PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
            addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBKV.DBKV170));
        }

        /// <summary>
        /// Initialisiert die bausteinuebergreifenden Pruefungen fuer dieses Feld. </summary>
        /// <exception cref="UngueltigeDatenException"> der Fehler </exception>
        public override void initialisiereBausteinUebergreifendePruefungen()
        {
            // The period fields come from the DSME block, not from this block, so both blocks must
            // be present before the cross-block checks run.
            Feld feldZeitraumBeginnBslg = bausteinDsme.getFeld(FeldNameDSME.BESCHAEFTIGUNGSSTATUS_GESETZLICHE_RENTENVERSICHERUNG_VON_19750101);
            Feld feldZeitraumEndeBslg = bausteinDsme.getFeld(FeldNameDSME.BESCHAEFTIGUNGSSTATUS_GESETZLICHE_RENTENVERSICHERUNG_BIS_19750101);
            // The currency is fixed to "E" here as well, so the ceiling never depends on a
            // currency given in the report.
            Feld feldWaehrung = new Feld("E");
            // Alle Felder pruefbar?
            if (isPruefbar(FehlerNummerDBKV.DBKV172, feldZeitraumBeginn, feldZeitraumEnde, feldKennzRk, feldZeitraumBeginnBslg, feldZeitraumEndeBslg))
            {
                Feld tagsberechnungsfeld = new Feld("000");
                double beitrBemGrenze;
                double faktor;
                int maxBeitrag;
                try
                {
                    beitrBemGrenze = EntgeltUtil.getInstance().getAnteiligeBeitrBemGr(tagsberechnungsfeld, feldZeitraumBeginn, feldZeitraumEnde, feldWaehrung, feldKennzRk, feldZeitraumBeginnBslg, feldZeitraumEndeBslg).doubleValue();
                    // The same tolerance factor as in the AV check; changing one without the other
                    // would let the two ceilings drift apart.
                    faktor = 1.033333;
                    // Rounding up keeps the limit on or above the raised ceiling, e.g. 2500.40 *
                    // 1.033333 = 2583.74, which gives 2584.
                    maxBeitrag = (int)Math.Ceiling(beitrBemGrenze * faktor);
                    PruefungKleinerGleich pruefung = new PruefungKleinerGleich(getFeld(), maxBeitrag, 2);
                    addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBKV.DBKV172));
                }
                catch (WertelistenException)
                {
                    // Beitragsbemessungsgrenze nicht ermittelbar
                    PruefungFuegeFehlerHinzu pruefungAutoKorrekturAOM = new PruefungFuegeFehlerHinzu(getFeld());
                    // A ceiling that cannot be looked up is reported as error DBKV172, so the record
                    // still fails rather than passing unchecked.
                    addPruefungBausteinUebergreifend(pruefungAutoKorrekturAOM, new Fehler(FehlerNummerDBKV.DBKV172));
                }
            }
        }
    }
}
