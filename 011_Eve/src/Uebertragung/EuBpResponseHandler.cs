/*
 * Turns eXTra response packages for euBP transmissions into acknowledgement results and database
 * updates. Handle parses each package's original request ID, loads the matching transmission of
 * the current Mandant, and dispatches on the payload. A plain file is stored as an
 * EuBPPruefergebnis, a Verarbeitungsprotokoll sets the transmission status, and a Statusmeldung
 * writes a protocol entry and correction records. After a handler returns, AddResult appends an
 * ExtraQueryProcessingResult to Results; rejected or failing packages go through HandleUnprocessed
 * instead, which marks the result failed and sets SaveToBlob. Every handler flushes the shared
 * NHibernate session as soon as it has saved its changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Quanedex.Entities;
using Quanedex.Entities.Enums;
using Eve.DB;
using Eve.MeldeDaten;
using Eve.MeldeDaten.EuBp;
using Eve.Uebertragung.EuBp;
using Eve.Uebertragung.Extra13;
using ExtraStandard;
using NHibernate;
using NHibernate.Linq;

namespace Eve.Uebertragung
{
    public class EuBpResponseHandler
    {
        /// <summary>
        /// Trimmed Statuscode values that HandleStatus counts as errors; with any other code the
        /// referenced EuBPMeldung is set to Ok.
        /// </summary>
        private static readonly string[] StatusFehler = { "F30", "F23", "E23", "F24", "E24" };
        /// <summary>
        /// The greedy leading .* makes the group take exactly the last eight digits before an
        /// underscore: in a name containing 1234567890_ the group is 34567890.
        /// </summary>
        private static readonly Regex PruefbescheidDateinameRegex = new Regex(@".*(?<bbnrvu>\d{8,13})_.*");
        private readonly ISession _session;
        private readonly Mandant _mandant;
        /// <summary>
        /// Filled by AddResult, one entry per call, and exposed read-only through Results.
        /// </summary>
        private readonly List<ExtraQueryProcessingResult> _results = new List<ExtraQueryProcessingResult>();

        public EuBpResponseHandler(ISession session, Mandant mandant)
        {
            _session = session;
            _mandant = mandant;
        }
        /// <summary>
        /// Set to true by HandleUnprocessed and never reset in this class, so it stays true for the
        /// rest of the instance's life once any package has been rejected.
        /// </summary>
        public bool SaveToBlob { get; private set; }
        public IReadOnlyList<ExtraQueryProcessingResult> Results
        {
            get { return _results; }
        }
        public void Handle(IReadOnlyCollection<ExtraMessagePackage> packages)
        {
            foreach (ExtraMessagePackage package in packages)
            {
                int transmissionIndex;
                // The request ID has to parse to an EveDatenSendungId; if it doesn't, the package
                // is reported failed with no transmission attached.
                if (!EuBpRequestId.TryParse(package.ExtraPackage.OriginalRequestId, out transmissionIndex))
                {
                    HandleUnprocessed(package, "Die Antwort enthielt eine ungültige Request-ID.");
                    continue;
                }
                // Filtering by Mandant means an ID that belongs to another Mandant is handled
                // exactly like an ID that doesn't exist.
                EveDatenSendung transmission = _session.Query<EveDatenSendung>().FirstOrDefault(x => x.MeldeDaten.Mandant == _mandant && x.EveDatenSendungId == transmissionIndex);
                if (transmission == null)
                {
                    HandleUnprocessed(package, "Die Datensendung mit der angegebenen ID ist nicht in der Datenbank vorhanden.");
                    continue;
                }
                // Any exception from a handler is caught below, so one bad package doesn't stop
                // the loop; this includes the ArgumentOutOfRangeException for an unknown payload
                // type and the not-found exception from HandleKorrektursatz. AddResult runs only
                // after a handler returns, so a package that failed gets its result from the catch
                // block instead.
                try
                {
                    switch (package.File)
                    {
                        case ArbitraryFileInfo report:
                            HandleReport(package, transmission, report);
                            AddResult(package, transmission);
                            break;
                        case EuBpPayloadInfo eubp:
                            switch (eubp.EuBpType)
                            {
                                case EuBpPayloadType.Sendung:
                                    // A Sendung payload is not accepted as a response here and is
                                    // reported failed, with the transmission attached.
                                    HandleUnprocessed(package, "Die Antwort war ein ungültiger euBP-Typ.", transmission);
                                    break;
                                case EuBpPayloadType.Verarbeitungsprotokoll:
                                    HandleProcessingResult(package, transmission, eubp);
                                    AddResult(package, transmission, eubp);
                                    break;
                                case EuBpPayloadType.Statusmeldung:
                                    HandleStatus(package, transmission, eubp);
                                    AddResult(package, transmission, eubp);
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                            break;
                        default:
                            HandleUnprocessed(package, "Die Antwort war keine gültige euBP-Nachricht.", transmission);
                            break;
                    }
                }
                catch (System.Exception x)
                {
                    HandleUnprocessed(package, $"Beim Verarbeiten der Meldung trat ein Fehler auf: {x.Message}", transmission);
                }
            }
        }

        /// <summary>
        /// Stores the file as an EuBPPruefergebnis for the Mandant. The operator number comes from
        /// the generated file name, or stays null when the name has no run of eight or more digits
        /// followed by an underscore.
        /// </summary>
        private void HandleReport(ExtraMessagePackage package, EveDatenSendung transmission, ArbitraryFileInfo file)
        {
            string fileName = file.GeneriereDateiname("Prüfbescheid");
            Match pruefbescheidDatei = PruefbescheidDateinameRegex.Match(fileName);
            string betriebsnummer = pruefbescheidDatei.Success
                ? pruefbescheidDatei.Groups["bbnrvu"].Value
                : null;

            EuBPPruefergebnis result = new EuBPPruefergebnis()
            {
                Dateiname = fileName,
                Daten = file.Data,
                DatumErstellung = DateTime.Now,
                Mandant = _mandant,
                Betriebsnummer = betriebsnummer
            };
            _session.Save(result);
            _session.Flush();
        }

        /// <summary>
        /// Updates the transmission, and the EuBPMeldung named in the status report if there is
        /// one, then stores any correction records. A Statuscode in StatusFehler sets the
        /// transmission to Fehler and the message to Error; any other code leaves the transmission
        /// status as it was and sets the message to Ok.
        /// </summary>
        private void HandleStatus(ExtraMessagePackage package, EveDatenSendung transmission, EuBpPayloadInfo eubp)
        {
            EuBPMeldung originalmeldung = null;
            if (eubp.Statusmeldung != null)
            {
                // AktenzeichenAbsender is read as the Id of the EuBPMeldung being reported on. If
                // the value is empty or not numeric, originalmeldung stays null and only the
                // transmission is updated.
                if (!string.IsNullOrEmpty(eubp.Statusmeldung.AktenzeichenAbsender) &&
                    int.TryParse(eubp.Statusmeldung.AktenzeichenAbsender, out int originalmeldungId))
                {
                    originalmeldung = _session.Query<EuBPMeldung>().FirstOrDefault(x => x.Id == originalmeldungId);
                }

                bool hasError = StatusFehler.Contains(eubp.Statusmeldung.Statuscode.Trim());
                if (hasError)
                {
                    transmission.VersandStatus = EveVersandStatus.Fehler;
                }

                // Statustext followed by the code in parentheses; the protocol entry and the
                // EuBPMeldung both get this text.
                string message = $"{eubp.Statusmeldung.Statustext} ({eubp.Statusmeldung.Statuscode})";
                // The new entry replaces the transmission's current protocol entry. It is saved
                // before the transmission is updated and flushed.
                transmission.ProtocolEntry = transmission.CreateProtocolEntry("euBP", "Statusmeldung", transmission.Annahmestelle, _mandant);
                transmission.ProtocolEntry.Response = message;
                _session.Save(transmission.ProtocolEntry);
                _session.Update(transmission);
                _session.Flush();
                if (originalmeldung != null)
                {
                    originalmeldung.Status = hasError ? DeuevMessageStatus.Error : DeuevMessageStatus.Ok;
                    originalmeldung.StatusDatum = DateTime.Now;
                    originalmeldung.StatusText = message;
                    _session.Update(originalmeldung);
                    _session.Flush();
                }
            }
            // Corrections are processed even when there is no Statusmeldung. In that case they are
            // linked to no EuBPMeldung.
            if (eubp.Korrekturen != null)
            {
                foreach (EuBpMeldungskorrekturInfo korr in eubp.Korrekturen)
                {
                    HandleKorrektursatz(korr, originalmeldung);
                }
            }
        }

        /// <summary>
        /// Finds the person the correction belongs to and saves one EuBPMeldungskorrektur for each
        /// feedback record. Deleted persons are never matched. When an employer number is given,
        /// the search is narrowed to persons whose company or branch has that number.
        /// </summary>
        private void HandleKorrektursatz(EuBpMeldungskorrekturInfo info, EuBPMeldung eubpMeldung)
        {
            Person person = null;
            IQueryable<Person> persons = _session.Query<Person>().Where(x => !x.IstGeloescht);
            if (!string.IsNullOrEmpty(info.Korrektur.ArbeitgeberBetriebsnummer))
            {
                persons = persons.Where(x =>
                    x.Firma.Betriebsnummer == info.Korrektur.ArbeitgeberBetriebsnummer ||
                    x.Betriebsstaette.Betriebsnummer == info.Korrektur.ArbeitgeberBetriebsnummer);
            }
            if (!string.IsNullOrEmpty(info.Korrektur.Personalnummer))
            {
                person = persons.FirstOrDefault(x => x.Personalnummer == info.Korrektur.Personalnummer);
            }
            // If no Personalnummer is given, or it matches nobody, the Versicherungsnummer is
            // tried against RVN as a fallback.
            if (person == null && !string.IsNullOrEmpty(info.Korrektur.Versicherungsnummer))
            {
                person = persons.FirstOrDefault(x => x.RVN == info.Korrektur.Versicherungsnummer);
            }
            if (person == null)
            {
                // Handle catches this exception, so the package is reported failed with this text.
                throw new InvalidOperationException(
                    $"Eine Person mit den Angaben AG-BNr {info.Korrektur.ArbeitgeberBetriebsnummer}, Pers-Nr {info.Korrektur.Personalnummer}, Vers-Nr {info.Korrektur.Versicherungsnummer} wurde nicht gefunden.");
            }

            DeuevMeldung originalmeldung = null;
            // Only the first original report is used. Both a missing Ursprungsmeldung and a
            // DatensatzId that is not numeric leave Originalmeldung null.
            IDsumUrsprInfo origMsg = info.Ursprungsmeldung?.Ursprungsmeldungen.FirstOrDefault();
            if (origMsg != null && int.TryParse(origMsg.DatensatzId, out int originalmeldungId))
            {
                originalmeldung = _session.Query<DeuevMeldung>().FirstOrDefault(x => x.Id == originalmeldungId);
            }
            // An empty Rueckmeldungen list saves nothing. Each record is flushed on its own, so
            // records saved before a failure stay in the session.
            foreach (IDsgmRueckInfo rueck in info.Korrektur.Rueckmeldungen)
            {
                EuBPMeldungskorrektur korr = new EuBPMeldungskorrektur()
                {
                    Person = person,
                    Firma = person.Firma,
                    Personalnummer = info.Korrektur.Personalnummer,
                    Versicherungsnummer = info.Korrektur.Versicherungsnummer,
                    Betriebsnummer = info.Korrektur.ArbeitgeberBetriebsnummer,
                    BeitragsgrAV = rueck.BeitragsgrAV,
                    BeitragsgrKV = rueck.BeitragsgrKV,
                    BeitragsgrPV = rueck.BeitragsgrPV,
                    BeitragsgrRV = rueck.BeitragsgrRV,
                    DatumErstellung = info.Korrektur.Erstellungsdatum,
                    EntgeltdifferenzGsv = (double) rueck.EntgeltdifferenzGsv,
                    EntgeltdifferenzRentenberechnung = rueck.EntgeltdifferenzRentenberechnung,
                    KrankenkasseBetriebsnummer = rueck.BetriebsnummerKrankenkasse,
                    NachberechnungBeginn = rueck.ZeitraumBeginn,
                    NachberechnungEnde = rueck.ZeitraumEnde,
                    EuBPMeldung = eubpMeldung,
                    Originalmeldung = originalmeldung
                };
                _session.Save(korr);
                _session.Flush();
            }
        }

        /// <summary>
        /// Stores the receiver's response ID and sets the transmission to Fehler if the protocol
        /// contains any error, otherwise to ERaus. Only on error is the referenced EuBPMeldung
        /// changed, and then it is set to Error.
        /// </summary>
        private void HandleProcessingResult(ExtraMessagePackage package, EveDatenSendung transmission, EuBpPayloadInfo eubp)
        {
            transmission.ReceiverMessageId = package.ExtraPackage.ResponseId;
            transmission.VersandStatus = eubp.ContainsAnyErrors ? EveVersandStatus.Fehler : EveVersandStatus.ERaus;
            if (eubp.ContainsAnyErrors)
            {
                EuBPMeldung originalmeldung = null;
                if (!string.IsNullOrEmpty(eubp.AktenzeichenAbsender) &&
                    int.TryParse(eubp.AktenzeichenAbsender, out int originalmeldungId))
                {
                    originalmeldung = _session.Query<EuBPMeldung>().FirstOrDefault(x => x.Id == originalmeldungId);
                }
                if (originalmeldung != null)
                {
                    originalmeldung.Status = DeuevMessageStatus.Error;
                    originalmeldung.StatusDatum = DateTime.Now;
                    // One line per error in the form FE (KE); for example, two errors give two
                    // lines joined by a newline.
                    originalmeldung.StatusText = string.Join("\n", eubp.Fehler.Select(x => $"{x.FE} ({x.KE})"));
                    _session.Update(originalmeldung);
                }
            }
            // A single flush covers both the transmission update and the optional EuBPMeldung
            // update.
            _session.Update(transmission);
            _session.Flush();
        }

        /// <summary>
        /// Records the package as failed and sets SaveToBlob. Because AddResult already built a
        /// message from the package flags, the reason is put in front of it rather than replacing
        /// it.
        /// </summary>
        private void HandleUnprocessed(ExtraMessagePackage package, string reason, EveDatenSendung transmission = null)
        {
            SaveToBlob = true;
            EveServerFeedback ackResult = AddResult(package, transmission);
            ackResult.Success = false;
            if (!string.IsNullOrEmpty(ackResult.ErrorMessage))
            {
                // For example, the reason R combined with the flag message M gives R, a CRLF, then
                // M.
                ackResult.ErrorMessage = $"{reason}\r\n{ackResult.ErrorMessage}";
            }
            else
            {
                ackResult.ErrorMessage = reason;
            }
        }

        /// <summary>
        /// Builds the acknowledgement for one response, wraps it in an ExtraQueryProcessingResult
        /// together with the flags and the optional transmission, and returns it so
        /// HandleUnprocessed can change it afterwards.
        /// </summary>
        private EveServerFeedback AddResult(ExtraMessagePackage package, EveDatenSendung transmission, EuBpPayloadInfo payload = null)
        {
            string requestId = package.Response.TransportHeader.RequestDetails.RequestID.Value;
            string responseId = package.Response.TransportHeader.ResponseDetails.ResponseID.Value;
            string trackingId = package.ExtraPackage.ResponseId;
            // Blob paths are keyed by the request ID; request ID X gives Query/X/request.xml,
            // Query/X/query.xml and Query/X/response.xml.
            string requestBlob = $@"Query/{requestId}/request.xml";
            string queryBlob = $@"Query/{requestId}/query.xml";
            string responseBlob = $@"Query/{requestId}/response.xml";
            // The result counts as failed if the payload reports errors or any package flag has an
            // error weight.
            bool hasError = (payload != null && payload.ContainsAnyErrors) ||
                            package.ExtraPackage.Flags.Any(x => ExtraUtilities.IsError(x.Weight));

            // Starts from the flag text; each payload error code FE is then added on a line of its
            // own, after a separating line break when flag text is already present.
            StringBuilder message = new StringBuilder(TransferUtilities.GetMessage(package.ExtraPackage.Flags));
            if (payload != null && payload.ContainsAnyErrors)
            {
                if (message.Length > 0)
                    message.AppendLine();
                foreach (var errorCode in payload.Fehler)
                {
                    message.AppendLine(errorCode.FE);
                }
            }

            var ackResult = new EveServerFeedback()
            {
                RequestId = requestId,
                ResponseId = responseId,
                RequestBlobId = requestBlob,
                ResponseBlobId = responseBlob,
                QueryBlobId = queryBlob,
                IsAckRequired = true,
                Acknowledgements = new HashSet<EveServerAcknowledgement>(EveServerCommunicationComparer<EveServerAcknowledgement>.Default),
                Success = !hasError,
                ErrorMessage = message.ToString(),
                Mandant = _mandant,
                MessageType = EveMeldeDatenVerfahrensKuerzel.EuBp,
                Timestamp = DateTime.Now,
                TransferMethod = EveUebertragungsVerfahren.ExtraLohn18,
                TrackingId = trackingId
            };
            // Stays empty when there is no transmission, for example when the request ID could not
            // be resolved.
            List<EveDatenSendung> transmissions = new List<EveDatenSendung>();
            if (transmission != null)
            {
                transmissions.Add(transmission);
            }

            List<EveServerFeedback> ackRequests = new List<EveServerFeedback>() { ackResult };
            _results.Add(new ExtraQueryProcessingResult()
            {
                AckRequests = ackRequests,
                Flags = package.ExtraPackage.Flags.ToList(),
                ResponseId = package.ExtraPackage.ResponseId,
                Transfers = transmissions
            });

            return ackResult;
        }
    }
}
