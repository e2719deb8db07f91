using Quanedex.Kernpruefung.Support;

namespace Quanedex.Kernpruefung
{
  /// <summary>
  /// The program's one core-check session and its settings, which the start sets before it initialises the session.
  /// </summary>
  public static class KernpruefungSessionProvider
  {
    public static ISystemMemory SystemMemory { get; private set; }

    public static HostAutokillMode AutokillMode { get; set; } = HostAutokillMode.LowMemory;

    /// <summary>Writes the messages of every check to disk.</summary>
    public static bool LogMeldungen { get; set; }

    public static KernpruefungSession Session { get; private set; }

    public static void RegisterSystemMemory(ISystemMemory systemMemory)
    {
      SystemMemory = systemMemory;
    }

    /// <summary>
    /// Starts the session with the checker host at hostPath (null: Kernpruefung\Quanedex.Kernpruefung.Host.dll beside
    /// the program), ending an earlier session.
    /// </summary>
    public static void InitialiseSession(string hostPath)
    {
      if (Session != null)
      {
        Session.Dispose();
      }
      Session = new KernpruefungSession(hostPath, AutokillMode, LogMeldungen, SystemMemory);
    }
  }
}
