/*
 * Runs a full retrieval of pending responses for every client in the database. ExecuteAsync,
 * guarded by a static semaphore, visits each client that has a configured sender and an ITSG
 * certificate and runs every entry of FetchInfos, a list of factories that build one fetch
 * description per transfer method and message type for that client. FetchInfo pulls answers
 * through the communication-server receive call, GkvKomServerFetchInfo queries the GKV
 * communication server and imports UV master data, and LStBFetchInfo delegates to
 * FetchAllLStBResponses. The counts the fetches return are summed into the Result, progress is
 * reported after each finished fetch, and open acknowledgements are sent per client when the
 * application mode allows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Quanedex.Common;
using Quanedex.Entities;
using Eve.MeldeDaten;
using Eve.Uebertragung;
using Eve.Util;
using NHibernate;
using NHibernate.Linq;
using NLog;
using ExtraStandard;
using DConfiguration = Quanedex.Common.DConfiguration;
using GkvKomServer = Quanedex.Oluemp.KomServer.Extra14.Gkv.GkvKomServer;
using GkvQueryItem = Quanedex.Oluemp.KomServer.Extra14.Gkv.GkvQueryItem;
using IOstcCertificates = Quanedex.Oluemp.KomServer.IOstcCertificates;

namespace Eve.EveTasks
{
    /// <summary>Task to fetch all responses for all supported message types</summary>
    public class FetchAllResponses : EveTask<FetchAllResponses.Result>
    {
        /// <summary>
        /// Static, so every instance of this task enters the same semaphore for the whole run.
        /// </summary>
        private static readonly EveTaskSemaphore Semaphore = new EveTaskSemaphore();
        /// <summary>
        /// Shown at the start and reused unchanged with every progress update; only the percentage
        /// changes.
        /// </summary>
        private const string StatusText = "Sie haben den Komplettabruf in Olümp gestartet. Bitte haben Sie einen Moment Geduld. Es werden nun Anfragen an die verschiedenen Server der Sozialversicherung und Finanzverwaltung gestellt und die dort für Sie zur Verfügung stehende Daten abgeholt.";

        /// <summary>
        /// Factories rather than instances, so each client gets fresh fetch objects bound to it.
        /// List order is the run order for every client, and entries the constructor appends run
        /// after the LStB fetch. The list holds 20 entries, or 22 in EVPT system mode.
        /// </summary>
        private readonly List<Func<Mandant, FetchInfo>> FetchInfos = new List<Func<Mandant, FetchInfo>>
        {
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.DEUEV_Ausbildung),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.DEUEV_GFB),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.EEL),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.DUA),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.DSME),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.BEANT),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.ENA),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.AAG),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.SystemItsg, EveMeldeDatenVerfahrensKuerzel.DEUEV_Ausbildung),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.SystemItsg, EveMeldeDatenVerfahrensKuerzel.ENA),
            mandant => new GkvKomServerFetchInfo(mandant, EveMeldeDatenVerfahrensKuerzel.UVSTAMMAnfrage),
            mandant => new GkvKomServerFetchInfo(mandant, EveMeldeDatenVerfahrensKuerzel.UVSTAMMUmsetzungAnfrage),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Etsi, EveMeldeDatenVerfahrensKuerzel.EWA),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Itsg, EveMeldeDatenVerfahrensKuerzel.SOFORTMELDUNG),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Evpt, EveMeldeDatenVerfahrensKuerzel.SOFORTMELDUNG),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Itsg, EveMeldeDatenVerfahrensKuerzel.DBAUSGABEN),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Evpt, EveMeldeDatenVerfahrensKuerzel.DBAUSGABEN),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Evpt, EveMeldeDatenVerfahrensKuerzel.KAAnfrage),
            mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Pasev, EveMeldeDatenVerfahrensKuerzel.GMELD),
            mandant => new LStBFetchInfo(mandant),
        };

        /// <summary>Initializes a new instance of the <see cref="FetchAllResponses"/> class.</summary>
        public FetchAllResponses()
        {
            // In EVPT system mode this instance gets two more ITSG fetches: KAAnfrage and one
            // given by a raw numeric enum value. This also raises the per-client count used for
            // progress.
            if (DConfiguration.SysEvptMode)
            {
                FetchInfos.Add(mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Itsg, EveMeldeDatenVerfahrensKuerzel.KAAnfrage));
                FetchInfos.Add(mandant => new FetchInfo(mandant, EveUebertragungsVerfahren.Itsg, (EveMeldeDatenVerfahrensKuerzel)16));
            }
        }

        /// <inheritdoc />
        public override string Title => "Abruf aller Rückmeldungen";

        /// <inheritdoc />
        public override async Task<Result> ExecuteAsync(CancellationToken ct)
        {
            using (Semaphore.Enter())
            {
                SetStatus(StatusText, 0);
                var resultCount = 0;
                // This session only reads the client list; each fetch opens or resolves its own
                // session.
                using (var session = EveMain.SessionFactory.OpenSession())
                {
                    var mandanten = session.Query<Mandant>().ToList();
                    // The progress denominator counts every client, including the ones skipped
                    // below. For example, 3 clients and 20 fetches give 60 items, so each finished
                    // fetch adds 1/60, about 1.7 percent.
                    var requestItemsCount = mandanten.Count * FetchInfos.Count;
                    var finishedRequestItemsCount = 0;
                    foreach (var mandant in mandanten)
                    {
                        if (!EveMain.Instance.IsEveConfiguredFor(mandant.Absender))
                        {
                            // Clients whose sender is not configured are skipped and add nothing
                            // to the finished count.
                            continue;
                        }

                        // A client without an ITSG certificate is skipped entirely, so its ELSTER
                        // LStB fetch does not run either.
                        if (!EveMain.Instance.HasItsgCertificateFor(mandant))
                        {
                            continue;
                        }

                        foreach (var getFetchInfo in FetchInfos)
                        {
                            // Cancellation is only checked here and before the acknowledgement
                            // step. Each fetch itself receives CancellationToken.None, so a fetch
                            // that has started runs to its end.
                            ct.ThrowIfCancellationRequested();
                            var fetchInfo = getFetchInfo(mandant);
                            Log.Info("Abholung der {0}-Meldungen für das Verfahren {1} für den Mandanten {2}", fetchInfo.MessageType, fetchInfo.TransferMethod, mandant.Name);
                            try
                            {
                                resultCount += await fetchInfo.ExecuteAsync(Log, CancellationToken.None);
                            }
                            catch (ExtraProtocolException ex)
                            {
                                // An AAG fetch whose protocol flags are all E104 (also true if the
                                // flag list is empty) is logged as unsupported and skipped. Every
                                // other protocol error ends the whole run. The continue also skips
                                // the progress update for that item.
                                if (fetchInfo.MessageType == EveMeldeDatenVerfahrensKuerzel.AAG && ex.Flags.All(f => (f.Code == "E104")))
                                {
                                    Log.Warn("Abholung von AAK-Rückmeldungen wird von der GKV noch nicht unterstützt.", ex);
                                    continue;
                                }

                                throw;
                            }

                            finishedRequestItemsCount++;
                            // Example: after 30 of 60 finished items, 30/60.0 × 100 gives 50
                            // percent; the cast truncates, so 1/60 shows 1 percent.
                            SetStatus(StatusText, (int)(finishedRequestItemsCount / (float)requestItemsCount * 100));
                        }

                        // Acknowledgements for a client go out only after all of its fetches have
                        // run, and only when this mode flag is set.
                        if (DApplicationModeInfo.IsAcknowledgeWhileDebuggingAllowed)
                        {
                            // Sende Empfangsbestätigungen erst, wenn alle Meldungen abgeholt wurden
                            ct.ThrowIfCancellationRequested();
                            Log.Info($"Versand der noch offenen Empfangsbestätigungen für den Mandanten {mandant.Name}");
                            EveMain.Instance.EveSvSendQuittungen(mandant.Id);
                        }
                    }
                }

                // The sum of all fetch counts; plain FetchInfo fetches always add 0, so only the
                // GKV and LStB fetches raise it.
                return new Result(resultCount);
            }
        }

        /// <summary>
        /// Base fetch for one client, transfer method and message type. It receives responses
        /// through EveSvReceiveKomServerResponses and only logs them, always returning 0 whatever
        /// arrived.
        /// </summary>
        private class FetchInfo
        {
            public FetchInfo(Mandant mandant, EveUebertragungsVerfahren transferMethod, EveMeldeDatenVerfahrensKuerzel messageType)
            {
                Mandant = mandant;
                TransferMethod = transferMethod;
                MessageType = messageType;
            }

            public EveUebertragungsVerfahren TransferMethod { get; }

            public EveMeldeDatenVerfahrensKuerzel MessageType { get; }

            /// <summary>
            /// Protected so that the subclasses can build their queries and tasks for the same
            /// client.
            /// </summary>
            protected Mandant Mandant { get; }

            /// <summary>
            /// Synchronous despite its Task signature; ct is not used.
            /// </summary>
            public virtual Task<int> ExecuteAsync(Logger logger, CancellationToken ct)
            {
                var eveSvAnswers = new List<ExtraQueryProcessingResult>();
                // In EVPT system mode the receive call is repeated for each acceptance office
                // whose e-mail setting contains a fixed ITSG address, passing that office's
                // Betriebsnummer; otherwise one call is made with null.
                if (DConfiguration.SysEvptMode)
                {
                    using (var session = EveMain.SessionFactory.OpenSession())
                    {
                        var list = session.Query<Annahmestelle>().Where(x => x.EmailVersand.Contains("evpt@itsg.de"));
                        foreach (Annahmestelle annahmestelle in list)
                        {
                            try
                            {
#pragma warning disable CS0612
                                // Answers from all offices are collected into one list before they
                                // are logged.
                                eveSvAnswers.AddRange(EveMain.Instance.EveSvReceiveKomServerResponses(Mandant, TransferMethod, MessageType, annahmestelle.Betriebsnummer));
#pragma warning restore CS0612
                            }
                            catch (EveException ex)
                            {
                                // Errors are logged and swallowed per office, so one failing
                                // office does not stop the others. An exception whose Data has the
                                // key E008 gets a fixed overload message instead of its own.
                                logger.Info(ex.Data.Contains("E008") ? "GKV-Kommunikationsserver überlastet - aktuelle Anfragen können nicht verarbeitet werden" : ex.Message);
                            }
                            catch (System.Exception ex)
                            {
                                logger.Info(ex.Message);
                            }
                        }
                    }
                }
                else
                {
                    try
                    {
#pragma warning disable CS0612
                        eveSvAnswers.AddRange(EveMain.Instance.EveSvReceiveKomServerResponses(Mandant, TransferMethod, MessageType, null));
#pragma warning restore CS0612
                    }
                    catch (EveException ex)
                    {
                        // As in the per-office branch, failures are only logged, and the fetch
                        // then reports 0.
                        logger.Info(ex.Data.Contains("E008") ? "GKV-Kommunikationsserver überlastet - aktuelle Anfragen können nicht verarbeitet werden" : ex.Message);
                    }
                    catch (System.Exception ex)
                    {
                        logger.Info(ex.Message);
                    }
                }

                if (eveSvAnswers.Count == 0)
                {
                    return Task.FromResult(0);
                }

                logger.Info($"Es wurden {eveSvAnswers.Count} Rückmeldungen empfangen");
                // Per-answer detail is written only at debug level; an answer whose Transfers is
                // null counts as 0 records.
                if (logger.IsDebugEnabled)
                {
                    foreach (var answer in eveSvAnswers)
                    {
                        var count = answer.Transfers?.Count ?? 0;
                        logger.Debug("Es wurden für die Rückmeldung ({0}) {1} Datensätze gefunden", answer.ResponseId, count);
                    }
                }

                // Returns 0 even when answers were received, so these fetches do not add to the
                // overall count.
                return Task.FromResult(0);
            }
        }

        /// <summary>Fetch information for messages using the <see cref="GkvKomServer"/></summary>
        private class GkvKomServerFetchInfo : FetchInfo
        {
            /// <summary>
            /// Always uses the Etsi transfer method; only the message type varies.
            /// </summary>
            public GkvKomServerFetchInfo(Mandant mandant, EveMeldeDatenVerfahrensKuerzel messageType)
                : base(mandant, EveUebertragungsVerfahren.Etsi, messageType)
            {
            }

            /// <summary>
            /// Builds a private Autofac container on every call, with database services, this
            /// client as a singleton and the Olümp registrations. It resolves the server, session
            /// and certificates from a child scope, queries once for this message type, imports the
            /// successful packages and then acknowledges them.
            /// </summary>
            public override async Task<int> ExecuteAsync(Logger logger, CancellationToken ct)
            {
                var containerBuilder = new ContainerBuilder();
                containerBuilder.RegisterDatabase();
                // Registers this fetch's client, so components resolved below that depend on
                // Mandant receive this one.
                containerBuilder.Register(ctx => Mandant).AsSelf().SingleInstance();
                containerBuilder.RegisterOluemp();
                using (var container = containerBuilder.Build())
                {
                    var rootScope = container.Resolve<ILifetimeScope>();
                    using (var scope = rootScope.BeginLifetimeScope())
                    {
                        var komServer = scope.Resolve<GkvKomServer>();
                        var session = scope.Resolve<ISession>();
                        var certificates = scope.Resolve<IOstcCertificates>();
                        // Single throws unless exactly one online sending sender lists this
                        // client; that exception propagates out of the run.
                        var absender = session.Query<AbsenderOnlineversand>().Single(x => x.Mandanten.Contains(Mandant));
                        var queryItem = new GkvQueryItem(MessageType, null);
                        var response = await komServer.QueryAsync(absender, queryItem, certificates, DConfiguration.SysSendExtraTestMessage, ct);

                        // If the response itself carries any error flag, every flag is logged, not
                        // only the errors, and all returned packages are acknowledged. Nothing is
                        // imported and the fetch counts 0.
                        if (response.Flags.Any(x => x.Weight == ExtraFlagWeight.Error))
                        {
                            foreach (var flag in response.Flags)
                            {
                                logger.Warn($"Bei der Abfrage für das Verfahren {MessageType} trat der folgende Fehler auf: {flag.AsErrorMessage()}");
                            }

                            await SendAcknowledgeAsync(komServer, absender, response.Packages, ct);
                            return 0;
                        }

                        // Nothing was returned, so there is nothing to import or acknowledge.
                        if (response.Packages == null || response.Packages.Count == 0)
                        {
                            return 0;
                        }

                        // The count includes packages with error flags, even though those are not
                        // imported.
                        var resultCount = response.Packages.Count;
                        logger.Info($"Es wurden {response.Packages.Count} Rückmeldungen empfangen");

                        var successfulPackages = new List<Quanedex.Oluemp.KomServer.IExtraPackage>();
                        foreach (var package in response.Packages)
                        {
                            // Packages with error flags are left out of the import, but they are
                            // still acknowledged below because the acknowledgement uses
                            // response.Packages.
                            if (package.Flags.Any(x => x.Weight == ExtraFlagWeight.Error))
                            {
                                foreach (var flag in package.Flags)
                                {
                                    logger.Warn($"Bei der Abfrage für das Verfahren {MessageType} (Empfänger {package.ReceiverId}) trat der folgende Fehler auf: {flag.AsErrorMessage()}");
                                }

                                continue;
                            }

                            successfulPackages.Add(package);
                            // In test mode each accepted package is parsed and logged before the
                            // import.
                            if (DApplicationModeInfo.IsTest)
                            {
                                var msg = Message.Read(package.ResponseData);
                                MeldungLogger.Log(package, msg);
                            }
                        }

                        // Only the two UV master-data types are handled. Any other type throws
                        // after the query and before the acknowledgement.
                        switch (MessageType)
                        {
                            case EveMeldeDatenVerfahrensKuerzel.UVSTAMMAnfrage:
                                ProcessUVS(scope, successfulPackages);
                                break;
                            case EveMeldeDatenVerfahrensKuerzel.UVSTAMMUmsetzungAnfrage:
                                ProcessUVU(scope, successfulPackages);
                                break;
                            default:
                                throw new NotSupportedException($"Das Verfahren {MessageType} wird in diesem Kontext nicht unterstützt.");
                        }

                        // Acknowledges every received package, including the skipped ones, and
                        // only after the import has finished without throwing.
                        await SendAcknowledgeAsync(komServer, absender, response.Packages, ct);

                        return resultCount;
                    }
                }
            }

            /// <summary>
            /// Imports each package that has response data through UvStammdatenAnfrageImport inside
            /// one transaction. If one import throws, Commit is not reached, so none of the batch
            /// is committed, and the acknowledgement step in the caller is skipped.
            /// </summary>
            private static void ProcessUVS(IComponentContext scope, IReadOnlyCollection<Quanedex.Oluemp.KomServer.IExtraPackage> packages)
            {
                // Null returns at once, but an empty collection still opens and commits an empty
                // transaction.
                if (packages == null)
                {
                    return;
                }

                var session = scope.Resolve<ISession>();
                using (var tx = session.BeginTransaction())
                {
                    foreach (var p in packages.Where(x => x.ResponseData != null))
                    {
                        var m = Message.Read(p.ResponseData);
                        var i = new UvStammdatenAnfrageImport(session, m, p);
                        i.ExecuteImport();
                    }

                    tx.Commit();
                }
            }

            /// <summary>
            /// Same flow as ProcessUVS but with UvStammdatenImport; it also returns early on an
            /// empty collection.
            /// </summary>
            private static void ProcessUVU(IComponentContext scope, IReadOnlyCollection<Quanedex.Oluemp.KomServer.IExtraPackage> packages)
            {
                if (packages == null || packages.Count == 0)
                {
                    return;
                }

                try
                {
                    var session = scope.Resolve<ISession>();
                    using (var tx = session.BeginTransaction())
                    {
                        foreach (var p in packages.Where(x => x.ResponseData != null))
                        {
                            var m = Message.Read(p.ResponseData);
                            var i = new UvStammdatenImport(session, m, p);
                            i.ExecuteImport();
                        }

                        tx.Commit();
                    }
                }
                catch (System.Exception)
                {
                    // Rethrows unchanged, so an import failure propagates as in ProcessUVS.
                    throw;
                }
            }

            /// <summary>
            /// Collects the ResponseId of each package and acknowledges them in one call; a null or
            /// empty collection returns a completed task without contacting the server.
            /// </summary>
            private static Task SendAcknowledgeAsync(
                GkvKomServer komServer,
                AbsenderOnlineversand absender,
                IReadOnlyCollection<Quanedex.Oluemp.KomServer.IExtraPackage> packages,
                CancellationToken ct)
            {
                if (packages == null || packages.Count == 0)
                {
                    return Task.FromResult(0);
                }

                var acknowledgement = packages.Select(x => x.ResponseId).ToList();
                return komServer.AcknowledgeAsync(absender, acknowledgement, ct);
            }
        }

        /// <summary>Fetch information for LSt-B messages using the <see cref="FetchAllLStBResponses"/> task</summary>
        private class LStBFetchInfo : FetchInfo
        {
            /// <summary>
            /// Fixed to ELSTER and LStB; the actual fetch is done by FetchAllLStBResponses.
            /// </summary>
            public LStBFetchInfo(Mandant mandant)
                : base(mandant, EveUebertragungsVerfahren.Elster, EveMeldeDatenVerfahrensKuerzel.LStB)
            {
            }

            public override async Task<int> ExecuteAsync(Logger logger, CancellationToken ct)
            {
                // When ELSTER protocol retrieval is turned off in the settings, it logs this and
                // counts 0.
                if (!DConfiguration.SysGetElsterRueckmeldungen)
                {
                    logger.Info("Die automatische Abholung von ELSTER-Protokollen wurde in den Einstellungen deaktiviert");
                    return 0;
                }

                var task = new FetchAllLStBResponses(Mandant);
                // Sharing the caller's logger keeps the LStB output in the same log as the other
                // fetches.
                task.Log = logger;
                var taskResult = await task.ExecuteAsync(ct).ConfigureAwait(false);
                // ReceivedCount holds only the successful transfers, and that number is added to
                // the overall result.
                return taskResult.ReceivedCount;
            }
        }

        /// <summary>Represents the result of the <see cref="FetchAllResponses"/> step</summary>
        public class Result
        {
            /// <summary>Initializes a new instance of the <see cref="Result"/> class.</summary>
            public Result(int receiveCount) => ReceiveCount = receiveCount;

            /// <summary>The number of responses received</summary>
            public int ReceiveCount { get; }
        }
    }
}
