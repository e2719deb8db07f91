using System;

namespace Eve.MeldeDaten.Abtractions
{
  /// <summary>The header record (VOSZ) of a report file.</summary>
  public interface IVoszInfo
  {
    string Verfahrensmerkmal { get; }
    int Dateinummer { get; }
    string BetriebsnummerEmpfaenger { get; }
    string BetriebsnummerAbsender { get; }
    string NameAbsender { get; }
    DateTime Erstellungsdatum { get; }
  }
}
