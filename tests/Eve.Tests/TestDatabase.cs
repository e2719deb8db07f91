using System;
using Xunit;
using System.IO;
using NHibernate;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Entities;

// the tests share the program's settings (data folder, server addresses): one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A new Firebird database in a temporary data folder, with the program's update scripts run.</summary>
public sealed class TestDatabase : IDisposable
{
  public TestDatabase()
  {
    Folder = Path.Combine(Path.GetTempPath(), "eve-tests-" + Guid.NewGuid().ToString("N"));
    DConfiguration.SysDbType = DDatabaseType.Firebird;
    DConfiguration.SysDbDir = Folder;
    FbUtil.CreateDatabase(null, null);
    DatabaseHelper.CreateUpdater(DatabaseHelper.CreateFix(DatabaseHelper.GetDefaultDbFixEntries())).Execute();
  }

  public string Folder { get; }

  public ISession Open() => DatabaseHelper.SessionFactory.OpenSession();

  /// <summary>A new sender with the company number, saved.</summary>
  public AbsenderOnlineversand NewAbsender(string bbnr)
  {
    using (var s = Open())
    {
      var absender = new AbsenderOnlineversand { Name1 = "Absender " + bbnr, Betriebsnummer = bbnr };
      s.Save(absender);
      s.Flush();
      return absender;
    }
  }

  public void Dispose()
  {
    DatabaseHelper.SessionFactory.Dispose();
    FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
  }
}
