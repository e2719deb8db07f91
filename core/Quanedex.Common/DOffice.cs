using System.IO;

namespace Quanedex.Common
{
  public static partial class DOffice
  {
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
