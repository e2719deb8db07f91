namespace Quanedex.Lohn.Common.Meldungen.SV
{
  /// <summary>The receiver of one report's data set: the health insurer (by its Betriebsnummer) that the report goes to.</summary>
  public class DatensatzEmpfaenger
  {
    public int Id { get; set; }

    public string Betriebsnummer { get; set; }
  }
}
