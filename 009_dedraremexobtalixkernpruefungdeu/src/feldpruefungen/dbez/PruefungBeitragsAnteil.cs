/*
 * Validates a contribution share field and registers its checks, each tied to a DBEZ error number.
 * The field-level check requires a numeric value (DBEZ100). The cross-field checks use the stored
 * service-type, currency, period and pay fields. Listed service types force a zero share
 * (DBEZ102). A period beginning after 31 Dec 1991 caps the share at a maximum obtained from
 * EntgeltUtil (DBEZ104), and a non-zero share requires a currency code (DBEZ106), each check being
 * added only when isPruefbar allows it for its error number and fields.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using System;
using System.Collections.Generic;
using System.Linq;
using DateUtils = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
    public class PruefungBeitragsAnteil : AbstractFeldPruefung
    {

        /// <summary>
        /// Compared with the trimmed service-type value, so entries must match exactly as two-digit
        /// strings; a value of "2" would not match "02".
        /// </summary>
        private static java.util.List LEAT_GRUNDSTELLUNG = java.util.Arrays.asList("02", "03", "06", "09", "21", "22", "23", "25", "26", "27", "28", "29", "30", "31", "32", "33", "40", "41", "42", "43", "44", "50");
        /// <summary>
        /// Decimal places passed to the less-or-equal comparison against the computed maximum
        /// share.
        /// </summary>
        private const int NACHKOMMASTELLEN = 2;

        private Feld feldLeistungsart;
        private Feld feldWaehrungskennzeichen;
        private Feld feldZeitraumBeginn;
        private Feld feldZeitraumEnde;
        private Feld feldEntgelt;
        /// <summary>
        /// GregorianCalendar months are zero-based, so 11 is December and this is midnight of 31
        /// Dec 1991; since after() is strict, a begin parsed as that same moment skips the cap
        /// check while 1 Jan 1992 gets it.
        /// </summary>
        private static java.util.Date ENDE_1991 = new java.util.GregorianCalendar(1991, 11, 31).getTime();

        /// <summary>
        /// feld is the share being validated; the other fields are only read by the cross-field
        /// checks.
        /// </summary>
        public PruefungBeitragsAnteil(Feld feld, Feld feldLeistungsart, Feld feldWaehrungskennzeichen, Feld feldZeitraumBeginn, Feld feldZeitraumEnde, Feld feldEntgelt) : base(feld)
        {
            this.feldLeistungsart = feldLeistungsart;
            this.feldWaehrungskennzeichen = feldWaehrungskennzeichen;
            this.feldZeitraumBeginn = feldZeitraumBeginn;
            this.feldZeitraumEnde = feldZeitraumEnde;
            this.feldEntgelt = feldEntgelt;
        }

        /// <summary>
        /// Init Pruefungen
        /// </summary>
        /// <exception cref="UngueltigeDatenException"> </exception>
        public override void initialisierePruefungen()
        {
            PruefungNumerisch pNumerisch = new PruefungNumerisch(getFeld(), true);
            addPruefung(pNumerisch, new Fehler(FehlerNummerDBEZ.DBEZ100));

        }


        /// <summary>
        /// Init Feldubergreifende Pruefungen
        /// </summary>
        /// <exception cref="UngueltigeDatenException"> </exception>
        public override void initialisiereFeldUebergreifendePruefungen()
        {
            // For the service types in LEAT_GRUNDSTELLUNG the share must be exactly "0000000"; any
            // other value records DBEZ102.
            if (isPruefbar(FehlerNummerDBEZ.DBEZ102, feldLeistungsart) && LEAT_GRUNDSTELLUNG.contains(feldLeistungsart.getTrimmedValue()))
            {
                PruefungInList pLeistungException = new PruefungInList(java.util.Arrays.asList("0000000"), getFeld());
                addPruefungFeldUebergreifend(pLeistungException, new Fehler(FehlerNummerDBEZ.DBEZ102));
            }

            // Parsed before IsPruefbar runs, so the begin field is read even when the DBEZ104 check is
            // then skipped.
            java.util.Date zeitraumBegin = DateUtils.parseDate(feldZeitraumBeginn);
            if (isPruefbar(FehlerNummerDBEZ.DBEZ104, feldZeitraumBeginn, feldZeitraumEnde, feldWaehrungskennzeichen, feldEntgelt) && zeitraumBegin.after(ENDE_1991))
            {
                int ausgefuellterBeitrag;
                try
                {
                    // The maximum depends on period begin, end and currency code; feldEntgelt is
                    // part of the isPruefbar gate above but is not passed here.
                    ausgefuellterBeitrag = EntgeltUtil.getInstance().getBeitragsanteil(feldZeitraumBeginn, feldZeitraumEnde, feldWaehrungskennzeichen);
                    PruefungKleinerGleich pKleinerGleich = new PruefungKleinerGleich(getFeld(), ausgefuellterBeitrag, NACHKOMMASTELLEN);
                    addPruefungFeldUebergreifend(pKleinerGleich, new Fehler(FehlerNummerDBEZ.DBEZ104));
                }
                catch (WertelistenException e)
                {
                    // If the value-list lookup fails no maximum is available, so DBEZ104 is
                    // registered through this check in place of the comparison.
                    PruefungFuegeFehlerHinzu feuegeFehlerHinzu = new PruefungFuegeFehlerHinzu(getFeld());
                    addPruefungFeldUebergreifend(feuegeFehlerHinzu, new Fehler(FehlerNummerDBEZ.DBEZ104));
                }
            }
            // A share of "0000000" needs no currency code; any other share requires one or DBEZ106 is
            // recorded.
            if (!"0000000".Equals(getFeld().getTrimmedValue()) && isPruefbar(FehlerNummerDBEZ.DBEZ106, feldWaehrungskennzeichen))
            {
                // The non-empty check targets the currency field, not the share.
                PruefungNichtLeer pNichtLeer = new PruefungNichtLeer(feldWaehrungskennzeichen);
                addPruefungFeldUebergreifend(pNichtLeer, new Fehler(FehlerNummerDBEZ.DBEZ106));
            }
        }
    }

} //end namespace
