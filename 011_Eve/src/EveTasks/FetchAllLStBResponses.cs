/*
 * Fetches ELSTER LSt-B protocols for one client by running the ELSTER transfer again for each
 * qualifying sending record and counting the successful transfers. ExecuteAsync holds a static
 * semaphore for the whole run and opens one database action. It queries pending LStB sendings that
 * have a transfer ticket and were created between 90 days and 15 minutes ago. It then processes
 * them one by one, each inside its own transaction. The work is synchronous, so the returned task
 * is already completed. FetchAllResponses runs this task for each client through LStBFetchInfo.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quanedex.Entities;
using Eve.DB;
using Eve.Uebertragung;
using NHibernate;
using NHibernate.Linq;

namespace Eve.EveTasks
{
    /// <summary>Task to fetch all LSt-B messages for a given <see cref="Mandant"/></summary>
    public class FetchAllLStBResponses : EveTask<FetchAllLStBResponses.Result>
    {
        /// <summary>
        /// Static, so every instance of this task enters the same semaphore.
        /// </summary>
        private static readonly EveTaskSemaphore Semaphore = new EveTaskSemaphore();
        private const int MaxLStBAgeDays = 90;
        private const int MinLStBAgeMinutes = 15;

        private readonly int _mandantId;

        /// <summary>Initializes a new instance of the <see cref="FetchAllLStBResponses"/> class.</summary>
        public FetchAllLStBResponses(int mandantId) => _mandantId = mandantId;

        /// <summary>Initializes a new instance of the <see cref="FetchAllLStBResponses"/> class.</summary>
        public FetchAllLStBResponses(Mandant mandant) => _mandantId = mandant.Id;

        /// <inheritdoc />
        public override string Title => "LStB-Protokolle werden abgerufen";

        /// <inheritdoc />
        public override Task<Result> ExecuteAsync(CancellationToken ct)
        {
            using (Semaphore.Enter())
            {
                // Eine einzelne Ticket-Anfrage darf frühestens 15 Minuten nach der LStB-Anmeldung an ELSTER erfolgen, spätestens jedoch 3 Monaten danach.
                using (var db = new DbAction(false))
                {
                    var session = db.Session;

                    // Window bounds: with now at 12:00 on day D, minDate is 12:00 on D-90 and
                    // maxDate is 11:45 on D, so records created outside that span are not fetched.
                    var minDate = DateTime.Now - TimeSpan.FromDays(MaxLStBAgeDays);
                    var maxDate = DateTime.Now - TimeSpan.FromMinutes(MinLStBAgeMinutes);

                    // Only this client's ELSTER LStB sendings that are still in Header status and
                    // hold a transfer ticket qualify; ToList loads them all before the loop starts
                    // opening transactions on the same session.
                    var list = session.Query<EveDatenSendung>().Where(x => x.MeldeDaten.Mandant.Id == _mandantId && x.Verfahren == EveUebertragungsVerfahren.Elster && x.MeldeDaten.VerfahrensKuerzel == EveMeldeDatenVerfahrensKuerzel.LStB && x.VersandStatus == EveVersandStatus.Header && x.TransferTicket != null && x.MeldeDaten.ErstellDatum >= minDate && x.MeldeDaten.ErstellDatum <= maxDate).ToList();

                    if (list.Count == 0)
                    {
                        Log.Info("Es stehen keine LStB-Abholungen aus.");
                        return Task.FromResult(new Result(0));
                    }

                    Log.Info($"Es stehen {list.Count} LStB-Abholungen aus");

                    var successCount = 0;
                    var count = 0;
                    foreach (var eveDatenSendung in list)
                    {
                        Log.Info($"Abholung von LStB Transfer-Ticket {eveDatenSendung.TransferTicket}");
                        // Progress uses count before it is incremented, so the first item shows 0
                        // of N at 0 percent; with 4 items the third shows 2 of 4 at 50 percent.
                        SetStatus($"Abholung von Protokoll {count} von {list.Count}...", (int)((double)count / list.Count * 100));

                        using (var tx = session.BeginTransaction())
                        {
                            var elsterTask = new UebertragungElster(EveMain.Instance, eveDatenSendung);

                            // A record that would be sent anew or expects no acknowledgement
                            // contradicts the query above; the exception ends the whole run and
                            // leaves this item's transaction uncommitted.
                            if (elsterTask.Versenden || !elsterTask.Quittung)
                            {
                                throw new System.Exception("Abbruch wegen Inkonsistenz");
                            }

                            try
                            {
                                var uebertragungsRueckgabe = elsterTask.Send();
                                Log.Debug($"Übertragung abgeschlossen mit Ergebnis: {uebertragungsRueckgabe.Meldung}");
                                if (uebertragungsRueckgabe.IsSuccess) successCount++;
                            }

                            catch (Eve.Exception.ElsterException eElstEr)
                            {
                                // ELSTER errors only reach the debug log, do not count as success
                                // and do not stop the loop; other exception types propagate.
                                Log.Debug($"Übertragung abgeschlossen mit Fehler: {eElstEr.Message}");
                            }

                            // Committed both after a finished transfer and after a caught
                            // ElsterException.
                            tx.Commit();
                        }

                        count++;
                    }

                    Log.Info($"Es wurden {successCount} LStB-Protokolle abgeholt");

                    // The result counts only transfers reported as successful, not every processed
                    // record.
                    return Task.FromResult(new Result(successCount));
                }
            }
        }

        /// <summary>Represents the result of the <see cref="FetchAllLStBResponses"/> step</summary>
        public class Result
        {
            /// <summary>Initializes a new instance of the <see cref="Result"/> class.</summary>
            public Result(int receivedCount) => ReceivedCount = receivedCount;

            /// <summary>The number of responses received</summary>
            public int ReceivedCount { get; }
        }
    }
}
