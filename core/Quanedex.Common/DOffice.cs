using System;
using System.IO;

namespace Quanedex.Common
{
  public static partial class DOffice
  {
    /// <summary>The user's own database beside the shared one, in the user's local application data.</summary>
    public static string ClientMdbFileName => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "QUANEDEX", "client.mdb");

    /// <summary>
    /// True when every database file can be opened for exclusive writing (no one has it open).
    /// </summary>
    public static bool CanWriteDynDbs()
    {
      var files = new DFileCollection();
      files.AddDynDbs(DConfiguration.SysDbDir, true);
      foreach (var file in files.GetFiles())
      {
        try
        {
          using (File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
          {
          }
        }
        catch (IOException)
        {
          return false;
        }
        catch (System.UnauthorizedAccessException)
        {
          return false;
        }
      }
      return true;
    }
  }
}
