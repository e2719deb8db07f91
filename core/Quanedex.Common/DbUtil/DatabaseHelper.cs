using System.IO;

namespace Quanedex.Common.DbUtil
{
  public static partial class DatabaseHelper
  {
    /// <summary>The Firebird database file of the data folder.</summary>
    public static string DatabaseName => Path.Combine(DConfiguration.SysDbDir, "office.fdb");
  }
}
