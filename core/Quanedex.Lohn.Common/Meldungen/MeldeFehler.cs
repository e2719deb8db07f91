namespace Quanedex.Lohn.Common.Meldungen
{
  /// <summary>An error that the core check found in a report of a report file: the report's id and the check's error block (DBFE...).</summary>
  public class MeldeFehler
  {
    public MeldeFehler(int meldungId, string fehler)
    {
      MeldungId = meldungId;
      Fehler = fehler;
    }

    public int MeldungId { get; }

    public string Fehler { get; }

    public override string ToString() => Fehler;
  }
}
