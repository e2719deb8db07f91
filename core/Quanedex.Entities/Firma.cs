namespace Quanedex.Entities
{
  /// <summary>A company (employer) of the data (table FIRMA).</summary>
  public class Firma
  {
    public virtual int Id { get; set; }
    public virtual string Name1 { get; set; }
    public virtual string Betriebsnummer { get; set; }
    public virtual string Steuernummer { get; set; }
    public virtual string UvTraegerBetriebsnummer { get; set; }
    public virtual string UvMitgliedsnummer { get; set; }
  }
}
