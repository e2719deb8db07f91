using System;
using System.Linq;
using Quanedex.Common.Database;

namespace Quanedex.Common.DbUtil
{
  public static class DbUtil
  {
    /// <summary>
    /// Hands out the ids of rows in the tables of older data (by table name) while the database is
    /// set up; null once the start has set up the database.
    /// </summary>
    public static Func<string, int> LegacyIdProvider { get; set; }

    /// <summary>The version of the newest update script that ships with the program.</summary>
    public static Version GetMaxDbVersion()
    {
      return DatabaseHelper.GetDefaultDbUpdateEntries().OfType<DbSqlUpdate>().Max(x => x.Version);
    }

    /// <summary>True when the database has not yet run the update scripts up to the given version.</summary>
    public static bool UpdatesVorhanden(Version version)
    {
      var dbVersion = DbUpdate.GetSqlUpdateVersions(DatabaseHelper.SessionFactory).Max();
      return dbVersion == null || dbVersion < version;
    }
  }
}
