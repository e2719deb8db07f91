/*
 * Validates a fixed-length 125-character record that starts with the identifier DBNA. pruefe
 * slices the record from getSatz() into KENNUNG, FMNA, VONA, VOSA, NAZU, TITEL and KENNZAB, and
 * checks each slice against character sets, form rules and lists. Each rule that fails adds a
 * coded message through addRueckgabeMeldung, and later checks still run. The check methods share
 * the mutable feldinhalt, which each one overwrites with its own slice. The FMNA check also stores
 * familienname for the VONA check, and some rules depend on the Verfahrensmerkmal of the
 * Vorlaufsatz from getVorlaufsatz().
 */
using de.evravan.kernpruefung;
using java.lang;

namespace de.evravan.kernpruefung.aag
{
    public class BausteinDBNAPruefer : Pruefer, BausteinDBNAPrueferFehlerkatalog, BausteinDBNAPrueferNamenszusatzKatalog, BausteinDBNAPrueferVorsatzwortKatalog
    {
        /// <summary>
        /// Total record length reported by getLaenge; the last field, KENNZAB, is read from offsets
        /// 124 to 125, so the slices end exactly at this length.
        /// </summary>
        private const int BAUSTEIN_LAENGE = 125;

        /// <summary>
        /// Filled once in the static constructor and compared case-wise through Utility.sindGleich
        /// against the whole trimmed VONA.
        /// </summary>
        private static readonly string[] FIKTIVE_VORNAMEN;

        public const string KENNUNG = "DBNA";

        private const string MELDUNG_AN_KRANKENKASSE_POSTFIX = "TWL";

        private const string MELDUNG_AN_RENTENVERSICHERUNG_POSTFIX = "TRV";

        /// <summary>
        /// Separator characters for FMNA; the same characters are passed literally to
        /// gleicheZeichenFolgenMehrfachAufeinander in pruefeFMNAUndSetzeFamilienname.
        /// </summary>
        private const string SONDERZEICHEN_FAMILIENNAME = " -'.";

        private const string SONDERZEICHEN_NAMENSZUSATZ = " .'";

        private const string SONDERZEICHEN_TITEL = " .-()";

        private const string SONDERZEICHEN_VORNAME = " -";

        private const string SONDERZEICHEN_VORSATZWORT = " .'";

        /// <summary>
        /// Filled in the static constructor; consulted only when VONA and FMNA are exactly equal,
        /// see istUnzulaessigeKombinationAusVornameFamilienname.
        /// </summary>
        private static readonly string[] UNZULAESSIGE_NAMEN;

        /// <summary>
        /// Verfahrensmerkmal value for which KENNZAB 'M' is rejected with DBNA092.
        /// </summary>
        private const string VERFAHRENSMERKMAL_MELDUNG_DER_ARBEITGEBER = "AGDEU";

        /// <summary>
        /// Allowed FMNA characters; unlike the VONA set it includes digits and parentheses.
        /// bestehtNurAusZeichenEinesFamiliennamens checks against the same characters written out
        /// literally.
        /// </summary>
        private const string ZEICHENSATZ_FAMILIENNAME = "EAIOBCDFGHJKLMNPQRSTUVWXYZÄÖÜÀÁÂÃÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕØÙÚÛÝÞŸeaiobcdfghjklmnpqrstuvwxyzäöüßàáâãåæçèéêëìíîïðñòóôõøùúûýþÿ -.()0123456789+'";

        private const string ZEICHENSATZ_VORNAME = "EAIOBCDFGHJKLMNPQRSTUVWXYZÄÖÜÀÁÂÃÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕØÙÚÛÝÞŸeaiobcdfghjklmnpqrstuvwxyzäöüßàáâãåæçèéêëìíîïðñòóôõøùúûýþÿ -+.'";

        /// <summary>
        /// Right-trimmed FMNA, set before the blank check so it holds an empty or blank value when
        /// FMNA is missing; pruefeVONA reads it for DBNA039 and DBNA038.
        /// </summary>
        private string familienname;

        /// <summary>
        /// Scratch slot that each check overwrites with the field it is examining, so its value is
        /// only meaningful inside the check that set it.
        /// </summary>
        private string feldinhalt;

        public BausteinDBNAPruefer()
        {
        }

