using System.Diagnostics;
using System.Windows.Forms;

namespace Quanedex.Common
{
  /// <summary>The running office program (Start.exe, as the setup links it) as the backup tool sees it.</summary>
  public static partial class DOffice
  {
    const string OfficeProcessName = "Start";

    public static bool IsOfficeStarted() => Process.GetProcessesByName(OfficeProcessName).Length > 0;

    public static void StartOffice() => Process.Start(FindPathFor(OfficeProcessName + ".exe"));

    /// <summary>Asks each running office program to close and waits until it has ended.</summary>
    public static void CloseOffice()
    {
      foreach (var process in Process.GetProcessesByName(OfficeProcessName))
      {
        process.CloseMainWindow();
        process.WaitForExit();
      }
    }

    /// <summary>True when the databases can be written; else tells the user that the office program will be closed.</summary>
    public static bool CanWriteDynDbsMsg()
    {
      if (CanWriteDynDbs())
        return true;
      MessageBox.Show("Die Datenbanken werden noch verwendet. " + Product + " wird jetzt beendet.", Product, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      return false;
    }

    /// <summary>True when the data folder holds databases; else tells the user so.</summary>
    public static bool DynDbsExistMsg()
    {
      var files = new DFileCollection();
      files.AddDynDbs(false);
      if (files.DataDirVersion != 0)
        return true;
      MessageBox.Show("Es sind keine Daten vorhanden.", Product, MessageBoxButtons.OK, MessageBoxIcon.Information);
      return false;
    }

    /// <summary>The product's website, where the online backup is ordered.</summary>
    public static void OpenOnlineBackupWebsite() => Process.Start("http://www.quanedex.example/");
  }
}
