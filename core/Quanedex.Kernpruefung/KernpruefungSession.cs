using System;
using System.Diagnostics;
using System.IO;
using Quanedex.Kernpruefung.Support;

namespace Quanedex.Kernpruefung
{
  /// <summary>
  /// A session with the checker host, a .NET process started with "dotnet" that holds the checkers of the procedures
  /// AAG, DEUEV, SELRETOR and BNZ and checks one record a line. The host is started at once and again when a check
  /// needs it after the autokill mode ended it.
  /// </summary>
  public class KernpruefungSession : IDisposable
  {
    /// <summary>Free memory below which the mode LowMemory ends the host after a check.</summary>
    const ulong LowMemoryLimit = 512UL * 1024 * 1024;

    readonly string _hostPath;
    readonly ISystemMemory _systemMemory;
    Process _host;

    public KernpruefungSession(string hostPath, HostAutokillMode autokillMode, bool logMeldungen, ISystemMemory systemMemory)
    {
      _hostPath = hostPath ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kernpruefung", "Quanedex.Kernpruefung.Host.dll");
      AutokillMode = autokillMode;
      LogMeldungen = logMeldungen;
      _systemMemory = systemMemory;
      StartHost();
    }

    public HostAutokillMode AutokillMode { get; private set; }

    public bool LogMeldungen { get; private set; }

    /// <summary>The procedures whose checkers the host holds.</summary>
    public string[] Verfahren { get; private set; }

    /// <summary>File that the messages go to when LogMeldungen is set.</summary>
    public static string LogFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "QUANEDEX", "Kernpruefung.log");

    void StartHost()
    {
      var info = new ProcessStartInfo("dotnet", "\"" + _hostPath + "\"")
      {
        UseShellExecute = false,
        RedirectStandardInput = true,
        RedirectStandardOutput = true,
        CreateNoWindow = true,
      };
      _host = Process.Start(info);
      var line = _host.StandardOutput.ReadLine();
      if (line == null)
      {
        throw new InvalidOperationException("Die Kernprüfung konnte nicht gestartet werden: " + _hostPath);
      }
      Verfahren = line.Split('\t');
    }

    /// <summary>
    /// Checks a record of the procedure with its header record (VOSZ) and gives the checker's return code and
    /// messages.
    /// </summary>
    public int Pruefe(string verfahren, string datensatz, string vorlaufsatz, out string[] meldungen)
    {
      if (_host == null || _host.HasExited)
      {
        StartHost();
      }
      _host.StandardInput.WriteLine(verfahren + "\t" + datensatz + "\t" + vorlaufsatz);
      _host.StandardInput.Flush();
      var answer = _host.StandardOutput.ReadLine().Split('\t');
      meldungen = new string[answer.Length - 1];
      Array.Copy(answer, 1, meldungen, 0, meldungen.Length);
      if (LogMeldungen)
      {
        Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
        File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2} {3}{4}", DateTime.Now, verfahren, answer[0], string.Join(" | ", meldungen), Environment.NewLine));
      }
      if (AutokillMode == HostAutokillMode.AfterEachCheck
        || (AutokillMode == HostAutokillMode.LowMemory && _systemMemory != null && _systemMemory.AvailablePhysicalMemory < LowMemoryLimit))
      {
        EndHost();
      }
      return int.Parse(answer[0]);
    }

    void EndHost()
    {
      if (_host != null && !_host.HasExited)
      {
        _host.StandardInput.WriteLine();
        _host.StandardInput.Flush();
        _host.WaitForExit();
      }
      _host = null;
    }

    public void Dispose()
    {
      EndHost();
    }
  }
}