        /// <summary>
        /// The order matters: pruefeFMNAUndSetzeFamilienname must run before pruefeVONA because the
        /// latter reads familienname. Messages accumulate, and one failing field does not stop the
        /// others.
        /// </summary>
        public override void pruefe()
        {
            pruefeKEFehler001();
            pruefeFMNAUndSetzeFamilienname();
            pruefeVONA();
            pruefeVOSA();
            pruefeNAZU();
            pruefeTITEL();
            pruefeKENNZAB();
        }

        public override int getLaenge()
        {
            return BAUSTEIN_LAENGE;
        }

        private void pruefeKEFehler001()
        {
            // The first four characters must equal DBNA exactly; otherwise DBNA001 is added and
            // the remaining fields are still checked.
            if (!java.lang.String.instancehelper_equals("DBNA", feldinhalt = Utility.getSubstring(getSatz(), 0, 4)))
            {
                addRueckgabeMeldung("DBNA001 KENNUNG ungleich DBNA");
            }
        }

        private void pruefeFMNAUndSetzeFamilienname()
        {
            // Trailing spaces are trimmed first, so the first and last character checks below see
            // the last visible character, not padding.
            feldinhalt = Utility.trimRechts(Utility.getSubstring(getSatz(), 4, 34));
            familienname = feldinhalt;
            // A missing FMNA yields only DBNA005; the other FMNA rules are skipped because they
            // would need at least one character.
            if (Utility.bestehtNurAusLeerzeichenOderIstLeer(feldinhalt))
            {
                addRueckgabeMeldung("DBNA005 FMNA fehlt");
                return;
            }
            int laenge = java.lang.String.instancehelper_length(feldinhalt);
            char erstesZeichen = java.lang.String.instancehelper_charAt(feldinhalt, 0);
            char letztesZeichen = java.lang.String.instancehelper_charAt(feldinhalt, laenge - 1);
            // A '+' is accepted only as the whole field. For example "Mei+er" gives DBNA021, while
            // "+" followed by padding trims to "+" and passes.
            if (java.lang.String.instancehelper_indexOf(feldinhalt, '+') >= 0 && laenge > 1)
            {
                addRueckgabeMeldung("DBNA021 Im FMNA + nicht auf erster Stelle und Rest nicht Leerzeichen");
            }
            // A lone "+" ends the FMNA checks here, so no character-set or first-character rules
            // are applied to it.
            if (java.lang.String.instancehelper_equals(feldinhalt, "+"))
            {
                return;
            }
            if (Utility.gleicheZeichenFolgenMehrfachAufeinander(feldinhalt, " -'."))
            {
                addRueckgabeMeldung("DBNA010 FMNA enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen");
            }
            if (Utility.beginntMit3GleichenBuchstaben(feldinhalt))
            {
                addRueckgabeMeldung("DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben");
            }
            if (Utility.istVorOderNachEinenBindestrichEinLeerzeichen(feldinhalt))
            {
                addRueckgabeMeldung("DBNA012 FMNA enthält vor oder nach Bindestrichen Leerzeichen");
            }
            if (!bestehtNurAusZeichenEinesFamiliennamens(feldinhalt))
            {
                addRueckgabeMeldung("DBNA014 FMNA unzulässiges Zeichen");
            }
            if (!istZiffernImFamiliennamenGueltig(feldinhalt))
            {
                addRueckgabeMeldung("DBNA015 FMNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander");
            }
            if (!istVorZahlEinLeerzeichenImFamiliennamen(feldinhalt))
            {
                addRueckgabeMeldung("DBNA018 FMNA enthält vor einer Ziffer kein Leerzeichen");
            }
            // The first character must be a letter, an apostrophe or '+'. 'ß' is rejected even if
            // istBuchstabe accepts it.
            if ((!Utility.istBuchstabe(erstesZeichen) && erstesZeichen != '\'' && erstesZeichen != '+') || erstesZeichen == 'ß')
            {
                addRueckgabeMeldung("DBNA020 FMNA beginnt mit unzulässigem Zeichen");
            }
            // The last character may be a letter, a digit, ')', '.' or an apostrophe. For example
            // "Meier-" ends with '-' and gives DBNA022.
            if (!Utility.istBuchstabe(letztesZeichen) && !java.lang.Character.isDigit(letztesZeichen) && letztesZeichen != ')' && letztesZeichen != '.' && letztesZeichen != '\'')
            {
                addRueckgabeMeldung("DBNA022 FMNA endet mit einem unzulässigen Zeichen");
            }
        }

