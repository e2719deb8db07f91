/*
 * Checks the six-character birth-date part of an insurance number. The first two digits are
 * rejected if they are 96, 98 or 99, and the middle two must form a month from 0 to 12. The first
 * two are then reduced modulo 32 before the digits are parsed as a strict ddMMyy date. Month 0 and
 * a reduced value of 0 are accepted without parsing. Any other length fails, as does any exception
 * inside the parsing block.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
    public class PruefungVersicherungsnummerGeburtsdatum : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
    {
        // Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
        public static void ClassInit() { }

        public PruefungVersicherungsnummerGeburtsdatum(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
        {
        }

        public override bool pruefe() /* throws UngueltigeDatenException */
        {
            int gueltig = 0;
            if (java.lang.String.instancehelper_length(getFeld().getTrimmedValue()) == 6)
            {
                try
                {
                    // The first two digits go into both jjmmtt and jj. jjmmtt is reduced later,
                    // while jj keeps the unreduced value for the month-0 rule. Non-digit text
                    // makes parseInt throw, and the outer catch turns that into a failure.
                    int jjmmtt = java.lang.Integer.parseInt(java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), 0, 2));
                    int jj = jjmmtt;
                    int mm = java.lang.Integer.parseInt(java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), 2, 4));
                    int tt = java.lang.Integer.parseInt(java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), 4, 6));
                    if (!TAGE_UNZULAESSIG.contains(java.lang.Integer.valueOf(jjmmtt)) && mm >= 0 && mm <= ANZAHL_MONATE)
                    {
                        jjmmtt = jjmmtt % MODULO;
                        // Month 00 passes for any first pair except 97. With 97, parsing runs
                        // instead: 97 modulo 32 is 1, and month 00 cannot be parsed strictly, so
                        // the check fails.
                        if (mm == 0 && jj != TAG_UNZULAESSIG_MONAT_0)
                        {
                            gueltig = 1;
                        }
                        else if (jjmmtt == 0)
                        {
                            gueltig = 1;
                        }
                        else
                        {
                            // Non-lenient parsing rejects impossible dates. 45 reduces to 13, so
                            // 450387 is parsed as 130387 and passes, while 310299 asks for day 31
                            // in month 02 and fails.
                            java.text.SimpleDateFormat sdfDatum = new java.text.SimpleDateFormat("ddMMyy", java.util.Locale.GERMANY);
                            sdfDatum.setLenient(false);
                            try
                            {
                                java.text.DecimalFormat df = new java.text.DecimalFormat("00");
                                string pruefDatum = new java.lang.StringBuilder(df.format(jjmmtt)).append(df.format(mm)).append(df.format(tt)).toString();
                                sdfDatum.parse(pruefDatum);
                                gueltig = 1;
                            }
                            catch (java.text.ParseException pe)
                            {
                                // A rejected date is only logged at FINE level, and gueltig stays
                                // 0.
                                if (de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung.LOG.isLoggable(java.util.logging.Level.FINE))
                                {
                                    de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung.LOG.log(java.util.logging.Level.FINE, java.lang.Throwable.instancehelper_toString(pe));
                                }
                            }
                        }
                    }
                }
                catch (java.lang.Exception)
                {
                    gueltig = 0;
                }
            }
            return gueltig != 0;
        }

        private const int LAENGE_DATUM = 6;
        private const int ANZAHL_MONATE = 12;
        private const int MODULO = 32;
        private const int INDEX_TAG_BEGINN = 0;
        private const int INDEX_TAG_ENDE = 2;
        private const int INDEX_MONAT_BEGINN = 2;
        private const int INDEX_MONAT_ENDE = 4;
        private const int INDEX_JAHR_BEGINN = 4;
        private const int INDEX_JAHR_ENDE = 6;
        private const int TAG_UNZULAESSIG_MONAT_0 = 97;
        private static java.util.List TAGE_UNZULAESSIG;

        static PruefungVersicherungsnummerGeburtsdatum()
        {
            TAGE_UNZULAESSIG = java.util.Arrays.asList(new java.lang.Integer[]{java.lang.Integer.valueOf(96), java.lang.Integer.valueOf(98), java.lang.Integer.valueOf(99)});
        }
    }
}
