/*
 * Validates the DBME currency marker. Field-level, the value must be one of "", "D" or "E"
 * (DBME082). Cross-field, when both period fields are non-empty and numeric, "E" registers a
 * date-after check against 1 Jan 1999 (DBME084) and "D" registers a date-before check against 31
 * Dec 2001 (DBME086). The date check targets the ZRBG field unless StringUtils.isEmptyNumeric
 * reports its value as empty, in which case the other period field is checked. The static
 * constructor sits at the end of the class, but C# runs it before the class is first used, so the
 * lists and dates are set in time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
    using java.util;

    public class PruefungWaehrungsKennzeichen : AbstractFeldPruefung
    {
        private const string EURO = "E";
        private const string DMARK = "D";
        private static java.util.List ERLBT_ZCHN_082;
        private static java.util.Date DAT_084;
        private static java.util.Date DAT_086;
        [NonSerialized]
        private Feld feldDBMEZrbg;
        [NonSerialized]
        private Feld feldDBMEZren;
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld">      the feld </param>
        /// <param name="feldDBMEZrbg"> DBME-Feld 'ZRBG' </param>
        /// <param name="feldDBMEZren"> DBME-Feld 'ZREBM' </param>
        public PruefungWaehrungsKennzeichen(Feld feld, Feld feldDBMEZrbg, Feld feldDBMEZren) : base(feld)
        {
            this.feldDBMEZrbg = feldDBMEZrbg;
            this.feldDBMEZren = feldDBMEZren;
        }

        private bool zeitraeumeNichtLeerUndNummerisch()
        {
            // All four tests are joined by &&; this helper runs only after isPruefbar has passed
            // in the caller's condition.
            return StringUtils.isNotEmpty(feldDBMEZrbg.getTrimmedValue()) && StringUtils.isNotEmpty(feldDBMEZren.getTrimmedValue()) && StringUtils.isNumeric(feldDBMEZrbg.getTrimmedValue()) && StringUtils.isNumeric(feldDBMEZren.getTrimmedValue());
        }

        public override void initialisiereFeldUebergreifendePruefungen()
        {
            if (isPruefbar(Arrays.asList(FehlerNummerDBME.DBME084, FehlerNummerDBME.DBME086), feldDBMEZrbg, feldDBMEZren) && zeitraeumeNichtLeerUndNummerisch())
            {
                string erlaeuterungsZeichen = getFeld().getTrimmedValue();
                // Decides which period field carries the date. For example, if isEmptyNumeric is
                // true for ZRBG, the check is placed on the end field instead.
                bool sindZrbgMMMJJJJWerteLeer = StringUtils.isEmptyNumeric(feldDBMEZrbg.getTrimmedValue());
                if (EURO.Equals(erlaeuterungsZeichen))
                {
                    if (sindZrbgMMMJJJJWerteLeer)
                    {
                        addPruefungFeldUebergreifend084(feldDBMEZren);
                    }
                    else
                    {
                        addPruefungFeldUebergreifend084(feldDBMEZrbg);
                    }
                }
                // A separate if rather than else-if; since the value cannot equal both "E" and
                // "D", at most one date check is registered.
                if (DMARK.Equals(erlaeuterungsZeichen))
                {
                    if (sindZrbgMMMJJJJWerteLeer)
                    {
                        addPruefungFeldUebergreifend086(feldDBMEZren);
                    }
                    else
                    {
                        addPruefungFeldUebergreifend086(feldDBMEZrbg);
                    }
                }
            }
        }

        private void addPruefungFeldUebergreifend084(Feld feldCheck)
        {
            // Error DBME084 ties a Euro marker to the date of 1 Jan 1999 built in the static
            // constructor.
            PruefungDatumNachDatum pruefungDatumNachDatum = new PruefungDatumNachDatum(feldCheck, DAT_084);
            addPruefungFeldUebergreifend(pruefungDatumNachDatum, new Fehler(FehlerNummerDBME.DBME084));
        }

        private void addPruefungFeldUebergreifend086(Feld feldCheck)
        {
            // Error DBME086 ties a D-Mark marker to the date of 31 Dec 2001 built in the static
            // constructor.
            PruefungDatumVorDatum pruefungDatumVorDatum = new PruefungDatumVorDatum(feldCheck, DAT_086);
            addPruefungFeldUebergreifend(pruefungDatumVorDatum, new Fehler(FehlerNummerDBME.DBME086));
        }

        public override void initialisierePruefungen()
        {
            PruefungInList pruefungInList = new PruefungInList(ERLBT_ZCHN_082, getFeld(), true);
            addPruefung(pruefungInList, new Fehler(FehlerNummerDBME.DBME082));
        }

        static PruefungWaehrungsKennzeichen()
        {
            // The empty string is listed as an accepted value, so a blank marker passes the
            // DBME082 list check.
            ERLBT_ZCHN_082 = Arrays.asList("", "D", "E");
            // Months are zero-based: (1999, 0, 1) is 1 Jan 1999 and (2001, 11, 31) is 31 Dec 2001.
            DAT_084 = new GregorianCalendar(1999, 0, 1).getTime();
            DAT_086 = new GregorianCalendar(2001, 11, 31).getTime();
        }
    }
}
