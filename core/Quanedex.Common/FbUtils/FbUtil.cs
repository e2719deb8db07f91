using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using Quanedex.Common.DbUtil;

namespace Quanedex.Common.FbUtils
{
  public static partial class FbUtil
  {
    /// <summary>Folder of the Firebird client library: the program's own folder.</summary>
    public static string FbClientDllDirectory => AppDomain.CurrentDomain.BaseDirectory;

    /// <summary>The Firebird client library: fbclient.dll of the program folder, on Unix the system's libfbclient.</summary>
    public static string ClientLibrary => Environment.OSVersion.Platform == PlatformID.Unix ? "libfbclient.so.2" : Path.Combine(FbClientDllDirectory, "fbclient.dll");

    /// <summary>
    /// Connection to a database file: through the server named by DConfiguration.SysDbServer when the
    /// type is Firebird (SYSDBA, password from ISC_PASSWORD as for Firebird's own tools), else embedded
    /// (whose engine checks no password; the client still asks for one).
    /// </summary>
    public static string GetConnectionString(string database)
    {
      return new FbConnectionStringBuilder
      {
        Database = database,
        DataSource = DConfiguration.SysDbServer,
        UserID = "SYSDBA",
        Password = Environment.GetEnvironmentVariable("ISC_PASSWORD") ?? "embedded",
        ServerType = DConfiguration.SysDbType == DDatabaseType.Firebird ? FbServerType.Default : FbServerType.Embedded,
        ClientLibrary = ClientLibrary,
        Charset = "UTF8",
        // No pool: its timer would detach idle connections from threads of its own, inside the engine.
        Pooling = false,
      }.ToString();
    }

    /// <summary>Creates an empty database file (default: the data folder's office.fdb), replacing none.</summary>
    public static void CreateDatabase(string database, string connectionString)
    {
      database = database ?? DatabaseHelper.DatabaseName;
      Directory.CreateDirectory(Path.GetDirectoryName(database));
      FbConnection.CreateDatabase(connectionString ?? GetConnectionString(database), 8192, true, false);
    }
  }
}