        private void pruefeVONA()
        {
            // Same pattern as FMNA: trim the VONA slice, and if it is blank report DBNA028 and
            // skip all other VONA rules.
            if (Utility.bestehtNurAusLeerzeichenOderIstLeer(feldinhalt = Utility.trimRechts(Utility.getSubstring(getSatz(), 34, 64))))
            {
                addRueckgabeMeldung("DBNA028 VONA fehlt");
                return;
            }
            int laenge = java.lang.String.instancehelper_length(feldinhalt);
            char erstesZeichen = java.lang.String.instancehelper_charAt(feldinhalt, 0);
            char letztesZeichen = java.lang.String.instancehelper_charAt(feldinhalt, laenge - 1);
            if (java.lang.String.instancehelper_indexOf(feldinhalt, '+') >= 0 && laenge > 1)
            {
                addRueckgabeMeldung("DBNA037 Im VONA + nicht auf erster Stelle und Rest nicht Leerzeichen");
            }
            // Both FMNA and VONA set to "+" yields DBNA039 and stops here, so DBNA037 is not added
            // for this case.
            if (Utility.sindGleich(familienname, "+", true) && java.lang.String.instancehelper_equals(feldinhalt, "+"))
            {
                addRueckgabeMeldung("DBNA039 Angabe + in beiden Feldern FMNA und VONA unzulässig");
                return;
            }
            if (java.lang.String.instancehelper_equals(feldinhalt, "+"))
            {
                return;
            }
            // The two-letter minimum applies only when a Vorlaufsatz exists and its
            // Verfahrensmerkmal ends in TWL or TRV; without a Vorlaufsatz the rule is skipped.
            if (istMeldungAnWeiterleitungsstelleOderRentenversicherung() && !Utility.bestehtAusMindestensNBuchstaben(feldinhalt, 2))
            {
                addRueckgabeMeldung("DBNA029 VONA besteht nicht aus mindestens 2 Buchstaben");
            }
            if (Utility.gleicheZeichenFolgenMehrfachAufeinander(feldinhalt, " -"))
            {
                addRueckgabeMeldung("DBNA030 VONA enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen");
            }
            if (Utility.beginntMit3GleichenBuchstaben(feldinhalt))
            {
                addRueckgabeMeldung("DBNA031 VONA beginnt mit mindestens 3 gleichen Buchstaben");
            }
            if (Utility.istVorOderNachEinenBindestrichEinLeerzeichen(feldinhalt))
            {
                addRueckgabeMeldung("DBNA032 VONA enthält vor oder nach Bindestrichen Leerzeichen");
            }
            if (!bestehtNurAusZeichenEinesVornamens(feldinhalt))
            {
                addRueckgabeMeldung("DBNA034 VONA unzulässiges Zeichen");
            }
            if (istFiktiverVorname(feldinhalt))
            {
                addRueckgabeMeldung("DBNA035 VONA enthält fiktiven Vornamen");
            }
            // First and last characters are checked separately, so a VONA with both ends wrong
            // gets DBNA036 twice.
            if ((!Utility.istBuchstabe(erstesZeichen) && erstesZeichen != '+') || erstesZeichen == 'ß')
            {
                addRueckgabeMeldung("DBNA036 VONA enthält auf erster/letzter Stelle unzulässiges Zeichen");
            }
            if (!Utility.istBuchstabe(letztesZeichen) && letztesZeichen != '\'')
            {
                addRueckgabeMeldung("DBNA036 VONA enthält auf erster/letzter Stelle unzulässiges Zeichen");
            }
            // Uses familienname stored by the FMNA check, so this depends on pruefe calling that
            // check first.
            if (istUnzulaessigeKombinationAusVornameFamilienname(feldinhalt))
            {
                addRueckgabeMeldung("DBNA038 VONA und FMNA enthalten unzulässige Angaben");
            }
        }

