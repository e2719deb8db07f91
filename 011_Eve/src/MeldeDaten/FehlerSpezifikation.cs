namespace Eve.MeldeDaten
{
  /// <summary>An error number of a data block, the field it concerns and what the field must hold.</summary>
  public class FehlerSpezifikation
  {
    public FehlerSpezifikation(string fehlerId, string feldKuerzel, string beschreibung)
    {
      FehlerId = fehlerId;
      FeldKuerzel = feldKuerzel;
      Beschreibung = beschreibung;
    }

    public string FehlerId { get; }
    public string FeldKuerzel { get; }
    public string Beschreibung { get; }
  }
}
