namespace Quanedex.Common
{
  /// <summary>
  /// Settings that the start program reads at its start (ERiC, core check, ELStAM, news dialog).
  /// </summary>
  public static partial class DConfiguration
  {
    /// <summary>The proxy server (ERiC's name for SysProxyAddress).</summary>
    public static string SysProxyServer => SysProxyAddress;

    /// <summary>When the core check's host is ended (its autokill mode); -1 keeps the session's default.</summary>
    public static int OfficeKernpruefungTerminationMode
    {
      get
      {
        int mode;
        return int.TryParse(GetSetting("Office.KernpruefungTerminationMode"), out mode) ? mode : -1;
      }
    }

    /// <summary>The core check writes its messages to disk.</summary>
    public static bool OfficeKernpruefungWriteToDisk => GetAppBool("Office", "KernpruefungWriteToDisk");

    /// <summary>The employees' ELStAM are fetched in the background when a company is opened.</summary>
    public static bool SysGetELSTAM => GetAppBool("Sys", "GetELSTAM");

    /// <summary>The news dialog is shown at the start.</summary>
    public static bool SysNewsDlg
    {
      get { return GetAppBool("Sys", "NewsDlg", true); }
      set { SetSetting("Sys.NewsDlg", value ? "1" : "0"); }
    }
  }
}
