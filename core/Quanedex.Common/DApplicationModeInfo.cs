using System.Diagnostics;

namespace Quanedex.Common
{
  /// <summary>How the program runs: as a test installation, under a debugger, in development, with background communication.</summary>
  public static class DApplicationModeInfo
  {
    /// <summary>Development: no idle work (setting ApplicationMode.Development).</summary>
    public static bool IsDevelopment => DConfiguration.GetAppBool("ApplicationMode", "Development");

    /// <summary>Talks to the servers in the background unless the setting ApplicationMode.NoBackgroundCommunication is set.</summary>
    public static bool IsBackgroundCommunicationAllowed => !DConfiguration.GetAppBool("ApplicationMode", "NoBackgroundCommunication");

    /// <summary>A test installation (setting Sys.TestMode).</summary>
    public static bool IsTest => DConfiguration.GetAppBool("Sys", "TestMode");

    /// <summary>Receipts go to the servers unless a debugger runs the program without the setting Oluemp.AcknowledgeWhileDebugging.</summary>
    public static bool IsAcknowledgeWhileDebuggingAllowed => !Debugger.IsAttached || DConfiguration.GetAppBool("Oluemp", "AcknowledgeWhileDebugging");
  }
}
