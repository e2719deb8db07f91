/*
 * Builds a Firebird database in a new temporary folder for each test instance, by switching
 * DConfiguration and applying the default database fixes. The test saves a firm, two insurers and
 * three contribution statements. It then runs the send dialog's message builders on a byte buffer
 * that stands in for the dialog and holds GC handles to the session and to the id list.
 * CreateSendMessages must make one file per receiving office. CreateSendMessagesForMeldunge must
 * put every statement into one file. Dispose puts back the configuration read before the
 * constructor changed it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using NHibernate;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Entities;
using Quanedex.Lohn.Common.Meldungen.Versand;
using Xunit;

/// <summary>The contribution-statement files of the send dialog, on a new database in a temporary folder of the Firebird server on 127.0.0.1 (.ci/run starts it).</summary>
public unsafe class ContributionStatementTests : IDisposable
{
  /// <summary>
  /// Field initializers run before the constructor body, so _type and _dbDir keep the settings that
  /// were in force before the switch to Firebird.
  /// </summary>
  readonly string _dir = Path.Combine(Path.GetTempPath(), "part012-" + Guid.NewGuid().ToString("N"));
  readonly DDatabaseType _type = DConfiguration.SysDbType;
  readonly string _dbDir = DConfiguration.SysDbDir;

  /// <summary>
  /// Records each office asked for and returns 1, 2, … so the numbers show the order of the
  /// requests.
  /// </summary>
  class Numbers : IFileNumberProvider
  {
    public readonly List<string> Asked = new List<string>();

    public int GetNextFileNumber(string betriebsnummerAnnahmestelle)
    {
      Asked.Add(betriebsnummerAnnahmestelle);
      return Asked.Count;
    }
  }

  public ContributionStatementTests()
  {
    DConfiguration.SysDbType = DDatabaseType.Firebird;
    DConfiguration.SysDbDir = _dir;
    FbUtil.CreateDatabase(null, null);
    DatabaseHelper.CreateUpdater(DatabaseHelper.CreateFix(DatabaseHelper.GetDefaultDbFixEntries())).Execute();
  }

  public void Dispose()
  {
    DConfiguration.SysDbType = _type;
    DConfiguration.SysDbDir = _dbDir;
  }

  [Fact]
  public void Statements_go_to_one_file_per_receiving_office()
  {
    using (ISession session = DatabaseHelper.SessionFactory.OpenSession())
    {
      var firma = new Firma { Name1 = "Muster GmbH", Betriebsnummer = "12345671" };
      // This insurer has its own receiving office, and the file goes to that office. The direct
      // insurer has none, so its own number is used.
      var viaOffice = new Krankenkasse { Name = "BKK", Betriebsnummer = "10812345", BetriebsnummerAnnahmestelle = "10899999" };
      var direct = new Krankenkasse { Name = "AOK", Betriebsnummer = "12345676" };
      session.Save(firma);
      session.Save(viaOffice);
      session.Save(direct);
      // Two statements for the office insurer, February and March, and one for the direct insurer.
      var ids = new List<int>
      {
        (int)session.Save(new Beitragsnachweis { Firma = firma, Krankenkasse = viaOffice, Jahr = 2024, Monat = 2, BeitragKV = 100, BeitragRV = 200.5m }),
        (int)session.Save(new Beitragsnachweis { Firma = firma, Krankenkasse = direct, Jahr = 2024, Monat = 2, BeitragAV = 30, BeitragPV = 40 }),
        (int)session.Save(new Beitragsnachweis { Firma = firma, Krankenkasse = viaOffice, Jahr = 2024, Monat = 3, BeitragKV = 1 }),
      };
      // Writes the saved rows before the builders run.
      session.Flush();

      var dlg = new byte[1500];
      var sessionHandle = GCHandle.Alloc(session);
      var idsHandle = GCHandle.Alloc(ids);
      try
      {
        fixed (byte* d = dlg)
        {
          *(int*)(d + 1428) = (int)GCHandle.ToIntPtr(sessionHandle);
          *(int*)(d + 168) = (int)GCHandle.ToIntPtr(idsHandle);
          *(int*)(d + 220) = 1; // first option checked
          var numbers = new Numbers();
          var messages = Module1.CreateSendMessages((CDlgSendBnw*)d, numbers).ToList();

          // The office file comes first, and the file numbers are asked for in the same order.
          Assert.Equal(new[] { "10899999", "12345676" }, messages.Select(x => x.Annahmestelle));
          Assert.Equal(new[] { "10899999", "12345676" }, numbers.Asked);
          var office = messages[0];
          Assert.Equal(new[] { ids[0], ids[2] }, office.Ids);
          Assert.Equal(new[] { "VOSZ", "BW03", "BW03", "NCSZ" }, office.Records.Select(x => x.Substring(0, 4)));
          Assert.StartsWith("VOSZBWBNV12345671       10899999       ", office.Records[0]);
          // File number 1, the first one handed out by Numbers.
          Assert.Equal("000001", office.Records[0].Substring(47, 6));
          var first = office.Records[1];
          Assert.Equal(678, first.Length);
          Assert.Equal("10", first.Substring(61, 2)); // first option set, second not
          // February 2024 runs to the 29th, a leap year.
          Assert.Equal("108123452024020120240229", first.Substring(106, 8) + first.Substring(121, 16));
          // Amounts are in cents: 100 becomes 10000, 200.5 becomes 20050, and the sum is 100 +
          // 200.5 = 300.5, written as 30050.
          Assert.Equal("+00000010000", first.Substring(137, 12)); // health
          Assert.Equal("+00000020050", first.Substring(137 + 3 * 12, 12)); // pension
          Assert.Equal("+00000030050", first.Substring(137 + 15 * 12, 12)); // sum
          // The trailer counts all four records, header and trailer included.
          Assert.Equal("000000000004", office.Records[3].Substring(45, 12));
          // The direct insurer has one statement: header, one BW03, trailer.
          Assert.Equal(3, messages[1].Records.Count);

          var all = Module1.CreateSendMessagesForMeldunge((CDlgSendBnw*)d, numbers).Single(); // one file over all, to the first one's insurer
          Assert.Equal(new[] { ids[0], ids[1], ids[2] }, all.Ids);
          Assert.Equal("10812345", all.Annahmestelle);
          // Header, three BW03 and trailer.
          Assert.Equal(5, all.Records.Count);
        }
      }
      finally
      {
        sessionHandle.Free();
        idsHandle.Free();
      }
    }
  }
}
