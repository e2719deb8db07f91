using System.Diagnostics;

namespace Quanedex.Common
{
  /// <summary>How the program runs: as a test installation, under a debugger.</summary>
  public static class DApplicationModeInfo
  {
    /// <summary>A test installation (setting Sys.TestMode).</summary>
    public static bool IsTest => DConfiguration.GetAppBool("Sys", "TestMode");

    /// <summary>Receipts go to the servers unless a debugger runs the program without the setting Oluemp.AcknowledgeWhileDebugging.</summary>
    public static bool IsAcknowledgeWhileDebuggingAllowed => !Debugger.IsAttached || DConfiguration.GetAppBool("Oluemp", "AcknowledgeWhileDebugging");
  }
}
