using System;

namespace Eve.MeldeDaten.Abtractions
{
  /// <summary>The communication record of a report file.</summary>
  public interface IDskoInfo
  {
    string Verfahren { get; }
    string BetriebsnummerAbsender { get; }
    string BetriebsnummerEmpfaenger { get; }
    DateTime Erstellungsdatum { get; }
    string Ersteller { get; }
  }
}
