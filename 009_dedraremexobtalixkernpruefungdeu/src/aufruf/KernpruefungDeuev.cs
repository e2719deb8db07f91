/*
 * Checks one fixed-width DEUEV record per call: startePruefung loads the value lists, then start
 * reads the four-character record name and picks a matching parser and checker. It then checks the
 * five-character procedure mark and parses and checks the record. The outcome goes into the
 * DatensatzPruefungErgebnis as a return code and, when errors are found, as error blocks built by
 * FehlerBausteinGenerator. The field datensatzKennung is shared state: start sets it, and
 * validateVerfahrensmerkmal and both error-block paths read it, so start must run before them.
 * Every exception the overrides catch is turned into a return code instead of propagating.
 */
using System;
using de.draremex.obtalix.kernpruefung.aufruf;
using de.draremex.obtalix.kernpruefung.deuev.basis.aufruf;
using de.draremex.obtalix.kernpruefung.deuev.basis.fehler;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.steuerung;
using de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten;
using de.draremex.obtalix.kernpruefung.deuev.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model;
using de.draremex.obtalix.kernpruefung.deuev.parser.datensatz;
using de.draremex.obtalix.kernpruefung.deuev.pruefer.datensatz;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.aufruf {
    public class KernpruefungDeuev : AbstractKernpruefung
    {
        /// <summary>
        /// One static logger named after the full class name, shared by all instances.
        /// </summary>
        private static java.util.logging.Logger LOGGER = java.util.logging.Logger.getLogger(typeof(KernpruefungDeuev).FullName);

        /// <summary>
        /// The record name is characters 0 to 3, so any record shorter than this has no name and is
        /// rejected as a structural error.
        /// </summary>
        private const int DATENSATZKENNUNG_LAENGE = 4;

        /// <summary>
        /// The procedure mark starts right after the record name, at index 4.
        /// </summary>
        private const int INDEX_VERFAHRENSMERKMAL_START = 4;

        /// <summary>
        /// This is an exclusive end index, so the mark is characters 4 to 8, five characters long.
        /// </summary>
        private const int INDEX_VERFAHRENSMERKMAL_ENDE = 9;

        /// <summary>
        /// Each VF_ list holds the procedure marks allowed for one record name and is checked with
        /// contains, so entries must be exactly five characters long.
        /// </summary>
        private static java.util.List VF_DSKO = java.util.Arrays.asList(new object[] { "DEUEV" });

        private static java.util.List VF_DSBD = java.util.Arrays.asList(new object[] { "BTRAG", "BTRKS", "BTRKV", "BTRRV" });

        /// <summary>
        /// "KVNR " keeps a trailing space so that it fills the five-character mark; without the
        /// space it could never match.
        /// </summary>
        private static java.util.List VF_DSME = java.util.Arrays.asList(new object[] { "DEUEV", "KVNR ", "RVSNR" });

        private static java.util.List VF_DSAE = java.util.Arrays.asList(new object[] { "DEUEV" });

        private static java.util.List VF_DSVV = java.util.Arrays.asList(new object[] { "DEUEV" });

        /// <summary>
        /// VNIF records are accepted only when their mark equals OPCODE_METADATEN.
        /// </summary>
        private static java.util.List VF_VNIF = java.util.Arrays.asList(new object[] { OPCODE_METADATEN });

        /// <summary>
        /// The parsed record name of the current record; it is overwritten on each call to start
        /// and read later by validateVerfahrensmerkmal and the error-block generator.
        /// </summary>
        private DatensatzName datensatzKennung;

        public KernpruefungDeuev()
        {
        }

        /// <summary>
        /// Hands the stream to the base class; the DEUEV-specific messages here still go to the
        /// static LOGGER.
        /// </summary>
        public KernpruefungDeuev(java.io.OutputStream logger)
            : base(logger)
        {
        }

        /// <summary>
        /// Runs the whole check of one record and reports through ergebnis. Errors in structure or
        /// name are thrown to startePruefung rather than recorded here.
        /// </summary>
        private void start(DatensatzPruefungErgebnis ergebnis, DatensatzIterator iterator)
        {
            if (iterator.getDatensatz().Length < DATENSATZKENNUNG_LAENGE) {
                string meldung = "Der Datensatz ist zu kurz, es konnte keine Kennung erkannt werden. " + iterator.getDatensatz();
                throw new DatensatzAufbauException(meldung);
            }
            // For example, a record beginning "DSMEKVNR " gives the name "DSME".
            string kennung = iterator.getDatensatz().Substring(0, DATENSATZKENNUNG_LAENGE);
            DatensatzParser datensatzParser = null;

            DatensatzPruefer datensatzPruefer = null;
            try {
                // Java enum valueOf throws IllegalArgumentException for a name that is not a
                // constant, and this is rethrown as DatensatzkennungUngueltigException. For a
                // record shorter than four characters the throw at the length check happens before
                // this line, so the field keeps its earlier value, or null on the first call.
                this.datensatzKennung = DatensatzName.valueOf(kennung);
            }
            catch (java.lang.IllegalArgumentException)
            {
                LOGGER.log(java.util.logging.Level.WARNING, "Die Datensatzkennung ist ungueltig: " + kennung);
                string meldung = "Die Datensatzkennung ist ungueltig: " + kennung;

                throw new DatensatzkennungUngueltigException(meldung);
            }
            // The string == operator compares by value, so each branch matches the exact enum
            // name. DSME and DSAE checkers also receive the time data from the input; the VNIF
            // checker receives no input data.
            if (kennung == DatensatzName.DSKO.name())
            {
                datensatzParser = new DatensatzParserDSKO();
                datensatzPruefer = new DatensatzPrueferDSKO(iterator.getEingabeDaten().getVerarbeitungsDatumAsDate(), iterator.getEingabeDaten().getOperationscode());
            }
            else
                if (kennung == DatensatzName.DSBD.name())
                {
                    datensatzParser = new DatensatzParserDSBD();
                    datensatzPruefer = new DatensatzPrueferDSBD(iterator.getEingabeDaten().getVerarbeitungsDatumAsDate(), iterator.getEingabeDaten().getOperationscode());
                }
                else
                    if (kennung == DatensatzName.DSME.name())
                    {
                        datensatzParser = new DatensatzParserDSME();
                        datensatzPruefer = new DatensatzPrueferDSME(iterator.getEingabeDaten().getVerarbeitungsDatumAsDate(), iterator.getEingabeDaten().getZeitangaben(), iterator.getEingabeDaten().getOperationscode());
                    }
                    else
                        if (kennung == DatensatzName.DSAE.name())
                        {
                            datensatzParser = new DatensatzParserDSAE();
                            datensatzPruefer = new DatensatzPrueferDSAE(iterator.getEingabeDaten().getVerarbeitungsDatumAsDate(), iterator.getEingabeDaten().getZeitangaben(), iterator.getEingabeDaten().getOperationscode());
                        }
                        else
                            if (kennung == DatensatzName.DSVV.name())
                            {
                                datensatzParser = new DatensatzParserDSVV();
                                datensatzPruefer = new DatensatzPrueferDSVV(iterator.getEingabeDaten().getVerarbeitungsDatumAsDate(), iterator.getEingabeDaten().getOperationscode());
                            }
                            else
                                if (kennung == DatensatzName.VNIF.name())
                                {
                                    datensatzParser = new DatensatzParserVNIF();
                                    datensatzPruefer = new DatensatzPrueferVNIF();
                                }
                                else
                                {
                                    // This branch is reached only for a name that valueOf accepts
                                    // but that none of the six branches handle. It leaves both
                                    // parser and checker null, which is why the next condition has
                                    // to skip parsing.
                                    ergebnis.setReturnCode(ReturnCodesDeuev.DATENSATZKENNUNG_UNGUELTIG.getCode());
                                }

            if (ergebnis.getReturnCode() == null || ergebnis.getReturnCode() != ReturnCodesDeuev.DATENSATZKENNUNG_UNGUELTIG.getCode())
            {
                // A wrong procedure mark stops the check before parsing. validateVerfahrensmerkmal
                // has already set the return code by then.
                if (validateVerfahrensmerkmal(ergebnis, iterator.getDatensatz()))
                {
                    LOGGER.log(java.util.logging.Level.INFO, "Parse Datensatz " + kennung);

                    Datensatz datensatz = datensatzParser.parse(iterator.getDatensatz());
                    LOGGER.log(java.util.logging.Level.INFO, "Pruefe Datensatz " + kennung);
                    // The checker must be initialised with the parsed record before pruefen is
                    // called.
                    datensatzPruefer.initialisierePruefungen(datensatz);
                    java.util.List fehlermeldungen = datensatzPruefer.pruefen();
                    // A null result and an empty result both count as no errors.
                    if (fehlermeldungen == null || fehlermeldungen.isEmpty())
                    {
                        ergebnis.setReturnCode(ReturnCodesDeuev.KEIN_FEHLER.getCode());
                    }
                    else
                    {
                        // The generator works on the raw record text and the error list, and it
                        // decides the return code. The record in the result is replaced by the
                        // generated error blocks.
                        FehlerBausteinGenerator generator = new FehlerBausteinGenerator(iterator.getDatensatz(), fehlermeldungen);

                        string fehlerbausteine = generator.generiereFehlerbausteine(this.datensatzKennung);
                        ergebnis.setDatensatz(fehlerbausteine);

                        ergebnis.setReturnCode(generator.getReturnCode().getCode());
                    }
                    // For VNIF the metadata record is always appended to whatever record the
                    // result holds, and the return code is forced to KEIN_FEHLER even if the check
                    // found errors.
                    if (kennung == DatensatzName.VNIF.name())
                    {
                        string metadaten = getMetadaten().getAsDatensatz();

                        ergebnis.setDatensatz(java.lang.String.instancehelper_concat(ergebnis.getDatensatz(), metadaten));
                        ergebnis.setReturnCode(ReturnCodesDeuev.KEIN_FEHLER.getCode());
                    }
                }
            }
        }

        /// <summary>
        /// Logs the exception message with its stack trace and the return code's text, then stores
        /// only the code in the result.
        /// </summary>
        private void registerError(DatensatzPruefungErgebnis ergebnis, Exception exception, ReturnCodesDeuev returnCode)
        {
            LOGGER.log(java.util.logging.Level.WARNING, java.lang.Throwable.instancehelper_getMessage(exception), exception);
            LOGGER.log(java.util.logging.Level.WARNING, returnCode.getText());
            ergebnis.setReturnCode(returnCode.getCode());
        }

        /// <summary>
        /// Returns true only if the record is at least nine characters long and its five-character
        /// mark is in the list for datensatzKennung. Otherwise it sets VERFAHRENSMERKMAL_UNGUELTIG
        /// and returns false. For example, "DSBDBTRKV..." gives the mark "BTRKV", which is in
        /// VF_DSBD.
        /// </summary>
        private bool validateVerfahrensmerkmal(DatensatzPruefungErgebnis ergebnis, string datensatz)
        {
            bool gueltig = false;
            // A record of nine characters or more has a full mark, because the end index is
            // exclusive.
            if (datensatz.Length >= INDEX_VERFAHRENSMERKMAL_ENDE)
            {
                string verfahrensmerkmal = datensatz.Substring(INDEX_VERFAHRENSMERKMAL_START, INDEX_VERFAHRENSMERKMAL_ENDE - INDEX_VERFAHRENSMERKMAL_START);
                if (this.datensatzKennung == DatensatzName.DSKO)
                {
                    gueltig = VF_DSKO.contains(verfahrensmerkmal);
                }
                else if (this.datensatzKennung == DatensatzName.DSBD)
                {
                    gueltig = VF_DSBD.contains(verfahrensmerkmal);
                }
                else if (this.datensatzKennung == DatensatzName.DSME)
                {
                    gueltig = VF_DSME.contains(verfahrensmerkmal);
                }
                else if (this.datensatzKennung == DatensatzName.DSAE)
                {
                    gueltig = VF_DSAE.contains(verfahrensmerkmal);
                }
                else if (this.datensatzKennung == DatensatzName.DSVV)
                {
                    gueltig = VF_DSVV.contains(verfahrensmerkmal);
                }
                else if (this.datensatzKennung == DatensatzName.VNIF)
                {
                    gueltig = VF_VNIF.contains(verfahrensmerkmal);
                }
            }

            if (!gueltig)
            {
                ergebnis.setReturnCode(ReturnCodesDeuev.VERFAHRENSMERKMAL_UNGUELTIG.getCode());
            }

            return gueltig;
        }

        /// <summary>
        /// Builds a fresh Metadaten for each VNIF record: it first reads the VERSION map from the
        /// value lists, then sets the procedure name, version, start date and build number to fixed
        /// values.
        /// </summary>
        private Metadaten getMetadaten()
        {
            Metadaten metadaten = new Metadaten();
            java.util.Map versionMap = WertelistenVerwaltungDeuev.getInstance().getMap(MapTypDeuev.VERSION);
            metadaten.readVersionProperties(versionMap);
            metadaten.setFachverfahren("DEUEV");
            metadaten.setVersion("03.003");
            metadaten.setEinsatzTermin("20160701");
            metadaten.setBuildNummer("120");
            return metadaten;
        }

        /// <summary>
        /// The entry point for one record. The value lists are loaded before start runs, so a
        /// WertelistenException during loading is also caught here.
        /// </summary>
        protected internal override void startePruefung(DatensatzPruefungErgebnis pruefungErgebnis, DatensatzIterator iterator)
        {
            try
            {
                WertelistenVerwaltungDeuev.getInstance().ladeListen();
                start(pruefungErgebnis, iterator);
            }
            catch (DatensatzAufbauException aufbauException)
            {
                // Without an attached error entry there is nothing to build error blocks from, so
                // this counts as a technical error.
                if (aufbauException.getFehler() == null)
                {
                    registerError(pruefungErgebnis, aufbauException, ReturnCodesDeuev.TECHNISCHER_FEHLER);
                }
                else
                {
                    // A single structural error is wrapped in a list so that it goes through the
                    // same block generator as the errors found by the checker.
                    java.util.ArrayList fehlerListe = new java.util.ArrayList();
                    fehlerListe.add(aufbauException.getFehler());
                    FehlerBausteinGenerator generator = new FehlerBausteinGenerator(iterator.getDatensatz(), fehlerListe);
                    try
                    {
                        string fehlerbausteine = generator.generiereFehlerbausteine(this.datensatzKennung);
                        pruefungErgebnis.setDatensatz(fehlerbausteine);
                        pruefungErgebnis.setReturnCode(generator.getReturnCode().getCode());
                    }
                    catch (FehlerTextNichtVorhandenException)
                    {
                        registerError(pruefungErgebnis, aufbauException, ReturnCodesDeuev.TECHNISCHER_FEHLER);
                    }
                    catch (WertelistenException)
                    {
                        registerError(pruefungErgebnis, aufbauException, ReturnCodesDeuev.TECHNISCHER_FEHLER);
                    }
                }
            }
            catch (DatensatzkennungUngueltigException)
            {
                // The result gets only the return code; the record text is left as it is.
                pruefungErgebnis.setReturnCode(ReturnCodesDeuev.DATENSATZKENNUNG_UNGUELTIG.getCode());
            }
            catch (WertelistenException wertelistenException)
            {
                registerError(pruefungErgebnis, wertelistenException, ReturnCodesDeuev.TECHNISCHER_FEHLER);
            }
            catch (UngueltigeDatenException datenException)
            {
                registerError(pruefungErgebnis, datenException, ReturnCodesDeuev.TECHNISCHER_FEHLER);
            }
            catch (FehlerTextNichtVorhandenException fehlerTextException)
            {
                registerError(pruefungErgebnis, fehlerTextException, ReturnCodesDeuev.TECHNISCHER_FEHLER);
            }
            catch (UngueltigePrueferDatenException prueferDatenException)
            {
                registerError(pruefungErgebnis, prueferDatenException, ReturnCodesDeuev.TECHNISCHER_FEHLER);
            }
            catch (Exception exception)
            {
                // Converts the caught exception to its Java form. Anything that is not a
                // java.lang.Exception is rethrown unchanged.
                java.lang.Exception technischerFehler = ikvm.runtime.Util.mapException(exception) as java.lang.Exception;
                if (technischerFehler == null)
                {
                    throw;
                }
                LOGGER.log(java.util.logging.Level.SEVERE, "Technischer Fehler in der DEUEV-Kernpruefung");

                registerError(pruefungErgebnis, technischerFehler, ReturnCodesDeuev.TECHNISCHER_FEHLER);
            }
        }

        /// <summary>
        /// Keeps the base result and adds the DEUEV return code TECHNISCHER_FEHLER when the base
        /// check fails.
        /// </summary>
        protected internal override bool validateEingabeDaten(DatensatzPruefungErgebnis pruefungErgebnis, DatensatzIterator iterator)
        {
            bool gueltig = base.validateEingabeDaten(pruefungErgebnis, iterator);
            if (!gueltig)
            {
                pruefungErgebnis.setReturnCode(ReturnCodesDeuev.TECHNISCHER_FEHLER.getCode());
            }
            return gueltig;
        }

        /// <summary>
        /// Returns false both when the base check rejects the error flag and when it throws. Both
        /// exception types are reported as an invalid record name rather than as an invalid error
        /// flag.
        /// </summary>
        protected internal override bool validateFehlerkennzeichen(DatensatzPruefungErgebnis pruefungErgebnis, string datensatz, string vfmm)
        {
            bool gueltig = false;
            try
            {
                gueltig = base.validateFehlerkennzeichen(pruefungErgebnis, datensatz, vfmm);
                if (!gueltig)
                {
                    pruefungErgebnis.setReturnCode(ReturnCodesDeuev.FEHLERKENNZEICHEN_UNGUELTIG.getCode());
                }
            }
            catch (DatensatzkennungUngueltigException)
            {
                pruefungErgebnis.setReturnCode(ReturnCodesDeuev.DATENSATZKENNUNG_UNGUELTIG.getCode());
            }
            catch (DatensatzAufbauException)
            {
                pruefungErgebnis.setReturnCode(ReturnCodesDeuev.DATENSATZKENNUNG_UNGUELTIG.getCode());
            }
            return gueltig;
        }

        /// <summary>
        /// Only sets the code and logs; a result with null input data is marked as a technical
        /// error.
        /// </summary>
        protected internal override void setzeFehlerWennEingabeDatenNull(DatensatzPruefungErgebnis pruefungErgebnis)
        {
            pruefungErgebnis.setReturnCode(ReturnCodesDeuev.TECHNISCHER_FEHLER.getCode());
            LOGGER.log(java.util.logging.Level.SEVERE, "Konnte Pruefung nicht durchfuehren, da die EingabeDaten null sind!");
        }
    }
}