        private void pruefeVOSA()
        {
            // VOSA is optional: a blank slice produces no message. Otherwise the form rules and
            // the lookup in the VORSATZWORTE list all run independently.
            if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(feldinhalt = Utility.trimRechts(Utility.getSubstring(getSatz(), 64, 84))))
            {
                if (Utility.gleicheZeichenFolgenMehrfachAufeinander(feldinhalt, " .'"))
                {
                    addRueckgabeMeldung("DBNA040 VOSA enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen");
                }
                if (!bestehtNurAusZeichenEinesVorsatzes(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA044 VOSA unzulässiges Zeichen");
                }
                if (!Utility.istBuchstabe(java.lang.String.instancehelper_charAt(feldinhalt, 0)))
                {
                    addRueckgabeMeldung("DBNA046 VOSA beginnt nicht mit einem Buchstaben");
                }
                if (!Utility.istVorJedemPunktBuchstabe(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA048 VOSA enthält Punkt; davor keinen Buchstaben");
                }
                if (!istVorsatzAusKatalog(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)");
                }
            }
        }

        private void pruefeNAZU()
        {
            // NAZU is optional like VOSA and uses the same allowed separators. A non-blank value
            // must also match an entry of NAMENSZUSAETZE.
            if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(feldinhalt = Utility.trimRechts(Utility.getSubstring(getSatz(), 84, 104))))
            {
                if (Utility.gleicheZeichenFolgenMehrfachAufeinander(feldinhalt, " .'"))
                {
                    addRueckgabeMeldung("DBNA060 NAZU enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen");
                }
                if (!bestehtNurAusZeichenEinesNamenszusatzes(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA064 NAZU unzulässiges Zeichen");
                }
                if (!Utility.istBuchstabe(java.lang.String.instancehelper_charAt(feldinhalt, 0)))
                {
                    addRueckgabeMeldung("DBNA066 NAZU beginnt nicht mit einem Buchstaben");
                }
                if (!Utility.istVorJedemPunktBuchstabe(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA068 NAZU enthält Punkt; davor keinen Buchstaben");
                }
                if (!istNamenszusatzAusKatalog(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)");
                }
            }
        }

        private void pruefeTITEL()
        {
            // TITEL is optional; a non-blank value is checked for form only, with no list lookup.
            if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(feldinhalt = Utility.trimRechts(Utility.getSubstring(getSatz(), 104, 124))))
            {
                if (Utility.gleicheZeichenFolgenMehrfachAufeinander(feldinhalt, " .-()"))
                {
                    addRueckgabeMeldung("DBNA080 TITEL enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen");
                }
                if (Utility.beginntMit3GleichenBuchstaben(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA081 TITEL beginnt mit mindestens 3 gleichen Buchstaben");
                }
                if (Utility.istVorOderNachEinenBindestrichEinLeerzeichen(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA082 TITEL enthält vor oder nach Bindestrichen Leerzeichen");
                }
                if (!bestehtNurAusZeichenEinesTitels(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA084 TITEL unzulässiges Zeichen");
                }
                if (!Utility.istBuchstabe(java.lang.String.instancehelper_charAt(feldinhalt, 0)))
                {
                    addRueckgabeMeldung("DBNA086 TITEL beginnt nicht mit einem Buchstaben");
                }
                if (!Utility.istVorJedemPunktBuchstabe(feldinhalt))
                {
                    addRueckgabeMeldung("DBNA088 TITEL enthält Punkt; davor keinen Buchstaben");
                }
                // Safe to index because the blank check above guarantees at least one character
                // after right-trimming.
                char letztesZeichen = java.lang.String.instancehelper_charAt(feldinhalt, java.lang.String.instancehelper_length(feldinhalt) - 1);
                if (!Utility.istBuchstabe(letztesZeichen) && letztesZeichen != '.' && letztesZeichen != ')')
                {
                    addRueckgabeMeldung("DBNA089 TITEL endet nicht mit Buchstabe, Punkt oder schließende Klammer");
                }
            }
        }

        private void pruefeKENNZAB()
        {
            // KENNZAB is a single character and is not trimmed; a blank value means the flag is
            // absent and is accepted.
            if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(feldinhalt = Utility.getSubstring(getSatz(), 124, 125)))
            {
                // Only 'M' and 'A' pass; any other character, lowercase included, gets DBNA090.
                // The default label placed first does not change which case matches.
                switch (java.lang.String.instancehelper_charAt(feldinhalt, 0))
                {
                    default:
                        addRueckgabeMeldung("DBNA090 KENNZAB unzulässiges Zeichen");
                        break;
                    case 'M':
                    case 'A':
                        break;
                }
                // 'M' passes the character check but is rejected when the Vorlaufsatz has
                // Verfahrensmerkmal AGDEU; 'A' is always accepted.
                if (istMeldungDerArbeitgeber() && java.lang.String.instancehelper_charAt(feldinhalt, 0) == 'M')
                {
                    addRueckgabeMeldung("DBNA092 KENNZAB unzulässig");
                }
            }
        }

        /// <summary>
        /// Returns false at the first character not found in the allowed set; an empty string
        /// returns true.
        /// </summary>
        private bool bestehtNurAusZeichenEinesFamiliennamens(string s)
        {
            int i = 0;
            while (i < java.lang.String.instancehelper_length(s))
            {
                if (java.lang.String.instancehelper_indexOf("EAIOBCDFGHJKLMNPQRSTUVWXYZÄÖÜÀÁÂÃÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕØÙÚÛÝÞŸeaiobcdfghjklmnpqrstuvwxyzäöüßàáâãåæçèéêëìíîïðñòóôõøùúûýþÿ -.()0123456789+'", java.lang.String.instancehelper_charAt(s, i)) < 0)
                {
                    return false;
                }
                i++;
            }
            return true;
        }

        /// <summary>
        /// Records the first two digit positions and returns false as soon as a third digit
        /// appears. Two digits must be adjacent. For example "Meier 12" gives positions 6 and 7,
        /// difference 1, so true; "A1 B2" gives 1 and 4, so false; "123" fails at the third digit.
        /// </summary>
        private bool istZiffernImFamiliennamenGueltig(string s)
        {
            int erstePosition = -1;
            int zweitePosition = -1;
            for (int i = 0; i < java.lang.String.instancehelper_length(s); i++)
            {
                if (java.lang.Character.isDigit(java.lang.String.instancehelper_charAt(s, i)))
                {
                    if (erstePosition != -1)
                    {
                        if (zweitePosition != -1)
                        {
                            return false;
                        }
                        zweitePosition = i;
                    }
                    else
                    {
                        erstePosition = i;
                    }
                }
            }
            if (zweitePosition != -1 && zweitePosition - erstePosition != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each digit must follow a space or another digit, and the name must not start with a
        /// digit. For example "Meier 12" passes: '1' follows a space and '2' follows '1'. "Meier12"
        /// fails because '1' follows 'r'.
        /// </summary>
        private bool istVorZahlEinLeerzeichenImFamiliennamen(string s)
        {
            int laenge = java.lang.String.instancehelper_length(s);
            if (laenge == 0)
            {
                return true;
            }
            if (java.lang.Character.isDigit(java.lang.String.instancehelper_charAt(s, 0)))
            {
                return false;
            }
            for (int i = 1; i < laenge; i++)
            {
                if (java.lang.Character.isDigit(java.lang.String.instancehelper_charAt(s, i)))
                {
                    char vorgaenger = java.lang.String.instancehelper_charAt(s, i - 1);
                    if (!java.lang.Character.isDigit(vorgaenger) && vorgaenger != ' ')
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Without a Vorlaufsatz this returns false, so the DBNA092 rule does not apply.
        /// </summary>
        private bool istMeldungDerArbeitgeber()
        {
            Vorlaufsatz vorlaufsatz = getVorlaufsatz();
            if (vorlaufsatz == null)
            {
                return false;
            }
            // Compares the full Verfahrensmerkmal, unlike the TWL/TRV test, which looks only at
            // its last three characters.
            return java.lang.String.instancehelper_equals("AGDEU", vorlaufsatz.getVerfahrensmerkmal());
        }

        /// <summary>
        /// Allows letters as istBuchstabe judges them plus space, period and apostrophe; the first
        /// disallowed character ends the scan.
        /// </summary>
        private bool bestehtNurAusZeichenEinesNamenszusatzes(string s)
        {
            for (int i = 0; i < java.lang.String.instancehelper_length(s); i++)
            {
                char zeichen = java.lang.String.instancehelper_charAt(s, i);
                if (!Utility.istBuchstabe(zeichen) && java.lang.String.instancehelper_indexOf(" .'", zeichen) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Linear scan over the catalog that stops at the first match; an empty catalog makes every
        /// non-blank NAZU fail with DBNA070.
        /// </summary>
        private bool istNamenszusatzAusKatalog(string s)
        {
            foreach (string namenszusatz in BausteinDBNAPrueferNamenszusatzKatalog.NAMENSZUSAETZE)
            {
                if (Utility.sindGleich(namenszusatz, s, false))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The TITEL set allows parentheses and hyphen but no apostrophe, unlike the VOSA and NAZU
        /// sets.
        /// </summary>
        private bool bestehtNurAusZeichenEinesTitels(string s)
        {
            for (int i = 0; i < java.lang.String.instancehelper_length(s); i++)
            {
                char zeichen = java.lang.String.instancehelper_charAt(s, i);
                if (!Utility.istBuchstabe(zeichen) && java.lang.String.instancehelper_indexOf(" .-()", zeichen) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        private bool istMeldungAnWeiterleitungsstelleOderRentenversicherung()
        {
            Vorlaufsatz vorlaufsatz = getVorlaufsatz();
            if (vorlaufsatz == null)
            {
                return false;
            }
            // The TWL and TRV codes are compared against getVerfahrensmerkmalLetzten3Stellen(); a
            // Verfahrensmerkmal ending in anything else disables DBNA029.
            return java.lang.String.instancehelper_equals("TWL", vorlaufsatz.getVerfahrensmerkmalLetzten3Stellen()) || java.lang.String.instancehelper_equals("TRV", vorlaufsatz.getVerfahrensmerkmalLetzten3Stellen());
        }

        /// <summary>
        /// Same scan as the FMNA variant but with the VONA character set, which has no digits or
        /// parentheses.
        /// </summary>
        private bool bestehtNurAusZeichenEinesVornamens(string s)
        {
            int i = 0;
            while (i < java.lang.String.instancehelper_length(s))
            {
                if (java.lang.String.instancehelper_indexOf("EAIOBCDFGHJKLMNPQRSTUVWXYZÄÖÜÀÁÂÃÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕØÙÚÛÝÞŸeaiobcdfghjklmnpqrstuvwxyzäöüßàáâãåæçèéêëìíîïðñòóôõøùúûýþÿ -+.'", java.lang.String.instancehelper_charAt(s, i)) < 0)
                {
                    return false;
                }
                i++;
            }
            return true;
        }

        /// <summary>
        /// Compares the whole trimmed VONA with each entry, so a fictitious word inside a longer
        /// first name does not match.
        /// </summary>
        private bool istFiktiverVorname(string s)
        {
            foreach (string vorname in FIKTIVE_VORNAMEN)
            {
                if (Utility.sindGleich(vorname, s, false))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The list lookup happens only when VONA and FMNA are exactly equal by String equality; it
        /// compares feldinhalt, which holds the same VONA that pruefeVONA passes in as s.
        /// </summary>
        private bool istUnzulaessigeKombinationAusVornameFamilienname(string s)
        {
            if (java.lang.String.instancehelper_equals(s, familienname))
            {
                foreach (string name in UNZULAESSIGE_NAMEN)
                {
                    if (Utility.sindGleich(name, feldinhalt, false))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same allowed characters as the NAZU check: letters plus space, period and apostrophe.
        /// </summary>
        private bool bestehtNurAusZeichenEinesVorsatzes(string s)
        {
            for (int i = 0; i < java.lang.String.instancehelper_length(s); i++)
            {
                char zeichen = java.lang.String.instancehelper_charAt(s, i);
                if (!Utility.istBuchstabe(zeichen) && java.lang.String.instancehelper_indexOf(" .'", zeichen) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true on the first VORSATZWORTE entry that sindGleich matches; no match leads to
        /// DBNA050.
        /// </summary>
        private bool istVorsatzAusKatalog(string s)
        {
            foreach (string vorsatzwort in BausteinDBNAPrueferVorsatzwortKatalog.VORSATZWORTE)
            {
                if (Utility.sindGleich(vorsatzwort, s, false))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs once before first use of the class and fills both static name lists, so they are
        /// ready before any pruefe call.
        /// </summary>
        static BausteinDBNAPruefer()
        {
            FIKTIVE_VORNAMEN = new string[]
            {
                "ohne",
                "unbekannt",
                "herr",
                "frau"
            };
            UNZULAESSIGE_NAMEN = new string[]
            {
                "storno",
                "unbekannt",
                "gelöscht",
                "ungültig",
                "geloescht",
                "ungueltig"
            };
        }
    }
}
