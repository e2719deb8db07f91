/*
 * Each test instance gets its own Firebird database in a fresh temp folder, brought to the current
 * schema by the program's own fix entries. The test fills the old Elster and social-insurance
 * protocol tables, then runs CopyTransferLog twice and checks the copied EveMessageProtocol rows
 * and the link each sending gets to one of them.
 */
using System;
using System.IO;
using System.Linq;
using NHibernate.Linq;
using QUANEDEX.Olump.DbUpdates;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Entities;
using Xunit;

// The transfer-log update on a Firebird database of the server on 127.0.0.1 (.ci/run starts it) that the program's update scripts made.
public class CopyTransferLogTests : IDisposable
{
  /// <summary>
  /// The Guid in the folder name keeps parallel or repeated runs from sharing a database file.
  /// </summary>
  public CopyTransferLogTests()
  {
    DConfiguration.SysDbType = DDatabaseType.Firebird;
    DConfiguration.SysDbDir = Path.Combine(Path.GetTempPath(), "olump-tests-" + Guid.NewGuid().ToString("N"));
    FbUtil.CreateDatabase(null, null);
    DatabaseHelper.CreateUpdater(DatabaseHelper.CreateFix(DatabaseHelper.GetDefaultDbFixEntries())).Execute();
  }

  /// <summary>
  /// Clearing the Firebird pools after closing the factory releases the pooled connections that
  /// would otherwise stay open on the test database.
  /// </summary>
  public void Dispose()
  {
    DatabaseHelper.SessionFactory.Dispose();
    FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
  }

  [Fact]
  public void CopiesTheOldProtocolsOnceAndLinksEachSendingToItsNewestEntry()
  {
    int[] sendings;
    using (var session = DatabaseHelper.SessionFactory.OpenSession())
    using (var transaction = session.BeginTransaction())
    {
      // The ids returned by Save are kept so the protocol entries can point back to these
      // sendings.
      sendings = Enumerable.Range(0, 20).Select(i => (int)session.Save(new EveDatenSendung())).ToArray();
      // 20 ELSTER entries, then 20 social-insurance entries a day later for the same sendings: 40 rows, more than one flush of 32
      for (var i = 0; i < 40; i++)
      {
        EveUebertragungsProtokoll entry = i < 20 ? new EveElsterUebertragungsProtokoll() : (EveUebertragungsProtokoll)new EveSvUebertragungsProtokoll();
        // i / 20 gives the day and i % 20 the minute; for example i = 25 falls on the second day
        // at minute 5 and belongs to sendings[5].
        entry.Datum = new DateTime(2020, 1, 1).AddDays(i / 20).AddMinutes(i % 20);
        entry.Aktion = "Versand " + i;
        entry.DateiNummer = i;
        entry.StatusText = i == 39 ? "Fehler" : "OK";
        // Even i are acknowledged, which makes 20 of the 40; odd i get a null flag.
        entry.Quittiert = i % 2 == 0 ? true : (bool?)null;
        entry.RecordMessageId = sendings[i % 20];
        session.Save(entry);
      }
      transaction.Commit();
    }

    var update = new CopyTransferLog();
    // IsUpdateApplied is false before the first run and true after it.
    Assert.False(update.IsUpdateApplied);
    update.Execute();
    Assert.True(update.IsUpdateApplied);
    // A second run on a new instance must copy nothing, so the row count stays at 40.
    new CopyTransferLog().Execute();

    using (var session = DatabaseHelper.SessionFactory.OpenSession())
    {
      var protocol = session.Query<EveMessageProtocol>().ToList();
      // Each file number from 0 to 39 appears exactly once, which rules out rows doubled by the
      // second run.
      Assert.Equal(Enumerable.Range(0, 40), protocol.Select(x => x.FileNumber).OrderBy(x => x));
      Assert.Equal(new[] { 39 }, protocol.Where(x => x.IsError).Select(x => x.FileNumber));
      Assert.Equal(20, protocol.Count(x => x.IsAcknowledged));
      var linked = session.Query<EveDatenSendung>().ToList().ToDictionary(x => x.EveDatenSendungId, x => x.ProtocolEntry.FileNumber);
      // For sending i the newest entry is the social-insurance one, dated a day later, with file
      // number 20 + i.
      Assert.Equal(sendings.Select((id, i) => 20 + i), sendings.Select(id => linked[id]));
    }
  }
}
