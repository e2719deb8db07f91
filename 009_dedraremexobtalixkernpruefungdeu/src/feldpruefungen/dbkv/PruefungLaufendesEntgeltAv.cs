/*
 * Checks the AV pay field in two stages: a numeric format check reporting DBKV180, and a
 * cross-block check that the value does not exceed a prorated contribution ceiling raised by a
 * fixed factor, reporting DBKV182. The ceiling is computed from this record's period begin, period
 * end and Rechtskreis indicator, together with two employment-status fields read from the DSME
 * block. The cross-block check is registered only if all five of those fields are still checkable
 * for DBKV182. If the ceiling lookup throws a WertelistenException, DBKV182 is attached
 * unconditionally.
 */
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
    
    public class PruefungLaufendesEntgeltAv : AbstractFeldPruefung
    {
        /// <summary>
        /// The three fields and the DSME block are kept only as inputs to the ceiling calculation
        /// and are used only when the cross-block checks are set up.
        /// </summary>
        private Feld feldZeitraumBeginn;

        private Feld feldZeitraumEnde;

        private Feld feldKennzRk;

        private Baustein bausteinDsme;
        
        /// <summary>
        /// Konstruktor einer Feldpruefung für die Pruefung PruefungLaufendesEntgeltAv </summary>
        /// <param name="feld"> das Feld </param>
        /// <param name="feldZeitraumBeginn"> das Feld </param>
        /// <param name="feldZeitraumEnde"> das Feld </param>
        /// <param name="feldKennzRk"> das Feld </param>
        /// <param name="bausteinDsme"> der Baustein </param>
        public PruefungLaufendesEntgeltAv(Feld feld, Feld feldZeitraumBeginn, Feld feldZeitraumEnde, Feld feldKennzRk, Baustein bausteinDsme) : base(feld)
        {
            // The constructor accepts the references without checking them; any problem with them
            // only shows up when the cross-block checks are initialised.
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
            // A format failure is reported as DBKV180, separate from the ceiling error DBKV182.
            addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBKV.DBKV180));
        }

        /// <summary>
        /// Initialisiert die bausteinuebergreifenden Pruefungen fuer dieses Feld. </summary>
        /// <exception cref="UngueltigeDatenException"> der Fehler </exception>
        public override void initialisiereBausteinUebergreifendePruefungen()
        {
            // These two fields are looked up from the DSME block by name, and they are then passed
            // to isPruefbar together with the other three fields.
            Feld feldZeitraumBeginnBslg = bausteinDsme.getFeld(FeldNameDSME.BESCHAEFTIGUNGSSTATUS_GESETZLICHE_RENTENVERSICHERUNG_VON_19750101);
            Feld feldZeitraumEndeBslg = bausteinDsme.getFeld(FeldNameDSME.BESCHAEFTIGUNGSSTATUS_GESETZLICHE_RENTENVERSICHERUNG_BIS_19750101);
            // This field and the day-calculation field below are built with fixed values rather
            // than taken from the record, so every lookup uses the same values for them.
            Feld feldWaehrung = new Feld("E");
            // Alle Felder pruefbar?
            if (isPruefbar(FehlerNummerDBKV.DBKV182, feldZeitraumBeginn, feldZeitraumEnde, feldKennzRk, feldZeitraumBeginnBslg, feldZeitraumEndeBslg))
            {
                Feld tagsberechnungsfeld = new Feld("000");
                double beitrBemGrenze;
                double faktor;
                int maxBeitrag;
                try
                {
                    // The lookup result is converted to double before the factor is applied.
                    beitrBemGrenze = EntgeltUtil.getInstance().getAnteiligeBeitrBemGr(tagsberechnungsfeld, feldZeitraumBeginn, feldZeitraumEnde, feldWaehrung, feldKennzRk, feldZeitraumBeginnBslg, feldZeitraumEndeBslg).doubleValue();
                    faktor = 1.033333;
                    // Rounding up keeps the limit at or just above the scaled ceiling, for example
                    // 3000.0 × 1.033333 = 3099.999, which rounds up to 3100.
                    maxBeitrag = (int)Math.Ceiling(beitrBemGrenze * faktor);
                    PruefungKleinerGleich pruefung = new PruefungKleinerGleich(getFeld(), maxBeitrag, 2);
                    addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBKV.DBKV182));
                }
                catch (WertelistenException)
                {
                    // Beitragsbemessungsgrenze nicht ermittelbar
                    PruefungFuegeFehlerHinzu pruefungAutoKorrekturAOM = new PruefungFuegeFehlerHinzu(getFeld());
                    // When the ceiling cannot be determined from the value lists, error DBKV182 is
                    // attached unconditionally instead of silently skipping the check.
                    addPruefungBausteinUebergreifend(pruefungAutoKorrekturAOM, new Fehler(FehlerNummerDBKV.DBKV182));
                }
            }
        }
    }
}
