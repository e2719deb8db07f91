/*
 * Copies the old Elster and Sv transfer protocol entries into EveMessageProtocol rows, then links
 * each EveDatenSendung whose id matches a copied SourceId to the newest copied entry for that id.
 * Execute does nothing if the update is already marked applied. All work runs in one DbAction
 * session: saves are flushed every 32 entities, and the transaction is committed once at the end.
 * An abort returns early without committing and without setting IsUpdateApplied. The progress
 * dialog is driven only when HasProgressDialog is set.
 */
namespace QUANEDEX.Olump.DbUpdates
{
    using Quanedex.Entities;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using NHibernate;
	using NHibernate.Linq;
	using Eve.Uebertragung;
	using Quanedex.Common.Database;

    internal class CopyTransferLog : DbUpdateBase
    {
        /// <summary>
        /// Built once, on first access to DbInfoUpdateIds.
        /// </summary>
        private List<string> _dbInfoUpdateIds;

        public CopyTransferLog()
        {
        }

        public override string UpdateId
        {
            get
            {
                return "CopyTransferLog";
            }
        }

        protected override IEnumerable<string> DbInfoUpdateIds
        {
            get
            {
                if (_dbInfoUpdateIds == null)
                {
                    // Holds two keys: the one derived from UpdateId and the fixed "SvLogCopied".
                    _dbInfoUpdateIds = new List<string> { UpdateIdToDbInfoKey(UpdateId), "SvLogCopied" };

                }
                return _dbInfoUpdateIds;
            }
        }

        public override void Execute()
        {
            if (IsUpdateApplied)
            {
                return;
            }

            if (HasProgressDialog)
            {
                ProgressDialog.Start();
                ProgressDialog.SetStatus("Einlesen der alten Protokolle");
            }

            // read old protocol entries
            var oldEveEntries = App.Eve.EveElsterUebertragungsProtokoll().Union(App.Eve.EveSvUebertragungsProtokoll()).OrderBy(x => x.Datum).ToList();

            // The date ordering of oldEveEntries matters later, because the last entry in each
            // SourceId group is taken as the newest one.
            if (HasProgressDialog)
            {
                // Restarted with the entry count so that each copied entry advances it by one
                // step.
                ProgressDialog.Start(oldEveEntries.Count);
                ProgressDialog.SetStatus("Übernahme der alten Protokolle");
            }

            using (var session = new DbAction())
            {
                // copy them to new table with some mapping
                var flushRate = 32;
                // Counts saves since the last flush. It is reset at the later linking loop, which
                // reuses the same rate.
                var flushCount = 0;
                var newEveEntries = new List<EveMessageProtocol>();
                foreach (var x in oldEveEntries)
                {
                    var newEntry = new EveMessageProtocol
                    {
                        Action = x.Aktion,
                        DestinationEmail = x.AdresseAnnahmestelle,
                        DestinationId = x.BetriebsnummerAnnahmestelle,
                        DestinationName = x.Annahmestelle,
                        FileName = x.Dateiname,
                        FileNumber = x.DateiNummer,
                        IsAcknowledged = x.Quittiert.GetValueOrDefault(),
                        IsError = x.StatusText == "Fehler",
                        IsTest = x.TestMerker,
                        Method = x.VerfahrensKuerzel,
                        StatusText = x.StatusText,
                        Response = x.Antwort ?? string.Empty,
                        Timestamp = x.Datum,
                        Source = "Send",
                        SourceId = x.RecordMessageId.Value //RecordMessageId is nullable but a value is present in any case.
                    };

                    // Entries are also kept in newEveEntries so the same saved instances can be
                    // assigned to EveDatenSendung later.
                    session.Session.Save(newEntry);
                    newEveEntries.Add(newEntry);

                    // Checked after the save, so an abort leaves the current and earlier saves
                    // flushed or pending in an uncommitted session.
                    if (IsAborted)
                    {
                        // button abort clicked
                        return;
                    }

                    if (HasProgressDialog)
                    {
                        ProgressDialog.AddStep();
                    }

                    flushCount += 1;

                    // With a rate of 32 and 70 entries, flushes happen after the 32nd and 64th
                    // saves. The remaining 6 are flushed after the loop.
                    if (flushCount == flushRate)
                    {
                        flushCount = 0;
                        session.Session.Flush();
                    }
                }

                session.Session.Flush();

                // remove duplicate entries by using last (which are latest ones) for each RecordMessageId
                var newestEntries = newEveEntries.GroupBy(x => x.SourceId).Select(x => x.Last()).ToDictionary(x => x.SourceId);
                // Distinct SourceIds in first-seen order. The blocks below are sliced from this
                // list.
                var rowIdsWithNewerUpdates = newestEntries.Keys.ToList();

                if (HasProgressDialog)
                {
                    ProgressDialog.Start();
                    ProgressDialog.SetStatus("Laden der Daten-Sendungen.");
                }

                // at some point avoid 'too many SQL parameter' (>2100) by using blocks of max 128 entries
                var blockSize = 128;
                // Ceiling division: 300 ids give (300 + 127) / 128 = 3 blocks of 128, 128 and 44.
                // With zero ids there are zero blocks, and the loop is skipped.
                var blockCount = (rowIdsWithNewerUpdates.Count + blockSize - 1) / blockSize;

                if (HasProgressDialog)
                {
                    ProgressDialog.Start(rowIdsWithNewerUpdates.Count);
                    ProgressDialog.SetStatus("Daten-Sendungen und Protokoll-Einträge verknüpfen.");
                }

                flushCount = 0;
                for (var i = 0; i != blockCount; ++i)
                {
                    // connect EveDatenSendung to ProtokollEintrag
                    var lastNewEntryIdsBlock = rowIdsWithNewerUpdates.GetRange(i * blockSize, Math.Min(blockSize, rowIdsWithNewerUpdates.Count - i * blockSize));
                    // Contains becomes a parameter list of at most 128 ids per query.
                    foreach (var x in session.Session.Query<EveDatenSendung>().Where(x => lastNewEntryIdsBlock.Contains(x.EveDatenSendungId)).ToList())
                    {
                        // The lookup always succeeds, because the query only returns rows whose id
                        // is a key of newestEntries.
                        x.ProtocolEntry = newestEntries[x.EveDatenSendungId];
                        session.Session.Update(x);

                        if (IsAborted)
                        {
                            // button abort clicked
                            return;
                        }

                        if (HasProgressDialog)
                        {
                            ProgressDialog.AddStep();
                        }

                        flushCount += 1;
                        if (flushCount == flushRate)
                        {
                            flushCount = 0;
                            session.Session.Flush();
                        }
                    }
                }

                // Commit is reached only when neither loop was aborted.
                session.Session.Flush();
                session.Transaction.Commit();
            }

            // Set only after a successful commit, so the early check in Execute skips later runs.
            IsUpdateApplied = true;
        }

        public override string Description
        {
            get
            {
                return "Übernahme des alten Transfer-Protokolls.";
            }
        }
    }
}
