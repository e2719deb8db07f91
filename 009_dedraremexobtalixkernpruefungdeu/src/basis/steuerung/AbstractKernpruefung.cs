using System;
using java.util;
using java.util.logging;
using java.util.regex;
using java.io;
using java.text;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.logging;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten;
using Arrays = java.util.Arrays;
using String = System.String;
using de.draremex.obtalix.kernpruefung.aufruf;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.steuerung
{


    /// <summary>
    /// Base for record checks: pruefe runs the shared input checks, then hands each record to the
    /// subclass's startePruefung and adds one DatensatzPruefungErgebnis per record to the result
    /// list.
    /// </summary>
    public abstract class AbstractKernpruefung : Kernpruefung
    {
        /**
         * OPCODE of the metadata-Datensatz.
         */
        protected internal const String OPCODE_METADATEN = "VERNR";

        private static readonly Logger LOGGER = Logger.getLogger(typeof(AbstractKernpruefung).FullName);

        private static readonly int DATENSATZKENNUNG_LAENGE = 4;

        /*
         * Anzahl Stellen im erweiterten Operationscode
         */
        private static readonly int OPCODE_LAENGE = 5;

        /*
         * Anzahl Stellen im Zeitstempel (yyyyMMddHHmm)
         */
        private static readonly int ZEITANGABE_LAENGE = 12;

        private static readonly String LOGGER_INTERN = "/de/draremex/obtalix/kernpruefung/deuev/basis/logging/logging.properties";

        private static readonly String LOGGER_EXTERN = "/logging.properties";

        private static readonly List AUSNAHMEN_VFMM_DSME_FEAN_3 = Arrays.asList(new String[] { "KVDEU", "WLTKV" });

        private static readonly List AUSNAHMEN_VFMM_DSME_FEAN_4 = Arrays.asList(new String[] { "RVTKV", "WLTKV" });

        private static readonly List NICHT_ERLAUBTE_ZEICHEN_DSME = Arrays.asList(new String[] { "1", "2" });

        private static readonly List NICHT_ERLAUBTE_ZEICHEN_DSAE = Arrays.asList(new String[] { "1", "2" });

        private static readonly List NICHT_ERLAUBTE_ZEICHEN_DSBD = Arrays.asList(new String[] { "1" });

        private static readonly List NICHT_ERLAUBTE_ZEICHEN_DSKO = Arrays.asList(new String[] { "1" });

        /**
         * Für eine fehlerfreie Prüfung wird dieser Wert im Feld 'returnCode' gesetzt.
         */
        public const String FEHLER_KENNZ_FEHLERFREI = "0";

        /**
         * Prüfung für einen Datensatz durchführen. In Abhängigkeit der Implementierung
         * kann auch noch eine Prüfung der Textbausteine im Operationscode durchgeführt
         * werden.
         * 
         * @param dpe
         * @param di
         */
        protected internal abstract void startePruefung(DatensatzPruefungErgebnis dpe,
                DatensatzIterator di);

        /**
         * Setzt einen Fehlerkennung, wenn Eingabedaten fehlen.
         * 
         * @param dpe
         */
        protected internal abstract void setzeFehlerWennEingabeDatenNull(DatensatzPruefungErgebnis dpe);

        /**
         * logging.properties laden
         * 
         * @param logging
         */
        private void ladeLoggerEinstellungen(OutputStream logging)
        {
            // A logging.properties on the external path wins; the bundled one is read only if the
            // external one cannot be opened.
            InputStream inputStream = null;
            int intern = 0;
            try
            {
                try
                {
                    inputStream = WertelistenReader.getInputStream(LOGGER_EXTERN);
                }
                catch (WertelistenException)
                {
                    // falls logging.properties nicht außerhalb vom Jar liegt, interne
                    // laden
                    try
                    {
                        inputStream = WertelistenReader.getInputStream(LOGGER_INTERN);
                        // This flag is used only to log that the bundled defaults are in use.
                        intern = 1;
                    }
                    catch (WertelistenException)
                    {
                        LOGGER.log(Level.WARNING, "Konnte Standard-Logger-Settings nicht laden.");
                    }
                }

                // logging.properties laden
                if (inputStream != null)
                {
                    // readConfiguration replaces the process-wide java.util.logging configuration
                    // and drops existing handlers. The stream handler below is therefore added
                    // afterwards, or it would be removed again.
                    LogManager.getLogManager().readConfiguration(inputStream);

                    if (intern != 0)
                    {
                        LOGGER.log(Level.INFO, "Konnte Logger-Settings nicht laden. Es werden die Standard-Werte verwendet.");
                    }
                }
            }
            catch (IOException ioe)
            {
                LOGGER.log(Level.WARNING, "Konnte Logger-Settings nicht laden. " + ioe.getMessage());
            }

            // Handler setzen
            {
                if (logging != null)
                {
                    // The handler goes on the parent of this class's logger, so it also receives
                    // records logged by loggers under that parent.
                    LOGGER.getParent().addHandler(new DeuevStreamHandler(logging));
                }
            }
        }

        /**
         * Constructor.
         */

        public AbstractKernpruefung()
            : this(null)
        {
        }


        /**
         * Konstruktor.
         * @param logging
         */
        public AbstractKernpruefung(OutputStream logging)
        {
            ladeLoggerEinstellungen(logging);
        }

        /* (non-Javadoc)
     * @see de.draremex.obtalix.kernpruefung.aufruf.Kernpruefung#pruefe(de.draremex.obtalix.kernpruefung.aufruf.EingabeDaten)
     */

        public virtual List pruefe(EingabeDaten eingabeDaten)
        {
            // Result size: one entry per record, an empty list for input without records, and a
            // single entry when eingabeDaten is null.
            List dpeList = new ArrayList();
            if (LOGGER.isLoggable(Level.INFO))
            {
                LOGGER.info("Aufruf Kernpruefung mit Eingabedaten: " + eingabeDaten);
            }

            if (eingabeDaten != null)
            {
                Iterator it = eingabeDaten.iterator();
                while (it.hasNext())
                {

                    DatensatzIterator di = (DatensatzIterator)it.next();
                    if (LOGGER.isLoggable(Level.INFO))
                    {
                        LOGGER.info("Prüfung mit Datensatz: " + di.getDatensatz());
                    }
                    DatensatzPruefungErgebnis dpe = new DatensatzPruefungErgebnis();
                    // The record is stored before validation, so a result rejected by
                    // validateEingabeDaten still names its record. No return code is set for it
                    // here.
                    dpe.setDatensatz(di.getDatensatz());

                    // Eingabedatensatz prüfen
                    if (validateEingabeDaten(dpe, di))
                    {
                        // A VERNR metadata record skips the error-flag check and goes straight to
                        // startePruefung. These exceptions can come from either call.
                        try
                        {

                            // Fehlerkennzeichen prüfen (außer bei einem VERNR Metadatensatz)
                            if (OPCODE_METADATEN.Equals(di.getEingabeDaten().getOperationscode())
                                        || validateFehlerkennzeichen(dpe, di.getDatensatz(), di.getEingabeDaten().getOperationscode()))
                            {
                                // Datensatz prüfen
                                startePruefung(dpe, di);
                            }
                        }
                        catch (DatensatzkennungUngueltigException)
                        {
                            // A record name that is not a known DatensatzName and a record too
                            // short to hold a name both give return code "1002".
                            dpe.setReturnCode("1002");
                        }
                        catch (DatensatzAufbauException)
                        {
                            dpe.setReturnCode("1002");
                        }
                    }

                    if (LOGGER.isLoggable(Level.INFO))
                    {
                        LOGGER.info("Ergebnis der Prüfung: " + dpe);
                    }

                    dpeList.add(dpe);
                } // while
            }
            else
            {
                // For null input the subclass sets the error code on one result that has no
                // record.
                DatensatzPruefungErgebnis dpe = new DatensatzPruefungErgebnis();
                // Fehlerkennzeichen setzen
                setzeFehlerWennEingabeDatenNull(dpe);

                dpeList.add(dpe);
            }

            return dpeList;
        }


        /**
         * Prüft die Eingabedaten auf Werte-/Datensatzfehler, u.a. min./max.-Längen, gültigen
         * Operationscode, gültigem Verarbeitungsdatum, numerische Zeitangabe, Datensatzkennung
         * innerhalb des Datensatzes
         * 
         * @param pruefungErgebnis
         * @param iterator
         * @return
         */
        protected internal virtual bool validateEingabeDaten(DatensatzPruefungErgebnis pruefungErgebnis, DatensatzIterator iterator)
        {
            // The && chain stops at the first failure. validateVerarbeitungsdatum also stores the
            // parsed date on eingabeDaten, so it runs only after the operation code and the record
            // have passed.
            return validateOperationscode(iterator.getEingabeDaten()) && validateDatensatz(iterator) && validateVerarbeitungsdatum(iterator.getEingabeDaten()) && validateZeitangaben(iterator.getEingabeDaten());
        }

        /**
         * Die größte zulässige Datensatzlänge(die aktuell implementierten Datensätze gehen bis zum Fehlerkennzeichen)
         * beträgt 63. Ist das Fehlerkennzeichen gesetzt wird validiert ob der fortlaufende Text neben dem DSE Text
         * zeichenmäßig gültig ist.
         * 
         * @param pruefungErgebnis
         * @param datensatz
         * @param vfmm
         * @return
         */

        protected internal virtual bool validateFehlerkennzeichen(DatensatzPruefungErgebnis pruefungErgebnis, String datensatz, String vfmm)
        {
            // The record must have at least 4 characters, or DatensatzAufbauException is thrown.
            // The first 4 characters must name a DatensatzName constant, or
            // DatensatzkennungUngueltigException is thrown. A record of 62 characters or fewer
            // returns false. Otherwise the character at index 61, the 62nd, is checked.
            bool erfolg = true;

            if (datensatz.Length >= DATENSATZKENNUNG_LAENGE)
            {
                String dsName = datensatz.Substring(0, 4);
                try
                {
                    // validiert ob DSName im Enum vorhanden ist
                    DatensatzName.valueOf(dsName);

                    if (datensatz.Length > 62)
                    {

                        /*
                        * in DSME können auf der 11. Stelle nicht die Werte 1 und 2 vorkommen, bei FEAN-3 nicht
                        * die 1_KVDEU WLTKV, ebenfalls bei FEAN-4 nicht 1_RVTKV und WLTKV
                        */

                        String zeichen11 = datensatz.Substring(61, 1);
                        // For DSME, "1" and "2" always fail. "4" fails unless vfmm is RVTKV or
                        // WLTKV, and "3" fails unless vfmm is KVDEU or WLTKV. For example, "3"
                        // passes with WLTKV but fails with RVTKV. DSAE rejects "1" and "2", while
                        // DSBD and DSKO reject only "1". Any other valid record name passes with
                        // any character.
                        if (dsName.Equals(DatensatzName.DSME.name()) &&
                         (NICHT_ERLAUBTE_ZEICHEN_DSME.contains(zeichen11) || ("4".Equals(zeichen11) && !AUSNAHMEN_VFMM_DSME_FEAN_4.contains(vfmm))
                          || ("3".Equals(zeichen11) && !AUSNAHMEN_VFMM_DSME_FEAN_3.contains(vfmm))))
                        {
                            erfolg = false;
                        }
                        else if (dsName.Equals(DatensatzName.DSAE.name()) && NICHT_ERLAUBTE_ZEICHEN_DSAE.contains(zeichen11))
                        {
                            erfolg = false;
                        }
                        else if (dsName.Equals(DatensatzName.DSBD.name()) && NICHT_ERLAUBTE_ZEICHEN_DSBD.contains(zeichen11))
                        {
                            erfolg = false;
                        }
                        else if (dsName.Equals(DatensatzName.DSKO.name()) && NICHT_ERLAUBTE_ZEICHEN_DSKO.contains(zeichen11))
                        {
                            erfolg = false;
                        }

                    }
                    else
                    {
                        LOGGER.severe("Fehlerkennzeichen kann nicht geprueft werden, da der Datensatz zu kurz ist: >"
                            + datensatz + "<");
                        erfolg = false;
                    }

                }
                catch (IllegalArgumentException)
                {
                    LOGGER.log(Level.WARNING, "Die Datensatzkennung ist ungueltig: " + dsName);
                    // Enum valueOf is case-sensitive, so "dsme" also ends up here.
                    throw new DatensatzkennungUngueltigException("Die Datensatzkennung ist ungueltig: " + dsName);
                }
            } //(datensatz.Length >= DATENSATZKENNUNG_LAENGE)
            else
            {

                throw new DatensatzAufbauException("Der Datensatz ist zu kurz um eine Kennung zu beinhalten:");
            }
            return erfolg;
        }

        /**
         * Der Operationscode muss nach Entfernen von Leerzeichen am Anfang und Ende
         * genau 5 Stellen haben.
         * @param eingabeDaten
         * @return
         */
        protected internal virtual bool validateOperationscode(EingabeDaten eingabeDaten)
        {
            // Operationscode darf nicht null sein und muss ohne umgebende Leerzeichen genau 5 Stellen haben.
            String op_code = eingabeDaten.getOperationscode();
            // The length is taken after trimming, so " ABCDE " passes. Null or any trimmed length
            // other than 5 fails.
            bool erfolg = op_code != null && op_code.Trim().Length == OPCODE_LAENGE;

            if (!erfolg)
            {
                LOGGER.log(Level.SEVERE, "Ungueltiger Operationscode: Wert ist nicht 5 Zeichen lang oder ist null.");
            }

            return erfolg;
        }

        /**
         * Datensatz muss mind. 1 Zeichen enthalten
         * 
         * @param iterator
         * @return
         */
        protected internal virtual bool validateDatensatz(DatensatzIterator iterator)
        {
            String datensatz = iterator.getDatensatz();
            // A record made only of whitespace counts as empty and fails.
            bool erfolg = datensatz != null && datensatz.Trim().Length > 0;

            if (!erfolg)
            {
                LOGGER.log(Level.SEVERE, "Ungueltiger Datensatz: Wert leer oder null.");
            }

            return erfolg;
        }

        /**
         * Setzt ein Date-Objekt für das Verarbeitungsdatum(falls gültiges Datum übergeben wird), ansonsten
         * wird ein Null-Wert gesetzt. 
         * 
         * @param eingabeDaten
         * @return true wenn für Wert ein gültiges Date gesetzt werden konnte, ansonsten false
         */
        protected internal virtual bool validateVerarbeitungsdatum(EingabeDaten eingabeDaten)
        {
            bool erfolg = true;
            String vd = eingabeDaten.getVerarbeitungsDatum();
            if (vd != null)
            {
                // A new formatter is created on each call because SimpleDateFormat keeps mutable
                // parse state and is not thread-safe.
                SimpleDateFormat dateFormat = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);
                /*
                 * strenge Regeln bei der Datumsüberprüfung, 30.02.2013 wäre zB gültig
                 * bei dateFormat.parse(vd). Durch setLenient(false) ergibt sich bei einem
                 * ungültigen Datum eine ParseException.
                 */
                dateFormat.setLenient(false);
                try
                {
                    // On success, the parsed date is stored on eingabeDaten as a side effect of
                    // the check.
                    eingabeDaten.setVerarbeitungsDatumAsDate(dateFormat.parse(vd));
                }
                catch (ParseException pe)
                {
                    LOGGER.log(Level.SEVERE, java.lang.String.format("Uebergebener Wert >%s< ist kein gueltiges Datum: %s", new object[] { vd, pe.ToString() }));
                    erfolg = false;
                    // NULL setzen denn sonst wird ggf. ein falsches Datum zwischengespeichert
                    eingabeDaten.setVerarbeitungsDatumAsDate(null);
                }
            }
            else
            {
                LOGGER.log(Level.SEVERE, "Uebergebenes Datum ist null.");
                // Null input fails and clears the stored date, so a date from an earlier check
                // does not remain.
                erfolg = false;
                // NULL setzen denn sonst wird ggf. ein falsches Datum zwischengespeichert
                eingabeDaten.setVerarbeitungsDatumAsDate(null);
            }
            return erfolg;
        }

        /**
         * Prüft ob Zeitangaben als String übergeben wurde und den Wahrheitstest bzgl.
         * Numerik und 12-stelligem String besteht.
         * Eine vollständige Validierung als Datum erfolgt hier nicht
         * @param eingabeDaten
         * @return
         */
        protected internal virtual bool validateZeitangaben(EingabeDaten eingabeDaten)
        {
            String zeitangabe = eingabeDaten.getZeitangaben();
            // Null input fails.
            bool erfolg = false;
            if (zeitangabe == null)
            {
                LOGGER.log(Level.SEVERE, "Keine Zeitangaben uebergeben");
            }
            else
            {
                // matches() requires the whole string to be exactly 12 digits. "202301011230"
                // passes. "202313991299" also passes, because no calendar check is made here.
                Pattern p = Pattern.compile("[0-9]{12}");
                Matcher m = p.matcher(CharSequence.Cast(zeitangabe));
                {
                    if (!m.matches())
                    {
                        LOGGER.log(Level.SEVERE,
                            "Zeitangabe ist nicht numerisch oder hat die falsche Laenge (12): " + zeitangabe);
                    }
                    else
                    {
                        erfolg = true;
                    }
                }
            }
            return erfolg;
        }
    }
}
