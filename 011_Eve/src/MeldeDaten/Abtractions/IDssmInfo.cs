namespace Eve.MeldeDaten.Abtractions
{
  /// <summary>A status message of the receiver about a report (its reference, code and text).</summary>
  public interface IDssmInfo : IDskoInfo
  {
    string Statuscode { get; }
    string Statustext { get; }
    string AktenzeichenAbsender { get; }
  }
}
