namespace Eve.MeldeDaten
{
  /// <summary>An error of a report record told to the user: block, field name, rule, error number and the field's content.</summary>
  public class FehlerInfo
  {
    public FehlerInfo(string datenbaustein, string feldname, string beschreibung, string fehlerId, string feldinhalt)
    {
      Datenbaustein = datenbaustein;
      Feldname = feldname;
      Beschreibung = beschreibung;
      FehlerId = fehlerId;
      Feldinhalt = feldinhalt;
    }

    public string Datenbaustein { get; }
    public string Feldname { get; }
    public string Beschreibung { get; }
    public string FehlerId { get; }
    public string Feldinhalt { get; }
  }
}
