using System;
using Xunit;
using System.IO;
using NHibernate;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;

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

  public void Dispose()
  {
    DatabaseHelper.SessionFactory.Dispose();
    FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
  }
}
