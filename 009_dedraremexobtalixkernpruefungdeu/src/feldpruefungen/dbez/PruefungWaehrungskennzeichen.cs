/*
 * Validates a currency code field. The field-level check accepts only "D" or "E" (DBEZ082) and is
 * added only when the trimmed value is not blank, so an empty code passes it. The cross-field
 * check compares the period begin with fixed dates: "E" is checked against 1 Jan 2002 (DBEZ084),
 * and "D" gets a before-date check against 31 Dec 2001 (DBEZ086). Any other value adds no
 * cross-field check.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using System;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
    public class PruefungWaehrungskennzeichen : AbstractFeldPruefung
    {
        /// <summary>
        /// Zero-based months: 0 is January and 11 December, giving midnight of 1 Jan 2002 here and
        /// 31 Dec 2001 below.
        /// </summary>
        private static readonly java.util.Date JAN_2002 = new java.util.GregorianCalendar(2002, 0, 1).getTime();
        private static readonly java.util.Date DEZ_2001 = new java.util.GregorianCalendar(2001, 11, 31).getTime();
        private static java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList("D", "E");

        private Feld feldZeitraumBeginn;

        public PruefungWaehrungskennzeichen(Feld feld, Feld feldZeitraumBeginn) : base(feld)
        {
            this.feldZeitraumBeginn = feldZeitraumBeginn;
        }

        /// <summary>
        /// Init Pruefungen
        /// </summary>
        /// <exception cref="UngueltigeDatenException"> </exception>
        public override void initialisierePruefungen()
        {

            if (StringUtils.isNotBlank(getFeld().getTrimmedValue()))
            {
                PruefungInList pInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true);
                addPruefung(pInList, new Fehler(FehlerNummerDBEZ.DBEZ082));
            }

        }

        /// <summary>
        /// Init Feldubergreifende Pruefungen
        /// </summary>
        /// <exception cref="UngueltigeDatenException"> </exception>
        public override void initialisiereFeldUebergreifendePruefungen()
        {
            // One isPruefbar call covers both error numbers, so if it refuses, neither the euro
            // nor the mark date check is added.
            if (isPruefbar(java.util.Arrays.asList(FehlerNummerDBEZ.DBEZ084, FehlerNummerDBEZ.DBEZ086), feldZeitraumBeginn))
            {
                // Euro ("E") is tied to a period begin relative to 1 Jan 2002 (DBEZ084).
                if ("E".Equals(getFeld().getTrimmedValue()))
                {
                    PruefungDatumNachDatum pNachDatum = new PruefungDatumNachDatum(feldZeitraumBeginn, JAN_2002);
                    addPruefungFeldUebergreifend(pNachDatum, new Fehler(FehlerNummerDBEZ.DBEZ084));
                }
                else if ("D".Equals(getFeld().getTrimmedValue()))
                {
                    // For "D" the period begin is checked by PruefungDatumVorDatum against 31 Dec
                    // 2001, the day before the euro cut-off date.
                    PruefungDatumVorDatum pNachDatum = new PruefungDatumVorDatum(feldZeitraumBeginn, DEZ_2001);
                    addPruefungFeldUebergreifend(pNachDatum, new Fehler(FehlerNummerDBEZ.DBEZ086));
                }
            }
        }

    }

} //end namespace
