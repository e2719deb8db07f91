using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using Quanedex.Common.Database;
using Quanedex.Common.FbUtils;
using Quanedex.Entities;

namespace Quanedex.Common.DbUtil
{
  public static partial class DatabaseHelper
  {
    static readonly object _lock = new object();
    static ISessionFactory _sessionFactory;
    static string _sessionFactoryDatabase;

    /// <summary>The Firebird database file of the data folder.</summary>
    public static string DatabaseName => Path.Combine(DConfiguration.SysDbDir, "office.fdb");

    /// <summary>
    /// The sessions on the data folder's database (Firebird, the mappings of Quanedex.Entities).
    /// Built on first use, and anew when the data folder has changed.
    /// </summary>
    public static ISessionFactory SessionFactory
    {
      get
      {
        lock (_lock)
        {
          if (_sessionFactory == null || _sessionFactoryDatabase != FbUtil.GetConnectionString(DatabaseName))
          {
            _sessionFactory?.Dispose();
            _sessionFactoryDatabase = FbUtil.GetConnectionString(DatabaseName);
            var configuration = new Configuration();
            configuration.DataBaseIntegration(db =>
            {
              db.Dialect<FirebirdDialect>();
              db.Driver<FirebirdClientDriver>();
              db.ConnectionString = _sessionFactoryDatabase;
              // Building the factory reads no keywords from the database, so it needs none yet.
              db.KeywordsAutoImport = Hbm2DDLKeyWords.None;
            });
            configuration.SetProperty(NHibernate.Cfg.Environment.CurrentSessionContextClass, "thread_static");
            configuration.AddAssembly(typeof(Termin).Assembly);
            _sessionFactory = configuration.BuildSessionFactory();
          }
          return _sessionFactory;
        }
      }
    }

    /// <summary>The SQL update scripts that ship with the program, by ascending version.</summary>
    public static IEnumerable<IDbUpdateEntry> GetDefaultDbUpdateEntries()
    {
      const string prefix = "Quanedex.Common.Database.Scripts.";
      var assembly = typeof(DatabaseHelper).Assembly;
      foreach (var name in assembly.GetManifestResourceNames().Where(x => x.StartsWith(prefix) && x.EndsWith(".sql"))
                 .OrderBy(x => new Version(x.Substring(prefix.Length, x.Length - prefix.Length - 4))))
      {
        using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
          yield return new DbSqlUpdate(SessionFactory, new Version(name.Substring(prefix.Length, name.Length - prefix.Length - 4)), reader.ReadToEnd());
      }
    }

    /// <summary>The data fixes of the library itself: none.</summary>
    public static IEnumerable<IDbFixEntry> GetDefaultDbFixEntries()
    {
      return Enumerable.Empty<IDbFixEntry>();
    }

    public static DbFix CreateFix(IEnumerable<IDbFixEntry> entries)
    {
      return new DbFix(entries);
    }

    /// <summary>An update that runs the library's own update scripts.</summary>
    public static DbUpdate CreateUpdater(DbFix dbFix)
    {
      return CreateUpdater(GetDefaultDbUpdateEntries(), dbFix);
    }

    public static DbUpdate CreateUpdater(IEnumerable<IDbUpdateEntry> updateEntries, DbFix dbFix)
    {
      return new DbUpdate(SessionFactory, updateEntries, dbFix);
    }
  }
}
