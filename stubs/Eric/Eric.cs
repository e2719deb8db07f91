// Stand-in for ELSTER's ERiC (the native ericapi library and its managed wrapper Quanedex.Elster.Eric): it keeps the
// home folder and the settings that the program gives it; it sends nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace Quanedex.Elster.Eric
{
  public static class Eric
  {
    /// <summary>The folder under which ERiC keeps its logs ("Eric"); null until initialised.</summary>
    public static string HomeDirectory { get; private set; }

    public static void Initialisiere(string homeDirectory)
    {
      HomeDirectory = homeDirectory;
    }

    /// <summary>Fails when ERiC was not initialised or its log folder is missing.</summary>
    public static void SystemCheck()
    {
      if (HomeDirectory == null || !Directory.Exists(Path.Combine(HomeDirectory, "Eric")))
        throw new InvalidOperationException("ERiC ist nicht initialisiert.");
    }
  }

  /// <summary>ERiC's settings by name ("log.detailed", "http.proxy_host", ...).</summary>
  public static class EricEinstellung
  {
    static readonly Dictionary<string, string> Einstellungen = new Dictionary<string, string>();

    public static void Setzen(string name, string wert)
    {
      lock (Einstellungen)
        Einstellungen[name] = wert;
    }

    public static string Lesen(string name)
    {
      lock (Einstellungen)
        return Einstellungen.TryGetValue(name, out var wert) ? wert : null;
    }
  }
}
