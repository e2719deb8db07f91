using Quanedex.Global.TaskScheduler;

namespace Quanedex.Common.StartHelpers
{
  /// <summary>
  /// Opens a program module ("TargetModule") once the start's initialisation is done; "AllowFailed" lets it run after a
  /// failed initialisation too.
  /// </summary>
  public class StartPrgTask : BackgroundTask
  {
    public StartPrgTask()
      : base("Programmstart")
    {
    }

    public static string Id => "START.PRG";

    public static string DependsOn => "EVE.INIT";
  }
}
