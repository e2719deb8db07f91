using System.IO;
using Quanedex.Common.DbUtil;

namespace Quanedex.Common
{
  public static class DFileUtils
  {
    /// <summary>True when the data folder holds the database file.</summary>
    public static bool DatabaseFileExists()
    {
      return !string.IsNullOrEmpty(DConfiguration.SysDbDir) && File.Exists(DatabaseHelper.DatabaseName);
    }
  }
}
