using System;
using NHibernate;

namespace Quanedex.Common.Database.Conditions
{
  /// <summary>
  /// The versions that the data fixes are chosen by: the program version (of a module, recorded in
  /// MODULVERSION) and the version of the database's update scripts before the update. Null: none yet.
  /// </summary>
  public class DbFixConditionData
  {
    public DbFixConditionData(Version appVersion, Version dbVersion)
    {
      AppVersion = appVersion;
      DbVersion = dbVersion;
    }

    public Version AppVersion { get; }

    public Version DbVersion { get; }

    /// <summary>True when the database was last updated before the given version (or never).</summary>
    public bool IsDbVersionBefore(Version version) => DbVersion == null || DbVersion < version;

    public static Version GetModuleVersion(ISessionFactory sessionFactory, int module)
    {
      using (var session = sessionFactory.OpenStatelessSession())
      {
        if (!DbUpdate.TableExists(session, "MODULVERSION"))
          return null;
        var version = session.CreateSQLQuery("SELECT VERSION FROM MODULVERSION WHERE MODUL = :module").SetParameter("module", module).UniqueResult<string>();
        return version == null ? null : new Version(version);
      }
    }
  }
}
